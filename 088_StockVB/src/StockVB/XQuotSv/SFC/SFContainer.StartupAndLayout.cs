/*
 * Reads the form's startup options and external startup parameters, answers two mainframe window
 * requests, and lays out the zones of both split panels. ParseOptionParams turns the
 * pipe-separated OptionParams into Attr flags, Passport and TSeqNo1. Those flags then decide
 * whether MakeStartupPassport and MainframeReq do anything at all, so the options must be parsed
 * first. MakeStartupPassport fetches a parameter string from the frame window and hands it to
 * ParseParameter or ParseStartupParameter, which update Passport, PassportFrom and SymbSyncCode.
 * MainZoneAlignment and ToolZoneAlignment stack the enabled zones from the top with a running y,
 * dock bottom items upward, and give what is left to splitFlash or to the overlay panels.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace TX_SFC
{
    public partial class SFContainer : TAxForm
    {
        private TAxScreen PaPa
        {
            get;
            set;
        }

        /// <summary>
        /// Read from settings on every access, so each layout pass sees the current zone choice.
        /// The stored decimal string is converted to UInt64 and cast to Zone. A missing or
        /// unparsable value that makes the conversion throw falls back to Zone.Default.
        /// </summary>
        private Zone ZoFlag //區域旗標
        {
            get
            {
                try
                {
                    return (Zone)Convert.ToUInt64(Flash.GetSettingValue(TFSetCategory.Main, "Zone", 268632639UL.ToString(), TFSetCategory.Default));
                }
                catch
                {
                    return Zone.Default;
                }
            }
        }
        /// <summary>
        /// Location code for the inventory form. MainZoneAlignment handles "MT" and "MB",
        /// ToolZoneAlignment handles "RT" and "RB", and any other value leaves the form unplaced.
        /// </summary>
        private string InventorySite //應用元件之外掛庫存顯示
        {
            get
            {
                return Flash.GetSettingValue(TFSetCategory.Main, "InvLocation", "MT", TFSetCategory.Default);
            }
        }
        /// <summary>
        /// Location code for formMFavMin: "MT" places it in the top stack and "MB" docks it to the
        /// bottom of Panel1.
        /// </summary>
        private string MyFavoriteSite //應用元件之外掛主力商品顯示
        {
            get
            {
                return Flash.GetSettingValue(TFSetCategory.Main, "MFavLocation", "MT", TFSetCategory.Default);
            }
        }
        public QuaraNo.FlashPrivilege FPrivileges
        {
            get;
            set;
        }

        #region 啟動方式
        /// <summary>
        /// Default identifier, replaced by the passport option or by the external startup
        /// parameters.
        /// </summary>
        private string Passport = "StockFlash"; //集中傳遞端
        private string PassportFrom = string.Empty;
        private MktSession Sess = MktSession.IndexNo0;

        internal Attribute FAttr //給附加規則機制調查的
        {
            get { return Attr; }
        }
        /* OptionParams 於此 paraml = [aio='True'|app='True'][passport='GUID'][tabseq='monopoly|mix'][seqno1='N']
         * passport 參數 給操作紀錄使用當作識別之用
         * app 參數 為 True 表示應用程式使用，應用程式關閉相關功能
         * aio 參數 為 True 表示 AIO 環境
         * monopoly|mix 二種選一的參數，表示以獨立執行緒運轉表單上的控制元件或以主執行緒來運轉
         */
        private void ParseOptionParams()
        {
            // Each Parser call takes the next '|'-separated token off params_s, and the loop ends
            // once nothing is left. Keys are trimmed and lower-cased, and tokens without '=' are
            // skipped. Flags are only ever added, never cleared. For example,
            // "aio=True|tabseq=mix|seqno1=7" adds AIO and MixTabSequence and sets TSeqNo1 to 7.
            string params_s = OptionParams;

            while (!String.IsNullOrEmpty(params_s))
            {
                string token = TAxUtility.Parser(ref params_s, '|');
                int offset = token.IndexOf('=');

                if (offset >= 0)
                {
                    string item = token.Substring(0, offset).Trim().ToLower();
                    string value = token.Substring(offset + 1).Trim();

                    if (item.Equals("aio"))
                    {
                        if (value.ToLower().Equals("true"))
                        {
                            Attr |= Attribute.AIO;
                        }
                    }
                    else if (item.Equals("passport"))
                    {
                        // Unlike the flag values, the passport value keeps its case; a blank value
                        // leaves the current Passport.
                        if (!string.IsNullOrWhiteSpace(value))
                        {
                            Passport = value;
                        }
                    }
                    else if (item.Equals("tabseq"))
                    {
                        // Any tabseq value other than monopoly or mix adds no flag.
                        if (value.ToLower().Equals("monopoly"))
                        {
                            Attr |= Attribute.MonopolizeTabSequence;
                        }
                        else if (value.ToLower().Equals("mix"))
                        {
                            Attr |= Attribute.MixTabSequence;
                        }
                    }
                    else if (item.Equals("seqno1"))
                    {
                        try
                        {
                            TSeqNo1 = Convert.ToInt32(value);
                        }
                        catch
                        { }
                    }
                    else if (item.Equals("app"))
                    {
                        if (value.ToLower().Equals("true"))
                        {
                            Attr |= Attribute.ApplicationProgram;
                        }
                    }
                }
            }
            return;
        }
        #endregion

        #region 排版
        private void ZonePanelInitialize() //區域勾選
        {
            //設定各區要顯示的Component
            cbZoneAcc.Tag = panelAcc;
            // Each zone checkbox's Tag points at the control it shows or hides, and that control's
            // Tag holds its Zone flag, so a checkbox leads to its flag in two steps.
            cbZoneQuot.Tag = tbQuot;
            cbZoneSymb.Tag = panelSymb;
            cbZoneOknd.Tag = panelOknd;
            cbZoneOQty.Tag = panelOQty;
            cbZoneOQtyEx.Tag = panelOQtyEx;
            cbZoneFunc.Tag = panelFunc;
            cbZoneCalcCost.Tag = tbCost;
            //設定Zone Flag
            panelAcc.Tag = Zone.AccMargin;
            tbQuot.Tag = Zone.Quotation;
            panelSymb.Tag = Zone.Commodity;
            panelOknd.Tag = Zone.TypeCondition;
            panelOQty.Tag = Zone.OQty;
            panelOQtyEx.Tag = Zone.OQtyEx;
            panelFunc.Tag = Zone.Function;
            tbCost.Tag = Zone.CalcCost;

            LayoutEx.Tag = panelLayout;//快捷區佈局格
            OrdSet.Tag = panelOrdSet;//主控下單格區
        }
        private void MainZoneAlignment()
        {
            // y only grows as each enabled zone is placed below the previous one. SetBounds gives
            // only Y and Width, so every panel keeps its designed height, and that height is what
            // y advances by.
            int y = 0;//所使用的y區位落點指標
            int Width_ = splitMain.Panel1.Width;//所使用的寬度標的
            Zone ZFlag = ZoFlag;//取得區域旗標設定

            bool InvShown; string InvLoc;
            ZoneInventoryFlag(out InvShown, out InvLoc);

            if (ZFlag.HasFlag(Zone.AccMargin))//如果有帳務指示區位者
            {
                panelAcc.SetBounds(0, y, Width_, 0, BoundsSpecified.Y | BoundsSpecified.Width);
                y += panelAcc.Height;
            }
            if (ZFlag.HasFlag(Zone.Quotation))//如果有報價區位者
            {
                // The quotation and cost tabs are given two pixels more than the panel width.
                tbQuot.SetBounds(0, y, Width_ + 2, 0, BoundsSpecified.Y | BoundsSpecified.Width);
                y += tbQuot.Height;
            }
            if (ZFlag.HasFlag(Zone.Commodity))//如果有商品區位者
            {
                panelSymb.SetBounds(0, y, Width_, 0, BoundsSpecified.Y | BoundsSpecified.Width);
                y += panelSymb.Height;
            }
            if (ZFlag.HasFlag(Zone.MyFavorite)) //如果有外掛我的最愛區位者
            {
                if ("MT".Equals(MyFavoriteSite) && formMFavMin != null)
                {
                    formMFavMin.SetBounds(0, y, Width_, 0, BoundsSpecified.Y | BoundsSpecified.Width);
                    y += formMFavMin.Height;
                }
            }
            if (ZFlag.HasFlag(Zone.CalcCost)) //如果有損益設定者
            {
                tbCost.SetBounds(0, y, Width_ + 2, 0, BoundsSpecified.Y | BoundsSpecified.Width);
                y += tbCost.Height;
            }
            if (InvShown && "MT".Equals(InvLoc) && formInventory != null) //如果有庫存揭示區位者
            {
                int SavW = formInventory.Width;
                int SavH = formInventory.Height;

                // The height comes from the inventory form itself rather than its current size.
                int DspH = (int)formInventory.NoticeTxMessageRecursive("GET.DISPLAY.HEIGHT", null);
                formInventory.SetBounds(0, y, Width_ + 2, DspH, BoundsSpecified.Y | BoundsSpecified.Width | BoundsSpecified.Height);
                // When SetBounds leaves width and height as they were, no resize takes place, so
                // the form is told explicitly to realign its contents.
                if (formInventory.Width == SavW && formInventory.Height == SavH)
                {
                    formInventory.NoticeTxMessageRecursive("FLASH.FORCE.ALIGNMENT", null); // 強制庫存面板對齊
                }
                y += DspH;
            }
            if (ZFlag.HasFlag(Zone.TypeCondition)) //如果有下單型態區位者
            {
                panelOknd.SetBounds(0, y, Width_, 0, BoundsSpecified.Y | BoundsSpecified.Width);
                y += panelOknd.Height;
            }

            if (ZFlag.HasFlag(Zone.OQty))//如果有數量區位者
            {
                panelOQty.SetBounds(0, y, Width_, 0, BoundsSpecified.Y | BoundsSpecified.Width);
                y += panelOQty.Height;
            }
            if (ZFlag.HasFlag(Zone.OQtyEx)) //如果有期貨數量區位者
            {
                panelOQtyEx.SetBounds(0, y, Width_, 0, BoundsSpecified.Y | BoundsSpecified.Width);
                y += panelOQtyEx.Height;
            }
            // Unlike the other zones, this one depends on panelSpec's current visibility rather
            // than on a Zone flag.
            if (panelSpec.Visible) //如果有下單數量揭示區位者
            {
                panelSpec.SetBounds(0, y, Width_, 0, BoundsSpecified.Y | BoundsSpecified.Width);
                y += panelSpec.Height;
            }
            if (ZFlag.HasFlag(Zone.Function)) //如果有功能區位者
            {
                panelFunc.SetBounds(0, y, Width_, 0, BoundsSpecified.Y | BoundsSpecified.Width);
                y += panelFunc.Height;
            }

            // Bottom-docked items are placed upward from the full panel height, reducing height as
            // they go.
            int height = splitMain.Panel1.Height;
            if (ZFlag.HasFlag(Zone.MyFavorite)) //如果有外掛我的最愛區位者
            {
                if ("MB".Equals(MyFavoriteSite) && formMFavMin != null)
                {
                    height -= formMFavMin.Height;
                    formMFavMin.SetBounds(0, height, Width_, 0, BoundsSpecified.Y | BoundsSpecified.Width);
                }
            }
            if (InvShown && "MB".Equals(InvLoc) && formInventory != null) //如果有庫存揭示區位者
            {
                int SavW = formInventory.Width;
                int SavH = formInventory.Height;

                int DspH = (int)formInventory.NoticeTxMessageRecursive("GET.DISPLAY.HEIGHT", null);
                height -= DspH;
                formInventory.SetBounds(0, height, Width_ + 2, DspH, BoundsSpecified.Y | BoundsSpecified.Width | BoundsSpecified.Height);
                if (formInventory.Width == SavW && formInventory.Height == SavH)
                {
                    formInventory.NoticeTxMessageRecursive("FLASH.FORCE.ALIGNMENT", null); // 強制庫存面板對齊
                }
            }

            // The flash area gets whatever lies between the top stack and the bottom items, less
            // two pixels. For example, a 600-pixel panel, a top stack ending at y = 420 and a
            // 60-pixel formMFavMin at the bottom give 600 − 60 − 420 − 2 = 118. If the result is
            // not positive, splitFlash keeps its old bounds.
            int CHeight = height - y - 2;
            if (CHeight > 0) //如果有容身之處的話
            {
                splitFlash.SetBounds(0, y, Width_, CHeight, BoundsSpecified.Y | BoundsSpecified.Width | BoundsSpecified.Height);
            }
        }
        private void ToolZoneAlignment()
        {
            // The tool stack starts two pixels below LayoutEx, which itself is not moved here.
            int y = LayoutEx.Bottom + 2;//所使用的y區位落點指標
            int Width_ = splitMain.Panel2.Width;//所使用的寬度標的

            bool InvShown; string InvLoc;
            ZoneInventoryFlag(out InvShown, out InvLoc);

            if (InvShown && "RT".Equals(InvLoc) && formInventory != null) //如果有庫存揭示區位者
            {
                int SavW = formInventory.Width;
                int SavH = formInventory.Height;

                int DspH = (int)formInventory.NoticeTxMessageRecursive("GET.DISPLAY.HEIGHT", null);
                formInventory.SetBounds(0, y, Width_ + 2, DspH, BoundsSpecified.Y | BoundsSpecified.Width | BoundsSpecified.Height);
                if (formInventory.Width == SavW && formInventory.Height == SavH)
                {
                    formInventory.NoticeTxMessageRecursive("FLASH.FORCE.ALIGNMENT", null); // 強制庫存面板對齊
                }
                y += DspH;
            }

            int height = splitMain.Panel2.Height;
            if (InvShown && "RB".Equals(InvLoc) && formInventory != null) //如果有庫存揭示區位者
            {
                int SavW = formInventory.Width;
                int SavH = formInventory.Height;

                int DspH = (int)formInventory.NoticeTxMessageRecursive("GET.DISPLAY.HEIGHT", null);
                height -= DspH;
                formInventory.SetBounds(0, height, Width_ + 2, DspH, BoundsSpecified.Y | BoundsSpecified.Width | BoundsSpecified.Height);
                if (formInventory.Width == SavW && formInventory.Height == SavH)
                {
                    formInventory.NoticeTxMessageRecursive("FLASH.FORCE.ALIGNMENT", null); // 強制庫存面板對齊
                }
            }

            // No two-pixel margin is taken here, unlike in MainZoneAlignment.
            int CHeight = height - y;
            if (CHeight > 0) //如果有容身之處的話
            {
                // All six controls get the same rectangle and share the space below the tool
                // stack; the null-conditional calls skip overlay forms that were never created.
                panelLayout.SetBounds(0, y, Width_, CHeight, BoundsSpecified.Y | BoundsSpecified.Width | BoundsSpecified.Height);
                panelOrdSet.SetBounds(0, y, Width_, CHeight, BoundsSpecified.Y | BoundsSpecified.Width | BoundsSpecified.Height);
                formMFav?.SetBounds(0, y, Width_, CHeight, BoundsSpecified.Y | BoundsSpecified.Width | BoundsSpecified.Height);
                formMIT?.SetBounds(0, y, Width_, CHeight, BoundsSpecified.Y | BoundsSpecified.Width | BoundsSpecified.Height);
                formFixStop?.SetBounds(0, y, Width_, CHeight, BoundsSpecified.Y | BoundsSpecified.Width | BoundsSpecified.Height);
                formDynaStopLoss?.SetBounds(0, y, Width_, CHeight, BoundsSpecified.Y | BoundsSpecified.Width | BoundsSpecified.Height);
            }
        }
        private void SpecAlignment()
        {
            // Three buttons share the width with two 2-pixel gaps, and the middle one absorbs the
            // rounding remainder. A width of 101 gives 97 / 3 = 32 for the outer buttons and 97 −
            // 64 = 33 for btnDelAll.
            int width = (panelSpec.Width - 4) / 3;
            int width2 = panelSpec.Width - 4 - width * 2;

            btnBDel.SetBounds(0, 0, width, 0, BoundsSpecified.X | BoundsSpecified.Width);
            btnDelAll.SetBounds(btnBDel.Right + 2, 0, width2, 0, BoundsSpecified.X | BoundsSpecified.Width);
            btnSDel.SetBounds(btnDelAll.Right + 2, 0, width, 0, BoundsSpecified.X | BoundsSpecified.Width);
        }
        private void ZoneInventoryFlag(out bool shown, out string location)//設定庫存揭示旗標
        {
            Zone ZFlag = ZoFlag;//取得區域旗標設定
            if (ZFlag.HasFlag(Zone.Inventory))//如果揭示庫存者
            {
                // Inventory counts as shown only if the Inventory flag and at least one of the six
                // column flags are set.
                shown = ZFlag.HasFlag(Zone.InvToday) || ZFlag.HasFlag(Zone.InvYesterday) || ZFlag.HasFlag(Zone.WorkQty)
                        || ZFlag.HasFlag(Zone.Profit) || ZFlag.HasFlag(Zone.DealAvgPrc) || ZFlag.HasFlag(Zone.TradeLimit);
            }
            else
            {
                shown = false;
            }
            // The location is read even when shown is false.
            location = InventorySite;//揭示位置
        }
        #endregion

        private bool MainframeReq(ref System.Windows.Forms.Message m)
        {
            // In AIO or application mode, no request is handled and false is returned for every
            // WParam.
            if (Attr.HasFlag(Attribute.AIO) == false && Attr.HasFlag(Attribute.ApplicationProgram) == false)
            {
                switch ((int)m.WParam)
                {
                    case 0://要求更新套號及商品
                        // The reply is an ANSI string in unmanaged memory, made of tab-separated
                        // sync market id, symbol code and Passport.
                        m.Result = Marshal.StringToHGlobalAnsi(String.Format("{0}\t{1}\t{2}", TAxUtility.MarketToSyncId(SyncMarketActually()), SymbSyncCode, Passport));
                        return true;
                    case 1://要求提早儲存 暨 商品查詢
                        if (AxisCode != null && AxisCode.TFDoc != null)
                        {
                            // The window size is stored first, so SaveDoc writes it together with
                            // the rest of the document.
                            SaveFrameSize(); //存視窗最後操作後的視窗大小
                            AxisCode.TFDoc.SaveDoc(); //強制儲存
                        }
                        m.Result = Marshal.StringToHGlobalAnsi(String.Format("{0}\t{1}", Passport, SymbSyncCode));
                        return true;
                }
            }
            // Reached for WParam values other than 0 and 1, as well as in AIO or application mode.
            return false;
        }

        private void SaveFrameSize()
        {
            IntPtr thisForm;
            TAxForm.Rect r = default(TAxForm.Rect);

            // Without a frame handle nothing is stored; the stored width and height are those of
            // the outer window rectangle.
            if ((thisForm = HWNDFrame()) != IntPtr.Zero)
            {
                TAxForm.GetWindowRect(thisForm, ref r); //此時的視窗大小
                Flash.SetSettingValue(TFSetCategory.Main, "Width", (r.Right - r.Left).ToString(), TFSetCategory.Default, true);
                Flash.SetSettingValue(TFSetCategory.Main, "Height", (r.Bottom - r.Top).ToString(), TFSetCategory.Default, true);
            }
        }

        private void MakeStartupPassport()//接受訊息前透過視窗控點(HWND)向外部收取啟動參數
        {
            if (Attr.HasFlag(Attribute.AIO) || Attr.HasFlag(Attribute.ApplicationProgram)) //「AIO」或「App」則直接返回不做任何處置
            {
                return;
            }
            string mista = String.Empty;
            try
            {
                IntPtr thisp;
                if ((thisp = HWNDFrame()) != IntPtr.Zero)
                {
                    // The reply to this message is treated as a pointer to an ANSI string. Any
                    // exception is swallowed and leaves mista empty, which skips all further
                    // handling.
                    mista = Marshal.PtrToStringAnsi(new IntPtr(SendMessage(thisp, 0x0809, new IntPtr(1025), IntPtr.Zero)));
                }
            }
            catch { }

            if (!String.IsNullOrEmpty(mista))
            {
                TraceLog(String.Format("外部參數[{0}]", mista), "");

                // The text before the first ':' picks the mode, compared after upper-casing; the
                // rest of mista is passed on unchanged.
                string CmdMebo = TAxUtility.Parser(ref mista, ':').ToUpper(); //IO:CP(複製操作狀況):LO(啟動參數)

                if (CmdMebo.Equals("IO"))
                {
                    ParseParameter(mista, ref Passport);
                }
                else if (CmdMebo.Equals("CP"))
                {
                    // The incoming identifier goes into PassportFrom, and this form gets a fresh
                    // "Guid-" identifier, so the copied state is stored under a new node rather
                    // than shared with the source.
                    this.ParseParameter(mista, ref this.PassportFrom);
                    Passport = String.Format("Guid-{0}", Guid.NewGuid().ToString());
                    if (AxisCode != null && AxisCode.TFDoc != null)
                    {
                        AxisCode.TFDoc.CopyNode(PassportFrom, Passport); //複製操作狀況
                    }
                }
                else if (CmdMebo.Equals("LO"))
                {
                    this.ParseStartupParameter(mista);
                }
            }
        }
        private void ParseParameter(string msg, ref string guid)
        {
            // The first tab field replaces guid only when it is non-empty, and everything after
            // it, tabs included, becomes SymbSyncCode. For example, "abc\tX1" sets guid to "abc"
            // and SymbSyncCode to "X1".
            if (String.IsNullOrEmpty(msg)) return;
            string GUId = TAxUtility.Parser(ref msg, '\t'); //Guid
            if (!String.IsNullOrEmpty(GUId))
            {
                guid = GUId;
            }
            if (!String.IsNullOrEmpty(msg))
            {
                this.SymbSyncCode = msg;
            }
        }

        /// <summary>
        /// 啟動參數解析
        /// </summary>
        /// <param name="msg">市場代號\t商品代碼\tPassport</param>
        /// <returns></returns>
        private bool ParseStartupParameter(string msg)
        {
            if (String.IsNullOrEmpty(msg)) return false;

            string syncmarket = TAxUtility.Parser(ref msg, '\t');
            // A market that differs from SymbSyncMarket rejects the whole message before anything
            // is changed.
            if (SymbSyncMarket != TAxUtility.SyncIdToMarket(syncmarket))
            {
                return false;//傳入的市場別與目前市場別比較
            }
            string symbolic = TAxUtility.Parser(ref msg, '\t');
            if (!String.IsNullOrEmpty(symbolic))
            {
                SymbSyncCode = symbolic;
            }
            // The whole remainder after the symbol field, trimmed, becomes Passport.
            if (!String.IsNullOrEmpty(msg))
            {
                Passport = msg.Trim();
            }
            return true;
        }
        //panel : 該容器下的所有子要素集合
        //restore : 還原至容器
        private void MaintainComponents(Control container, List<Control> panel, bool will_out, TAxScreen screen = null)
        {
            // With will_out set, the stored controls are added back in list order and registered
            // with the given screen, and the list is emptied. Otherwise the container's controls
            // are copied into the list at their own indices and the container is emptied, so a
            // later restore keeps the same order.
            if (will_out)
            {
                for (int i = 0; i < panel.Count; i++)
                {
                    container.Controls.Add(panel[i]);
                    ManualRegisterComponent(panel[i], screen);
                }
                panel.Clear();
            }
            else
            {
                for (int i = 0; i < container.Controls.Count; i++)
                {
                    panel.Insert(i, container.Controls[i]);
                }
                container.Controls.Clear();
            }
        }
    }
}
