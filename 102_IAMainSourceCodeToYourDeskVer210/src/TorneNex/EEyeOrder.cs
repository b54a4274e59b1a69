/*
 * Defines request records that pair a watched symbol with order settings, in a flat form
 * (EEyeOrdReqRec) and a structured form (EEyeOrdReqRec_2_0). The structured form combines an
 * EEyeOReqHead, its own fields, and two lists of condition and order entries. Every field is a
 * string with a declared StringBytesLength width, and each default constructor presets values so a
 * caller sets only what differs. Copy constructors produce independent records, and the structured
 * copy also rebuilds every list entry. To send a structured request, callers add entries through
 * NewEEyeCondReqRec and NewEEyeOrderReqRec, then call ToReqString, which writes the head, the
 * body, and each list preceded by its count.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace TorneNex
{
    /// <summary>
    /// Flat request record. Its first three fields have the same widths as ekey, catp and txcd in
    /// EEyeOReqHead, and the constructor presets them to "0", "9" and "eagleeye". Account, symbols,
    /// dates, volume and cond start empty and must be filled by the caller.
    /// </summary>
    public class EEyeOrdReqRec : TxReq
    {
        [StringBytesLength(1)]
        public string ekey;
        [StringBytesLength(1)]
        public string catp;
        [StringBytesLength(8)]
        public string txcode;
        [StringBytesLength(12)]
        public string account;
        [StringBytesLength(1)]
        public string market;
        [StringBytesLength(16)]
        public string monitor_code;
        [StringBytesLength(40)]
        public string monitor_name;
        [StringBytesLength(1)]
        public string order_market;
        [StringBytesLength(16)]
        public string order_code;
        [StringBytesLength(40)]
        public string order_name;
        [StringBytesLength(8)]
        public string start_date;
        [StringBytesLength(8)]
        public string end_date;
        [StringBytesLength(1)]
        public string monitor_rule;
        [StringBytesLength(1)]
        public string notify;
        [StringBytesLength(1)]
        public string isorder;
        [StringBytesLength(1)]
        public string buysell;
        [StringBytesLength(2)]
        public string price_flag;
        [StringBytesLength(10)]
        public string order_price;
        [StringBytesLength(10)]
        public string order_volume;
        [StringBytesLength(1)]
        public string order_kind;
        [StringBytesLength(1)]
        public string order_cond;
        [StringBytesLength(1)]
        public string order_type;
        [StringBytesLength(256)]
        public string cond;
        [StringBytesLength(1)]
        public string monitor_type;
        [StringBytesLength(20)]
        public string usertag;
        /// <summary>
        /// 追單()類型 "00":一般追單
        /// "01":止損追單
        /// "10":溢折價追單
        /// "11":相對委託價格目標值追單
        /// </summary>
        [StringBytesLength(2)]
        public string smart_type;
        [StringBytesLength(1)]
        public string split_flag;
        [StringBytesLength(1)]
        public string trigger_orderrtype;
        [StringBytesLength(20)]
        public string delete_orderno;
        [StringBytesLength(20)]
        public string delete_orderserialno;
        [StringBytesLength(1)]
        public string dma_flag;
        [StringBytesLength(20)]
        public string user_id;
        [StringBytesLength(4)]
        public string addtick;
        /// <summary>
        /// misc is the only field here without a StringBytesLength width.
        /// </summary>
        public string misc;
        public EEyeOrdReqRec()
        {
            ekey = "0";
            catp = "9";
            txcode = "eagleeye";
            account = string.Empty;
            market = "S";
            monitor_code = string.Empty;
            monitor_name = string.Empty;
            order_market = "S";
            order_code = string.Empty;
            order_name = string.Empty;
            start_date = string.Empty;
            end_date = string.Empty;
            monitor_rule = "1";
            notify = "0";
            isorder = "1";
            buysell = "B";
            price_flag = "0";
            order_price = "0";
            order_volume = string.Empty;
            order_kind = "0";
            order_cond = "R";
            order_type = "0";
            cond = string.Empty;
            monitor_type = "0";
            usertag = string.Empty;
            smart_type = "0";
            split_flag = "N";
            trigger_orderrtype = "A";
            delete_orderno = string.Empty;
            delete_orderserialno = string.Empty;
            dma_flag = "N";
            user_id = string.Empty;
            addtick = string.Empty;
            misc = string.Empty;
        }
        /// <summary>
        /// Copies every field from src, which must not be null. Strings are immutable, so later
        /// assigning a field on one record never changes the other.
        /// </summary>
        public EEyeOrdReqRec(EEyeOrdReqRec src)
        {
            ekey = src.ekey;
            catp = src.catp;
            txcode = src.txcode;
            account = src.account;
            market = src.market;
            monitor_code = src.monitor_code;
            monitor_name = src.monitor_name;
            order_market = src.order_market;
            order_code = src.order_code;
            order_name = src.order_name;
            start_date = src.start_date;
            end_date = src.end_date;
            monitor_rule = src.monitor_rule;
            notify = src.notify;
            isorder = src.isorder;
            buysell = src.buysell;
            price_flag = src.price_flag;
            order_price = src.order_price;
            order_volume = src.order_volume;
            order_kind = src.order_kind;
            order_cond = src.order_cond;
            order_type = src.order_type;
            cond = src.cond;
            monitor_type = src.monitor_type;
            usertag = src.usertag;
            smart_type = src.smart_type;
            split_flag = src.split_flag;
            trigger_orderrtype = src.trigger_orderrtype;
            delete_orderno = src.delete_orderno;
            delete_orderserialno = src.delete_orderserialno;
            dma_flag = src.dma_flag;
            user_id = src.user_id;
            addtick = src.addtick;
            misc = src.misc;
        }
    }


    /// <summary>
    /// Structured request: a header, its own fields, and two ordered lists that ToReqString writes
    /// after the body.
    /// </summary>
    public class EEyeOrdReqRec_2_0 : TxReq
    {
        /// <summary>
        /// The constructor gives this head catp "X" and txcd "eeyesett", which replace the empty
        /// catp and txcd defaults of EEyeOReqHead.
        /// </summary>
        public EEyeOReqHead head;
        [StringBytesLength(8)]
        public string startDate;
        [StringBytesLength(8)]
        public string endDate;
        [StringBytesLength(1)]
        public string marketId;
        [StringBytesLength(10)]
        public string symbol;
        [StringBytesLength(40)]
        public string symbolName;
        [StringBytesLength(10)]
        public string symbol2;
        [StringBytesLength(40)]
        public string symbolName2;
        [StringBytesLength(1)]
        public string stopRult;
        [StringBytesLength(1)]
        public string conditionKind;
        [StringBytesLength(1)]
        public string notifyType;
        [StringBytesLength(2)]
        public string smartType;
        [StringBytesLength(22)]
        public string monitor_account;
        [StringBytesLength(42)]
        public string Reserve;
        public string misc;
        /// <summary>
        /// Entries are written in list order, and each list is preceded by its element count.
        /// </summary>
        public List<EEyeOMonitorCondReqRec> condition;
        public List<EEyeOOrderReqRec> order;
        public EEyeOrdReqRec_2_0()
        {
            head = new EEyeOReqHead() { catp = "X",txcd="eeyesett" };
            startDate = string.Empty;
            endDate = string.Empty;
            marketId = "S";
            symbol = string.Empty;
            symbolName = string.Empty;
            symbol2 = string.Empty;
            symbolName2 = string.Empty;
            stopRult = "1";
            conditionKind = "0";
            notifyType = "0";
            smartType = "0";
            monitor_account = string.Empty;
            Reserve = string.Empty;
            misc = string.Empty;
            condition = new List<EEyeOMonitorCondReqRec>();
            order = new List<EEyeOOrderReqRec>();
        }
        /// <summary>
        /// Deep copy: the head and every condition and order entry are rebuilt through their own
        /// copy constructors. Adding, removing or editing entries on the copy therefore leaves src
        /// untouched. src, its head and both of its lists must be non-null.
        /// </summary>
        public EEyeOrdReqRec_2_0(EEyeOrdReqRec_2_0 src)
        {
            head = new EEyeOReqHead(src.head);
            startDate = src.startDate;
            endDate = src.endDate;
            marketId = src.marketId;
            symbol = src.symbol;
            symbolName = src.symbolName;
            symbol2 = src.symbol2;
            symbolName2 = src.symbolName2;
            stopRult = src.stopRult;
            conditionKind = src.conditionKind;
            notifyType = src.notifyType;
            smartType = src.smartType;
            monitor_account = src.monitor_account;
            Reserve = src.Reserve;
            misc = src.misc;
            condition = new List<EEyeOMonitorCondReqRec>();
            foreach (EEyeOMonitorCondReqRec elem in src.condition)
            {
                condition.Add(new EEyeOMonitorCondReqRec(elem));
            }
            order = new List<EEyeOOrderReqRec>();
            foreach (EEyeOOrderReqRec elem in src.order)
            {
                order.Add(new EEyeOOrderReqRec(elem));
            }
        }
        /// <summary>
        /// Creates a default condition, appends it to condition and returns it, so the caller fills
        /// it in place. The order of these calls is the order ToReqString writes the entries.
        /// </summary>
        public EEyeOMonitorCondReqRec NewEEyeCondReqRec()
        {
            EEyeOMonitorCondReqRec rec = new EEyeOMonitorCondReqRec();
            condition.Add(rec);
            return rec;
        }
        /// <summary>
        /// Same pattern as NewEEyeCondReqRec, for the order list.
        /// </summary>
        public EEyeOOrderReqRec NewEEyeOrderReqRec()
        {
            EEyeOOrderReqRec rec = new EEyeOOrderReqRec();
            order.Add(rec);
            return rec;
        }
        /// <summary>
        /// Appends the whole request to msg and returns the character count it adds up. The
        /// sequence is: head, then the base TxReq output for this object, then the condition count
        /// and entries, then the order count and entries. Example: with 2 conditions and 1 order,
        /// the text "2" and then "1" each go through ToTxString at width 3 before their sections.
        /// </summary>
        public override int ToReqString(ref string msg)
        {
            Int32 msg_len = 0;
            msg_len += head.ToReqString(ref msg);
            msg_len += base.ToReqString(ref msg);
            // Adds 3 for the count field, matching the width passed to ToTxString. A list
            // therefore needs at most 999 entries for its count to fit in three characters.
            msg_len += 3;
            msg += TAxUtility.ToTxString(condition.Count.ToString(), 3, Encoding.Default);
            foreach (EEyeOMonitorCondReqRec elem in condition)
            {
                msg_len += elem.ToReqString(ref msg);
            }
            msg_len += 3;
            msg += TAxUtility.ToTxString(order.Count.ToString(), 3, Encoding.Default);
            foreach (EEyeOOrderReqRec elem in order)
            {
                msg_len += elem.ToReqString(ref msg);
            }

            return msg_len;
        }
    }

    /// <summary>
    /// Header used by the structured request. Defaults keep ekey "0", dtaSrc "g" and dmaFlag "N",
    /// and leave catp, txcd and idno empty for the owner to set.
    /// </summary>
    public class EEyeOReqHead : TxReq
    {
        [StringBytesLength(1)]
        public string ekey;
        [StringBytesLength(1)]
        public string catp;
        [StringBytesLength(8)]
        public string txcd;
        [StringBytesLength(14)]
        public string idno;
        [StringBytesLength(2)]
        public string dtaSrc;
        [StringBytesLength(1)]
        public string dmaFlag;
        public EEyeOReqHead()
        {
            ekey = "0";
            catp = string.Empty;
            txcd = string.Empty;
            idno = string.Empty;
            dtaSrc = "g";
            dmaFlag = "N";
        }
        public EEyeOReqHead(EEyeOReqHead src)
        {
            ekey = src.ekey;
            catp = src.catp;
            txcd = src.txcd;
            idno = src.idno;
            dtaSrc = src.dtaSrc;
            dmaFlag = src.dmaFlag;
        }
    }

    /// <summary>
    /// One monitoring condition. The two sequence numbers and the three compare types start at "0",
    /// and the three numeric values and basePrice start empty. A caller sets only the comparisons
    /// it uses.
    /// </summary>
    public class EEyeOMonitorCondReqRec : TxReq
    {
        [StringBytesLength(2)]
        public string condtSeqNum;
        [StringBytesLength(2)]
        public string condtSubSeqNum;
        [StringBytesLength(5)]
        public string condtId;
        [StringBytesLength(1)]
        public string compareType1;
        [StringBytesLength(1)]
        public string compareType2;
        [StringBytesLength(1)]
        public string compareType3;
        [StringBytesLength(18)]
        public string numValue1;
        [StringBytesLength(18)]
        public string numValue2;
        [StringBytesLength(18)]
        public string numValue3;
        [StringBytesLength(18)]
        public string basePrice;
        public EEyeOMonitorCondReqRec()
        {
            condtSeqNum = "0";
            condtSubSeqNum = "0";
            condtId = string.Empty;
            compareType1 = "0";
            compareType2 = "0";
            compareType3 = "0";
            numValue1 = string.Empty;
            numValue2 = string.Empty;
            numValue3 = string.Empty;
            basePrice = string.Empty;
        }
        public EEyeOMonitorCondReqRec(EEyeOMonitorCondReqRec src)
        {
            condtSeqNum = src.condtSeqNum;
            condtSubSeqNum = src.condtSubSeqNum;
            condtId = src.condtId;
            compareType1 = src.compareType1;
            compareType2 = src.compareType2;
            compareType3 = src.compareType3;
            numValue1 = src.numValue1;
            numValue2 = src.numValue2;
            numValue3 = src.numValue3;
            basePrice = src.basePrice;
        }
    }
}
