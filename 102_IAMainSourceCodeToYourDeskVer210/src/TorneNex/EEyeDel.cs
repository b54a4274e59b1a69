/*
 * Fixed-width request and reply records for placing and deleting conditional orders. Each field's
 * width is given by StringBytesLength. Each request record starts with default values and is
 * filled by the caller. The two delete requests are lists: NewReqRec appends a blank record and
 * returns it for filling, so the list order is the call order. Reply records hold the transaction
 * code, error code and message, plus the condition ID and tag on order replies.
 */
using System;
using System.Collections.Generic;

namespace TorneNex
{
    /// <summary>
    /// 鷹眼通 2.0 下單結構 (EEyeOrdReqRec_2_0.order)
    /// </summary>
    public class EEyeOOrderReqRec : TxReq
    {
        /// <summary>
        /// The declared widths in this record add up to 181.
        /// </summary>
        [StringBytesLength(22)]
        public string account;
        [StringBytesLength(1)]
        public string orderMarketId;
        [StringBytesLength(10)]
        public string orderSymbol;
        [StringBytesLength(40)]
        public string orderSymbolName;
        [StringBytesLength(10)]
        public string orderSymbol2;
        [StringBytesLength(1)]
        public string buySell;
        [StringBytesLength(2)]
        public string priceFlag;
        [StringBytesLength(18)]
        public string price;
        [StringBytesLength(10)]
        public string qty;
        [StringBytesLength(1)]
        public string orderKind;
        [StringBytesLength(1)]
        public string orderType;
        [StringBytesLength(1)]
        public string tradeType;
        [StringBytesLength(1)]
        public string triggerOrderType;
        [StringBytesLength(2)]
        public string smartFlag;
        [StringBytesLength(1)]
        public string splitFlag;
        [StringBytesLength(20)]
        public string specialMark;
        [StringBytesLength(20)]
        public string delOrderNo;
        [StringBytesLength(20)]
        public string delOrderSeqNo;
        /// <summary>
        /// Defaults: market "S", buy side "B", price "0", split "N"; quantity, account and symbol
        /// stay empty until set.
        /// </summary>
        public EEyeOOrderReqRec()
        {
            account = string.Empty;
            orderMarketId = "S";
            orderSymbol = string.Empty;
            orderSymbolName = string.Empty;
            orderSymbol2 = string.Empty;
            buySell = "B";
            priceFlag = "0";
            price = "0";
            qty = string.Empty;
            orderKind = "R";
            orderType = "0";
            tradeType = "0";
            triggerOrderType = "A";
            smartFlag = "0";
            splitFlag = "N";
            specialMark = string.Empty;
            delOrderNo = string.Empty;
            delOrderSeqNo = string.Empty;
        }
        /// <summary>
        /// Copies every declared field one by one; strings are immutable, so sharing them between
        /// source and copy is harmless. A null src throws NullReferenceException.
        /// </summary>
        public EEyeOOrderReqRec(EEyeOOrderReqRec src)
        {
            account = src.account;
            orderMarketId = src.orderMarketId;
            orderSymbol = src.orderSymbol;
            orderSymbolName = src.orderSymbolName;
            orderSymbol2 = src.orderSymbol2;
            buySell = src.buySell;
            priceFlag = src.priceFlag;
            price = src.price;
            qty = src.qty;
            orderKind = src.orderKind;
            orderType = src.orderType;
            tradeType = src.tradeType;
            triggerOrderType = src.triggerOrderType;
            smartFlag = src.smartFlag;
            splitFlag = src.splitFlag;
            specialMark = src.specialMark;
            delOrderNo = src.delOrderNo;
            delOrderSeqNo = src.delOrderSeqNo;
        }
    }

    /// <summary>
    /// 鷹眼通 1.0 刪單 (ORDERMGM 依帳號/市場組成 vsboscpx 電文)
    /// </summary>
    public class EEyeDelReq : List<EEyeDelReqRec>
    {
        public string ekey;
        public string catp;
        public string txcode;
        public string dma_flag;
        /// <summary>
        /// These four header values are fixed defaults; callers may overwrite them before sending.
        /// </summary>
        public EEyeDelReq()
        {
            ekey = "0";
            catp = "9";
            txcode = "eagledel";
            dma_flag = "N";
        }
        /// <summary>
        /// The record is added before it is filled, so later edits to the returned object change
        /// the list entry itself.
        /// </summary>
        public EEyeDelReqRec NewReqRec()
        {
            EEyeDelReqRec rec = new EEyeDelReqRec();
            this.Add(rec);
            return rec;
        }
    }

    public class EEyeDelReqRec : TxReq
    {
        /// <summary>
        /// The widths here add up to 59.
        /// </summary>
        [StringBytesLength(12)]
        public string account;
        [StringBytesLength(1)]
        public string monitor_market;
        [StringBytesLength(1)]
        public string order_market;
        [StringBytesLength(8)]
        public string cgid;
        [StringBytesLength(16)]
        public string stkno;
        [StringBytesLength(1)]
        public string status;
        [StringBytesLength(20)]
        public string UserDefineTags;
        public EEyeDelReqRec()
        {
            account = string.Empty;
            monitor_market = string.Empty;
            order_market = string.Empty;
            cgid = string.Empty;
            stkno = string.Empty;
            status = string.Empty;
            UserDefineTags = string.Empty;
        }
    }

    /// <summary>
    /// 鷹眼通 2.0 刪單 (head + 筆數 + EEyeDelReqRec_2_0 * n, wsboscpx)
    /// </summary>
    public class EEyeDelReq_2_0 : List<EEyeDelReqRec_2_0>
    {
        public EEyeOReqHead head;
        public EEyeDelReq_2_0()
        {
            // Only catp and txcd are set on the head; any other head fields keep their own
            // defaults.
            head = new EEyeOReqHead() { catp = "X", txcd = "eeyedele" };
        }
        /// <summary>
        /// Like the older version, this appends first and returns the live record for the caller to
        /// fill.
        /// </summary>
        public EEyeDelReqRec_2_0 NewReqRec()
        {
            EEyeDelReqRec_2_0 rec = new EEyeDelReqRec_2_0();
            this.Add(rec);
            return rec;
        }
    }

    public class EEyeDelReqRec_2_0 : TxReq
    {
        /// <summary>
        /// The widths here add up to 54.
        /// </summary>
        [StringBytesLength(1)]
        public string marketId;
        [StringBytesLength(22)]
        public string acno;
        [StringBytesLength(10)]
        public string symbol;
        [StringBytesLength(20)]
        public string combinationId;
        [StringBytesLength(1)]
        public string status;
        public EEyeDelReqRec_2_0()
        {
            marketId = "S";
            acno = string.Empty;
            symbol = string.Empty;
            combinationId = string.Empty;
            status = string.Empty;
        }
    }

    /// <summary>
    /// 鷹眼通下單回應 (txcode + 錯誤代碼/訊息 共 78 bytes, 之後為條件單號與自訂標籤)
    /// </summary>
    public class EEyeOrdRespRec : TxResp
    {
        /// <summary>
        /// The first three fields take 8 + 4 + 66 = 78, and the condition ID and tag bring the
        /// total to 106.
        /// </summary>
        [StringBytesLength(8)]
        public string txcode;
        [StringBytesLength(4)]
        public string ecod;
        [StringBytesLength(66)]
        public string emsg;
        [StringBytesLength(8)]
        public string CondID;
        [StringBytesLength(20)]
        public string userdefinetag;
        public EEyeOrdRespRec()
        {
            txcode = string.Empty;
            ecod = string.Empty;
            emsg = string.Empty;
            CondID = string.Empty;
            userdefinetag = string.Empty;
        }
    }

    /// <summary>
    /// 鷹眼通刪單回應 (txcode + 錯誤代碼/訊息 共 78 bytes)
    /// </summary>
    public class EEyeDelRespRec : TxResp
    {
        /// <summary>
        /// The same 78-width prefix as the order reply, with nothing after it.
        /// </summary>
        [StringBytesLength(8)]
        public string txcode;
        [StringBytesLength(4)]
        public string ecod;
        [StringBytesLength(66)]
        public string emsg;
        public EEyeDelRespRec()
        {
            txcode = string.Empty;
            ecod = string.Empty;
            emsg = string.Empty;
        }
    }
}
