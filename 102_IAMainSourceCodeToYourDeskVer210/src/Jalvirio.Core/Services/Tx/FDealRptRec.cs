/*
 * Describes one futures trade-query record as fixed-width string fields sized by their
 * StringBytesLength attributes. The fields declared here total 181 bytes, and the constructor
 * marks the inherited Mkt as the futures market.
 */
namespace TorneNex
{
    #region 成交查詢用class
    //@see TXFTRPTRCV
    public class FDealRptRec : RptRec
    {
        [StringBytesLength(1)]
        public string omkt          = string.Empty;     //市場別
        [StringBytesLength(1)]
        public string buys          = string.Empty;     //買賣別
        [StringBytesLength(1)]
        public string cmbf          = string.Empty;     //當沖否
        [StringBytesLength(12)]
        public string account       = string.Empty;     //帳號
        [StringBytesLength(20)]
        public string symb          = string.Empty;     //商品代碼
        [StringBytesLength(40)]
        public string scnam         = string.Empty;     //商品代碼後
        [StringBytesLength(8)]
        public string s_kind        = string.Empty;     //交易種類
        [StringBytesLength(8)]
        public string s_buys        = string.Empty;     //買賣別中文
        /// <summary>
        /// Prices stay as 8-character text, so code that displays or computes with them must parse
        /// them; an unfilled record holds empty strings here.
        /// </summary>
        [StringBytesLength(8)]
        public string o_prc         = string.Empty;     //委託價
        [StringBytesLength(8)]
        public string a_prc         = string.Empty;     //平均成交價
        [StringBytesLength(6)]
        public string o_qty         = string.Empty;     //委託量
        [StringBytesLength(6)]
        public string deal_qty      = string.Empty;     //成交量
        [StringBytesLength(8)]
        public string t_date        = string.Empty;     //交易日
        /// <summary>
        /// d_time is 6 bytes here but 9 in SDealRptRec. Likewise, scnam is 40 bytes here against 41
        /// and o_src is 1 against 4, and oatno exists only in the stock record. The two trade
        /// layouts therefore differ in length and offsets.
        /// </summary>
        [StringBytesLength(6)]
        public string d_time        = string.Empty;     //成交時間
        [StringBytesLength(6)]
        public string order_no      = string.Empty;     //委託書號
        [StringBytesLength(1)]
        public string o_lin         = string.Empty;     //Line ID
        [StringBytesLength(1)]
        public string o_src         = string.Empty;     //委託來源
        [StringBytesLength(20)]
        public string seq_no        = string.Empty;     //Tag
        [StringBytesLength(20)]
        public string udertag       = string.Empty;     //Mobile Tag

        public FDealRptRec()
        {
            this.Mkt = SymbMarket.MARKET_FUT;
        }

    }
    #endregion
}
