/*
 * Parses a native reply buffer of report records into a dictionary keyed by a string built from
 * each record. RptMapping reads a leading record count, then for each record asks the subclass for
 * an empty record with NewRec, lets the record consume its bytes from the buffer, and stores it
 * under the GenKey result, where a later record with the same key replaces the earlier one. The
 * four subclasses each create one record type and key it as "account.seq_no". Clear disposes the
 * stored records before removing them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

namespace TorneNex
{
    public class RptMapping : Dictionary<string, RptRec>
    {
        public RptMapping()
        {
        }

        /// <summary>
        /// 解析版面RPT收到的資料
        /// </summary>
        public void FromRespIntPtr(IntPtr resp, int resp_length, int count_length)
        {
            // A buffer no longer than the count field parses nothing and leaves existing entries
            // as they are.
            if (resp_length <= count_length)
                return;
            int n = 0;
            int recCount = this.ToRecCount(resp, count_length);
            // The pointer and remaining length move past the count field before records are read.
            resp += count_length;
            resp_length -= count_length;
            // Stops when the count is reached, the buffer is used up, or NewRec returns null, so
            // the base class itself never stores anything.
            while (resp_length > 0 && n < recCount)
            {
                RptRec rec = this.NewRec();
                if (rec == null)
                    break;
                // Pointer and length are passed by ref so the record can advance them past the
                // bytes it used.
                rec.FromRespIntPtr(ref resp, ref resp_length);
                string key = this.GenKey(rec);
                RptRec findRec;
                if (!this.TryGetValue(key, out findRec))
                    this.Add(key, rec);
                else
                    this[key] = rec;
                ++n;
            }
        }

        private int ToRecCount(IntPtr recPtr, int recLen)
        {
            if (recLen <= 0)
                return 0;
            byte[] byData = new byte[recLen];
            System.Runtime.InteropServices.Marshal.Copy(recPtr, byData, 0, recLen);
            // Without a leading '^' the field is decimal text trimmed of NULs and spaces: "  12\0"
            // gives 12. Text that does not parse yields 0, and then nothing is read.
            if (byData[0] != '^')
            {
                string sCount = Encoding.Default.GetString(byData).Trim('\0', ' ');
                int recCount;
                try
                {
                    recCount = Convert.ToInt32(sCount);
                }
                catch
                {
                    recCount = 0;
                }
                return recCount;
            }
            else
            {
                // After '^' each byte holds two decimal digits, high nibble first: bytes 0x01 0x23
                // give "0123", which is 123.
                var sb = new StringBuilder(recLen * 2);
                for (int i = 1; i < recLen; i++)
                {
                    sb.Append((byte)(((byData[i] & 0xF0) >> 4)));
                    sb.Append((byte)(byData[i] & 0x0F));
                }

                int recCount;
                try
                {
                    recCount = Convert.ToInt32(sb.ToString());
                }
                catch
                {
                    recCount = 0;
                }
                return recCount;
            }
        }

        public virtual RptRec NewRec()
        {
            return null;
        }

        public virtual string GenKey(RptRec rec)
        {
            return string.Empty;
        }

        public new void Clear()
        {
            // Hides rather than overrides the base Clear, so the records are disposed only when
            // Clear is called through an RptMapping-typed reference.
            foreach (System.Collections.Generic.KeyValuePair<string, RptRec> item in (Dictionary<string, RptRec>)this)
                ((RptRec)item.Value).Dispose();
            base.Clear();
        }
    }  //public class RptMapping : Dictionary<string, RptRec>

    public class SRptMap : RptMapping
    {
        public byte TxKey { get; set; }

        public override RptRec NewRec()
        {
            return new SRptRec();
        }

        public override string GenKey(RptRec rec)
        {
            SRptRec csSRptRec = rec as SRptRec;
            if (csSRptRec != null)
                return string.Format("{0}.{1}", (object)csSRptRec.account, (object)csSRptRec.seq_no);
            return string.Empty;
        }
    }  //public class SRptMap : RptMapping

    public class FRptMap : RptMapping
    {
        public byte TxKey { get; set; }

        public override RptRec NewRec()
        {
            return (RptRec)new FRptRec();
        }

        public override string GenKey(RptRec rec)
        {
            FRptRec csFRptRec = rec as FRptRec;
            if (csFRptRec != null)
                return string.Format("{0}.{1}", (object)csFRptRec.account, (object)csFRptRec.seq_no);
            return string.Empty;
        }
    }  //public class FRptMap : RptMapping

    public class SDealRptMap : RptMapping
    {
        public byte TxKey { get; set; }

        public override RptRec NewRec()
        {
            return new SDealRptRec();
        }

        public override string GenKey(RptRec rec)
        {
            SDealRptRec csSDealRptRec = rec as SDealRptRec;
            if (csSDealRptRec != null)
                return string.Format("{0}.{1}", (object)csSDealRptRec.account, (object)csSDealRptRec.seq_no);
            return string.Empty;
        }
    }  //public class SDealRptMap : RptMapping

    public class FDealRptMap : RptMapping
    {
        public byte TxKey { get; set; }

        public override RptRec NewRec()
        {
            return (RptRec)new FDealRptRec();
        }

        public override string GenKey(RptRec rec)
        {
            FDealRptRec csFdealRptRec = rec as FDealRptRec;
            if (csFdealRptRec != null)
                return string.Format("{0}.{1}", (object)csFdealRptRec.account, (object)csFdealRptRec.seq_no);
            return string.Empty;
        }
    }  //public class FDealRptMap : RptMapping

    public class RptRec : TxResp, IDisposable
    {
        public bool IsDisposed { get; private set; }

        #region user custom data space
        public SymbMarket Mkt { get; set; }
        #endregion

        #region IDisposable
        /// <summary>
        /// Only marks the record as disposed and suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            IsDisposed = true;
            GC.SuppressFinalize(this);
        }
        #endregion
    }  //public class RptRec : TxResp, IDisposable
}
