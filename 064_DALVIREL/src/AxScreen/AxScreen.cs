/*
 * Extends the screen control with watch-list editing, shared-document caching, order sequence
 * numbers, account-to-ID lookup and a housekeeping timer, plus a set of packed fixed-byte record
 * layouts. Watch-list changes read the current groups and their sequence numbers from the
 * in-memory TSInter, write the result into the per-user `.ins` INI file, and then send
 * "OnPortfolio\tok" through Proc. Each group is an INI section whose two-digit keys hold
 * "code:name;market;" values, so adding or removing a symbol renumbers the keys. Two static locks
 * serialize the shared-document cache and the sequence counter across every instance in the
 * process. On each tick, the timer frees at most one queued unmanaged block and deletes at most
 * one queued file.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using TorneNex;

namespace DALVIREL
{
    public partial class AxScreen : TAxScreen, ITAxCodeInterface
    {
        /// <summary>
        /// With Pack = 1 there is no padding, so each struct's fields sit back to back, and the
        /// size is the sum of the array lengths: this one is 1+1+4+8+32 = 46 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private unsafe struct kscode_0000
        {
            public fixed byte mktt[1];
            public fixed byte fomt[1];
            public fixed byte sort[4];
            public fixed byte symb[8];
            public fixed byte name[32];
        }

        /// <summary>
        /// This layout is 1+4+20+2+84+4 = 115 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private unsafe struct ocomm
        {
            public fixed byte type[1];
            public fixed byte comd[4];
            public fixed byte name[20];
            public fixed byte nday[2];
            public fixed byte eday[84];
            public fixed byte nprc[4];
        }

        /// <summary>
        /// This layout is 7+1+2 = 10 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private unsafe struct orec
        {
            public fixed byte sprc[7];
            public fixed byte atmf[1];
            public fixed byte nrec[2];
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private unsafe struct cfcode
        {
            public fixed byte name[15];
            public fixed byte kind[2];
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private unsafe struct cfhead
        {
            public fixed byte mknd[1];
            public fixed byte mket[2];
            public fixed byte name[16];
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private unsafe struct code_header
        {
            public fixed byte head[1];
            public fixed byte vers[4];
            public fixed byte vrec[9];
        }

        /// <summary>
        /// The five single-byte fields take one byte each, so the total is 2+24+5+4 = 35 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private unsafe struct exchange
        {
            public fixed byte ecod[2];
            public fixed byte cnam[24];
            public byte flag0;
            public byte flag1;
            public byte flag2;
            public byte flag3;
            public byte lead;
            public fixed byte vrec[4];
        }

        /// <summary>
        /// This layout is 2+1+10+28+10+28 = 79 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private unsafe struct rec
        {
            public fixed byte mm[2];
            public fixed byte week[1];
            public fixed byte codc[10];
            public fixed byte namc[28];
            public fixed byte codp[10];
            public fixed byte namp[28];
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private unsafe struct fcomm
        {
            public fixed byte comd[4];
            public fixed byte name[20];
            public fixed byte enty[1];
            public fixed byte type[1];
            public fixed byte symb[6];
            public fixed byte ncod[2];
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private unsafe struct frec
        {
            public fixed byte code[12];
            public fixed byte name[24];
        }

        /// <summary>
        /// The kind and fsiz fields are single bytes between the arrays, giving 8+20+1+1+4+6+4 = 44
        /// bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private unsafe struct rfcomm
        {
            public fixed byte ccod[8];
            public fixed byte codm[20];
            public byte kind;
            public byte fsiz;
            public fixed byte plus1[4];
            public fixed byte plus2[6];
            public fixed byte vrec[4];
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private unsafe partial struct rfscode
        {
            public fixed byte code[24];
            public fixed byte name[24];
        }

        /// <summary>
        /// This layout totals 581 bytes. Its last field is a raw byte block rather than an array of
        /// the _alarms struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        internal unsafe struct _InterEx
        {
            public byte o_bKind;
            public byte o_cond;
            public fixed byte o_pre[20];
            public int a_num;
            public byte gubn;
            public byte a_catch;
            public fixed byte code[12];
            public fixed byte name[30];
            public byte o_check;
            public byte o_kind;
            public byte o_mmgb;
            public double o_danga;
            public double o_danga2;
            public double o_num;
            public int idec;
            /// <summary>
            /// Each packed _alarms struct is 1+7+8+1+1+6 = 24 bytes, so this block has room for
            /// exactly 20 of them.
            /// </summary>
            public fixed byte _alarms[20 * 24];
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        internal unsafe struct _alarms
        {
            public byte a_kind;
            public fixed byte rev1[7];
            public double a_value;
            public byte a_condition;
            public byte a_andor;
            public fixed byte rev2[6];
        }

        /// <summary>
        /// This layout is 5+1+1+1+1+128+4 = 141 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        internal unsafe struct _headEx
        {
            public fixed byte title[5];
            public byte ver;
            public byte m_view;
            public byte m_signal;
            public byte m_sound;
            public fixed byte m_sfile[128];
            public int m_cnt;
        }

        private readonly static object _get_shared_xdoc_locked = new object();
        private readonly static object _generate_sequential_number_locked = new object();
        /// <summary>
        /// Returns false when the code can't be resolved for the market. An existing group gets the
        /// symbol added, while an unknown group name creates a new group. The file is disposed
        /// before the portfolio notification is sent.
        /// </summary>
        public bool AddInterSymbol(string group, SymbMarket mkt, string code, bool top)
        {
            NrmCode nrm;
            if ((nrm = CommNrmCode(code, mkt)) == null)
            {
                return false;
            }
            IniFile iniFile;
            if ((iniFile = new IniFile(string.Format("{0}\\tab\\{1}.ins", GetHome, GetName))) != null)
            {
                InterGroup interGroup;
                if ((interGroup = TSInter.FindGroup(group)) != null)
                {
                    AddInterSymbol(iniFile, interGroup, nrm, top);
                }
                else
                {
                    NewInterSymbol(iniFile, group, nrm);
                }
                iniFile.Dispose();
                Proc("OnPortfolio\tok");
                return true;
            }
            return false;
        }

        /// <summary>
        /// When the group is empty or top is set, the whole section is rewritten with the new
        /// symbol at key 00. Each existing entry moves to Seq+1; for example, Seqs 0 and 1 become
        /// 01 and 02. Otherwise only one key is appended after the last entry.
        /// </summary>
        private void AddInterSymbol(IniFile INI, InterGroup gp, NrmCode nrmcode, bool top)
        {
            if (gp.Count <= 0 | top)
            {
                // Entries are joined with '\0', and the block ends with two more '\0', which is
                // the form setAllKeysInSection receives for a whole section.
                string text = string.Format("00={0}:{1};{2};\0", nrmcode.Code, nrmcode.Name, MktNum(nrmcode.Market));
                foreach (InterData interData in gp)
                {
                    // Entries with a blank code are dropped from the rewritten section, yet they
                    // still occupy their old sequence positions.
                    if (!string.IsNullOrWhiteSpace(interData.Code))
                    {
                        text += string.Format("{0:00}={1}:{2};{3};\0", new object[]
                        {
                            interData.Seq + 1,
                            interData.Code,
                            interData.Name,
                            MktNum(interData.Mkt)
                        });
                    }
                }
                text += "\0\0";
                INI.setAllKeysInSection(gp.Code, text);
                return;
            }
            // The new key follows the last entry's sequence number. If the last Seq is 7, the key
            // is "08".
            string key = string.Format("{0:00}", gp[gp.Count - 1].Seq + 1);
            string value = string.Format("{0}:{1};{2};", nrmcode.Code, nrmcode.Name, MktNum(nrmcode.Market));
            INI.setKeyValue(gp.Code, key, value);
        }

        /// <summary>
        /// The new section is named from the current group count: with 3 groups it becomes "03".
        /// The section is registered in FOLDER_V01 as "group;03", and its first symbol is stored
        /// under key 00.
        /// </summary>
        private void NewInterSymbol(IniFile INI, string group, NrmCode nrmcode)
        {
            if (string.IsNullOrWhiteSpace(group))
            {
                group = NewInterGroupName();
            }
            string text = string.Format("{0:00}", TSInter.Count);
            INI.setKeyValue("FOLDER_V01", text, string.Format("{0};{1}", group, text));
            INI.setKeyValue(text, "00", string.Format("{0}:{1};{2};", nrmcode.Code, nrmcode.Name, MktNum(nrmcode.Market)));
        }

        /// <summary>
        /// Tries names built from a fixed prefix and a counter starting at 1, and returns the first
        /// name that no group already uses. The comparison is exact and case-sensitive.
        /// </summary>
        private string NewInterGroupName()
        {
            int num = 1;
            string text;
            do
            {
                text = string.Format("群組{0}", num);
                num++;
            }
            while (IsInterGroupExist(text));
            return text;
        }

        private bool IsInterGroupExist(string name)
        {
            foreach (InterGroup interGroup in TSInter)
            {
                if (interGroup.Name.Equals(name))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Fails when the group or the code isn't found. The section is then rebuilt without the
        /// matching entry: entries before it keep their Seq, and entries after it shift down by
        /// one.
        /// </summary>
        public bool DelInterSymbol(string group, string code)
        {
            InterGroup interGroup;
            if ((interGroup = TSInter.FindGroup(group)) == null || interGroup.FindInterData(code) == null)
            {
                return false;
            }
            IniFile iniFile = new IniFile(string.Format("{0}\\tab\\{1}.ins", GetHome, GetName));
            if (iniFile == null)
            {
                return false;
            }
            int num = 0;
            string text = string.Empty;
            // The first loop stops at the first entry whose code equals the one being deleted, so
            // only that one occurrence is removed.
            while (num < interGroup.Count && !code.Equals(interGroup[num].Code))
            {
                InterData interData = interGroup[num];
                if (!string.IsNullOrWhiteSpace(interData.Code))
                {
                    text += string.Format("{0:00}={1}:{2};{3};\0", new object[]
                    {
                        interData.Seq,
                        interData.Code,
                        interData.Name,
                        MktNum(interData.Mkt)
                    });
                }
                num++;
            }

            InterData interData2 = null;
            // This skips the matched entry. For example, with Seqs 0 to 3 and the match at 1, the
            // section is rewritten as 00, 01 and 02.
            num++;
            while (num < interGroup.Count)
            {
                interData2 = interGroup[num];
                if (!string.IsNullOrWhiteSpace(interData2.Code))
                {
                    text += string.Format("{0:00}={1}:{2};{3};\0", new object[]
                    {
                        interData2.Seq - 1,
                        interData2.Code,
                        interData2.Name,
                        MktNum(interData2.Mkt)
                    });
                }
                num++;
            }

            text += "\0\0";
            iniFile.setAllKeysInSection(interGroup.Code, text);
            iniFile.Dispose();
            Proc("OnPortfolio\tok");
            return true;
        }

        /// <summary>
        /// Converts the market to the numeric market tag written into each watch-list entry.
        /// Warrant, Emerging, Listed and OTC all share one tag, and any market not listed yields an
        /// empty string.
        /// </summary>
        private string MktNum(SymbMarket mkt)
        {
            if ((mkt == SymbMarket.Warrant) || (mkt == SymbMarket.Emerging) || (mkt == SymbMarket.Listed) || (mkt == SymbMarket.OTC))
            {
                return "83";
            }
            if (mkt == SymbMarket.Index)
            {
                return "73";
            }
            if (mkt == SymbMarket.Future)
            {
                return "70";
            }
            if (mkt == SymbMarket.Option)
            {
                return "79";
            }
            if (mkt == SymbMarket.Foreign)
            {
                return "82";
            }
            return "";
        }

        /// <summary>
        /// Loads each named document once and caches it in XDocMap. Later calls with the same name
        /// get the same instance. The lock stops two callers from loading and adding the same name
        /// at once, which would make Add throw on the duplicate key.
        /// </summary>
        public TAxXmlDoc TryGetSharedDoc(string name)
        {
            TAxXmlDoc result;
            lock (_get_shared_xdoc_locked)
            {
                TAxXmlDoc tAxXmlDoc;
                if (!XDocMap.TryGetValue(name, out tAxXmlDoc) && (tAxXmlDoc = new TAxXmlDoc()) != null)
                {
                    tAxXmlDoc.LoadDoc(GetHome, GetName, name);
                    XDocMap.Add(name, tAxXmlDoc);
                }
                result = tAxXmlDoc;
            }
            return result;
        }

        /// <summary>
        /// Builds a 20-character identifier from platform (1 char), map (4), func (3), time
        /// HHmmssfff (9) and a 3-digit counter. For example, ("Web", "12", "ORDER") at 09:05:07.123
        /// with a stored count of 41 gives "W12  ORD090507123042".
        /// </summary>
        public string GenSeqNo(string platform, string map, string func)
        {
            lock (_generate_sequential_number_locked)
            {
                if (string.IsNullOrEmpty(platform))
                {
                    platform = "V";
                }
                else if (platform.Length > 1)
                {
                    platform = platform.Substring(0, 1);
                }

                if (string.IsNullOrEmpty(map))
                {
                    map = "9999";
                }
                else if (map.Length < 4)
                {
                    // Padding adds trailing spaces, so "12" becomes "12  " and the identifier
                    // keeps its fixed width.
                    map = map.PadRight(4);
                }
                else if (map.Length > 4)
                {
                    map = map.Substring(0, 4);
                }

                if (string.IsNullOrEmpty(func))
                {
                    func = "XXX";
                }
                else if (func.Length < 3)
                {
                    func = func.PadRight(3);
                }
                else if (func.Length > 3)
                {
                    func = func.Substring(0, 3);
                }

                // The counter is kept per map section in INISeq. An unreadable value is treated as
                // 0, so the next number is 1, and 999 wraps back to 1. Without INISeq the counter
                // is always 1 and nothing is saved.
                int num = 1;
                if (INISeq != null)
                {
                    try
                    {
                        num = Convert.ToInt32(INISeq.getKeyValue(map, "SeqNo", "0"));
                    }
                    catch
                    {
                        num = 0;
                    }
                    if (++num > 999)
                    {
                        num = 1;
                    }
                    INISeq.setKeyValue(map, "SeqNo", num.ToString());
                }
                return string.Format("{0}{1}{2}{3}{4:000}", new object[]
                {
                    platform,
                    map,
                    func,
                    DateTime.Now.ToString("HHmmssfff"),
                    num
                });
            }
        }

        /// <summary>
        /// Option accounts are looked up under the futures prefix and E accounts under the S
        /// prefix. The key has the form "mkt.acno", such as "F.123". When the map is empty or has
        /// no such key, the logged-in user ID is returned.
        /// </summary>
        public string MktAccountToID(string mkt, string acno)
        {
            if (AcnoMap.Count > 0)
            {
                if (mkt.Equals("O"))
                {
                    mkt = "F";
                }
                else if (mkt.Equals("E"))
                {
                    mkt = "S";
                }

                AcnoInfo acnoInfo;
                if (AcnoMap.TryGetValue(string.Format("{0}.{1}", mkt, acno), out acnoInfo))
                {
                    return acnoInfo.ID;
                }
            }
            return GetUserID;
        }

        /// <summary>
        /// Each tick releases at most one queued unmanaged response and deletes at most one queued
        /// file. A failed deletion is ignored, but the entry is still removed from the queue so it
        /// isn't retried.
        /// </summary>
        private void timerWork_Tick(object sender, EventArgs e)
        {
            try
            {
                if (MfcResp != null && MfcResp.Count > 0)
                {
                    Marshal.FreeHGlobal(MfcResp[0]);
                    MfcResp.RemoveAt(0);
                }

                if (DiyDelFiles != null && DiyDelFiles.Count > 0)
                {
                    try
                    {
                        File.Delete(DiyDelFiles[0]);
                    }
                    catch { }
                    DiyDelFiles.RemoveAt(0);
                }

                // The tick counter lives in the timer's Tag and only runs once Tag holds an int.
                // At the 50 ms interval, 400 ticks is about 20 seconds between performance traces.
                if (SupportPerformanceSpy && timerWork.Tag != null)
                {
                    int ticks = (int)timerWork.Tag;
                    if (++ticks == 400)
                    {
                        TraceLogProcessPerformance();
                        ticks = 0;
                    }
                    timerWork.Tag = ticks;
                }
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the housekeeping timer with a 50 ms interval and wires it to timerWork_Tick. It
        /// also marks the screen as a background job and fixes its size at 160 by 160.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerWork = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timerWork
            // 
            this.timerWork.Interval = 50;
            this.timerWork.Tick += new System.EventHandler(this.timerWork_Tick);
            // 
            // AxScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.IsBackgroundJob = true;
            this.Name = "AxScreen";
            this.Size = new System.Drawing.Size(160, 160);
            this.ResumeLayout(false);

        }
    }
}
