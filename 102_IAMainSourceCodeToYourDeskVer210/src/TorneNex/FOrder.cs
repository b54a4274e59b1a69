/*
 * Builds batched futures order requests and parses their replies. FOrdReq holds FOrdReqRec entries
 * plus one shared OrdReqHead. Its ToReqString writes the head, a four-character count placeholder
 * and a run of consecutive entries for the same branch and account, then patches the placeholder
 * with the real count. A caller walks the whole list by calling ToReqString repeatedly with an
 * advancing begin. FOrdResp reads a native reply buffer, an error header followed by FOrdRespRec
 * entries, and each entry consumes its own bytes from the shared pointer and length.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace TorneNex
{
    /// <summary>
    /// Ordered list of order entries. head, passport, module and txcode are batch-level values kept
    /// beside the entries rather than in each one, and txcode defaults to "vohofodr".
    /// </summary>
    public class FOrdReq : List<FOrdReqRec>
    {
        public OrdReqHead head;
        public string passport;
        public PromptModule module;
        public string txcode;
        public FOrdReq()
        {
            head = new OrdReqHead();
            passport = string.Empty;
            module = PromptModule.Standard;
            txcode = "vohofodr";
        }
        /// <summary>
        /// Creates a default entry, appends it and returns it for the caller to fill. List position
        /// decides which batch the entry falls into.
        /// </summary>
        public FOrdReqRec NewReqRec()
        {
            FOrdReqRec rec = new FOrdReqRec();
            this.Add(rec);
            return rec;
        }
        /// <summary>
        /// Writes one batch starting at index begin. On entry, count is the most entries the caller
        /// allows; on return, it is how many were written. The return value is the character length
        /// added: head plus 4 for the placeholder plus each entry.
        /// </summary>
        public Int32 ToReqString(ref string ordmsg, ref Int32 count, Int32 begin)
        {
            Int32 i = begin;

            // Returns 0 and leaves count and ordmsg unchanged when the list is empty, begin is
            // past the end, or count is zero or negative.
            if (Count <= 0 || i >= Count || count <= 0)
                return 0;

            // The first entry's brno and accn define the batch. That entry is always written, and
            // later ones join only while both values match exactly under string Equals, which is
            // case-sensitive and does not trim.
            string brno = this[i].brno;
            string accn = this[i].accn;
            Int32 msg_len = 0;
            msg_len += head.ToReqString(ref ordmsg);

            // A placeholder is written because the real count is known only after the loop below.
            msg_len += ToMarkOrderCount(ref ordmsg, "@@@@");     // 委託總筆數

            msg_len += this[i].ToReqString(ref ordmsg);
            i++;
            // Stops at the list end, after count entries in total, or at the first entry whose
            // brno or accn differs. Example: entries 0 to 2 share branch and account and entry 3
            // does not. With begin 0 and count 10, entries 0, 1 and 2 are written and the loop
            // breaks at 3.
            for (; i < Count && (i - begin) < count; i++)
            {
                if (!this[i].brno.Equals(brno) || !this[i].accn.Equals(accn))
                    break;
                msg_len += this[i].ToReqString(ref ordmsg);
            }
            
            // count becomes 3 in the example, so the caller's next call uses begin + count, which
            // is 3.
            count = i - begin;

            // In the example this rewrites the placeholder to "0003". Both strings are four
            // characters, so the returned msg_len still matches. Replace swaps every occurrence in
            // the whole of ordmsg, so the padded mark must appear nowhere else in the message.
            ToMarkOrderCount(ref ordmsg, "@@@@", count);
            return msg_len;
        }
        /// <summary>
        /// Appends the mark at width 4 and reports a fixed length of 4, matching that width.
        /// </summary>
        private Int32 ToMarkOrderCount(ref string ordmsg, string mark)
        {
            ordmsg += TAxUtility.ToTxString(mark, 4,Encoding.Default);
            return 4;
        }
        private void ToMarkOrderCount(ref string ordmsg, string mark, Int32 count)
        {
            // "{0:0000}" zero-pads to at least four digits, so 7 becomes "0007". Substring keeps
            // only the first four characters, so 12345 would become "1234".
            string s=string.Format("{0:0000}",count);
            ordmsg = ordmsg.Replace(TAxUtility.ToTxString(mark,4, Encoding.Default), s.Substring(0,4));
        }
    }
    /// <summary>
    /// One futures order entry. Defaults make it a new single-leg sell on the futures market with
    /// automatic kind, LIMIT type and ROD condition, and ends set to "X".
    /// </summary>
    public class FOrdReqRec : TxReq
    {
        [StringBytesLength(2)]
        public string func;             // 委託功能
        [StringBytesLength(1)]
        public string omkt;             // 市場別
        [StringBytesLength(1)]
        public string mktt;             // 交易類別
        [StringBytesLength(1)]
        public string cmbf;             // 組合單式
        [StringBytesLength(4)]
        public string brno;             // 分公司代號
        [StringBytesLength(7)]
        public string accn;             // 帳號
        [StringBytesLength(1)]
        public string osrc;             // 來源別
        [StringBytesLength(20)]
        public string oseq;             // 流水號
        [StringBytesLength(5)]
        public string odno;             // 申報書號
        [StringBytesLength(1)]
        public string buys;             // 買賣別
        [StringBytesLength(20)]
        public string symb;             // 完整商品代碼
        [StringBytesLength(1)]
        public string prcf;             // 價格旗標
        [StringBytesLength(10)]
        public string oprc;             // 委託價格
        [StringBytesLength(8)]
        public string oqty;             // 委託口數
        [StringBytesLength(1)]
        public string oknd;             // 委託種類
        [StringBytesLength(1)]
        public string otyp;             // 委託類型
        [StringBytesLength(1)]
        public string cond;             // 委託條件
        [StringBytesLength(1)]
        public string buy2;             // 商品二買賣別  1.買方 2.賣方
        [StringBytesLength(10)]
        public string sym2;             // 商品二代碼
        [StringBytesLength(8)]
        public string gpid;             // 合併單號
        [StringBytesLength(6)]
        public string stm1;             // 觸發起始時間
        [StringBytesLength(10)]
        public string stp1;             // 觸發指定價格
        [StringBytesLength(1)]
        public string cpf1;             // 觸發條件價格旗標
        [StringBytesLength(6)]
        public string stm2;             // 二擇一條件 觸發起始時間
        [StringBytesLength(10)]
        public string stp2;             // 二擇一條件 觸發指定價格
        [StringBytesLength(1)]
        public string cpf2;             // 二擇一條件 觸發條件價格旗標
        [StringBytesLength(20)]
        public string udertag;          // 使用者自訂標籤
        [StringBytesLength(8)]
        public string fill;             // 保留欄位
        [StringBytesLength(1)]
        public string ends;

        /// <summary>
        /// split_qty, split_rec and ext_msg carry no StringBytesLength width and start at 0 or
        /// empty. The copy constructor carries them over along with the attributed fields.
        /// </summary>
        public Int32 split_qty;
        public Int32 split_rec;
        public string ext_msg;

        public FOrdReqRec()
        {
            func = StringEnum.GetStringValue(OrdFunc.NewOrder);
            omkt = StringEnum.GetStringValue(OrdMarket.Future);
            mktt = string.Empty;
            cmbf = StringEnum.GetStringValue(FutOrdCmbf.Single);
            brno = string.Empty;
            accn = string.Empty;
            osrc = string.Empty;
            oseq = string.Empty;
            odno = string.Empty;
            buys = StringEnum.GetStringValue(OrdBS.Sell);
            symb = string.Empty;
            prcf = string.Empty;
            oprc = string.Empty;
            oqty = string.Empty;
            oknd = StringEnum.GetStringValue(FutOrdKind.Auto);
            otyp = StringEnum.GetStringValue(FutOrdType.LIMIT);
            cond = StringEnum.GetStringValue(OrdCond.ROD);
            buy2 = string.Empty;
            sym2 = string.Empty;
            gpid = string.Empty;
            stm1 = string.Empty;
            stp1 = string.Empty;
            cpf1 = string.Empty;
            stm2 = string.Empty;
            stp2 = string.Empty;
            cpf2 = string.Empty;
            udertag = string.Empty;
            fill = string.Empty;
            ends = "X";
            split_qty = 0;
            split_rec = 0;
            ext_msg = string.Empty;
        }
        /// <summary>
        /// Field-by-field copy from src, which must not be null. The two ints are copied by value,
        /// and the strings are immutable, so the records stay independent.
        /// </summary>
        public FOrdReqRec(FOrdReqRec src)
        {
            func = src.func;
            omkt = src.omkt;
            mktt = src.mktt;
            cmbf = src.cmbf;
            brno = src.brno;
            accn = src.accn;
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
            buy2 = src.buy2;
            sym2 = src.sym2;
            gpid = src.gpid;
            stm1 = src.stm1;
            stp1 = src.stp1;
            cpf1 = src.cpf1;
            stm2 = src.stm2;
            stp2 = src.stp2;
            cpf2 = src.cpf2;
            udertag = src.udertag;
            fill = src.fill;
            ends = src.ends;
            split_qty = src.split_qty;
            split_rec = src.split_rec;
            ext_msg = src.ext_msg;
        }
    }

    /// <summary>
    /// Reply for a batch. errcode and errmsg come from the buffer header, and each list entry is
    /// one parsed FOrdRespRec.
    /// </summary>
    public class FOrdResp : List<FOrdRespRec>
    {
        [StringBytesLength(4)]
        public string errcode;          // 錯誤代碼
        [StringBytesLength(80)]
        public string errmsg;           // 錯誤訊息
        public string passport;
        public FOrdResp()
        {
            errcode = string.Empty;
            errmsg = string.Empty;
            passport = string.Empty;
        }
        public FOrdRespRec NewRespRec()
        {
            FOrdRespRec rec = new FOrdRespRec();
            this.Add(rec);
            return rec;
        }
        /// <summary>
        /// Parses resp_length bytes at resp. A null pointer or fewer than 88 bytes leaves errcode,
        /// errmsg and the list exactly as they were. Entries are appended, so calling this twice on
        /// one object accumulates entries from both buffers.
        /// </summary>
        public void FromRespIntPtr(IntPtr resp, int resp_length)
        {
            if (resp_length >= 88 && resp != IntPtr.Zero)
            {
                // Reads the first 4 bytes as errcode and the next 80 as errmsg, as ANSI text with
                // leading and trailing whitespace trimmed.
                errcode = Marshal.PtrToStringAnsi(resp, 4).Trim();
                errmsg = Marshal.PtrToStringAnsi(resp + 4, 80).Trim();
                // The header spans 88 bytes, 4 more than the two fields read, so entries start at
                // offset 88. Example: resp_length 300 leaves 212 bytes for entries.
                resp += 88; resp_length -= 88;
                // Each entry's FromRespIntPtr advances resp and lowers resp_length through ref, so
                // the loop ends only if every call consumes at least one byte. The entry is added
                // to the list before it is parsed.
                while (resp_length > 0)
                {
                    NewRespRec().FromRespIntPtr(ref resp, ref resp_length);
                }
            }
        }
    }
    /// <summary>
    /// One reply entry per order. It mirrors the request's branch, account, symbol, price and
    /// quantity, and adds a unique key, its own error code and message, and date and time fields.
    /// Every field starts empty until the reply is parsed.
    /// </summary>
    public class FOrdRespRec : TxResp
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
        public string symb;             // 商品代碼
        [StringBytesLength(24)]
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
        public string ncod;             // 保留欄位
        [StringBytesLength(24)]
        public string tsmg;
        [StringBytesLength(8)]
        public string snam;             // 操作人員
        [StringBytesLength(20)]
        public string udertag;          // 使用者自訂標籤

        public FOrdRespRec()
        {
            nkey      = string.Empty;
            ecod      = string.Empty;
            emsg      = string.Empty;
            func      = string.Empty;
            omkt      = string.Empty;
            mktt      = string.Empty;
            cmbf      = string.Empty;
            bhno        = string.Empty;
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
