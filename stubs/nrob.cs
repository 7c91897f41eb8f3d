// NRob ロボットの代役（stand-in）: 実機が無いので、エディタのシリアル手順に標準入出力で答える。
// nrob.sh が socat の擬似端末の向こう側でこれを動かす。プログラムは動いている間だけ覚えている。
//   [a] -> NRob / [wNN...] NN行を記録 / [wNN] NN行で終わり / [end] / [rNN] -> 記録した行、終わりより後は NN[n]
using System;
using System.Collections.Generic;

namespace gridEdit
{
    static class NRob
    {
        static void Main()
        {
            var prg = new Dictionary<string, string>();
            int last = 1;
            string cmd;

            while ((cmd = Console.ReadLine()) != null)
            {
                cmd = cmd.Trim();
                if (cmd == "[a]")
                {
                    Console.WriteLine("NRob");
                }
                else if (cmd.StartsWith("[w"))
                {
                    string pl = cmd.Substring(2, cmd.Length - 3);
                    int n;
                    if (int.TryParse(pl, out n)) last = n; else prg[pl.Substring(0, 2)] = pl;
                }
                else if (cmd.StartsWith("[r"))
                {
                    string ln = cmd.Substring(2, 2);
                    if (int.Parse(ln) < last && prg.ContainsKey(ln))
                    {
                        Console.WriteLine(prg[ln]);
                    }
                    else
                    {
                        Console.WriteLine(ln + "[n]");
                    }
                }
            }
        }
    }
}
