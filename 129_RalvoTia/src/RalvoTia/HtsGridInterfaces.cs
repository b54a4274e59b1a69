using TorneNex;

namespace RalvoTia
{
    #region 格線行/儲存格介面

    /// <summary>
    /// 資料傳輸對應的格線行
    /// </summary>
    public interface IHtsGridColInterface
    {
        string TxId { get; set; }
        bool Skip { get; set; }
    }

    /// <summary>
    /// 格線行的基本介面(欄位編輯屬性)
    /// </summary>
    public interface IHtsGridColBasicInterface
    {
        int EditAttribute { get; set; }
    }

    /// <summary>
    /// 擴展控制項格線行 (Button, CheckBox, ComboBox, NumericSpin)
    /// </summary>
    public interface IHtsGridExColInterface
    {
    }

    /// <summary>
    /// 色盤顏色索引的儲存格
    /// </summary>
    public interface IHtsGridCellInterface
    {
        HTSColorIndex ForeColorIndex { get; set; }
        HTSColorIndex BackColorIndex { get; set; }
    }

    #endregion
}
