using System;

namespace TX_Contract
{
    //成交明細顯示類型 (OptionParams display=1/2/3)
    public enum DisplayType
    {
        /// <summary>
        /// The members are zero-based. ParseDisplayType maps the strings "1"/"2"/"3" to them, so a
        /// cast from the number would be off by one.
        /// </summary>
        DISPLAY_NOW,    //1: 即時成交明細 (TX_FlashContract)
        DISPLAY_HIS,    //2: 歷史成交明細 (TX_ContractHistory)
        DISPLAY_PRE     //3: 試撮 (TX_FlashContract Mode=StopTry)
    }

    //畫面元件顯示 (OptionParams symbline/priceline/showmns/commontool/aio)
    [Flags]
    public enum DisplayFunction
    {
        None = 0,
        SymbolBox = 1,      //商品選擇
        Quotation = 2,      //成交報價
        AdvancedTools = 4,  //進階揭示 (排序、微秒、試撮)
        CommonTools = 8,    //共用工具 (線圖)
        AIO = 16,           //AIO 接收動態換市場
        /// <summary>
        /// Standard leaves out AIO, so aio=true must be given to turn it on.
        /// </summary>
        Standard = SymbolBox | Quotation | AdvancedTools | CommonTools
    }
}
