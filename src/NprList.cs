using System.Collections.Generic;

namespace gridEdit
{
    // プログラム全行のデータ
    public class NprList
    {
        public List<Nprg> Data { get; } = new List<Nprg>();
    }
}
