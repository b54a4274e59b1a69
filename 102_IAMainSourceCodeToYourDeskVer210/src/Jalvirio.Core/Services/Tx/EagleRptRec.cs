/*
 * Turns fixed-width ANSI record buffers into objects by reflection. Each public field marked with
 * StringBytesLength takes that many bytes from an unmanaged pointer, is trimmed of trailing blanks
 * and nulls, and the pointer and remaining length move past it. TxResp does this for any subclass,
 * EagleRptRec lists the fields of one report record, and EagleRptRec_2_0 reads three extra fields
 * after the base ones. EARptMapping.FromRespIntPtr creates the record type for the reported
 * version and calls FromRespIntPtr once per record, so the shared pointer walks from record to
 * record; it then stamps EEyeVer.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

namespace TorneNex
{
    // 基本 Response base Class
    public class TxResp : TxBase
    {
        /// <summary>
        /// Byte order is taken from the order in which GetMembers yields the fields, so the
        /// attributed fields must be declared in record-layout order. Members without the
        /// attribute, such as EEyeVer, consume no bytes.
        /// </summary>
        public virtual void FromRespIntPtr(ref IntPtr resp, ref int resp_length)
        {
            // Only trailing characters are removed, so leading blanks survive: the bytes "  AB
            // \0\0" become "  AB".
            char[] custChar = new char[] { ' ', '\t', '\n', '\0' };

            foreach (MemberInfo mbrInfo in GetType().GetMembers())
            {
                if (mbrInfo.MemberType == MemberTypes.Field)
                {
                    StringBytesLengthAttribute[] attribs = mbrInfo.GetCustomAttributes(typeof(StringBytesLengthAttribute), false) as StringBytesLengthAttribute[];
                    if (attribs != null && attribs.Length > 0)
                    {
                        int size = attribs[0].BytesLength;

                        (mbrInfo as FieldInfo).SetValue(this, Marshal.PtrToStringAnsi(resp, size).TrimEnd(custChar));

                        // Advancing both ref arguments lets the caller hand the same pointer to
                        // the next record; for an EagleRptRec they move by 539 bytes in total.
                        resp = resp + size;
                        resp_length -= size;
                    }

                }
            }
        }
    }
    
    // EagleRptMap : EARptMapping 依據此類別記錄查詢結果資料集
    public class EagleRptRec : TxResp, IDisposable
    {
        [StringBytesLength(8)]
        public string CondID;               // 刪單通知
        [StringBytesLength(16)]
        public string Monitor_Code;         // 監控商品
        [StringBytesLength(40)]
        public string Monitor_Name;         // 監控商品名稱
        [StringBytesLength(10)]
        public string StartTime;            // 電子單啟動時間
        [StringBytesLength(1)]
        public string Status;               // 狀態
        /// <summary>
        /// EagleRptMap.GenKey joins the trimmed Account and CondID with a dot, so Account "12345"
        /// with CondID "A1" gives the key "12345.A1". A later record with the same pair replaces
        /// the earlier one in the map.
        /// </summary>
        [StringBytesLength(12)]
        public string Account;              // 交易帳號
        [StringBytesLength(16)]
        public string Order_Code;           // 下單商品
        [StringBytesLength(40)]
        public string Order_Name;           // 下單商品名稱
        [StringBytesLength(1)]
        public string BSTP;                 // 買或賣
        [StringBytesLength(2)]
        public string ODFG;                 // 委託單性質
        [StringBytesLength(10)]
        public string ODPC;                 // 委託價格別
        [StringBytesLength(10)]
        public string ODVL;                 // 委託價格
        [StringBytesLength(20)]
        public string SPALMK;               // 複式商品間格記號
        [StringBytesLength(10)]
        public string TTME;                 // 生效時間(啟用、失敗、過期時間)
        /// <summary>
        /// At 256 bytes, the condition text is almost half of the 539-byte base record.
        /// </summary>
        [StringBytesLength(256)]
        public string COND;                 // 電子單條件式
        [StringBytesLength(8)]
        public string BSTEXT;               // 買賣別中文                         
        [StringBytesLength(8)]
        public string StatusText;           // 狀態中文                          
        [StringBytesLength(20)]
        public string PriceText;            // 價格說明                        
        [StringBytesLength(1)]
        public string TRIGGER_ODRTYP;       // 成交時觸發下筆, 1 是      
        [StringBytesLength(6)]
        public string DEL_ODRNO;            // 對應之委託單號                  
        [StringBytesLength(20)]
        public string DEL_ODRSEQ;           // 對應之委託序號           
        /// <summary>
        /// DMRK through Cond_Kind come after the 21 fields of the order block and take the last 24
        /// bytes of the base record.
        /// </summary>
        [StringBytesLength(1)]
        public string DMRK;                 // GTC : Y / GTD : D
        [StringBytesLength(1)]
        public string Monitor_Market;       // 委託市場(1.2)
        [StringBytesLength(1)]
        public string Order_Market;         // 監控市場(1.2)
        [StringBytesLength(10)]
        public string Condition_Time;       // 觸發時間
        [StringBytesLength(10)]
        public string Monitor_Endtime;      // 失效日期
        [StringBytesLength(1)]
        public string Cond_Kind;            // 電子單種類，  0:一般 1:停損 2:條件式
        /// <summary>
        /// It has no StringBytesLength attribute, so parsing skips it. EARptMapping.FromRespIntPtr
        /// sets it to the version it parsed with; until then it stays None.
        /// </summary>
        public RptDataFlag EEyeVer;
        /// <summary>
        /// Every wire field starts empty rather than null, because TxBase.GetMemberValue calls
        /// ToString on the field value and would throw on a null in a record that was never parsed.
        /// </summary>
        public EagleRptRec()
        {
            CondID = string.Empty;              // 刪單通知
            Monitor_Code = string.Empty;        // 監控商品
            Monitor_Name = string.Empty;        // 監控商品名稱
            StartTime = string.Empty;           // 電子單啟動時間
            Status = string.Empty;              // 狀態
            Account = string.Empty;             // 交易帳號
            Order_Code = string.Empty;          // 下單商品
            Order_Name = string.Empty;          // 下單商品名稱
            BSTP = string.Empty;                // 買或賣
            ODFG = string.Empty;                // 委託單性質
            ODPC = string.Empty;                // 委託價格別
            ODVL = string.Empty;                // 委託價格(未來含複式)
            SPALMK = string.Empty;              // 複式商品間格記號
            TTME = string.Empty;                // 生效時間(啟用、失敗、過期時間)
            COND = string.Empty;                // 電子單條件式
            BSTEXT = string.Empty;              // 買賣別中文                
            StatusText = string.Empty;          // 狀態中文                  
            PriceText = string.Empty;           // 價格說明                
            TRIGGER_ODRTYP = string.Empty;      // 成交時觸發下筆, 1 是      
            DEL_ODRNO = string.Empty;           // 對應之委託單號            
            DEL_ODRSEQ = string.Empty;          // 對應之委託序號
            DMRK = string.Empty;                // GTC : Y / GTD : D
            Monitor_Market = string.Empty;      // 委託市場(1.2)
            Order_Market = string.Empty;        // 監控市場(1.2)
            Condition_Time = string.Empty;      // 觸發時間
            Monitor_Endtime = string.Empty;     // 失效日期
            Cond_Kind = string.Empty;           // 電子單種類，  0:一般 1:停損 2:條件式
            EEyeVer = RptDataFlag.None;
        }

        #region IDisposable Members

        /// <summary>
        /// Only sets the flag; nothing unmanaged is released. EARptMapping.Clear calls this on each
        /// entry before emptying the map, so a caller still holding a record can check IsDisposed.
        /// </summary>
        public void Dispose()
        {
            IsDisposed = true;
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Set only by Dispose and never reset.
        /// </summary>
        public bool IsDisposed { get; private set; }

        #endregion
    }

    /// <summary>
    /// Adds 72 bytes after the base record, so one record of this type is 611 bytes.
    /// EagleRptMap.NewRec creates it only for RptDataFlag.Eagle_2_0.
    /// </summary>
    public class EagleRptRec_2_0 : EagleRptRec
    {
        [StringBytesLength(8)]
        public string ApplyDate;            //委託日期
        [StringBytesLength(22)]
        public string monitor_account;      //監控帳號
        /// <summary>
        /// Parsing still moves the pointer past these 42 bytes, which keeps the next record
        /// aligned.
        /// </summary>
        [StringBytesLength(42)]
        public string Reserve;              //保留欄位

        public EagleRptRec_2_0()
        {
            ApplyDate = string.Empty;           //委託日期
            monitor_account = string.Empty;     //監控帳號
            Reserve = string.Empty;             //保留欄位
        }

        /// <summary>
        /// A single pass over GetMembers would take inherited and declared fields in whatever order
        /// it lists them. Here the base type's fields are read in one pass and this type's in a
        /// second, so the 539 base bytes always come before the 72 extra ones.
        /// </summary>
        public override void FromRespIntPtr(ref IntPtr resp, ref int resp_length)
        {
            Type type = this.GetType();
            if (type != null)
            {
                MemberInfo[] mbrInfoArr = type.GetMembers();
                if (mbrInfoArr != null)
                {
                    // type.BaseType.Name is "EagleRptRec" only while the runtime type derives
                    // directly from it; a subclass of this type would shift both names one level
                    // up.
                    RespSetValue(mbrInfoArr, type.BaseType.Name, ref resp, ref resp_length);
                    RespSetValue(mbrInfoArr, type.Name, ref resp, ref resp_length);
                }
            }
        }

        /// <summary>
        /// Each call scans every member but consumes bytes only for attributed fields whose
        /// declaring type has the given simple name, so it reads one type's fields per pass.
        /// </summary>
        private void RespSetValue(MemberInfo[] container, string name, ref IntPtr resp, ref int resp_length)
        {
            char[] custChar = new char[] { ' ', '\t', '\n', '\0' };

            foreach (MemberInfo mbrInfo in container)
            {
                if (mbrInfo.MemberType != MemberTypes.Field)
                {
                    continue;
                }

                StringBytesLengthAttribute[] attribs = mbrInfo.GetCustomAttributes(typeof(StringBytesLengthAttribute), false) as StringBytesLengthAttribute[];
                if (attribs == null || attribs.Length <= 0)
                {
                    continue;
                }

                FieldInfo fieldInfo = mbrInfo as FieldInfo;
                if (fieldInfo != null && fieldInfo.DeclaringType.Name.Equals(name))
                {
                    int size = attribs[0].BytesLength;                                       //Int32    欄位長度
                    fieldInfo.SetValue(this, Marshal.PtrToStringAnsi(resp, size).TrimEnd(custChar));  //資料集   欄位資料

                    resp = resp + size;
                    resp_length = resp_length - size;
                }
            }
        }
    }
}
