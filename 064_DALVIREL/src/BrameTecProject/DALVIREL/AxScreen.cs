/*
 * Loads the market code tables for stocks, emerging stocks, indexes, futures, stock futures,
 * options and foreign futures from files in the home "tab" folder, and fills the public
 * dictionaries and category lists with them. LoadAllCodeData starts two pooled worker threads. The
 * first runs the per-market loaders in a fixed order. The second joins the first, then loads the
 * special categories and calls Proc once both readiness flags are set. Each loader clears its own
 * IsDataReady bit, clears its collections, parses, and sets the bit again. Binary parsers copy
 * file bytes into pinned arrays of fixed-layout structs, read fixed-width fields through
 * ToByteArray, and log failures instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Diagnostics;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
using TorneNex;
using RalvoTia;

#pragma warning disable IDE1006
namespace DALVIREL
{
    /// <summary>
    /// 商品代碼模組
    /// </summary>
    public partial class AxScreen : TAxScreen, ITAxCodeInterface
    {
        #region -- 私有 - 變數 --

        /// <summary>
        /// Worker threads keyed by ThreadSeq. LoadAllCodeData aborts the entry under a key before
        /// storing a new thread under that same key.
        /// </summary>
        private readonly ThreadPool TPool = null;

        private readonly TseEstimate TseEst = null;

        private readonly Dictionary<string, FutMargin> FMargin = null;

        #endregion

        #region -- 私有 - 變數 --

        private bool SupportPerformanceSpy = true;

        private string TFlashDocName = "FlashSetting";

        private static readonly System.Text.Encoding DefaultEncoding = System.Text.Encoding.Default;

        private readonly List<IntPtr> MfcResp = null;

        private readonly List<string> DiyDelFiles = null;
        #endregion

        private InterSetup Inter = null;

        private IniFile INISeq = null;

        private PerformanceCounter PerformanceSysCPU = null;

        private PerformanceCounter PerformanceCPU = null;

        private PerformanceCounter PerformanceMemory = null;

        private bool IsEvtavikApp = false;

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Timer timerWork;

        /// <summary>
        /// The dictionaries below are keyed by the Code read from each record. Blank codes are
        /// skipped, and a later record with the same code replaces the earlier one.
        /// </summary>
        public Inter TSInter { get; } = new Inter();

        public Dictionary<string, NrmCode> StockCommodities { get; } = new Dictionary<string, NrmCode>();

        public Dictionary<string, NrmCode> EmgCommodities { get; } = new Dictionary<string, NrmCode>();

        public Dictionary<string, NrmCode> IndexCommodities { get; } = new Dictionary<string, NrmCode>();

        public Dictionary<string, FutOptNrmCode> FutureCommodities { get; } = new Dictionary<string, FutOptNrmCode>();

        public Dictionary<string, FutOptNrmCode> FutureSpCommodities { get; } = new Dictionary<string, FutOptNrmCode>();

        public Dictionary<string, FutOptNrmCode> OptionCommodities { get; } = new Dictionary<string, FutOptNrmCode>();

        public Dictionary<string, FFutNrmCode> ForeignFutCommodities { get; } = new Dictionary<string, FFutNrmCode>();

        /// <summary>
        /// Each category here holds industries whose Commodities lists are filled by
        /// ParseMarketCategory from StockCommodities or EmgCommodities.
        /// </summary>
        public List<MktCategory> StockCate { get; } = new List<MktCategory>();
        public List<MktCategory> EmgkCate { get; } = new List<MktCategory>();
        public List<FutureCategory> FutureCate { get; } = new List<FutureCategory>();
        public List<FutureCategory> FutureSpCate { get; } = new List<FutureCategory>();
        public List<OptionCategory> OptionCate { get; } = new List<OptionCategory>();

        public List<ForeignExchange> ForeignFutCate { get; } = new List<ForeignExchange>();

        public List<IndustryCate> StockGroup { get; } = new List<IndustryCate>();
        public List<IndustryCate> StockIngre { get; } = new List<IndustryCate>();
        public List<IndustryCate> StockTheme { get; } = new List<IndustryCate>();

        public Dictionary<string, TAxXmlDoc> XDocMap { get; set; } = new Dictionary<string, TAxXmlDoc>();

        public GroupSet GAccSet { get; } = new GroupSet();

        public Dictionary<string, AcnoInfo> AcnoMap { get; } = new Dictionary<string, AcnoInfo>();

        /// <summary>
        /// 建構子
        /// </summary>
        public AxScreen()
        {
            // InitializeComponent runs before the readonly fields are assigned. Those fields can
            // only be set here in the constructor.
            InitializeComponent();
            TPool = new ThreadPool(20);
            TseEst = new TseEstimate();
            FMargin = new Dictionary<string, FutMargin>();
            MfcResp = new List<IntPtr>();
            DiyDelFiles = new List<string>();
            Inter = null;
        }

        /// <summary>
        /// Bit flags for load progress. A loader sets its bit after parsing even when the parse
        /// failed and was logged, so a set bit means the load finished, not that data was found.
        /// </summary>
        public AxDataFlag IsDataReady { get; set; }
        public TAxXmlDoc TFDoc { get; set; }

        //按照類別載入商品資訊
        private void LoadAllCodeData()
        {
            // The flags are cleared before the threads restart, so the HasFlag check at the end
            // cannot see bits left over from an earlier load. The second thread joins the first
            // because grouping, theme and concept data are built after the code tables.
            TraceLog(@"開始載入商品檔.....");

            //清除該處理的目旗標
            IsDataReady &= ~(AxDataFlag.StkCategory | AxDataFlag.EmgCategory | AxDataFlag.Index | AxDataFlag.Future | AxDataFlag.FutureSp | AxDataFlag.Option | AxDataFlag.ForeignFut);

            //清除該處理的目旗標
            IsDataReady &= ~(AxDataFlag.SpecCategory);

            //中斷載入商品
            TPool.Abort(ThreadSeq.AxCodeData);

            //按照類別載入商品資訊
            TPool.Set(ThreadSeq.AxCodeData, new Thread(() =>
            {
                //載入股票
                //載入興櫃股票
                LoadStkEmgCode();

                //載入指數
                LoadIndexCode();

                //載入期貨
                LoadFutureCode();

                //載入股票期貨
                LoadFutureSpCode();

                //載入選擇權
                LoadOptionCode();

                //載入外匯
                LoadForeignFutureCode();
            }));


            //中斷載入特種代號
            TPool.Abort(ThreadSeq.SpecCategory);

            //載入特種代號
            TPool.Set(ThreadSeq.SpecCategory, new Thread(() =>
            {
                //等待商品代碼下載完畢
                TPool.Join(ThreadSeq.AxCodeData);

                //載入檔球
                LoadInter();

                //載入類股
                LoadGroup();

                //載入題材股
                LoadTheme();

                //載入概念股
                LoadIngre();

                // Proc is called only when both flag groups are set after the join and the special
                // loads. If either is missing, no ready message is sent for this load.
                if (IsDataReady.HasFlag(AxDataFlag.CodeData) && IsDataReady.HasFlag(AxDataFlag.SpecCategory))
                {
                    Proc("AXCODE.READY.ONCODEDATA\t@@OK@@");
                }
            }));
        }

        /// <summary>
        /// 載入 普通股與興櫃
        /// </summary>
        private void LoadStkEmgCode()
        {
            //清除該處理的目旗標
            IsDataReady &= ~(AxDataFlag.StkCategory);

            //清除該處理的目旗標
            IsDataReady &= ~(AxDataFlag.EmgCategory);

            //-- 股票商品
            StockCommodities.Clear();
            StockCate.Clear();

            //-- scode.dat
            ParseStructureSCode("scode.dat", StockCommodities, SymbMarket.Stock);

            //-- 興櫃股票商品
            EmgCommodities.Clear();
            EmgkCate.Clear();

            //-- ecode.dat
            ParseStructureSCode("ecode.dat", EmgCommodities, SymbMarket.Emg);

            //-- 股票類別
            ParseStructureCFCode("cfcode.dat", StockCate);

            //- 列入那家公司具有哪些股票類別
            ParseMarketCategory(StockCate);

            //設定載入旗標
            IsDataReady |= AxDataFlag.StkCategory;

            //-- 興櫃股票類別
            ParseStructureCFCode("cecode.dat", EmgkCate);

            //- 列入那家公司具有哪些股票類別
            ParseMarketCategory(EmgkCate);

            //設定載入旗標
            IsDataReady |= AxDataFlag.EmgCategory;
        }

        /// <summary>
        /// 解析股票結構
        /// </summary>
        /// <param name="name">結構檔名稱</param>
        /// <param name="dest">股票商品儲存字典</param>
        /// <param name="mkt">類別</param>
        /// <remarks>
        /// 解析股票結構
        /// </remarks>
        private unsafe void ParseStructureSCode(string name, Dictionary<string, NrmCode> dest, SymbMarket mkt)
        {
            // Every table file is read from the tab subfolder under GetHome.
            string FileName = $@"{GetHome}\tab\{name}";

            try
            {
                byte[] fdata = System.IO.File.ReadAllBytes(FileName);
                // The record count is the file length divided by the struct size, and integer
                // division drops a trailing partial record. For example, a 1000-byte file with a
                // 30-byte struct gives 33 records, and the last 10 bytes are ignored.
                scode[] data = new scode[fdata.Length / Marshal.SizeOf(typeof(scode))];

                // The array is pinned so Marshal.Copy can write raw bytes into it at a fixed
                // address. The handle is released right after the copy.
                var pin = GCHandle.Alloc(data, GCHandleType.Pinned);
                Marshal.Copy(fdata, 0, pin.AddrOfPinnedObject(), data.Length * Marshal.SizeOf(typeof(scode)));
                pin.Free();

                for (int i = 0; i < data.Length; i++)
                {
                    NrmCode cd = new NrmCode { Market = mkt };

                    fixed (byte* p = data[i].scod)
                    {
                        cd.Code = ToByteArray(p, 6);
                    }

                    fixed (byte* p = data[i].name)
                    {
                        cd.Name = ToByteArray(p, 16);
                    }

                    fixed (byte* p = data[i].mket)
                    {
                        // The first byte of the market field is cast straight to the enum.
                        // ParseMarketCategory later compares this raw value with a category's Mknd
                        // character.
                        cd.Type = (CodeDataNrmType)(*p);
                    }

                    fixed (byte* p = data[i].kind)
                    {
                        try
                        {
                            // A numeric kind is normalised through int, so "05" becomes "5". This
                            // lets it match the kind read from the category file, which is
                            // normalised the same way. A non-numeric kind is kept as read.
                            cd.Kind = Convert.ToInt32(ToByteArray(p, 2)).ToString();
                        }
                        catch
                        {
                            cd.Kind = ToByteArray(p, 2);
                        }
                    }

                    // Records with a blank code are dropped. For duplicate codes the last record
                    // wins.
                    if (!string.IsNullOrWhiteSpace(cd.Code))
                    {
                        if (!dest.ContainsKey(cd.Code))
                            dest.Add(cd.Code, cd);
                        else
                            dest[cd.Code] = cd;
                    }
                }

                TraceLog($@"載入完成[{name}]");
            }
            catch
            {
                // Any exception, including a missing file, ends parsing. Records added before the
                // failure stay in dest.
                TraceLog($@"載入{name}失敗!");
            }
        }

        /// <summary>
        /// 解析股票結構
        /// </summary>
        /// <param name="name">結構檔名稱</param>
        /// <param name="dest">股票商品儲存字典</param>
        /// <remarks>
        /// 解析股票結構
        /// </remarks>
        private unsafe void ParseStructureCFCode(string name, List<MktCategory> dest)
        {
            string FileName = $@"{GetHome}\tab\{name}";

            try
            {
                byte[] fdata = File.ReadAllBytes(FileName);

                // The first byte is an ASCII digit giving the number of category headers. For
                // example, '3' (48 + 3) gives 3. Only one digit is read, and a value below 1 skips
                // the loop.
                int mkhead = fdata[0] - 48;

                var pin = GCHandle.Alloc(null);
                // Reading starts after the count byte. pos is advanced past each header and each
                // code record, so the next header is read right after the previous block.
                int pos = 1;
                for (int h = 0; h < mkhead; h++)
                {
                    cfhead[] head = new cfhead[1];
                    pin = GCHandle.Alloc(head, GCHandleType.Pinned);
                    Marshal.Copy(fdata, pos, pin.AddrOfPinnedObject(), Marshal.SizeOf(typeof(cfhead)));
                    pin.Free();

                    int lkind = 0;
                    MktCategory mkt = new MktCategory();

                    fixed (byte* p = head[0].mknd)
                    {
                        // The market kind is kept as a character. ParseMarketCategory tests it
                        // against '2' and against each commodity's Type.
                        mkt.Mknd = (char)(*p);
                    }

                    fixed (byte* p = head[0].mket)
                    {
                        try
                        {
                            // The number of industry records after this header comes from a
                            // two-character field. If it cannot be parsed, lkind stays 0 and the
                            // header gets no industries.
                            lkind = Convert.ToInt32(ToByteArray(p, 2));
                        }
                        catch
                        {

                        }
                    }

                    fixed (byte* p = head[0].name)
                    {
                        mkt.Name = ToByteArray(p, 16);
                    }

                    pos += Marshal.SizeOf(typeof(cfhead));
                    // The lkind industry records sit directly after the header, so one copy reads
                    // them all at the current offset.
                    cfcode[] code = new cfcode[lkind];
                    pin = GCHandle.Alloc(code, GCHandleType.Pinned);
                    Marshal.Copy(fdata, pos, pin.AddrOfPinnedObject(), lkind * Marshal.SizeOf(typeof(cfcode)));
                    pin.Free();

                    for (int c = 0; c < lkind; c++)
                    {
                        IndustryCate ind = new IndustryCate();

                        fixed (byte* p = code[c].kind)
                        {
                            try
                            {
                                ind.Kind = Convert.ToInt32(ToByteArray(p, 2)).ToString();
                            }
                            catch
                            {
                                ind.Kind = ToByteArray(p, 2);
                            }
                        }

                        fixed (byte* p = code[c].name)
                        {
                            // Industry names are read as 15 bytes, one byte less than the 16-byte
                            // header name.
                            ind.Name = ToByteArray(p, 15);
                        }

                        mkt.Industries.Add(ind);
                        pos += Marshal.SizeOf(typeof(cfcode));
                    }

                    // Categories are appended without clearing dest. The callers clear StockCate
                    // and EmgkCate before parsing.
                    dest.Add(mkt);
                }

                TraceLog($@"載入完成[{name}]");
            }
            catch
            {
                TraceLog($@"載入{name}失敗!");
            }
        }

        //依市場類別將商品歸入各產業
        private void ParseMarketCategory(List<MktCategory> dest)
        {
            // Must run after both code files are parsed. Each industry scans a whole commodity
            // dictionary, so the cost grows as industries times commodities.
            foreach (MktCategory im in dest)
            {
                // A '2' market kind is matched against emerging stocks by Kind alone. Any other
                // kind is matched against listed stocks, which must also have a Type equal to the
                // kind's character code.
                if (im.Mknd == '2')
                {
                    foreach (IndustryCate ind in im.Industries)
                    {
                        foreach (KeyValuePair<string, NrmCode> cm in EmgCommodities)
                        {
                            if (ind.Kind.Equals(cm.Value.Kind))
                            {
                                ind.Commodities.Add(cm.Value);
                            }
                        }

                        // Members are ordered by Code using string.CompareTo, which is
                        // culture-sensitive.
                        ind.Commodities.Sort((NrmCode x, NrmCode y) => x.Code.CompareTo(y.Code));
                    }
                }
                else
                {
                    foreach (IndustryCate ind in im.Industries)
                    {
                        foreach (KeyValuePair<string, NrmCode> cm in StockCommodities)
                        {
                            // Type holds the raw byte cast at parse time. A market byte of '1'
                            // (0x31) therefore matches a category whose Mknd is '1'.
                            if (im.Mknd == (int)cm.Value.Type && ind.Kind.Equals(cm.Value.Kind))
                            {
                                ind.Commodities.Add(cm.Value);
                            }
                        }

                        ind.Commodities.Sort((NrmCode x, NrmCode y) => x.Code.CompareTo(y.Code));
                    }
                }
            }
        }

        /// <summary>
        /// 載入指數資訊
        /// </summary>
        private unsafe void LoadIndexCode()
        {
            //清除該處理的目旗標
            IsDataReady &= ~(AxDataFlag.Index);

            // The dictionary is cleared before the try, so a failed read leaves it empty rather
            // than stale.
            IndexCommodities.Clear();
            string lname = $@"kscode.dat";
            string lfile = $@"{GetHome}\tab\{lname}";

            try
            {
                int lmax = 0;
                byte[] fdata = System.IO.File.ReadAllBytes(lfile);
                code_header[] fHeader = new code_header[1];

                var pin = GCHandle.Alloc(fHeader, GCHandleType.Pinned);
                // The file begins with a code_header, and the index records follow it immediately.
                Marshal.Copy(fdata, 0, pin.AddrOfPinnedObject(), Marshal.SizeOf(typeof(code_header)));
                pin.Free();

                fixed (byte* p = fHeader[0].vrec)
                {
                    try
                    {
                        // The record count comes from a 9-character field in the header. If it
                        // cannot be parsed, lmax stays 0, no records are read, and the load is
                        // still logged as complete.
                        lmax = int.Parse(ToByteArray(p, 9));
                    }
                    catch
                    {

                    }
                }

                if (lmax > 0)
                {
                    // The copy length is lmax records. A header count larger than the file makes
                    // Marshal.Copy throw, which the outer catch logs.
                    kscode_0000[] data = new kscode_0000[lmax];
                    pin = GCHandle.Alloc(data, GCHandleType.Pinned);
                    Marshal.Copy(fdata, Marshal.SizeOf(typeof(code_header)), pin.AddrOfPinnedObject
                    (), Marshal.SizeOf(typeof(kscode_0000)) * lmax);
                    pin.Free();

                    for (int i = 0; i < data.Length; i++)
                    {
                        NrmCode cd = new NrmCode { Market = SymbMarket.Index };

                        fixed (byte* p = data[i].symb)
                        {
                            cd.Code = ToByteArray(p, 8);
                        }

                        fixed (byte* p = data[i].name)
                        {
                            cd.Name = ToByteArray(p, 32);
                        }

                        fixed (byte* p = data[i].mktt)
                        {
                            // 0x31 is ASCII '1' and maps to Elec. Any other byte maps to Not.
                            cd.Type = (*p == 0x31) ? CodeDataNrmType.Elec : CodeDataNrmType.Not;
                        }

                        if (!string.IsNullOrWhiteSpace(cd.Code))
                        {
                            if (!IndexCommodities.ContainsKey(cd.Code))
                                IndexCommodities.Add(cd.Code, cd);
                            else
                                IndexCommodities[cd.Code] = cd;
                        }
                    }
                }

                TraceLog($@"載入完成[{lname}]");
            }
            catch
            {
                TraceLog($@"載入{lname}失敗!");
            }

            // Set after the try/catch, so the flag is raised even when kscode.dat could not be
            // read.
            IsDataReady |= AxDataFlag.Index;
        }

        /// <summary>
        /// 載入期貨資訊
        /// </summary>
        private void LoadFutureCode()
        {
            //清除該處理的目旗標
            IsDataReady &= ~(AxDataFlag.Future);

            // Both collections are cleared first. ParseStructureFRec matches records to
            // placeholders by position within cates, so it needs an empty list.
            FutureCate.Clear();
            FutureCommodities.Clear();

            //-- fcode.dat
            ParseStructureFRec("fcode.dat", FutureCate, FutureCommodities);

            // Runs after fcode.dat is parsed because it looks up hot contracts in
            // FutureCommodities. It also inserts three groups at the front of FutureCate.
            LoadFutureHotCode();

            IsDataReady |= AxDataFlag.Future;
        }

        /// <summary>
        /// 載入股票期貨資訊
        /// </summary>
        private void LoadFutureSpCode()
        {
            //清除該處理的目旗標
            IsDataReady &= ~(AxDataFlag.FutureSp);

            // Cleared for the same reason as in LoadFutureCode: ParseStructureFRec relies on cates
            // starting empty.
            FutureSpCate.Clear();
            FutureSpCommodities.Clear();

            //-- spfcode.dat
            ParseStructureFRec("spfcode.dat", FutureSpCate, FutureSpCommodities, true);

            // The spdata argument true marks every contract from spfcode.dat with Kind "1".
            IsDataReady |= AxDataFlag.FutureSp;
        }

        /// <summary>
        /// File layout: a 4-character ASCII category count, then that many fcomm records, then one
        /// frec per contract. The contract count is the sum of every category's ncod field.
        /// </summary>
        private unsafe void ParseStructureFRec(string name, List<FutureCategory> cates, Dictionary<string, FutOptNrmCode> comms, bool spdata = false)
        {
            string FileName = $@"{GetHome}\tab\{name}";

            try
            {
                byte[] fdata = File.ReadAllBytes(FileName);
                byte[] num = new byte[4];

                var pin = GCHandle.Alloc(num, GCHandleType.Pinned);
                Marshal.Copy(fdata, 0, pin.AddrOfPinnedObject(), 4);
                pin.Free();

                //首個商品數量
                int max;
                int lmax = 0;

                try
                {
                    // The count text is trimmed and stripped of NUL bytes before parsing, so "
                    // 12\0" becomes 12. Unparsable text gives 0, which skips every later step.
                    max = int.Parse(Encoding.Default.GetString(num).Trim().Replace("\0", ""));
                }
                catch
                {
                    max = 0;
                }

                if (max > 0)
                {
                    // The fcomm records start right after the 4-byte count.
                    fcomm[] com = new fcomm[max];
                    pin = GCHandle.Alloc(com, GCHandleType.Pinned);
                    Marshal.Copy(fdata, 4, pin.AddrOfPinnedObject(), Marshal.SizeOf(typeof(fcomm)) * max);
                    pin.Free();

                    for (int i = 0; i < com.Length; i++)
                    {
                        FutureCategory cm = new FutureCategory();

                        fixed (byte* p = com[i].comd)
                        {
                            cm.Code = ToByteArray(p, 4);
                        }

                        fixed (byte* p = com[i].name)
                        {
                            cm.Name = ToByteArray(p, 20);
                        }

                        fixed (byte* p = com[i].type)
                        {
                            cm.Type = (CodeDataNrmType)(*p);
                        }

                        fixed (byte* p = com[i].enty)
                        {
                            // The entity flag is true only when the byte is the character '1'.
                            cm.Entity = *p == '1';
                        }

                        fixed (byte* p = com[i].symb)
                        {
                            cm.Stock = ToByteArray(p, 6);
                        }

                        int ncod = 0;
                        fixed (byte* p = com[i].ncod)
                        {
                            try
                            {
                                // An unparsable contract count leaves ncod at 0, so the category
                                // is added with no contracts.
                                ncod = int.Parse(ToByteArray(p, 2));
                            }
                            catch
                            {

                            }
                        }

                        // Placeholder contracts take Type, Stock and the category code from their
                        // category. Code and Name are filled later from the frec records, and lmax
                        // counts how many to read.
                        for (int j = 0; j < ncod; j++)
                        {
                            FutOptNrmCode dt = new FutOptNrmCode
                            {
                                Market = SymbMarket.Futures,
                                Type = cm.Type,
                                Kind = spdata ? "1" : "0",
                                Stock = cm.Stock,
                                Ccod = cm.Code
                            };

                            cm.Commodities.Add(dt);

                            lmax++;
                        }

                        cates.Add(cm);
                    }
                }

                if (lmax > 0)
                {
                    // The contract records start after the count and all max category records: 4 +
                    // fcomm size × max.
                    frec[] res = new frec[lmax];
                    pin = GCHandle.Alloc(res, GCHandleType.Pinned);
                    Marshal.Copy(fdata, 4 + Marshal.SizeOf(typeof(fcomm)) * max, pin.AddrOfPinnedObject(
                    ), Marshal.SizeOf(typeof(frec)) * lmax);
                    pin.Free();

                    int k = 0;
                    // k walks the frec records in the same order the placeholders were created.
                    // The i-th record fills the i-th placeholder across categories, which holds
                    // only if cates held no categories before this call.
                    foreach (FutureCategory c in cates)
                    {
                        foreach (FutOptNrmCode d in c.Commodities)
                        {
                            fixed (byte* p = res[k].code)
                            {
                                d.Code = ToByteArray(p, 12);
                            }

                            fixed (byte* p = res[k].name)
                            {
                                d.Name = ToByteArray(p, 24);
                            }

                            // A contract with a blank code stays in its category's list but is not
                            // added to the lookup dictionary.
                            if (!string.IsNullOrWhiteSpace(d.Code))
                            {
                                if (!comms.ContainsKey(d.Code))
                                    comms.Add(d.Code, d);
                                else
                                    comms[d.Code] = d;
                            }

                            k++;
                        }
                    }
                }

                TraceLog($@"載入完成[{name}]");
            }
            catch
            {
                TraceLog($@"載入{name}失敗!");
            }

            IsDataReady |= AxDataFlag.Future;
        }

        private void LoadFutureHotCode()
        {
            // The three near-month groups all use code "N1" and are inserted at indexes 0 to 2.
            // They exist, though empty, even when hfcode.dat is missing.
            FutureCategory day = new FutureCategory { Code = "N1", Name = @"指數期貨近月", Type = CodeDataNrmType.Day };
            FutureCate.Insert(0, day);

            FutureCategory stk = new FutureCategory { Code = "N1", Name = @"股票期貨近月", Type = CodeDataNrmType.Stk };
            FutureCate.Insert(1, stk);

            FutureCategory frc = new FutureCategory { Code = "N1", Name = @"匯率期貨近月", Type = CodeDataNrmType.Frc };
            FutureCate.Insert(2, frc);

            string name = $@"hfcode.dat";
            string lfile = $@"{GetHome}\tab\{name}";

            if (!File.Exists(lfile))
            {
                return;
            }

            // hfcode.dat is a text file. The first comma-separated field of each line is the
            // contract code.
            string[] data = File.ReadAllLines(lfile);
            for (int i = 0; i < data.Count(); i++)
            {
                string txt = data[i];
                string comd = TAxUtility.Parser(ref txt, ',');

                // Codes not found in FutureCommodities are skipped. Found contracts go into the
                // group matching their Type, in file order, and other types are ignored.
                if (FutureCommodities.TryGetValue(comd, out FutOptNrmCode cm))
                {
                    if (cm.Type == CodeDataNrmType.Day)
                    {
                        day.Commodities.Add(cm);
                    }
                    else if (cm.Type == CodeDataNrmType.Stk)
                    {
                        stk.Commodities.Add(cm);
                    }
                    else if (cm.Type == CodeDataNrmType.Frc)
                    {
                        frc.Commodities.Add(cm);
                    }
                }
            }

            TraceLog($@"載入完成[{name}]");
        }

        /// <summary>
        /// 載入選擇權資訊
        /// </summary>
        private void LoadOptionCode()
        {
            //清除該處理的目旗標
            IsDataReady &= ~(AxDataFlag.Option);

            // Both option collections are emptied before parsing, so a failed read leaves them
            // empty.
            OptionCate.Clear();
            OptionCommodities.Clear();
            string lname = $@"ocode.dat";

            try
            {
                // Any exception thrown while parsing the option file is caught here and logged.
                ParseStructureOCode($@"{GetHome}\tab\{lname}");

                TraceLog($@"載入完成[{lname}]");
            }
            catch
            {
                TraceLog($@"載入{lname}失敗!");
            }

            // Set after the catch, so the option flag is raised whether or not ocode.dat loaded.
            IsDataReady |= AxDataFlag.Option;
        }
    }
}
#pragma warning restore IDE1006
