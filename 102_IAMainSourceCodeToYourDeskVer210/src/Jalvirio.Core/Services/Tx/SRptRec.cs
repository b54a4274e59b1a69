/*
 * Describes one stock order-query record as fixed-width string fields, each sized by its
 * StringBytesLength attribute. The fields declared here total 398 bytes, and the constructor marks
 * the inherited Mkt as the stock market. Through rbno the fields follow FRptRec's order, but
 * scnam, o_time, o_src and r_time are wider. oatno is inserted before udertag, and seven
 * order-condition fields are appended after it.
 */
namespace TorneNex
{
    #region 委託查詢用class
    //@see TXSORPTRCV
    public class SRptRec : RptRec
    {
        [StringBytesLength(1)]
        public string omkt                  = string.Empty;     //市場別1B
        [StringBytesLength(1)]
        public string mktt                  = string.Empty;     //證券市場1B
        [StringBytesLength(1)]
        public string cmbf                  = string.Empty;     //當沖否1B
        [StringBytesLength(1)]
        public string statusc               = string.Empty;     //委託單狀態
        [StringBytesLength(2)]
        public string ts_code               = string.Empty;     //交易所回應碼2B
        [StringBytesLength(24)]
        public string ts_msg                = string.Empty;     //交易所訊息24B
        [StringBytesLength(12)]
        public string account               = string.Empty;     //帳號12B --格式:帳號-分公司(6碼TWSE分+登入人account)
        [StringBytesLength(20)]
        public string symb                  = string.Empty;     //商品代碼20B
        [StringBytesLength(41)]
        public string scnam                 = string.Empty;     //商品代碼後，40B    --- TWSE:scnam(13)+bak(28)
        [StringBytesLength(1)]
        public string o_kind                = string.Empty;     //交易市場別1B
        [StringBytesLength(8)]
        public string s_kind                = string.Empty;     //交易種類格式01-01 8B 取代o_kind(1B)
        [StringBytesLength(1)]
        public string o_type                = string.Empty;     //交易別1B
        [StringBytesLength(1)]
        public string buys                  = string.Empty;     //買賣別1B
        [StringBytesLength(8)]
        public string s_buys                = string.Empty;     //買賣別中文8B
        [StringBytesLength(8)]
        public string o_prc                 = string.Empty;     //議價8B --TWSE:+5
        [StringBytesLength(6)]
        public string o_qty                 = string.Empty;     //委託量6B
        [StringBytesLength(6)]
        public string work_qty              = string.Empty;     //有效量6B
        [StringBytesLength(6)]
        public string kill_qty              = string.Empty;     //已取消的量6B
        [StringBytesLength(6)]
        public string deal_qty              = string.Empty;     //已成交的量6B
        [StringBytesLength(6)]
        public string order_no              = string.Empty;     //委託書號6B
        [StringBytesLength(8)]
        public string t_date                = string.Empty;     //交易日yyyymmdd 8B
        [StringBytesLength(8)]
        public string o_date                = string.Empty;     //漲跌停日期yyyymmdd 8B
        /// <summary>
        /// Nine bytes here against six in FRptRec, so o_time ends at byte 185 here and at 181
        /// there. That four-byte gap comes from this field and from scnam.
        /// </summary>
        [StringBytesLength(9)]
        public string o_time                = string.Empty;     //交易時間(中心時間) hhmmssxx9B
        [StringBytesLength(1)]
        public string o_lin                 = string.Empty;     //TWSE: Line ID 1B
        /// <summary>
        /// After o_src, this layout runs 7 bytes ahead of FRptRec (190 against 183): one byte from
        /// scnam, three from o_time and three from here.
        /// </summary>
        [StringBytesLength(4)]
        public string o_src                 = string.Empty;     //委託來源4B
        [StringBytesLength(8)]
        public string a_prc                 = string.Empty;     //平均成交價8B
        [StringBytesLength(20)]
        public string seq_no                = string.Empty;     //Tag 20B
        [StringBytesLength(8)]
        public string err_code              = string.Empty;     //Return Code 8B
        [StringBytesLength(80)]
        public string err_msg               = string.Empty;     //Return Code Message 80B
        /// <summary>
        /// r_time adds three more bytes, so m_flag ends at byte 318 here against 308 in FRptRec.
        /// </summary>
        [StringBytesLength(9)]
        public string r_time                = string.Empty;     //交易所最近一次回報時間 9B
        [StringBytesLength(1)]
        public string d_flag                = string.Empty;     //Day Trade Flag 1B
        [StringBytesLength(1)]
        public string p_flag                = string.Empty;     //CP Flag 1B
        [StringBytesLength(1)]
        public string m_flag                = string.Empty;     //Limit Market Flag 1B 
        [StringBytesLength(24)]
        public string rbno                  = string.Empty;     //Reference No => VarChar(24) 讓各Report來轉換為顯示所需欄位。
        /// <summary>
        /// oatno exists only in the stock record and sits before udertag, which therefore ends at
        /// byte 368 instead of FRptRec's 352.
        /// </summary>
        [StringBytesLength(6)]
        public string oatno                 = string.Empty;     //交易所出單代號 6B
        [StringBytesLength(20)]
        public string udertag               = string.Empty;     //Mobile Tag 20B
        /// <summary>
        /// The seven fields from tradeunit to daytrd come after udertag and add 30 bytes, bringing
        /// the total to 398.
        /// </summary>
        [StringBytesLength(9)]
        public string tradeunit             = string.Empty;     //交易單位 9B
        [StringBytesLength(9)]
        public string openprc               = string.Empty;     //開盤參考價 9B
        [StringBytesLength(1)]
        public string ordcond               = string.Empty;     //委託單性質 1B
        [StringBytesLength(1)]
        public string o_prck                = string.Empty;     //價格別 1B
        [StringBytesLength(8)]
        public string o_prc1                = string.Empty;     //觸發價 8B
        [StringBytesLength(1)]
        public string o_prct                = string.Empty;     //觸價後價格別 1B
        /// <summary>
        /// daytrd and cmbf carry the same day-trade meaning at opposite ends of the record; they
        /// are separate fields, and nothing here keeps them in step.
        /// </summary>
        [StringBytesLength(1)]
        public string daytrd                = string.Empty;     //當沖否 1B
        
        /// <summary>
        /// Wire fields already start as empty strings; the constructor only sets the market tag
        /// inherited from RptRec.
        /// </summary>
        public SRptRec() { this.Mkt = SymbMarket.MARKET_STOCK; }
    }
    #endregion
}
