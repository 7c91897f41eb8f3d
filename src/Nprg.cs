/*
 * Defines one program row as seven string properties, declared in the grid's column order.
 */
namespace gridEdit
{
    // プログラム１行分のデータ（グリッドの列順）
    public class Nprg
    {
        /// <summary>
        /// Every field, No and Level included, is held as plain text.
        /// </summary>
        public string No { get; set; }
        public string Level { get; set; }
        public string Command { get; set; }
        public string Op1 { get; set; }
        public string Op2 { get; set; }
        public string Op3 { get; set; }
        public string Coment { get; set; }
    }
}
