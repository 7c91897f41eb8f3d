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
            string last = "01";
            string cmd;

            while ((cmd = Console.ReadLine()) != null)
            {
                cmd = cmd.Trim();
                if (cmd == "[a]")
                {
                    Console.WriteLine("NRob");
                }
                else if (cmd.StartsWith("[w") && cmd.Length == 5)
                {
                    last = cmd.Substring(2, 2);
                }
                else if (cmd.StartsWith("[w"))
                {
                    prg[cmd.Substring(2, 2)] = cmd.Substring(2, cmd.Length - 3);
                }
                else if (cmd.StartsWith("[r"))
                {
                    string ln = cmd.Substring(2, 2);
                    if (string.CompareOrdinal(ln, last) < 0 && prg.ContainsKey(ln))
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
