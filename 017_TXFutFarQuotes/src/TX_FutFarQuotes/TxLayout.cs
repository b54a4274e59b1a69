namespace TX_FutFarQuotes
{
    // 畫面版面: 一般 / 功能全覆蓋 (OptionParams layout=fully, 下方載入明細)
    public enum TxLayout
    {
        Normal,
        Fully
    }
}
