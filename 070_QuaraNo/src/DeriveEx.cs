namespace QuaraNo.DeriveEx
{
    /// <summary>
    /// 閃電報價表整體色系 (設定值 WholeStyle 存名稱, 下拉選單依序 Black, White)
    /// </summary>
    public enum TQuotStyle
    {
        Black = 0,
        White = 1,
    }
}
