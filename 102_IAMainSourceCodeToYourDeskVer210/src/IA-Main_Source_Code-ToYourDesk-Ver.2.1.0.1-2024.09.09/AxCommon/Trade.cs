/*
 * Builds order requests and turns them into fixed-width transaction text. MixOrdReq gathers stock
 * and futures records in one list, then Parse splits them into separate stock, futures and
 * EmgStock requests that share its passport, module and mpid. SOrdReq.ToReqString writes one batch
 * of stock records, led by the header and a four-digit record count; OrdReqHead holds the header
 * fields and their byte widths.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace TorneNex
{
    /// <summary>
    /// 下單混合模式
    /// </summary>
    public class MixOrdReq
    {
        public string mpid;
        public string passport;
        public PromptModule module;
        public string sTxcode;
        public string fTxcode;
        public string aTxcode;

        /// <summary>
        /// Holds SOrdReqRec and FOrdReqRec objects in the order added; Parse ignores objects of any
        /// other type.
        /// </summary>
        public List<Object> Reqs;

        public MixOrdReq()
        {
            mpid = string.Empty;
            passport = string.Empty;
            module = PromptModule.Standard;
            sTxcode = "vohosodr";
            fTxcode = "vohofodr";
            aTxcode = "vohoaodr";

            Reqs = new List<Object>();
        }

        /// <summary>
        /// The record is added to Reqs before it is returned, so callers fill it in place.
        /// </summary>
        public SOrdReqRec NewStockRec()
        {
            var rec = new SOrdReqRec();

            Reqs.Add(rec);
            return rec;
        }

        public FOrdReqRec NewFutureRec()
        {
            var rec = new FOrdReqRec();

            Reqs.Add(rec);
            return rec;
        }

        /// <summary>
        /// Records keep their order within each output; a stock record goes to areq only when omkt
        /// equals the string value of OrdMarket.EmgStock.
        /// </summary>
        public void Parse(out SOrdReq sreq, out FOrdReq freq, out SOrdReq areq)
        {
            sreq = new SOrdReq() { passport = this.passport, module = this.module, txcode = this.sTxcode };
            sreq.head.mpid = this.mpid;

            freq = new FOrdReq() { passport = this.passport, module = this.module, txcode = this.fTxcode };
            freq.head.mpid = this.mpid;

            // 開緊急股票期貨單(緊急股票期貨無下單功能)
            areq = new SOrdReq() { passport = this.passport, module = this.module, txcode = this.aTxcode };
            areq.head.mpid = this.mpid;

            foreach (var req in Reqs)
            {
                var srec = req as SOrdReqRec;
                if (srec != null)
                {
                    if (srec.omkt.Equals(StringEnum.GetStringValue(OrdMarket.EmgStock)))
                        areq.Add(srec);
                    else
                        sreq.Add(srec);
                    continue;
                }

                var frec = req as FOrdReqRec;
                if (frec != null)
                {
                    freq.Add(frec);
                    continue;
                }
            }
        }
    }

    public class SOrdReq: List<SOrdReqRec>
    {
        public OrdReqHead head;
        public string passport;
        public PromptModule module;
        public string txcode;

        public SOrdReq()
        {
            head = new OrdReqHead();
            passport = string.Empty;
            module = PromptModule.Standard;
            txcode = "vohosodr";
        }

        public SOrdReqRec NewReqRec()
        {
            var rec = new SOrdReqRec();
            Add(rec);

            return rec;
        }

        /// <summary>
        /// 58H and 58G 回覆 ETS 12(0C) TUX 格式與長度
        /// 格式為 ["@@@@","0001","商品","等等"，...]
        /// 回傳值是以 Byte 為計算元素
        /// </summary>
        /// <param name="count">
        /// (輸入) 欲單一組合委託單筆數上限
        /// (輸出) 本次組合委託單實際筆數
        /// </param>
        public int ToReqString(ref string ordmsg, ref int count, int begin)
        {
            // Writes the header, a "@@@@" placeholder and the record at begin, then appends the
            // following records while they share bhno and acno and fewer than count have been
            // written. For example, begin 0, count 10 and accounts A, A, B give count 2, and the
            // placeholder becomes "0002"; the caller can go on from begin + count.
            var len = 0;
            var i = begin;

            // Returns 0 and leaves ordmsg and count untouched when the list is empty, begin is
            // past the end, or count is 0 or less.
            if (Count <= 0 || i >= Count || count <= 0) return 0;
            var brh = base[i].bhno;
            var acn = base[i].acno;

            len += head.ToReqString(ref ordmsg);
            len += ToMarkOrderCount(ref ordmsg, "@@@@");
            len += base[i].ToReqString(ref ordmsg);
            i++;

            for (; i < Count && (i - begin) < count; i++)
            {
                if (!base[i].bhno.Equals(brh) || !base[i].acno.Equals(acn)) break;

                len += base[i].ToReqString(ref ordmsg);
            }

            count = i - begin;
            // The placeholder's 4 bytes were already counted when it was appended.
            ToMarkOrderCount(ref ordmsg, "@@@@", count);
            return len;
        }

        private int ToMarkOrderCount(ref string ordmsg, string mark)
        {
            // Appends the mark as a 4-wide field through TAxUtility.ToTxString and reports 4
            // bytes.
            ordmsg = (ordmsg + TAxUtility.ToTxString(mark, 4, Encoding.Default));
            return 4;
        }

        private void ToMarkOrderCount(ref string ordmsg, string mark, int count)
        {
            // Writes the count as four digits, so 7 gives "0007"; Substring keeps the first four,
            // so 12345 would give "1234". Replace rewrites every occurrence of the mark in ordmsg.
            var txt = string.Format("{0:0000}", count);

            // IA TUX D 是從記憶體配置 1000 byte 空間
            // 原本可以直接兜 99，但是轉檔終止條件不會自動轉換了
            ordmsg = ordmsg.Replace(TAxUtility.ToTxString(mark, 4, Encoding.Default), txt.Substring(0, 4));
        }
    }

    /// <summary>
    /// Order request header; each StringBytesLength gives the declared byte width of its field, and
    /// the widths add up to 83.
    /// </summary>
    public class OrdReqHead : TxReq
    {
        [StringBytesLength(1)]
        public string ekey;       // 金鑰

        [StringBytesLength(1)]
        public string catp;       // 全形半形

        [StringBytesLength(1)]
        public string svpd;       // 未定義-驗證RQ項

        [StringBytesLength(4)]
        public string acpo;       // eATM開頭碼 92:開戶流程，93:非開戶流程

        [StringBytesLength(2)]
        public string acln;       // 11: seq 為 11碼，17: seq 為 17碼，15: seq 為 15碼

        [StringBytesLength(1)]
        public string certify;    // certify

        [StringBytesLength(1)]
        public string version;    // 0: IA，1: SOLVOFEN

        [StringBytesLength(14)]
        public string caxx;       // 未定義-驗證CA項

        [StringBytesLength(1)]
        public string memb;       // 回補會員主機 N: 不回補, Y: 回補

        [StringBytesLength(1)]
        public string nlin;       // 1本或多本[#]，2多本以[@]，回傳委託書號; 5本或多本回傳前五檔

        [StringBytesLength(8)]
        public string mpid;       // 券商代號

        [StringBytesLength(16)]
        public string usid;       // USID 值

        [StringBytesLength(16)]
        public string ipad;       // IP

        [StringBytesLength(1)]
        public string srcx;       // 未定義

        [StringBytesLength(1)]
        public string function;   // 客製化定義(例:客戶公券商使用時填入F)

        [StringBytesLength(14)]
        public string xxxx;       // 未定義

        /// <summary>
        /// Fields left empty are for callers to fill; MixOrdReq.Parse sets mpid.
        /// </summary>
        public OrdReqHead()
        {
            // ekey
            ekey = "0";
            // catp
            catp = "O";                          
            // svpd
            svpd = string.Empty;
            // acpo
            acpo = "92";                 
            // acln
            acln = "11";                 
            // certify
            certify = "0";
            // version
            version = "0";                       
            // caxx
            caxx = string.Empty;
            // memb
            memb = "N";                  
            // nlin
            nlin = "#";                  
            // mpid
            mpid = string.Empty;
            // usid
            usid = string.Empty;
            // ipad
            ipad = string.Empty;
            // srcx
            srcx = string.Empty;
            // function
            function = "0";                        
            // xxxx
            xxxx = string.Empty;
        }
    }
}
