using TorneNex;

namespace RALTEVEL
{
    /// <summary>
    /// 閃電容器共用常數 (using static RALTEVEL.CHeader 匯入)
    /// </summary>
    internal static class CHeader
    {
    }

    /// <summary>
    /// 容器與嵌入元件(庫存/我的最愛/觸價/成交明細)之間的內部訊息 (NoticeTxMessageRecursive/TxMessageBroadcast 的 id)
    /// </summary>
    internal static class TMessageInner
    {
        public const string E_FLASH_CHANGE_DISPLAY_PALETTE = "FLASH.CHANGE.DISPLAY.PALETTE";
        public const string E_FLASH_COLLECT_INPUT_FOCUSABLE = "FLASH.COLLECT.INPUT.FOCUSABLE";
        public const string E_FLASH_CHANGE_CONTAINER_SIZE = "FLASH.CHANGE.CONTAINER.SIZE";
    }

    /// <summary>
    /// 未平倉(庫存)元件 FFOpenProfit 接受的訊息
    /// </summary>
    internal static class OpenInterest
    {
        public const string E_CHANGE_DISPLAY_LOCATION = "CHANGE.DISPLAY.LOCATION";
    }

    /// <summary>
    /// 行情區欄位的屬性 (設定檔 RTS 的 attr 無法解析時的預設值)
    /// </summary>
    internal enum CtrFlags : ulong
    {
        None = 0,
        EBold = HTSAttribute.Bold
    }

    /// <summary>
    /// 容器外框尺寸
    /// </summary>
    internal enum FrameSZ
    {
        VSideW = 158        // 右手柱工具區寬度
    }

    /// <summary>
    /// 價格延伸欄位漲跌幅的基準 (設定值 PrcRateBase 存名稱)
    /// </summary>
    internal enum TQuotBase
    {
        Base = 0,           // 參考價
        DIY = 1             // 自訂
    }
}
