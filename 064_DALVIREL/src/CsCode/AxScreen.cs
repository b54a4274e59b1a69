/*
 * Implements screen-level services for trading code. It classifies two-leg option orders into
 * numbered margin cases, picks price decimal places by contract kind, opens code-picker dialogs
 * kept inside the working area, and resolves codes to NrmCode records across several commodity
 * dictionaries. Accounts flow into AcnoMap from an MA ini file, or from ACCNAS/ACCNAF lists when
 * that file yields nothing, while group-order settings from mutiAccount.ini fill GAccSet.
 * LoadAccountMapping runs both loads on a pooled thread in a fixed order, because group
 * verification looks accounts up in AcnoMap. Each loader clears its IsDataReady bit before work
 * and sets it after, and updates are announced through Proc messages.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using TorneNex;
using RalvoTia;

namespace DALVIREL
{
    /// <summary>
    /// AXCODE的實作
    /// 也可代做常見的AXIS環境服務
    /// </summary>
    public partial class AxScreen : TAxScreen, ITAxCodeInterface
    {
        #region 組合式商品碼保證金參照
        /// <summary>
        /// 買熊市價差	[12] 1買跨式價差	[11] 1賣兩式價差	[17]
        /// 買牛和熊	[13] 1買勒式價差	[4] 1買兩式價差		[18] 1賣跨式價差
        /// 賣牛熊市價差	[14] 買勒兩式價差	[20] 1賣勒兩式價差	[19] 1賣勒式價差
        /// 賣牛和能	[15] 1買購賣權價差	[23] 1賣購賣權價差	[21] 1賣兩式
        ///	買轉賣多一線期	[1] 1賣購賣權價差	[25] 1賣購賣權價差	[22] 1賣兩式
        /// 買轉賣空一線期	[2] 1買兩式		
        /// 賣轉買多一線期	[3] 1賣兩式
        ///	賣轉買空一線期	[5] 1賣兩式
        /// 買轉賣遠期價差	[108] 1買跨式價差	
        /// 賣轉買近期價差	[7] 1賣兩式價差	
        /// 買轉賣遠期跨式	[8] 1賣兩式
        ///	賣轉買近期跨式	[10] 1買兩式
        /// 無關連單				[999]
        /// </summary>
        private int MarginCase(OrdBS bs1, string cp1, decimal strike1, decimal mon1,
            OrdBS bs2, string cp2, decimal strike2, decimal mon2, FutOrdType pflg)
        {
            // Conditions are tried top to bottom and the first match wins, so order matters
            // wherever conditions overlap. Each check compares side, the cp strings "0" and "1",
            // strike and mon of both legs. Example: Buy "0" at strike 100 with Sell "0" at 90 in
            // the same mon returns 1 here when pflg is Normal, and 4 at the matching non-Normal
            // check otherwise.
            if ((bs1 == OrdBS.Buy) && (bs2 == OrdBS.Sell) && cp1.Equals("0") && cp2.Equals("0") && (strike1 > strike2) && (mon1 == mon2) && (pflg == FutOrdType.Normal))		//(1)
                return 1;

            if ((bs1 == OrdBS.Buy) && (bs2 == OrdBS.Sell) && cp1.Equals("1") && cp2.Equals("1") && (strike2 > strike1) && (mon1 == mon2) && (pflg == FutOrdType.Normal))		//(2)
                return 2;

            if ((bs1 == OrdBS.Sell) && (bs2 == OrdBS.Sell) && cp1.Equals("0") && cp2.Equals("1") && (strike1 == strike2) && (mon1 == mon2) && (pflg == FutOrdType.Normal))		//(3)
                return 3;

            // Each Normal-pflg case above has a non-Normal twin here, so for these three shapes
            // pflg alone chooses between 1/4, 2/5 and 3/6.
            if ((bs1 == OrdBS.Buy) && (bs2 == OrdBS.Sell) && cp1.Equals("0") && cp2.Equals("0") && (strike1 > strike2) && (mon1 == mon2) && (pflg != FutOrdType.Normal))		//(4)
                return 4;

            if ((bs1 == OrdBS.Buy) && (bs2 == OrdBS.Sell) && cp1.Equals("1") && cp2.Equals("1") && (strike2 > strike1) && (mon1 == mon2) && (pflg != FutOrdType.Normal))		//(5)
                return 5;

            if ((bs1 == OrdBS.Sell) && (bs2 == OrdBS.Sell) && cp1.Equals("0") && cp2.Equals("1") && (strike1 == strike2) && (mon1 == mon2) && (pflg != FutOrdType.Normal))		//(6)
                return 6;

            // From here the checks ignore pflg. Equal strikes with different mon values are
            // calendar shapes: Buy-then-Sell "0" legs with leg 2 in the later mon give 7, and the
            // reverse month order for the same sides gives 108 further down.
            if ((bs1 == OrdBS.Buy) && (bs2 == OrdBS.Sell) && cp1.Equals("0") && cp2.Equals("0") && (strike1 == strike2) && (mon2 > mon1)) 	//(7)
                return 7;

            if ((bs1 == OrdBS.Sell) && (bs2 == OrdBS.Buy) && cp1.Equals("0") && cp2.Equals("0") && (strike1 == strike2) && (mon1 < mon2))	//(8)
                return 8;

            if ((bs1 == OrdBS.Buy) && (bs2 == OrdBS.Sell) && cp1.Equals("1") && cp2.Equals("1") && (strike1 == strike2) && (mon1 < mon2))	//(9)
                return 9;

            if ((bs1 == OrdBS.Sell) && (bs2 == OrdBS.Buy) && cp1.Equals("1") && cp2.Equals("1") && (strike1 == strike2) && (mon1 < mon2))	//(10)
                return 10;

            if ((bs1 == OrdBS.Sell) && (bs2 == OrdBS.Buy) && cp1.Equals("0") && cp2.Equals("0") && (strike1 > strike2) && (mon1 == mon2))	//(11)
                return 11;

            // Operator precedence groups this as (leg 1 sells at the lower strike) or (leg 2 sells
            // at the lower strike), then requires both cp "1" and the same mon. Example: Sell "1"
            // at 80 with Buy "1" at 90 returns 12. Buy "1" at 80 with Sell "1" at 90 was already
            // returned as 2 or 5 above.
            if (((bs1 == OrdBS.Sell) && (strike1 < strike2) || ((bs2 == OrdBS.Sell) && (strike2 < strike1))) && (cp1.Equals("1") && cp2.Equals("1")) && (mon1 == mon2))	//(12)
                return 12;

            // For two buys with cp "0" then "1" in the same mon, equal strikes give 13 and any
            // other strikes give 14. The mirrored cp order "1" then "0" yields 113 and 114 further
            // down.
            if ((bs1 == OrdBS.Buy) && (bs2 == OrdBS.Buy) && cp1.Equals("0") && cp2.Equals("1") && (strike1 == strike2) && (mon1 == mon2))	//(13)
                return 13;

            if ((bs1 == OrdBS.Buy) && (bs2 == OrdBS.Buy) && cp1.Equals("0") && cp2.Equals("1") && (strike1 != strike2) && (mon1 == mon2))	//(14)
                return 14;

            if ((bs1 == OrdBS.Buy) && (bs2 == OrdBS.Sell) && cp1.Equals("0") && cp2.Equals("1") && (strike1 == strike2) && (mon1 == mon2))	//(15)
                return 15;

            if ((bs1 == OrdBS.Sell) && (bs2 == OrdBS.Buy) && cp1.Equals("0") && cp2.Equals("1") && (strike1 == strike2) && (mon1 == mon2))	//(16)
                return 16;

            // There is no strike test here. Equal strikes for this Sell/Sell "0"/"1" shape were
            // already returned as 3 or 6, because the Normal and non-Normal checks above together
            // cover every pflg value. Only unequal strikes in the same mon reach 17.
            if ((bs1 == OrdBS.Sell) && (bs2 == OrdBS.Sell) && cp1.Equals("0") && cp2.Equals("1") && (mon1 == mon2))	//(17)
                return 17;

            // The checks from here mirror those above with the legs listed in the other order.
            // Some mirrored shapes return the same number as their counterpart (1, 2, 3, 6, 7, 9,
            // 11, 17) and others return their own codes (104, 105, 108, 113, 114, 115).
            if ((bs1 == OrdBS.Sell) && (bs2 == OrdBS.Buy) && cp1.Equals("0") && cp2.Equals("0") && (strike2 > strike1) && (mon1 == mon2) && (pflg == FutOrdType.Normal))		//(1)
                return 1;

            if ((bs1 == OrdBS.Sell) && (bs2 == OrdBS.Buy) && cp1.Equals("1") && cp2.Equals("1") && (strike1 > strike2) && (mon1 == mon2) && (pflg == FutOrdType.Normal))		//(2)
                return 2;

            if ((bs1 == OrdBS.Sell) && (bs2 == OrdBS.Sell) && cp1.Equals("1") && cp2.Equals("0") && (strike1 == strike2) && (mon1 == mon2) && (pflg == FutOrdType.Normal))		//(3)
                return 3;

            // Example: Sell "0" at 90 with Buy "0" at 100 in the same mon returns 1 above when
            // pflg is Normal, and 104 here otherwise.
            if ((bs1 == OrdBS.Sell) && (bs2 == OrdBS.Buy) && cp1.Equals("0") && cp2.Equals("0") && (strike2 > strike1) && (mon1 == mon2) && (pflg != FutOrdType.Normal))		//(104)
                return 104;

            if ((bs1 == OrdBS.Sell) && (bs2 == OrdBS.Buy) && cp1.Equals("1") && cp2.Equals("1") && (strike1 > strike2) && (mon1 == mon2) && (pflg != FutOrdType.Normal))		//(105)
                return 105;

            if ((bs1 == OrdBS.Sell) && (bs2 == OrdBS.Sell) && cp1.Equals("1") && cp2.Equals("0") && (strike1 == strike2) && (mon1 == mon2) && (pflg != FutOrdType.Normal))		//(6)
                return 6;

            // Sell-then-Buy "0" legs at equal strikes with leg 1 in the later mon return 7, the
            // same number as Buy-then-Sell with leg 2 in the later mon.
            if ((bs1 == OrdBS.Sell) && (bs2 == OrdBS.Buy) && cp1.Equals("0") && cp2.Equals("0") && (strike1 == strike2) && (mon1 > mon2)) 	//(7)
                return 7;

            if ((bs1 == OrdBS.Buy) && (bs2 == OrdBS.Sell) && cp1.Equals("0") && cp2.Equals("0") && (strike1 == strike2) && (mon2 < mon1))	//(108)
                return 108;

            if ((bs1 == OrdBS.Sell) && (bs2 == OrdBS.Buy) && cp1.Equals("1") && cp2.Equals("1") && (strike1 == strike2) && (mon2 < mon1))	//(9)
                return 9;

            if ((bs1 == OrdBS.Buy) && (bs2 == OrdBS.Sell) && cp1.Equals("1") && cp2.Equals("1") && (strike1 == strike2) && (mon2 < mon1))	//(108)
                return 108;

            if ((bs1 == OrdBS.Buy) && (bs2 == OrdBS.Sell) && cp1.Equals("0") && cp2.Equals("0") && (strike2 > strike1) && (mon1 == mon2))	//(11)
                return 11;

            if ((bs1 == OrdBS.Buy) && (bs2 == OrdBS.Buy) && cp1.Equals("1") && cp2.Equals("0") && (strike1 == strike2) && (mon1 == mon2))	//(113)
                return 113;

            if ((bs1 == OrdBS.Buy) && (bs2 == OrdBS.Buy) && cp1.Equals("1") && cp2.Equals("0") && (strike1 != strike2) && (mon1 == mon2))	//(114)
                return 114;

            if ((bs1 == OrdBS.Sell) && (bs2 == OrdBS.Buy) && cp1.Equals("1") && cp2.Equals("0") && (strike1 == strike2) && (mon1 == mon2))	//(115)
                return 115;

            if ((bs1 == OrdBS.Buy) && (bs2 == OrdBS.Sell) && cp1.Equals("1") && cp2.Equals("0") && (strike1 == strike2) && (mon1 == mon2))	//(108)
                return 108;

            // As with the "0"/"1" order, equal strikes were already returned as 3 or 6. So 17 here
            // covers Sell/Sell "1"/"0" legs with unequal strikes in the same mon.
            if ((bs1 == OrdBS.Sell) && (bs2 == OrdBS.Sell) && cp1.Equals("1") && cp2.Equals("0") && (mon1 == mon2))	//(17)
                return 17;

             // 999 means no shape matched. Examples are legs in different mon values with
             // different strikes, two buys in different months, or any cp value other than "0" or
             // "1", since every check requires one of those two.
             return 999;
        }
        #endregion

        #region 依商品碼計算一跳

        /// <summary>
        /// 依商品商品碼及價格推算出契約一跳的小數位數
        /// </summary>
		public int OptionTickPriceFSize(string symb, decimal price)
        {
            // The symbol is only turned into an AxOptionKind by DecodeOptKind; all price
            // thresholds live in the overload below.
            return OptionTickPriceFSize(DecodeOptKind(symb), price);
        }

        /// <summary>
        /// 依商品類別及價格推算出契約一跳的小數位數
        /// </summary>
        public int OptionTickPriceFSize(AxOptionKind kind, decimal price)
        {
            // Returns a count of decimal places that depends on kind and, for some kinds, on
            // price. Thresholds are inclusive lower bounds tested from the largest down. Example:
            // kind A at price 50 gives 1, at 3 gives 2, and at 2.4 gives 3.
            switch (kind)
            {
                case AxOptionKind.Sub:  //國外指數選擇權、美股個股選擇權 
                    if (price >= 50) return 0;
                    return 1;
                case AxOptionKind.A:    //國內指數選擇權、國內期貨、國外指數期貨
                case AxOptionKind.FutE: //美股期貨
                    if (price >= 50) return 1;
                    if (price >= 2.5M) return 2;
                    return 3;
                // Example for B: price 100 gives 0, 0.5 gives 1, and 0.1 gives 2.
                case AxOptionKind.B:    //國內商品期貨之選擇權
                    if (price >= 100) return 0;
                    if (price >= 0.2M) return 1;
                    return 2;
                case AxOptionKind.F:    //國外商品期貨之選擇權、國內股票選擇權
                    if (price >= 50) return 1;
                    if (price >= 2.5M) return 2;
                    return 3;
                case AxOptionKind.E:    //美股期貨之選擇權
                    if (price >= 20) return 0;
                    return 1;
                // G uses three bands: 150 and up gives 0, from 15 up to 150 gives 1, and below 15
                // gives 2.
                case AxOptionKind.G:    //境外商品期貨及境外商品選擇權
                    if (price >= 150) return 0;
                    if (price >= 15) return 1;
                    return 2;
                // I, H, J and K ignore the price entirely.
                case AxOptionKind.I:   //國內匯率期貨
                    return 2;
                case AxOptionKind.H:   //國外匯率期貨
                    return 1;
                case AxOptionKind.J:   //商業本票商品期貨
                case AxOptionKind.K:   //商業本票商品選擇權
                    return 4;
            }
            // Any kind not listed in the switch falls back to 2 places.
            return 2;
        }
        #endregion

        #region GetCodeByDlg

        /// <summary>
        /// 依傳入的座標叫出商品碼查詢視窗,並回傳選中的商品碼
        /// </summary>
        public string GetCodeByDlg(Point pt, SymbMarket mkt, CodeDataKind kind = CodeDataKind.Future, IWin32Window owner = null)
        {
            // This size is an assumed dialog footprint per market, used only to keep the dialog on
            // screen. It is not passed to either picker.
            Size wsize = (mkt == SymbMarket.Option) ? new Size(452, 390) : new Size(522, 438);
            Rectangle screen = Screen.GetWorkingArea(pt);
            // If the dialog would cross the right edge of the working area, it opens to the left
            // of pt instead. Example: right edge 1920, X 1600, width 522; 2122 exceeds 1920, so X
            // becomes 1078.
            if (pt.X + wsize.Width > screen.Right)
            {
                pt.X -= wsize.Width;
            }
            // The bottom is clamped rather than flipped, so the dialog's lower edge sits on the
            // working area's bottom.
            if (pt.Y + wsize.Height > screen.Bottom)
            {
                pt.Y = screen.Bottom - wsize.Height;
            }

            // The empty string is returned when the dialog is cancelled.
            string symb = string.Empty;
            if (mkt == SymbMarket.Option)
            {
                // Option codes use the separate picker with the index code set and the normal code
                // type at the adjusted point.
                symb = GetJCodeByDlg(axisCode.index, axisCodeType.normal, pt.X, pt.Y);
            }
            else
            {
                // The picker gets this screen's handle, the market and the kind. Its owner
                // defaults to the main frame window when none is passed.
                FormSelCode dlg = new FormSelCode(Handle, mkt, kind) { DesktopLocation = pt };
                if (dlg.ShowDialog(owner ?? NativeMainFrame()) == DialogResult.OK)
                {
                    symb = dlg.CodeName;
                }
                // The dialog is disposed only after CodeName has been read, and a collection is
                // then forced.
                dlg.Dispose();
                GC.Collect();
            }
            return symb;
        }
        #endregion

        #region GetMultiOpCodeByDlg

        /// <summary>
        /// Opens the option picker for one leg of a multi-leg strategy, placed as in GetCodeByDlg,
        /// and returns the picked code. When the other leg is known, both leg codes are saved to
        /// MultiOption.ini and a composite acode is passed to the picker.
        /// </summary>
        public string GetMultiOpCodeByDlg(Point pt, string map, int no, CodeDataStrategy strategy, string symb1, string symb2, IWin32Window owner = null)
        {
            Size wsize = new Size(452, 390);
            Rectangle screen = Screen.GetWorkingArea(pt);
            if (pt.X + wsize.Width > screen.Right)
            {
                pt.X -= wsize.Width;
            }
            if (pt.Y + wsize.Height > screen.Bottom)
            {
                pt.Y = screen.Bottom - wsize.Height;
            }

            string symb;
            int acode;
            // acode stays 0, and nothing is written to the ini, when the other leg is empty:
            // picking leg 1 needs symb2, and picking leg 2 needs symb1.
            if ((no == 1 && string.IsNullOrEmpty(symb2)) || (no == 2 && string.IsNullOrEmpty(symb1)))
            {
                acode = 0;
            }
            else
            {
                // The four characters after the first two of map become both the ini section name
                // and the base number. A null map or one shorter than six characters uses "9999".
                // Example: map "ab1234" gives "1234", so acode starts at 123400.
                string num = (!string.IsNullOrEmpty(map) && map.Length >= 6) ? map.Substring(2, 4) : "9999";
                try
                {
                    acode = Convert.ToInt32(num) * 100;
                }
                catch
                {
                    // A slice that is not numeric gives the same base as the "9999" fallback.
                    acode = 999900;
                }
                // The leg and strategy are packed into the lower digits. With num "1234", no 2 and
                // a strategy whose value is 3, acode = 123400 + 20 + 3 = 123423.
                acode += (no * 10) + (int)strategy;

                // The ini path is built from the home folder and the user name. Both leg codes go
                // under section num, which is the raw slice even when it failed to parse.
                IniFile ini = new IniFile(string.Format(@"{0}\user\{1}\MultiOption.ini", GetHome, GetName));
                ini.setKeyValue(num, "OCOD1", symb1);
                ini.setKeyValue(num, "OCOD2", symb2);
                ini.Dispose();
            }
            // Here the index code is cast to int and the packed acode takes the place of the code
            // type used in GetCodeByDlg.
            symb = GetJCodeByDlg((int)axisCode.index, acode, pt.X, pt.Y);
            return symb;
        }
        #endregion

        #region 出入金帳號
        /// <summary>
        /// 載入帳號配置設定
        /// </summary>
        private void LoadAccountMapping()
        {
            // Starts a background rebuild of the account map and the group settings.
            TraceLog("開始載入帳號資訊檔.....", "");
            // Both readiness bits are cleared before any work, so readers can tell the account
            // data is being rebuilt until each loader sets its bit again.
            IsDataReady &= ~(AxDataFlag.MultiAccount | AxDataFlag.StockGroupAccount);

            // 結束舊執行緒執行
            TPool.Abort(ThreadSeq.AccountMapping);

            // The new worker waits for the SpecCategory thread, then loads accounts before group
            // settings, because VerifyStockGroupAccount checks group members against AcnoMap. Any
            // previous AccountMapping worker was aborted just before.
            TPool.Set(ThreadSeq.AccountMapping, new Thread(() =>
            {
                // 這個優先
                TPool.Join(ThreadSeq.SpecCategory);
                LoadMultiAccountMap();
                LoadStockGroupAccount(true);
            }));
        }

        /// <summary>
        /// 載入多帳號想定
        /// </summary>
        private void LoadMultiAccountMap()
        {
            // The MultiAccount bit is cleared here too, so this method can also run on its own. It
            // is set again even when neither source produced any account.
            IsDataReady &= ~AxDataFlag.MultiAccount;

            // The ACCNAS/ACCNAF fallback runs when the MA file is missing, fails to load, or
            // leaves AcnoMap empty.
            if (!LoadAccountIdMap())
            {
                // 沒有MA檔 以AccountId解析
                LoadAccountIdMapEx();
            }

            IsDataReady |= AxDataFlag.MultiAccount;
        }

        /// <summary>
        /// 讀取交易帳號檔 MAZZZ.ini
        /// </summary>
        private bool LoadAccountIdMap()
        {
            // The path is home\tab\MA plus the user ID plus .ini. Every section name is an
            // identity whose Name and Password apply to all of its Acct entries.
            string filepath = string.Format(@"{0}\tab\MA{1}.ini", GetHome, GetUserID);
            if (!File.Exists(filepath))
                return false;

            try
            {
                using (IniFile ini = new IniFile(filepath))
                {
                    string[] idenses = ini.getAllSectionNamesInFile();
                    foreach (string ident in idenses)
                    {
                        // Sections with a blank name, or without a Name value, are skipped.
                        if (string.IsNullOrWhiteSpace(ident))
                            continue;

                        string asnName = ini.getKeyValue(ident, "Name", "");
                        if (string.IsNullOrWhiteSpace(asnName))
                            continue;

                        string password = ini.getKeyValue(ident, "Password", "");
                        int j = 1;
                        // Acct1, Acct2 and onward are read in order until the first key that is
                        // blank or has fewer than eight comma-separated fields. A gap or a short
                        // entry therefore hides all later ones.
                        while (true)
                        {
                            string key = string.Format("Acct{0}", j);
                            string entry = ini.getKeyValue(ident, key, "");
                            if (string.IsNullOrWhiteSpace(entry))
                                break;

                            string[] vs = entry.Split(',');
                            if (vs == null || vs.Count() < 8)
                                break;

                            // Field order is Main ("1" means true), Mkt, BhNo, BhName, Acc,
                            // Status, AccName, CerType; fields past the eighth are ignored.
                            // Example: "1,F,1234,X,567890,1,Y,L" is stored under "F.1234-567890".
                            AcnoInfo nfo = new AcnoInfo
                            {
                                ID = ident,
                                Name = asnName,
                                Password = password,
                                Main = "1".Equals(vs[0]),
                                Mkt = vs[1],
                                BhNo = (vs[2]),
                                BhName = (vs[3]),
                                Acc = (vs[4]),
                                Status = vs[5],
                                AccName = (vs[6]),
                                CerType = (vs[7])
                            };
                            // Keys take the form Mkt.BhNo-Acc. VerifyStockGroupAccount later
                            // builds stock keys in this same form with "S." in front.
                            AcnoMap.Add(string.Format(@"{0}.{1}-{2}", nfo.Mkt, nfo.BhNo, nfo.Acc), nfo);
                            j++;
                        }
                    }
                }
                TraceLog(string.Format("載入完成[{0}] 筆數[{1}]", filepath, AcnoMap.Count), "");
            }
            catch
            {
                // Any exception ends the load with a log line. Entries added before it stay in
                // AcnoMap and still count toward the result.
                TraceLog(string.Format("載入{0}失敗!", filepath), "");
            }

            // The result looks at AcnoMap as a whole, which this method does not clear.
            return AcnoMap.Count > 0;
        }

        /// <summary>
        /// MA檔出問題時，用ACCNAS、ACCNAF來解析
        /// </summary>
        private void LoadAccountIdMapEx()
        {
            // ACCNAS entries are tagged "S" and ACCNAF entries "F", so their keys take the same
            // form as those from the MA file.
            LoadAccountIdMapEx("S", GetAccountx("ACCNAS"));
            LoadAccountIdMapEx("F", GetAccountx("ACCNAF"));
            TraceLog(string.Format("載入完成[ACCNAS][ACCNAF] 筆數[{0}]", AcnoMap.Count), "");
        }

        private void LoadAccountIdMapEx(string mkt, string acclist)
        {
            if (string.IsNullOrEmpty(acclist))
                return;

            // mdesc is the market label searched for in each line to find where the account name
            // starts. Any market other than S or F ends the method.
            string mdesc = "S".Equals(mkt) ? "證券" : "F".Equals(mkt) ? "期權" : string.Empty;
            // acclist goes to Parser by ref. The returned code is parsed as the main account, and
            // what remains in acclist is later split into lines. If that code fails AccParser, or
            // nothing remains, no account is added.
            string code = TAxUtility.Parser(ref acclist, '\t');
            if (string.IsNullOrEmpty(mdesc) || string.IsNullOrEmpty(acclist) || !AccParser(code, out string bhno1, out string acno1))
                return;
            string id = GetUserID;
            string name = GetName;

            // Each line yields an account code from Parser plus the text after it. Lines whose
            // code fails AccParser are skipped.
            string[] accis = acclist.Split('\n');
            for (int i = 0; i < accis.Count(); i++)
            {
                string accx = accis[i];
                code = TAxUtility.Parser(ref accx, '\t');
                int x = accx.IndexOf(mdesc);
                if (AccParser(code, out string bhno, out string acno))
                {
                    AcnoInfo nfo = new AcnoInfo
                    {
                        ID = id,
                        Name = (name),
                        Main = bhno.Equals(bhno1) && acno.Equals(acno1),
                        Mkt = mkt,
                        BhNo = (bhno),
                        Acc = (acno),
                        Status = "1"
                    };
                    // The name starts two characters after the market label, skipping the
                    // two-character label. Without a label, the whole remainder is used. Main is
                    // true only for the account that matches the first code.
                    nfo.AccName = (accx.Substring(x >= 0 ? (x + 2) : 0));
                    nfo.CerType = "L";
                    AcnoMap.Add(string.Format(@"{0}.{1}-{2}", nfo.Mkt, nfo.BhNo, nfo.Acc), nfo);
                }
            }
        }

        /// <summary>
        /// Splits at '-' into branch and account, both trimmed. Example: " 1234-567890 " gives bhno
        /// "1234" and acno "567890". A "*" branch, an empty side, or null/empty input returns
        /// false. Outputs may then hold partial values, so callers read them only on true.
        /// </summary>
        private bool AccParser(string account, out string bhno, out string acno)
        {
            bhno = acno = string.Empty;
            // 分號之前為分公司別
            if (!string.IsNullOrEmpty(account))
            {
                bhno = TAxUtility.Parser(ref account, '-').Trim();
                if (bhno.Equals("*"))
                    return false;
                acno = account.Trim();
                return (!string.IsNullOrEmpty(bhno) && !string.IsNullOrEmpty(acno));
            }
            return false;
        }

        /// <summary>
        /// 載入盤中股票(含融資融券)群組下單 群組帳號對應設定
        /// </summary>
        private void LoadStockGroupAccount(bool verify = false)
        {
            // The readiness bit is off during the reload and on again afterwards, even if the file
            // was missing or failed. The Proc broadcast then tells listeners the group accounts
            // were reloaded.
            IsDataReady &= ~AxDataFlag.StockGroupAccount;

            // 載入群組設定資料
            LoadStockGAccSetData();

            // 群組下單時檢核
            if (verify)
                VerifyStockGroupAccount();

            IsDataReady |= AxDataFlag.StockGroupAccount;
            Proc(string.Format("{0}\t{1}", "AXCODE.ON.GROUP.ACCOUNT.UPDATE", "@@OK@@"));
        }

        /// <summary>
        /// 載入以下資料檔:
        /// %HOME%\user\%UID%\ini\MutiAccount.ini
        /// </summary>
        private void LoadStockGAccSetData()
        {
            // GAccSet is emptied first, so a missing or unreadable file leaves no groups.
            GAccSet.Clear();
            string filepath = string.Format(@"{0}\user\{1}\ini\mutiAccount.ini", GetHome, GetName);
            if (!File.Exists(filepath))
            {
                TraceLog("檔案不存在[mutiAccount.ini]", "");
                return;
            }

            try
            {
                using (IniFile ini = new IniFile(filepath))
                {
                    /*
                     * 是否自動指派帳號, [Y:自動指派 N:不自動指派]
                     * SMART_ASSIGN=Y
                     */
                    GAccSet.SmartAssign = ini.getKeyValue("COMMON", "SMART_ASSIGN", "N").Equals("Y");

                    // GROUP1 - GROUPn 狀況不定
                    /*
                     * 群組名稱
                     * GROUP_NAME=XX     // 群組名稱
                     * MAIN=9658633      // [預設帳號]
                     * ACC1_ID=1103-123  // [帳號ID]    PERIODTYPE:1103-000123
                     * ACC1_NAME=開發專   // [帳號名稱]
                     * ACC1_RATIO=33      // 比例[預設:100]
                     * ACC1_TIMES=5       // 倍數[預設:  1]
                     * */
                    int i = 1;
                    // Groups GROUP1, GROUP2 and onward are read until the first one without
                    // GROUP_NAME, or until GAccSet.New returns null.
                    while (true)
                    {
                        string name = string.Format("GROUP{0}", i);
                        string gname = ini.getKeyValue(name, "GROUP_NAME", "");
                        if (string.IsNullOrEmpty(gname))
                            break;

                        GroupAccountSet grp = GAccSet.New(name, gname);
                        if (grp == null)
                            break;

                        grp.type = HTSMember.StockGroupAccount;
                        grp.MainAcno = ini.getKeyValue(name, "MAIN", "");
                        int j = 1;
                        while (true)
                        {
                            string acno = ini.getKeyValue(name, string.Format("ACC{0}_ID", j), "");
                            string desc = ini.getKeyValue(name, string.Format("ACC{0}_NAME", j), "");
                            // A missing ratio falls back to -99, so it fails the ratio > 0 test
                            // and ends the account list. A missing times value defaults to 1.
                            decimal ratio = StringToDecimal(ini.getKeyValue(name, string.Format("ACC{0}_RATIO", j), ""), -99);
                            decimal times = StringToDecimal(ini.getKeyValue(name, string.Format("ACC{0}_TIMES", j), "1"), 1);
                            // Accounts ACC1 and onward stop at the first one with a blank ID or
                            // name or a ratio not above 0, or when grp.New returns null. A group
                            // can end up with no accounts.
                            if (string.IsNullOrEmpty(acno) || string.IsNullOrEmpty(desc) || !(ratio > 0))
                                break;

                            GroupAccountContent acc = grp.New(acno);
                            if (acc == null)
                                break;

                            acc.Active = true;
                            acc.Name = desc;
                            acc.OrderRatio = ratio;
                            acc.OrderTimes = times;
                            j++;
                        }

                        // 如果沒有主帳號,則以第一子帳號為主帳號
                        if (grp.Collection.Count > 0 && grp.Find(grp.MainAcno) == null)
                        {
                            // When MAIN is blank or not among the loaded accounts, the first
                            // account becomes main and its OrderTimes is reset to 1.
                            grp.MainAcno = grp.Collection[0].Acno;
                            // 主帳號[倍數]壓成[1]
                            grp.Collection[0].OrderTimes = 1;
                        }
                        i++;
                    }
                    TraceLog("載入完成[mutiAccount.ini]", "");
                }
            }
            catch
            {
                // A failure partway through the file keeps the groups loaded so far.
                TraceLog(string.Format("載入{0}失敗!", filepath), "");
            }
        }

        /// <summary>
        /// 檢核群組帳號中，無法下單的帳號
        /// </summary>
        private void VerifyStockGroupAccount()
        {
            // Every account whose "S." key is absent from AcnoMap is marked inactive. This method
            // only turns Active off; only a fresh load sets it back on.
            foreach (GroupAccountSet grp in GAccSet)
            {
                foreach (GroupAccountContent acc in grp.Collection)
                {
                    string acno = string.Format("S.{0}", acc.Acno);
                    if (!AcnoMap.ContainsKey(acno))
                        acc.Active = false;
                }
            }
        }

        /// <summary>
        /// The code must equal "ongroupaccountupdate", ignoring case, and data must start with
        /// "ok". The reload then skips verification. Returns whether the message was handled.
        /// </summary>
        private bool OnGroupAccountUpdate(string code, string data)
        {
            // 必須在開啟界面或查詢時，群組下單設定檔被修改時，才需要被檢核

            if (code.ToLower().Equals("ongroupaccountupdate") &&
                data.ToLower().IndexOf("ok") == 0)
            {
                // 重新載入群組下單設定
                LoadStockGroupAccount();
                return true;
            }
            return false;
        }

        /// <summary>
        /// 使用群組與下單設定, Form 開啟及操作方式須與一般設定一致
        /// </summary>
        private void ReqGroupAccSetup()
        {
            GOAccSetup dlg = new GOAccSetup(this, AcnoMap, GAccSet);
            if (dlg != null)
            {
                // On OK, a message is broadcast whose name and "ok" data are the values
                // OnGroupAccountUpdate accepts.
                if (dlg.ShowDialog(NativeMainFrame()) == DialogResult.OK)
                {
                    // 廣播群組帳號Update事件給有興趣的小幫手
                    Proc("OnGroupAccountUpdate\tok\n");
                }
                dlg.Dispose();
            }
        }

        /// <summary>
        /// 群組帳號規格檢核.
        /// </summary>
        /// <param name="mkt">市場別, 1:證券 2:期貨</param>
        public void VerifyGroupAccount(SymbMarket mkt)
        {
            // For each group, inactive accounts are collected as [acno] entries. Nothing is shown
            // when no group has any. Example: group G with inactive 1103-123 adds a line naming G
            // and [1103-123].
            string warn = string.Empty;
            string detl = string.Empty;
            foreach (GroupAccountSet grp in GAccSet)
            {
                string xacno = string.Empty;
                foreach (GroupAccountContent acc in grp.Collection)
                {
                    if (!acc.Active)
                        xacno += string.Format("[{0}]", acc.Acno);
                }

                if (!string.IsNullOrEmpty(xacno))
                    warn += string.Format("  ● 群組[{0}] 帳號{1}\r\n", grp.name, xacno);
            }

            if (string.IsNullOrEmpty(warn))
                return;

            // The user is asked Yes/No, and Yes opens the same group setup dialog as
            // ReqGroupAccSetup.
            detl = string.Format(
                "以下帳號無法使用：\r\n{0}\r\n請重新調整群組設定內容！\r\n\r\n是否開啟群組下單比例設定？",
                warn);

            // 統一強制詢問下單比例設定
            if (MessageBox.Show(NativeMainFrame(), detl, "群組帳號檢核", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
                == DialogResult.Yes)
            {
                ReqGroupAccSetup();
            }
        }
        #endregion

        /// <summary>
        /// 提供給盤中試算小幫手向訂閱者詢問試算結果
        /// </summary>
        /// <param name="time"> WM_USER+600 hi(time) lo(time) </param>
        /// <param name="amount"> WM_USER+82 成交量 </param>
        public decimal GetTseEstimate(string time, string amount)
        {
            // time and amount are passed straight to TseEst, and its estimate is returned.
            return TseEst.TimeEstimate(time, amount);
        }

        /// <summary>
        /// 請求小幫手進行功能
        /// </summary>
        /// <param name="caller">Caller</param>
        /// <param name="func">功能</param>
        /// <param name="param">功能參數</param>
        public IntPtr AxisFuncRequest(TAxForm caller, AxisFunc func, string param)
        {
            // 可不透過傳送訊息, 因為異動完畢後, 訂閱者可直接做所需動作
            // 但,目前現有的程式在交易功能都會去呼叫export函式,因此改用送msg的方式
            if (func == AxisFunc.GroupAccountSetup || func == AxisFunc.StockForeignSetup)
            {
                // Any previous InterSetup dialog is disposed before a new one is built.
                if (Inter != null)
                    Inter.Dispose();
                int custype = 0;
                // A param that is not an integer leaves custype at 0.
                try { custype = Convert.ToInt32(param); }
                catch { }
                // The foreign-trade flag is true only when Pop("ForeignTrade") returns "Y".
                if ((Inter = new InterSetup(this, func, Pop("ForeignTrade").Equals("Y"), custype)) != null)
                {
                    if (Inter.ShowDialog(caller.GetMainScreen().AxisMainWindow) == DialogResult.OK)
                    {
                        // InterSave runs first. The non-short-circuit | makes WarningSave run as
                        // well, and OnPortfolio is broadcast when either returns true.
                        bool b1 = Inter.InterSave();
                        if (Inter.WarningSave() | b1)
                        {
                            Proc("OnPortfolio\tok");
                        }
                    }
                    Inter.Dispose();
                    Inter = null;
                }
                // These setup requests return 1 whether or not the user confirmed.
                return new IntPtr(1);
            }

            // 使用群組與下單設定, Form 開啟及操作方式需與一般設定一致
            if (func == AxisFunc.GroupAccountSetup1)
            {
                // This variant opens the group setup dialog directly and also returns 1.
                ReqGroupAccSetup();
                return new IntPtr(1);
            }

            // 直接發送訊息至小幫手
            IntPtr handle;
            // Other requests go to the window whose handle is stored as an integer under
            // HtsAxis.WinHandle. A missing or non-numeric value returns zero without sending
            // anything.
            try { handle = new IntPtr(Convert.ToInt32(Pop("HtsAxis.WinHandle"))); }
            catch { handle = IntPtr.Zero; }
            if (handle == IntPtr.Zero)
                return IntPtr.Zero;

            int retval = 0;
            // dwData carries the caller's handle, cbData the byte count of param in
            // DefaultEncoding, and lpData an unmanaged ANSI copy of param.
            TAxForm.COPYDATASTRUCT cds = new TAxForm.COPYDATASTRUCT()
            {
                dwData = caller.AxHwnd,
                cbData = DefaultEncoding.GetByteCount(param),
                lpData = Marshal.StringToHGlobalAnsi(param)
            };
            IntPtr cdsPtr = Marshal.AllocHGlobal(Marshal.SizeOf(cds));
            if (cdsPtr != IntPtr.Zero)
            {
                Marshal.StructureToPtr(cds, cdsPtr, true);
                // SendMessage waits until the target has handled AXCODE_FUNC, with func as wParam,
                // so both unmanaged buffers can be freed right after it returns. retval stays 0 if
                // the struct allocation gave zero.
                retval = TAxForm.SendMessage(handle, (uint)TAxForm.Msg.AXCODE_FUNC, new IntPtr((int)func), cdsPtr);
                Marshal.FreeHGlobal(cdsPtr);
            }
            if (cds.lpData != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(cds.lpData);
            }
            // Only OrderConfig with a result of 1 triggers the OnPortfolio broadcast.
            if (func == AxisFunc.OrderConfig && retval == 1)
            {
                Proc("OnPortfolio\tok");
            }
            return new IntPtr(retval);
        }

        #region 取得一般商品的NrmCode (非期貨&選擇權)

        /// <summary>
        /// 取得證券、國內期指、PS、國內外指的NrmCode
        /// </summary>
        public NrmCode CommNrmCode(string code, SymbMarket mkt = SymbMarket.All)
        {
            // A null or empty code returns null.
            if (!string.IsNullOrEmpty(code))
            {
                if (mkt == SymbMarket.All)
                {
                    // With All, the dictionaries are tried in this order: Emg, Stock, Future,
                    // FutureSp, Option, Index, ForeignFut. The first hit wins, so a code present
                    // in two sets resolves to the earlier one.
                    NrmCode nrm = CommNrmCode(EmgCommodities, code);
                    if (nrm != null)
                        return nrm;
                    NrmCode stock = CommNrmCode(StockCommodities, code);
                    if (stock != null)
                        return stock;
                    FutOptNrmCode fut = FutOptNrmCode(FutureCommodities, code);
                    if (fut != null)
                        return fut;
                    FutOptNrmCode futsp = FutOptNrmCode(FutureSpCommodities, code);
                    if (futsp != null)
                        return futsp;
                    FutOptNrmCode opt = FutOptNrmCode(OptionCommodities, code);
                    if (opt != null)
                        return opt;
                    NrmCode idx = CommNrmCode(IndexCommodities, code);
                    if (idx != null)
                        return idx;
                    FFutNrmCode ffut = ForeignNrmCode(ForeignFutCommodities, code);
                    if (ffut != null)
                        return ffut;
                }
                else if (mkt == SymbMarket.Emg)
                {
                    NrmCode nrm = CommNrmCode(EmgCommodities, code);
                    if (nrm != null)
                        return nrm;
                }
                else if (mkt == SymbMarket.Stock)
                {
                    NrmCode stock = CommNrmCode(StockCommodities, code);
                    if (stock != null)
                        return stock;
                }
                else if (mkt == SymbMarket.Future)
                {
                    // Future searches both FutureCommodities and FutureSpCommodities, in that
                    // order.
                    FutOptNrmCode fut = FutOptNrmCode(FutureCommodities, code);
                    if (fut != null)
                        return fut;
                    FutOptNrmCode futsp = FutOptNrmCode(FutureSpCommodities, code);
                    if (futsp != null)
                        return futsp;
                }
                else if (mkt == SymbMarket.Option)
                {
                    FutOptNrmCode opt = FutOptNrmCode(OptionCommodities, code);
                    if (opt != null)
                        return opt;
                }
                else if (mkt == SymbMarket.Index)
                {
                    NrmCode idx = CommNrmCode(IndexCommodities, code);
                    if (idx != null)
                        return idx;
                }
                else if (mkt == SymbMarket.FFut)
                {
                    FFutNrmCode ffut = ForeignNrmCode(ForeignFutCommodities, code);
                    if (ffut != null)
                        return ffut;
                }
            }
            // Returns null when nothing matched, or when mkt is a value not handled here.
            return null;
        }

        /// <summary>
        /// 可找證券、PS和指數的NrmCode
        /// </summary>
        private NrmCode CommNrmCode(Dictionary<string, NrmCode> comm, string code)
        {
            // Exact key lookup comes first. Otherwise a linear scan returns the first entry whose
            // Name equals code exactly, in the dictionary's enumeration order.
            NrmCode nrm;
            if (comm.TryGetValue(code, out nrm))
            {
                return nrm;
            }
            else
            {
                foreach (var pair in comm)
                {
                    if (pair.Value.Name.Equals(code))
                        return pair.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// 可找期貨和選擇權的NrmCode
        /// </summary>
        private FutOptNrmCode FutOptNrmCode(Dictionary<string, FutOptNrmCode> comm, string code)
        {
            // Uses the same key-then-Name search as the NrmCode helper, for futures and options
            // entries.
            FutOptNrmCode nrm;
            if (comm.TryGetValue(code, out nrm))
            {
                return nrm;
            }
            else
            {
                foreach (var pair in comm)
                {
                    if (pair.Value.Name.Equals(code))
                        return pair.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// 可找國外期
        /// </summary>
        private FFutNrmCode ForeignNrmCode(Dictionary<string, FFutNrmCode> comm, string code)
        {
            // Uses the same key-then-Name search, for the foreign futures dictionary.
            FFutNrmCode nrm;
            if (comm.TryGetValue(code, out nrm))
            {
                return nrm;
            }
            else
            {
                foreach (var pair in comm)
                {
                    if (pair.Value.Name.Equals(code))
                        return pair.Value;
                }
            }
            return null;
        }
        #endregion

    }  // 類別 AxScreen

} // namespace DALVIREL
