using TorneNex;

namespace DALVIREL
{
    /// <summary>
    /// 期貨分類 (熱門月節點代碼, 與 CodeDataNrmType 期貨分類同值)
    /// </summary>
    internal enum CatgType : byte
    {
        FUTINX = CodeDataNrmType.Day,               // 指數期貨
        FUTSTK = CodeDataNrmType.Stk,               // 股票期貨
        FUTFOR = CodeDataNrmType.Frc,               // 匯率期貨
    }
}
