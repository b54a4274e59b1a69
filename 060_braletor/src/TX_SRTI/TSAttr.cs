using TorneNex;

namespace TX_SRTI
{
    /// <summary>
    /// 儲存格屬性 (grid.DataUpdate 的 HTSAttribute): 值前置 '2'/'5'/'3' 決定漲跌色
    /// </summary>
    internal static class TSAttr
    {
        public const HTSAttribute RDBC_RIGHT = HTSAttribute.AlignRight;     //靠右
        public const HTSAttribute FCOLOR_WFS = HTSAttribute.AT_CONDITION;   //前景色依值的符號碼 (2 紅 / 5 綠 / 3 平)
        public const HTSAttribute BCOLOR_DEF3 = HTSAttribute.AT_NONE;       //背景色用預設
    }
}
