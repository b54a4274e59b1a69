/*
 * Declares the stock order types: SOrdReqRec is one order entry, and SOrdResp with SOrdRespRec
 * turns a native reply buffer into an error header and a list of per-order entries. The request
 * record is either filled from its constructor defaults and then edited, or copied whole from
 * another record. Reply parsing uses an 88-byte header followed by entries. Each entry advances
 * the shared pointer and remaining length through ref, which is what lets the loop walk the
 * buffer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace TorneNex
{
    /// <summary>
    /// One stock order entry. Defaults make it a new sell on the stock market at a limit price,
    /// with normal kind, spot-stock type and ROD condition, ends "X" and unit 1000. Branch,
    /// account, symbol, price and quantity start empty and must be set by the caller.
    /// </summary>
    public class SOrdReqRec : TxReq
    {
        [StringBytesLength(2)]
        public string func;             // 委託功能
        [StringBytesLength(1)]
        public string omkt;             // 市場別
        [StringBytesLength(1)]
        public string mktt;             // 交易類別
        [StringBytesLength(1)]
        public string cmbf;             // 組合式
        [StringBytesLength(4)]
        public string bhno;             // 分公司代號
        [StringBytesLength(7)]
        public string acno;             // 帳號
        [StringBytesLength(1)]
        public string osrc;             // 來源別
        [StringBytesLength(20)]
        public string oseq;             // 流水號
        [StringBytesLength(5)]
        public string odno;             // 申報書號
        [StringBytesLength(1)]
        public string buys;             // 買賣別
        [StringBytesLength(20)]
        public string symb;             // 股票代碼
        [StringBytesLength(1)]
        public string prcf;             // 價格旗標
        [StringBytesLength(10)]
        public string oprc;             // 委託價格
        [StringBytesLength(8)]
        public string oqty;             // 委託股數
        [StringBytesLength(1)]
        public string oknd;             // 委託種類
        [StringBytesLength(1)]
        public string otyp; // 委託類型
        [StringBytesLength(1)]
        public string cond;             // 委託條件
        /* 漲跌幅兩個欄位合併 */
        [StringBytesLength(3)]
        public string price_moving;     // 漲跌幅別+漲跌幅%
        [StringBytesLength(8)]
        public string part_qty;         // 最低量數
        [StringBytesLength(8)]
        public string gpid;             // 合併單號
        [StringBytesLength(2)]
        public string func_extend;      // 功能延伸碼
        [StringBytesLength(1)]
        public string buysell_extend;   // 當日沖銷買賣延伸碼
        [StringBytesLength(1)]
        public string order_link;       // 交易指示單 預約
        /* 將委託二欄位合併 */
        [StringBytesLength(5)]
        public string trigger_ordno;        // 觸發單號
        /// <summary>
        /// trigger_ordno through trigger_start describe triggered and two-choice orders. All
        /// default to empty, so an ordinary order leaves them unset.
        /// </summary>
        [StringBytesLength(2)]
        public string trigger_condition;    // 觸發條件
        [StringBytesLength(8)]
        public string trigger_qty;          // 觸發數量
        [StringBytesLength(1)]
        public string trigger_deal;         // 原單觸發成交則啟動
        [StringBytesLength(10)]
        public string trigger_seq;          // 觸發序號
        [StringBytesLength(1)]
        public string trigger_group;        // 二擇一群組代碼
        [StringBytesLength(1)]
        public string trigger_start;        // 二擇一先驅者委託
        [StringBytesLength(2)]
        public string fill3;                 // 保留欄位
        [StringBytesLength(7)]
        public string otano;                // 原委託序號

        [StringBytesLength(20)]
        public string udertag;              // 使用者自訂標籤
        /// <summary>
        /// Unlike every other field, this one does not start empty (see the constructor).
        /// </summary>
        [StringBytesLength(1)]
        public string random_split_order_count;        // 隨機拆單筆數
        [StringBytesLength(1)]
        public string delete_before_new;                // 是否先刪後新
        [StringBytesLength(6)]
        public string fill;                             // 保留欄位
        [StringBytesLength(1)]
        public string ends;

        /// <summary>
        /// split_qty, split_rec, unit and ext_msg have no StringBytesLength width. unit defaults to
        /// 1000, the others to 0 or empty, and all are copied by the copy constructor.
        /// </summary>
        public Int32 split_qty;
        public Int32 split_rec;
        public Int32 unit;
        public string ext_msg;

        public SOrdReqRec()
        {
            func = StringEnum.GetStringValue(OrdFunc.NewOrder);
            omkt = StringEnum.GetStringValue(OrdMarket.Stock);
            mktt = string.Empty;
            cmbf = string.Empty;
            bhno = string.Empty;
            acno = string.Empty;
            osrc = string.Empty;
            oseq = string.Empty;
            odno = string.Empty;
            buys = StringEnum.GetStringValue(OrdBS.Sell);
            symb = string.Empty;
            prcf = StringEnum.GetStringValue(OrdPrcf.Limit);
            oprc = string.Empty;
            oqty = string.Empty;
            oknd = StringEnum.GetStringValue(StkOrdKind.Normal);
            otyp = StringEnum.GetStringValue(StkOrdType.SpotStock);
            cond = StringEnum.GetStringValue(OrdCond.ROD);
            price_moving = string.Empty;
            part_qty = string.Empty;
            gpid = string.Empty;
            func_extend = string.Empty;
            buysell_extend = string.Empty;
            order_link = string.Empty;
            trigger_ordno = string.Empty;
            trigger_condition = string.Empty;
            trigger_qty = string.Empty;
            trigger_deal = string.Empty;
            trigger_seq = string.Empty;
            trigger_group = string.Empty;
            trigger_start = string.Empty;
            fill3 = string.Empty;
            otano = string.Empty;
            udertag = string.Empty;
            // Convert.ToChar(0) is the NUL character, so this field starts as a one-character
            // string holding U+0000 rather than an empty string.
            random_split_order_count = Convert.ToChar(0).ToString();
            delete_before_new = string.Empty;
            fill = string.Empty;
            ends = "X";
            split_qty = 0;
            split_rec = 0;
            // Only numeric field with a non-zero default.
            unit = 1000;
            ext_msg = string.Empty;

        }
        /// <summary>
        /// Field-by-field copy from src, which must not be null, including the NUL default of
        /// random_split_order_count if src still holds it. The strings are immutable and the ints
        /// are copied by value, so the two records stay independent.
        /// </summary>
        public SOrdReqRec(SOrdReqRec src)
        {
            func = src.func;
            omkt = src.omkt;
            mktt = src.mktt;
            cmbf = src.cmbf;
            bhno = src.bhno;
            acno = src.acno;
            osrc = src.osrc;
            oseq = src.oseq;
            odno = src.odno;
            buys = src.buys;
            symb = src.symb;
            prcf = src.prcf;
            oprc = src.oprc;
            oqty = src.oqty;
            oknd = src.oknd;
            otyp = src.otyp;
            cond = src.cond;
            price_moving = src.price_moving;
            part_qty = src.part_qty;
            gpid = src.gpid;
            func_extend = src.func_extend;
            buysell_extend = src.buysell_extend;
            order_link = src.order_link;
            trigger_ordno = src.trigger_ordno;
            trigger_condition = src.trigger_condition;
            trigger_qty = src.trigger_qty;
            trigger_deal = src.trigger_deal;
            trigger_seq = src.trigger_seq;
            trigger_group = src.trigger_group;
            trigger_start = src.trigger_start;
            fill3 = src.fill3;
            otano = src.otano;
            udertag = src.udertag;
            random_split_order_count = src.random_split_order_count;
            delete_before_new = src.delete_before_new;
            fill = src.fill;
            ends = src.ends; 
            split_qty = src.split_qty;
            split_rec = src.split_rec;
            unit = src.unit;
            ext_msg = src.ext_msg;
        }
    }

    /// <summary>
    /// Reply for stock orders. errcode and errmsg hold the header, and each list entry is one
    /// parsed SOrdRespRec.
    /// </summary>
    public class SOrdResp : List<SOrdRespRec>
    {
        [StringBytesLength(4)]
        public string errcode;          // 錯誤代碼
        [StringBytesLength(80)]
        public string errmsg;           // 錯誤訊息
        public string passport;

        public SOrdResp()
        {
            errcode = string.Empty;
            errmsg = string.Empty;
            passport = string.Empty;
        }
        public SOrdRespRec NewRespRec()
        {
            SOrdRespRec rec = new SOrdRespRec();
            this.Add(rec);
            return rec;
        }

        /// <summary>
        /// Same header handling as the futures reply. A null pointer or a buffer under 88 bytes
        /// changes nothing, and otherwise entries are appended to whatever the list already holds.
        /// </summary>
        public void FromRespIntPtr(IntPtr resp, int resp_length)
        {
            if (resp_length >= 88 && resp != IntPtr.Zero)
            {
                // errcode is bytes 0 to 3 and errmsg bytes 4 to 83, each read as ANSI text and
                // trimmed.
                errcode = Marshal.PtrToStringAnsi(resp, 4).Trim();
                errmsg = Marshal.PtrToStringAnsi(resp + 4, 80).Trim();
                // Skips the full 88-byte header, including the 4 bytes after errmsg that are not
                // read. Example: resp_length 88 leaves 0, so the loop adds no entries.
                resp += 88; resp_length -= 88;
                while (resp_length > 0)
                {
                    // A new entry is added first and then parses itself. Through ref, it moves
                    // resp past its own bytes and reduces resp_length, which ends the loop when
                    // that reaches 0 or below.
                    NewRespRec().FromRespIntPtr(ref resp, ref resp_length);
                }
            }
        }
    }

    /// <summary>
    /// One reply entry per stock order. It has the same field names and order as FOrdRespRec, but
    /// cnam is declared 32 bytes here against 24 there, so the two record types are not
    /// interchangeable.
    /// </summary>
    public class SOrdRespRec : TxResp
    {
        [StringBytesLength(20)]
        public string nkey;             // 唯一key值
        [StringBytesLength(8)]
        public string ecod;             // 錯誤代碼
        [StringBytesLength(80)]
        public string emsg;             // 錯誤訊息
        [StringBytesLength(2)]
        public string func;             // 委託功能
        [StringBytesLength(1)]
        public string omkt;             // 市場別
        [StringBytesLength(1)]
        public string mktt;             // 交易類別
        [StringBytesLength(1)]
        public string cmbf;             // 組合式
        [StringBytesLength(4)]
        public string bhno;             // 分公司代號
        [StringBytesLength(7)]
        public string acno;             // 帳號
        [StringBytesLength(1)]
        public string osrc;             // 來源別
        [StringBytesLength(1)]
        public string nlin;             // 總線序號
        [StringBytesLength(5)]
        public string odno;             // 申報書號
        [StringBytesLength(1)]
        public string buys;             // 買賣別
        [StringBytesLength(20)]
        public string symb;             // 股票代碼
        [StringBytesLength(32)]
        public string cnam;             // 商品名稱
        [StringBytesLength(1)]
        public string oknd;             // 委託種類
        [StringBytesLength(1)]
        public string otyp;             // 委託類型
        [StringBytesLength(1)]
        public string cond;             // 委託條件
        [StringBytesLength(1)]
        public string prcf;             // 價格旗標
        [StringBytesLength(10)]
        public string oprc;             // 委託價格
        [StringBytesLength(8)]
        public string oqty;             // 委託股數
        [StringBytesLength(10)]
        public string sym1;             // 觸發商品代碼
        [StringBytesLength(1)]
        public string bys1;             // 觸發條件買賣別
        [StringBytesLength(6)]
        public string stm1;             // 觸發起始時間
        [StringBytesLength(10)]
        public string stp1;             // 觸發指定價格
        [StringBytesLength(1)]
        public string cpf1;             // 觸發條件價格旗標
        [StringBytesLength(10)]
        public string sym2;             // 二擇一條件 商品代碼
        [StringBytesLength(1)]
        public string bys2;             // 二擇一條件 買賣別
        [StringBytesLength(6)]
        public string stm2;             // 二擇一條件 觸發起始時間
        [StringBytesLength(10)]
        public string stp2;             // 二擇一條件 觸發指定價格
        [StringBytesLength(1)]
        public string cpf2;             // 二擇一條件 觸發條件價格旗標
        [StringBytesLength(8)]
        public string tday;             // 委託日期
        [StringBytesLength(8)]
        public string rday;             // 回應日期
        [StringBytesLength(6)]
        public string rtim;             // 回應時間
        [StringBytesLength(1)]
        public string wcod;             // WEB是否查品質
        [StringBytesLength(1)]
        public string ncod;             // 國外期貨品質核備
        [StringBytesLength(24)]
        public string tsmg;
        [StringBytesLength(8)]
        public string snam;             // 操作人員
        [StringBytesLength(20)]
        public string udertag;          // 使用者自訂標籤
    
        /// <summary>
        /// Every field starts empty and holds data only once the reply buffer has been parsed into
        /// the record.
        /// </summary>
        public SOrdRespRec()
        {
            nkey      = string.Empty;
            ecod      = string.Empty;
            emsg      = string.Empty;
            func      = string.Empty;
            omkt      = string.Empty;
            mktt      = string.Empty;
            cmbf      = string.Empty;
            bhno      = string.Empty;
            acno      = string.Empty;
            osrc      = string.Empty;
            nlin      = string.Empty;
            odno      = string.Empty;
            buys      = string.Empty;
            symb      = string.Empty;
            cnam      = string.Empty;
            oknd      = string.Empty;
            otyp      = string.Empty;
            cond      = string.Empty;
            prcf      = string.Empty;
            oprc      = string.Empty;
            oqty      = string.Empty;
            sym1      = string.Empty;
            bys1      = string.Empty;
            stm1      = string.Empty;
            stp1      = string.Empty;
            cpf1      = string.Empty;
            sym2      = string.Empty;
            bys2      = string.Empty;
            stm2      = string.Empty;
            stp2      = string.Empty;
            cpf2      = string.Empty;
            tday      = string.Empty;
            rday      = string.Empty;
            rtim      = string.Empty;
            wcod      = string.Empty;
            ncod      = string.Empty;
            tsmg      = string.Empty;
            snam      = string.Empty;
            udertag   = string.Empty;
        }
    }

}
