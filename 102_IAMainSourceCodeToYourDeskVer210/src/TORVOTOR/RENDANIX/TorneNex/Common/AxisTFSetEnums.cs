using System;

namespace TorneNex
{
    public enum TFSetCategory : Int32
    {
        [StringValue("None")]
        [DescriptionValue("無")]
        None = 0,
        [StringValue("Common")]
        [DescriptionValue("一般")]
        Common = 1,
        [StringValue("HotKey")]
        [DescriptionValue("熱鍵")]
        HotKey = 2,
        [StringValue("Authority")]
        [DescriptionValue("權限")]
        Authority = 3,
        [StringValue("Order")]
        [DescriptionValue("下單")]
        Order = 4,
        [StringValue("Quotation")]
        [DescriptionValue("報價")]
        Quotation = 5,
        [StringValue("Place")]
        [DescriptionValue("鋪價")]
        Place = 6,
        /// <summary>
        /// 委託單表示明細
        /// </summary>
        [StringValue("RptDtl")]
        [DescriptionValue("委託單明細")]
        RptDetailDel = 7,
        [StringValue("Qty")]
        [DescriptionValue("下單數量")]
        Qty = 8,
        /// <summary>
        /// 報價自訂顏色風格
        /// </summary>
        [StringValue("QuotStyle")]
        [DescriptionValue("自訂報價顏色風格")]
        QuotStyle = 9,
        /// <summary>
        /// 拆單
        /// </summary>
        [StringValue("Split")]
        [DescriptionValue("拆單")]
        Split = 10,
        [StringValue("ZoomFont")]
        [DescriptionValue("字型")]
        ZoomFont = 11,
        /// <summary>
        /// 智慧條件單
        /// </summary>
        [StringValue("SmartOrd")]
        [DescriptionValue("智慧條件單")]
        SmartOrd = 12,
        /// <summary>
        /// 觸價下單
        /// </summary>
        [StringValue("MITOrd")]
        [DescriptionValue("觸價下單")]
        MITOrd = 13,
        /// <summary>
        /// 觸價條件
        /// </summary>
        [StringValue("MITCond")]
        [DescriptionValue("觸價條件")]
        MITCond = 14,
        /// <summary>
        /// 觸量條件數量
        /// </summary>
        [StringValue("MITCondQty")]
        [DescriptionValue("觸量條件數量")]
        MITCondQty = 15,
        /// <summary>
        /// 限定停利損單
        /// </summary>
        [StringValue("FixStop")]
        [DescriptionValue("限定停利停損單")]
        FixStop = 16
    }
}
