namespace TX_FlashContract
{
    //成交明細顯示方式 (OptionParams Mode=, 選單 miDspMode, 設定檔 DspMode)
    public enum DisplayMode
    {
        None,
        Normal,         //一般
        Auto,           //依盤別自動切換 (TAxMktSession)
        Combine,        //合併 (一般 + 試撮)
        CombineMark,    //合併並標示試撮
        StopTry         //試撮
    }
}
