/*
 * Keeps program rows in a BindingList whose AllowNew is false, so bound grids cannot append rows.
 */
using System.ComponentModel;

namespace gridEdit
{
    // プログラム全行のデータ（グリッドで編集でき、行は増やさない）
    public class NprList
    {
        public BindingList<Nprg> Data { get; } = new BindingList<Nprg> { AllowNew = false };
    }
}
