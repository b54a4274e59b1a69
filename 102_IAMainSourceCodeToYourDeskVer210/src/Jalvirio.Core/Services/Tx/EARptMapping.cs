using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace TorneNex
{
    /*  J.2013 - 電子單電文回應格式
        typedef struct                        
        {                                        
            char         cond_id[8];         // 刪單通知回補id                   R.IDX
            char         monitor_code[16];   // 監控商品                         R.IDX  
            char         monitor_name[40];   // 監控商品名稱                     !R
            char         start_time[10];     // 電子單啟動時間                   R.IDX
            char         status[1];          // 狀態                             R.IDX
            char         account[12];        // 交易帳號                         R.IDX
            char         order_code[16];     // 下單商品                         R
            char         order_name[40];     // 下單商品名稱                     !R
            char         bstp[1];            // 買或賣                           R
            char         odfg[2];            // 委託單性質                       !R
            char         odpc[10];           // 委託價格別                       !R
            char         odvl[10];           // 委託價格(未來含複式)             R
            char         spalmk[20];         // 複式商品間格記號                 !R
            char         ttme[10];           // 生效時間(啟用、失敗、過期時間)   R.IDX
            char         cond[256];          // 電子單條件式                     R
            char         bstext[8];          // 買賣別中文                       !R
            char         StatusText[8];      // 狀態中文                         !R
            char         PriceText[20];      // 價格說明                         !R
            char         TRIGGER_ODRTYP[1];  // 成交時觸發下筆, 1 是              !R
            char         DEL_ODRNO[6];       // 對應之委託單號                   R
            char         DEL_ODRSEQ[20];     // 對應之委託序號                   R
        } TXSORDERFM;

        typedef struct                        
        {                                        
            char        monitor_market[1];   // 委託市場(1.2)                    R
            char        order_market[1];     // 監控市場(1.2)                    R
            char        condition_time[10];  // 觸發時間                         R  
            char        dmrk[1];             // 不為空白則不能執行，原因填單鍵入。
                                             // G:GTC委託單傳送中, D:GTD委託單傳送中。
            char        monitor_endtime[10]; // 失效日期                         R
        }TXSORDERMONITOR;

    */
    public class EARptMapping : Dictionary<string, EagleRptRec>
    {
        /// <summary>
        /// Expects a count header of count_length bytes, followed by records packed back to back.
        /// Each record consumes its own declared width. Entries are keyed by GenKey, and a later
        /// record with the same key replaces the earlier one.
        /// </summary>
        public void FromRespIntPtr(IntPtr resp, int resp_length, int count_length, RptDataFlag version)
        {
            // A buffer holding only the header, or less, adds nothing. The map is not cleared
            // first, so existing entries stay.
            if (resp_length <= count_length)
                return;

            int count = 0;
            // An unreadable count comes back as 0, so the loop below never runs.
            int rec_count = ToRecCount(resp, count_length);

            resp += count_length;
            resp_length -= count_length;

            // Stops at whichever comes first: the declared count or the end of the bytes.
            for (; resp_length > 0 && count < rec_count; ++count)
            {
                EagleRptRec rec = NewRec(version);
                // The base NewRec always returns null, so this class parses nothing unless a
                // subclass overrides it.
                if (rec == null) return;

                rec.FromRespIntPtr(ref resp, ref resp_length);
                // EEyeVer has no StringBytesLength, so parsing never sets it. It is stamped here
                // after the read.
                rec.EEyeVer = version;

                string key = GenKey(rec);

                EagleRptRec proxy;
                if (!TryGetValue(key, out proxy))
                    Add(key, rec);
                else
                    this[key] = rec;
            }
        }

        /// <summary>
        /// The count header comes in two encodings. A first byte of 0x5e marks the packed form, and
        /// anything else is read as text. Text that is non-numeric or out of Int32 range gives 0.
        /// </summary>
        private int ToRecCount(IntPtr recPtr, int recLen)
        {
            if (recLen <= 0)
                return 0;

            byte[] rec = new byte[recLen];
            Marshal.Copy(recPtr, rec, 0, recLen);

            int n = 0;
            if (rec[0] != 0x5e)
            {       // 舊格式  兩個 byte 表達一個字(一個數字用 8bit 表示).....
                // In text form, surrounding NUL and space bytes are trimmed, so "  12" gives 12.
                string v = Encoding.Default.GetString(rec).Trim('\0', ' ');
                try
                {
                    n = Convert.ToInt32(v);
                }
                catch
                {
                    n = 0;
                }
            }
            else
            {       // 新格式  用半個 byte 表達一個字(一個數字用 4bit 表示).....
                // In packed form each byte after the marker holds two decimal digits, one per
                // nibble. For example 5E 01 23 becomes "0123", which is 123.
                StringBuilder sb = new StringBuilder(recLen * 2);
                for (int i = 1; i < recLen; ++i)
                {
                    sb.Append((byte)((rec[i] & 0xf0) >> 4));
                    sb.Append((byte)(rec[i] & 0x0f));
                }
                try
                {
                    n = Convert.ToInt32(sb.ToString());
                }
                catch
                {
                    n = 0;
                }
            }
            return n;
        }

        public virtual EagleRptRec NewRec(RptDataFlag version)
        {
            return null;
        }

        public virtual string GenKey(EagleRptRec rec)
        {
            return string.Empty;
        }

        /// <summary>
        /// Every record is marked disposed before the entries are dropped.
        /// </summary>
        public void Clear()
        {
            foreach (var rec in this)
            {
                EagleRptRec m = rec.Value;
                m.Dispose();
            }
            base.Clear();
        }
    }

    public class EagleRptMap : EARptMapping
    {
        public byte TxKey { get; set; }
        public byte TxKey_2_0 { get; set; }
        #region Children Method

        /// <summary>
        /// Any version other than Eagle_2_0, including None, gets the base record layout.
        /// </summary>
        public override EagleRptRec NewRec(RptDataFlag version)
        {
            if (version != RptDataFlag.Eagle_2_0)
            {
                return new EagleRptRec();
            }
            return new EagleRptRec_2_0();
        }

        /// <summary>
        /// The key is Account and CondID joined by a dot, for example "ACC1.C1". A null record
        /// gives an empty key.
        /// </summary>
        public override string GenKey(EagleRptRec rec)
        {

            if (rec != null)
            {
                EagleRptRec r = rec;
                return string.Format("{0}.{1}", r.Account, r.CondID);
            }
            return string.Empty;
        }

        #endregion
    }
}
