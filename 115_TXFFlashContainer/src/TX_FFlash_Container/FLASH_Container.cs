/*
 * Sets up a trading order form at startup: it settles which document identity (Passport) and
 * symbol to use, loads the embedded open-interest and favorites sub-forms, and sends them that
 * identity. It then copies stored settings into the order controls and lays out the enabled zones.
 * Startup must resolve Passport before any sub-form is told about it. The layout methods read
 * splitMain panel sizes, so InitializeFrameLayout runs before MainZoneAlignment and
 * ToolZoneAlignment, and QtyAlignment runs after them. ZoFlag and OpenInterestSite are read by
 * both the checkbox restore and every alignment method, so the checkboxes and the layout always
 * agree. IsReady is cleared or set around the restore steps and is set true only at the very end
 * of Startup.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using QuaraNo;
using RalvoTia;
using TorneNex;

namespace RALTEVEL
{
    public partial class FFContainer : TAxForm
    {
        /// <summary>
        /// The order of steps matters. Passport is resolved first because it is logged and sent to
        /// every sub-form. The sub-forms are loaded before any message is sent to them. Settings
        /// are restored next, then the frame is sized and the zones are laid out. Flash is shown
        /// and IsReady is set only at the end.
        /// </summary>
        private void Startup()
        {
            // This must run before anything reads Passport, because it may replace Passport,
            // PassportFrom and SymbSyncCode with values passed in by the host frame.
            MakeStartupPassport();
            
            TraceLog(string.Format("啟動身分[{0}]", Passport), "");

            // These privileges are set before the split-order controls' visibility is computed
            // further down. That computation tests the HasOnce bit, which is set right here, so
            // those controls end up visible.
            Flash.FPrivileges = FlashPrivilege.HasCopyEnquiry | FlashPrivilege.HasOnce;

            // Both tables are rebuilt before their columns and cells are touched below, because
            // Columns[1] and FindTCell read the rebuilt structure.
            tbQuot.Rebuild();
            tbCalcMargin.Rebuild();

            // A stock form hides the name column. Any other market instead retitles cell (0,0).
            // The title is written both to the TCell and to the row's cell Value, so both views
            // show the same text.
            if (this.SymbSyncMarket == SymbMarket.Stock)
            {
                tbCalcMargin.Columns[1].Visible = false;    // Stock only, to hide name column of calc-margin
            }
            else
            {
                var cellTitle = tbCalcMargin.FindTCell(0, 0);
                // If FindTCell finds nothing, neither title is changed and the default text
                // remains.
                if (cellTitle != null)
                {
                    cellTitle.Text = "預估權利金";
                    this.tbCalcMargin.Rows[0].Cells[0].Value = "預估權利金";
                }
            }

            #region Load open-interest 的 Form
            // formOpenInterest may come back null. Every later use goes through ?. or a null
            // check, so a failed load only removes the open-interest area from the layout.
            this.formOpenInterest = LoadDLLs(splitMain.Panel1, null, "TX_FutFlashOpenProfit.FFOP.FFOpenProfit", 
                "", TorneNex.modeSymbSync.ASYNC, "", SymbMarket.Unknown, null, HTSColorIndex.InitDefault, HTSColorIndex.InitDefault);
            // The Flash grid is handed over only after the load, so the open-interest form's
            // actions can be tied to Flash.
            this.formOpenInterest?.NoticeTxMessageRecursive("FLASH.SET.TAXFLASHGRID", Flash);

            //有了open-interest的 Form，才能跟Flash的動作聯結
            #endregion

            #region 嵌入ToolZone's Layout
            this.formMFav = LoadDLLs(splitMain.Panel2, null, "TX_StkMyFavorite.TX_StkMyFavorite.TX_StkMyFavorite",
                "", TorneNex.modeSymbSync.ASYNC, "", SymbMarket.Stock, null, HTSColorIndex.InitDefault, HTSColorIndex.InitDefault);
            // The favorites form gets the current account and starts hidden. A reference to it is
            // kept in MyFavorite.Tag.
            this.formMFav?.NoticeTxMessageRecursive("FLASH.CHANGE.ACCOUNT", Flash.Account);
            if (this.formMFav != null) this.formMFav.Visible = false;
            this.MyFavorite.Tag = this.formMFav;

            // The same Passport goes to Flash and to both sub-forms so they share one document
            // identity. It is sent after MakeStartupPassport, which may have replaced it.
            Flash.NoticeTxMessageRecursive("FLASH.DOCUMENT.NOTICE.GUID", this.Passport);
            this.formOpenInterest?.NoticeTxMessageRecursive("FLASH.DOCUMENT.NOTICE.GUID", this.Passport);
            this.formMFav?.NoticeTxMessageRecursive("FLASH.DOCUMENT.NOTICE.GUID", this.Passport);

            // The assignment happens inside the test: OSet becomes formOrd cast to the interface,
            // or null if formOrd does not implement it. Only a non-null OSet is initialised and
            // attached to Flash.
            if ((this.OSet = this.formOrd as IFlashOrdSetInterface) != null)
            {
                OSet.OrderInitialize(Flash, this.Passport);
                Flash.SetOrderComponent(OSet);
            }
            
            #endregion

            // The stored order-type text is matched against each radio button's Name. Anything
            // unmatched, including the Auto.Name default, selects Auto. For example, a stored
            // value equal to Offset.Name selects Offset.
            string val = Flash.GetSettingValue(TorneNex.TFSetCategory.Type_String, "OType", Auto.Name, TorneNex.TFSetCategory.Application);   // 取得報單類型的設定暨記憶
            this.ChangeOrdType( val.Equals(this.New.Name) ? this.New :
                                val.Equals(this.Offset.Name) ? this.Offset :
                                val.Equals(this.DayTrade.Name) ? this.DayTrade :
                                                                 this.Auto );

            // This uses the same matching as the order type. Any value other than IOC.Name or
            // FOK.Name, including the default, selects ROD.
            val = Flash.GetSettingValue(TorneNex.TFSetCategory.Type_String, "Cond", ROD.Name, TorneNex.TFSetCategory.Application);  // 取得委託條件的設定暨記憶
            this.ChangeCondition( val.Equals(this.IOC.Name) ? this.IOC :
                                  val.Equals(this.FOK.Name) ? this.FOK :
                                                              this.ROD );

            #region 掛單設定暨記憶
            // Each placement control is restored from a setting keyed by a control Name, with the
            // default shown. PlaceTick and PlaceNum go through Convert.ToInt32 before being
            // assigned to Value.
            this.Place.Checked = Flash.GetSettingValue(TorneNex.TFSetCategory.Type_String, this.Place.Name, false, TorneNex.TFSetCategory.Type_Booleanified);
            this.Place2.Checked = Flash.GetSettingValue(TorneNex.TFSetCategory.Type_String, this.Place.Name, false, TorneNex.TFSetCategory.Type_Booleanified);
            this.PlaceBuy.Checked = Flash.GetSettingValue(TorneNex.TFSetCategory.Type_String, this.PlaceBuy.Name, true, TorneNex.TFSetCategory.Type_Booleanified);
            this.PlaceSell.Checked = Flash.GetSettingValue(TorneNex.TFSetCategory.Type_String, this.PlaceSell.Name, true, TorneNex.TFSetCategory.Type_Booleanified);
            this.PlaceTick.Value = Convert.ToInt32(Flash.GetSettingValue(TorneNex.TFSetCategory.Type_String, this.PlaceTick.Name, 1, TorneNex.TFSetCategory.Type_Booleanified));
            this.PlaceNum.Value = Convert.ToInt32(Flash.GetSettingValue(TorneNex.TFSetCategory.Type_String, this.PlaceNum.Name, 1, TorneNex.TFSetCategory.Type_Booleanified));
            this.PlaceOnce.Checked = Flash.GetSettingValue(TorneNex.TFSetCategory.Type_String, this.PlaceOnce.Name, false, TorneNex.TFSetCategory.Type_Booleanified);
            #endregion

            #region 智能下單暨分流下單的設定記憶

            this.Split.Checked = Flash.GetSettingValue(TorneNex.TFSetCategory.Type_String, this.OSplit.Name, false, TorneNex.TFSetCategory.SmartOrder);
            this.OSplit.Checked = Flash.GetSettingValue(TorneNex.TFSetCategory.Type_String, OSplit.Name, false, TorneNex.TFSetCategory.SmartOrder);
            // Only an exact match with Radnom.Name selects random splitting. Any other value,
            // including the FixQty.Name default, selects fixed quantity.
            if (Flash.GetSettingValue(TorneNex.TFSetCategory.Type_String, "SplitMode", this.FixQty.Name, TorneNex.TFSetCategory.SmartOrder).Equals(Radnom.Name))
            {
                this.Radnom.Checked = true;
            }
            else
            {
                this.FixQty.Checked = true;
            }

            // When nothing is stored, the split quantity starts at 100 and the random value at 1.
            this.SplitQty.Value = Convert.ToInt32(Flash.GetSettingValue(TorneNex.TFSetCategory.Type_String, this.SplitQty.Name, 100, TorneNex.TFSetCategory.SmartOrder));
            this.SplitRandom.Value = Convert.ToInt32(Flash.GetSettingValue(TorneNex.TFSetCategory.Type_String, this.SplitRandom.Name, 1, TorneNex.TFSetCategory.SmartOrder));

            // One chained assignment gives all seven split-order controls the same visibility,
            // taken from the HasOnce privilege bit.
            this.Split.Visible = this.OSplit.Visible = this.FixQty.Visible = this.Radnom.Visible = this.SplitQty.Visible = this.SplitRandom.Visible = this.SplitNote.Visible = (Flash.FPrivileges & FlashPrivilege.HasOnce) != 0;
            #endregion

            #region 下單數量暨記憶

            // When DefOQty is stored as true, the quantity comes from DefOQtyVal, which defaults
            // to 1. Otherwise the quantity is reset to 1 on every startup.
            if (Flash.GetSettingValue(TorneNex.TFSetCategory.Type_String, "DefOQty", false, TorneNex.TFSetCategory.Type_Booleanifyx))
            {
                this.axQty.SetQty(Convert.ToInt32(Flash.GetSettingValue(TFSetCategory.Type_String, "DefOQtyVal", 1, TFSetCategory.Type_Booleanifyx)));
            }
            else
            {
                this.axQty.SetQty(1);
            }

            // This runs after axQty has its final value, so the displayed quantity text matches
            // it.
            this.ChangeOrdQtyTex();

            #endregion

            // ZoFlag is read once, and each checkbox below mirrors one of its bits. The Toolbox
            // bit has no checkbox here; InitializeFrameLayout reads it instead.
            Zone zoneflag = this.ZoFlag;     // 取得區域暨記憶

            this.cbZoneAcc.Checked = zoneflag.HasFlag(Zone.AccMargin);
            this.cbZoneQuot.Checked = zoneflag.HasFlag(Zone.Quotation);
            this.cbZoneSymb.Checked = zoneflag.HasFlag(Zone.Commodity);
            this.cbZoneOknd.Checked = zoneflag.HasFlag(Zone.TypeCondition);
            this.cbZoneOQty.Checked = zoneflag.HasFlag(Zone.OQty);
            this.cbZoneOQtyEx.Checked = zoneflag.HasFlag(Zone.OQtyEx);
            this.cbZoneCalcMargin.Checked = zoneflag.HasFlag(Zone.CalcMargin);
            this.cbZoneOpenInterest.Checked = zoneflag.HasFlag(Zone.OpenInterest);
            this.cbZoneFunc.Checked = zoneflag.HasFlag(Zone.Function);
            this.cbZoneDDtl.Checked = zoneflag.HasFlag(Zone.DealDetail);
            this.cbZoneMsgTop.Checked = zoneflag.HasFlag(Zone.MsgTop);

            this.comboOILoc.SelectedIndex = comboOILoc.Find(this.OpenInterestSite);   // 取得OpenInterest的畫面位置暨記憶

            // The frame is sized first because both alignment methods read the current splitMain
            // panel sizes. The quantity buttons are then fitted to the final Panel1 width.
            InitializeFrameLayout();
            MainZoneAlignment();     // 左手柱暨ToolZone的版面配置
            ToolZoneAlignment();     // 右手柱暨ToolZone的版面配置

            // The first row of quantity buttons starts one pixel right of btnClear and fills the
            // rest of Panel1. The extended row spans the whole panel width. Both rows use a
            // 23-pixel minimum button width.
            QtyAlignment(BtnQty, this.btnClear.Right + 1, splitMain.Panel1.Width - this.btnClear.Right - 1, 23);     // 數量區步階暨各按φ數量寬度的調整
            QtyAlignment(BtnQtyEx, 0, splitMain.Panel1.Width, 23);     // 數量區擴充值步階暨各按φ數量寬度的調整

            ChangeDisplayPalette();   // 整體背景暨配色

            ChangeQuotation(false);       // 行情區
            // Flash becomes visible and IsReady turns true only after layout and colours are
            // settled. BuddyFocus is then broadcast for input-focus collection.
            this.Flash.Visible = true;
            this.IsReady = true;
            this.TxMessageBroadcast("FLASH.COLLECT.INPUT.FOCUSABLE", this.BuddyFocus);
		}

        /// <summary>
        /// A form with both AIO attribute bits set skips this method entirely. Otherwise it sends a
        /// message to the host frame window and reads the returned pointer as an ANSI string. Any
        /// exception leaves the parameter empty, and nothing changes. The text before ':' chooses
        /// the mode: IO adopts a passport, CP copies a source passport into a new one, and LO
        /// applies login parameters.
        /// </summary>
        private void MakeStartupPassport() //開啟第一筆圖時, 決定回測模式是否啟動且顯示回測資料.
        {
            // The masked compare requires every AIO bit to be set, not just one of them.
            if ((this.Attr & Attribute.AIO) == Attribute.AIO)
            {
                return;
            }

            string param = string.Empty;
            try
            {
                IntPtr hHFrm;
                if ((hHFrm = this.HWNDFrame()) != IntPtr.Zero)
                {
                    // The message's return value is treated as a pointer to an ANSI string. This
                    // only happens when HWNDFrame returned a non-zero window handle.
                    param = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(new IntPtr(TAxForm.SendMessage(hHFrm, 0x809, new IntPtr(1025), IntPtr.Zero)));
                }
            }
            catch
            {
            }

            if (!string.IsNullOrEmpty(param))
            {
                TraceLog(string.Format("外部參數[{0}]", param), "");

                // The prefix is upper-cased so that "io" and "IO" match alike. param is passed by
                // ref, and what remains of it is handed to the parsers below.
                string prefix = TAxUtility.Parser(ref param, ':').ToUpper();

                if (prefix.Equals("IO"))        // Flash IO module
                {
                    ParseParameter(param, ref this.Passport);
                }

                else if (prefix.Equals("CP"))	// Copy Enquiry
                {
                    ParseParameter(param, ref this.PassportFrom);
                    // The copy gets its own freshly generated Guid passport. CopyNode then
                    // duplicates the source document's node under the new identity, but only when
                    // AxisCode and its TFDoc exist.
                    this.Passport = string.Format("Guid-{0}", Guid.NewGuid().ToString());

                    if (this.AxisCode != null && this.AxisCode.TFDoc != null)
                    {
                        this.AxisCode.TFDoc.CopyNode(this.PassportFrom, this.Passport);
                    }
                }

                else if (prefix.Equals("LO"))	// LOgin
                {
                    ParseStartupParameter(param);   // e.g. LO:1:TF:CEZ7
                }
            }
        }
        /// <summary>
        /// Each field is applied only when non-empty. The first tab-delimited field replaces guid,
        /// and any remaining text becomes SymbSyncCode. An empty msg leaves both unchanged.
        /// </summary>
        private void ParseParameter(string msg, ref string guid)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }

            string g = TAxUtility.Parser(ref msg, '\t');
            if (!string.IsNullOrEmpty(g))
            {
                guid = g;
            }

            if (!string.IsNullOrEmpty(msg))
            {
                this.SymbSyncCode = msg;
            }
        }
        /// <summary>
        /// Returns false without changing anything when msg is empty or when its market field maps
        /// to a different market than this form's. Otherwise the symbol and the trimmed Passport
        /// are each applied if present. The caller ignores the return value.
        /// </summary>
        private bool ParseStartupParameter(string msg)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return false;
            }

            string syncmark = TAxUtility.Parser(ref msg, '\t');
            if (this.SymbSyncMarket != TAxUtility.SyncIdToMarket(syncmark))
            {
                return false;
            }

            string symb = TAxUtility.Parser(ref msg, '\t');
            if (!string.IsNullOrEmpty(symb))
            {
                this.SymbSyncCode = symb;
            }

            if (!string.IsNullOrEmpty(msg))
            {
                this.Passport = msg.Trim();
            }

            return true;
        }

        /// <summary>
        /// Falls back to the remembered history symbol when there is no symbol, or when GetCodeName
        /// finds no name for it. Only a symbol accepted by IsFutureSymbol changes the combo and the
        /// quote table; otherwise nothing happens.
        /// </summary>
        private void SymbolStartup()
        {
            byte kind;
            if (string.IsNullOrEmpty(this.SymbSyncCode) || string.IsNullOrEmpty(this.GetCodeName(this.SymbSyncCode, out kind)))
            {
                this.SymbSyncCode = TryGetHistoryCodeSymbol(this.comboSymb.TxId);   // ①　沒有外部輸入 ②　有外部輸入但找不到商品名稱
            }

            var item = this.IsFutureSymbol(this.SymbSyncCode);
            if (item != null)
            {
                TraceLog(String.Format("啟動商品[{0}][{1}]", this.Passport, this.SymbSyncCode), "");

                // SkipTrigger stays set while the combo is cleared and reselected, and AutoTrigger
                // is off during the reset to -1. This keeps those selection changes from acting as
                // user picks.
                this.TriggerMode |= TriMode.SkipTrigger;
                this.comboSymb.AutoTrigger = false;
                this.comboSymb.SelectedIndex = -1;
                this.comboSymb.AutoTrigger = true;
                if ((this.comboSymb.SelectedIndex = this.comboSymb.Find(this.SymbSyncCode)) < 0)      // 有外部輸入但找不到商品代號，則自Future-Contract/Option-Contract/TXF-Mini/IXF
                {
                    // The added item's text pads the code to six characters and then adds a space.
                    // For example, "MXF" with name N becomes "MXF" plus four spaces plus N.
                    this.comboSymb.AddItem(new TAxComboItem(this.SymbSyncCode, string.Format("{0,-6} {1}", this.SymbSyncCode, item.Name), TAxUtility.MemberType(this.comboSymb.TxId)), true);
                }
                // Only the SkipTrigger bit is cleared; every other TriggerMode bit is kept.
                this.TriggerMode = this.TriggerMode & (~TriMode.SkipTrigger);

                // 改變行情區代號
                tbQuot.TxIdValue = this.SymbSyncCode;
                this.ChangeQuotation(true);
            }
        }

        /// <summary>
        /// Returns the part of the history line's first tab field that comes before its first
        /// space. It returns empty when there is no history, when the field is empty, or when the
        /// field contains no space at all.
        /// </summary>
        private string TryGetHistoryCodeSymbol(string code)
        {
            var symb = string.Empty;
            string line = this.GetHistory(code).Trim();
            if (string.IsNullOrEmpty(line))
            {
                return symb;
            }

            string tmp = TAxUtility.Parser(ref line, '\t').Trim();
            if (string.IsNullOrEmpty(tmp))
            {
                return symb;
            }

            int spcx;
            // After Trim the field cannot start with a space, so the "> 0" test succeeds whenever
            // a space exists. For example, "MXF Mini" gives index 3 and returns "MXF"; "MXF" alone
            // gives -1 and returns empty.
            if ((spcx = tmp.IndexOf(' ')) > 0)
            {
                symb = tmp.Substring(0, spcx).Trim();
            }

            return symb;
        }
        private FutOptNrmCode IsFutureSymbol(string symb)
        {
            if (!string.IsNullOrEmpty(symb))
            {
                // HasFlag with combined flags is true only when all three data bits are set. So a
                // symbol is looked up only once futures, options and TX options data are all
                // ready.
                if (this.AxisCode != null && this.AxisCode.IsDataReady.HasFlag(AxDataFlag.HasFutData | AxDataFlag.HasOptData | AxDataFlag.HasTXOptData))
                {
					var item = this.AxisCode.CommNrmCode(symb, this.SymbSyncMarket) as FutOptNrmCode;
					// A FutOption form accepts any FutOptNrmCode. Any other market accepts only an
					// item whose Kind is "0". Everything else returns null.
					if ((item != null) &&
					    (this.SymbSyncMarket == SymbMarket.FutOption || item.Kind.Equals("0")))
					{
					    return item;
					}
				}
			}

			return null;
        }

        /// <summary>
        /// IsReady is false while the restored choices are applied and becomes true again
        /// afterwards.
        /// </summary>
        private void SmartFunctionStartup()
        {
            IsReady = false;

            #region 啟動智能下單暨記憶

            // A stored "1" selects btnFlash and "3" selects btnDynaStopLoss. Any other value,
            // including the default "2", selects btnMIT.
            var val = Flash.GetSettingValue(TFSetCategory.Type_String, "FuncSmart", "2", TFSetCategory.Application);
            if (val.Equals("1"))
            {
                ChangeSmartFunction(this.btnFlash);
            }
            else if (val.Equals("3"))
            {
                ChangeSmartFunction(this.btnDynaStopLoss);
            }
            else
            {
                ChangeSmartFunction(this.btnMIT);
            }

            #endregion

            #region 什麼面板暨記憶
            // The stored panel Name is matched in order. Anything unmatched, including the
            // default, selects LayoutEx.
            val = Flash.GetSettingValue(TFSetCategory.Type_String, "ToolPanel", LayoutEx.Name, TFSetCategory.Application);

            if (val.Equals(this.MyFavorite.Name))
            {
                ChangeToolPanel(MyFavorite);
            }
            else if (val.Equals(this.OrdSet.Name))
            {
                ChangeToolPanel(OrdSet);
            }
            else if (val.Equals(this.SmartFunc.Name))
            {
                ChangeToolPanel(SmartFunc);
            }
            else
            {
                ChangeToolPanel(LayoutEx);
            }
            #endregion
            IsReady = true;
		}

        private void InitializeFrameLayout()      // 左手柱Frame的大小
        {
            this.splitMain.Panel2Collapsed = !ZoFlag.HasFlag(Zone.Toolbox);

            if ("@@OK@@".Equals(this.TxMessageBroadcast("FLASH.CHANGE.CONTAINER.SIZE", null)))
            {
                return;
            }

            IntPtr hHFrm;
            Rect frmrect = default(Rect);
            if ((hHFrm = this.HWNDFrame()) != IntPtr.Zero)
            {
                TAxForm.GetWindowRect(hHFrm, ref frmrect);

                int origwidth = frmrect.Right - frmrect.Left;
                int origheight = frmrect.Bottom - frmrect.Top;

                int defwidth;
                int defheight;
                this.FrameVTCodeSize(out defwidth, out defheight);

                int setwidth = Flash.GetSettingValue(TFSetCategory.Type_String, "Width", defwidth, TFSetCategory.Application);
                int setheight = Flash.GetSettingValue(TFSetCategory.Type_String, "Height", defheight, TFSetCategory.Application);

                if (origwidth != setwidth || origheight != setheight)
                {
                    TAxForm.SetWindowPos(hHFrm, 0, 0, 0, setwidth, setheight,
                        0x0002 | 0x0004);    // SWP_NOMOVE | SWP_NOZORDER
                }
            }
        }
        /// <summary>
        /// The hard-coded defaults equal the INI default plus the margins: 540 + 20 = 560 and 780 +
        /// 43 = 823. If converting the first token fails, both defaults stay. If only the second
        /// fails, cx is already updated; for example, "600 x" gives 620 and 823.
        /// </summary>
        private void FrameVTCodeSize(out int cx, out int cy)
        {
            cx = 560;           // 540 780
            cy = 823;

            TorneNex.IniFile ini = new TorneNex.IniFile(string.Format(@"{0}\tab\VTCODE.INI", this.GetHome));
            string codesize = ini.getKeyValue("DLL Controls", this.GetNameDLL(0), "540 780 Resizable");
            // The INI object is disposed before parsing because only the read string is needed
            // afterwards.
            ini.Dispose();
            string[] size = codesize.Split(new char[] { ' ', '\t' });

            if (size != null && size.Count() >= 2)
            {
                try
                {
                    cx = Convert.ToInt32(size[0]) + 20;
                    cy = Convert.ToInt32(size[1]) + 43;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Enabled zones are stacked from the top, with vdist as the running y offset. Passing
        /// Y|Width to SetBounds keeps each control's own height, so the 0 height is ignored. The
        /// tables get width + 2. Open-interest at "MT" joins the stack; at "MB" it is pinned to the
        /// bottom of Panel1. splitFlash fills the gap between them.
        /// </summary>
        private void MainZoneAlignment()        // 左手柱相關區域的對齊
        {
            Zone zoneflag = this.ZoFlag;   // 左手柱區塊
            string oiloc = this.OpenInterestSite;

            int vdist = 0;
            int width = this.splitMain.Panel1.Width;

            #region Zone.AccMargin/Zone.Quotation/Zone.Symbol/Zone.TypeCondition/Zone.OQty/Zone.OQtyEx/Zone.Function
            if (zoneflag.HasFlag(Zone.AccMargin))     // 帳號與保證金
            {
                this.panelAcc.SetBounds(0, vdist, width, 0, BoundsSpecified.Y | BoundsSpecified.Width);
                vdist += this.panelAcc.Height;
            }

            if (zoneflag.HasFlag(Zone.Quotation))     // 行情區
            {
                this.tbQuot.SetBounds(0, vdist, width + 2, 0, BoundsSpecified.Y | BoundsSpecified.Width);
                vdist += this.tbQuot.Height;
            }

            if (zoneflag.HasFlag(Zone.Commodity))     // 商品區
            {
                this.panelSymb.SetBounds(0, vdist, width, 0, BoundsSpecified.Y | BoundsSpecified.Width);
                vdist += this.panelSymb.Height;
            }

            if (zoneflag.HasFlag(Zone.CalcMargin))    // 試算區
            {
                this.tbCalcMargin.SetBounds(0, vdist, width + 2, 0, BoundsSpecified.Y | BoundsSpecified.Width);
                vdist += this.tbCalcMargin.Height;
            }

            if (zoneflag.HasFlag(Zone.OpenInterest) && "MT".Equals(oiloc) && this.formOpenInterest != null)       // 未平倉區
            {
                int widthx = this.formOpenInterest.Width;
                int heightx = this.formOpenInterest.Height;
                // The reply is cast straight to int, so the open-interest form must answer
                // GET.DISPLAY.HEIGHT with a boxed int.
                int disheight = (int)this.formOpenInterest.NoticeTxMessageRecursive("GET.DISPLAY.HEIGHT", null);

                this.formOpenInterest.SetBounds(0, vdist, width + 2, disheight, BoundsSpecified.Y | BoundsSpecified.Width | BoundsSpecified.Height);

                // FORCE.ALIGNMENT is sent only when SetBounds left both width and height
                // unchanged, so the sub-form still realigns in that case.
                if (this.formOpenInterest.Width == widthx && this.formOpenInterest.Height == heightx)
                {
                    this.formOpenInterest.NoticeTxMessageRecursive("FLASH.FORCE.ALIGNMENT", null);
                }

                vdist += disheight;
            }
            #endregion

            #region 處理單相關面板 
            if (zoneflag.HasFlag(Zone.TypeCondition)) // [1] 下單條件區
            {
                this.panelOknd.SetBounds(0, vdist, width, 0, BoundsSpecified.Y | BoundsSpecified.Width);
                vdist += this.panelOknd.Height;
            }

            if (zoneflag.HasFlag(Zone.OQty))          // [2] 下單數量區
            {
                this.panelOQty.SetBounds(0, vdist, width, 0, BoundsSpecified.Y | BoundsSpecified.Width);
                vdist += this.panelOQty.Height;
            }

            if (zoneflag.HasFlag(Zone.OQtyEx))        // [3] 下單數量區
            {
                this.panelOQtyEx.SetBounds(0, vdist, width, 0, BoundsSpecified.Y | BoundsSpecified.Width);
                vdist += this.panelOQtyEx.Height;
            }

            if (zoneflag.HasFlag(Zone.Function))      // [4] 智慧下單區
            {
                this.panelFunc.SetBounds(0, vdist, width, 0, BoundsSpecified.Y | BoundsSpecified.Width);
                vdist += this.panelFunc.Height;
            }
            #endregion

			#region ↑ 左手柱 OpenInterest "MB"
			// splithalf starts as the full Panel1 height and becomes the top of a bottom-pinned
			// open-interest form.
			int splithalf = this.splitMain.Panel1.Height;   // 左手柱 OpenInterest "MB"
            if (zoneflag.HasFlag(Zone.OpenInterest) && "MB".Equals(oiloc) && this.formOpenInterest != null)
            {
                int widthx = this.formOpenInterest.Width;
                int heightx = this.formOpenInterest.Height;
                int disheight = (int)this.formOpenInterest.NoticeTxMessageRecursive("GET.DISPLAY.HEIGHT", null);

                splithalf = splithalf - disheight;

                this.formOpenInterest.SetBounds(0, splithalf, width + 2, disheight,
                    BoundsSpecified.Y | BoundsSpecified.Width | BoundsSpecified.Height);

                if (this.formOpenInterest.Width == widthx && this.formOpenInterest.Height == heightx)
                {
                    this.formOpenInterest.NoticeTxMessageRecursive("FLASH.FORCE.ALIGNMENT", null);
                }
            }

            //↓ 將剩餘空間都分配給 splitFlash
            splithalf = splithalf - vdist - 2;
            // For example, with Panel1 at 800, "MB" at 150 and vdist at 400, the open-interest
            // form sits at y = 650 and splitFlash gets 650 - 400 - 2 = 248. When the result is 0
            // or less, splitFlash keeps its old bounds.
            if (splithalf > 0)
            {
                this.splitFlash.SetBounds(0, vdist, width, splithalf, BoundsSpecified.Y | BoundsSpecified.Width | BoundsSpecified.Height);
            }
            #endregion
        }
        /// <summary>
        /// The right column starts 2 pixels below LayoutEx. An "RT" open-interest form is stacked
        /// first; an "RB" one is pinned to the bottom. The remaining height is given, with
        /// identical bounds, to the layout panel, the order-set panel and whichever of the
        /// favorites, MIT and stop-loss forms exist, so they all overlap the same area.
        /// </summary>
        private void ToolZoneAlignment()        // 右手柱相關區域的對齊
        {
            Zone zoneflag = this.ZoFlag;	// 設定旗標
            string oiloc = this.OpenInterestSite;

            int vdist = this.LayoutEx.Bottom + 2;
            int width = this.splitMain.Panel2.Width;

            #region ↑ 右手柱 OpenInterest "RT"
            if (zoneflag.HasFlag(Zone.OpenInterest) && "RT".Equals(oiloc) && this.formOpenInterest != null) // 右手柱 OpenInterest "RT"
            {
                int widthx = this.formOpenInterest.Width;
                int heightx = this.formOpenInterest.Height;
                int disheight = (int)this.formOpenInterest.NoticeTxMessageRecursive("GET.DISPLAY.HEIGHT", null);

                this.formOpenInterest.SetBounds(0, vdist, width + 2, disheight, BoundsSpecified.Y | BoundsSpecified.Width | BoundsSpecified.Height);

                if (this.formOpenInterest.Width == widthx && this.formOpenInterest.Height == heightx)
                {
                    this.formOpenInterest.NoticeTxMessageRecursive("FLASH.FORCE.ALIGNMENT", null);
                }

                vdist += disheight;
            }
            #endregion

            #region ↑ 右手柱 OpenInterest "RB"
            int splithalf = this.splitMain.Panel2.Height;
            if (zoneflag.HasFlag(Zone.OpenInterest) && "RB".Equals(oiloc) && this.formOpenInterest != null)   // 右手柱 OpenInterest "RB"
            {
                int widthx = this.formOpenInterest.Width;
                int heightx = this.formOpenInterest.Height;
                int disheight = (int)this.formOpenInterest.NoticeTxMessageRecursive("GET.DISPLAY.HEIGHT", null);

                splithalf = splithalf - disheight;

                this.formOpenInterest.SetBounds(0, splithalf, width + 2, disheight, BoundsSpecified.Y | BoundsSpecified.Width | BoundsSpecified.Height);

                if (this.formOpenInterest.Width == widthx && this.formOpenInterest.Height == heightx)
                {
                    this.formOpenInterest.NoticeTxMessageRecursive("FLASH.FORCE.ALIGNMENT", null);
                }
            }
            #endregion
            //↓ 右手柱包含 OrderSet, myFavorite 剩餘高度計算
            splithalf = splithalf - vdist;
            if (splithalf > 0)
            {
                this.panelLayout.SetBounds(0, vdist, width, splithalf, BoundsSpecified.Y | BoundsSpecified.Width | BoundsSpecified.Height);
                this.panelOrdSet.SetBounds(0, vdist, width, splithalf, BoundsSpecified.Y | BoundsSpecified.Width | BoundsSpecified.Height);
                if (this.formMFav != null)
                {
                    this.formMFav.SetBounds(0, vdist, width, splithalf, BoundsSpecified.Y | BoundsSpecified.Width | BoundsSpecified.Height);
                }
                if (this.formMIT != null)
                {
                    this.formMIT.SetBounds(0, vdist, width, splithalf, BoundsSpecified.Y | BoundsSpecified.Width | BoundsSpecified.Height);
                }
                if (this.formDynaStopLoss != null)
                {
                    this.formDynaStopLoss.SetBounds(0, vdist, width, splithalf, BoundsSpecified.Y | BoundsSpecified.Width | BoundsSpecified.Height);
                }
            }
        }

        /// <summary>
        /// Splits width among the buttons. Each button starts at the larger of width/count, min and
        /// the measured width of the longest caption. Buttons are then funded from left to right,
        /// each taking one extra pixel because neighbours overlap by one. Once the budget runs out,
        /// the remaining buttons get width 0 and the leftover pixels go round-robin to the funded
        /// ones.
        /// </summary>
        private void QtyAlignment(Control[] qty, int x, int width, int min)         // qty是各按φ，x是起始座標，width是寬度，min是各自對齊的最小寬度
        {
            if (qty.Count() <= 0 || width <= 0)
            {
                return;
            }

            // For example, 301 becomes 300; four buttons get 75 each, and each becomes 76 after
            // funding. They sit at offsets 0, 75, 150 and 225, so the last one ends exactly at
            // 301.
            width--;  // 讓最後一個按φ多一點間隔

            int widthx;
            if ((widthx = width / qty.Count()) < min)
            {
                widthx = min;
            }

            int eachmin;
            string strmin = string.Empty;
            int[] eachwidth = new int[qty.Count()];
            for (int i = 0; i < eachwidth.Count(); i++)
            {
                eachwidth[i] = widthx;

                if (qty[i].Text.Length > strmin.Length)
                {
                    strmin = qty[i].Text;
                }
            }

            // All buttons are measured with qty[0]'s control against the longest caption, so one
            // shared width fits every caption.
            if ((eachmin = (int)Math.Floor(TAxUtility.CalcStringSize(qty[0], strmin, new SizeF(2, 0)).Width)) > widthx)
            {
                for (int i = 0; i < eachwidth.Count(); i++)
                {
                    eachwidth[i] = eachmin;
                }
            }

            // 看有沒有剩餘遍歷底座數量
            for (int i = 0; i < eachwidth.Count(); i++)
            {
                // Overflow example: width 60 becomes 59, and 59/4 = 14 is raised to 23. Two
                // buttons are funded (leaving 36, then 13), and the budget runs out at the third.
                // The 13 leftover pixels alternate between the first two, giving 31 and 30, and
                // the last two buttons get 0.
                if (eachwidth[i] <= width)
                {
                    width = width - eachwidth[i];
                    eachwidth[i]++;
                }
                else // 分配完了, 後面就不用再加了
                {
                    // 後面的設定為0
                    for (int j = i; j < eachwidth.Count(); j++)
                    {
                        eachwidth[j] = 0;
                    }

                    // 前面的再一輪分配
                    int remain = 0;
                    while (width > 0)
                    {
                        // When the very first button is already too wide (i is 0), remain resets
                        // every pass, so button 0 takes the whole remaining width.
                        if (remain >= i)
                        {
                            remain = 0;
                        }
                        eachwidth[remain]++;
                        width--;
                        remain++;
                    }

                    break;
                }
            }

            // 看有沒有剩餘遍歷
            for (int i = 0; width > 0 && i < eachwidth.Count(); width--, i++)
            {
                eachwidth[i]++;
            }

            for (int i = 0; i < eachwidth.Count(); i++)
            {
                qty[i].SetBounds(x, 0, eachwidth[i], 0, BoundsSpecified.X | BoundsSpecified.Width);
                // x advances by width - 1, so adjacent buttons share one border pixel. That shared
                // pixel is why each funded button received one extra pixel above.
                x = x + (eachwidth[i] - 1);
            }
        }
    }
}
