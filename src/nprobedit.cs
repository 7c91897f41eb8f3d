/*
 * Hosts a Windows Forms editor for a line-numbered command program of up to 99 rows, held in the
 * cells of one DataGridView whose columns are row number, level, command, three operands and a
 * comment. One text format is used in both directions: chg_PrgW turns a row into a line such as
 * "01G+30+30:10;note", and chg_Grid with set_Grid parse such a line back into cells, so file load
 * and save, clipboard copy and paste and the serial link all share it. Every edit passes through
 * CellValueChanged, which indents and colors rows and normalizes operand text according to the
 * command letter. Its own writes re-enter the handler, and the per-cell cache cellVal together
 * with normalizers that leave normalized text unchanged end that recursion. Serial transfers run
 * synchronously on the UI thread: chk_NRob does a handshake, then bracketed read or write requests
 * follow with short pauses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Linq;


namespace gridEdit
{
    /// <summary>
    /// dGmain's cells hold the program being edited; the other fields are the menus, dialogs,
    /// buttons and serial port that act on those cells.
    /// </summary>
    public class Form1 : Form
    {
        private IContainer components;
        /// <summary>
        /// Rows are indexed 0 to 98 and columns 0 to 6; most methods address cells directly as
        /// dGmain[column, row].
        /// </summary>
        private DataGridView dGmain;
        private ToolStripMenuItem メニュ1ToolStripMenuItem;
        /// <summary>
        /// Command picker shown for column 2; its submenus fill the whole row through the com*_set
        /// methods.
        /// </summary>
        private ContextMenuStrip ctm1;
        private ToolStripMenuItem ctMenuG;
        private ToolStripMenuItem ctMenuM;
        private ToolStripMenuItem ctMenuV;
        private ToolStripMenuItem ctMenuW;
        private ToolStripMenuItem ctMenuL;
        private ToolStripMenuItem ctMenuIf;
        private ToolStripMenuItem ctMenuLH;
        private ToolStripMenuItem ctMenuSet;
        private ToolStripMenuItem ctMenuB;
        /// <summary>
        /// Row menu for column 0: insert, delete, cut, copy and paste whole program lines.
        /// </summary>
        private ContextMenuStrip ctm2;
        private ToolStripMenuItem ctm2Ins;
        private ToolStripMenuItem ctm2Del;
        /// <summary>
        /// File menu, offered when the header row is right-clicked.
        /// </summary>
        private ContextMenuStrip ctm4;
        private ToolStripMenuItem ctm4Read;
        private ToolStripMenuItem ctm4Write;
        private ToolStripMenuItem ctMenuJ;
        /// <summary>
        /// Comparison operators, shown for operand 2 of ?, JLQ and JLB rows, as is_IfSetCom
        /// decides.
        /// </summary>
        private ContextMenuStrip ctm5;
        private ToolStripMenuItem ctm5L;
        private ToolStripMenuItem ctm5E;
        private ToolStripMenuItem ctm5H;
        private ToolStripMenuItem ctm5N;
        /// <summary>
        /// Arithmetic operators, shown for operand 2 of a single-character # row.
        /// </summary>
        private ContextMenuStrip ctm6;
        private ToolStripMenuItem ctm6A;
        private ToolStripMenuItem ctm6S;
        private ToolStripMenuItem ctm6M;
        private ToolStripMenuItem ctm6D;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem ctm1_IfS;
        private ToolStripMenuItem ctm1_IfC;
        private ToolStripMenuItem ctm1_IfX;
        private ToolStripMenuItem ctm1_IfT;
        private ToolStripMenuItem ctm1_LHS;
        private ToolStripMenuItem ctm1_LHC;
        private ToolStripMenuItem ctm1_LHX;
        private ToolStripMenuItem ctm1_LHT;
        private ToolStripMenuItem ctm1_SetX;
        private ToolStripMenuItem ctm1_SetT;
        private ToolStripMenuItem ctm1_JB;
        private ToolStripMenuItem ctm1_IfS_S1;
        private ToolStripMenuItem ctm1_IfS_S2;
        private ToolStripMenuItem ctm1_IfS_S3;
        private ToolStripMenuItem ctm1_IfS_S4;
        private ToolStripMenuItem ctm1_IfS_S5;
        private ToolStripMenuItem ctm1_IfS_S6;
        private ToolStripMenuItem ctm1_IfX_X1;
        private ToolStripMenuItem ctm1_IfX_X2;
        private ToolStripMenuItem ctm1_IfX_X3;
        private ToolStripMenuItem ctm1_IfX_X4;
        private ToolStripMenuItem ctm1_IfX_X5;
        private ToolStripMenuItem ctm1_IfX_X6;
        private ToolStripMenuItem ctm1_IfX_X7;
        private ToolStripMenuItem ctm1_IfX_X8;
        private ToolStripMenuItem ctm1_IfX_X9;
        private ToolStripMenuItem ctm1_IfX_X0;
        private ToolStripMenuItem ctm1_IfT_T1;
        private ToolStripMenuItem ctm1_IfT_T2;
        private ToolStripMenuItem ctm1_IfT_T3;
        private ToolStripMenuItem ctm1_LHS_S1;
        private ToolStripMenuItem ctm1_LHS_S2;
        private ToolStripMenuItem ctm1_LHS_S3;
        private ToolStripMenuItem ctm1_LHS_S4;
        private ToolStripMenuItem ctm1_LHS_S5;
        private ToolStripMenuItem ctm1_LHS_S6;
        private ToolStripMenuItem ctm1_LHX_X1;
        private ToolStripMenuItem ctm1_LHX_X2;
        private ToolStripMenuItem ctm1_LHX_X3;
        private ToolStripMenuItem ctm1_LHX_X4;
        private ToolStripMenuItem ctm1_LHX_X5;
        private ToolStripMenuItem ctm1_LHX_X6;
        private ToolStripMenuItem ctm1_LHX_X7;
        private ToolStripMenuItem ctm1_LHX_X8;
        private ToolStripMenuItem ctm1_LHX_X9;
        private ToolStripMenuItem ctm1_LHX_X0;
        private ToolStripMenuItem ctm1_LHT_T1;
        private ToolStripMenuItem ctm1_LHT_T2;
        private ToolStripMenuItem ctm1_LHT_T3;
        private ToolStripMenuItem ctm1_SetX_X1;
        private ToolStripMenuItem ctm1_SetX_X2;
        private ToolStripMenuItem ctm1_SetX_X3;
        private ToolStripMenuItem ctm1_SetX_X4;
        private ToolStripMenuItem ctm1_SetX_X5;
        private ToolStripMenuItem ctm1_SetX_X6;
        private ToolStripMenuItem ctm1_SetX_X7;
        private ToolStripMenuItem ctm1_SetX_X8;
        private ToolStripMenuItem ctm1_SetX_X9;
        private ToolStripMenuItem ctm1_SetX_X0;
        private ToolStripMenuItem ctm1_SetT_T1;
        private ToolStripMenuItem ctm1_SetT_T2;
        private ToolStripMenuItem ctm1_SetT_T3;
        /// <summary>
        /// One port instance is shared by the read and write paths; each of them sets PortName from
        /// the combo box before opening it.
        /// </summary>
        internal System.IO.Ports.SerialPort SerialPort;
        internal OpenFileDialog OpenFileDialog_R;
        internal OpenFileDialog OpenFileDialog_W;
        /// <summary>
        /// Lists the detected port names; an entry must be selected or the serial read and write do
        /// nothing.
        /// </summary>
        internal ComboBox cmbPortName;
        private Button btnFRead;
        private Button btnFWrite;
        private Button btnCRead;
        private Label label1;
        private Button btnCWrite;
        private Label label2;
        private ToolStripSeparator toolStripMenuItem11;
        private ToolStripMenuItem ctm2Cut;
        private ToolStripMenuItem ctm2Copy;
        private ToolStripMenuItem ctm2Paste;
        /// <summary>
        /// Level menu for column 1; its three items call lvl_Set with "+", "-" or "M".
        /// </summary>
        private ContextMenuStrip ctm3;
        private ToolStripMenuItem ctm3Plus;
        private ToolStripMenuItem ctm3Minas;
        private ToolStripMenuItem ctm3MM;
        private Button btnClear;
        private ToolStripMenuItem ctm6E;
        private ToolStripMenuItem ctm1_IfS_S7;
        private ToolStripMenuItem ctm1_IfS_S8;
        private ToolStripMenuItem ctm1_LHS_S7;
        private ToolStripMenuItem ctm1_LHS_S8;
        private ToolStripMenuItem ctm1_IfI;
        private ToolStripMenuItem ctm1_IfI_I1;
        private ToolStripMenuItem ctm1_IfI_I2;
        private ToolStripMenuItem ctm1_IfI_I3;
        private ToolStripMenuItem ctm1_IfI_I4;
        private ToolStripMenuItem ctm1_IfI_I5;
        private ToolStripMenuItem ctm1_IfI_I6;
        private ToolStripMenuItem ctm1_IfI_I7;
        private ToolStripMenuItem ctm1_IfI_I8;
        private ToolStripMenuItem ctm1_IfI_I9;
        private ToolStripMenuItem ctm1_IfI_I0;
        private ToolStripMenuItem ctm1_LHI;
        private ToolStripMenuItem ctm1_LHI_I1;
        private ToolStripMenuItem ctm1_LHI_I2;
        private ToolStripMenuItem ctm1_LHI_I3;
        private ToolStripMenuItem ctm1_LHI_I4;
        private ToolStripMenuItem ctm1_LHI_I5;
        private ToolStripMenuItem ctm1_LHI_I6;
        private ToolStripMenuItem ctm1_LHI_I7;
        private ToolStripMenuItem ctm1_LHI_I8;
        private ToolStripMenuItem ctm1_LHI_I9;
        private ToolStripMenuItem ctm1_LHI_I0;
        private SaveFileDialog saveFileDialog1;
        private ToolStripMenuItem ctMenuO;
        private ToolStripMenuItem ctm1_IfS_S9;
        private ToolStripMenuItem ctm1_IfS_S0;
        private ToolStripMenuItem ctm1_IfC_C1;
        private ToolStripMenuItem ctm1_IfC_C3;
        private ToolStripMenuItem ctm1_IfC_C4;
        private ToolStripMenuItem ctm1_IfC_C5;
        private ToolStripMenuItem ctm1_IfC_C6;
        private ToolStripMenuItem ctm1_IfC_C7;
        private ToolStripMenuItem ctm1_IfC_C8;
        private ToolStripMenuItem ctm1_LHC_C1;
        private ToolStripMenuItem ctm1_LHC_C3;
        private ToolStripMenuItem ctm1_LHC_C4;
        private ToolStripMenuItem ctm1_LHC_C5;
        private ToolStripMenuItem ctm1_LHC_C6;
        private ToolStripMenuItem ctm1_LHC_C7;
        private ToolStripMenuItem ctm1_LHC_C8;
        private ToolStripMenuItem ctm1_JLQ;
        private ToolStripMenuItem ctm1_JLS;
        private ToolStripMenuItem ctm1_JLB;
        private ToolStripMenuItem ctm1_JLE;
        /// <summary>
        /// Last value seen for each of the 7 columns by 99 rows. Entries start as null, so the
        /// first change notification for a cell always gets through, and later notifications that
        /// repeat the cached value are dropped.
        /// </summary>
        private string[,] cellVal = new string[7, 99];
        /// <summary>
        /// True only between a right-button MouseDown and the next MouseUp; CellBeginEdit reads it.
        /// </summary>
        private bool mouseR = false;
        /// <summary>
        /// Has no items and is assigned wherever no menu should appear, so a right click on those
        /// cells shows nothing.
        /// </summary>
        private ContextMenuStrip ctm0 = new ContextMenuStrip();   // メニュー表示無し

        /// <summary>
        /// Controls and event wiring are built by InitializeComponent; the grid rows are created
        /// later, in Form1_Load.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        // フォーム1のロード
        private void Form1_Load(object sender, EventArgs e)
        {
            // 行データ作成
            Nprg oneP = new Nprg();
            // List bound as the grid's data source; its elements become the 99 fixed rows.
            NprList maxP = new NprList();

            // i runs from 1 to 99, so there are exactly 99 rows; the constants 99, 98 and 97 in
            // the clear, insert and delete code depend on this count.
            for (int i = 1; i < 100; i++)
            {
                // Two-digit row label, for example 7 becomes "07"; chg_PrgW writes this label at
                // the start of every serialized line.
                string cn = i.ToString("00");
                oneP = new Nprg
                {
                    No = cn,
                    Level = "",
                    Command = "",
                    Op1 = "",
                    Op2 = "",
                    Op3 = "",
                    Coment = ""
                };

                // Every field other than No starts as "", so is_Blank sees a fresh row as empty
                // and the Trim calls elsewhere get a string and not null.
                maxP.Data.Add(oneP);
            }

            // グリット初期化
            dGmain.RowTemplate.Height = 28;       //行の高さ指定
            // The row height is set before binding because RowTemplate applies to rows created
            // afterwards; 28 replaces the 21 set in InitializeComponent.
            dGmain.DataSource = maxP.Data;

            // Columns are addressed by index from here on: 0 row number, 1 level, 2 command, 3 to
            // 5 operands, 6 comment.
            dGmain.Columns[0].Width = 50;       //列の幅指定
            dGmain.Columns[1].Width = 70;       //列の幅指定
            dGmain.Columns[2].Width = 100;       //列の幅指定
            dGmain.Columns[3].Width = 80;       //列の幅指定
            dGmain.Columns[4].Width = 80;       //列の幅指定
            dGmain.Columns[5].Width = 80;       //列の幅指定
            dGmain.Columns[6].Width = 300;       //列の幅指定

            dGmain.Columns[0].HeaderText = "行";
            dGmain.Columns[1].HeaderText = "レベル";
            dGmain.Columns[2].HeaderText = "コマンド";
            dGmain.Columns[3].HeaderText = "①";
            dGmain.Columns[4].HeaderText = "②";
            dGmain.Columns[5].HeaderText = "③";
            dGmain.Columns[6].HeaderText = "コメント";

            // The row number column is read-only, so the labels "01" to "99" stay fixed while
            // content moves between rows.
            dGmain.Columns[0].ReadOnly = true; //行NOはリードのみにする

            dGmain.Columns[6].DefaultCellStyle.Font = new Font("Tahoma", 10);

            // Fills the port list once at start-up; clicking the combo box refreshes it again
            // later.
            set_SerialPort();
        }

        // #######################################################
        // ファイル移送関連関数
        private void file_Read()
        {
            // Cancelling the dialog leaves the grid untouched; clearing happens only after a file
            // is chosen.
            if (OpenFileDialog_R.ShowDialog() != DialogResult.OK) return;

            // Clearing first is needed because set_Grid does not reset the comment of a row whose
            // line has no ";".
            clr_dGmain();

            // 読込で画面にセット
            using (var sr = new StreamReader(OpenFileDialog_R.OpenFile()))
            {
                int ln = 0;
                while (!sr.EndOfStream)
                {
                    string pl = sr.ReadLine();
                    // Each line is placed by its own two-digit number and not by its position in
                    // the file; lines that do not start with two digits are skipped by chg_Grid.
                    chg_Grid(pl);
                    ln++;
                }
            }
        }

        private void file_Write()
        {
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;

            // The chosen name is forced to a .txt extension before the file is written.
            string fname = saveFileDialog1.FileName;

            // 拡張子が無かった時は付ける
            int chklen = fname.LastIndexOf(".", fname.Length - 1, Path.GetFileName(fname).Length);
            // LastIndexOf searches backwards over the file-name part only, so a dot in a folder
            // name is ignored. "prog.dat" becomes "prog.txt", and "prog" becomes "prog.txt".
            if (chklen > 0)
            {
                fname = fname.Substring(0, chklen) + ".txt";
            }
            else
            {
                fname = fname + ".txt";
            } 

            // 画面内容をセーブ
            using (var sw = new StreamWriter(fname))
            {

                int ln = 0;
                // Rows are written from the top until the first row whose command cell is blank,
                // so a program saves as a contiguous block.
                while (is_Nocmd(ln) != true)
                {
                   // A flag of 1 includes the ";comment" part, so files keep comments; the serial
                   // write uses 0 and leaves them out.
                   string s1 = chg_PrgW(ln, 1);
                   sw.WriteLine(s1);
                   ln++;
                }
            }

        }

        // ========================================================================================
        private void read_Sirial()
        {
            // 既に開いている Port のチェック
            if (this.SerialPort.IsOpen)
            {
                // Closing first also releases a port left open when an earlier exception skipped
                // the Close call below.
                this.SerialPort.Close();
            }

            // ComboBoxで未選択なら戻す
            if (cmbPortName.SelectedItem == null)
            {
                return;
            }

            // Portの設定
            this.SerialPort.PortName = cmbPortName.SelectedItem.ToString();
            // ReadLine throws TimeoutException after 1000 ms without a full line; the catch below
            // reports it.
            this.SerialPort.ReadTimeout = 1000;

            // Port読込み処理
            try
            {
                // Open, the transfer and Close run inside one try, so any port or protocol error
                // ends the transfer with a message box instead of ending the program.
                this.SerialPort.Open();

                read_NRob();

                this.SerialPort.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void write_Sirial()
        {
            // 既に開いている Port のチェック
            if (this.SerialPort.IsOpen)
            {
                this.SerialPort.Close();
            }

            // ComboBoxで未選択なら戻す
            if (cmbPortName.SelectedItem == null)
            {
                return;
            }

            // Portの設定
            this.SerialPort.PortName = cmbPortName.SelectedItem.ToString();
            // Bounds each WriteLine to 1000 ms; a timeout is reported by the catch below.
            this.SerialPort.WriteTimeout = 1000;

            // Port書込み処理
            try
            {
                this.SerialPort.Open();

                write_NRob();

                this.SerialPort.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds port names not already listed and never removes any; the first entry is selected
        /// when the list is not empty.
        /// </summary>
        private void set_SerialPort()
        {
            // ComboBoxにシリアルポート名を追加
            foreach (string portName in System.IO.Ports.SerialPort.GetPortNames())
            {
                // The IndexOf check stops repeated refreshes from duplicating names.
                if (cmbPortName.Items.IndexOf(portName) == -1)
                {
                    cmbPortName.Items.Add(portName);
                }
            }

            // ComboBoxの先頭にフォーカス
            if (cmbPortName.Items.Count > 0)
            {
                cmbPortName.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Reads a program from the device row by row, after a successful handshake, into a grid
        /// cleared first.
        /// </summary>
        private void read_NRob()
        {
            string wrk;
            int ln = 1;

            clr_dGmain();  // 画面クリア

            // Does nothing beyond clearing the grid when the handshake fails.
            if(chk_NRob() == 1)
            {
                while (ln < 100)
                { 
                    // The request carries the one-based row number, for example "[r05]" for the
                    // fifth line.
                    wrk = "[r" + ln.ToString("00") + "]";  // データRead指示
                    SerialPort.WriteLine(wrk);

                    // Blocks the UI thread for 20 ms to give the device time to answer before
                    // ReadLine starts waiting.
                    System.Threading.Thread.Sleep(20);

                    wrk = SerialPort.ReadLine();
                    // The end marker is looked for at characters 2 to 4 of the reply; any other
                    // reply is treated as a program line.
                    if (wrk.Substring(2, 3) == "[n]") break;    // 終了確認

                    // The reply's own leading digits choose the grid row, as with file input.
                    chg_Grid(wrk);   // 画面へセット
                    ln++;

                } 
            }
        }

        /// <summary>
        /// Sends the grid to the device: a handshake, one "[w...]" line per command row, then a
        /// closing count line and "[end]".
        /// </summary>
        private void write_NRob()
        {
            string wrk;

            // Blocks the UI for 100 ms before the handshake begins.
            System.Threading.Thread.Sleep(100);

            if (chk_NRob() == 1)
            {
                // 先に画面内容をロボへ書込む
                int ln = 0;
                while (ln < 100)
                {
                    // Stops at the first row with a blank command. ln is increased before break,
                    // so three program rows (0 to 2) followed by a blank row 3 end with ln = 4.
                    if (is_Nocmd(ln) == true)
                    {
                        ln++;
                        break;
                    }

                    // A flag of 0 leaves out comments; the result starts with the row label, such
                    // as "01G+30+30:10".
                    wrk = chg_PrgW(ln, 0);  // 送信用データを取得
                    
                    // Wrapped as a write request, for example "[w01G+30+30:10]"; WriteLine appends
                    // the port's NewLine.
                    wrk = "[w" + wrk + "]";  // Write指示
                    SerialPort.WriteLine(wrk);

                    System.Threading.Thread.Sleep(80);

                    ln++;
                }


                // 通番とク最後を記録
                wrk = "[w" + ln.ToString("00") + "]"; //max番号
                // Sends the final ln as two digits, for example "[w04]" after three program rows,
                // as traced above.
                SerialPort.WriteLine(wrk);

                System.Threading.Thread.Sleep(100);

                SerialPort.WriteLine("[end]");  // 終了処理

            }
            else
            {
                // エラー表示
                btnCWrite.ForeColor = Color.Red;
                // Refresh paints the red text at once, because the Sleep that follows blocks the
                // UI thread for one second before the color returns to black.
                btnCWrite.Enabled = true;
                btnCWrite.Refresh();
                System.Threading.Thread.Sleep(1000);
                btnCWrite.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Handshake: returns 1 only when the device answers the "[a]" probe with the line "NRob"
        /// (surrounding whitespace ignored), and 0 otherwise.
        /// </summary>
        private int chk_NRob()
        {
            string sndCmd = "[a]";
            int flg = 0;
            int tn = 1;

            // 呼出し、確認
            while (true)
            {
                // The probe is sent at most three times: tn counts 1, 2, 3 and the loop stops
                // after the third send even with no reply.
                SerialPort.WriteLine(sndCmd);

                System.Threading.Thread.Sleep(100);

                // Only the presence of received bytes is checked here; the content is read after
                // the loop.
                flg = SerialPort.BytesToRead;

                // 応答あり or 繰り返し２回以上
                if (flg > 0 || tn > 2) break;

                tn++;
                // Waiting 100 ms after each send and 300 ms between tries makes a silent device
                // take about 900 ms before 0 is returned.
                System.Threading.Thread.Sleep(300);
            }

            // ローカル応答を確認
            if (flg == 0) return 0;

            // ReadLine may wait up to the port's ReadTimeout for a full line; a timeout propagates
            // to the caller's catch.
            sndCmd = SerialPort.ReadLine();
            sndCmd = sndCmd.Trim();
            if (sndCmd == "NRob") return 1;

            return 0;
        }
        // ========================================================================================
        private void clr_dGmain()
        {
            // Clears columns 1 to 6 of all 99 rows and keeps the read-only row numbers; each write
            // raises CellValueChanged, which resets indentation and color.
            for (int ri = 0; ri < 99 ; ri++)
            {
                for (int ci = 1; ci <= 6; ci++)
                {
                    dGmain[ci, ri].Value = "";
                }
            }
        }

        /// <summary>
        /// Places the selected rows on the clipboard as text lines in grid order, in the same
        /// format as saved files.
        /// </summary>
        private void sel_copy()
        {
            using (var sw = new StringWriter())
            {
                // SelectedRows holds only rows selected as whole rows; sorting by Index makes the
                // text follow grid order and not selection order.
                foreach (DataGridViewRow row in dGmain.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index))
                {
                    int ln = row.Index;
                    string copstr = chg_PrgW(ln, 1);

                    sw.WriteLine(copstr);
                }

                Clipboard.SetText(sw.ToString());
            }
        }

        /// <summary>
        /// Inserts each clipboard line as a new row starting at the current row, pushing the
        /// existing rows down.
        /// </summary>
        private void clip_Paste()
        {
            // CurrentCellAddress.Y is the current row index, where the first pasted line goes.
            int w = dGmain.CurrentCellAddress.Y;

            using (var re = new StringReader(Clipboard.GetText()))
            {
                string pl;
                int k = w;
                while ((pl = re.ReadLine()) != null)
                {
                    // 挿入ブランク追加
                    ins_Line(k);
                    // Drops the two-character row label the copied line starts with; the rows used
                    // are k, k+1, and so on, not the numbers in the text.
                    pl = pl.Substring(2);

                    // 貼付け
                    set_Grid(k, pl);
                    // Each insert shifts the rows below down by one, and ins_Line discards the
                    // last row's content each time.
                    k++;
                }
            }
        }

        /// <summary>
        /// Deletes the selected rows from the highest index down, so removing one row never shifts
        /// a row still waiting to be deleted.
        /// </summary>
        private void sel_Del()
        {
            foreach (DataGridViewRow row in dGmain.SelectedRows.Cast<DataGridViewRow>().OrderByDescending(r => r.Index))
            {
                int ln = row.Index;
                del_Line(ln);
            }
        }


        /// <summary>
        /// Empties columns 1 to 6 of one row; the row number stays.
        /// </summary>
        private void blank_Line(int ln)
        {
            for (int ci=1; ci<=6; ci++)
            {
                dGmain[ci, ln].Value = "";
            }
        }
                  
        /// <summary>
        /// Moves every row below l up by one and blanks the last row (index 98), keeping 99 rows in
        /// total.
        /// </summary>
        private void del_Line(int l)
        {
            int y = l;
            // y stops at 98 because row y+1 is read; for l = 98 nothing moves and only row 98 is
            // blanked.
            while (y < 98)
            {
                for (int ci = 1; ci <= 6; ci++)
                {
                    dGmain[ci, y].Value = dGmain[ci, y + 1].Value;
                }
                y++;
            }
            blank_Line(y);
        }

        /// <summary>
        /// Opens a blank row at l by moving rows l to 97 down one place; the old content of row 98
        /// is overwritten and lost.
        /// </summary>
        private void ins_Line(int l)
        {
            // Works from the bottom up so each row is copied before the row above overwrites it.
            int y = 97;
            while (y >= l)
            {
                for (int ci = 1; ci <= 6; ci++)
                {
                    dGmain[ci, y + 1].Value = dGmain[ci, y].Value;
                }
                y--;
            }
            blank_Line(l);
        }

        /// <summary>
        /// Builds one text line from row ln: label, level, trimmed command, then the operands
        /// joined by the separators that set_Grid's fixed positions expect; flg not 0 adds
        /// ";comment".
        /// </summary>
        private string chg_PrgW(int ln, int flg)
        {
            string str = "";

            // 行No　作成
            string st = dGmain[0, ln].Value as string;

            // レベル　作成
            string sLevel = dGmain[1, ln].Value as string;
            // The level string of "+" and "-" characters is written as it is; set_Grid reads it
            // back with get_nlevel.
            st += sLevel;

            // コマンド　作成
            string sCom =  dGmain[2, ln].Value as string;
            // Trim removes the leading spaces set_Indent puts in the command cell for display.
            sCom = sCom.Trim();
            // A row with no command gives only its label and level, for example "05" or "05+".
            if (sCom == "") return st;
            st += sCom;

            // The first character of the command picks the layout, so "JB", "JLQ" and the other J
            // forms share one case, as do "#" and "#X1=".
            string sw = sCom.Substring(0, 1);

            switch (sw)
            {
                // Example: "+30", "+30", "10" give "G+30+30:10".
                case "G":
                    str = dGmain[3, ln].Value as string;
                    st += str.Trim();
                    str = dGmain[4, ln].Value as string;
                    st += str.Trim();
                    st += ":";
                    str = dGmain[5, ln].Value as string;
                    st += str.Trim();
                    break;

                // Example: "M+30+30"; operand 3 is not used.
                case "M":
                    str = dGmain[3, ln].Value as string;
                    st += str.Trim();
                    str = dGmain[4, ln].Value as string;
                    st += str.Trim();
                    break;

                // Example: "1", "01", "50" give "V1:01:50".
                case "V":
                    str = dGmain[3, ln].Value as string;
                    st += str.Trim();
                    st += ":";
                    str = dGmain[4, ln].Value as string;
                    st += str.Trim();
                    st += ":";
                    str = dGmain[5, ln].Value as string;
                    st += str.Trim();
                    break;

                // Example: "L1:01", or "O1:+30" for an O row.
                case "O":
                case "L":
                    str = dGmain[3, ln].Value as string;
                    st += str.Trim();
                    st += ":";
                    str = dGmain[4, ln].Value as string;
                    st += str.Trim();
                    break;

                // A one-digit operand is padded, so "1" gives "B:01", matching set_Grid's
                // two-character read at position 2.
                case "W":
                case "B":
                    st += ":";
                    str = dGmain[3, ln].Value as string;
                    str = str.Trim();
                    // Only a length of exactly 1 is padded; longer text is copied as it is.
                    if (str.Length == 1) str = "0" + str;
                    st += str;
                    break;

                // Operands follow with no separators, for example "?S1<+30", or "#X1=10++00" when
                // the command cell already holds "#X1=".
                case "?":
                case "#":
                    str = dGmain[3, ln].Value as string;
                    str = str.Trim();
                    st += str;
                    str = dGmain[4, ln].Value as string;
                    st += str.Trim();
                    str = dGmain[5, ln].Value as string;
                    st += str.Trim();
                    break;

                // Example: "S1", "40", "60" give "$S1:40,60".
                case "$":
                    str = dGmain[3, ln].Value as string;
                    st += str.Trim();
                    st += ":";
                    str = dGmain[4, ln].Value as string;
                    st += str.Trim();
                    st += ",";
                    str = dGmain[5, ln].Value as string;
                    st += str.Trim();
                    break;

                // Example: "JB:01", "JLQ:00=00", or "JLS:" when the operands are empty.
                case "J":
                    st += ":";
                    str = dGmain[3, ln].Value as string;
                    st += str.Trim();
                    str = dGmain[4, ln].Value as string;
                    st += str.Trim();
                    str = dGmain[5, ln].Value as string;
                    st += str.Trim();
                    break;

                default:
                    break;

            }

            // The comment is appended only when it is non-empty, so no trailing ";" appears.
            if (flg != 0)
            {
                // コメント記録
                str = dGmain[6, ln].Value as string;
                // A null comment cell would make Length throw; the rows are created with "".
                if (str.Length != 0)
                {
                    st += ";";
                    st += str;
                }
            }
            // set_Grid parses this line back once the two-character label is removed.
            return st;
        }

        //　プログラムファイルを画面へセットする
        // -----------------
        private void chg_Grid(string pl)
        {
            // Lines shorter than three characters or not starting with two digits are skipped, and
            // so are blank lines and headers.
            if (pl.Length < 3 || is_num(pl[0]) == false || is_num(pl[1]) == false) return;  // 行番号の無い行は置かない
            // The label is one-based and grid rows are zero-based: "07..." goes to row 6.
            int ln = get_lno(pl) - 1;
            pl = pl.Substring(2); // 先頭のにある行．を削除

            // The target row is not cleared here; callers clear or insert a blank row first.
            set_Grid(ln, pl);
        }

        /// <summary>
        /// Parses a line without its label into row ln; the text is assumed to follow chg_PrgW's
        /// layout, since fields are cut at fixed positions.
        /// </summary>
        private void set_Grid(int ln, string pl)
        {
            // レベル部
            int nlev = get_nlevel(pl);
            // With no leading "+" or "-" the level cell is emptied; otherwise the signs are stored
            // and removed from the text.
            if (nlev == 0)
            {
                dGmain[1, ln].Value = "";
            }
            else
            {
                dGmain[1, ln].Value = pl.Substring(0, nlev);
                pl = pl.Substring(nlev);
            }

            // コメント部
            int chk = pl.IndexOf(";");
            // Only a ";" after position 0 marks a comment; everything after it goes to column 6
            // and the rest is parsed as the command.
            if (chk > 0)
            {
                dGmain[6, ln].Value = pl.Substring(chk + 1);
                pl = pl.Substring(0, chk);
            }

            // コマンド部
            string s1 = pl.Substring(0, 1);
            // Each case reads fixed character positions and skips the separators: "G+30+30:10"
            // gives "+30" at 1, "+30" at 4 and "10" at 8, past the ":" at 7.
            switch (s1)
            {
                case "G":
                    dGmain[2, ln].Value = "G";
                    // A G line needs at least ten characters after the level; a shorter one throws
                    // ArgumentOutOfRangeException.
                    dGmain[3, ln].Value = pl.Substring( 1, 3);
                    dGmain[4, ln].Value = pl.Substring( 4, 3);
                    dGmain[5, ln].Value = pl.Substring( 8, 2);
                    break;

                case "M":
                    dGmain[2, ln].Value = "M";
                    dGmain[3, ln].Value = pl.Substring( 1, 3);
                    dGmain[4, ln].Value = pl.Substring( 4, 3);
                    dGmain[5, ln].Value = "";
                    break;

                // "W:10" gives "10" from position 2, past the ":".
                case "W":
                    dGmain[2, ln].Value = "W";
                    dGmain[3, ln].Value = pl.Substring( 2, 2);
                    dGmain[4, ln].Value = "";
                    dGmain[5, ln].Value = "";
                    break;

                // "V1:01:50" gives "1", "01" and "50" from positions 1, 3 and 6.
                case "V":
                    dGmain[2, ln].Value = "V";
                    dGmain[3, ln].Value = pl.Substring( 1, 1);
                    dGmain[4, ln].Value = pl.Substring( 3, 2);
                    dGmain[5, ln].Value = pl.Substring( 6, 2);
                    break;

                // The s1 value written here is just "L"; "L1:01" gives operands "1" and "01".
                case "L":
                    dGmain[2, ln].Value = s1;
                    dGmain[3, ln].Value = pl.Substring( 1, 1);
                    dGmain[4, ln].Value = pl.Substring( 3, 2);
                    dGmain[5, ln].Value = "";
                    break;

                // "O1:+30" gives "1" and the three-character signed value "+30".
                case "O":
                    dGmain[2, ln].Value = s1;
                    dGmain[3, ln].Value = pl.Substring( 1, 1);
                    dGmain[4, ln].Value = pl.Substring( 3, 3);
                    dGmain[5, ln].Value = "";
                    break;

                // "B:01" gives "01" from position 2.
                case "B":
                    dGmain[2, ln].Value = "B";
                    dGmain[3, ln].Value = pl.Substring( 2, 2);
                    dGmain[4, ln].Value = "";
                    dGmain[5, ln].Value = "";
                    break;

                // "?S1<+30" gives "S1", "<" and "+30" from positions 1, 3 and 4.
                case "?":
                    dGmain[2, ln].Value = "?";
                    dGmain[3, ln].Value = pl.Substring( 1, 2);
                    dGmain[4, ln].Value = pl.Substring( 3, 1);
                    dGmain[5, ln].Value = pl.Substring( 4, 3);
                    break;

                // "$S1:40,60" gives "S1", "40" and "60" from positions 1, 4 and 7.
                case "$": // LH
                    dGmain[2, ln].Value = "$";
                    dGmain[3, ln].Value = pl.Substring( 1, 2);
                    dGmain[4, ln].Value = pl.Substring( 4, 2);
                    dGmain[5, ln].Value = pl.Substring( 7, 2);
                    break;

                // The second character tells loop forms ("JL" plus a third letter) from the
                // two-letter jump form.
                case "J":
                    string s2 = pl.Substring(1, 1);
                    if (s2 == "L")
                    {
                        dGmain[2, ln].Value = pl.Substring( 0, 3);
                        // "JLQ:00=00" is nine characters and fills all three operands; "JLS:" is
                        // four, so the operands are cleared.
                        if (pl.Length > 4)
                        {
                            dGmain[3, ln].Value = pl.Substring( 4, 2);
                            dGmain[4, ln].Value = pl.Substring( 6, 1);
                            dGmain[5, ln].Value = pl.Substring( 7, 2);
                        }
                        else
                        {
                            dGmain[3, ln].Value = "";
                            dGmain[4, ln].Value = "";
                            dGmain[5, ln].Value = "";
                        }
                    }
                    else
                    {
                        // "JB:01" gives command "JB" and operand "01" from position 3.
                        dGmain[2, ln].Value = pl.Substring( 0, 2);
                        dGmain[3, ln].Value = pl.Substring( 3, 2);
                        dGmain[4, ln].Value = "";
                        dGmain[5, ln].Value = "";
                    }
                    break;

                case "#":
                    string s3 = pl.Substring(1, 1);
                    // "#X..." keeps four characters ("#X1=") as the command, matching what
                    // comSet_set writes; other # lines use the same positions as "?".
                    if (s3 == "X")
                    {
                        dGmain[2, ln].Value = pl.Substring( 0, 4);
                        dGmain[3, ln].Value = pl.Substring( 4, 2);
                        dGmain[4, ln].Value = pl.Substring( 6, 1);
                        dGmain[5, ln].Value = pl.Substring( 7, 2);
                    }
                    else
                    {
                        dGmain[2, ln].Value = "#";
                        dGmain[3, ln].Value = pl.Substring( 1, 2);
                        dGmain[4, ln].Value = pl.Substring( 3, 1);
                        dGmain[5, ln].Value = pl.Substring( 4, 3);
                    }
                    break;

                default:
                    break;
               
            }
        }

        /// <summary>
        /// Converts the two leading digits into a number; chg_Grid has already checked that both
        /// are digits.
        /// </summary>
        private int get_lno(string pl)
        {
            int k = int.Parse(pl.Substring(0, 2));
            return k;
        }

        // レベル文字の桁数を求める
        private int get_nlevel(string pl)
        {
            // Counts the leading "+" and "-" characters, at most five: "++G..." gives 2 and "G..."
            // gives 0.
            int n = 0;
            do
            {
                string s1 = pl.Substring(n, 1);
                // Substring(n, 1) throws if the text ends before a non-sign character is found.
                if (s1 != "+" && s1 != "-") break;
                n++;
            } while (n < 5);

            return n;
        }

        // #################################################################
        // GridView関連
        private void dGmain_SelectionChanged(object sender, EventArgs e)
        {
            // X is the column and Y the row of the current cell.
            int x = this.dGmain.CurrentCellAddress.X;
            int y = this.dGmain.CurrentCellAddress.Y;

            // Every change of selection goes through sel_EditCell, which keeps the cursor inside
            // the program area.
            sel_EditCell(x, y);
        }

        /// <summary>
        /// Returns the index of the first row with a blank command, or 0 when every row has one;
        /// the y argument plays no part.
        /// </summary>
        private int cellEdit_row(int y)
        {
            int k = 0;
            do
            {
                if (is_Nocmd(k) == true) return k;
                k++;
            } while (k < dGmain.RowCount);

            return 0;
        }

        // カレントセルを移動する
        private void sel_EditCell(int x, int y)
        {
            // k ends as the first row with a blank command, the first free line after the program.
            int k = 0;

            if (dGmain.RowCount > 0)
            {
                do
                {
                    if (is_Nocmd(k) == true) break;
                    k++;
                } while (k < dGmain.RowCount);

                // The cursor may stand on that first free row but not below it, so the program
                // grows without gaps: with commands in rows 0 to 2, choosing row 10 moves to (1,
                // 3).
                if (y > k)
                {
                    // コマンド最終行より下の場合　
                    x = 1; // 先頭セルに移動
                    y = k;
                }
                else if (x < 1)
                {
                    // 行頭でBSが押されたとき
                    x = 1;
                }
            }
            else
            {
                // With no rows the target becomes column 1 of row 0.
                x = 1;
                y = 0;
            }

            // Setting CurrentCell raises SelectionChanged again; returning when the target is
            // already current ends that re-entry.
            if (this.dGmain.CurrentCell == dGmain[x, y]) return;
            this.dGmain.CurrentCell = dGmain[x, y];
        }

        // セルがブランクだったら true を返す
        private bool is_Blank(int x, int y)
        {
            // Positions outside the grid count as blank, so scans that run past the last row stop
            // there.
            if (dGmain.RowCount == 0) return true;

            if (y >= dGmain.RowCount) return true;

            // Only an empty string counts as blank; a null value does not.
            if (((dGmain[x, y].Value as string) == "")) return true;

            return false;
        }

        // If 文なら　true を返す
        private bool is_IfLHCom(int y)
        {
            // Used by lvl_Set: a ? or $ row makes the next row's level one step deeper.
            if (dGmain.RowCount == 0) return false;

            string wd = dGmain[2, y].Value as string;
            wd = wd.Trim();
            if (wd == "?" || wd == "$") return true;

            return false;
        }

        // If 文なら　true を返す
        private int is_IfSetCom(int y)
        {
            // 1 means the row takes a comparison operator (?, JLQ, JLB), 2 an arithmetic one (#),
            // 0 neither; "#X1=" has length 4 and gives 0.
            int k = 0;
            if (dGmain.RowCount == 0) return 0;

            string wd = dGmain[2, y].Value as string;
            wd = wd.Trim();

            if (wd.Length == 1)
            {
                if (wd.Substring(0, 1) == "?") k = 1;
                if (wd.Substring(0, 1) == "#") k = 2;
            }

            if (wd.Length == 3)
            {
                if (wd.Substring(0, 3) == "JLQ") k = 1;
                if (wd.Substring(0, 3) == "JLB") k = 1;
            }

            return k;

        }

        // Comが省略だったら　trueを返す
        private bool is_Nocmd(int y)
        {
            // Column 2 is the command cell; a row with no command marks the end of the program.
            return is_Blank(2, y);
        }


        // #################################################################
        // メニュー制御
        // cellMouseR表示  DataGridView のイベント
        private void dGmain_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // Indexes can be -1 when the click is on a header.
            int x = e.ColumnIndex;
            int y = e.RowIndex;
            // Moves the current cell before the menu opens, so menu handlers that write to the
            // current cell act on the clicked cell or the one sel_EditCell moves it to.
            if(y>=0) sel_EditCell(x, y);

            // RowIndex below 0 is the column header row, which offers file load and save.
            if (e.RowIndex<0)
            {
                e.ContextMenuStrip = ctm4;
                return;
            }

            // ContextMenuStripの割り当てを切り替える
            if (e.ColumnIndex < 1)
            {
                //最初の列の場合はセルレベル操作
                e.ContextMenuStrip = ctm2;
                return;
            }

            // Column 1 is the level column.
            if (e.ColumnIndex < 2)
            {
                //２列目の場合はIFレベル操作
                e.ContextMenuStrip = ctm3;
                return;
            }

            if (e.ColumnIndex < 3)
            {
                // ３列目の場合はコマンド変更
                e.ContextMenuStrip = ctm1;
                return;
            }

            // Operand 2 is the only operand column with a menu, and the menu depends on the
            // command: comparisons for 1, arithmetic for 2, none otherwise.
            if (e.ColumnIndex == 4)
            {
                int k = is_IfSetCom(y);
                if (k > 0)
                {
                    if (k == 1)
                    {
                        e.ContextMenuStrip = ctm5;
                    }
                    else
                    {
                        e.ContextMenuStrip = ctm6;
                    }
                }
                else
                {
                    e.ContextMenuStrip = ctm0;
                }

                return;
            }

            // 上記以外は、メニュー表示無し
            e.ContextMenuStrip = ctm0;
        }

        // 右ボタン押下でメニューを求める（Mono は CellContextMenuStripNeeded を出さない）
        private void dGmain_MouseDown(object sender, MouseEventArgs e)
        {
            // Recorded before the button check so a left press also clears the flag.
            mouseR = (e.Button == MouseButtons.Right);
            if (e.Button != MouseButtons.Right) return;

            // Hit-testing the mouse point gives the same column and row indexes the grid event
            // would report, -1 for headers.
            DataGridView.HitTestInfo ht = dGmain.HitTest(e.X, e.Y);
            var ce = new DataGridViewCellContextMenuStripNeededEventArgs(ht.ColumnIndex, ht.RowIndex);
            // Runs the same selection logic as the grid event and collects its choice from the
            // event-args object.
            dGmain_CellContextMenuStripNeeded(sender, ce);
            // Setting the grid-wide ContextMenuStrip here makes the menu shown for this click the
            // one chosen for the clicked cell; InitializeComponent starts it as ctm1.
            dGmain.ContextMenuStrip = ce.ContextMenuStrip;
        }

        // ボタンを離したら編集を許す
        private void dGmain_MouseUp(object sender, MouseEventArgs e)
        {
            // Clears the flag so the next left click or key press can start editing.
            mouseR = false;
        }

        // 右ボタンでは編集を始めない（Mono は右クリックでもカレントセルの編集を始める）
        private void dGmain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Cancelling stops editing from opening under a menu opened by the right button.
            if (mouseR) e.Cancel = true;
        }

        // インデントセット
        private void set_Indent(int nRow)
        {
            // 挿入ブランク追加
            string st = "";
            // One space per level character: level "++" and command "G" give "  G".
            for (int i = (dGmain[1, nRow].Value as string).Length; i > 0; i--)
            {
                st = st + " ";
            }

            // コマンド文に付ける
            string s1 = dGmain[2, nRow].Value as string;
            // Trim before prefixing, so calling this again on "  G" gives "  G" and not "    G".
            s1 = st + s1.Trim();

            // This write raises CellValueChanged for column 2 again; the second pass computes the
            // same text, and the cellVal check ends the chain.
            dGmain[2, nRow].Value = s1;
        }

        // 行背景の色付け
        private void set_lineColor(int nRow)
        {
            // The first letter of the trimmed command picks the row color; ? and $ share one
            // color, J rows are split between JB and the loop forms.
            string sc = get_ComWord(nRow);
            switch(sc)
            {
                case "?":
                case "$":
                    dGmain.Rows[nRow].DefaultCellStyle.BackColor = Color.PaleTurquoise;
                    break;

                case "J":
                    // The second character of the trimmed command tells "JB" from the "JL" loop
                    // forms.
                    if ((dGmain[2, nRow].Value as string).Trim().Substring(1, 1) == "B")
                    {
                        dGmain.Rows[nRow].DefaultCellStyle.BackColor = Color.MistyRose;
                    }
                    else
                    {
                        dGmain.Rows[nRow].DefaultCellStyle.BackColor = Color.LemonChiffon;
                    }
                    break;

                case "B":
                    dGmain.Rows[nRow].DefaultCellStyle.BackColor = Color.Thistle;
                    break;

                default:
                  dGmain.Rows[nRow].DefaultCellStyle.BackColor = Color.White;
                  break;
            }
        }

        // Jの制御
        private void chk_Loop(int nRow)
        {

            // A loop command ("JL" other than "JLB") on a row with a non-empty level is replaced
            // by "JB" with target "01"; the J menu handlers apply the same rule when a loop is
            // picked.
            if( get_ComWord(nRow) == "J")
            {
                string s1 = dGmain[2, nRow].Value as string;
                // s1 is the raw cell value, so the character positions assume no indent spaces are
                // present yet.
                if (s1.Substring(1, 1) == "L"         // JL
                    && (s1.Substring(2, 1) != "B")      // not JLB
                    && (dGmain[1, nRow].Value as string).Length != 0 ) // Level !=0
                {
                    // Each of these writes re-enters CellValueChanged; "JB" is not a loop form, so
                    // the check does not fire again.
                    dGmain[2, nRow].Value = "JB";
                    dGmain[3, nRow].Value = "01";
                    dGmain[4, nRow].Value = "";
                    dGmain[5, nRow].Value = "";
                }
            }
        }

        // 内容を確認する
        private void dGmain_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header notifications (row -1) are ignored.
            if (e.RowIndex <= -1) return;

            // 値が変わらない書き戻しでは再入しない（Mono は同じ値でも通知する）
            string cv = dGmain[e.ColumnIndex, e.RowIndex].Value as string;
            // Compares against the last value seen for this cell; writes from the normalizers
            // below raise the event again, and this return ends the chain once a value stops
            // changing.
            if (cv == cellVal[e.ColumnIndex, e.RowIndex]) return;
            cellVal[e.ColumnIndex, e.RowIndex] = cv;

            // A change to the row number, level or command redoes the loop check, indentation and
            // color; none of these cells is normalized further.
            if (e.ColumnIndex <= 2)
            {
                chk_Loop(e.RowIndex);
                set_Indent(e.RowIndex);
                set_lineColor(e.RowIndex);
                return;
                            
            }

            if (e.ColumnIndex <= 2) return;
            // Comments (column 6) are free text and are not checked.
            if (e.ColumnIndex >= 6) return;

            // Command判定...........................................
            if (string.IsNullOrWhiteSpace(cv)) return;

            // Operands are checked by the command's first letter; a row with no command matches no
            // case and its operands stay as typed.
            string prg = get_ComWord(e.RowIndex);
            switch (prg)
            {
                case "G":
                    set_ComG(e);
                    break;

                case "M":
                    set_ComM(e);
                    break;

                case "V":
                    set_ComV(e);
                    break;

                case "L":
                    set_ComL(e);
                    break;

                case "O":
                    set_ComO(e);
                    break;

                case "W":
                    set_ComW(e);
                    break;

                case "?":
                    set_ComQ(e);
                    break;

                case "$":
                    set_ComH(e);
                    break;

                case "#":
                    set_ComS(e);
                    break;

                case "B":
                    set_ComB(e);
                    break;

                case "J":
                    set_ComJ(e);
                    break;
            }

        }

        /// <summary>
        /// G rows: operands 1 and 2 are signed three-character values such as "+30"; operand 3 is
        /// two digits.
        /// </summary>
        private void set_ComG(DataGridViewCellEventArgs e)
        {
            // add_Sign and then chk_val3: "5" becomes "+05" and then stays "+05".
            if (e.ColumnIndex == 3 || e.ColumnIndex == 4)
            {
                add_Sign(e.ColumnIndex, e.RowIndex);
                chk_val3(e.ColumnIndex, e.RowIndex);
                return;
            }

            // is_2num: "5" gives "05", "123" gives "12".
            if (e.ColumnIndex == 5)
            {
                is_2num(e.ColumnIndex, e.RowIndex);
                return;
            }
        }

        /// <summary>
        /// M rows: two signed values; operand 3 is emptied, and the write of "" re-enters the
        /// handler and stops at the blank check.
        /// </summary>
        private void set_ComM(DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 3 || e.ColumnIndex == 4)
            {
                add_Sign(e.ColumnIndex, e.RowIndex);
                chk_val3(e.ColumnIndex, e.RowIndex);
                return;
            }

            // A value typed into operand 3 is cleared at once.
            if (e.ColumnIndex == 5)
            {
                dGmain[e.ColumnIndex, e.RowIndex].Value = "";
                return;
            }
        }

        /// <summary>
        /// V rows: operand 1 is one digit, operands 2 and 3 are two characters from chk_val2.
        /// </summary>
        private void set_ComV(DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 3)
            {
                is_1num(e.ColumnIndex, e.RowIndex);
                return;
            }

            if (e.ColumnIndex == 4)
            {
                chk_val2(e.ColumnIndex, e.RowIndex);
                return;
            }

            if (e.ColumnIndex == 5)
            {
                chk_val2(e.ColumnIndex, e.RowIndex);
                return;
            }
        }

        /// <summary>
        /// L rows: one digit and one two-character value; operand 3 is cleared.
        /// </summary>
        private void set_ComL(DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 3)
            {
                is_1num(e.ColumnIndex, e.RowIndex);
                return;
            }

            if (e.ColumnIndex == 4)
            {
                chk_val2(e.ColumnIndex, e.RowIndex);
                return;
            }

            if (e.ColumnIndex == 5)
            {
                dGmain[e.ColumnIndex, e.RowIndex].Value = "";
                return;
            }

        }

        /// <summary>
        /// O rows: one digit, then a signed three-character value; operand 3 is cleared.
        /// </summary>
        private void set_ComO(DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 3)
            {
                is_1num(e.ColumnIndex, e.RowIndex);
                return;
            }

            if (e.ColumnIndex == 4)
            {
                add_Sign(e.ColumnIndex, e.RowIndex);
                chk_val3(e.ColumnIndex, e.RowIndex);
                return;
            }

            if (e.ColumnIndex == 5)
            {
                dGmain[e.ColumnIndex, e.RowIndex].Value = "";
                return;
            }
        }

        /// <summary>
        /// W rows use only operand 1; text typed into operands 2 or 3 is cleared.
        /// </summary>
        private void set_ComW(DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 3)
            {
                chk_val2(e.ColumnIndex, e.RowIndex);
                return;
            }

            // Writing "" re-enters CellValueChanged and stops at the blank check.
            dGmain[e.ColumnIndex, e.RowIndex].Value = "";
        }

        /// <summary>
        /// ? rows: variable such as "S1", comparison operator, signed three-character value.
        /// </summary>
        private void set_ComQ(DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 3)
            {
                set_variable4(e.ColumnIndex, e.RowIndex);
                return;
            }

            if (e.ColumnIndex == 4)
            {
                set_Jsymbol(e.ColumnIndex, e.RowIndex);
                return;
            }

            if (e.ColumnIndex == 5)
            {
                add_Sign(e.ColumnIndex, e.RowIndex);
                chk_val3(e.ColumnIndex, e.RowIndex);
                return;
            }

        }

        /// <summary>
        /// $ rows: variable in operand 1; operands 2 and 3 go through chk_val2.
        /// </summary>
        private void set_ComH(DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 3)
            {
                set_variable4(e.ColumnIndex, e.RowIndex);
                return;
            }

            // Column 6 never gets here because CellValueChanged returns first for it.
            chk_val2(e.ColumnIndex, e.RowIndex);
        }

        /// <summary>
        /// # rows come in two forms, told apart by the length of the trimmed command.
        /// </summary>
        private void set_ComS(DataGridViewCellEventArgs e)
        {
            // A longer command such as "#X1=" already names the variable, so operands 1 and 3 are
            // two-character values; a bare "#" takes an X or T variable in operand 1 and a signed
            // value in operand 3.
            if ((dGmain[2, e.RowIndex].Value as string).Trim().Length > 1)
            {
                if (e.ColumnIndex == 3)
                {
                    chk_val2(e.ColumnIndex, e.RowIndex);
                    return;
                }

                if (e.ColumnIndex == 4)
                {
                    set_Asymbol(e.ColumnIndex, e.RowIndex);
                    return;
                }

                if (e.ColumnIndex == 5)
                {
                    chk_val2(e.ColumnIndex, e.RowIndex);
                    return;
                }
            }
            else
            {
                if (e.ColumnIndex == 3)
                {
                    set_variable2(e.ColumnIndex, e.RowIndex);
                    return;
                }

                if (e.ColumnIndex == 4)
                {
                    set_Asymbol(e.ColumnIndex, e.RowIndex);
                    return;
                }

                if (e.ColumnIndex == 5)
                {
                    add_Sign(e.ColumnIndex, e.RowIndex);
                    chk_val3(e.ColumnIndex, e.RowIndex);
                    return;
                }
            }
        }

        /// <summary>
        /// B rows: operand 1 is two digits; other operands are cleared.
        /// </summary>
        private void set_ComB(DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 3)
            {
                is_2num(e.ColumnIndex, e.RowIndex);
                return;
            }

            dGmain[e.ColumnIndex, e.RowIndex].Value = "";
        }

        /// <summary>
        /// J rows: JLQ and JLB take a comparison (value, operator, value), JLS and JLE take no
        /// operands, and other J forms take a two-digit target in operand 1.
        /// </summary>
        private void set_ComJ(DataGridViewCellEventArgs e)
        {
            // Trimmed, so the character checks below are not shifted by indent spaces.
            string s1 = (dGmain[2, e.RowIndex].Value as string).Trim();
            if (s1.Substring(1, 1) == "L")
            {
                string s2 = s1.Substring(2, 1);
                // Only JLQ and JLB keep operands; any other JL command has its operands cleared as
                // they are typed.
                if (s2 == "Q" || s2 == "B")
                {

                    if (e.ColumnIndex == 3)
                    {
                        chk_val2(e.ColumnIndex, e.RowIndex);
                    }

                    if (e.ColumnIndex == 4)
                    {
                        set_Jsymbol(e.ColumnIndex, e.RowIndex);
                    }

                    if (e.ColumnIndex == 5)
                    {
                        chk_val2(e.ColumnIndex, e.RowIndex);
                        return;
                    }

                }
                else
                {
                    // Clears the edited operand; writing "" re-enters the handler and stops at the
                    // blank check.
                    dGmain[e.ColumnIndex, e.RowIndex].Value = "";
                    return;
                }
            }
            else
            {
                if (e.ColumnIndex == 3)
                {
                    is_2num(e.ColumnIndex, e.RowIndex);
                    return;
                }

                dGmain[e.ColumnIndex, e.RowIndex].Value = "";
            }
        }

        /// <summary>
        /// Keeps only the first character and replaces a non-digit with '0': "7x" gives "7", "a"
        /// gives "0".
        /// </summary>
        private void is_1num(int cn, int ln)
        {
            string wk = dGmain[cn, ln].Value as string;
            wk = wk.Trim();
            // Relies on CellValueChanged having rejected blank text, so wk has at least one
            // character.
            char n = wk[0];
            if (is_num(n) == false) n = '0';

            dGmain[cn, ln].Value = n.ToString();
            return;
        }

        /// <summary>
        /// Left-pads to two characters, keeps the first two and turns non-digits into '0': "5"
        /// gives "05", "a9" gives "09", "123" gives "12".
        /// </summary>
        private void is_2num(int cn, int ln)
        {
            string wk = dGmain[cn, ln].Value as string;
            wk = wk.Trim();
            while (wk.Length < 2) wk = "0" + wk;

            // Characters after the second are dropped.
            char n1 = wk[0];
            char n2 = wk[1];
            if (is_num(n1) == false) n1 = '0';
            if (is_num(n2) == false) n2 = '0';

            dGmain[cn, ln].Value = n1.ToString() + n2.ToString();
            return;
        }

        /// <summary>
        /// Makes a signed three-character value: "5" gives "+05", "-7" gives "-07", "123" gives
        /// "+12".
        /// </summary>
        private void add_Sign(int cn, int ln)
        {
            string wk = dGmain[cn, ln].Value as string;
            // Null values are left as they are; chk_val3 makes the same check.
            if (wk == null) return;

            wk = wk.Trim();
            // One character is taken as an unsigned digit: "5" becomes "+05".
            if (wk.Length < 2) wk = "+0" + wk;
            // A sign with one digit gets a zero inserted: "+5" becomes "+05".
            if (wk.Length == 2)
            {
                if (wk[0]=='-') wk = "-0" + wk.Substring(1,1);
                if (wk[0] == '+') wk = "+0" + wk.Substring(1, 1);
            }

            // With a sign present the first three characters are kept; otherwise "+" is added and
            // the first two characters kept, so "123" becomes "+12".
            switch (wk[0])
            {
                case '+':
                case '-':
                    dGmain[cn, ln].Value = wk.Substring(0, 3);
                    break;

                default:
                    dGmain[cn, ln].Value = "+" + wk.Substring(0, 2);
                    break;
            }
        }

        private void set_variable4(int cn, int ln)
        {
            char c1, c2;
            string wk = dGmain[cn, ln].Value as string;
            wk = wk.Trim();

            c1 = wk[0];
            // A missing second character defaults to '1'.
            if (wk.Length < 2) c2 = '1'; else c2 = wk[1];

            switch (c1)
            {
                case 'S':
                case 's':
                    c1 = 'S';
                    // The same digit test as is_num, written out as a range.
                    if (c2 < '0' || c2 > '9') c2 = '1';
                    break;

                case 'C':
                case 'c':
                    // For C the second character is kept without a check.
                    c1 = 'C';
                    break;

                case 'X':
                case 'x':
                    c1 = 'X';
                    if (is_num(c2) == false) c2 = '1';
                    break;

                case 'T':
                case 't':
                    c1 = 'T';
                    if (is_num(c2) == false) c2 = '1';
                    break;

                case 'I':
                case 'i':
                    c1 = 'I';
                    if (is_num(c2) == false) c2 = '1';
                    break;

                // Any other first letter gives the default "S1".
                default:
                    c1 = 'S';
                    c2 = '1';
                    break;
            }

            dGmain[cn, ln].Value = c1.ToString() + c2.ToString();
        }

        /// <summary>
        /// As set_variable4 but allows only X and T: "t5" gives "T5", "s2" gives "X1".
        /// </summary>
        private void set_variable2(int cn, int ln)
        {
            char c1, c2;
            string wk = dGmain[cn, ln].Value as string;
            wk = wk.Trim();
            c1 = wk[0];
            if (wk.Length < 2) c2 = '1'; else c2 = wk[1];

            switch (c1)
            {
                case 'X':
                case 'x':
                    c1 = 'X';
                    if (is_num(c2) !=true) c2 = '1';
                    break;

                case 'T':
                case 't':
                    c1 = 'T';
                    if (is_num(c2) != true) c2 = '1';
                    break;

                // Every other first letter gives "X1".
                default:
                    c1 = 'X';
                    c2 = '1';
                    break;
            }

            dGmain[cn, ln].Value = c1.ToString() + c2.ToString();
        }


        /// <summary>
        /// Keeps the first character when it is one of = &lt; &gt; !, otherwise writes "="; text
        /// after it is dropped, so "&lt;=" gives "&lt;".
        /// </summary>
        private void set_Jsymbol(int cn, int ln)
        {
            char k;
            string wk = dGmain[cn, ln].Value as string;
            wk = wk.Trim();
            k = wk[0];
            switch (k)
            {
                case '=':
                case '<':
                case '>':
                case '!':
                    break;

                default:
                    k = '=';
                    break;
            }
            dGmain[cn, ln].Value = k.ToString();
        }

        /// <summary>
        /// Keeps the first character when it is one of = + - * /, otherwise writes "=".
        /// </summary>
        private void set_Asymbol(int cn, int ln)
        {
            char k;
            string wk = dGmain[cn, ln].Value as string;
            wk = wk.Trim();
            k = wk[0];

            switch (k)
            {
                case '=':
                case '+':
                case '-':
                case '*':
                case '/':
                    break;

                default:
                    k = '=';
                    break;
            }
            dGmain[cn, ln].Value = k.ToString();
        }

        /// <summary>
        /// Pads to three characters: the first is kept as it is, the second may be a digit or a
        /// variable letter, the third must be a digit. "+x" gives "+X0", "-5" gives "-50".
        /// </summary>
        private void chk_val3(int cn, int ln)
        {
            char c1, c2, c3;
            string wk = dGmain[cn, ln].Value as string;
            if (wk == null) return;

            wk = wk.Trim();

            // Missing second and third characters become '0'.
            if (wk.Length < 3)
            {
                if (wk.Length < 2)
                {
                    c1 = wk[0];
                    c2 = '0';
                    c3 = '0';
                }
                else
                {
                    c1 = wk[0];
                    c2 = wk[1];
                    c3 = '0';
                }
            }
            else
            {
                c1 = wk[0];
                c2 = wk[1];
                c3 = wk[2];
            }

            // A non-digit second character becomes its upper-case variable letter, or '0' if it is
            // not S, C, X, T or I.
            if (is_num(c2) != true) c2 = is_variable(c2);
            if (is_num(c3) != true) c3 = '0';

            dGmain[cn, ln].Value = c1.ToString() + c2.ToString() + c3.ToString();
        }

        /// <summary>
        /// Makes two characters: a digit or variable letter, then a digit. "5" gives "05", "s3"
        /// gives "S3", "ab" gives "00".
        /// </summary>
        private void chk_val2(int cn, int ln)
        {
            char c1, c2;
            string wk = dGmain[cn, ln].Value as string;
            wk = wk.Trim();

            // A single character is taken as the second character, with '0' in front.
            if (wk.Length < 2)
            {
                c1 = '0';
                c2 = wk[0];
            }
            else
            {
                c1 = wk[0];
                c2 = wk[1];
            }

            // A first character that is neither a digit nor a variable letter becomes '0'.
            if (is_num(c1) != true) c1 = is_variable(c1);
            if (is_num(c2) != true) c2 = '0';

            dGmain[cn, ln].Value = c1.ToString() + c2.ToString();
        }

        // 数値ならtrue
        private bool is_num(char n)
        {
            // ASCII '0' to '9' only.
            if ((n >= '0') && (n <= '9')) return true;
            return false;
        }

        // 変数文字ならば、その文字を返す
        private char is_variable(char n)
        {
            // Upper-cases the five variable letters; any other character gives '0', which chk_val2
            // and chk_val3 then write as a digit.
            switch (n)
            {
                case 'S':
                case 's':
                    return 'S';

                case 'C':
                case 'c':
                    return 'C';

                case 'X':
                case 'x':
                    return 'X';

                case 'T':
                case 't':
                    return 'T';

                case 'I':
                case 'i':
                    return 'I';
            }

            return '0';
        }

        /// <summary>
        /// Returns the first character of the trimmed command, or "" for a blank command; a null
        /// cell would throw at Trim.
        /// </summary>
        private string get_ComWord(int ln)
        {
            string wd = dGmain[2, ln].Value as string;
            wd = wd.Trim();
            
            // A blank command gives "", which matches no case in the switch statements.
            if (wd == "") return "";
            return wd.Substring(0, 1);
        }

        // --------------------------------------------
        private void lvl_Set(string yn)
        {
            // Works on the current row and derives its level from the row above.
            int fncom = dGmain.CurrentCellAddress.Y;
            // The first row has no row above, so the menu does nothing there.
            if (fncom == 0) return;

            string wk = dGmain[1, fncom - 1].Value as string;
            // k is the length of the previous level; each "+" or "-" is one level character.
            int k = wk.Length;

            // － -ならば、前行のレベルを-してコピーで終わる
            if (yn == "M")
            {
                // "M" cuts the level back to just before the last "+" found at position k-2 or
                // lower, then adds "-". "++" gives "-", "+-+-" gives "+--".
                if (k > 1)
                {
                    // Starting one below the end skips the last character of the previous level.
                    k--;
                    do
                    {
                        k--;
                        if (wk.Substring(k, 1) == "+")
                        {
                            // Everything before the "+" is kept, and "-" is added.
                            dGmain[1, fncom].Value = wk.Substring(0, k) + "-";
                            return;
                        }
                    } while (k > 0);

                    // No "+" found: the level becomes empty.
                    dGmain[1, fncom].Value = "";
                    return;
                }
                else
                {
                    // A previous level of length 0 or 1 gives an empty level.
                    dGmain[1, fncom].Value = "";
                    return;
                }
            }
            else
            {
                // 条件文ならleで終わる
                if (is_IfLHCom(fncom - 1) == true)
                {
                    // 貼付け
                    dGmain[1, fncom].Value = wk + yn;
                    // After a ? or $ row the sign is appended, one level deeper: previous "+" with
                    // "-" gives "+-".
                    return;
                }

                // 前行のレベルを更新
                if (wk != "")
                {
                    // Otherwise the last character of the previous level is replaced: "++" with
                    // "-" gives "+-". An empty previous level after a non-conditional row leaves
                    // the current level unchanged.
                    dGmain[1, fncom].Value = wk.Substring(0, k - 1) + yn;
                    return;
                }
            }
        }

        // --------------------------------------------
        private void comG_set()
        {
            // Each com*_set fills the current row with a command and default operands, then moves
            // the cursor to operand 1.
            int fncom = dGmain.CurrentCellAddress.Y;
            // The command is written before the operands so that CellValueChanged, which checks
            // operands by this row's command letter, checks them under the new command.
            dGmain[2, fncom].Value = "G";
            dGmain[3, fncom].Value = "+30";
            dGmain[4, fncom].Value = "+30";
            dGmain[5, fncom].Value = "10";
            dGmain.CurrentCell = dGmain[3, fncom];
        }

        /// <summary>
        /// M defaults: two signed values and an empty operand 3.
        /// </summary>
        private void comM_set()
        {
            int fncom = dGmain.CurrentCellAddress.Y;
            dGmain[2, fncom].Value = "M";
            dGmain[3, fncom].Value = "+30";
            dGmain[4, fncom].Value = "+30";
            dGmain[5, fncom].Value = "";
            dGmain.CurrentCell = dGmain[3, fncom];
        }

        /// <summary>
        /// V defaults "1", "01", "50" give "V1:01:50" when serialized.
        /// </summary>
        private void comV_set()
        {
            int fncom = dGmain.CurrentCellAddress.Y;
            dGmain[2, fncom].Value = "V";
            dGmain[3, fncom].Value = "1";
            dGmain[4, fncom].Value = "01";
            dGmain[5, fncom].Value = "50";
            dGmain.CurrentCell = dGmain[3, fncom];
        }

        /// <summary>
        /// W default "10" serializes as "W:10".
        /// </summary>
        private void comW_set()
        {
            int fncom = dGmain.CurrentCellAddress.Y;
            dGmain[2, fncom].Value = "W";
            dGmain[3, fncom].Value = "10";
            dGmain[4, fncom].Value = "";
            dGmain[5, fncom].Value = "";
            dGmain.CurrentCell = dGmain[3, fncom];
        }

        /// <summary>
        /// L defaults serialize as "L1:01".
        /// </summary>
        private void comL_set()
        {
            int fncom = dGmain.CurrentCellAddress.Y;
            dGmain[2, fncom].Value = "L";
            dGmain[3, fncom].Value = "1";
            dGmain[4, fncom].Value = "01";
            dGmain[5, fncom].Value = "";
            dGmain.CurrentCell = dGmain[3, fncom];
        }

        /// <summary>
        /// O defaults serialize as "O1:+30".
        /// </summary>
        private void comO_set()
        {
            int fncom = dGmain.CurrentCellAddress.Y;
            dGmain[2, fncom].Value = "O";
            dGmain[3, fncom].Value = "1";
            dGmain[4, fncom].Value = "+30";
            dGmain[5, fncom].Value = "";
            dGmain.CurrentCell = dGmain[3, fncom];
        }

        /// <summary>
        /// The variable name comes from the submenu item; the operator defaults to "&lt;" and the
        /// value to "+30", for example "?S1&lt;+30".
        /// </summary>
        private void comIf_set(string w)
        {
            int fncom = dGmain.CurrentCellAddress.Y;
            dGmain[2, fncom].Value = "?";
            dGmain[3, fncom].Value = w;
            dGmain[4, fncom].Value = "<";
            dGmain[5, fncom].Value = "+30";
            dGmain.CurrentCell = dGmain[3, fncom];
        }

        /// <summary>
        /// Range test defaults: the variable from the menu and the bounds "40" and "60", serialized
        /// as "$S1:40,60".
        /// </summary>
        private void comLH_set(string w)
        {
            int fncom = dGmain.CurrentCellAddress.Y;
            dGmain[2, fncom].Value = "$";
            dGmain[3, fncom].Value = w;
            dGmain[4, fncom].Value = "40";
            dGmain[5, fncom].Value = "60";
            dGmain.CurrentCell = dGmain[3, fncom];
        }

        private void comSet_set(string w)
        {
            int fncom = dGmain.CurrentCellAddress.Y;
            // X variables go into the command cell, for example "#X1=" with operands "10", "+",
            // "+00"; other variables use a bare "#" with operands such as "T1", "=", "+30".
            if (w.Substring(0, 1) == "X")
            {
                dGmain[2, fncom].Value = "#" + w + "=";
                dGmain[3, fncom].Value = "10";
                dGmain[4, fncom].Value = "+";
                dGmain[5, fncom].Value = "+00";
            }
            else
            {
                dGmain[2, fncom].Value = "#";
                dGmain[3, fncom].Value = w;
                dGmain[4, fncom].Value = "=";
                dGmain[5, fncom].Value = "+30";
            }
            dGmain.CurrentCell = dGmain[3, fncom];
        }

        /// <summary>
        /// B starts with "1"; the serializer pads it to "B:01".
        /// </summary>
        private void comB_set()
        {
            int fncom = dGmain.CurrentCellAddress.Y;
            dGmain[2, fncom].Value = "B";
            dGmain[3, fncom].Value = "1";
            dGmain[4, fncom].Value = "";
            dGmain[5, fncom].Value = "";
            dGmain.CurrentCell = dGmain[3, fncom];
        }

        private void comJ_set(string w)
        {
            int fncom = dGmain.CurrentCellAddress.Y;

            // A second character 'L' marks a loop form; only JLQ and JLB get comparison operands.
            if (w.Substring(1, 1) == "L")
            {
                dGmain[2, fncom].Value = w;

                string cj = w.Substring(2, 1);
                if (cj == "Q" || cj == "B")
                {
                    dGmain[3, fncom].Value = "00";
                    dGmain[4, fncom].Value = "=";
                    dGmain[5, fncom].Value = "00";
                }
                else
                {
                    dGmain[3, fncom].Value = "";
                    dGmain[4, fncom].Value = "";
                    dGmain[5, fncom].Value = "";
                }
                // The cursor stays on the command cell for loop forms, since JLS and JLE have no
                // operands.
                dGmain.CurrentCell = dGmain[2, fncom];
            }
            else
            {
                dGmain[2, fncom].Value = w;
                dGmain[3, fncom].Value = "01";
                dGmain[4, fncom].Value = "";
                dGmain[5, fncom].Value = "";
                // Jump forms get target "01", and the cursor moves to it for editing.
                dGmain.CurrentCell = dGmain[3, fncom];
            }
        }

        // ============================================
        private void ctm4Write_Click(object sender, EventArgs e)
        {
            // Saves through the same routine as the save button.
            file_Write();
        }


        private void ctm4Read_Click(object sender, EventArgs e)
        {
            file_Read();
        }

        private void btnFRead_Click(object sender, EventArgs e)
        {
            file_Read();
        }

        private void btnFWrite_Click(object sender, EventArgs e)
        {
            file_Write();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            clr_dGmain();
        }
        
        private void ctm2Ins_Click(object sender, EventArgs e)
        {
            // Opens a blank line at the current row and pushes the rest down.
            ins_Line(dGmain.CurrentCell.RowIndex);
        }

        private void ctm2Del_Click(object sender, EventArgs e)
        {
            del_Line(dGmain.CurrentCell.RowIndex);
        }

        private void ctm2Cut_Click(object sender, EventArgs e)
        {
            // Acts only on rows selected as whole rows, through the row-header column.
            if (dGmain.SelectedRows.Count == 0) return;
            sel_copy();
            // Copying happens before deleting, so the clipboard holds the rows' text before they
            // are removed.
            sel_Del();
            // Clearing the selection keeps a later cut or copy from acting on rows selected now.
            dGmain.ClearSelection();
        }

        private void ctm2Copy_Click(object sender, EventArgs e)
        {
            if (dGmain.SelectedRows.Count == 0) return;
            sel_copy();
            dGmain.ClearSelection();
        }

        /// <summary>
        /// Pastes at the current row; the clipboard is expected to hold lines in chg_PrgW's format.
        /// </summary>
        private void ctm2Paste_Click(object sender, EventArgs e)
        {
            clip_Paste();
        }

        //Comの選択
        private void cmbPortName_Click(object sender, EventArgs e)
        {
            // Refreshes the port list each time the combo box is clicked, picking up ports
            // connected since start-up.
            set_SerialPort();
        }

        private void btnCRead_Click(object sender, EventArgs e)
        {
            // The button stays disabled for the whole blocking transfer and is enabled again
            // afterwards, even after an error, because read_Sirial catches its exceptions.
            btnCRead.Enabled = false;

            read_Sirial();

            btnCRead.Enabled = true;
        }

        private void btnCWrite_Click(object sender, EventArgs e)
        {

            // Disabled during the transfer; write_NRob's failure branch enables it again briefly
            // while showing red text.
            btnCWrite.Enabled = false;

            write_Sirial();

            btnCWrite.Enabled = true;
        }

        private void ctMenuG_Click(object sender, EventArgs e)
        {
           comG_set();
        }

        private void ctMenuM_Click(object sender, EventArgs e)
        {
            comM_set();
        }

        private void ctMenuW_Click(object sender, EventArgs e)
        {
            comW_set();
        }

        private void ctMenuV_Click(object sender, EventArgs e)
        {
            comV_set();
        }

        private void ctMenuL_Click(object sender, EventArgs e)
        {
            comL_set();
        }

        private void ctMenuO_Click(object sender, EventArgs e)
        {
            comO_set();
        }

        /// <summary>
        /// Sets a ? command on variable S1.
        /// </summary>
        private void ctMenuIf_Click(object sender, EventArgs e)
        {
            comIf_set("S1");
        }

        private void ctMenuLH_Click(object sender, EventArgs e)
        {
            comLH_set("S1");
        }

        private void ctMenuSet_Click(object sender, EventArgs e)
        {
            comSet_set("X1");
        }

        private void ctMenuB_Click(object sender, EventArgs e)
        {
            comB_set();
        }

        /// <summary>
        /// Sets a JN jump with target "01".
        /// </summary>
        private void ctMenuJ_Click(object sender, EventArgs e)
        {
            comJ_set("JN");
        }

        private void ctm1_IfC_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each ? submenu handler passes its variable name to comIf_set, which fills the row with
        /// it.
        /// </summary>
        private void ctm1_IfS_S1_Click(object sender, EventArgs e)
        {
            comIf_set("S1");
        }

        private void ctm1_IfS_S2_Click(object sender, EventArgs e)
        {
            comIf_set("S2");
        }

        private void ctm1_IfS_S3_Click(object sender, EventArgs e)
        {
            comIf_set("S3");
        }

        private void ctm1_IfS_S4_Click(object sender, EventArgs e)
        {
            comIf_set("S4");
        }

        private void ctm1_IfS_S5_Click(object sender, EventArgs e)
        {
            comIf_set("S5");
        }

        private void ctm1_IfS_S6_Click(object sender, EventArgs e)
        {
            comIf_set("S6");
        }

        private void ctm1_IfS_S7_Click(object sender, EventArgs e)
        {
            comIf_set("S7");
        }

        private void ctm1_IfS_S8_Click(object sender, EventArgs e)
        {
            comIf_set("S8");
        }

        private void ctm1_IfS_S9_Click(object sender, EventArgs e)
        {
            comIf_set("S9");
        }

        private void ctm1_IfS_S0_Click(object sender, EventArgs e)
        {
            comIf_set("S0");
        }

        private void ctm1_IfX_X1_Click(object sender, EventArgs e)
        {
            comIf_set("X1");
        }

        private void ctm1_IfX_X2_Click(object sender, EventArgs e)
        {
            comIf_set("X2");
        }

        private void ctm1_IfX_X3_Click(object sender, EventArgs e)
        {
            comIf_set("X3");
        }

        private void ctm1_IfX_X4_Click(object sender, EventArgs e)
        {
            comIf_set("X4");
        }

        private void ctm1_IfX_X5_Click(object sender, EventArgs e)
        {
            comIf_set("X5");
        }

        private void ctm1_IfX_X6_Click(object sender, EventArgs e)
        {
            comIf_set("X6");
        }

        private void ctm1_IfX_X7_Click(object sender, EventArgs e)
        {
            comIf_set("X7");
        }

        private void ctm1_IfX_X8_Click(object sender, EventArgs e)
        {
            comIf_set("X8");
        }

        private void ctm1_IfX_X9_Click(object sender, EventArgs e)
        {
            comIf_set("X9");
        }

        private void ctm1_IfX_X0_Click(object sender, EventArgs e)
        {
            comIf_set("X0");
        }

        private void ctm1_IfT_T1_Click(object sender, EventArgs e)
        {
            comIf_set("T1");
        }

        private void ctm1_IfT_T2_Click(object sender, EventArgs e)
        {
            comIf_set("T2");
        }

        private void ctm1_IfT_T3_Click(object sender, EventArgs e)
        {
            comIf_set("T3");
        }

        private void ctm1_IfT_T4_Click(object sender, EventArgs e)
        {
            comIf_set("T4");
        }

        private void ctm1_IfT_T5_Click(object sender, EventArgs e)
        {
            comIf_set("T5");
        }

        private void ctm1_IfT_T6_Click(object sender, EventArgs e)
        {
            comIf_set("T6");
        }

        private void ctm1_IfT_T7_Click(object sender, EventArgs e)
        {
            comIf_set("T7");
        }

        private void ctm1_IfT_T8_Click(object sender, EventArgs e)
        {
            comIf_set("T8");
        }

        private void ctm1_IfT_T9_Click(object sender, EventArgs e)
        {
            comIf_set("T9");
        }

        private void ctm1_IfT_T0_Click(object sender, EventArgs e)
        {
            comIf_set("T0");
        }

        /// <summary>
        /// Each $ submenu handler passes its variable name to comLH_set.
        /// </summary>
        private void ctm1_LHS_S1_Click(object sender, EventArgs e)
        {
            comLH_set("S1");
        }

        private void ctm1_LHS_S2_Click(object sender, EventArgs e)
        {
            comLH_set("S2");
        }

        private void ctm1_LHS_S3_Click(object sender, EventArgs e)
        {
            comLH_set("S3");
        }

        private void ctm1_LHS_S4_Click(object sender, EventArgs e)
        {
            comLH_set("S4");
        }

        private void ctm1_LHS_S5_Click(object sender, EventArgs e)
        {
            comLH_set("S5");
        }

        private void ctm1_LHS_S6_Click(object sender, EventArgs e)
        {
            comLH_set("S6");
        }

        private void ctm1_LHS_S7_Click(object sender, EventArgs e)
        {
            comLH_set("S7");
        }

        private void ctm1_LHS_S8_Click(object sender, EventArgs e)
        {
            comLH_set("S8");
        }

        /// <summary>
        /// Clicking the C parent item itself sets a $ command on C1.
        /// </summary>
        private void ctm1_LHC_Click(object sender, EventArgs e)
        {
            comLH_set("C1");
        }

        private void ctm1_LHX_X1_Click(object sender, EventArgs e)
        {
            comLH_set("X1");
        }

        private void ctm1_LHX_X2_Click(object sender, EventArgs e)
        {
            comLH_set("X2");
        }

        private void ctm1_LHX_X3_Click(object sender, EventArgs e)
        {
            comLH_set("X3");
        }

        private void ctm1_LHX_X4_Click(object sender, EventArgs e)
        {
            comLH_set("X4");
        }

        private void ctm1_LHX_X5_Click(object sender, EventArgs e)
        {
            comLH_set("X5");
        }

        private void ctm1_LHX_X6_Click(object sender, EventArgs e)
        {
            comLH_set("X6");
        }

        private void ctm1_LHX_X7_Click(object sender, EventArgs e)
        {
            comLH_set("X7");
        }

        private void ctm1_LHX_X8_Click(object sender, EventArgs e)
        {
            comLH_set("X8");
        }

        private void ctm1_LHX_X9_Click(object sender, EventArgs e)
        {
            comLH_set("X9");
        }

        private void ctm1_LHX_X0_Click(object sender, EventArgs e)
        {
            comLH_set("X0");
        }

        private void ctm1_LHT_T1_Click(object sender, EventArgs e)
        {
            comLH_set("T1");
        }

        private void ctm1_LHT_T2_Click(object sender, EventArgs e)
        {
            comLH_set("T2");
        }

        private void ctm1_LHT_T3_Click(object sender, EventArgs e)
        {
            comLH_set("T3");
        }

        private void ctm1_LHT_T4_Click(object sender, EventArgs e)
        {
            comLH_set("T4");
        }

        private void ctm1_LHT_T5_Click(object sender, EventArgs e)
        {
            comLH_set("T5");
        }

        private void ctm1_LHT_T6_Click(object sender, EventArgs e)
        {
            comLH_set("T6");
        }

        private void ctm1_LHT_T7_Click(object sender, EventArgs e)
        {
            comLH_set("T7");
        }

        private void ctm1_LHT_T8_Click(object sender, EventArgs e)
        {
            comLH_set("T8");
        }

        private void ctm1_LHT_T9_Click(object sender, EventArgs e)
        {
            comLH_set("T9");
        }

        private void ctm1_LHT_T0_Click(object sender, EventArgs e)
        {
            comLH_set("T0");
        }

        /// <summary>
        /// Each # submenu handler passes its variable; X names become part of the command ("#X1="),
        /// T names go into operand 1.
        /// </summary>
        private void ctm1_SetX_X1_Click(object sender, EventArgs e)
        {
            comSet_set("X1");
        }

        private void ctm1_SetX_X2_Click(object sender, EventArgs e)
        {
            comSet_set("X2");
        }

        private void ctm1_SetX_X3_Click(object sender, EventArgs e)
        {
            comSet_set("X3");
        }

        private void ctm1_SetX_X4_Click(object sender, EventArgs e)
        {
            comSet_set("X4");
        }

        private void ctm1_SetX_X5_Click(object sender, EventArgs e)
        {
            comSet_set("X5");
        }

        private void ctm1_SetX_X6_Click(object sender, EventArgs e)
        {
            comSet_set("X6");
        }

        private void ctm1_SetX_X7_Click(object sender, EventArgs e)
        {
            comSet_set("X7");
        }

        private void ctm1_SetX_X8_Click(object sender, EventArgs e)
        {
            comSet_set("X8");
        }

        private void ctm1_SetX_X9_Click(object sender, EventArgs e)
        {
            comSet_set("X9");
        }

        private void ctm1_SetX_X0_Click(object sender, EventArgs e)
        {
            comSet_set("X0");
        }

        private void ctm1_SetT_T1_Click(object sender, EventArgs e)
        {
            comSet_set("T1");
        }

        private void ctm1_SetT_T2_Click(object sender, EventArgs e)
        {
            comSet_set("T2");
        }

        private void ctm1_SetT_T3_Click(object sender, EventArgs e)
        {
            comSet_set("T3");
        }

        /// <summary>
        /// The B item's Click is wired to this handler, which writes a B command with default "1".
        /// </summary>
        private void ctMenuB_Click_1(object sender, EventArgs e)
        {
            comB_set();
        }

        private void ctm1_JN_Click(object sender, EventArgs e)
        {
            comJ_set("JN");
        }

        /// <summary>
        /// The JB item sets a jump with target "01" whatever the level.
        /// </summary>
        private void ctm1_JB_Click(object sender, EventArgs e)
        {
            comJ_set("JB");
        }


        /// <summary>
        /// The three level menu items map to lvl_Set modes "+", "-" and "M".
        /// </summary>
        private void ctm3Plus_Click(object sender, EventArgs e)
        {
            lvl_Set("+");
        }

        private void ctm3Minas_Click(object sender, EventArgs e)
        {
            lvl_Set("-");
        }

        private void ctm3MM_Click(object sender, EventArgs e)
        {
            lvl_Set("M");
        }

        /// <summary>
        /// The comparison menu writes straight into the current cell, operand 2 after the right
        /// click; CellValueChanged then passes it through set_Jsymbol, which keeps it.
        /// </summary>
        private void ctm5L_Click(object sender, EventArgs e)
        {
            dGmain[dGmain.CurrentCellAddress.X, dGmain.CurrentCellAddress.Y].Value = "<";
        }

        private void ctm5E_Click(object sender, EventArgs e)
        {
            dGmain[dGmain.CurrentCellAddress.X, dGmain.CurrentCellAddress.Y].Value = "=";
        }

        private void ctm5H_Click(object sender, EventArgs e)
        {
            dGmain[dGmain.CurrentCellAddress.X, dGmain.CurrentCellAddress.Y].Value = ">";
        }

        private void ctm5N_Click(object sender, EventArgs e)
        {
            dGmain[dGmain.CurrentCellAddress.X, dGmain.CurrentCellAddress.Y].Value = "!";
        }

        /// <summary>
        /// The arithmetic menu writes into operand 2; set_Asymbol accepts each of these symbols
        /// unchanged.
        /// </summary>
        private void ctm6A_Click(object sender, EventArgs e)
        {
            dGmain[dGmain.CurrentCellAddress.X, dGmain.CurrentCellAddress.Y].Value = "+";
        }

        private void ctm6S_Click(object sender, EventArgs e)
        {
            dGmain[dGmain.CurrentCellAddress.X, dGmain.CurrentCellAddress.Y].Value = "-";
        }

        private void ctm6M_Click(object sender, EventArgs e)
        {
            dGmain[dGmain.CurrentCellAddress.X, dGmain.CurrentCellAddress.Y].Value = "*";
        }

        private void ctm6D_Click(object sender, EventArgs e)
        {
            dGmain[dGmain.CurrentCellAddress.X, dGmain.CurrentCellAddress.Y].Value = "/";
        }

        private void ctm6E_Click_1(object sender, EventArgs e)
        {
            dGmain[dGmain.CurrentCellAddress.X, dGmain.CurrentCellAddress.Y].Value = "=";
        }

        private void ctm1_IfI_I1_Click(object sender, EventArgs e)
        {
            comIf_set("I1");
        }

        private void ctm1_IfI_I2_Click(object sender, EventArgs e)
        {
            comIf_set("I2");
        }

        private void ctm1_IfI_I3_Click(object sender, EventArgs e)
        {
            comIf_set("I3");
        }

        private void ctm1_IfI_I4_Click(object sender, EventArgs e)
        {
            comIf_set("I4");
        }

        private void ctm1_IfI_I5_Click(object sender, EventArgs e)
        {
            comIf_set("I5");
        }

        private void ctm1_IfI_I6_Click(object sender, EventArgs e)
        {
            comIf_set("I6");
        }

        private void ctm1_IfI_I7_Click(object sender, EventArgs e)
        {
            comIf_set("I7");
        }

        private void ctm1_IfI_I8_Click(object sender, EventArgs e)
        {
            comIf_set("I8");
        }

        private void ctm1_IfI_I9_Click(object sender, EventArgs e)
        {
            comIf_set("I9");
        }

        private void ctm1_IfI_I0_Click(object sender, EventArgs e)
        {
            comIf_set("I0");
        }

        private void ctm1_LHI_I1_Click(object sender, EventArgs e)
        {
            comLH_set("I1");
        }

        private void ctm1_LHI_I2_Click(object sender, EventArgs e)
        {
            comLH_set("I2");
        }

        private void ctm1_LHI_I3_Click(object sender, EventArgs e)
        {
            comLH_set("I3");
        }

        private void ctm1_LHI_I4_Click(object sender, EventArgs e)
        {
            comLH_set("I4");
        }

        private void ctm1_LHI_I5_Click(object sender, EventArgs e)
        {
            comLH_set("I5");
        }

        private void ctm1_LHI_I6_Click(object sender, EventArgs e)
        {
            comLH_set("I6");
        }

        private void ctm1_LHI_I7_Click(object sender, EventArgs e)
        {
            comLH_set("I7");
        }

        private void ctm1_LHI_I8_Click(object sender, EventArgs e)
        {
            comLH_set("I8");
        }

        private void ctm1_LHI_I9_Click(object sender, EventArgs e)
        {
            comLH_set("I9");
        }

        private void ctm1_LHI_I0_Click(object sender, EventArgs e)
        {
            comLH_set("I0");
        }

        private void OpenFileDialog_W_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Each C handler starts a ? command on the named C variable.
        /// </summary>
        private void ctm1_IfC_C1_Click(object sender, EventArgs e)
        {
            comIf_set("C1");
        }

        private void ctm1_IfC_C3_Click(object sender, EventArgs e)
        {
            comIf_set("C3");
        }

        private void ctm1_IfC_C4_Click(object sender, EventArgs e)
        {
            comIf_set("C4");
        }

        private void ctm1_IfC_C5_Click(object sender, EventArgs e)
        {
            comIf_set("C5");
        }

        private void ctm1_IfC_C6_Click(object sender, EventArgs e)
        {
            comIf_set("C6");
        }

        private void ctm1_IfC_C7_Click(object sender, EventArgs e)
        {
            comIf_set("C7");
        }

        private void ctm1_IfC_C8_Click(object sender, EventArgs e)
        {
            comIf_set("C8");
        }

        /// <summary>
        /// Each C handler starts a $ command on the named C variable.
        /// </summary>
        private void ctm1_LHC_C1_Click(object sender, EventArgs e)
        {
            comLH_set("C1");
        }

        private void ctm1_LHC_C3_Click(object sender, EventArgs e)
        {
            comLH_set("C3");
        }

        private void ctm1_LHC_C4_Click(object sender, EventArgs e)
        {
            comLH_set("C4");
        }

        private void ctm1_LHC_C5_Click(object sender, EventArgs e)
        {
            comLH_set("C5");
        }

        private void ctm1_LHC_C6_Click(object sender, EventArgs e)
        {
            comLH_set("C6");
        }

        private void ctm1_LHC_C7_Click(object sender, EventArgs e)
        {
            comLH_set("C7");
        }

        private void ctm1_LHC_C8_Click(object sender, EventArgs e)
        {
            comLH_set("C8");
        }

        private void dGmain_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// A loop start is allowed only on a row with an empty level; otherwise a JB jump is set,
        /// the same rule chk_Loop applies to typed commands.
        /// </summary>
        private void ctm1_JLQ_Click(object sender, EventArgs e)
        {
            if (dGmain[1, dGmain.CurrentCellAddress.Y].Value == (object)"")
            {
                comJ_set("JLQ");
            }
            else
            {
                comJ_set("JB");
            }
        }

        private void ctm1_JLS_Click(object sender, EventArgs e)
        {
            if (dGmain[1, dGmain.CurrentCellAddress.Y].Value == (object)"")
            {
                comJ_set("JLS");
            }
            else
            {
                comJ_set("JB");
            }
        }

        /// <summary>
        /// JLB is set at any level, matching chk_Loop, which also leaves JLB in place.
        /// </summary>
        private void ctm1_JLB_Click(object sender, EventArgs e)
        {
            comJ_set("JLB");
        }

        private void ctm1_JLE_Click(object sender, EventArgs e)
        {
            if (dGmain[1, dGmain.CurrentCellAddress.Y].Value == (object)"")
            {
                comJ_set("JLE");
            }
            else
            {
                comJ_set("JB");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, which owns the context menus and the serial port
            // created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, sets their text and layout and wires every event handler; dGmain
        /// starts with ctm1 as its menu until dGmain_MouseDown replaces it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.dGmain = new DataGridView();
            this.ctm1 = new ContextMenuStrip(this.components);
            this.ctMenuG = new ToolStripMenuItem();
            this.ctMenuM = new ToolStripMenuItem();
            this.ctMenuV = new ToolStripMenuItem();
            this.ctMenuW = new ToolStripMenuItem();
            this.ctMenuL = new ToolStripMenuItem();
            this.ctMenuO = new ToolStripMenuItem();
            this.ctMenuIf = new ToolStripMenuItem();
            this.ctm1_IfS = new ToolStripMenuItem();
            this.ctm1_IfS_S1 = new ToolStripMenuItem();
            this.ctm1_IfS_S2 = new ToolStripMenuItem();
            this.ctm1_IfS_S3 = new ToolStripMenuItem();
            this.ctm1_IfS_S4 = new ToolStripMenuItem();
            this.ctm1_IfS_S5 = new ToolStripMenuItem();
            this.ctm1_IfS_S6 = new ToolStripMenuItem();
            this.ctm1_IfS_S7 = new ToolStripMenuItem();
            this.ctm1_IfS_S8 = new ToolStripMenuItem();
            this.ctm1_IfS_S9 = new ToolStripMenuItem();
            this.ctm1_IfS_S0 = new ToolStripMenuItem();
            this.ctm1_IfC = new ToolStripMenuItem();
            this.ctm1_IfC_C1 = new ToolStripMenuItem();
            this.ctm1_IfC_C3 = new ToolStripMenuItem();
            this.ctm1_IfC_C4 = new ToolStripMenuItem();
            this.ctm1_IfC_C5 = new ToolStripMenuItem();
            this.ctm1_IfC_C6 = new ToolStripMenuItem();
            this.ctm1_IfC_C7 = new ToolStripMenuItem();
            this.ctm1_IfC_C8 = new ToolStripMenuItem();
            this.ctm1_IfX = new ToolStripMenuItem();
            this.ctm1_IfX_X1 = new ToolStripMenuItem();
            this.ctm1_IfX_X2 = new ToolStripMenuItem();
            this.ctm1_IfX_X3 = new ToolStripMenuItem();
            this.ctm1_IfX_X4 = new ToolStripMenuItem();
            this.ctm1_IfX_X5 = new ToolStripMenuItem();
            this.ctm1_IfX_X6 = new ToolStripMenuItem();
            this.ctm1_IfX_X7 = new ToolStripMenuItem();
            this.ctm1_IfX_X8 = new ToolStripMenuItem();
            this.ctm1_IfX_X9 = new ToolStripMenuItem();
            this.ctm1_IfX_X0 = new ToolStripMenuItem();
            this.ctm1_IfT = new ToolStripMenuItem();
            this.ctm1_IfT_T1 = new ToolStripMenuItem();
            this.ctm1_IfT_T2 = new ToolStripMenuItem();
            this.ctm1_IfT_T3 = new ToolStripMenuItem();
            this.ctm1_IfI = new ToolStripMenuItem();
            this.ctm1_IfI_I1 = new ToolStripMenuItem();
            this.ctm1_IfI_I2 = new ToolStripMenuItem();
            this.ctm1_IfI_I3 = new ToolStripMenuItem();
            this.ctm1_IfI_I4 = new ToolStripMenuItem();
            this.ctm1_IfI_I5 = new ToolStripMenuItem();
            this.ctm1_IfI_I6 = new ToolStripMenuItem();
            this.ctm1_IfI_I7 = new ToolStripMenuItem();
            this.ctm1_IfI_I8 = new ToolStripMenuItem();
            this.ctm1_IfI_I9 = new ToolStripMenuItem();
            this.ctm1_IfI_I0 = new ToolStripMenuItem();
            this.ctMenuLH = new ToolStripMenuItem();
            this.ctm1_LHS = new ToolStripMenuItem();
            this.ctm1_LHS_S1 = new ToolStripMenuItem();
            this.ctm1_LHS_S2 = new ToolStripMenuItem();
            this.ctm1_LHS_S3 = new ToolStripMenuItem();
            this.ctm1_LHS_S4 = new ToolStripMenuItem();
            this.ctm1_LHS_S5 = new ToolStripMenuItem();
            this.ctm1_LHS_S6 = new ToolStripMenuItem();
            this.ctm1_LHS_S7 = new ToolStripMenuItem();
            this.ctm1_LHS_S8 = new ToolStripMenuItem();
            this.ctm1_LHC = new ToolStripMenuItem();
            this.ctm1_LHC_C1 = new ToolStripMenuItem();
            this.ctm1_LHC_C3 = new ToolStripMenuItem();
            this.ctm1_LHC_C4 = new ToolStripMenuItem();
            this.ctm1_LHC_C5 = new ToolStripMenuItem();
            this.ctm1_LHC_C6 = new ToolStripMenuItem();
            this.ctm1_LHC_C7 = new ToolStripMenuItem();
            this.ctm1_LHC_C8 = new ToolStripMenuItem();
            this.ctm1_LHX = new ToolStripMenuItem();
            this.ctm1_LHX_X1 = new ToolStripMenuItem();
            this.ctm1_LHX_X2 = new ToolStripMenuItem();
            this.ctm1_LHX_X3 = new ToolStripMenuItem();
            this.ctm1_LHX_X4 = new ToolStripMenuItem();
            this.ctm1_LHX_X5 = new ToolStripMenuItem();
            this.ctm1_LHX_X6 = new ToolStripMenuItem();
            this.ctm1_LHX_X7 = new ToolStripMenuItem();
            this.ctm1_LHX_X8 = new ToolStripMenuItem();
            this.ctm1_LHX_X9 = new ToolStripMenuItem();
            this.ctm1_LHX_X0 = new ToolStripMenuItem();
            this.ctm1_LHT = new ToolStripMenuItem();
            this.ctm1_LHT_T1 = new ToolStripMenuItem();
            this.ctm1_LHT_T2 = new ToolStripMenuItem();
            this.ctm1_LHT_T3 = new ToolStripMenuItem();
            this.ctm1_LHI = new ToolStripMenuItem();
            this.ctm1_LHI_I1 = new ToolStripMenuItem();
            this.ctm1_LHI_I2 = new ToolStripMenuItem();
            this.ctm1_LHI_I3 = new ToolStripMenuItem();
            this.ctm1_LHI_I4 = new ToolStripMenuItem();
            this.ctm1_LHI_I5 = new ToolStripMenuItem();
            this.ctm1_LHI_I6 = new ToolStripMenuItem();
            this.ctm1_LHI_I7 = new ToolStripMenuItem();
            this.ctm1_LHI_I8 = new ToolStripMenuItem();
            this.ctm1_LHI_I9 = new ToolStripMenuItem();
            this.ctm1_LHI_I0 = new ToolStripMenuItem();
            this.ctMenuSet = new ToolStripMenuItem();
            this.ctm1_SetX = new ToolStripMenuItem();
            this.ctm1_SetX_X1 = new ToolStripMenuItem();
            this.ctm1_SetX_X2 = new ToolStripMenuItem();
            this.ctm1_SetX_X3 = new ToolStripMenuItem();
            this.ctm1_SetX_X4 = new ToolStripMenuItem();
            this.ctm1_SetX_X5 = new ToolStripMenuItem();
            this.ctm1_SetX_X6 = new ToolStripMenuItem();
            this.ctm1_SetX_X7 = new ToolStripMenuItem();
            this.ctm1_SetX_X8 = new ToolStripMenuItem();
            this.ctm1_SetX_X9 = new ToolStripMenuItem();
            this.ctm1_SetX_X0 = new ToolStripMenuItem();
            this.ctm1_SetT = new ToolStripMenuItem();
            this.ctm1_SetT_T1 = new ToolStripMenuItem();
            this.ctm1_SetT_T2 = new ToolStripMenuItem();
            this.ctm1_SetT_T3 = new ToolStripMenuItem();
            this.ctMenuB = new ToolStripMenuItem();
            this.ctMenuJ = new ToolStripMenuItem();
            this.ctm1_JB = new ToolStripMenuItem();
            this.ctm1_JLQ = new ToolStripMenuItem();
            this.ctm1_JLS = new ToolStripMenuItem();
            this.ctm1_JLB = new ToolStripMenuItem();
            this.ctm1_JLE = new ToolStripMenuItem();
            this.メニュ1ToolStripMenuItem = new ToolStripMenuItem();
            this.ctm2 = new ContextMenuStrip(this.components);
            this.ctm2Ins = new ToolStripMenuItem();
            this.ctm2Del = new ToolStripMenuItem();
            this.toolStripMenuItem11 = new ToolStripSeparator();
            this.ctm2Cut = new ToolStripMenuItem();
            this.ctm2Copy = new ToolStripMenuItem();
            this.ctm2Paste = new ToolStripMenuItem();
            this.ctm4 = new ContextMenuStrip(this.components);
            this.ctm4Read = new ToolStripMenuItem();
            this.ctm4Write = new ToolStripMenuItem();
            this.ctm5 = new ContextMenuStrip(this.components);
            this.ctm5E = new ToolStripMenuItem();
            this.ctm5L = new ToolStripMenuItem();
            this.ctm5H = new ToolStripMenuItem();
            this.ctm5N = new ToolStripMenuItem();
            this.ctm6 = new ContextMenuStrip(this.components);
            this.ctm6A = new ToolStripMenuItem();
            this.ctm6S = new ToolStripMenuItem();
            this.ctm6M = new ToolStripMenuItem();
            this.ctm6D = new ToolStripMenuItem();
            this.ctm6E = new ToolStripMenuItem();
            this.toolStripMenuItem6 = new ToolStripMenuItem();
            this.SerialPort = new System.IO.Ports.SerialPort(this.components);
            this.OpenFileDialog_R = new OpenFileDialog();
            this.OpenFileDialog_W = new OpenFileDialog();
            this.cmbPortName = new ComboBox();
            this.btnFRead = new Button();
            this.btnFWrite = new Button();
            this.btnCRead = new Button();
            this.label1 = new Label();
            this.btnCWrite = new Button();
            this.label2 = new Label();
            this.ctm3 = new ContextMenuStrip(this.components);
            this.ctm3Plus = new ToolStripMenuItem();
            this.ctm3Minas = new ToolStripMenuItem();
            this.ctm3MM = new ToolStripMenuItem();
            this.btnClear = new Button();
            this.saveFileDialog1 = new SaveFileDialog();
            ((ISupportInitialize)(this.dGmain)).BeginInit();
            this.ctm1.SuspendLayout();
            this.ctm2.SuspendLayout();
            this.ctm4.SuspendLayout();
            this.ctm5.SuspendLayout();
            this.ctm6.SuspendLayout();
            this.ctm3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dGmain
            // 
            this.dGmain.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dGmain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGmain.ContextMenuStrip = this.ctm1;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("ＭＳ ゴシック", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dGmain.DefaultCellStyle = dataGridViewCellStyle1;
            this.dGmain.Location = new Point(12, 48);
            this.dGmain.Name = "dGmain";
            this.dGmain.RowTemplate.Height = 21;
            this.dGmain.Size = new Size(820, 671);
            this.dGmain.TabIndex = 0;
            this.dGmain.CellContentClick += new DataGridViewCellEventHandler(this.dGmain_CellContentClick);
            this.dGmain.CellContextMenuStripNeeded += new DataGridViewCellContextMenuStripNeededEventHandler(this.dGmain_CellContextMenuStripNeeded);
            this.dGmain.CellValueChanged += new DataGridViewCellEventHandler(this.dGmain_CellValueChanged);
            this.dGmain.MouseDown += new MouseEventHandler(this.dGmain_MouseDown);
            this.dGmain.MouseUp += new MouseEventHandler(this.dGmain_MouseUp);
            this.dGmain.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.dGmain_CellBeginEdit);
            this.dGmain.SelectionChanged += new EventHandler(this.dGmain_SelectionChanged);
            // 
            // ctm1
            // 
            this.ctm1.Font = new Font("Yu Gothic UI", 12F);
            this.ctm1.Items.AddRange(new ToolStripItem[] {
            this.ctMenuG,
            this.ctMenuM,
            this.ctMenuV,
            this.ctMenuW,
            this.ctMenuL,
            this.ctMenuO,
            this.ctMenuIf,
            this.ctMenuLH,
            this.ctMenuSet,
            this.ctMenuB,
            this.ctMenuJ});
            this.ctm1.Name = "contextMenuStrip1";
            this.ctm1.Size = new Size(96, 290);
            // 
            // ctMenuG
            // 
            this.ctMenuG.Name = "ctMenuG";
            this.ctMenuG.Size = new Size(95, 26);
            this.ctMenuG.Text = "G";
            this.ctMenuG.Click += new EventHandler(this.ctMenuG_Click);
            // 
            // ctMenuM
            // 
            this.ctMenuM.Name = "ctMenuM";
            this.ctMenuM.Size = new Size(95, 26);
            this.ctMenuM.Text = "M";
            this.ctMenuM.Click += new EventHandler(this.ctMenuM_Click);
            // 
            // ctMenuV
            // 
            this.ctMenuV.Name = "ctMenuV";
            this.ctMenuV.Size = new Size(95, 26);
            this.ctMenuV.Text = "V";
            this.ctMenuV.Click += new EventHandler(this.ctMenuV_Click);
            // 
            // ctMenuW
            // 
            this.ctMenuW.Name = "ctMenuW";
            this.ctMenuW.Size = new Size(95, 26);
            this.ctMenuW.Text = "W";
            this.ctMenuW.Click += new EventHandler(this.ctMenuW_Click);
            // 
            // ctMenuL
            // 
            this.ctMenuL.Name = "ctMenuL";
            this.ctMenuL.Size = new Size(95, 26);
            this.ctMenuL.Text = "L";
            this.ctMenuL.Click += new EventHandler(this.ctMenuL_Click);
            // 
            // ctMenuO
            // 
            this.ctMenuO.Name = "ctMenuO";
            this.ctMenuO.Size = new Size(95, 26);
            this.ctMenuO.Text = "O";
            this.ctMenuO.Click += new EventHandler(this.ctMenuO_Click);
            // 
            // ctMenuIf
            // 
            this.ctMenuIf.DropDownItems.AddRange(new ToolStripItem[] {
            this.ctm1_IfS,
            this.ctm1_IfC,
            this.ctm1_IfX,
            this.ctm1_IfT,
            this.ctm1_IfI});
            this.ctMenuIf.Name = "ctMenuIf";
            this.ctMenuIf.Size = new Size(95, 26);
            this.ctMenuIf.Text = "?";
            // 
            // ctm1_IfS
            // 
            this.ctm1_IfS.DropDownItems.AddRange(new ToolStripItem[] {
            this.ctm1_IfS_S1,
            this.ctm1_IfS_S2,
            this.ctm1_IfS_S3,
            this.ctm1_IfS_S4,
            this.ctm1_IfS_S5,
            this.ctm1_IfS_S6,
            this.ctm1_IfS_S7,
            this.ctm1_IfS_S8,
            this.ctm1_IfS_S9,
            this.ctm1_IfS_S0});
            this.ctm1_IfS.Name = "ctm1_IfS";
            this.ctm1_IfS.Size = new Size(152, 26);
            this.ctm1_IfS.Text = "S センサー";
            // 
            // ctm1_IfS_S1
            // 
            this.ctm1_IfS_S1.Name = "ctm1_IfS_S1";
            this.ctm1_IfS_S1.Size = new Size(98, 26);
            this.ctm1_IfS_S1.Text = "S1";
            this.ctm1_IfS_S1.Click += new EventHandler(this.ctm1_IfS_S1_Click);
            // 
            // ctm1_IfS_S2
            // 
            this.ctm1_IfS_S2.Name = "ctm1_IfS_S2";
            this.ctm1_IfS_S2.Size = new Size(98, 26);
            this.ctm1_IfS_S2.Text = "S2";
            this.ctm1_IfS_S2.Click += new EventHandler(this.ctm1_IfS_S2_Click);
            // 
            // ctm1_IfS_S3
            // 
            this.ctm1_IfS_S3.Name = "ctm1_IfS_S3";
            this.ctm1_IfS_S3.Size = new Size(98, 26);
            this.ctm1_IfS_S3.Text = "S3";
            this.ctm1_IfS_S3.Click += new EventHandler(this.ctm1_IfS_S3_Click);
            // 
            // ctm1_IfS_S4
            // 
            this.ctm1_IfS_S4.Name = "ctm1_IfS_S4";
            this.ctm1_IfS_S4.Size = new Size(98, 26);
            this.ctm1_IfS_S4.Text = "S4";
            this.ctm1_IfS_S4.Click += new EventHandler(this.ctm1_IfS_S4_Click);
            // 
            // ctm1_IfS_S5
            // 
            this.ctm1_IfS_S5.Name = "ctm1_IfS_S5";
            this.ctm1_IfS_S5.Size = new Size(98, 26);
            this.ctm1_IfS_S5.Text = "S5";
            this.ctm1_IfS_S5.Click += new EventHandler(this.ctm1_IfS_S5_Click);
            // 
            // ctm1_IfS_S6
            // 
            this.ctm1_IfS_S6.Name = "ctm1_IfS_S6";
            this.ctm1_IfS_S6.Size = new Size(98, 26);
            this.ctm1_IfS_S6.Text = "S6";
            this.ctm1_IfS_S6.Click += new EventHandler(this.ctm1_IfS_S6_Click);
            // 
            // ctm1_IfS_S7
            // 
            this.ctm1_IfS_S7.Name = "ctm1_IfS_S7";
            this.ctm1_IfS_S7.Size = new Size(98, 26);
            this.ctm1_IfS_S7.Text = "S7";
            this.ctm1_IfS_S7.Click += new EventHandler(this.ctm1_IfS_S7_Click);
            // 
            // ctm1_IfS_S8
            // 
            this.ctm1_IfS_S8.Name = "ctm1_IfS_S8";
            this.ctm1_IfS_S8.Size = new Size(98, 26);
            this.ctm1_IfS_S8.Text = "S8";
            this.ctm1_IfS_S8.Click += new EventHandler(this.ctm1_IfS_S8_Click);
            // 
            // ctm1_IfS_S9
            // 
            this.ctm1_IfS_S9.Name = "ctm1_IfS_S9";
            this.ctm1_IfS_S9.Size = new Size(98, 26);
            this.ctm1_IfS_S9.Text = "S9";
            this.ctm1_IfS_S9.Click += new EventHandler(this.ctm1_IfS_S9_Click);
            // 
            // ctm1_IfS_S0
            // 
            this.ctm1_IfS_S0.Name = "ctm1_IfS_S0";
            this.ctm1_IfS_S0.Size = new Size(98, 26);
            this.ctm1_IfS_S0.Text = "S0";
            this.ctm1_IfS_S0.Click += new EventHandler(this.ctm1_IfS_S0_Click);
            // 
            // ctm1_IfC
            // 
            this.ctm1_IfC.DropDownItems.AddRange(new ToolStripItem[] {
            this.ctm1_IfC_C1,
            this.ctm1_IfC_C3,
            this.ctm1_IfC_C4,
            this.ctm1_IfC_C5,
            this.ctm1_IfC_C6,
            this.ctm1_IfC_C7,
            this.ctm1_IfC_C8});
            this.ctm1_IfC.Name = "ctm1_IfC";
            this.ctm1_IfC.Size = new Size(152, 26);
            this.ctm1_IfC.Text = "C コンパス";
            this.ctm1_IfC.Click += new EventHandler(this.ctm1_IfC_Click);
            // 
            // ctm1_IfC_C1
            // 
            this.ctm1_IfC_C1.Name = "ctm1_IfC_C1";
            this.ctm1_IfC_C1.Size = new Size(99, 26);
            this.ctm1_IfC_C1.Text = "C1";
            this.ctm1_IfC_C1.Click += new EventHandler(this.ctm1_IfC_C1_Click);
            // 
            // ctm1_IfC_C3
            // 
            this.ctm1_IfC_C3.Name = "ctm1_IfC_C3";
            this.ctm1_IfC_C3.Size = new Size(99, 26);
            this.ctm1_IfC_C3.Text = "C3";
            this.ctm1_IfC_C3.Click += new EventHandler(this.ctm1_IfC_C3_Click);
            // 
            // ctm1_IfC_C4
            // 
            this.ctm1_IfC_C4.Name = "ctm1_IfC_C4";
            this.ctm1_IfC_C4.Size = new Size(99, 26);
            this.ctm1_IfC_C4.Text = "C4";
            this.ctm1_IfC_C4.Click += new EventHandler(this.ctm1_IfC_C4_Click);
            // 
            // ctm1_IfC_C5
            // 
            this.ctm1_IfC_C5.Name = "ctm1_IfC_C5";
            this.ctm1_IfC_C5.Size = new Size(99, 26);
            this.ctm1_IfC_C5.Text = "C5";
            this.ctm1_IfC_C5.Click += new EventHandler(this.ctm1_IfC_C5_Click);
            // 
            // ctm1_IfC_C6
            // 
            this.ctm1_IfC_C6.Name = "ctm1_IfC_C6";
            this.ctm1_IfC_C6.Size = new Size(99, 26);
            this.ctm1_IfC_C6.Text = "C6";
            this.ctm1_IfC_C6.Click += new EventHandler(this.ctm1_IfC_C6_Click);
            // 
            // ctm1_IfC_C7
            // 
            this.ctm1_IfC_C7.Name = "ctm1_IfC_C7";
            this.ctm1_IfC_C7.Size = new Size(99, 26);
            this.ctm1_IfC_C7.Text = "C7";
            this.ctm1_IfC_C7.Click += new EventHandler(this.ctm1_IfC_C7_Click);
            // 
            // ctm1_IfC_C8
            // 
            this.ctm1_IfC_C8.Name = "ctm1_IfC_C8";
            this.ctm1_IfC_C8.Size = new Size(99, 26);
            this.ctm1_IfC_C8.Text = "C8";
            this.ctm1_IfC_C8.Click += new EventHandler(this.ctm1_IfC_C8_Click);
            // 
            // ctm1_IfX
            // 
            this.ctm1_IfX.DropDownItems.AddRange(new ToolStripItem[] {
            this.ctm1_IfX_X1,
            this.ctm1_IfX_X2,
            this.ctm1_IfX_X3,
            this.ctm1_IfX_X4,
            this.ctm1_IfX_X5,
            this.ctm1_IfX_X6,
            this.ctm1_IfX_X7,
            this.ctm1_IfX_X8,
            this.ctm1_IfX_X9,
            this.ctm1_IfX_X0});
            this.ctm1_IfX.Name = "ctm1_IfX";
            this.ctm1_IfX.Size = new Size(152, 26);
            this.ctm1_IfX.Text = "X 変数";
            // 
            // ctm1_IfX_X1
            // 
            this.ctm1_IfX_X1.Name = "ctm1_IfX_X1";
            this.ctm1_IfX_X1.Size = new Size(98, 26);
            this.ctm1_IfX_X1.Text = "X1";
            this.ctm1_IfX_X1.Click += new EventHandler(this.ctm1_IfX_X1_Click);
            // 
            // ctm1_IfX_X2
            // 
            this.ctm1_IfX_X2.Name = "ctm1_IfX_X2";
            this.ctm1_IfX_X2.Size = new Size(98, 26);
            this.ctm1_IfX_X2.Text = "X2";
            this.ctm1_IfX_X2.Click += new EventHandler(this.ctm1_IfX_X2_Click);
            // 
            // ctm1_IfX_X3
            // 
            this.ctm1_IfX_X3.Name = "ctm1_IfX_X3";
            this.ctm1_IfX_X3.Size = new Size(98, 26);
            this.ctm1_IfX_X3.Text = "X3";
            this.ctm1_IfX_X3.Click += new EventHandler(this.ctm1_IfX_X3_Click);
            // 
            // ctm1_IfX_X4
            // 
            this.ctm1_IfX_X4.Name = "ctm1_IfX_X4";
            this.ctm1_IfX_X4.Size = new Size(98, 26);
            this.ctm1_IfX_X4.Text = "X4";
            this.ctm1_IfX_X4.Click += new EventHandler(this.ctm1_IfX_X4_Click);
            // 
            // ctm1_IfX_X5
            // 
            this.ctm1_IfX_X5.Name = "ctm1_IfX_X5";
            this.ctm1_IfX_X5.Size = new Size(98, 26);
            this.ctm1_IfX_X5.Text = "X5";
            this.ctm1_IfX_X5.Click += new EventHandler(this.ctm1_IfX_X5_Click);
            // 
            // ctm1_IfX_X6
            // 
            this.ctm1_IfX_X6.Name = "ctm1_IfX_X6";
            this.ctm1_IfX_X6.Size = new Size(98, 26);
            this.ctm1_IfX_X6.Text = "X6";
            this.ctm1_IfX_X6.Click += new EventHandler(this.ctm1_IfX_X6_Click);
            // 
            // ctm1_IfX_X7
            // 
            this.ctm1_IfX_X7.Name = "ctm1_IfX_X7";
            this.ctm1_IfX_X7.Size = new Size(98, 26);
            this.ctm1_IfX_X7.Text = "X7";
            this.ctm1_IfX_X7.Click += new EventHandler(this.ctm1_IfX_X7_Click);
            // 
            // ctm1_IfX_X8
            // 
            this.ctm1_IfX_X8.Name = "ctm1_IfX_X8";
            this.ctm1_IfX_X8.Size = new Size(98, 26);
            this.ctm1_IfX_X8.Text = "X8";
            this.ctm1_IfX_X8.Click += new EventHandler(this.ctm1_IfX_X8_Click);
            // 
            // ctm1_IfX_X9
            // 
            this.ctm1_IfX_X9.Name = "ctm1_IfX_X9";
            this.ctm1_IfX_X9.Size = new Size(98, 26);
            this.ctm1_IfX_X9.Text = "X9";
            this.ctm1_IfX_X9.Click += new EventHandler(this.ctm1_IfX_X9_Click);
            // 
            // ctm1_IfX_X0
            // 
            this.ctm1_IfX_X0.Name = "ctm1_IfX_X0";
            this.ctm1_IfX_X0.Size = new Size(98, 26);
            this.ctm1_IfX_X0.Text = "X0";
            this.ctm1_IfX_X0.Click += new EventHandler(this.ctm1_IfX_X0_Click);
            // 
            // ctm1_IfT
            // 
            this.ctm1_IfT.DropDownItems.AddRange(new ToolStripItem[] {
            this.ctm1_IfT_T1,
            this.ctm1_IfT_T2,
            this.ctm1_IfT_T3});
            this.ctm1_IfT.Name = "ctm1_IfT";
            this.ctm1_IfT.Size = new Size(152, 26);
            this.ctm1_IfT.Text = "T タイマ-";
            // 
            // ctm1_IfT_T1
            // 
            this.ctm1_IfT_T1.Name = "ctm1_IfT_T1";
            this.ctm1_IfT_T1.Size = new Size(97, 26);
            this.ctm1_IfT_T1.Text = "T1";
            this.ctm1_IfT_T1.Click += new EventHandler(this.ctm1_IfT_T1_Click);
            // 
            // ctm1_IfT_T2
            // 
            this.ctm1_IfT_T2.Name = "ctm1_IfT_T2";
            this.ctm1_IfT_T2.Size = new Size(97, 26);
            this.ctm1_IfT_T2.Text = "T2";
            this.ctm1_IfT_T2.Click += new EventHandler(this.ctm1_IfT_T2_Click);
            // 
            // ctm1_IfT_T3
            // 
            this.ctm1_IfT_T3.Name = "ctm1_IfT_T3";
            this.ctm1_IfT_T3.Size = new Size(97, 26);
            this.ctm1_IfT_T3.Text = "T3";
            this.ctm1_IfT_T3.Click += new EventHandler(this.ctm1_IfT_T3_Click);
            // 
            // ctm1_IfI
            // 
            this.ctm1_IfI.DropDownItems.AddRange(new ToolStripItem[] {
            this.ctm1_IfI_I1,
            this.ctm1_IfI_I2,
            this.ctm1_IfI_I3,
            this.ctm1_IfI_I4,
            this.ctm1_IfI_I5,
            this.ctm1_IfI_I6,
            this.ctm1_IfI_I7,
            this.ctm1_IfI_I8,
            this.ctm1_IfI_I9,
            this.ctm1_IfI_I0});
            this.ctm1_IfI.Name = "ctm1_IfI";
            this.ctm1_IfI.Size = new Size(152, 26);
            this.ctm1_IfI.Text = "I 外部入力";
            // 
            // ctm1_IfI_I1
            // 
            this.ctm1_IfI_I1.Name = "ctm1_IfI_I1";
            this.ctm1_IfI_I1.Size = new Size(93, 26);
            this.ctm1_IfI_I1.Text = "I1";
            this.ctm1_IfI_I1.Click += new EventHandler(this.ctm1_IfI_I1_Click);
            // 
            // ctm1_IfI_I2
            // 
            this.ctm1_IfI_I2.Name = "ctm1_IfI_I2";
            this.ctm1_IfI_I2.Size = new Size(93, 26);
            this.ctm1_IfI_I2.Text = "I2";
            this.ctm1_IfI_I2.Click += new EventHandler(this.ctm1_IfI_I2_Click);
            // 
            // ctm1_IfI_I3
            // 
            this.ctm1_IfI_I3.Name = "ctm1_IfI_I3";
            this.ctm1_IfI_I3.Size = new Size(93, 26);
            this.ctm1_IfI_I3.Text = "I3";
            this.ctm1_IfI_I3.Click += new EventHandler(this.ctm1_IfI_I3_Click);
            // 
            // ctm1_IfI_I4
            // 
            this.ctm1_IfI_I4.Name = "ctm1_IfI_I4";
            this.ctm1_IfI_I4.Size = new Size(93, 26);
            this.ctm1_IfI_I4.Text = "I4";
            this.ctm1_IfI_I4.Click += new EventHandler(this.ctm1_IfI_I4_Click);
            // 
            // ctm1_IfI_I5
            // 
            this.ctm1_IfI_I5.Name = "ctm1_IfI_I5";
            this.ctm1_IfI_I5.Size = new Size(93, 26);
            this.ctm1_IfI_I5.Text = "I5";
            this.ctm1_IfI_I5.Click += new EventHandler(this.ctm1_IfI_I5_Click);
            // 
            // ctm1_IfI_I6
            // 
            this.ctm1_IfI_I6.Name = "ctm1_IfI_I6";
            this.ctm1_IfI_I6.Size = new Size(93, 26);
            this.ctm1_IfI_I6.Text = "I6";
            this.ctm1_IfI_I6.Click += new EventHandler(this.ctm1_IfI_I6_Click);
            // 
            // ctm1_IfI_I7
            // 
            this.ctm1_IfI_I7.Name = "ctm1_IfI_I7";
            this.ctm1_IfI_I7.Size = new Size(93, 26);
            this.ctm1_IfI_I7.Text = "I7";
            this.ctm1_IfI_I7.Click += new EventHandler(this.ctm1_IfI_I7_Click);
            // 
            // ctm1_IfI_I8
            // 
            this.ctm1_IfI_I8.Name = "ctm1_IfI_I8";
            this.ctm1_IfI_I8.Size = new Size(93, 26);
            this.ctm1_IfI_I8.Text = "I8";
            this.ctm1_IfI_I8.Click += new EventHandler(this.ctm1_IfI_I8_Click);
            // 
            // ctm1_IfI_I9
            // 
            this.ctm1_IfI_I9.Name = "ctm1_IfI_I9";
            this.ctm1_IfI_I9.Size = new Size(93, 26);
            this.ctm1_IfI_I9.Text = "I9";
            this.ctm1_IfI_I9.Click += new EventHandler(this.ctm1_IfI_I9_Click);
            // 
            // ctm1_IfI_I0
            // 
            this.ctm1_IfI_I0.Name = "ctm1_IfI_I0";
            this.ctm1_IfI_I0.Size = new Size(93, 26);
            this.ctm1_IfI_I0.Text = "I0";
            this.ctm1_IfI_I0.Click += new EventHandler(this.ctm1_IfI_I0_Click);
            // 
            // ctMenuLH
            // 
            this.ctMenuLH.DropDownItems.AddRange(new ToolStripItem[] {
            this.ctm1_LHS,
            this.ctm1_LHC,
            this.ctm1_LHX,
            this.ctm1_LHT,
            this.ctm1_LHI});
            this.ctMenuLH.Name = "ctMenuLH";
            this.ctMenuLH.Size = new Size(95, 26);
            this.ctMenuLH.Text = "$";
            // 
            // ctm1_LHS
            // 
            this.ctm1_LHS.DropDownItems.AddRange(new ToolStripItem[] {
            this.ctm1_LHS_S1,
            this.ctm1_LHS_S2,
            this.ctm1_LHS_S3,
            this.ctm1_LHS_S4,
            this.ctm1_LHS_S5,
            this.ctm1_LHS_S6,
            this.ctm1_LHS_S7,
            this.ctm1_LHS_S8});
            this.ctm1_LHS.Name = "ctm1_LHS";
            this.ctm1_LHS.Size = new Size(90, 26);
            this.ctm1_LHS.Text = "S";
            // 
            // ctm1_LHS_S1
            // 
            this.ctm1_LHS_S1.Name = "ctm1_LHS_S1";
            this.ctm1_LHS_S1.Size = new Size(98, 26);
            this.ctm1_LHS_S1.Text = "S1";
            this.ctm1_LHS_S1.Click += new EventHandler(this.ctm1_LHS_S1_Click);
            // 
            // ctm1_LHS_S2
            // 
            this.ctm1_LHS_S2.Name = "ctm1_LHS_S2";
            this.ctm1_LHS_S2.Size = new Size(98, 26);
            this.ctm1_LHS_S2.Text = "S2";
            this.ctm1_LHS_S2.Click += new EventHandler(this.ctm1_LHS_S2_Click);
            // 
            // ctm1_LHS_S3
            // 
            this.ctm1_LHS_S3.Name = "ctm1_LHS_S3";
            this.ctm1_LHS_S3.Size = new Size(98, 26);
            this.ctm1_LHS_S3.Text = "S3";
            this.ctm1_LHS_S3.Click += new EventHandler(this.ctm1_LHS_S3_Click);
            // 
            // ctm1_LHS_S4
            // 
            this.ctm1_LHS_S4.Name = "ctm1_LHS_S4";
            this.ctm1_LHS_S4.Size = new Size(98, 26);
            this.ctm1_LHS_S4.Text = "S4";
            this.ctm1_LHS_S4.Click += new EventHandler(this.ctm1_LHS_S4_Click);
            // 
            // ctm1_LHS_S5
            // 
            this.ctm1_LHS_S5.Name = "ctm1_LHS_S5";
            this.ctm1_LHS_S5.Size = new Size(98, 26);
            this.ctm1_LHS_S5.Text = "S5";
            this.ctm1_LHS_S5.Click += new EventHandler(this.ctm1_LHS_S5_Click);
            // 
            // ctm1_LHS_S6
            // 
            this.ctm1_LHS_S6.Name = "ctm1_LHS_S6";
            this.ctm1_LHS_S6.Size = new Size(98, 26);
            this.ctm1_LHS_S6.Text = "S6";
            this.ctm1_LHS_S6.Click += new EventHandler(this.ctm1_LHS_S6_Click);
            // 
            // ctm1_LHS_S7
            // 
            this.ctm1_LHS_S7.Name = "ctm1_LHS_S7";
            this.ctm1_LHS_S7.Size = new Size(98, 26);
            this.ctm1_LHS_S7.Text = "S7";
            this.ctm1_LHS_S7.Click += new EventHandler(this.ctm1_LHS_S7_Click);
            // 
            // ctm1_LHS_S8
            // 
            this.ctm1_LHS_S8.Name = "ctm1_LHS_S8";
            this.ctm1_LHS_S8.Size = new Size(98, 26);
            this.ctm1_LHS_S8.Text = "S8";
            this.ctm1_LHS_S8.Click += new EventHandler(this.ctm1_LHS_S8_Click);
            // 
            // ctm1_LHC
            // 
            this.ctm1_LHC.DropDownItems.AddRange(new ToolStripItem[] {
            this.ctm1_LHC_C1,
            this.ctm1_LHC_C3,
            this.ctm1_LHC_C4,
            this.ctm1_LHC_C5,
            this.ctm1_LHC_C6,
            this.ctm1_LHC_C7,
            this.ctm1_LHC_C8});
            this.ctm1_LHC.Name = "ctm1_LHC";
            this.ctm1_LHC.Size = new Size(90, 26);
            this.ctm1_LHC.Text = "C";
            this.ctm1_LHC.Click += new EventHandler(this.ctm1_LHC_Click);
            // 
            // ctm1_LHC_C1
            // 
            this.ctm1_LHC_C1.Name = "ctm1_LHC_C1";
            this.ctm1_LHC_C1.Size = new Size(99, 26);
            this.ctm1_LHC_C1.Text = "C1";
            this.ctm1_LHC_C1.Click += new EventHandler(this.ctm1_LHC_C1_Click);
            // 
            // ctm1_LHC_C3
            // 
            this.ctm1_LHC_C3.Name = "ctm1_LHC_C3";
            this.ctm1_LHC_C3.Size = new Size(99, 26);
            this.ctm1_LHC_C3.Text = "C3";
            this.ctm1_LHC_C3.Click += new EventHandler(this.ctm1_LHC_C3_Click);
            // 
            // ctm1_LHC_C4
            // 
            this.ctm1_LHC_C4.Name = "ctm1_LHC_C4";
            this.ctm1_LHC_C4.Size = new Size(99, 26);
            this.ctm1_LHC_C4.Text = "C4";
            this.ctm1_LHC_C4.Click += new EventHandler(this.ctm1_LHC_C4_Click);
            // 
            // ctm1_LHC_C5
            // 
            this.ctm1_LHC_C5.Name = "ctm1_LHC_C5";
            this.ctm1_LHC_C5.Size = new Size(99, 26);
            this.ctm1_LHC_C5.Text = "C5";
            this.ctm1_LHC_C5.Click += new EventHandler(this.ctm1_LHC_C5_Click);
            // 
            // ctm1_LHC_C6
            // 
            this.ctm1_LHC_C6.Name = "ctm1_LHC_C6";
            this.ctm1_LHC_C6.Size = new Size(99, 26);
            this.ctm1_LHC_C6.Text = "C6";
            this.ctm1_LHC_C6.Click += new EventHandler(this.ctm1_LHC_C6_Click);
            // 
            // ctm1_LHC_C7
            // 
            this.ctm1_LHC_C7.Name = "ctm1_LHC_C7";
            this.ctm1_LHC_C7.Size = new Size(99, 26);
            this.ctm1_LHC_C7.Text = "C7";
            this.ctm1_LHC_C7.Click += new EventHandler(this.ctm1_LHC_C7_Click);
            // 
            // ctm1_LHC_C8
            // 
            this.ctm1_LHC_C8.Name = "ctm1_LHC_C8";
            this.ctm1_LHC_C8.Size = new Size(99, 26);
            this.ctm1_LHC_C8.Text = "C8";
            this.ctm1_LHC_C8.Click += new EventHandler(this.ctm1_LHC_C8_Click);
            // 
            // ctm1_LHX
            // 
            this.ctm1_LHX.DropDownItems.AddRange(new ToolStripItem[] {
            this.ctm1_LHX_X1,
            this.ctm1_LHX_X2,
            this.ctm1_LHX_X3,
            this.ctm1_LHX_X4,
            this.ctm1_LHX_X5,
            this.ctm1_LHX_X6,
            this.ctm1_LHX_X7,
            this.ctm1_LHX_X8,
            this.ctm1_LHX_X9,
            this.ctm1_LHX_X0});
            this.ctm1_LHX.Name = "ctm1_LHX";
            this.ctm1_LHX.Size = new Size(90, 26);
            this.ctm1_LHX.Text = "X";
            // 
            // ctm1_LHX_X1
            // 
            this.ctm1_LHX_X1.Name = "ctm1_LHX_X1";
            this.ctm1_LHX_X1.Size = new Size(98, 26);
            this.ctm1_LHX_X1.Text = "X1";
            this.ctm1_LHX_X1.Click += new EventHandler(this.ctm1_LHX_X1_Click);
            // 
            // ctm1_LHX_X2
            // 
            this.ctm1_LHX_X2.Name = "ctm1_LHX_X2";
            this.ctm1_LHX_X2.Size = new Size(98, 26);
            this.ctm1_LHX_X2.Text = "X2";
            this.ctm1_LHX_X2.Click += new EventHandler(this.ctm1_LHX_X2_Click);
            // 
            // ctm1_LHX_X3
            // 
            this.ctm1_LHX_X3.Name = "ctm1_LHX_X3";
            this.ctm1_LHX_X3.Size = new Size(98, 26);
            this.ctm1_LHX_X3.Text = "X3";
            this.ctm1_LHX_X3.Click += new EventHandler(this.ctm1_LHX_X3_Click);
            // 
            // ctm1_LHX_X4
            // 
            this.ctm1_LHX_X4.Name = "ctm1_LHX_X4";
            this.ctm1_LHX_X4.Size = new Size(98, 26);
            this.ctm1_LHX_X4.Text = "X4";
            this.ctm1_LHX_X4.Click += new EventHandler(this.ctm1_LHX_X4_Click);
            // 
            // ctm1_LHX_X5
            // 
            this.ctm1_LHX_X5.Name = "ctm1_LHX_X5";
            this.ctm1_LHX_X5.Size = new Size(98, 26);
            this.ctm1_LHX_X5.Text = "X5";
            this.ctm1_LHX_X5.Click += new EventHandler(this.ctm1_LHX_X5_Click);
            // 
            // ctm1_LHX_X6
            // 
            this.ctm1_LHX_X6.Name = "ctm1_LHX_X6";
            this.ctm1_LHX_X6.Size = new Size(98, 26);
            this.ctm1_LHX_X6.Text = "X6";
            this.ctm1_LHX_X6.Click += new EventHandler(this.ctm1_LHX_X6_Click);
            // 
            // ctm1_LHX_X7
            // 
            this.ctm1_LHX_X7.Name = "ctm1_LHX_X7";
            this.ctm1_LHX_X7.Size = new Size(98, 26);
            this.ctm1_LHX_X7.Text = "X7";
            this.ctm1_LHX_X7.Click += new EventHandler(this.ctm1_LHX_X7_Click);
            // 
            // ctm1_LHX_X8
            // 
            this.ctm1_LHX_X8.Name = "ctm1_LHX_X8";
            this.ctm1_LHX_X8.Size = new Size(98, 26);
            this.ctm1_LHX_X8.Text = "X8";
            this.ctm1_LHX_X8.Click += new EventHandler(this.ctm1_LHX_X8_Click);
            // 
            // ctm1_LHX_X9
            // 
            this.ctm1_LHX_X9.Name = "ctm1_LHX_X9";
            this.ctm1_LHX_X9.Size = new Size(98, 26);
            this.ctm1_LHX_X9.Text = "X9";
            this.ctm1_LHX_X9.Click += new EventHandler(this.ctm1_LHX_X9_Click);
            // 
            // ctm1_LHX_X0
            // 
            this.ctm1_LHX_X0.Name = "ctm1_LHX_X0";
            this.ctm1_LHX_X0.Size = new Size(98, 26);
            this.ctm1_LHX_X0.Text = "X0";
            this.ctm1_LHX_X0.Click += new EventHandler(this.ctm1_LHX_X0_Click);
            // 
            // ctm1_LHT
            // 
            this.ctm1_LHT.DropDownItems.AddRange(new ToolStripItem[] {
            this.ctm1_LHT_T1,
            this.ctm1_LHT_T2,
            this.ctm1_LHT_T3});
            this.ctm1_LHT.Name = "ctm1_LHT";
            this.ctm1_LHT.Size = new Size(90, 26);
            this.ctm1_LHT.Text = "T";
            // 
            // ctm1_LHT_T1
            // 
            this.ctm1_LHT_T1.Name = "ctm1_LHT_T1";
            this.ctm1_LHT_T1.Size = new Size(97, 26);
            this.ctm1_LHT_T1.Text = "T1";
            this.ctm1_LHT_T1.Click += new EventHandler(this.ctm1_LHT_T1_Click);
            // 
            // ctm1_LHT_T2
            // 
            this.ctm1_LHT_T2.Name = "ctm1_LHT_T2";
            this.ctm1_LHT_T2.Size = new Size(97, 26);
            this.ctm1_LHT_T2.Text = "T2";
            this.ctm1_LHT_T2.Click += new EventHandler(this.ctm1_LHT_T2_Click);
            // 
            // ctm1_LHT_T3
            // 
            this.ctm1_LHT_T3.Name = "ctm1_LHT_T3";
            this.ctm1_LHT_T3.Size = new Size(97, 26);
            this.ctm1_LHT_T3.Text = "T3";
            this.ctm1_LHT_T3.Click += new EventHandler(this.ctm1_LHT_T3_Click);
            // 
            // ctm1_LHI
            // 
            this.ctm1_LHI.DropDownItems.AddRange(new ToolStripItem[] {
            this.ctm1_LHI_I1,
            this.ctm1_LHI_I2,
            this.ctm1_LHI_I3,
            this.ctm1_LHI_I4,
            this.ctm1_LHI_I5,
            this.ctm1_LHI_I6,
            this.ctm1_LHI_I7,
            this.ctm1_LHI_I8,
            this.ctm1_LHI_I9,
            this.ctm1_LHI_I0});
            this.ctm1_LHI.Name = "ctm1_LHI";
            this.ctm1_LHI.Size = new Size(90, 26);
            this.ctm1_LHI.Text = "I";
            // 
            // ctm1_LHI_I1
            // 
            this.ctm1_LHI_I1.Name = "ctm1_LHI_I1";
            this.ctm1_LHI_I1.Size = new Size(93, 26);
            this.ctm1_LHI_I1.Text = "I1";
            this.ctm1_LHI_I1.Click += new EventHandler(this.ctm1_LHI_I1_Click);
            // 
            // ctm1_LHI_I2
            // 
            this.ctm1_LHI_I2.Name = "ctm1_LHI_I2";
            this.ctm1_LHI_I2.Size = new Size(93, 26);
            this.ctm1_LHI_I2.Text = "I2";
            this.ctm1_LHI_I2.Click += new EventHandler(this.ctm1_LHI_I2_Click);
            // 
            // ctm1_LHI_I3
            // 
            this.ctm1_LHI_I3.Name = "ctm1_LHI_I3";
            this.ctm1_LHI_I3.Size = new Size(93, 26);
            this.ctm1_LHI_I3.Text = "I3";
            this.ctm1_LHI_I3.Click += new EventHandler(this.ctm1_LHI_I3_Click);
            // 
            // ctm1_LHI_I4
            // 
            this.ctm1_LHI_I4.Name = "ctm1_LHI_I4";
            this.ctm1_LHI_I4.Size = new Size(93, 26);
            this.ctm1_LHI_I4.Text = "I4";
            this.ctm1_LHI_I4.Click += new EventHandler(this.ctm1_LHI_I4_Click);
            // 
            // ctm1_LHI_I5
            // 
            this.ctm1_LHI_I5.Name = "ctm1_LHI_I5";
            this.ctm1_LHI_I5.Size = new Size(93, 26);
            this.ctm1_LHI_I5.Text = "I5";
            this.ctm1_LHI_I5.Click += new EventHandler(this.ctm1_LHI_I5_Click);
            // 
            // ctm1_LHI_I6
            // 
            this.ctm1_LHI_I6.Name = "ctm1_LHI_I6";
            this.ctm1_LHI_I6.Size = new Size(93, 26);
            this.ctm1_LHI_I6.Text = "I6";
            this.ctm1_LHI_I6.Click += new EventHandler(this.ctm1_LHI_I6_Click);
            // 
            // ctm1_LHI_I7
            // 
            this.ctm1_LHI_I7.Name = "ctm1_LHI_I7";
            this.ctm1_LHI_I7.Size = new Size(93, 26);
            this.ctm1_LHI_I7.Text = "I7";
            this.ctm1_LHI_I7.Click += new EventHandler(this.ctm1_LHI_I7_Click);
            // 
            // ctm1_LHI_I8
            // 
            this.ctm1_LHI_I8.Name = "ctm1_LHI_I8";
            this.ctm1_LHI_I8.Size = new Size(93, 26);
            this.ctm1_LHI_I8.Text = "I8";
            this.ctm1_LHI_I8.Click += new EventHandler(this.ctm1_LHI_I8_Click);
            // 
            // ctm1_LHI_I9
            // 
            this.ctm1_LHI_I9.Name = "ctm1_LHI_I9";
            this.ctm1_LHI_I9.Size = new Size(93, 26);
            this.ctm1_LHI_I9.Text = "I9";
            this.ctm1_LHI_I9.Click += new EventHandler(this.ctm1_LHI_I9_Click);
            // 
            // ctm1_LHI_I0
            // 
            this.ctm1_LHI_I0.Name = "ctm1_LHI_I0";
            this.ctm1_LHI_I0.Size = new Size(93, 26);
            this.ctm1_LHI_I0.Text = "I0";
            this.ctm1_LHI_I0.Click += new EventHandler(this.ctm1_LHI_I0_Click);
            // 
            // ctMenuSet
            // 
            this.ctMenuSet.DropDownItems.AddRange(new ToolStripItem[] {
            this.ctm1_SetX,
            this.ctm1_SetT});
            this.ctMenuSet.Name = "ctMenuSet";
            this.ctMenuSet.Size = new Size(95, 26);
            this.ctMenuSet.Text = "#";
            // 
            // ctm1_SetX
            // 
            this.ctm1_SetX.DropDownItems.AddRange(new ToolStripItem[] {
            this.ctm1_SetX_X1,
            this.ctm1_SetX_X2,
            this.ctm1_SetX_X3,
            this.ctm1_SetX_X4,
            this.ctm1_SetX_X5,
            this.ctm1_SetX_X6,
            this.ctm1_SetX_X7,
            this.ctm1_SetX_X8,
            this.ctm1_SetX_X9,
            this.ctm1_SetX_X0});
            this.ctm1_SetX.Name = "ctm1_SetX";
            this.ctm1_SetX.Size = new Size(89, 26);
            this.ctm1_SetX.Text = "X";
            // 
            // ctm1_SetX_X1
            // 
            this.ctm1_SetX_X1.Name = "ctm1_SetX_X1";
            this.ctm1_SetX_X1.Size = new Size(98, 26);
            this.ctm1_SetX_X1.Text = "X1";
            this.ctm1_SetX_X1.Click += new EventHandler(this.ctm1_SetX_X1_Click);
            // 
            // ctm1_SetX_X2
            // 
            this.ctm1_SetX_X2.Name = "ctm1_SetX_X2";
            this.ctm1_SetX_X2.Size = new Size(98, 26);
            this.ctm1_SetX_X2.Text = "X2";
            this.ctm1_SetX_X2.Click += new EventHandler(this.ctm1_SetX_X2_Click);
            // 
            // ctm1_SetX_X3
            // 
            this.ctm1_SetX_X3.Name = "ctm1_SetX_X3";
            this.ctm1_SetX_X3.Size = new Size(98, 26);
            this.ctm1_SetX_X3.Text = "X3";
            this.ctm1_SetX_X3.Click += new EventHandler(this.ctm1_SetX_X3_Click);
            // 
            // ctm1_SetX_X4
            // 
            this.ctm1_SetX_X4.Name = "ctm1_SetX_X4";
            this.ctm1_SetX_X4.Size = new Size(98, 26);
            this.ctm1_SetX_X4.Text = "X4";
            this.ctm1_SetX_X4.Click += new EventHandler(this.ctm1_SetX_X4_Click);
            // 
            // ctm1_SetX_X5
            // 
            this.ctm1_SetX_X5.Name = "ctm1_SetX_X5";
            this.ctm1_SetX_X5.Size = new Size(98, 26);
            this.ctm1_SetX_X5.Text = "X5";
            this.ctm1_SetX_X5.Click += new EventHandler(this.ctm1_SetX_X5_Click);
            // 
            // ctm1_SetX_X6
            // 
            this.ctm1_SetX_X6.Name = "ctm1_SetX_X6";
            this.ctm1_SetX_X6.Size = new Size(98, 26);
            this.ctm1_SetX_X6.Text = "X6";
            this.ctm1_SetX_X6.Click += new EventHandler(this.ctm1_SetX_X6_Click);
            // 
            // ctm1_SetX_X7
            // 
            this.ctm1_SetX_X7.Name = "ctm1_SetX_X7";
            this.ctm1_SetX_X7.Size = new Size(98, 26);
            this.ctm1_SetX_X7.Text = "X7";
            this.ctm1_SetX_X7.Click += new EventHandler(this.ctm1_SetX_X7_Click);
            // 
            // ctm1_SetX_X8
            // 
            this.ctm1_SetX_X8.Name = "ctm1_SetX_X8";
            this.ctm1_SetX_X8.Size = new Size(98, 26);
            this.ctm1_SetX_X8.Text = "X8";
            this.ctm1_SetX_X8.Click += new EventHandler(this.ctm1_SetX_X8_Click);
            // 
            // ctm1_SetX_X9
            // 
            this.ctm1_SetX_X9.Name = "ctm1_SetX_X9";
            this.ctm1_SetX_X9.Size = new Size(98, 26);
            this.ctm1_SetX_X9.Text = "X9";
            this.ctm1_SetX_X9.Click += new EventHandler(this.ctm1_SetX_X9_Click);
            // 
            // ctm1_SetX_X0
            // 
            this.ctm1_SetX_X0.Name = "ctm1_SetX_X0";
            this.ctm1_SetX_X0.Size = new Size(98, 26);
            this.ctm1_SetX_X0.Text = "X0";
            this.ctm1_SetX_X0.Click += new EventHandler(this.ctm1_SetX_X0_Click);
            // 
            // ctm1_SetT
            // 
            this.ctm1_SetT.DropDownItems.AddRange(new ToolStripItem[] {
            this.ctm1_SetT_T1,
            this.ctm1_SetT_T2,
            this.ctm1_SetT_T3});
            this.ctm1_SetT.Name = "ctm1_SetT";
            this.ctm1_SetT.Size = new Size(89, 26);
            this.ctm1_SetT.Text = "T";
            // 
            // ctm1_SetT_T1
            // 
            this.ctm1_SetT_T1.Name = "ctm1_SetT_T1";
            this.ctm1_SetT_T1.Size = new Size(97, 26);
            this.ctm1_SetT_T1.Text = "T1";
            this.ctm1_SetT_T1.Click += new EventHandler(this.ctm1_SetT_T1_Click);
            // 
            // ctm1_SetT_T2
            // 
            this.ctm1_SetT_T2.Name = "ctm1_SetT_T2";
            this.ctm1_SetT_T2.Size = new Size(97, 26);
            this.ctm1_SetT_T2.Text = "T2";
            this.ctm1_SetT_T2.Click += new EventHandler(this.ctm1_SetT_T2_Click);
            // 
            // ctm1_SetT_T3
            // 
            this.ctm1_SetT_T3.Name = "ctm1_SetT_T3";
            this.ctm1_SetT_T3.Size = new Size(97, 26);
            this.ctm1_SetT_T3.Text = "T3";
            this.ctm1_SetT_T3.Click += new EventHandler(this.ctm1_SetT_T3_Click);
            // 
            // ctMenuB
            // 
            this.ctMenuB.Name = "ctMenuB";
            this.ctMenuB.Size = new Size(95, 26);
            this.ctMenuB.Text = "B";
            this.ctMenuB.Click += new EventHandler(this.ctMenuB_Click_1);
            // 
            // ctMenuJ
            // 
            this.ctMenuJ.DropDownItems.AddRange(new ToolStripItem[] {
            this.ctm1_JB,
            this.ctm1_JLQ,
            this.ctm1_JLS,
            this.ctm1_JLB,
            this.ctm1_JLE});
            this.ctMenuJ.Name = "ctMenuJ";
            this.ctMenuJ.Size = new Size(95, 26);
            this.ctMenuJ.Text = "J";
            // 
            // ctm1_JB
            // 
            this.ctm1_JB.Name = "ctm1_JB";
            this.ctm1_JB.Size = new Size(200, 26);
            this.ctm1_JB.Text = "JB - ブロックへ";
            this.ctm1_JB.Click += new EventHandler(this.ctm1_JB_Click);
            // 
            // ctm1_JLQ
            // 
            this.ctm1_JLQ.Name = "ctm1_JLQ";
            this.ctm1_JLQ.Size = new Size(200, 26);
            this.ctm1_JLQ.Text = "JLQ -?ループ開始";
            this.ctm1_JLQ.Click += new EventHandler(this.ctm1_JLQ_Click);
            // 
            // ctm1_JLS
            // 
            this.ctm1_JLS.Name = "ctm1_JLS";
            this.ctm1_JLS.Size = new Size(200, 26);
            this.ctm1_JLS.Text = "JLS - ループ開始";
            this.ctm1_JLS.Click += new EventHandler(this.ctm1_JLS_Click);
            // 
            // ctm1_JLB
            // 
            this.ctm1_JLB.Name = "ctm1_JLB";
            this.ctm1_JLB.Size = new Size(200, 26);
            this.ctm1_JLB.Text = "JLB - ？ループ脱出";
            this.ctm1_JLB.Click += new EventHandler(this.ctm1_JLB_Click);
            // 
            // ctm1_JLE
            // 
            this.ctm1_JLE.Name = "ctm1_JLE";
            this.ctm1_JLE.Size = new Size(200, 26);
            this.ctm1_JLE.Text = "JLE - ループの最後";
            this.ctm1_JLE.Click += new EventHandler(this.ctm1_JLE_Click);
            // 
            // メニュ1ToolStripMenuItem
            // 
            this.メニュ1ToolStripMenuItem.Name = "メニュ1ToolStripMenuItem";
            this.メニュ1ToolStripMenuItem.Size = new Size(32, 19);
            // 
            // ctm2
            // 
            this.ctm2.Font = new Font("Yu Gothic UI", 12F);
            this.ctm2.Items.AddRange(new ToolStripItem[] {
            this.ctm2Ins,
            this.ctm2Del,
            this.toolStripMenuItem11,
            this.ctm2Cut,
            this.ctm2Copy,
            this.ctm2Paste});
            this.ctm2.Name = "contextMenuStrip1";
            this.ctm2.Size = new Size(156, 140);
            // 
            // ctm2Ins
            // 
            this.ctm2Ins.Name = "ctm2Ins";
            this.ctm2Ins.Size = new Size(155, 26);
            this.ctm2Ins.Text = "挿入(&I)";
            this.ctm2Ins.Click += new EventHandler(this.ctm2Ins_Click);
            // 
            // ctm2Del
            // 
            this.ctm2Del.Name = "ctm2Del";
            this.ctm2Del.Size = new Size(155, 26);
            this.ctm2Del.Text = "削除(&D)";
            this.ctm2Del.Click += new EventHandler(this.ctm2Del_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new Size(152, 6);
            // 
            // ctm2Cut
            // 
            this.ctm2Cut.Name = "ctm2Cut";
            this.ctm2Cut.Size = new Size(155, 26);
            this.ctm2Cut.Text = "切り取り(&T)";
            this.ctm2Cut.Click += new EventHandler(this.ctm2Cut_Click);
            // 
            // ctm2Copy
            // 
            this.ctm2Copy.Name = "ctm2Copy";
            this.ctm2Copy.Size = new Size(155, 26);
            this.ctm2Copy.Text = "コピー(&C)";
            this.ctm2Copy.Click += new EventHandler(this.ctm2Copy_Click);
            // 
            // ctm2Paste
            // 
            this.ctm2Paste.Name = "ctm2Paste";
            this.ctm2Paste.Size = new Size(155, 26);
            this.ctm2Paste.Text = "貼り付け(&P)";
            this.ctm2Paste.Click += new EventHandler(this.ctm2Paste_Click);
            // 
            // ctm4
            // 
            this.ctm4.Font = new Font("Yu Gothic UI", 12F);
            this.ctm4.Items.AddRange(new ToolStripItem[] {
            this.ctm4Read,
            this.ctm4Write});
            this.ctm4.Name = "contextMenuStrip1";
            this.ctm4.Size = new Size(169, 56);
            // 
            // ctm4Read
            // 
            this.ctm4Read.Name = "ctm4Read";
            this.ctm4Read.Size = new Size(168, 26);
            this.ctm4Read.Text = "ファイル読込";
            this.ctm4Read.Click += new EventHandler(this.ctm4Read_Click);
            // 
            // ctm4Write
            // 
            this.ctm4Write.Name = "ctm4Write";
            this.ctm4Write.Size = new Size(168, 26);
            this.ctm4Write.Text = "ファイル書出し";
            this.ctm4Write.Click += new EventHandler(this.ctm4Write_Click);
            // 
            // ctm5
            // 
            this.ctm5.Font = new Font("Yu Gothic UI", 12F);
            this.ctm5.Items.AddRange(new ToolStripItem[] {
            this.ctm5E,
            this.ctm5L,
            this.ctm5H,
            this.ctm5N});
            this.ctm5.Name = "contextMenuStrip1";
            this.ctm5.Size = new Size(92, 108);
            // 
            // ctm5E
            // 
            this.ctm5E.Name = "ctm5E";
            this.ctm5E.Size = new Size(91, 26);
            this.ctm5E.Text = "=";
            this.ctm5E.Click += new EventHandler(this.ctm5E_Click);
            // 
            // ctm5L
            // 
            this.ctm5L.Name = "ctm5L";
            this.ctm5L.Size = new Size(91, 26);
            this.ctm5L.Text = "<";
            this.ctm5L.Click += new EventHandler(this.ctm5L_Click);
            // 
            // ctm5H
            // 
            this.ctm5H.Name = "ctm5H";
            this.ctm5H.Size = new Size(91, 26);
            this.ctm5H.Text = ">";
            this.ctm5H.Click += new EventHandler(this.ctm5H_Click);
            // 
            // ctm5N
            // 
            this.ctm5N.Name = "ctm5N";
            this.ctm5N.Size = new Size(91, 26);
            this.ctm5N.Text = "!";
            this.ctm5N.Click += new EventHandler(this.ctm5N_Click);
            // 
            // ctm6
            // 
            this.ctm6.Font = new Font("Yu Gothic UI", 12F);
            this.ctm6.Items.AddRange(new ToolStripItem[] {
            this.ctm6A,
            this.ctm6S,
            this.ctm6M,
            this.ctm6D,
            this.ctm6E});
            this.ctm6.Name = "contextMenuStrip1";
            this.ctm6.Size = new Size(92, 134);
            // 
            // ctm6A
            // 
            this.ctm6A.Name = "ctm6A";
            this.ctm6A.Size = new Size(91, 26);
            this.ctm6A.Text = "+";
            this.ctm6A.Click += new EventHandler(this.ctm6A_Click);
            // 
            // ctm6S
            // 
            this.ctm6S.Name = "ctm6S";
            this.ctm6S.Size = new Size(91, 26);
            this.ctm6S.Text = "-";
            this.ctm6S.Click += new EventHandler(this.ctm6S_Click);
            // 
            // ctm6M
            // 
            this.ctm6M.Name = "ctm6M";
            this.ctm6M.Size = new Size(91, 26);
            this.ctm6M.Text = "*";
            this.ctm6M.Click += new EventHandler(this.ctm6M_Click);
            // 
            // ctm6D
            // 
            this.ctm6D.Name = "ctm6D";
            this.ctm6D.Size = new Size(91, 26);
            this.ctm6D.Text = "/";
            this.ctm6D.Click += new EventHandler(this.ctm6D_Click);
            // 
            // ctm6E
            // 
            this.ctm6E.Name = "ctm6E";
            this.ctm6E.Size = new Size(91, 26);
            this.ctm6E.Text = "=";
            this.ctm6E.Click += new EventHandler(this.ctm6E_Click_1);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new Size(180, 22);
            this.toolStripMenuItem6.Text = "<";
            // 
            // SerialPort
            // 
            this.SerialPort.PortName = "COM6";
            // 
            // OpenFileDialog_R
            // 
            this.OpenFileDialog_R.FileName = "*.txt";
            this.OpenFileDialog_R.Title = "ファイル読込";
            // 
            // OpenFileDialog_W
            // 
            this.OpenFileDialog_W.CheckFileExists = false;
            this.OpenFileDialog_W.CheckPathExists = false;
            this.OpenFileDialog_W.FileName = "*.txt";
            this.OpenFileDialog_W.Title = "ファイル書込み";
            this.OpenFileDialog_W.FileOk += new CancelEventHandler(this.OpenFileDialog_W_FileOk);
            // 
            // cmbPortName
            // 
            this.cmbPortName.FormattingEnabled = true;
            this.cmbPortName.Location = new Point(725, 12);
            this.cmbPortName.Name = "cmbPortName";
            this.cmbPortName.Size = new Size(83, 20);
            this.cmbPortName.TabIndex = 6;
            this.cmbPortName.Click += new EventHandler(this.cmbPortName_Click);
            // 
            // btnFRead
            // 
            this.btnFRead.Location = new Point(22, 14);
            this.btnFRead.Name = "btnFRead";
            this.btnFRead.Size = new Size(64, 28);
            this.btnFRead.TabIndex = 7;
            this.btnFRead.Text = "読込み";
            this.btnFRead.UseVisualStyleBackColor = true;
            this.btnFRead.Click += new EventHandler(this.btnFRead_Click);
            // 
            // btnFWrite
            // 
            this.btnFWrite.Location = new Point(92, 14);
            this.btnFWrite.Name = "btnFWrite";
            this.btnFWrite.Size = new Size(64, 28);
            this.btnFWrite.TabIndex = 8;
            this.btnFWrite.Text = "保存";
            this.btnFWrite.UseVisualStyleBackColor = true;
            this.btnFWrite.Click += new EventHandler(this.btnFWrite_Click);
            // 
            // btnCRead
            // 
            this.btnCRead.Location = new Point(371, 14);
            this.btnCRead.Name = "btnCRead";
            this.btnCRead.Size = new Size(64, 28);
            this.btnCRead.TabIndex = 9;
            this.btnCRead.Text = "読込み";
            this.btnCRead.UseVisualStyleBackColor = true;
            this.btnCRead.Click += new EventHandler(this.btnCRead_Click);
            // 
            // label1
            // 
            this.label1.BorderStyle = BorderStyle.FixedSingle;
            this.label1.Location = new Point(369, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(145, 45);
            this.label1.TabIndex = 10;
            this.label1.Text = "通信";
            // 
            // btnCWrite
            // 
            this.btnCWrite.Location = new Point(441, 14);
            this.btnCWrite.Name = "btnCWrite";
            this.btnCWrite.Size = new Size(64, 28);
            this.btnCWrite.TabIndex = 11;
            this.btnCWrite.Text = "書込み";
            this.btnCWrite.UseVisualStyleBackColor = true;
            this.btnCWrite.Click += new EventHandler(this.btnCWrite_Click);
            // 
            // label2
            // 
            this.label2.BorderStyle = BorderStyle.FixedSingle;
            this.label2.Location = new Point(20, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(225, 45);
            this.label2.TabIndex = 12;
            this.label2.Text = "ファイル";
            // 
            // ctm3
            // 
            this.ctm3.Font = new Font("Yu Gothic UI", 12F);
            this.ctm3.Items.AddRange(new ToolStripItem[] {
            this.ctm3Plus,
            this.ctm3Minas,
            this.ctm3MM});
            this.ctm3.Name = "contextMenuStrip1";
            this.ctm3.Size = new Size(113, 82);
            // 
            // ctm3Plus
            // 
            this.ctm3Plus.Name = "ctm3Plus";
            this.ctm3Plus.Size = new Size(112, 26);
            this.ctm3Plus.Text = "＋";
            this.ctm3Plus.Click += new EventHandler(this.ctm3Plus_Click);
            // 
            // ctm3Minas
            // 
            this.ctm3Minas.Name = "ctm3Minas";
            this.ctm3Minas.Size = new Size(112, 26);
            this.ctm3Minas.Text = " ー";
            this.ctm3Minas.Click += new EventHandler(this.ctm3Minas_Click);
            // 
            // ctm3MM
            // 
            this.ctm3MM.Name = "ctm3MM";
            this.ctm3MM.Size = new Size(112, 26);
            this.ctm3MM.Text = "←－";
            this.ctm3MM.Click += new EventHandler(this.ctm3MM_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new Point(162, 14);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(64, 28);
            this.btnClear.TabIndex = 13;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(844, 731);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnCWrite);
            this.Controls.Add(this.btnCRead);
            this.Controls.Add(this.btnFWrite);
            this.Controls.Add(this.btnFRead);
            this.Controls.Add(this.cmbPortName);
            this.Controls.Add(this.dGmain);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form1";
            this.Text = "NRob プログラマ";
            this.Load += new EventHandler(this.Form1_Load);
            ((ISupportInitialize)(this.dGmain)).EndInit();
            this.ctm1.ResumeLayout(false);
            this.ctm2.ResumeLayout(false);
            this.ctm4.ResumeLayout(false);
            this.ctm5.ResumeLayout(false);
            this.ctm6.ResumeLayout(false);
            this.ctm3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
