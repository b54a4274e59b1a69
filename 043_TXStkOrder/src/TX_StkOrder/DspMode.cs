using System;

namespace TX_StkOrder
{
    // OptionParams: FixMarket=true / TabSeq=Monopoly|Mix
    [Flags]
    public enum DspMode
    {
        /// <summary>
        /// Values are bit flags. ParseOptionParams ORs each recognised option in and never clears
        /// one.
        /// </summary>
        None = 0,
        FixMarket = 1,              // 固定市場 (期貨/選擇權/興櫃 按鈕不可用)
        MonopolizeTabSequence = 2,  // Tab 順序由焦點框加入/移除
        MixTabSequence = 4          // Tab 順序併入主畫面
    }
}
