/*
 * Loads the program's code tables from the home folder's tab and user directories: option and
 * foreign-future master files are parsed from fixed-layout binary records into category trees and
 * code-keyed dictionaries, while the INI, INS and XML files fill stock groups, themes, components,
 * portfolios, alert flags and margins. Each Load method clears its target collections first and
 * marks an IsDataReady bit once loading ends, even when the parse failed. The portfolio load
 * chains into the alert-flag load, so alert flags land on the freshly built groups. The Mfc
 * methods parse semicolon-separated requests, show dialogs owned by a native window handle, and
 * report changes back through Proc.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using TorneNex;

namespace DALVIREL
{
    public partial class AxScreen : TAxScreen, ITAxCodeInterface
    {
        /// <summary>
        /// Reads the option master file as one block: a 4-byte ASCII category count, then per
        /// category one ocomm record followed by its strike records (orec), each followed by its
        /// own rec records. srcOffset is advanced by Marshal.SizeOf after every copy, so the struct
        /// sizes must match the file layout exactly or every later record is misread.
        /// </summary>
        private unsafe void ParseStructureOCode(string pathname)
        {
            Byte[] byteData = File.ReadAllBytes(pathname);
            Byte[] byteTemp = new Byte[4];

            GCHandle tempHandle = GCHandle.Alloc(byteTemp, GCHandleType.Pinned);
            // Only the count field goes through the pinned scratch array; it is decoded, trimmed
            // and stripped of NULs before parsing, so "  3\0" gives 3.
            Marshal.Copy(byteData, 0, tempHandle.AddrOfPinnedObject(), 4);
            tempHandle.Free();

            int cate_cnt = int.Parse(Encoding.Default.GetString(byteTemp).Trim().Replace("\0", ""));
            // A zero, negative or unparsable count (the latter throws from int.Parse) leaves
            // OptionCate untouched.
            if (cate_cnt <= 0)
            {
                return;
            }

            // One-element array reused for each category so it can be pinned and filled by
            // Marshal.Copy.
            ocomm[] cate = new ocomm[1];

            // The loop stops on the count or when srcOffset reaches the end of the data, whichever
            // comes first; the inner strike and rec loops do not check the length themselves.
            for (int i = 0, srcOffset = 4; i < cate_cnt && byteData.Length > srcOffset; ++i)
            {
                GCHandle handle = GCHandle.Alloc(cate, GCHandleType.Pinned);
                Marshal.Copy(byteData, srcOffset, handle.AddrOfPinnedObject(), Marshal.SizeOf(typeof(ocomm)));
                handle.Free();
                srcOffset += Marshal.SizeOf(typeof(ocomm));

                OptionCategory opt = new OptionCategory();

                fixed (byte* pcom = cate[0].comd)
                {
                    opt.Code = ToByteArray(pcom, 4);
                }
                fixed (byte* pcom = cate[0].name)
                {
                    opt.Name = ToByteArray(pcom, 20);
                }
                fixed (byte* pcom = cate[0].type)
                {
                    opt.Type = (CodeDataNrmType)(pcom[0]);
                }

                int commodity_cnt;
                // nday holds the number of month entries as 2 ASCII digits; anything that does not
                // parse means no months.
                fixed (byte* pcom = cate[0].nday)
                {
                    try
                    {
                        commodity_cnt = int.Parse(ToByteArray(pcom, 2));
                    }
                    catch
                    {
                        commodity_cnt = 0;
                    }
                }
                fixed (byte* pcom = cate[0].eday)
                {
                    // eday is read as consecutive 7-byte slots, capped at 12 entries; for cnt = 2
                    // the slot starts at byte 14 and ends at byte 20.
                    for (int cnt = 0; cnt < commodity_cnt && cnt < 12; ++cnt)
                    {
                        String price = ToByteArray(pcom + (7 * cnt), 7);
                        opt.MonCommodities.Add(new OPCODE
                        {
                            Price = price
                        });
                    }
                }

                orec[] crec = new orec[1];
                // nprc reuses commodity_cnt, now as a 4-digit count of strike records that follow
                // this category in the file.
                fixed (byte* pcom = cate[0].nprc)
                {
                    try
                    {
                        commodity_cnt = int.Parse(ToByteArray(pcom, 4));
                    }
                    catch
                    {
                        commodity_cnt = 0;
                    }
                }
                for (int cnt = 0; cnt < commodity_cnt; ++cnt)
                {
                    String stPrice = string.Empty;
                    String atmf = string.Empty;
                    handle = GCHandle.Alloc(crec, GCHandleType.Pinned);
                    Marshal.Copy(byteData, srcOffset, handle.AddrOfPinnedObject(), Marshal.SizeOf(typeof(orec)));
                    handle.Free();
                    srcOffset += Marshal.SizeOf(typeof(orec));

                    fixed (byte* pcom = crec[0].sprc)
                    {
                        stPrice = ToByteArray(pcom, 7).Trim();
                    }
                    fixed (byte* pcom = crec[0].atmf)
                    {
                        atmf = ToByteArray(pcom, 1);
                    }
                    {
                        OPCODE cr = new OPCODE
                        {
                            Price = stPrice,
                            ATM = atmf.Equals("1")
                        };

                        int record_cnt = 0;
                        // A failed parse of nrec leaves record_cnt at 0, so no rec records are
                        // consumed for this strike and srcOffset stays put.
                        fixed (byte* pcom = crec[0].nrec)
                        {
                            try
                            {
                                record_cnt = int.Parse(ToByteArray(pcom, 2));
                            }
                            catch { }
                        }
                        {
                            rec[] recs = new rec[1];
                            for (int cnt2 = 0; cnt2 < record_cnt; ++cnt2)
                            {
                                handle = GCHandle.Alloc(recs, GCHandleType.Pinned);
                                Marshal.Copy(byteData, srcOffset, handle.AddrOfPinnedObject(), Marshal.SizeOf(typeof(rec)));
                                handle.Free();
                                srcOffset += Marshal.SizeOf(typeof(rec));

                                // Each rec record describes a call and put pair at the same
                                // strike; Kind "0" marks the call and "1" the put, and both
                                // inherit the category code and type.
                                FutOptNrmCode call = new FutOptNrmCode
                                {
                                    Market = SymbMarket.Option,
                                    Type = opt.Type,
                                    Kind = "0",
                                    Ccod = opt.Code,
                                    Strike = cr.Price
                                };
                                FutOptNrmCode put = new FutOptNrmCode
                                {
                                    Market = SymbMarket.Option,
                                    Type = opt.Type,
                                    Kind = "1",
                                    Ccod = opt.Code,
                                    Strike = cr.Price
                                };

                                fixed (byte* pcom = recs[0].codc)
                                {
                                    call.Code = ToByteArray(pcom, 10).Trim();
                                }
                                fixed (byte* pcom = recs[0].namc)
                                {
                                    call.Name = ToByteArray(pcom, 28).Trim();
                                }
                                fixed (byte* pcom = recs[0].codp)
                                {
                                    put.Code = ToByteArray(pcom, 10).Trim();
                                }
                                fixed (byte* pcom = recs[0].namp)
                                {
                                    put.Name = ToByteArray(pcom, 28).Trim();
                                }
                                String year = "";
                                String mon = "";
                                fixed (byte* pcom = recs[0].mm)
                                {
                                    year = ToByteArray(pcom, 2);
                                }
                                fixed (byte* pcom = recs[0].week)
                                {
                                    mon = ToByteArray(pcom, 1);
                                }
                                {
                                    // Builds a match key from the last character of the call code
                                    // followed by the mm and week fields; with a code ending in
                                    // "K", mm "12" and week "3" the key is "K123". The pair is
                                    // attached to the first month entry whose Price contains the
                                    // key after its first character, and gets that Price as
                                    // TMonth.
                                    String from = string.Format("{0}{1}{2}", (call.Code.Length > 0) ? call.Code.Substring(call.Code.Length - 1) : string.Empty, year, mon);
                                    foreach (OPCODE cp in opt.MonCommodities)
                                    {
                                        if (cp.Price.IndexOf(from) > 0)
                                        {
                                            call.TMonth = put.TMonth = cp.Price;

                                            cp.Commodities.Add(call);
                                            cp.Commodities.Add(put);
                                            break;
                                        }
                                    }

                                    // The pair is always added to its strike entry, whether or not
                                    // a month entry matched.
                                    cr.Commodities.Add(call);
                                    cr.Commodities.Add(put);

                                    // Blank codes are kept in the category tree but not indexed; a
                                    // repeated code replaces the earlier entry, so the last record
                                    // in the file wins.
                                    if (!(string.IsNullOrWhiteSpace(call.Code)))
                                    {
                                        if (!(OptionCommodities.ContainsKey(call.Code)))
                                            OptionCommodities.Add(call.Code, call);
                                        else
                                            OptionCommodities[call.Code] = call;
                                    }
                                    if (!(string.IsNullOrWhiteSpace(put.Code)))
                                    {
                                        if (!(OptionCommodities.ContainsKey(put.Code)))
                                            OptionCommodities.Add(put.Code, put);
                                        else
                                            OptionCommodities[put.Code] = put;
                                    }
                                }
                            }
                            opt.StrikeCommodities.Add(cr);
                        }
                    }
                }
                OptionCate.Add(opt);
            }
        }
        /// <summary>
        /// The ForeignFut bit is cleared before the collections are emptied and set again
        /// afterwards even if parsing threw, so readers see the flag as "load finished" rather than
        /// "load succeeded"; a failed parse can leave partly filled collections.
        /// </summary>
        private void LoadForeignFutureCode()
        {
            IsDataReady &= ~AxDataFlag.ForeignFut;
            ForeignFutCate.Clear();
            ForeignFutCommodities.Clear();

            string filename = "rfcode.dat";
            try
            {
                ParseStructureRFCode(String.Format(@"{0}\tab\{1}", GetHome, filename));
                TraceLog(String.Format("載入完成[{0}]", filename), "");
            }
            catch
            {
                TraceLog(String.Format("載入{0}失敗!", filename), "");
            }
            IsDataReady |= AxDataFlag.ForeignFut;
        }

        /// <summary>
        /// Parses the foreign-future file: a 4-digit count of exchange records, each followed by
        /// its rfcomm commodity records, each followed by its rfscode contract records. Records are
        /// read by casting a pointer at the current offset and off advances by each struct's
        /// marshalled size.
        /// </summary>
        private unsafe void ParseStructureRFCode(string pathname)
        {
            Byte[] byteData = File.ReadAllBytes(pathname);
            int cate_cnt = int.Parse(Encoding.Default.GetString(byteData, 0, 4));
            if (cate_cnt <= 0)
            {
                return;
            }

            // Three fixed categories are inserted ahead of the file's exchanges and receive no
            // commodities here.
            ForeignExchange hot = new ForeignExchange
            {
                Code = "POP",
                Name = "熱門月"
            };
            ForeignFutCate.Add(hot);
            ForeignExchange f1 = new ForeignExchange
            {
                Code = "N1",
                Name = "近一"
            };
            ForeignFutCate.Add(f1);
            ForeignExchange f2 = new ForeignExchange
            {
                Code = "N2",
                Name = "近二"
            };
            ForeignFutCate.Add(f2);

            exchange  _rec;
            rfcomm _com;
            rfscode _code;

            for (int idx = 0, off = 4; idx < cate_cnt; ++idx)
            {
                int new_cnt = 0;
                ForeignExchange group = new ForeignExchange();

                fixed (byte* ptr = &byteData[off])
                {
                    _rec = *(exchange*)ptr;
                }

                try
                {
                    // vrec gives how many rfcomm records follow this exchange; a non-numeric value
                    // yields 0 and skips straight to the next exchange record.
                    new_cnt = Convert.ToInt32(ToByteArray(_rec.vrec, 4));
                }
                catch
                {
                    new_cnt = 0;
                }
                // The exchange code is its zero-based position in the file, so contracts refer to
                // their exchange by that index string.
                group.Code = idx.ToString();
                group.Name = ToByteArray(_rec.cnam, 24).Trim();
                group.Lead = Convert.ToString((char)_rec.lead);
                // Each flag byte equal to 'N' clears one trade-mode bit; any other value leaves
                // the bit as the new group had it.
                if (((char)_rec.flag0).Equals('N'))
                {
                    group.TMode &= ~FFTradeMode.Day;
                }
                if (((char)_rec.flag1).Equals('N'))
                {
                    group.TMode &= ~FFTradeMode.Mini;
                }
                if (((char)_rec.flag2).Equals('N'))
                {
                    group.TMode &= ~FFTradeMode.Crude;
                }
                if (((char)_rec.flag3).Equals('N'))
                {
                    group.TMode &= ~FFTradeMode.Fcm;
                }
                off += Marshal.SizeOf(_rec);
                for (int i = 0; i < new_cnt; ++i)
                {
                    int cnt = 0;
                    RFCOMM commodity = new RFCOMM();

                    fixed (byte* ptr = &byteData[off])
                    {
                        _com = *(rfcomm*)ptr;
                    }

                    try
                    {
                        cnt = Convert.ToInt32(ToByteArray(_com.vrec, 4));
                    }
                    catch
                    {
                        cnt = 0;
                    }
                    commodity.Name = ToByteArray(_com.codm, 20).Trim();
                    // A commodity whose name contains the same label as the first fixed category
                    // is given the code POP instead of its ccod field.
                    if (commodity.Name.IndexOf("熱門月") >= 0)
                    {
                        commodity.Code = "POP";
                    }
                    else
                    {
                        commodity.Code = ToByteArray(_com.ccod, 8).Trim();
                    }
                    commodity.Kind = Convert.ToString((char)_com.kind);
                    // Ticks, Denominator and Fsiz each keep their default when their field fails
                    // to parse; Fsiz comes from a single digit character, so '3' gives 3.
                    try
                    {
                        commodity.Ticks = Convert.ToDecimal(ToByteArray(_com.plus1, 4).Trim());
                    }
                    catch
                    {
                    }
                    try
                    {
                        commodity.Denominator = Convert.ToDecimal(ToByteArray(_com.plus2, 6).Trim());
                    }
                    catch
                    {
                    }
                    try
                    {
                        commodity.Fsiz = Convert.ToInt32(Convert.ToString((char)_com.fsiz));
                    }
                    catch
                    {
                    }

                    off += Marshal.SizeOf(_com);
                    for (int j = 0; j < cnt; ++j)
                    {
                        // Each contract copies its commodity's settings and the exchange's trade
                        // mode; Type is the commodity's kind character cast to the enum.
                        FFutNrmCode code = new FFutNrmCode
                        {
                            Market = SymbMarket.FFuture,
                            Type = (CodeDataNrmType)commodity.Kind[0],
                            Fsiz = commodity.Fsiz,
                            Exchange = group.Code,
                            Ccod = commodity.Code,
                            TMode = group.TMode,
                            Ticks = commodity.Ticks,
                            Denominator = commodity.Denominator
                        };

                        fixed (byte* ptr = &byteData[off])
                        {
                            _code = *(rfscode*)ptr;
                        }
                        code.Code = ToByteArray(_code.code, 24).Trim();
                        code.Name = ToByteArray(_code.name, 24).Trim();

                        off += Marshal.SizeOf(_code);

                        commodity.Commodities.Add(code);

                        // As with options, blank codes are not indexed and a repeated code keeps
                        // the later contract.
                        if (!(string.IsNullOrWhiteSpace(code.Code)))
                        {
                            if(!(ForeignFutCommodities.ContainsKey(code.Code)))
                                ForeignFutCommodities.Add(code.Code, code);
                            else
                                ForeignFutCommodities[code.Code] = code;
                        }
                    }
                    group.Commodities.Add(commodity);
                }
                ForeignFutCate.Add(group);
            }
            return;
        }

        /// <summary>
        /// Group, theme and component loads all clear their list, fill it from the matching INI
        /// file and set their ready bit even if the file was missing or failed.
        /// </summary>
        private void LoadGroup()
        {
            StockGroup.Clear();
            ParseSpecFile("GROUP.INI", StockGroup);
            IsDataReady |= AxDataFlag.Group;
        }

        private void LoadTheme()
        {
            StockTheme.Clear();
            ParseSpecFile("THEME.INI", StockTheme);
            IsDataReady |= AxDataFlag.Theme;
        }

        private void LoadIngre()
        {
            StockIngre.Clear();
            ParseSpecFile("INGRE.INI", StockIngre);
            IsDataReady |= AxDataFlag.Ingre;
        }

        /// <summary>
        /// Reads an INI file whose GROUP section holds entries written "kind=name" and whose CODE
        /// section maps each kind to a semicolon-separated code list; a missing file is logged and
        /// leaves dest empty.
        /// </summary>
        private void ParseSpecFile(string name, List<IndustryCate> dest)
        {
            string pathname = String.Format(@"{0}\tab\{1}", GetHome, name);
            if (!File.Exists(pathname))
            {
                TraceLog(String.Format("檔案[{0}]不存在!", name), "");
                return;
            }

            try
            {
                using (IniFile inif = new IniFile(pathname))
                {
                    string[] keys = inif.getAllKeysInSection("GROUP");
                    for (int ii = 0; ii < keys.Count(); ++ii)
                    {
                        string kind = keys[ii];
                        IndustryCate ind = new IndustryCate
                        {
                            Kind = TAxUtility.Parser(ref kind, '=').Trim(),
                            Name = kind.Trim()
                        };

                        // The inner loop relies on Parser removing one token from kind per pass
                        // until nothing is left; codes not found in StockCommodities are skipped
                        // silently.
                        kind = inif.getKeyValue("CODE", ind.Kind, string.Empty);
                        while (!String.IsNullOrEmpty(kind))
                        {
                            NrmCode value;
                            if (StockCommodities.TryGetValue(TAxUtility.Parser(ref kind, ';').Trim(), out value))
                            {
                                ind.Commodities.Add(value);
                            }
                        }
                        dest.Add(ind);
                    }
                    inif.Dispose();
                    TraceLog(String.Format("載入完成[{0}]", name), "");
                }
            }
            catch
            {
                TraceLog(String.Format("載入{0}失敗!", name), "");
            }
        }

        /// <summary>
        /// Rebuilds the portfolio from disk and then sends the AXCODE.ONPORTFOLIO acknowledgement
        /// through Proc.
        /// </summary>
        private void LoadInter()
        {
            IsDataReady &= ~AxDataFlag.Inter;
            TSInter.Clear();
            LoadInterData();
            IsDataReady |= AxDataFlag.Inter;
            Proc(string.Format("{0}\t{1}", "AXCODE.ONPORTFOLIO", "@@OK@@"));
        }

        /// <summary>
        /// Reads the user's .ins file: FOLDER_V01 lists group names under keys "00", "01" and so
        /// on, and each group's entries sit in a section named by the same two-digit index.
        /// </summary>
        private void LoadInterData()
        {
            string pathname = String.Format(@"{0}\tab\{1}.ins", GetHome, GetName);
            if (!File.Exists(pathname))
            {
                return;
            }

            string folder = "FOLDER_V01";
            IniFile inif = new IniFile(pathname);

            // Keys are probed in order until one is missing or empty, or NewGroup refuses the
            // name; a gap in the numbering ends the load there.
            for (int index = 0; ; ++index)
            {
                string sec = String.Format("{0:00}", index);
                string group = inif.getKeyValue(folder, sec, "");
                if (string.IsNullOrEmpty(group))
                {
                    break;
                }

                InterGroup sheet = TSInter.NewGroup(group);
                if (sheet == null)
                {
                    break;
                }

                string[] recs = inif.getAllKeysInSection(sec);
                if (recs.Count() > 0)
                {
                    // The last key line in the section gives the highest sequence number; for a
                    // last line "07=..." count is 7 and entries 00 to 07 are requested, eight
                    // lookups in all.
                    group = recs[recs.Count() - 1];
                    int idx = group.IndexOf('=');
                    if (idx >= 0)
                    {
                        int count;
                        try
                        {
                            count = Convert.ToInt32(group.Substring(0, idx));
                        }
                        catch
                        {
                            count = 0;
                        }
                        for (int seq = 0; seq <= count; ++seq)
                        {
                            InterData ind = sheet.NewInter(inif.getKeyValue(sec, string.Format("{0:00}", seq), ""));
                            if (ind != null)
                            {
                                ind.Seq = seq;
                                // The market is taken from the first dictionary containing the
                                // code, checked in the order emerging, stock, index, future,
                                // option, foreign future; a code found in none keeps whatever Mkt
                                // NewInter set.
                                if (!string.IsNullOrEmpty(ind.Code))
                                {
                                    if (EmgCommodities.ContainsKey(ind.Code))
                                    {
                                        ind.Mkt = SymbMarket.Emg;
                                    }
                                    else if (StockCommodities.ContainsKey(ind.Code))
                                    {
                                        ind.Mkt = SymbMarket.Stock;
                                    }
                                    else if (IndexCommodities.ContainsKey(ind.Code))
                                    {
                                        ind.Mkt = SymbMarket.Index;
                                    }
                                    else if (FutureCommodities.ContainsKey(ind.Code))
                                    {
                                        ind.Mkt = SymbMarket.Future;
                                    }
                                    else if (OptionCommodities.ContainsKey(ind.Code))
                                    {
                                        ind.Mkt = SymbMarket.Option;
                                    }
                                    else if (ForeignFutCommodities.ContainsKey(ind.Code))
                                    {
                                        ind.Mkt = SymbMarket.FFuture;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            inif.Dispose();
            // Alert flags are applied only after all groups exist, because MarkSiseCatch searches
            // TSInter.
            LoadSiseCatch();
            TraceLog(String.Format("載入完成[{0}.ins]", GetName), "");
        }
        /// <summary>
        /// Reads the binary alert file: a _headEx header whose m_cnt gives the number of _InterEx
        /// records that follow, each holding a 12-byte code and a one-byte flag.
        /// </summary>
        private unsafe void LoadSiseCatch()
        {
            string pathname = String.Format(@"{0}\user\{1}\SiseCatch.ini", GetHome, GetName);
            if (!File.Exists(pathname))
            {
                return;
            }

            try
            {
                Byte[] byteData = File.ReadAllBytes(pathname);

                GCHandle tempHandle = GCHandle.Alloc(null);
                int srcOffset = 0;
                _headEx[] header = new _headEx[1];

                tempHandle = GCHandle.Alloc(header, GCHandleType.Pinned);
                Marshal.Copy(byteData, srcOffset, tempHandle.AddrOfPinnedObject(), Marshal.SizeOf(typeof(_headEx)));
                tempHandle.Free();

                int cnt = header[0].m_cnt;
                srcOffset += Marshal.SizeOf(typeof(_headEx));
                for (int i = 0; i < cnt; ++i)
                {
                    _InterEx[] inter = new _InterEx[1];

                    tempHandle = GCHandle.Alloc(inter, GCHandleType.Pinned);
                    Marshal.Copy(byteData, srcOffset, tempHandle.AddrOfPinnedObject(), Marshal.SizeOf(typeof(_InterEx)));
                    tempHandle.Free();

                    string code;
                    fixed (byte* pcom = inter[0].code)
                    {
                        code = ToByteArray(pcom, 12);
                    }
                    char catched = (char)inter[0].a_catch;
                    // A flag byte of '1' turns the alert on; any other value turns it off.
                    MarkSiseCatch(code, (catched == '1'));

                    srcOffset += Marshal.SizeOf(typeof(_InterEx));
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Copies at most len bytes, stopping at the first zero byte, into a zero-filled buffer one
        /// byte longer, then decodes with the system ANSI code page and trims NULs and spaces;
        /// bytes "12\0\0" with len 4 give "12".
        /// </summary>
        private static unsafe string ToByteArray(byte* data, int len)
        {
            Byte[] byteArray = null;
            byteArray = new Byte[len + 1];

            for (int i = 0; i < len; ++i)
            {
                if (*(data + i) == 0)
                    break;
                byteArray[i] = *(data + i);
            }
            return Encoding.Default.GetString(byteArray).Trim('\0', ' ');
        }

        /// <summary>
        /// Within each group only the first item with the code is updated, but the same code in
        /// several groups is updated in every one of them.
        /// </summary>
        private void MarkSiseCatch(string code, bool catched)
        {
            foreach (InterGroup group in TSInter)
            {
                foreach(InterData data in group)
                {
                    if (data.Code.Equals(code))
                    {
                        data.Alert = catched;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Matches code and data case-insensitively, so "OnPortfolio"/"ok" as posted by MfcReqInter
        /// triggers a full portfolio reload.
        /// </summary>
        private bool OnPortfolio(string code, string data)
        {
            if (code.ToLower().Equals("onportfolio") && data.ToLower().Equals("ok"))
            {
                LoadInter();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Any non-blank data triggers the alert reload; the content of data itself is not read.
        /// </summary>
        private bool OnSiseCatch(string code, string data)
        {
            if (code.ToLower().Equals("sisecatch") && !(string.IsNullOrWhiteSpace(data)))
            {
                LoadSiseCatch();
                Proc(string.Format("{0}\t{1}", "AXCODE.ONSISECATCH", "@@OK@@"));
                return true;
            }
            return false;
        }
        /// <summary>
        /// Any value Convert.ToDecimal rejects, such as "" or "abc", returns defvalue, which is
        /// zero unless given.
        /// </summary>
        private decimal StringToDecimal(string value, decimal defvalue = decimal.Zero)
        {
            try
            {
                return Convert.ToDecimal(value);
            }
            catch
            {
                return defvalue;
            }
        }
        /// <summary>
        /// A missing or malformed FMARGIN.XML returns quietly and leaves FMargin as it was;
        /// otherwise each "commodity" child of the "Setting" root is applied in turn.
        /// </summary>
        private void LoadFutureMarginData()
        {
            XmlDocument doc = new XmlDocument();
            if (doc == null)
                return;

            try
            {
                doc.Load(String.Format(@"{0}\tab\FMARGIN.XML", GetHome));
            }
            catch { return; }

            XmlNode node = doc.SelectSingleNode("Setting");
            if (node == null)
            {
                return;
            }

            XmlNodeList nodeList = node.SelectNodes("commodity");
            if (nodeList != null)
            {
                foreach (XmlNode curnode in nodeList)
                {
                    FutureMarginData(curnode);
                }
            }
            doc.RemoveAll();
        }

        /// <summary>
        /// The code attribute is required and nodes without it are skipped; absent margin
        /// attributes become empty strings and so convert to zero.
        /// </summary>
        private void FutureMarginData(XmlNode node)
        {
            string code;
            if (!(TAxUtility.TryGetXmlNodeAttr(node, "Coed", out code)))
                return;
            string name;
            if (!(TAxUtility.TryGetXmlNodeAttr(node, "Name", out name)))
                name = string.Empty;
            string imargin;
            if (!(TAxUtility.TryGetXmlNodeAttr(node, "IMargin", out imargin)))
                imargin = string.Empty;
            string mmargin;
            if (!(TAxUtility.TryGetXmlNodeAttr(node, "MMargin", out mmargin)))
                mmargin = string.Empty;
            string cmargin;
            if (!(TAxUtility.TryGetXmlNodeAttr(node, "CMargin", out cmargin)))
                cmargin = string.Empty;

            FutMargin margin;
            // An existing code has the fields of the entry returned by TryGetValue reassigned; a
            // new code gets a fresh entry.
            if (FMargin.TryGetValue(code, out margin))
            {
                margin.Code = code;
                margin.Name = name;
                margin.InitialMargin = StringToDecimal(imargin);
                margin.MaintenanceMargin = StringToDecimal(mmargin);
                margin.ClearingMargin = StringToDecimal(cmargin);
            }
            else
            {
                FMargin.Add(code, new FutMargin
                {
                    Code = code,
                    Name = name,
                    InitialMargin = StringToDecimal(imargin),
                    MaintenanceMargin = StringToDecimal(mmargin),
                    ClearingMargin = StringToDecimal(cmargin)
                });
            }
            return;
        }

        /// <summary>
        /// Expects param as "axcode;codetype;windowhandle;x;y"; any field that fails to convert
        /// makes the whole request return an empty string.
        /// </summary>
        private string MfcReqCodeDlg(string param)
        {
            if (string.IsNullOrEmpty(param))
            {
                return string.Empty;
            }

            int X;
            int Y;
            axisCode axcode;
            axisCodeType cotype;
            IntPtr handle;

            try
            {
                axcode = (axisCode)(Convert.ToInt32(TAxUtility.Parser(ref param, ';').Trim()));
                cotype = (axisCodeType)Convert.ToInt32(TAxUtility.Parser(ref param, ';').Trim());
                handle = new IntPtr(Convert.ToInt32(TAxUtility.Parser(ref param, ';').Trim()));
                X = Convert.ToInt32(TAxUtility.Parser(ref param, ';').Trim());
                Y = Convert.ToInt32(TAxUtility.Parser(ref param, ';').Trim());
            }
            catch
            {
                return string.Empty;
            }

            // Future and option code types map to their own kinds and every other type means all
            // kinds; AxisCodeToMarket may still override the kind.
            CodeDataKind kind = ((cotype == axisCodeType.Future) ? CodeDataKind.Future :
               ((cotype == axisCodeType.Option) ? CodeDataKind.Option : CodeDataKind.ALL));
            SymbMarket market = AxisCodeToMarket(axcode, ref kind);
            // The caller's window handle is wrapped so the code dialog opens owned by that window
            // at screen point (X, Y).
            NativeWindow owner = new NativeWindow();
            owner.AssignHandle(handle);

            if (market != SymbMarket.Unknown)
            {
                return GetCodeByDlg(new Point(X, Y), market, kind, owner);
            }
            return string.Empty;
        }

        /// <summary>
        /// Option1 and Option2 both select the future market, but only Option1 forces the kind to
        /// Option; Option2 keeps the kind chosen by the caller.
        /// </summary>
        private SymbMarket AxisCodeToMarket(axisCode axcode, ref CodeDataKind kind)
        {
            if (axcode == axisCode.AxCodeStock)
                return SymbMarket.Stock;
            if (axcode == axisCode.AxCodeIndex)
                return SymbMarket.Index;
            if (axcode == axisCode.AxCodeFuture || axcode == axisCode.AxCodeOption2)
                return SymbMarket.Future;
            if (axcode == axisCode.AxCodeOption1)
            {
                kind = CodeDataKind.Option;
                return SymbMarket.Future;
            }
            if (axcode == axisCode.AxCodeOption)
                return SymbMarket.Option;
            if (axcode == axisCode.AxCodeForeignIdx || axcode == axisCode.AxCodeForeignFut)
                return SymbMarket.FFuture;
            return SymbMarket.Unknown;
        }

        /// <summary>
        /// Uses the handle published under HtsAxis.WinHandle when it parses to a non-zero value,
        /// otherwise falls back to AxisMainWindow.
        /// </summary>
        private NativeWindow NativeMainFrame()
        {
            IntPtr hwnd;
            try
            {
                hwnd = new IntPtr(Convert.ToInt32(Pop("HtsAxis.WinHandle")));
            }
            catch
            {
                hwnd = IntPtr.Zero;
            }

            if (hwnd == IntPtr.Zero)
            {
                return AxisMainWindow;
            }

            NativeWindow nwnd = new NativeWindow();
            if (nwnd != null)
            {
                nwnd.AssignHandle(hwnd);
                return nwnd;
            }
            return AxisMainWindow;
        }

        /// <summary>
        /// Expects param as "windowhandle;function"; parse failure returns 0, and every request
        /// that parses returns 1 whatever the dialog result.
        /// </summary>
        private int MfcReqInter(string param)
        {
            if (string.IsNullOrEmpty(param))
            {
                return 0;
            }

            IntPtr handle;
            AxisFunc func;

            try
            {
                handle = new IntPtr(Convert.ToInt32(TAxUtility.Parser(ref param, ';').Trim()));
                func = (AxisFunc)(Convert.ToUInt16(TAxUtility.Parser(ref param, ';').Trim()));
            }
            catch
            {
                return 0;
            }

            // Only one setup dialog is kept in Inter; any earlier one is disposed before a new one
            // is made.
            if (Inter != null) Inter.Dispose();
            Inter = new InterSetup(this, func, Pop("ForeignTrade").Equals("Y"), MfcCurrentGroupIndex());
            if (Inter != null)
            {
                NativeWindow owner = new NativeWindow();
                owner.AssignHandle(handle);

                if (Inter.ShowDialog(owner) == DialogResult.OK)
                {
                    // Both saves run on OK because WarningSave is the left operand of ||; if
                    // either reports a change, the OnPortfolio/ok pair is posted through Proc.
                    bool changed = Inter.InterSave();
                    if (Inter.WarningSave() || changed)
                    {
                        Proc(string.Format("{0}\t{1}", "OnPortfolio", "ok"));
                    }
                }
                Inter.Dispose();
                Inter = null;
            }
            return 1;
        }

        /// <summary>
        /// Returns the sheet number from PF0003.ini, 0 when the key is absent, and -1 when the file
        /// is missing or the value is not an integer.
        /// </summary>
        private int MfcCurrentGroupIndex()
        {
            string pathname = String.Format(@"{0}\user\{1}\{2}", GetHome, GetName, "PF0003.ini");
            if (!File.Exists(pathname))
            {
                return -1;
            }

            try
            {
                using (IniFile inif = new IniFile(pathname))
                {
                    string value = inif.getKeyValue("SHEET", "sheet", "0");
                    inif.Dispose();
                    return Convert.ToInt32(value);
                }
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Returns 1 only when the dialog closes with OK, after the chosen items have been
        /// executed.
        /// </summary>
        private int MfcReqDiySetup(IntPtr hwndAxis)
        {
            int ret = 0;
            DiySetup dlg = new DiySetup(GetHome, GetName);
            if (dlg != null)
            {
                if (dlg.ShowDialog(NativeMainFrame()) == DialogResult.OK)
                {
                    DiyExecution(hwndAxis, dlg.Diys.Split('\n'));
                    ret = 1;
                }
                dlg.Dispose();
            }
            return ret;
        }

        /// <summary>
        /// Each line holds filename, menu and action separated by tabs; lines with fewer than three
        /// fields are skipped.
        /// </summary>
        private void DiyExecution(IntPtr hwndAxis, string[] diys)
        {
            for (int idx = 0; idx < diys.Count(); ++idx)
            {
                string[] str = diys[idx].Split('\t');
                if (str != null && str.Count() >= 3)
                {
                    string filename = str[0];
                    string diymenu = str[1];
                    string act = str[2];
                    if ("C".Equals(act))
                    {
                        Proc(string.Format("{0}\t{1}\t{2}\t{3}", "EXECUTE.DIY.PLUS.FUNCTION", "C", diymenu, filename));
                    }
                    else if ("D".Equals(act))
                    {
                        // Deletion reports to Proc first, then removes the menu's XML file and
                        // queues matching files under the gex folder in DiyDelFiles instead of
                        // deleting them here; errors in this step are ignored.
                        Proc(string.Format("{0}\t{1}\t{2}\t{3}", "EXECUTE.DIY.PLUS.FUNCTION", "D", diymenu, filename));
                        try
                        {
                            string dname = string.Format(@"{0}\user\{1}\DIY\{2}.xml", GetHome, GetName, diymenu);
                            File.Delete(dname);

                            {
                                string[] files = Directory.GetFiles(String.Format(@"{0}\gex\{1}", GetHome, GetName),
                                                                    String.Format("DIY-*-{0}*", diymenu));
                                if (files != null)
                                {
                                    for (int rc = 0; rc < files.Count(); ++rc)
                                    {
                                        DiyDelFiles.Add(files[rc]);
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrWhiteSpace(act))
                        {
                            // Any other non-blank action is sent to the host window as an ANSI
                            // "action\tmenu\tfile" string, which is freed as soon as SendMessage
                            // returns, so the receiver must use it during the call.
                            IntPtr data = Marshal.StringToHGlobalAnsi(string.Format("{0}\t{1}\t{2}", act, diymenu, filename));
                            TAxForm.SendMessage(hwndAxis, 0x809u, new IntPtr(8), data);
                            Marshal.FreeHGlobal(data);
                        }
                    }
                }
            }
        }
    }
}
