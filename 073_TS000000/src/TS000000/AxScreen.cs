/*
 * Builds an integrated market screen: nested split containers hold tab controls that load quote,
 * report and order modules, plus an index quote table (tbIQuot) and a futures quote strip
 * (tbFQuot). The page picked in tabML sets which tabMM pages are visible and which one is
 * selected, and symbol trigger messages pass through ParseMarketSymbol to both the tab switch and
 * the futures quote request. The futures strip, filled by a request or by realtime updates, copies
 * its cells into row 1 of tbIQuot. Row 0 column 5 is computed from in22123 and row 0 column 3.
 * Splitter positions are saved and restored as ratios, and the ratios read at construction back
 * the reset menu item. At startup, onInitialize runs first, then onFire sends the request and
 * starts a one-shot timer that lays out the right-hand panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using TorneNex;
using RalvoTia;

namespace TS000000
{
    /// <summary>
    /// Screen built on TAxScreen; it overrides the host's lifecycle, settings, zoom and message
    /// hooks, and the private handlers keep the panels in step.
    /// </summary>
    public class AxScreen : TAxScreen
    {
        /// <summary>
        /// Page indexes of tabML, in the order its pages are added: stock, futures, options,
        /// classified. TabMMRearrange and TabMMSelectPage also take them as a market kind.
        /// </summary>
        private const int tabKindTSE = 0;
        private const int tabKindFUT = 1;
        private const int tabKindOPT = 2;
        private const int tabKindCLS = 3;

        /// <summary>
        /// Splitter ratios read once, right after InitializeComponent. For splitTop that is 538 /
        /// 900 ≈ 0.598 of its width, and for splitTL 272 / 508 ≈ 0.535 of its height.
        /// miDefaultRecovery_Click restores these values.
        /// </summary>
        private readonly decimal TSplitRatio;
        private readonly decimal TLSplitRatio;
        private readonly decimal TRSplitRatio;
        /// <summary>
        /// Owns menu0000 and timerStartup, and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// splitMain splits top and bottom, with the order module in its fixed Panel2. splitTop
        /// splits left and right; splitTL stacks tabTL over tabML and tabMM, placed side by side;
        /// splitTR stacks tabTR, tbIQuot and panelFQuot over tabMR.
        /// </summary>
        private TAxSplitContainer splitMain;
        private TAxSplitContainer splitTop;
        private TAxSplitContainer splitTL;
        private TAxSplitContainer splitTR;
        private TAxTabControl tabTL;
        private TAxTabControl tabTR;
        private TAxTabControl tabMM;
        private TAxTabControl tabML;
        private TAxTabControl tabMR;
        /// <summary>
        /// Holds two region images: index 0 is the down arrow and index 1 the up arrow, in the
        /// order onInitialize adds them.
        /// </summary>
        private TAxRegionButton btnOrdSwitch;
        /// <summary>
        /// Hidden label; its realtime value and row 0 column 3 of tbIQuot feed the estimate shown
        /// in row 0 column 5.
        /// </summary>
        private TAxLabel in22123;
        private TAxTable tbIQuot;
        /// <summary>
        /// Hosts tbFQuot; TxSend requests quotes for whatever symbol tbFQuot.TxIdValue holds at
        /// that moment.
        /// </summary>
        private TAxPanel panelFQuot;
        private ContextMenuStrip menu0000;
        private ToolStripMenuItem miDefaultRecovery;
        private TAxTable tbFQuot;
        /// <summary>
        /// One-shot timer with a 5 ms interval; its tick handler turns it off before doing any
        /// work.
        /// </summary>
        private Timer timerStartup;

        public AxScreen()
        {
            // The split controls are null until InitializeComponent runs. GetSplitRatio would then
            // return zero, and SetSplitRatio ignores zero, so the reset would do nothing.
            InitializeComponent();
            TSplitRatio = GetSplitRatio(splitTop);
            TLSplitRatio = GetSplitRatio(splitTL);
            TRSplitRatio = GetSplitRatio(splitTR);
        }

        #region "Override Method"

        public override void onInitialize()
        {
            base.onInitialize();
            // Rebuilds the futures strip before the index table gets its request value; tbIQuot
            // itself is rebuilt in onLoadBasicSettings.
            tbFQuot.Rebuild();
            tbIQuot.TxIdValue = "IX0001";
            btnOrdSwitch.SetRegionSize(btnOrdSwitch.Width, btnOrdSwitch.Height);
            // The images must be added down arrow first, because SetOrderSwitchLocation renders
            // index 0 when the zone is open and index 1 when it is collapsed.
            btnOrdSwitch.AddRegionImage(TAxUtility.StreamTSImage(GetHome, "DOWNARROW.PNG"));
            btnOrdSwitch.AddRegionImage(TAxUtility.StreamTSImage(GetHome, "UPARROW.PNG"));
            PopupMenuMergeFrom(menu0000, PopupMenuMergeInfo.RemindMessage | PopupMenuMergeInfo.NotElementOnly, 0);
            // Clears the screen's own menu so that only tbIQuot gets the merged popup; the tab
            // controls keep menu0000 from InitializeComponent.
            ContextMenuStrip = null;
            tbIQuot.ContextMenuStrip = AxPopupMenu;
            ShowOrderZone(true);
        }

        public override void onFire()
        {
            base.onFire();
            // Sets tabMM page visibility for the current tabML page before the first request goes
            // out, then leaves the tbIQuot/tabTR layout to the first timer tick.
            TabMMRearrange(tabML.CurrentTabPage);
            this.TxSend();
            timerStartup.Enabled = true;
        }

        public override void onDllTrigger(ushort Stat, string Data)
        {
            base.onDllTrigger(Stat, Data);
            // Data is passed by ref, so the comparison with "@@OK@@" sees what Parser leaves in it
            // after taking the first tab field.
            if (Stat == (ushort)ScreenDllMsgStat.STAT_DATAKICK
                && TAxUtility.Parser(ref Data, '\t').Equals("AXCODE.READY.ONCODEDATA")
                && Data.Equals("@@OK@@"))
            {
                // FutureHotSymbol can only find a symbol once the code data is ready, which is why
                // the futures strip is first requested here.
                tbFQuot.TxIdValue = FutureHotSymbol();
                panelFQuot.TxSend();
            }
        }

        public override void onLoadBasicSettings(string nodeParent, XmlDocument xmlDoc)
        {
            // The index table is rebuilt before the base class applies the saved settings to it.
            tbIQuot.Rebuild();
            base.onLoadBasicSettings(nodeParent, xmlDoc);
        }

        protected override void LoadMiscSettings(XmlDocument xmlDoc, string nodeParent, Control obj)
        {
            base.LoadMiscSettings(xmlDoc, nodeParent, obj);
            // Only the screen's own node is read; calls for child controls stop after the base
            // handling.
            if (xmlDoc == null || string.IsNullOrEmpty(nodeParent) || !ReferenceEquals(obj, this))
                return;
            var xpath = string.Format("Setting/{0}/{1}", nodeParent, obj.Name);
            var node = TAxUtility.TrySelectXmlNode(xmlDoc, xmlDoc, xpath, false);
            string strVal = null;
            if (node != null)
            {
                // Each attribute is applied on its own, so a missing attribute leaves that
                // splitter where it is.
                if (TAxUtility.TryGetXmlNodeAttr(node, "SplitTopDistance", out strVal))
                {
                    SetSplitRatio(splitTop, strVal);
                }
                if (TAxUtility.TryGetXmlNodeAttr(node, "SplitTLDistance", out strVal))
                {
                    SetSplitRatio(splitTL, strVal);
                }
                if (TAxUtility.TryGetXmlNodeAttr(node, "SplitTRDistance", out strVal))
                {
                    SetSplitRatio(splitTR, strVal);
                }
            }
        }

        /// <summary>
        /// Writes ratios rather than pixel distances, so a saved layout scales to whatever size the
        /// screen has when it is loaded.
        /// </summary>
        protected override void SaveMiscSettings(XmlDocument xmlDoc, XmlNode nodeParent, Control obj)
        {
            base.SaveMiscSettings(xmlDoc, nodeParent, obj);
            if (!ReferenceEquals(obj, this) || xmlDoc == null || nodeParent == null)
                return;
            var node = TAxUtility.TrySelectXmlNode(xmlDoc, nodeParent, obj.Name, true);
            if (node != null)
            {
                TAxUtility.TrySetXmlNodeAttr(xmlDoc, node, "SplitTopDistance", GetSplitRatio(splitTop).ToString());
                TAxUtility.TrySetXmlNodeAttr(xmlDoc, node, "SplitTLDistance", GetSplitRatio(splitTL).ToString());
                TAxUtility.TrySetXmlNodeAttr(xmlDoc, node, "SplitTRDistance", GetSplitRatio(splitTR).ToString());
            }
        }

        public override void onNoticeZoomLayout(HTSZoomMode mode, Font newFont)
        {
            base.onNoticeZoomLayout(mode, newFont);
            if (tbIQuot.Visible && tbIQuot.RowCount > 0)
            {
                // Keeps tbIQuot flush with the bottom of splitTR.Panel1, 2 px above the edge,
                // after a zoom changes its row height. With 24 px rows, 5 rows and a 272 px panel,
                // the table is 120 px high at Y = 150, and tabTR is 150 px high.
                var tbHeight = tbIQuot.GetRowDisplayRectangle(0, false).Height * tbIQuot.RowCount;
                tbIQuot.SetBounds(0, splitTR.Panel1.Height - tbHeight - 2, 0, tbHeight, BoundsSpecified.Y | BoundsSpecified.Height);
                tabTR.SetBounds(0, 0, 0, splitTR.Panel1.Height - tbIQuot.Height - 2, BoundsSpecified.Height);
            }
        }

        public override object onNoticeTxMessage(string id, object message)
        {
            // Both handled ids still fall through to the base handler, whose result is always the
            // one returned.
            if (id.Equals("SYMB.TRIGGER"))
            {
                SymbTriggerMarketTab(message as string);
            }
            else if (id.Equals("MARKET.SYMBOL.TRIGGER"))
            {
                string symb;
                // The market decides whether the futures strip follows; only futures-index symbols
                // with a non-empty code do.
                var mkt = ParseMarketSymbol(message as string, out symb);
                SymbolTriggerFutureQuotation(mkt, symb);
            }
            return base.onNoticeTxMessage(id, message);
        }

        #endregion

        #region "Boundary Suggestion"

        private decimal GetSplitRatio(TAxSplitContainer split)
        {
            if (split != null)
            {
                // A horizontal splitter divides top from bottom, so its distance is measured
                // against the height; otherwise it is measured against the width. A null split
                // yields zero.
                var maxDistance = split.Orientation == Orientation.Horizontal ? split.Height : split.Width;
                return Convert.ToDecimal(split.SplitterDistance) / Convert.ToDecimal(maxDistance);
            }
            return decimal.Zero;
        }

        private void SetSplitRatio(TAxSplitContainer split, string ratio)
        {
            try
            {
                // Any exception, whether from conversion or from setting the distance, is
                // swallowed, so a bad saved value leaves the splitter unchanged.
                SetSplitRatio(split, Convert.ToDecimal(ratio));
            }
            catch { }
        }

        private void SetSplitRatio(TAxSplitContainer split, decimal ratio)
        {
            // Ratios of zero or less are ignored. For example, 0.535 of a 508 px height is 271.78,
            // which rounds to 272. Math.Round on decimal rounds midpoints to even.
            if (ratio > decimal.Zero && split != null)
            {
                var distance = split.Orientation == Orientation.Horizontal ? (decimal)split.Height * ratio : (decimal)split.Width * ratio;
                split.SplitterDistance = Convert.ToInt32(Math.Round(distance, 0));
            }
        }

        #endregion

        private void SymbTriggerMarketTab(string data)
        {
            // 連動類股或期貨的個股類股頁簽
            int pageNo;
            string symb;
            var mkt = ParseMarketSymbol(data, out symb);
            // Markets other than these four return at once, so neither tabML nor the futures strip
            // changes.
            if (mkt == SymbMarket.Index_Taiex || mkt == SymbMarket.Stock_Tse)
                pageNo = tabKindTSE;
            else if (mkt == SymbMarket.Index_Taifex)
                pageNo = tabKindFUT;
            else if (mkt == SymbMarket.Index_Option)
                pageNo = tabKindOPT;
            else if (mkt == SymbMarket.Index_Classified)
                pageNo = tabKindCLS;
            else
                return;

            var pages = tabML.Pages;
            if (pages != null)
            {
                var tabPage = pages[pageNo];
                if (tabPage != null)
                {
                    // 代碼及輸入框不連動
                    tabPage.OptionParams = "LoadSymbol=false";
                    // tabMM visibility is set before tabML switches pages, the same order the
                    // before-selected handler follows for clicks.
                    TabMMRearrange(pageNo);
                    tabML.SelectTabPage(pageNo);
                    tabPage.OptionParams = string.Empty;
                }
            }
            SymbolTriggerFutureQuotation(mkt, symb);
        }

        /// <summary>
        /// Shows and hides tabMM pages for a tabML kind. Pages 2, 6 and 8 are never touched. Any
        /// other value changes nothing but still rearranges. For example, classified shows only the
        /// history page among 0, 1, 3, 4, 5, 7 and 9.
        /// </summary>
        private void TabMMRearrange(int no)
        {
            var pages = tabMM.Pages;
            if (no == tabKindTSE)
            {
                // 個股
                pages[0].Visible = true;
                pages[1].Visible = true;
                pages[3].Visible = false;
                pages[4].Visible = true;
                pages[5].Visible = true;
                pages[7].Visible = true;
                pages[9].Visible = true;
            }
            else if (no == tabKindFUT || no == tabKindOPT)
            {
                // 期貨 / 選擇權
                pages[0].Visible = true;
                pages[1].Visible = true;
                pages[3].Visible = false;
                pages[4].Visible = true;
                pages[5].Visible = false;
                pages[7].Visible = false;
                pages[9].Visible = false;
            }
            else if (no == tabKindCLS)
            {
                // 類股
                pages[0].Visible = false;
                pages[1].Visible = false;
                pages[3].Visible = true;
                pages[4].Visible = false;
                pages[5].Visible = false;
                pages[7].Visible = false;
                pages[9].Visible = false;
            }
            tabMM.TabRearrange();
        }

        private void TabMMSelectPage(int no)
        {
            // With no pages there is nothing to select.
            if (tabMM.Pages.Count <= 0)
                return;
            int tabMMPageNo;
            if (no == tabKindTSE)
            {
                // 個股
                tabMMPageNo = 0;
            }
            else if (no == tabKindFUT || no == tabKindOPT)
            {
                // 期貨 / 選擇權
                tabMMPageNo = 0;
            }
            else if (no == tabKindCLS)
            {
                // 類股
                tabMMPageNo = 2;
            }
            else
            {
                return;
            }

            // Selecting the page that is already current would not raise a selection. Instead the
            // ticks page is refreshed, and any other page gets the current symbol again.
            if (tabMM.CurrentTabPage == tabMMPageNo)
            {
                // 重選同頁時的行為：分時明細重新整理，其它頁面重新連動
                if (tabMMPageNo == 2)
                    tabMM.RefreshTabPage(tabMMPageNo);
                else
                    TickChartTrigger();
            }
            else
            {
                tabMM.SelectTabPage(tabMMPageNo);
            }
        }

        /// <summary>
        /// 將左側頁簽目前的商品連動至中間頁簽
        /// </summary>
        private void TickChartTrigger()
        {
            // Asks tabML's loaded content for its current trigger message and forwards it to
            // tabMM's content. A missing form or an empty message sends nothing.
            if (tabML.TabContentForm != null)
            {
                var message = tabML.TabContentForm.NoticeTxMessageRecursive("GET.SYMBOL.TRIGGER.MESSAGE", null) as string;
                if (tabMM.TabContentForm != null && !string.IsNullOrEmpty(message))
                {
                    tabMM.TabContentForm.NoticeTxMessageRecursive("SYMB.TRIGGER", message);
                }
            }
        }

        /// <summary>
        /// 隱藏或顯示「下單區塊」
        /// </summary>
        private void ShowOrderZone(bool show)
        {
            // Collapsing Panel2 hides the order module, and the switch button is moved to match.
            splitMain.Panel2Collapsed = !show;
            SetOrderSwitchLocation();
        }

        /// <summary>
        /// 依下單區塊是否隱藏調整「開啟/隱藏下單列」的位置與圖示
        /// </summary>
        private void SetOrderSwitchLocation()
        {
            // Centres the button; integer division gives (900 − 23) / 2 = 438.
            var left = (splitMain.Width - btnOrdSwitch.Width) / 2;
            if (splitMain.Panel2Collapsed)
            {
                btnOrdSwitch.RenderImage(1, "打開下單列");
                // Collapsed: the button sits on the bottom edge with the up arrow. Open: it sits
                // at the splitter, at 508 by default, with the down arrow.
                btnOrdSwitch.SetBounds(left, splitMain.Height - btnOrdSwitch.Height, 0, 0, BoundsSpecified.Location);
            }
            else
            {
                btnOrdSwitch.RenderImage(0, "隱藏下單列");
                btnOrdSwitch.SetBounds(left, splitMain.SplitterDistance, 0, 0, BoundsSpecified.Location);
            }
        }

        /// <summary>
        /// 顯示數值+單位
        /// </summary>
        private bool PaintValueUnit(Graphics g, Rectangle bound, Font font, Color fg, object value, string unit)
        {
            try
            {
                // Shifts the text area down 3 px. The unit is drawn right-aligned in a slot as
                // wide as its measured text, and the value is drawn right-aligned in what is left.
                bound.Y += 3;
                bound.Height -= 3;
                var stringFormat = new StringFormat()
                {
                    Alignment = StringAlignment.Far,
                    LineAlignment = StringAlignment.Center,
                    FormatFlags = StringFormatFlags.NoWrap,
                    Trimming = StringTrimming.EllipsisCharacter,
                };
                var solidBrush = new SolidBrush(fg);
                // The unit font comes from column 0's cell style, or from the table setting's
                // column 0 font when that style has none.
                var uFont = tbIQuot.Columns[0].DefaultCellStyle.Font ?? tbIQuot.TSettings.Cols[0].Font;
                var uSize = TAxUtility.CalcStringSize(g, uFont, unit, SizeF.Empty);
                var rectangleF = new RectangleF(bound.Right - uSize.Width, bound.Top, uSize.Width, bound.Height);
                g.DrawString(unit, uFont, solidBrush, rectangleF, stringFormat);
                // Narrows the value area by the unit width rounded up; a 15.3 px unit takes 16 px
                // from an 80 px cell, leaving 64.
                bound.Width -= Convert.ToInt32(Math.Ceiling(uSize.Width));
                // A value that is not a string is passed as null.
                g.DrawString(value as string, font, solidBrush, bound, stringFormat);
                solidBrush.Dispose();
                stringFormat.Dispose();
                return true;
            }
            catch
            {
                // Any drawing failure returns false, the same result the paint handler gives for
                // cells it does not handle.
                return false;
            }
        }

        /// <summary>
        /// 取得「期貨近月」熱門轉乘商品
        /// </summary>
        private string FutureHotSymbol()
        {
            // 1.9.213 - 期指-熱門代碼查詢
            if (AxisCode != null && AxisCode.IsDataReady.HasFlag(AxDataFlag.FutureCate | AxDataFlag.FutureCommod))
            {
                // HasFlag with the combined value requires both flags to be set. The first
                // matching commodity under the matching root is returned, and an empty string is
                // returned when nothing matches.
                foreach (var root in AxisCode.FutureCate)
                {
                    if (root.Type == CodeDataNrmType.FutRoot && root.Code.Equals("N1"))
                    {
                        foreach (var commd in root.Commodities)
                        {
                            if (commd.Type == CodeDataNrmType.Future && commd.Ccod.Equals("TXF"))
                            {
                                return commd.Code;
                            }
                        }
                    }
                }
            }

            return string.Empty;
        }

        private SymbMarket ParseMarketSymbol(string message, out string symb)
        {
            symb = string.Empty;
            if (!string.IsNullOrEmpty(message))
            {
                var trimChars = new[] { ' ', '\t', '\n' };
                // The first tab field, with trailing whitespace trimmed, is mapped to a market.
                // The symbol is the remainder up to its first space, tab or newline; "id\tABC 1"
                // gives "ABC".
                var msgId = TAxUtility.Parser(ref message, '\t').TrimEnd(trimChars);
                var pos = message.IndexOfAny(trimChars);
                symb = pos >= 0 ? message.Substring(0, pos) : message.TrimEnd(trimChars);
                return TAxUtility.SyncIdToMarket(msgId);
            }
            // Null or empty input gives Unknown and an empty symbol.
            return SymbMarket.Unknown;
        }

        private void SymbolTriggerFutureQuotation(SymbMarket mkt, string symb)
        {
            // panelFQuot is visible only while tabTR shows page 1 (see TRPanelRearrange), so
            // symbol triggers reach the futures strip only then.
            if (panelFQuot.Visible && mkt == SymbMarket.Index_Taifex && !string.IsNullOrEmpty(symb))
            {
                tbFQuot.TxIdValue = symb;
                panelFQuot.TxSend();
            }
        }

        private void TRPanelRearrange()
        {
            // Page 0 shows the index table docked at the bottom, with tabTR filling the space
            // above it. Page 1 shows the futures strip instead. Any other page leaves the layout
            // as it was.
            if (tabTR.CurrentTabPage == 0)
            {
                tbIQuot.Visible = true;
                panelFQuot.Visible = false;
                if (tbIQuot.RowCount > 0)
                {
                    var tbHeight = tbIQuot.GetRowDisplayRectangle(0, false).Height * tbIQuot.RowCount;
                    // The table is made 2 px wider than the panel.
                    tbIQuot.SetBounds(0, splitTR.Panel1.Height - tbHeight - 2, splitTR.Panel1.Width + 2, tbHeight, BoundsSpecified.Y | BoundsSpecified.Width | BoundsSpecified.Height);
                    tabTR.SetBounds(0, 0, splitTR.Panel1.Width, splitTR.Panel1.Height - tbIQuot.Height - 2, BoundsSpecified.Size);
                }
            }
            else if (tabTR.CurrentTabPage == 1)
            {
                tbIQuot.Visible = false;
                panelFQuot.Visible = true;
                // panelFQuot is bottom-anchored, so tabTR takes the rest: 272 − 24 = 248 px.
                tabTR.SetBounds(0, 0, splitTR.Panel1.Width, splitTR.Panel1.Height - panelFQuot.Height, BoundsSpecified.Size);
            }
        }

        private void splitTL_Panel2_Resize(object sender, EventArgs e)
        {
            // Splits Panel2 between tabML and tabMM; an odd width gives tabMM the extra pixel, so
            // 537 px becomes 268 and 269.
            var len = splitTL.Panel2.Width / 2;
            tabML.SetBounds(0, 0, len, splitTL.Panel2.Height, BoundsSpecified.Size);
            tabMM.SetBounds(len, 0, splitTL.Panel2.Width - len, splitTL.Panel2.Height, BoundsSpecified.X | BoundsSpecified.Width | BoundsSpecified.Height);
        }

        private void splitTR_Panel1_Resize(object sender, EventArgs e)
        {
            TRPanelRearrange();
        }

        private void tabML_onTabPageBeforeSelected(object sender, MouseClickArgs e)
        {
            // Adjusts tabMM before the tabML page change completes, so the visible set matches the
            // page about to show.
            TabMMRearrange(e.SelectNo);
        }

        private void tabML_onTabPageSelected(object sender, int no)
        {
            TabMMSelectPage(no);
        }

        private void tabMM_onTabPageBeforeSelected(object sender, MouseClickArgs e)
        {
            // Page 6 continues to open, with the market id from tabML's trigger message passed in
            // its options. Pages 7 and 9 never open; they launch a dialog with that message. Page
            // 8 picks its module by tabML page.
            if (e.SelectNo == 6)
            {
                // 技術分析
                var tabPage = tabMM.Pages[e.SelectNo];
                if (tabPage != null)
                {
                    var message = tabML.TabContentForm.NoticeTxMessageRecursive("GET.SYMBOL.TRIGGER.MESSAGE", null) as string;
                    // 代碼及輸入框不連動
                    tabPage.OptionParams = string.Format("LoadSymbol=false|mkt={0}", TAxUtility.Parser(ref message, '\t'));
                    return;
                }
            }
            else if (e.SelectNo == 7)
            {
                // 盤後
                e.Cancel = true;
                var message = tabML.TabContentForm.NoticeTxMessageRecursive("GET.SYMBOL.TRIGGER.MESSAGE", null) as string;
                if (!string.IsNullOrEmpty(message))
                {
                    CreateView(userWHtype.OpenDialog, "TS072400", string.Format("/t/s/p5/d{0}", message));
                    return;
                }
            }
            else if (e.SelectNo == 8)
            {
                // 新聞
                var tabPage = tabMM.Pages[e.SelectNo];
                if (tabPage != null)
                {
                    // Only the stock page of tabML gets the stock news module; every other page
                    // gets the general one.
                    tabPage.DLL = tabML.CurrentTabPage == tabKindTSE
                                    ? "TX_StockNews.TX_StockNews.TX_StockNews"
                                    : "TX_GeneralNews.TX_GeneralNews.TX_GeneralNews";
                    return;
                }
            }
            else if (e.SelectNo == 9)
            {
                // 法人
                e.Cancel = true;
                var message = tabML.TabContentForm.NoticeTxMessageRecursive("GET.SYMBOL.TRIGGER.MESSAGE", null) as string;
                if (!string.IsNullOrEmpty(message))
                {
                    CreateView(userWHtype.OpenDialog, "TS073000", string.Format("/t/s/p5/d{0}", message));
                }
            }
        }

        private void tabMM_onBeforeExecDLL(object sender, int no)
        {
            // 試撮明細 / 分時明細
            if (no == 1 || no == 2)
            {
                var tabPage = tabMM.Pages[no];
                if (tabPage != null)
                    tabPage.SymbSyncMarket = tabML.CurrentTabPage == tabKindFUT ? SymbMarket.Index_Taifex
                                            : tabML.CurrentTabPage == tabKindOPT ? SymbMarket.Index_Option
                                            : tabML.CurrentTabPage == tabKindCLS ? SymbMarket.Index_Classified
                                            : SymbMarket.Stock_Tse;
            }
        }

        private void tabMM_onTabPageSelected(object sender, int no)
        {
            // Every tabMM selection pushes tabML's current symbol into the newly shown page.
            TickChartTrigger();
        }

        private void splitMain_Resize(object sender, EventArgs e)
        {
            SetOrderSwitchLocation();
        }

        private void btnOrdSwitch_Click(object sender, EventArgs e)
        {
            // Passing the current collapsed state as the show flag toggles the zone.
            ShowOrderZone(splitMain.Panel2Collapsed);
        }

        private void tabTR_onBeforeExecDLL(object sender, int no)
        {
            TRPanelRearrange();
        }

        private void tabTR_onTabPageBeforeSelected(object sender, MouseClickArgs e)
        {
            // The spread page is never shown; its selection is cancelled and a separate dialog
            // opens.
            if (e.SelectNo == 2)
            {
                e.Cancel = true;
                CreateView(userWHtype.OpenDialog, "TS021000", "/t/s/p5");
            }
        }

        private void tabTR_onTabPageSelected(object sender, int no)
        {
            if (no == 0)
            {
                // 類股走勢
                tbFQuot.TxIdValue = FutureHotSymbol();
                panelFQuot.TxSend();
            }
            else if (no == 1)
            {
                // 期貨走勢
                var message = tabTR.TabContentForm.NoticeTxMessageRecursive("GET.SYMBOL.TRIGGER.MESSAGE", null) as string;
                string symb;
                var mkt = ParseMarketSymbol(message, out symb);
                // Only a futures-index symbol from tabTR's content replaces the strip's symbol.
                if (mkt == SymbMarket.Index_Taifex)
                {
                    tbFQuot.TxIdValue = symb;
                    panelFQuot.TxSend();
                }
            }
        }

        private bool tbIQuot_onUserPaintContent(Graphics g, Rectangle bound, StringAlignment horizontal, StringAlignment vertical, Font font, Color fg, int RowIndex, int ColumnIndex, object value)
        {
            // Draws units beside values in fixed cells: row 0 columns 3 and 5, row 1 column 3, and
            // columns 1 and 3 of rows 2 to 4. Those rows merge columns 1–2 and 3–4.
            if (RowIndex == 0)
            {
                if (ColumnIndex == 3)
                {
                    // 大盤指數-成交值
                    return PaintValueUnit(g, bound, font, fg, value, "億");
                }
                else if (ColumnIndex == 5)
                {
                    // 大盤指數-預估量
                    return PaintValueUnit(g, bound, font, fg, value, "億");
                }
            }
            else if (RowIndex == 1)
            {
                if (ColumnIndex == 3)
                {
                    // 期貨指數-揭示量
                    return PaintValueUnit(g, bound, font, fg, value, "口");
                }
            }
            else if (RowIndex >= 2 && RowIndex <= 4)
            {
                if (ColumnIndex == 1)
                {
                    // 大盤委買價|大盤委賣價|大盤成交價-成交量
                    return PaintValueUnit(g, bound, font, fg, value, "張");
                }
                else if (ColumnIndex == 3)
                {
                    // 大盤委買價|大盤委賣價|大盤成交價-成交筆
                    return PaintValueUnit(g, bound, font, fg, value, "筆");
                }
            }
            return false;
        }

        private bool panelFQuot_onAfterTxReceive()
        {
            // 1.9.213 - 期指-揭示查詢
            tbIQuot.DataUpdate(1, 1, tbFQuot.FindTCell(0, 0).Raw, false);
            tbIQuot.DataUpdate(1, 2, tbFQuot.FindTCell(0, 1).Raw, false);
            tbIQuot.DataUpdate(1, 3, tbFQuot.FindTCell(0, 3).Raw, false);
            tbIQuot.DataUpdate(1, 5, tbFQuot.FindTCell(0, 5).Raw, false);

            return true;
        }

        private void tbFQuot_onAfterRtsUpdateCell(object sender, string id, string value)
        {
            // Columns 2 and 4 of the strip are not forwarded.
            var cell = sender as DataGridViewCell;
            if (cell != null)
            {
                if (cell.ColumnIndex == 0)
                {
                    tbIQuot.DataUpdate(1, 1, tbFQuot.FindTCell(0, cell.ColumnIndex).Raw, true);
                }
                else if (cell.ColumnIndex == 1)
                {
                    tbIQuot.DataUpdate(1, 2, tbFQuot.FindTCell(0, cell.ColumnIndex).Raw, true);
                }
                else if (cell.ColumnIndex == 3)
                {
                    tbIQuot.DataUpdate(1, 3, tbFQuot.FindTCell(0, cell.ColumnIndex).Raw, true);
                }
                else if (cell.ColumnIndex == 5)
                {
                    tbIQuot.DataUpdate(1, 5, tbFQuot.FindTCell(0, cell.ColumnIndex).Raw, true);
                }
            }
        }

        private bool AxScreen_onAfterTxReceive()
        {
            // Row 0 column 5 has no TxId, so this estimate, and the realtime version below, are
            // its only source.
            tbIQuot.DataUpdate(0, 5, AxisCode.GetTseEstimate(in22123.Text, tbIQuot.Rows[0].Cells[3].Value as string).ToString(), false);
            return true;
        }

        private void in22123_onAfterRtsUpdate(object sender, string id, string value)
        {
            tbIQuot.DataUpdate(0, 5, AxisCode.GetTseEstimate(value, tbIQuot.Rows[0].Cells[3].Value as string).ToString(), true);
        }

        private void miDefaultRecovery_Click(object sender, EventArgs e)
        {
            // Restores the splitter ratios read at construction, then the base default settings.
            SetSplitRatio(splitTop, TSplitRatio);
            SetSplitRatio(splitTL, TLSplitRatio);
            SetSplitRatio(splitTR, TRSplitRatio);
            DefaultSettingRecovery();
        }

        private void timerStartup_Tick(object sender, EventArgs e)
        {
            timerStartup.Enabled = false;
            // Runs once, after the startup request has been sent, because TRPanelRearrange needs
            // the tabTR page and the table rows.
            TRPanelRearrange();
        }

        #region "Designer Generated Code"

        protected override void Dispose(bool disposing)
        {
            // Releases the menu and timer owned by components before the base disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control before setting any properties and suspends layout until the end.
        /// tabMM alone has DLLInitialLoad off. The index table merges columns 1–2 and 3–4 in rows
        /// 2–4. The strip hides column 5, and splitMain keeps Panel2 fixed with a fixed splitter.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var tabTLPortfolio = new TAxTabPage();
            var tabTLStkInventory = new TAxTabPage();
            var tabTLFutOptInventory = new TAxTabPage();
            var tabTLClassified = new TAxTabPage();
            var tabTLRanking = new TAxTabPage();
            var tabTLFutQuotes = new TAxTabPage();
            var tabTLFutFar = new TAxTabPage();
            var tabTLFutSpread = new TAxTabPage();
            var tabTLOption = new TAxTabPage();
            var tabTLEgm = new TAxTabPage();
            var tabMMDepths = new TAxTabPage();
            var tabMMTrial = new TAxTabPage();
            var tabMMTicks = new TAxTabPage();
            var tabMMHistory = new TAxTabPage();
            var tabMMPrcVol = new TAxTabPage();
            var tabMMWarrant = new TAxTabPage();
            var tabMMTotal = new TAxTabPage();
            var tabMMAfterHours = new TAxTabPage();
            var tabMMNews = new TAxTabPage();
            var tabMMInst = new TAxTabPage();
            var tabMLStock = new TAxTabPage();
            var tabMLFuture = new TAxTabPage();
            var tabMLOption = new TAxTabPage();
            var tabMLClassified = new TAxTabPage();
            var tbFQuotAltStyle = new DataGridViewCellStyle();
            var tbFQuotDefaultStyle = new DataGridViewCellStyle();
            var tbFQuotCell0 = new FTbCell();
            var tbFQuotCell1 = new FTbCell();
            var tbFQuotCell2 = new FTbCell();
            var tbFQuotCell3 = new FTbCell();
            var tbFQuotCell4 = new FTbCell();
            var tbFQuotCell5 = new FTbCell();
            var tbFQuotCol0 = new FTbColumn();
            var tbFQuotCol1 = new FTbColumn();
            var tbFQuotCol2 = new FTbColumn();
            var tbFQuotCol3 = new FTbColumn();
            var tbFQuotCol4 = new FTbColumn();
            var tbFQuotCol5 = new FTbColumn();
            var tbFQuotRow0 = new FTbRow();
            var tbIQuotAltStyle = new DataGridViewCellStyle();
            var tbIQuotDefaultStyle = new DataGridViewCellStyle();
            var tbIQuotR0C0 = new FTbCell();
            var tbIQuotR0C1 = new FTbCell();
            var tbIQuotR0C2 = new FTbCell();
            var tbIQuotR0C3 = new FTbCell();
            var tbIQuotR0C4 = new FTbCell();
            var tbIQuotR0C5 = new FTbCell();
            var tbIQuotR1C0 = new FTbCell();
            var tbIQuotR1C1 = new FTbCell();
            var tbIQuotR1C2 = new FTbCell();
            var tbIQuotR1C3 = new FTbCell();
            var tbIQuotR1C4 = new FTbCell();
            var tbIQuotR1C5 = new FTbCell();
            var tbIQuotR2C0 = new FTbCell();
            var tbIQuotR2C1 = new FTbCell();
            var tbIQuotR2C2 = new FTbCell();
            var tbIQuotR2C3 = new FTbCell();
            var tbIQuotR2C4 = new FTbCell();
            var tbIQuotR2C5 = new FTbCell();
            var tbIQuotR3C0 = new FTbCell();
            var tbIQuotR3C1 = new FTbCell();
            var tbIQuotR3C2 = new FTbCell();
            var tbIQuotR3C3 = new FTbCell();
            var tbIQuotR3C4 = new FTbCell();
            var tbIQuotR3C5 = new FTbCell();
            var tbIQuotR4C0 = new FTbCell();
            var tbIQuotR4C1 = new FTbCell();
            var tbIQuotR4C2 = new FTbCell();
            var tbIQuotR4C3 = new FTbCell();
            var tbIQuotR4C4 = new FTbCell();
            var tbIQuotR4C5 = new FTbCell();
            var tbIQuotCol0 = new FTbColumn();
            var tbIQuotCol1 = new FTbColumn();
            var tbIQuotCol2 = new FTbColumn();
            var tbIQuotCol3 = new FTbColumn();
            var tbIQuotCol4 = new FTbColumn();
            var tbIQuotCol5 = new FTbColumn();
            var tbIQuotRow0 = new FTbRow();
            var tbIQuotRow1 = new FTbRow();
            var tbIQuotRow2 = new FTbRow();
            var tbIQuotRow3 = new FTbRow();
            var tbIQuotRow4 = new FTbRow();
            var tabTRClassified = new TAxTabPage();
            var tabTRFuture = new TAxTabPage();
            var tabTRSpread = new TAxTabPage();
            var tabMROrder = new TAxTabPage();
            var tabMRModify = new TAxTabPage();
            var tabMRDeal = new TAxTabPage();
            var tabMROpenInterest = new TAxTabPage();
            var tabMRUnrealized = new TAxTabPage();
            splitMain = new TAxSplitContainer();
            splitTop = new TAxSplitContainer();
            splitTL = new TAxSplitContainer();
            tabTL = new TAxTabControl();
            menu0000 = new ContextMenuStrip(components);
            miDefaultRecovery = new ToolStripMenuItem();
            tabMM = new TAxTabControl();
            tabML = new TAxTabControl();
            splitTR = new TAxSplitContainer();
            panelFQuot = new TAxPanel();
            tbFQuot = new TAxTable();
            in22123 = new TAxLabel();
            tbIQuot = new TAxTable();
            tabTR = new TAxTabControl();
            tabMR = new TAxTabControl();
            btnOrdSwitch = new TAxRegionButton();
            timerStartup = new Timer(components);
            ((ISupportInitialize)splitMain).BeginInit();
            splitMain.Panel1.SuspendLayout();
            splitMain.SuspendLayout();
            ((ISupportInitialize)splitTop).BeginInit();
            splitTop.Panel1.SuspendLayout();
            splitTop.Panel2.SuspendLayout();
            splitTop.SuspendLayout();
            ((ISupportInitialize)splitTL).BeginInit();
            splitTL.Panel1.SuspendLayout();
            splitTL.Panel2.SuspendLayout();
            splitTL.SuspendLayout();
            menu0000.SuspendLayout();
            ((ISupportInitialize)splitTR).BeginInit();
            splitTR.Panel1.SuspendLayout();
            splitTR.Panel2.SuspendLayout();
            splitTR.SuspendLayout();
            panelFQuot.SuspendLayout();
            ((ISupportInitialize)tbFQuot).BeginInit();
            ((ISupportInitialize)tbIQuot).BeginInit();
            SuspendLayout();
            //
            // splitMain
            //
            splitMain.BackColor = Color.LightGray;
            splitMain.DLLInitialLoad = true;
            splitMain.Dock = DockStyle.Fill;
            splitMain.FixedPanel = FixedPanel.Panel2;
            splitMain.IsSplitterFixed = true;
            splitMain.Location = new Point(0, 0);
            splitMain.Margin = new Padding(0);
            splitMain.Name = "splitMain";
            splitMain.Orientation = Orientation.Horizontal;
            //
            // splitMain.Panel1
            //
            splitMain.Panel1.BackColor = Color.FromArgb(Convert.ToByte(0), Convert.ToByte(0), Convert.ToByte(0));
            splitMain.Panel1.Controls.Add(splitTop);
            splitMain.Panel1Ex.AxForm = null;
            splitMain.Panel1Ex.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            splitMain.Panel1Ex.DLL = "";
            splitMain.Panel1Ex.Font = null;
            splitMain.Panel1Ex.ForeColorIndex = HTSColorIndex.Default;
            splitMain.Panel1Ex.OptionParams = "";
            splitMain.Panel1Ex.SymbSync = modeSymbSync.None;
            splitMain.Panel1Ex.SymbSyncId = "";
            splitMain.Panel1Ex.SymbSyncMarket = SymbMarket.Unknown;
            splitMain.Panel1Ex.Tag = null;
            //
            // splitMain.Panel2
            //
            splitMain.Panel2.BackColor = Color.FromArgb(Convert.ToByte(0), Convert.ToByte(0), Convert.ToByte(0));
            splitMain.Panel2Ex.AxForm = null;
            splitMain.Panel2Ex.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            splitMain.Panel2Ex.DLL = "TX_MixOrder.TX_MixOrder.TX_MixOrder";
            splitMain.Panel2Ex.Font = null;
            splitMain.Panel2Ex.ForeColorIndex = HTSColorIndex.Default;
            splitMain.Panel2Ex.OptionParams = "";
            splitMain.Panel2Ex.SymbSync = modeSymbSync.Input;
            splitMain.Panel2Ex.SymbSyncId = "";
            splitMain.Panel2Ex.SymbSyncMarket = SymbMarket.Dynamic;
            splitMain.Panel2Ex.Tag = null;
            splitMain.Panel2MinSize = 0;
            splitMain.Size = new Size(900, 600);
            splitMain.SplitterDistance = 508;
            splitMain.SplitterWidth = 2;
            splitMain.TabIndex = 0;
            splitMain.Resize += splitMain_Resize;
            //
            // splitTop
            //
            splitTop.BackColor = Color.LightGray;
            splitTop.DLLInitialLoad = true;
            splitTop.Dock = DockStyle.Fill;
            splitTop.Location = new Point(0, 0);
            splitTop.Margin = new Padding(0);
            splitTop.Name = "splitTop";
            //
            // splitTop.Panel1
            //
            splitTop.Panel1.BackColor = Color.FromArgb(Convert.ToByte(0), Convert.ToByte(0), Convert.ToByte(0));
            splitTop.Panel1.Controls.Add(splitTL);
            splitTop.Panel1Ex.AxForm = null;
            splitTop.Panel1Ex.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            splitTop.Panel1Ex.DLL = "";
            splitTop.Panel1Ex.Font = null;
            splitTop.Panel1Ex.ForeColorIndex = HTSColorIndex.Default;
            splitTop.Panel1Ex.OptionParams = "";
            splitTop.Panel1Ex.SymbSync = modeSymbSync.None;
            splitTop.Panel1Ex.SymbSyncId = "";
            splitTop.Panel1Ex.SymbSyncMarket = SymbMarket.Unknown;
            splitTop.Panel1Ex.Tag = null;
            //
            // splitTop.Panel2
            //
            splitTop.Panel2.BackColor = Color.FromArgb(Convert.ToByte(0), Convert.ToByte(0), Convert.ToByte(0));
            splitTop.Panel2.Controls.Add(splitTR);
            splitTop.Panel2Ex.AxForm = null;
            splitTop.Panel2Ex.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            splitTop.Panel2Ex.DLL = "";
            splitTop.Panel2Ex.Font = null;
            splitTop.Panel2Ex.ForeColorIndex = HTSColorIndex.Default;
            splitTop.Panel2Ex.OptionParams = "";
            splitTop.Panel2Ex.SymbSync = modeSymbSync.None;
            splitTop.Panel2Ex.SymbSyncId = "";
            splitTop.Panel2Ex.SymbSyncMarket = SymbMarket.Unknown;
            splitTop.Panel2Ex.Tag = null;
            splitTop.Size = new Size(900, 508);
            splitTop.SplitterDistance = 538;
            splitTop.SplitterWidth = 2;
            splitTop.TabIndex = 0;
            //
            // splitTL
            //
            splitTL.BackColor = Color.LightGray;
            splitTL.DLLInitialLoad = true;
            splitTL.Dock = DockStyle.Fill;
            splitTL.Location = new Point(0, 0);
            splitTL.Margin = new Padding(0);
            splitTL.Name = "splitTL";
            splitTL.Orientation = Orientation.Horizontal;
            //
            // splitTL.Panel1
            //
            splitTL.Panel1.BackColor = Color.FromArgb(Convert.ToByte(0), Convert.ToByte(0), Convert.ToByte(0));
            splitTL.Panel1.Controls.Add(tabTL);
            splitTL.Panel1Ex.AxForm = null;
            splitTL.Panel1Ex.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            splitTL.Panel1Ex.DLL = "";
            splitTL.Panel1Ex.Font = null;
            splitTL.Panel1Ex.ForeColorIndex = HTSColorIndex.Default;
            splitTL.Panel1Ex.OptionParams = "";
            splitTL.Panel1Ex.SymbSync = modeSymbSync.None;
            splitTL.Panel1Ex.SymbSyncId = "";
            splitTL.Panel1Ex.SymbSyncMarket = SymbMarket.Unknown;
            splitTL.Panel1Ex.Tag = null;
            //
            // splitTL.Panel2
            //
            splitTL.Panel2.BackColor = Color.FromArgb(Convert.ToByte(0), Convert.ToByte(0), Convert.ToByte(0));
            splitTL.Panel2.Controls.Add(tabMM);
            splitTL.Panel2.Controls.Add(tabML);
            splitTL.Panel2.Resize += splitTL_Panel2_Resize;
            splitTL.Panel2Ex.AxForm = null;
            splitTL.Panel2Ex.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            splitTL.Panel2Ex.DLL = "";
            splitTL.Panel2Ex.Font = null;
            splitTL.Panel2Ex.ForeColorIndex = HTSColorIndex.Default;
            splitTL.Panel2Ex.OptionParams = "";
            splitTL.Panel2Ex.SymbSync = modeSymbSync.None;
            splitTL.Panel2Ex.SymbSyncId = "";
            splitTL.Panel2Ex.SymbSyncMarket = SymbMarket.Unknown;
            splitTL.Panel2Ex.Tag = null;
            splitTL.Size = new Size(538, 508);
            splitTL.SplitterDistance = 272;
            splitTL.SplitterWidth = 2;
            splitTL.TabIndex = 0;
            //
            // tabTL
            //
            tabTL.BackColor = Color.FromArgb(Convert.ToByte(0), Convert.ToByte(0), Convert.ToByte(0));
            tabTL.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabTL.ContextMenuStrip = menu0000;
            tabTL.CurrentTabPage = -1;
            tabTL.DLLInitialLoad = true;
            tabTL.Dock = DockStyle.Fill;
            tabTL.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(136));
            tabTL.Indent = 0;
            tabTL.IndentReverse = 0;
            tabTL.Location = new Point(0, 0);
            tabTL.Margin = new Padding(4);
            tabTL.MenuButton = true;
            tabTL.Name = "tabTL";
            tabTLPortfolio.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabTLPortfolio.DLL = "TX_Portfolio.TX_Portfolio.TX_Portfolio";
            tabTLPortfolio.Font = null;
            tabTLPortfolio.ForeColorIndex = HTSColorIndex.Default;
            tabTLPortfolio.OptionParams = "fsize=12|layout=narrow";
            tabTLPortfolio.SymbSync = modeSymbSync.None;
            tabTLPortfolio.SymbSyncId = "";
            tabTLPortfolio.SymbSyncMarket = SymbMarket.Unknown;
            tabTLPortfolio.Tag = null;
            tabTLPortfolio.Text = "自選報價";
            tabTLPortfolio.ToolTip = "";
            tabTLPortfolio.Visible = true;
            tabTLStkInventory.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabTLStkInventory.DLL = "TX_StkInventory.TX_StkInventory.TX_StkInventory";
            tabTLStkInventory.Font = null;
            tabTLStkInventory.ForeColorIndex = HTSColorIndex.Default;
            tabTLStkInventory.OptionParams = "";
            tabTLStkInventory.SymbSync = modeSymbSync.None;
            tabTLStkInventory.SymbSyncId = "";
            tabTLStkInventory.SymbSyncMarket = SymbMarket.Unknown;
            tabTLStkInventory.Tag = null;
            tabTLStkInventory.Text = "證券庫存";
            tabTLStkInventory.ToolTip = "";
            tabTLStkInventory.Visible = true;
            tabTLFutOptInventory.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabTLFutOptInventory.DLL = "TX_FutOptInventory.TX_FutOptInventory.TX_FutOptInventory";
            tabTLFutOptInventory.Font = null;
            tabTLFutOptInventory.ForeColorIndex = HTSColorIndex.Default;
            tabTLFutOptInventory.OptionParams = "";
            tabTLFutOptInventory.SymbSync = modeSymbSync.None;
            tabTLFutOptInventory.SymbSyncId = "";
            tabTLFutOptInventory.SymbSyncMarket = SymbMarket.Unknown;
            tabTLFutOptInventory.Tag = null;
            tabTLFutOptInventory.Text = "期權庫存報價";
            tabTLFutOptInventory.ToolTip = "";
            tabTLFutOptInventory.Visible = true;
            tabTLClassified.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabTLClassified.DLL = "TX_ClassifiedQuotes.TX_ClassifiedQuotes.TX_ClassifiedQuotes";
            tabTLClassified.Font = null;
            tabTLClassified.ForeColorIndex = HTSColorIndex.Default;
            tabTLClassified.OptionParams = "";
            tabTLClassified.SymbSync = modeSymbSync.None;
            tabTLClassified.SymbSyncId = "";
            tabTLClassified.SymbSyncMarket = SymbMarket.Unknown;
            tabTLClassified.Tag = null;
            tabTLClassified.Text = "分類報價";
            tabTLClassified.ToolTip = "";
            tabTLClassified.Visible = true;
            tabTLRanking.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabTLRanking.DLL = "TX_StockRanking.TX_StockRanking.TX_StockRanking";
            tabTLRanking.Font = null;
            tabTLRanking.ForeColorIndex = HTSColorIndex.Default;
            tabTLRanking.OptionParams = "";
            tabTLRanking.SymbSync = modeSymbSync.None;
            tabTLRanking.SymbSyncId = "";
            tabTLRanking.SymbSyncMarket = SymbMarket.Unknown;
            tabTLRanking.Tag = null;
            tabTLRanking.Text = "個股排行";
            tabTLRanking.ToolTip = "";
            tabTLRanking.Visible = true;
            tabTLFutQuotes.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabTLFutQuotes.DLL = "TX_FutQuotes.TX_FutQuotes.TX_FutQuotes";
            tabTLFutQuotes.Font = null;
            tabTLFutQuotes.ForeColorIndex = HTSColorIndex.Default;
            tabTLFutQuotes.OptionParams = "";
            tabTLFutQuotes.SymbSync = modeSymbSync.None;
            tabTLFutQuotes.SymbSyncId = "";
            tabTLFutQuotes.SymbSyncMarket = SymbMarket.Unknown;
            tabTLFutQuotes.Tag = null;
            tabTLFutQuotes.Text = "期貨近月";
            tabTLFutQuotes.ToolTip = "";
            tabTLFutQuotes.Visible = true;
            tabTLFutFar.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabTLFutFar.DLL = "TX_FutFarQuotes.TX_FutFarQuotes.TX_FutFarQuotes";
            tabTLFutFar.Font = null;
            tabTLFutFar.ForeColorIndex = HTSColorIndex.Default;
            tabTLFutFar.OptionParams = "";
            tabTLFutFar.SymbSync = modeSymbSync.None;
            tabTLFutFar.SymbSyncId = "";
            tabTLFutFar.SymbSyncMarket = SymbMarket.Unknown;
            tabTLFutFar.Tag = null;
            tabTLFutFar.Text = "期貨跨月";
            tabTLFutFar.ToolTip = "";
            tabTLFutFar.Visible = true;
            tabTLFutSpread.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabTLFutSpread.DLL = "TX_FutSpread.TX_FutSpread.TX_FutSpread";
            tabTLFutSpread.Font = null;
            tabTLFutSpread.ForeColorIndex = HTSColorIndex.Default;
            tabTLFutSpread.OptionParams = "";
            tabTLFutSpread.SymbSync = modeSymbSync.None;
            tabTLFutSpread.SymbSyncId = "";
            tabTLFutSpread.SymbSyncMarket = SymbMarket.Unknown;
            tabTLFutSpread.Tag = null;
            tabTLFutSpread.Text = "期貨價差";
            tabTLFutSpread.ToolTip = "";
            tabTLFutSpread.Visible = true;
            tabTLOption.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabTLOption.DLL = "TX_OptTQuot.TX_OptTQuot.TX_OptTQuot";
            tabTLOption.Font = null;
            tabTLOption.ForeColorIndex = HTSColorIndex.Default;
            tabTLOption.OptionParams = "layout=narrow";
            tabTLOption.SymbSync = modeSymbSync.None;
            tabTLOption.SymbSyncId = "";
            tabTLOption.SymbSyncMarket = SymbMarket.Unknown;
            tabTLOption.Tag = null;
            tabTLOption.Text = "選擇權";
            tabTLOption.ToolTip = "";
            tabTLOption.Visible = true;
            tabTLEgm.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabTLEgm.DLL = "TX_EgmQuotes.TX_EgmQuotes.TX_EgmQuotes";
            tabTLEgm.Font = null;
            tabTLEgm.ForeColorIndex = HTSColorIndex.Default;
            tabTLEgm.OptionParams = "";
            tabTLEgm.SymbSync = modeSymbSync.None;
            tabTLEgm.SymbSyncId = "";
            tabTLEgm.SymbSyncMarket = SymbMarket.Unknown;
            tabTLEgm.Tag = null;
            tabTLEgm.Text = "興櫃行情";
            tabTLEgm.ToolTip = "";
            tabTLEgm.Visible = true;
            tabTL.Pages.Add(tabTLPortfolio);
            tabTL.Pages.Add(tabTLStkInventory);
            tabTL.Pages.Add(tabTLFutOptInventory);
            tabTL.Pages.Add(tabTLClassified);
            tabTL.Pages.Add(tabTLRanking);
            tabTL.Pages.Add(tabTLFutQuotes);
            tabTL.Pages.Add(tabTLFutFar);
            tabTL.Pages.Add(tabTLFutSpread);
            tabTL.Pages.Add(tabTLOption);
            tabTL.Pages.Add(tabTLEgm);
            tabTL.SelectInterval = 500;
            tabTL.Size = new Size(538, 272);
            tabTL.TabHeight = 0;
            tabTL.TabIndex = 0;
            //
            // menu0000
            //
            menu0000.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(136));
            menu0000.Items.AddRange(new ToolStripItem[] { miDefaultRecovery });
            menu0000.Name = "menu0000";
            menu0000.Size = new Size(214, 28);
            //
            // miDefaultRecovery
            //
            miDefaultRecovery.Name = "miDefaultRecovery";
            miDefaultRecovery.Size = new Size(213, 24);
            miDefaultRecovery.Text = "回復系統頁面預設值";
            miDefaultRecovery.Click += miDefaultRecovery_Click;
            //
            // tabMM
            //
            tabMM.BackColor = Color.FromArgb(Convert.ToByte(0), Convert.ToByte(0), Convert.ToByte(0));
            tabMM.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabMM.ContextMenuStrip = menu0000;
            tabMM.CurrentTabPage = -1;
            tabMM.DLLInitialLoad = false;
            tabMM.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(136));
            tabMM.Indent = 0;
            tabMM.IndentReverse = 0;
            tabMM.Location = new Point(260, 0);
            tabMM.Margin = new Padding(4);
            tabMM.MenuButton = true;
            tabMM.Name = "tabMM";
            tabMMDepths.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabMMDepths.DLL = "TX_MiniDQ.TX_MiniDQ.TX_MiniDQ";
            tabMMDepths.Font = null;
            tabMMDepths.ForeColorIndex = HTSColorIndex.Default;
            tabMMDepths.OptionParams = "";
            tabMMDepths.SymbSync = modeSymbSync.Input;
            tabMMDepths.SymbSyncId = "";
            tabMMDepths.SymbSyncMarket = SymbMarket.Dynamic;
            tabMMDepths.Tag = null;
            tabMMDepths.Text = "五檔";
            tabMMDepths.ToolTip = "";
            tabMMDepths.Visible = true;
            tabMMTrial.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabMMTrial.DLL = "TX_FlashContract.TX_FlashContract.TX_FlashContract";
            tabMMTrial.Font = null;
            tabMMTrial.ForeColorIndex = HTSColorIndex.Default;
            tabMMTrial.OptionParams = "Mode=StopTry|VisibleRows=30|FSize=11.25;11.25";
            tabMMTrial.SymbSync = modeSymbSync.Input;
            tabMMTrial.SymbSyncId = "";
            tabMMTrial.SymbSyncMarket = SymbMarket.Unknown;
            tabMMTrial.Tag = null;
            tabMMTrial.Text = "試撮明細";
            tabMMTrial.ToolTip = "";
            tabMMTrial.Visible = true;
            tabMMTicks.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabMMTicks.DLL = "TX_FlashContract.TX_FlashContract.TX_FlashContract";
            tabMMTicks.Font = null;
            tabMMTicks.ForeColorIndex = HTSColorIndex.Default;
            tabMMTicks.OptionParams = "VisibleRows=30|FSize=11.25;11.25";
            tabMMTicks.SymbSync = modeSymbSync.Input;
            tabMMTicks.SymbSyncId = "";
            tabMMTicks.SymbSyncMarket = SymbMarket.Unknown;
            tabMMTicks.Tag = null;
            tabMMTicks.Text = "分時明細";
            tabMMTicks.ToolTip = "";
            tabMMTicks.Visible = true;
            tabMMHistory.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabMMHistory.DLL = "TX_ContractHistory.TX_ContractHistory.TX_ContractHistory";
            tabMMHistory.Font = null;
            tabMMHistory.ForeColorIndex = HTSColorIndex.Default;
            tabMMHistory.OptionParams = "";
            tabMMHistory.SymbSync = modeSymbSync.Input;
            tabMMHistory.SymbSyncId = "";
            tabMMHistory.SymbSyncMarket = SymbMarket.Index_Classified;
            tabMMHistory.Tag = null;
            tabMMHistory.Text = "歷史分時";
            tabMMHistory.ToolTip = "";
            tabMMHistory.Visible = true;
            tabMMPrcVol.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabMMPrcVol.DLL = "TX_PrcVol.TX_PrcVol.TX_PrcVol";
            tabMMPrcVol.Font = null;
            tabMMPrcVol.ForeColorIndex = HTSColorIndex.Default;
            tabMMPrcVol.OptionParams = "";
            tabMMPrcVol.SymbSync = modeSymbSync.Input;
            tabMMPrcVol.SymbSyncId = "";
            tabMMPrcVol.SymbSyncMarket = SymbMarket.Dynamic;
            tabMMPrcVol.Tag = null;
            tabMMPrcVol.Text = "分價";
            tabMMPrcVol.ToolTip = "";
            tabMMPrcVol.Visible = true;
            tabMMWarrant.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabMMWarrant.DLL = "TX_Warrant.TX_Warrant.TX_Warrant";
            tabMMWarrant.Font = null;
            tabMMWarrant.ForeColorIndex = HTSColorIndex.Default;
            tabMMWarrant.OptionParams = "";
            tabMMWarrant.SymbSync = modeSymbSync.None;
            tabMMWarrant.SymbSyncId = "";
            tabMMWarrant.SymbSyncMarket = SymbMarket.Unknown;
            tabMMWarrant.Tag = null;
            tabMMWarrant.Text = "權證";
            tabMMWarrant.ToolTip = "";
            tabMMWarrant.Visible = true;
            tabMMTotal.BackColorIndex = HTSColorIndex.Default;
            tabMMTotal.DLL = "TX_Total.TX_Total.TX_Total";
            tabMMTotal.Font = null;
            tabMMTotal.ForeColorIndex = HTSColorIndex.Default;
            tabMMTotal.OptionParams = "LoadSymbol=false";
            tabMMTotal.SymbSync = modeSymbSync.Input;
            tabMMTotal.SymbSyncId = "";
            tabMMTotal.SymbSyncMarket = SymbMarket.Dynamic;
            tabMMTotal.Tag = null;
            tabMMTotal.Text = "技術分析";
            tabMMTotal.ToolTip = "";
            tabMMTotal.Visible = true;
            tabMMAfterHours.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabMMAfterHours.DLL = "";
            tabMMAfterHours.Font = null;
            tabMMAfterHours.ForeColorIndex = HTSColorIndex.Default;
            tabMMAfterHours.OptionParams = "";
            tabMMAfterHours.SymbSync = modeSymbSync.None;
            tabMMAfterHours.SymbSyncId = "";
            tabMMAfterHours.SymbSyncMarket = SymbMarket.Unknown;
            tabMMAfterHours.Tag = null;
            tabMMAfterHours.Text = "盤後";
            tabMMAfterHours.ToolTip = "";
            tabMMAfterHours.Visible = true;
            tabMMNews.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabMMNews.DLL = "";
            tabMMNews.Font = null;
            tabMMNews.ForeColorIndex = HTSColorIndex.Default;
            tabMMNews.OptionParams = "showkind=1|LoadSymbol=false";
            tabMMNews.SymbSync = modeSymbSync.Input;
            tabMMNews.SymbSyncId = "";
            tabMMNews.SymbSyncMarket = SymbMarket.Unknown;
            tabMMNews.Tag = null;
            tabMMNews.Text = "新聞";
            tabMMNews.ToolTip = "";
            tabMMNews.Visible = true;
            tabMMInst.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabMMInst.DLL = "";
            tabMMInst.Font = null;
            tabMMInst.ForeColorIndex = HTSColorIndex.Default;
            tabMMInst.OptionParams = "";
            tabMMInst.SymbSync = modeSymbSync.None;
            tabMMInst.SymbSyncId = "";
            tabMMInst.SymbSyncMarket = SymbMarket.Unknown;
            tabMMInst.Tag = null;
            tabMMInst.Text = "法人";
            tabMMInst.ToolTip = "";
            tabMMInst.Visible = true;
            tabMM.Pages.Add(tabMMDepths);
            tabMM.Pages.Add(tabMMTrial);
            tabMM.Pages.Add(tabMMTicks);
            tabMM.Pages.Add(tabMMHistory);
            tabMM.Pages.Add(tabMMPrcVol);
            tabMM.Pages.Add(tabMMWarrant);
            tabMM.Pages.Add(tabMMTotal);
            tabMM.Pages.Add(tabMMAfterHours);
            tabMM.Pages.Add(tabMMNews);
            tabMM.Pages.Add(tabMMInst);
            tabMM.SelectInterval = 500;
            tabMM.Size = new Size(173, 214);
            tabMM.TabHeight = 0;
            tabMM.TabIndex = 1;
            tabMM.onTabPageBeforeSelected += tabMM_onTabPageBeforeSelected;
            tabMM.onTabPageSelected += tabMM_onTabPageSelected;
            tabMM.onBeforeExecDLL += tabMM_onBeforeExecDLL;
            //
            // tabML
            //
            tabML.BackColor = Color.FromArgb(Convert.ToByte(0), Convert.ToByte(0), Convert.ToByte(0));
            tabML.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabML.ContextMenuStrip = menu0000;
            tabML.CurrentTabPage = -1;
            tabML.DLLInitialLoad = true;
            tabML.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(136));
            tabML.Indent = 0;
            tabML.IndentReverse = 0;
            tabML.Location = new Point(0, 0);
            tabML.Margin = new Padding(4, 5, 4, 5);
            tabML.MenuButton = true;
            tabML.Name = "tabML";
            tabMLStock.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabMLStock.DLL = "TX_SimpleTick.TX_SimpleTick.TX_SimpleTick";
            tabMLStock.Font = null;
            tabMLStock.ForeColorIndex = HTSColorIndex.Default;
            tabMLStock.OptionParams = "";
            tabMLStock.SymbSync = modeSymbSync.Input;
            tabMLStock.SymbSyncId = "";
            tabMLStock.SymbSyncMarket = SymbMarket.Stock_Tse;
            tabMLStock.Tag = null;
            tabMLStock.Text = "證券";
            tabMLStock.ToolTip = "";
            tabMLStock.Visible = true;
            tabMLFuture.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabMLFuture.DLL = "TX_SimpleTick.TX_SimpleTick.TX_SimpleTick";
            tabMLFuture.Font = null;
            tabMLFuture.ForeColorIndex = HTSColorIndex.Default;
            tabMLFuture.OptionParams = "";
            tabMLFuture.SymbSync = modeSymbSync.Input;
            tabMLFuture.SymbSyncId = "";
            tabMLFuture.SymbSyncMarket = SymbMarket.Index_Taifex;
            tabMLFuture.Tag = null;
            tabMLFuture.Text = "期貨";
            tabMLFuture.ToolTip = "";
            tabMLFuture.Visible = true;
            tabMLOption.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabMLOption.DLL = "TX_SimpleTick.TX_SimpleTick.TX_SimpleTick";
            tabMLOption.Font = null;
            tabMLOption.ForeColorIndex = HTSColorIndex.Default;
            tabMLOption.OptionParams = "";
            tabMLOption.SymbSync = modeSymbSync.Input;
            tabMLOption.SymbSyncId = "";
            tabMLOption.SymbSyncMarket = SymbMarket.Index_Option;
            tabMLOption.Tag = null;
            tabMLOption.Text = "選擇權";
            tabMLOption.ToolTip = "";
            tabMLOption.Visible = true;
            tabMLClassified.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabMLClassified.DLL = "TX_SimpleTick.TX_SimpleTick.TX_SimpleTick";
            tabMLClassified.Font = null;
            tabMLClassified.ForeColorIndex = HTSColorIndex.Default;
            tabMLClassified.OptionParams = "";
            tabMLClassified.SymbSync = modeSymbSync.Input;
            tabMLClassified.SymbSyncId = "";
            tabMLClassified.SymbSyncMarket = SymbMarket.Index_Classified;
            tabMLClassified.Tag = null;
            tabMLClassified.Text = "類股";
            tabMLClassified.ToolTip = "";
            tabMLClassified.Visible = true;
            tabML.Pages.Add(tabMLStock);
            tabML.Pages.Add(tabMLFuture);
            tabML.Pages.Add(tabMLOption);
            tabML.Pages.Add(tabMLClassified);
            tabML.SelectInterval = 500;
            tabML.Size = new Size(229, 214);
            tabML.TabHeight = 0;
            tabML.TabIndex = 0;
            tabML.onTabPageBeforeSelected += tabML_onTabPageBeforeSelected;
            tabML.onTabPageSelected += tabML_onTabPageSelected;
            //
            // splitTR
            //
            splitTR.BackColor = Color.LightGray;
            splitTR.DLLInitialLoad = true;
            splitTR.Dock = DockStyle.Fill;
            splitTR.Location = new Point(0, 0);
            splitTR.Margin = new Padding(0);
            splitTR.Name = "splitTR";
            splitTR.Orientation = Orientation.Horizontal;
            //
            // splitTR.Panel1
            //
            splitTR.Panel1.BackColor = Color.FromArgb(Convert.ToByte(0), Convert.ToByte(0), Convert.ToByte(0));
            splitTR.Panel1.Controls.Add(panelFQuot);
            splitTR.Panel1.Controls.Add(in22123);
            splitTR.Panel1.Controls.Add(tbIQuot);
            splitTR.Panel1.Controls.Add(tabTR);
            splitTR.Panel1.Resize += splitTR_Panel1_Resize;
            splitTR.Panel1Ex.AxForm = null;
            splitTR.Panel1Ex.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            splitTR.Panel1Ex.DLL = "";
            splitTR.Panel1Ex.Font = null;
            splitTR.Panel1Ex.ForeColorIndex = HTSColorIndex.Default;
            splitTR.Panel1Ex.OptionParams = "";
            splitTR.Panel1Ex.SymbSync = modeSymbSync.None;
            splitTR.Panel1Ex.SymbSyncId = "";
            splitTR.Panel1Ex.SymbSyncMarket = SymbMarket.Unknown;
            splitTR.Panel1Ex.Tag = null;
            //
            // splitTR.Panel2
            //
            splitTR.Panel2.BackColor = Color.FromArgb(Convert.ToByte(0), Convert.ToByte(0), Convert.ToByte(0));
            splitTR.Panel2.Controls.Add(tabMR);
            splitTR.Panel2Ex.AxForm = null;
            splitTR.Panel2Ex.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            splitTR.Panel2Ex.DLL = "";
            splitTR.Panel2Ex.Font = null;
            splitTR.Panel2Ex.ForeColorIndex = HTSColorIndex.Default;
            splitTR.Panel2Ex.OptionParams = "";
            splitTR.Panel2Ex.SymbSync = modeSymbSync.None;
            splitTR.Panel2Ex.SymbSyncId = "";
            splitTR.Panel2Ex.SymbSyncMarket = SymbMarket.Unknown;
            splitTR.Panel2Ex.Tag = null;
            splitTR.Size = new Size(360, 508);
            splitTR.SplitterDistance = 272;
            splitTR.SplitterWidth = 2;
            splitTR.TabIndex = 0;
            //
            // panelFQuot
            //
            panelFQuot.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelFQuot.BackColorIndex = HTSColorIndex.Default;
            panelFQuot.Controls.Add(tbFQuot);
            panelFQuot.Font = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            panelFQuot.ForeColorIndex = HTSColorIndex.Default;
            panelFQuot.Location = new Point(0, 246);
            panelFQuot.Margin = new Padding(0);
            panelFQuot.Name = "panelFQuot";
            panelFQuot.ProxyProp = 2;
            panelFQuot.RTSUpdateInterval = 50;
            panelFQuot.Size = new Size(362, 24);
            panelFQuot.SysPalette = true;
            panelFQuot.TabIndex = 3;
            panelFQuot.TxCode = "pibopoop";
            panelFQuot.TxKey = 0;
            panelFQuot.TxPath = HTSTxPath.Primary;
            panelFQuot.TxState = 2;
            panelFQuot.onAfterTxReceive += panelFQuot_onAfterTxReceive;
            //
            // tbFQuot
            //
            tbFQuot.AllowUserToAddRows = false;
            tbFQuot.AllowUserToDeleteRows = false;
            tbFQuot.AllowUserToResizeColumns = false;
            tbFQuot.AllowUserToResizeRows = false;
            tbFQuotAltStyle.BackColor = Color.FromArgb(Convert.ToByte(0), Convert.ToByte(0), Convert.ToByte(0));
            tbFQuotAltStyle.ForeColor = Color.FromArgb(Convert.ToByte(255), Convert.ToByte(255), Convert.ToByte(255));
            tbFQuotAltStyle.SelectionBackColor = Color.FromArgb(Convert.ToByte(0), Convert.ToByte(0), Convert.ToByte(128));
            tbFQuotAltStyle.SelectionForeColor = Color.FromArgb(Convert.ToByte(255), Convert.ToByte(255), Convert.ToByte(255));
            tbFQuot.AlternatingRowsDefaultCellStyle = tbFQuotAltStyle;
            tbFQuot.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tbFQuot.AutoZoom = false;
            tbFQuot.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tbFQuot.BackgroundColor = Color.FromArgb(Convert.ToByte(0), Convert.ToByte(0), Convert.ToByte(0));
            tbFQuot.BorderStyle = BorderStyle.None;
            tbFQuot.CellPaddingSize = new SizeF(8.0F, 0.0F);
            tbFQuot.ColumnHeadersVisible = false;
            tbFQuotDefaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            tbFQuotDefaultStyle.BackColor = Color.FromArgb(Convert.ToByte(0), Convert.ToByte(0), Convert.ToByte(0));
            tbFQuotDefaultStyle.Font = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            tbFQuotDefaultStyle.ForeColor = Color.FromArgb(Convert.ToByte(255), Convert.ToByte(255), Convert.ToByte(255));
            tbFQuotDefaultStyle.SelectionBackColor = Color.FromArgb(Convert.ToByte(0), Convert.ToByte(0), Convert.ToByte(128));
            tbFQuotDefaultStyle.SelectionForeColor = Color.FromArgb(Convert.ToByte(255), Convert.ToByte(255), Convert.ToByte(255));
            tbFQuotDefaultStyle.WrapMode = DataGridViewTriState.False;
            tbFQuot.DefaultCellStyle = tbFQuotDefaultStyle;
            tbFQuot.EnableHeadersVisualStyles = false;
            tbFQuot.EvenRowBackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tbFQuot.FillColumnsSize = true;
            tbFQuot.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(136));
            tbFQuot.GridColor = Color.FromArgb(Convert.ToByte(102), Convert.ToByte(102), Convert.ToByte(102));
            tbFQuot.IsModeDesigner = false;
            tbFQuot.Location = new Point(0, 0);
            tbFQuot.Margin = new Padding(0);
            tbFQuot.MultiSelect = false;
            tbFQuot.Name = "tbFQuot";
            tbFQuot.OddRowBackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tbFQuot.ReadOnly = true;
            tbFQuot.RowHeadersVisible = false;
            tbFQuot.RowTemplate.Height = 24;
            tbFQuot.RtsShowyMode = HTSRtsShowyMode.Delivery;
            tbFQuot.ScrollBars = ScrollBars.None;
            tbFQuot.Size = new Size(362, 24);
            tbFQuot.TabIndex = 6;
            tbFQuotCell0.Alignment = DataGridViewContentAlignment.MiddleRight;
            tbFQuotCell0.Angle = 0.0F;
            tbFQuotCell0.Attributes = 1029UL;
            tbFQuotCell0.BackColorIndex = HTSColorIndex.Default;
            tbFQuotCell0.Border = false;
            tbFQuotCell0.ColIndex = 0;
            tbFQuotCell0.Font = null;
            tbFQuotCell0.ForeColorIndex = HTSColorIndex.Default;
            tbFQuotCell0.Gradient = 0;
            tbFQuotCell0.Raw = "";
            tbFQuotCell0.RowIndex = 0;
            tbFQuotCell0.RtsShowyMode = HTSRtsShowyMode.Default;
            tbFQuotCell0.RtsTime = 0L;
            tbFQuotCell0.Skip = false;
            tbFQuotCell0.Text = "";
            tbFQuotCell0.TxId = "32124";
            tbFQuotCell0.TxLength = 0;
            tbFQuotCell0.TxMode = HTSTxMode.Normal;
            tbFQuotCell0.TxSeqNo = 1;
            tbFQuotCell1.Alignment = DataGridViewContentAlignment.MiddleRight;
            tbFQuotCell1.Angle = 0.0F;
            tbFQuotCell1.Attributes = 1031UL;
            tbFQuotCell1.BackColorIndex = HTSColorIndex.Default;
            tbFQuotCell1.Border = false;
            tbFQuotCell1.ColIndex = 1;
            tbFQuotCell1.Font = null;
            tbFQuotCell1.ForeColorIndex = HTSColorIndex.Default;
            tbFQuotCell1.Gradient = 0;
            tbFQuotCell1.Raw = "";
            tbFQuotCell1.RowIndex = 0;
            tbFQuotCell1.RtsShowyMode = HTSRtsShowyMode.Default;
            tbFQuotCell1.RtsTime = 0L;
            tbFQuotCell1.Skip = false;
            tbFQuotCell1.Text = "";
            tbFQuotCell1.TxId = "32125";
            tbFQuotCell1.TxLength = 0;
            tbFQuotCell1.TxMode = HTSTxMode.Normal;
            tbFQuotCell1.TxSeqNo = 2;
            tbFQuotCell2.Alignment = DataGridViewContentAlignment.MiddleRight;
            tbFQuotCell2.Angle = 0.0F;
            tbFQuotCell2.Attributes = 0UL;
            tbFQuotCell2.BackColorIndex = HTSColorIndex.Default;
            tbFQuotCell2.Border = false;
            tbFQuotCell2.ColIndex = 2;
            tbFQuotCell2.Font = null;
            tbFQuotCell2.ForeColorIndex = HTSColorIndex.Default;
            tbFQuotCell2.Gradient = 0;
            tbFQuotCell2.Raw = "";
            tbFQuotCell2.RowIndex = 0;
            tbFQuotCell2.RtsShowyMode = HTSRtsShowyMode.Default;
            tbFQuotCell2.RtsTime = 0L;
            tbFQuotCell2.Skip = false;
            tbFQuotCell2.Text = "";
            tbFQuotCell2.TxId = "32126";
            tbFQuotCell2.TxLength = 0;
            tbFQuotCell2.TxMode = HTSTxMode.Normal;
            tbFQuotCell2.TxSeqNo = 3;
            tbFQuotCell3.Alignment = DataGridViewContentAlignment.MiddleRight;
            tbFQuotCell3.Angle = 0.0F;
            tbFQuotCell3.Attributes = 1025UL;
            tbFQuotCell3.BackColorIndex = HTSColorIndex.Default;
            tbFQuotCell3.Border = false;
            tbFQuotCell3.ColIndex = 3;
            tbFQuotCell3.Font = null;
            tbFQuotCell3.ForeColorIndex = HTSColorIndex.Default;
            tbFQuotCell3.Gradient = 0;
            tbFQuotCell3.Raw = "";
            tbFQuotCell3.RowIndex = 0;
            tbFQuotCell3.RtsShowyMode = HTSRtsShowyMode.Default;
            tbFQuotCell3.RtsTime = 0L;
            tbFQuotCell3.Skip = false;
            tbFQuotCell3.Text = "";
            tbFQuotCell3.TxId = "32133";
            tbFQuotCell3.TxLength = 0;
            tbFQuotCell3.TxMode = HTSTxMode.Normal;
            tbFQuotCell3.TxSeqNo = 4;
            tbFQuotCell4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            tbFQuotCell4.Angle = 0.0F;
            tbFQuotCell4.Attributes = 0UL;
            tbFQuotCell4.BackColorIndex = HTSColorIndex.Default;
            tbFQuotCell4.Border = false;
            tbFQuotCell4.ColIndex = 4;
            tbFQuotCell4.Font = new Font("微軟正黑體", 11.25F);
            tbFQuotCell4.ForeColorIndex = HTSColorIndex.Default;
            tbFQuotCell4.Gradient = 0;
            tbFQuotCell4.Raw = "";
            tbFQuotCell4.RowIndex = 0;
            tbFQuotCell4.RtsShowyMode = HTSRtsShowyMode.Default;
            tbFQuotCell4.RtsTime = 0L;
            tbFQuotCell4.Skip = false;
            tbFQuotCell4.Text = "口";
            tbFQuotCell4.TxId = "";
            tbFQuotCell4.TxLength = 0;
            tbFQuotCell4.TxMode = HTSTxMode.Unknown;
            tbFQuotCell4.TxSeqNo = 0;
            tbFQuotCell5.Alignment = DataGridViewContentAlignment.NotSet;
            tbFQuotCell5.Angle = 0.0F;
            tbFQuotCell5.Attributes = 0UL;
            tbFQuotCell5.BackColorIndex = HTSColorIndex.Default;
            tbFQuotCell5.Border = true;
            tbFQuotCell5.ColIndex = 5;
            tbFQuotCell5.Font = null;
            tbFQuotCell5.ForeColorIndex = HTSColorIndex.Default;
            tbFQuotCell5.Gradient = 0;
            tbFQuotCell5.Raw = "";
            tbFQuotCell5.RowIndex = 0;
            tbFQuotCell5.RtsShowyMode = HTSRtsShowyMode.Default;
            tbFQuotCell5.RtsTime = 0L;
            tbFQuotCell5.Skip = false;
            tbFQuotCell5.Text = "";
            tbFQuotCell5.TxId = "32439";
            tbFQuotCell5.TxLength = 0;
            tbFQuotCell5.TxMode = HTSTxMode.Normal;
            tbFQuotCell5.TxSeqNo = 5;
            tbFQuot.TSettings.Cells.Add(tbFQuotCell0);
            tbFQuot.TSettings.Cells.Add(tbFQuotCell1);
            tbFQuot.TSettings.Cells.Add(tbFQuotCell2);
            tbFQuot.TSettings.Cells.Add(tbFQuotCell3);
            tbFQuot.TSettings.Cells.Add(tbFQuotCell4);
            tbFQuot.TSettings.Cells.Add(tbFQuotCell5);
            tbFQuotCol0.Adjustment = modeColumnWidthAdjustment.Fill;
            tbFQuotCol0.Appearance = styleAppearance.Normal;
            tbFQuotCol0.Font = null;
            tbFQuotCol0.Visible = true;
            tbFQuotCol0.Width = 2;
            tbFQuotCol1.Adjustment = modeColumnWidthAdjustment.Fill;
            tbFQuotCol1.Appearance = styleAppearance.Normal;
            tbFQuotCol1.Font = null;
            tbFQuotCol1.Visible = true;
            tbFQuotCol1.Width = 2;
            tbFQuotCol2.Adjustment = modeColumnWidthAdjustment.Fill;
            tbFQuotCol2.Appearance = styleAppearance.Normal;
            tbFQuotCol2.Font = null;
            tbFQuotCol2.Visible = true;
            tbFQuotCol2.Width = 2;
            tbFQuotCol3.Adjustment = modeColumnWidthAdjustment.Fill;
            tbFQuotCol3.Appearance = styleAppearance.Normal;
            tbFQuotCol3.Font = null;
            tbFQuotCol3.Visible = true;
            tbFQuotCol3.Width = 2;
            tbFQuotCol4.Adjustment = modeColumnWidthAdjustment.Separate;
            tbFQuotCol4.Appearance = styleAppearance.Normal;
            tbFQuotCol4.Font = null;
            tbFQuotCol4.Visible = true;
            tbFQuotCol4.Width = 30;
            tbFQuotCol5.Adjustment = modeColumnWidthAdjustment.Fill;
            tbFQuotCol5.Appearance = styleAppearance.Normal;
            tbFQuotCol5.Font = null;
            tbFQuotCol5.Visible = false;
            tbFQuotCol5.Width = 2;
            tbFQuot.TSettings.Cols.Add(tbFQuotCol0);
            tbFQuot.TSettings.Cols.Add(tbFQuotCol1);
            tbFQuot.TSettings.Cols.Add(tbFQuotCol2);
            tbFQuot.TSettings.Cols.Add(tbFQuotCol3);
            tbFQuot.TSettings.Cols.Add(tbFQuotCol4);
            tbFQuot.TSettings.Cols.Add(tbFQuotCol5);
            tbFQuotRow0.Adjustment = modeRowHeightAdjustment.Same;
            tbFQuotRow0.Appearance = styleAppearance.Normal;
            tbFQuotRow0.Height = 2;
            tbFQuotRow0.Visible = true;
            tbFQuot.TSettings.Rows.Add(tbFQuotRow0);
            tbFQuot.TxId = "@@31011";
            tbFQuot.TxIdValue = "";
            tbFQuot.TxIOSeqNo = 1;
            tbFQuot.TxMode = HTSTxMode.TxRequest;
            tbFQuot.onAfterRtsUpdateCell += tbFQuot_onAfterRtsUpdateCell;
            //
            // in22123
            //
            in22123.Angle = 0.0F;
            in22123.Attributes = 0UL;
            in22123.AutoZoom = false;
            in22123.BackColor = Color.FromArgb(Convert.ToByte(0), Convert.ToByte(0), Convert.ToByte(255));
            in22123.BackColorIndex = HTSColorIndex.BlueViolet;
            in22123.ForeColor = Color.FromArgb(Convert.ToByte(255), Convert.ToByte(255), Convert.ToByte(255));
            in22123.ForeColorIndex = HTSColorIndex.Green;
            in22123.Gradient = 0;
            in22123.Location = new Point(161, 195);
            in22123.Margin = new Padding(0);
            in22123.Name = "in22123";
            in22123.RawData = "";
            in22123.RtsShowyMode = HTSRtsShowyMode.Flash;
            in22123.Size = new Size(60, 22);
            in22123.Skip = false;
            in22123.TabIndex = 2;
            in22123.TextAlign = ContentAlignment.MiddleLeft;
            in22123.TxId = "22123";
            in22123.TxIOSeqNo = 2;
            in22123.TxLength = 0;
            in22123.TxMode = HTSTxMode.Normal;
            in22123.UnitFormat = "";
            in22123.Visible = false;
            in22123.onAfterRtsUpdate += in22123_onAfterRtsUpdate;
            //
            // tbIQuot
            //
            tbIQuot.AllowUserToAddRows = false;
            tbIQuot.AllowUserToDeleteRows = false;
            tbIQuot.AllowUserToResizeColumns = false;
            tbIQuot.AllowUserToResizeRows = false;
            tbIQuotAltStyle.BackColor = Color.FromArgb(Convert.ToByte(0), Convert.ToByte(0), Convert.ToByte(0));
            tbIQuotAltStyle.ForeColor = Color.FromArgb(Convert.ToByte(255), Convert.ToByte(255), Convert.ToByte(255));
            tbIQuotAltStyle.SelectionBackColor = Color.FromArgb(Convert.ToByte(0), Convert.ToByte(0), Convert.ToByte(128));
            tbIQuotAltStyle.SelectionForeColor = Color.FromArgb(Convert.ToByte(255), Convert.ToByte(255), Convert.ToByte(255));
            tbIQuot.AlternatingRowsDefaultCellStyle = tbIQuotAltStyle;
            tbIQuot.AutoZoom = true;
            tbIQuot.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tbIQuot.BackgroundColor = Color.FromArgb(Convert.ToByte(0), Convert.ToByte(0), Convert.ToByte(0));
            tbIQuot.BorderStyle = BorderStyle.None;
            tbIQuot.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            tbIQuot.CellPaddingSize = new SizeF(8.0F, 0.0F);
            tbIQuot.ColumnHeadersVisible = false;
            tbIQuotDefaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            tbIQuotDefaultStyle.BackColor = Color.FromArgb(Convert.ToByte(0), Convert.ToByte(0), Convert.ToByte(0));
            tbIQuotDefaultStyle.Font = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            tbIQuotDefaultStyle.ForeColor = Color.FromArgb(Convert.ToByte(255), Convert.ToByte(255), Convert.ToByte(255));
            tbIQuotDefaultStyle.SelectionBackColor = Color.FromArgb(Convert.ToByte(0), Convert.ToByte(0), Convert.ToByte(128));
            tbIQuotDefaultStyle.SelectionForeColor = Color.FromArgb(Convert.ToByte(255), Convert.ToByte(255), Convert.ToByte(255));
            tbIQuotDefaultStyle.WrapMode = DataGridViewTriState.False;
            tbIQuot.DefaultCellStyle = tbIQuotDefaultStyle;
            tbIQuot.EnableHeadersVisualStyles = false;
            tbIQuot.EvenRowBackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tbIQuot.FillColumnsSize = true;
            tbIQuot.Font = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            tbIQuot.GridColor = Color.FromArgb(Convert.ToByte(102), Convert.ToByte(102), Convert.ToByte(102));
            tbIQuot.IsModeDesigner = false;
            tbIQuot.Location = new Point(0, 149);
            tbIQuot.Margin = new Padding(0);
            tbIQuot.MultiSelect = false;
            tbIQuot.Name = "tbIQuot";
            tbIQuot.OddRowBackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tbIQuot.ReadOnly = true;
            tbIQuot.RowHeadersVisible = false;
            tbIQuot.RowTemplate.Height = 24;
            tbIQuot.RtsShowyMode = HTSRtsShowyMode.Delivery;
            tbIQuot.ScrollBars = ScrollBars.None;
            tbIQuot.Size = new Size(362, 121);
            tbIQuot.TabIndex = 1;
            tbIQuotR0C0.Alignment = DataGridViewContentAlignment.NotSet;
            tbIQuotR0C0.Angle = 0.0F;
            tbIQuotR0C0.Attributes = 0UL;
            tbIQuotR0C0.BackColorIndex = HTSColorIndex.Default;
            tbIQuotR0C0.Border = false;
            tbIQuotR0C0.ColIndex = 0;
            tbIQuotR0C0.Font = null;
            tbIQuotR0C0.ForeColorIndex = HTSColorIndex.Yellow;
            tbIQuotR0C0.Gradient = 0;
            tbIQuotR0C0.Raw = "";
            tbIQuotR0C0.RowIndex = 0;
            tbIQuotR0C0.RtsShowyMode = HTSRtsShowyMode.Default;
            tbIQuotR0C0.RtsTime = 0L;
            tbIQuotR0C0.Skip = false;
            tbIQuotR0C0.Text = "大盤指數";
            tbIQuotR0C0.TxId = "";
            tbIQuotR0C0.TxLength = 0;
            tbIQuotR0C0.TxMode = HTSTxMode.Unknown;
            tbIQuotR0C0.TxSeqNo = 0;
            tbIQuotR0C1.Alignment = DataGridViewContentAlignment.MiddleRight;
            tbIQuotR0C1.Angle = 0.0F;
            tbIQuotR0C1.Attributes = 1029UL;
            tbIQuotR0C1.BackColorIndex = HTSColorIndex.Default;
            tbIQuotR0C1.Border = false;
            tbIQuotR0C1.ColIndex = 1;
            tbIQuotR0C1.Font = null;
            tbIQuotR0C1.ForeColorIndex = HTSColorIndex.Default;
            tbIQuotR0C1.Gradient = 0;
            tbIQuotR0C1.Raw = "";
            tbIQuotR0C1.RowIndex = 0;
            tbIQuotR0C1.RtsShowyMode = HTSRtsShowyMode.Default;
            tbIQuotR0C1.RtsTime = 0L;
            tbIQuotR0C1.Skip = false;
            tbIQuotR0C1.Text = "";
            tbIQuotR0C1.TxId = "22124";
            tbIQuotR0C1.TxLength = 0;
            tbIQuotR0C1.TxMode = HTSTxMode.Normal;
            tbIQuotR0C1.TxSeqNo = 1;
            tbIQuotR0C2.Alignment = DataGridViewContentAlignment.MiddleRight;
            tbIQuotR0C2.Angle = 0.0F;
            tbIQuotR0C2.Attributes = 1031UL;
            tbIQuotR0C2.BackColorIndex = HTSColorIndex.Default;
            tbIQuotR0C2.Border = false;
            tbIQuotR0C2.ColIndex = 2;
            tbIQuotR0C2.Font = null;
            tbIQuotR0C2.ForeColorIndex = HTSColorIndex.Default;
            tbIQuotR0C2.Gradient = 0;
            tbIQuotR0C2.Raw = "";
            tbIQuotR0C2.RowIndex = 0;
            tbIQuotR0C2.RtsShowyMode = HTSRtsShowyMode.Default;
            tbIQuotR0C2.RtsTime = 0L;
            tbIQuotR0C2.Skip = false;
            tbIQuotR0C2.Text = "";
            tbIQuotR0C2.TxId = "22125";
            tbIQuotR0C2.TxLength = 0;
            tbIQuotR0C2.TxMode = HTSTxMode.Normal;
            tbIQuotR0C2.TxSeqNo = 2;
            tbIQuotR0C3.Alignment = DataGridViewContentAlignment.MiddleRight;
            tbIQuotR0C3.Angle = 0.0F;
            tbIQuotR0C3.Attributes = 1025UL;
            tbIQuotR0C3.BackColorIndex = HTSColorIndex.Default;
            tbIQuotR0C3.Border = false;
            tbIQuotR0C3.ColIndex = 3;
            tbIQuotR0C3.Font = null;
            tbIQuotR0C3.ForeColorIndex = HTSColorIndex.Yellow;
            tbIQuotR0C3.Gradient = 0;
            tbIQuotR0C3.Raw = "";
            tbIQuotR0C3.RowIndex = 0;
            tbIQuotR0C3.RtsShowyMode = HTSRtsShowyMode.Default;
            tbIQuotR0C3.RtsTime = 0L;
            tbIQuotR0C3.Skip = false;
            tbIQuotR0C3.Text = "";
            tbIQuotR0C3.TxId = "22190";
            tbIQuotR0C3.TxLength = 0;
            tbIQuotR0C3.TxMode = HTSTxMode.Normal;
            tbIQuotR0C3.TxSeqNo = 3;
            tbIQuotR0C4.Alignment = DataGridViewContentAlignment.NotSet;
            tbIQuotR0C4.Angle = 0.0F;
            tbIQuotR0C4.Attributes = 0UL;
            tbIQuotR0C4.BackColorIndex = HTSColorIndex.Default;
            tbIQuotR0C4.Border = false;
            tbIQuotR0C4.ColIndex = 4;
            tbIQuotR0C4.Font = new Font("微軟正黑體", 12F);
            tbIQuotR0C4.ForeColorIndex = HTSColorIndex.Green;
            tbIQuotR0C4.Gradient = 0;
            tbIQuotR0C4.Raw = "";
            tbIQuotR0C4.RowIndex = 0;
            tbIQuotR0C4.RtsShowyMode = HTSRtsShowyMode.Default;
            tbIQuotR0C4.RtsTime = 0L;
            tbIQuotR0C4.Skip = false;
            tbIQuotR0C4.Text = "預估量";
            tbIQuotR0C4.TxId = "";
            tbIQuotR0C4.TxLength = 0;
            tbIQuotR0C4.TxMode = HTSTxMode.Unknown;
            tbIQuotR0C4.TxSeqNo = 0;
            tbIQuotR0C5.Alignment = DataGridViewContentAlignment.MiddleRight;
            tbIQuotR0C5.Angle = 0.0F;
            tbIQuotR0C5.Attributes = 1025UL;
            tbIQuotR0C5.BackColorIndex = HTSColorIndex.Default;
            tbIQuotR0C5.Border = false;
            tbIQuotR0C5.ColIndex = 5;
            tbIQuotR0C5.Font = null;
            tbIQuotR0C5.ForeColorIndex = HTSColorIndex.Default;
            tbIQuotR0C5.Gradient = 0;
            tbIQuotR0C5.Raw = "";
            tbIQuotR0C5.RowIndex = 0;
            tbIQuotR0C5.RtsShowyMode = HTSRtsShowyMode.Default;
            tbIQuotR0C5.RtsTime = 0L;
            tbIQuotR0C5.Skip = false;
            tbIQuotR0C5.Text = "";
            tbIQuotR0C5.TxId = "";
            tbIQuotR0C5.TxLength = 0;
            tbIQuotR0C5.TxMode = HTSTxMode.Unknown;
            tbIQuotR0C5.TxSeqNo = 0;
            tbIQuotR1C0.Alignment = DataGridViewContentAlignment.NotSet;
            tbIQuotR1C0.Angle = 0.0F;
            tbIQuotR1C0.Attributes = 0UL;
            tbIQuotR1C0.BackColorIndex = HTSColorIndex.Default;
            tbIQuotR1C0.Border = false;
            tbIQuotR1C0.ColIndex = 0;
            tbIQuotR1C0.Font = null;
            tbIQuotR1C0.ForeColorIndex = HTSColorIndex.Green;
            tbIQuotR1C0.Gradient = 0;
            tbIQuotR1C0.Raw = "";
            tbIQuotR1C0.RowIndex = 1;
            tbIQuotR1C0.RtsShowyMode = HTSRtsShowyMode.Default;
            tbIQuotR1C0.RtsTime = 0L;
            tbIQuotR1C0.Skip = false;
            tbIQuotR1C0.Text = "期貨指數";
            tbIQuotR1C0.TxId = "";
            tbIQuotR1C0.TxLength = 0;
            tbIQuotR1C0.TxMode = HTSTxMode.Unknown;
            tbIQuotR1C0.TxSeqNo = 0;
            tbIQuotR1C1.Alignment = DataGridViewContentAlignment.MiddleRight;
            tbIQuotR1C1.Angle = 0.0F;
            tbIQuotR1C1.Attributes = 1029UL;
            tbIQuotR1C1.BackColorIndex = HTSColorIndex.Default;
            tbIQuotR1C1.Border = false;
            tbIQuotR1C1.ColIndex = 1;
            tbIQuotR1C1.Font = null;
            tbIQuotR1C1.ForeColorIndex = HTSColorIndex.Default;
            tbIQuotR1C1.Gradient = 0;
            tbIQuotR1C1.Raw = "";
            tbIQuotR1C1.RowIndex = 1;
            tbIQuotR1C1.RtsShowyMode = HTSRtsShowyMode.Default;
            tbIQuotR1C1.RtsTime = 0L;
            tbIQuotR1C1.Skip = false;
            tbIQuotR1C1.Text = "";
            tbIQuotR1C1.TxId = "";
            tbIQuotR1C1.TxLength = 0;
            tbIQuotR1C1.TxMode = HTSTxMode.Unknown;
            tbIQuotR1C1.TxSeqNo = 0;
            tbIQuotR1C2.Alignment = DataGridViewContentAlignment.MiddleRight;
            tbIQuotR1C2.Angle = 0.0F;
            tbIQuotR1C2.Attributes = 1031UL;
            tbIQuotR1C2.BackColorIndex = HTSColorIndex.Default;
            tbIQuotR1C2.Border = false;
            tbIQuotR1C2.ColIndex = 2;
            tbIQuotR1C2.Font = null;
            tbIQuotR1C2.ForeColorIndex = HTSColorIndex.Default;
            tbIQuotR1C2.Gradient = 0;
            tbIQuotR1C2.Raw = "";
            tbIQuotR1C2.RowIndex = 1;
            tbIQuotR1C2.RtsShowyMode = HTSRtsShowyMode.Default;
            tbIQuotR1C2.RtsTime = 0L;
            tbIQuotR1C2.Skip = false;
            tbIQuotR1C2.Text = "";
            tbIQuotR1C2.TxId = "";
            tbIQuotR1C2.TxLength = 0;
            tbIQuotR1C2.TxMode = HTSTxMode.Unknown;
            tbIQuotR1C2.TxSeqNo = 0;
            tbIQuotR1C3.Alignment = DataGridViewContentAlignment.MiddleRight;
            tbIQuotR1C3.Angle = 0.0F;
            tbIQuotR1C3.Attributes = 1025UL;
            tbIQuotR1C3.BackColorIndex = HTSColorIndex.Default;
            tbIQuotR1C3.Border = false;
            tbIQuotR1C3.ColIndex = 3;
            tbIQuotR1C3.Font = null;
            tbIQuotR1C3.ForeColorIndex = HTSColorIndex.Default;
            tbIQuotR1C3.Gradient = 0;
            tbIQuotR1C3.Raw = "";
            tbIQuotR1C3.RowIndex = 1;
            tbIQuotR1C3.RtsShowyMode = HTSRtsShowyMode.Default;
            tbIQuotR1C3.RtsTime = 0L;
            tbIQuotR1C3.Skip = false;
            tbIQuotR1C3.Text = "";
            tbIQuotR1C3.TxId = "";
            tbIQuotR1C3.TxLength = 0;
            tbIQuotR1C3.TxMode = HTSTxMode.Unknown;
            tbIQuotR1C3.TxSeqNo = 0;
            tbIQuotR1C4.Alignment = DataGridViewContentAlignment.NotSet;
            tbIQuotR1C4.Angle = 0.0F;
            tbIQuotR1C4.Attributes = 0UL;
            tbIQuotR1C4.BackColorIndex = HTSColorIndex.Default;
            tbIQuotR1C4.Border = false;
            tbIQuotR1C4.ColIndex = 4;
            tbIQuotR1C4.Font = new Font("微軟正黑體", 12F);
            tbIQuotR1C4.ForeColorIndex = HTSColorIndex.Green;
            tbIQuotR1C4.Gradient = 0;
            tbIQuotR1C4.Raw = "";
            tbIQuotR1C4.RowIndex = 1;
            tbIQuotR1C4.RtsShowyMode = HTSRtsShowyMode.Default;
            tbIQuotR1C4.RtsTime = 0L;
            tbIQuotR1C4.Skip = false;
            tbIQuotR1C4.Text = "價差";
            tbIQuotR1C4.TxId = "";
            tbIQuotR1C4.TxLength = 0;
            tbIQuotR1C4.TxMode = HTSTxMode.Unknown;
            tbIQuotR1C4.TxSeqNo = 0;
            tbIQuotR1C5.Alignment = DataGridViewContentAlignment.MiddleRight;
            tbIQuotR1C5.Angle = 0.0F;
            tbIQuotR1C5.Attributes = 1033UL;
            tbIQuotR1C5.BackColorIndex = HTSColorIndex.Default;
            tbIQuotR1C5.Border = false;
            tbIQuotR1C5.ColIndex = 5;
            tbIQuotR1C5.Font = null;
            tbIQuotR1C5.ForeColorIndex = HTSColorIndex.Default;
            tbIQuotR1C5.Gradient = 0;
            tbIQuotR1C5.Raw = "";
            tbIQuotR1C5.RowIndex = 1;
            tbIQuotR1C5.RtsShowyMode = HTSRtsShowyMode.Default;
            tbIQuotR1C5.RtsTime = 0L;
            tbIQuotR1C5.Skip = false;
            tbIQuotR1C5.Text = "";
            tbIQuotR1C5.TxId = "";
            tbIQuotR1C5.TxLength = 0;
            tbIQuotR1C5.TxMode = HTSTxMode.Unknown;
            tbIQuotR1C5.TxSeqNo = 0;
            tbIQuotR2C0.Alignment = DataGridViewContentAlignment.NotSet;
            tbIQuotR2C0.Angle = 0.0F;
            tbIQuotR2C0.Attributes = 0UL;
            tbIQuotR2C0.BackColorIndex = HTSColorIndex.Default;
            tbIQuotR2C0.Border = false;
            tbIQuotR2C0.ColIndex = 0;
            tbIQuotR2C0.Font = null;
            tbIQuotR2C0.ForeColorIndex = HTSColorIndex.Lime;
            tbIQuotR2C0.Gradient = 0;
            tbIQuotR2C0.Raw = "";
            tbIQuotR2C0.RowIndex = 2;
            tbIQuotR2C0.RtsShowyMode = HTSRtsShowyMode.Default;
            tbIQuotR2C0.RtsTime = 0L;
            tbIQuotR2C0.Skip = false;
            tbIQuotR2C0.Text = "大盤委買";
            tbIQuotR2C0.TxId = "";
            tbIQuotR2C0.TxLength = 0;
            tbIQuotR2C0.TxMode = HTSTxMode.Unknown;
            tbIQuotR2C0.TxSeqNo = 0;
            tbIQuotR2C1.Alignment = DataGridViewContentAlignment.MiddleRight;
            tbIQuotR2C1.Angle = 0.0F;
            tbIQuotR2C1.Attributes = 1025UL;
            tbIQuotR2C1.BackColorIndex = HTSColorIndex.Default;
            tbIQuotR2C1.Border = false;
            tbIQuotR2C1.ColIndex = 1;
            tbIQuotR2C1.Font = null;
            tbIQuotR2C1.ForeColorIndex = HTSColorIndex.Lime;
            tbIQuotR2C1.Gradient = 0;
            tbIQuotR2C1.Raw = "";
            tbIQuotR2C1.RowIndex = 2;
            tbIQuotR2C1.RtsShowyMode = HTSRtsShowyMode.Default;
            tbIQuotR2C1.RtsTime = 0L;
            tbIQuotR2C1.Skip = false;
            tbIQuotR2C1.Text = "";
            tbIQuotR2C1.TxId = "22172";
            tbIQuotR2C1.TxLength = 0;
            tbIQuotR2C1.TxMode = HTSTxMode.Normal;
            tbIQuotR2C1.TxSeqNo = 4;
            tbIQuotR2C2.Alignment = DataGridViewContentAlignment.MiddleRight;
            tbIQuotR2C2.Angle = 0.0F;
            tbIQuotR2C2.Attributes = 0UL;
            tbIQuotR2C2.BackColorIndex = HTSColorIndex.Default;
            tbIQuotR2C2.Border = true;
            tbIQuotR2C2.ColIndex = 2;
            tbIQuotR2C2.Font = null;
            tbIQuotR2C2.ForeColorIndex = HTSColorIndex.Default;
            tbIQuotR2C2.Gradient = 0;
            tbIQuotR2C2.Raw = "";
            tbIQuotR2C2.RowIndex = 2;
            tbIQuotR2C2.RtsShowyMode = HTSRtsShowyMode.Default;
            tbIQuotR2C2.RtsTime = 0L;
            tbIQuotR2C2.Skip = false;
            tbIQuotR2C2.Text = "";
            tbIQuotR2C2.TxId = "";
            tbIQuotR2C2.TxLength = 0;
            tbIQuotR2C2.TxMode = HTSTxMode.Unknown;
            tbIQuotR2C2.TxSeqNo = 0;
            tbIQuotR2C3.Alignment = DataGridViewContentAlignment.MiddleRight;
            tbIQuotR2C3.Angle = 0.0F;
            tbIQuotR2C3.Attributes = 1025UL;
            tbIQuotR2C3.BackColorIndex = HTSColorIndex.Default;
            tbIQuotR2C3.Border = false;
            tbIQuotR2C3.ColIndex = 3;
            tbIQuotR2C3.Font = null;
            tbIQuotR2C3.ForeColorIndex = HTSColorIndex.Lime;
            tbIQuotR2C3.Gradient = 0;
            tbIQuotR2C3.Raw = "";
            tbIQuotR2C3.RowIndex = 2;
            tbIQuotR2C3.RtsShowyMode = HTSRtsShowyMode.Default;
            tbIQuotR2C3.RtsTime = 0L;
            tbIQuotR2C3.Skip = false;
            tbIQuotR2C3.Text = "";
            tbIQuotR2C3.TxId = "22170";
            tbIQuotR2C3.TxLength = 0;
            tbIQuotR2C3.TxMode = HTSTxMode.Normal;
            tbIQuotR2C3.TxSeqNo = 5;
            tbIQuotR2C4.Alignment = DataGridViewContentAlignment.MiddleRight;
            tbIQuotR2C4.Angle = 0.0F;
            tbIQuotR2C4.Attributes = 0UL;
            tbIQuotR2C4.BackColorIndex = HTSColorIndex.Default;
            tbIQuotR2C4.Border = true;
            tbIQuotR2C4.ColIndex = 4;
            tbIQuotR2C4.Font = null;
            tbIQuotR2C4.ForeColorIndex = HTSColorIndex.Default;
            tbIQuotR2C4.Gradient = 0;
            tbIQuotR2C4.Raw = "";
            tbIQuotR2C4.RowIndex = 2;
            tbIQuotR2C4.RtsShowyMode = HTSRtsShowyMode.Default;
            tbIQuotR2C4.RtsTime = 0L;
            tbIQuotR2C4.Skip = false;
            tbIQuotR2C4.Text = "";
            tbIQuotR2C4.TxId = "";
            tbIQuotR2C4.TxLength = 0;
            tbIQuotR2C4.TxMode = HTSTxMode.Unknown;
            tbIQuotR2C4.TxSeqNo = 0;
            tbIQuotR2C5.Alignment = DataGridViewContentAlignment.MiddleRight;
            tbIQuotR2C5.Angle = 0.0F;
            tbIQuotR2C5.Attributes = 1025UL;
            tbIQuotR2C5.BackColorIndex = HTSColorIndex.Default;
            tbIQuotR2C5.Border = false;
            tbIQuotR2C5.ColIndex = 5;
            tbIQuotR2C5.Font = null;
            tbIQuotR2C5.ForeColorIndex = HTSColorIndex.Lime;
            tbIQuotR2C5.Gradient = 0;
            tbIQuotR2C5.Raw = "";
            tbIQuotR2C5.RowIndex = 2;
            tbIQuotR2C5.RtsShowyMode = HTSRtsShowyMode.Default;
            tbIQuotR2C5.RtsTime = 0L;
            tbIQuotR2C5.Skip = false;
            tbIQuotR2C5.Text = "";
            tbIQuotR2C5.TxId = "22176";
            tbIQuotR2C5.TxLength = 0;
            tbIQuotR2C5.TxMode = HTSTxMode.Normal;
            tbIQuotR2C5.TxSeqNo = 6;
            tbIQuotR3C0.Alignment = DataGridViewContentAlignment.NotSet;
            tbIQuotR3C0.Angle = 0.0F;
            tbIQuotR3C0.Attributes = 0UL;
            tbIQuotR3C0.BackColorIndex = HTSColorIndex.Default;
            tbIQuotR3C0.Border = false;
            tbIQuotR3C0.ColIndex = 0;
            tbIQuotR3C0.Font = null;
            tbIQuotR3C0.ForeColorIndex = HTSColorIndex.Tomato;
            tbIQuotR3C0.Gradient = 0;
            tbIQuotR3C0.Raw = "";
            tbIQuotR3C0.RowIndex = 3;
            tbIQuotR3C0.RtsShowyMode = HTSRtsShowyMode.Default;
            tbIQuotR3C0.RtsTime = 0L;
            tbIQuotR3C0.Skip = false;
            tbIQuotR3C0.Text = "大盤委賣";
            tbIQuotR3C0.TxId = "";
            tbIQuotR3C0.TxLength = 0;
            tbIQuotR3C0.TxMode = HTSTxMode.Unknown;
            tbIQuotR3C0.TxSeqNo = 0;
            tbIQuotR3C1.Alignment = DataGridViewContentAlignment.MiddleRight;
            tbIQuotR3C1.Angle = 0.0F;
            tbIQuotR3C1.Attributes = 1025UL;
            tbIQuotR3C1.BackColorIndex = HTSColorIndex.Default;
            tbIQuotR3C1.Border = false;
            tbIQuotR3C1.ColIndex = 1;
            tbIQuotR3C1.Font = null;
            tbIQuotR3C1.ForeColorIndex = HTSColorIndex.Tomato;
            tbIQuotR3C1.Gradient = 0;
            tbIQuotR3C1.Raw = "";
            tbIQuotR3C1.RowIndex = 3;
            tbIQuotR3C1.RtsShowyMode = HTSRtsShowyMode.Default;
            tbIQuotR3C1.RtsTime = 0L;
            tbIQuotR3C1.Skip = false;
            tbIQuotR3C1.Text = "";
            tbIQuotR3C1.TxId = "22173";
            tbIQuotR3C1.TxLength = 0;
            tbIQuotR3C1.TxMode = HTSTxMode.Normal;
            tbIQuotR3C1.TxSeqNo = 7;
            tbIQuotR3C2.Alignment = DataGridViewContentAlignment.MiddleRight;
            tbIQuotR3C2.Angle = 0.0F;
            tbIQuotR3C2.Attributes = 0UL;
            tbIQuotR3C2.BackColorIndex = HTSColorIndex.Default;
            tbIQuotR3C2.Border = true;
            tbIQuotR3C2.ColIndex = 2;
            tbIQuotR3C2.Font = null;
            tbIQuotR3C2.ForeColorIndex = HTSColorIndex.Default;
            tbIQuotR3C2.Gradient = 0;
            tbIQuotR3C2.Raw = "";
            tbIQuotR3C2.RowIndex = 3;
            tbIQuotR3C2.RtsShowyMode = HTSRtsShowyMode.Default;
            tbIQuotR3C2.RtsTime = 0L;
            tbIQuotR3C2.Skip = false;
            tbIQuotR3C2.Text = "";
            tbIQuotR3C2.TxId = "";
            tbIQuotR3C2.TxLength = 0;
            tbIQuotR3C2.TxMode = HTSTxMode.Unknown;
            tbIQuotR3C2.TxSeqNo = 0;
            tbIQuotR3C3.Alignment = DataGridViewContentAlignment.MiddleRight;
            tbIQuotR3C3.Angle = 0.0F;
            tbIQuotR3C3.Attributes = 1025UL;
            tbIQuotR3C3.BackColorIndex = HTSColorIndex.Default;
            tbIQuotR3C3.Border = false;
            tbIQuotR3C3.ColIndex = 3;
            tbIQuotR3C3.Font = null;
            tbIQuotR3C3.ForeColorIndex = HTSColorIndex.Tomato;
            tbIQuotR3C3.Gradient = 0;
            tbIQuotR3C3.Raw = "";
            tbIQuotR3C3.RowIndex = 3;
            tbIQuotR3C3.RtsShowyMode = HTSRtsShowyMode.Default;
            tbIQuotR3C3.RtsTime = 0L;
            tbIQuotR3C3.Skip = false;
            tbIQuotR3C3.Text = "";
            tbIQuotR3C3.TxId = "22171";
            tbIQuotR3C3.TxLength = 0;
            tbIQuotR3C3.TxMode = HTSTxMode.Normal;
            tbIQuotR3C3.TxSeqNo = 8;
            tbIQuotR3C4.Alignment = DataGridViewContentAlignment.MiddleRight;
            tbIQuotR3C4.Angle = 0.0F;
            tbIQuotR3C4.Attributes = 0UL;
            tbIQuotR3C4.BackColorIndex = HTSColorIndex.Default;
            tbIQuotR3C4.Border = true;
            tbIQuotR3C4.ColIndex = 4;
            tbIQuotR3C4.Font = null;
            tbIQuotR3C4.ForeColorIndex = HTSColorIndex.Default;
            tbIQuotR3C4.Gradient = 0;
            tbIQuotR3C4.Raw = "";
            tbIQuotR3C4.RowIndex = 3;
            tbIQuotR3C4.RtsShowyMode = HTSRtsShowyMode.Default;
            tbIQuotR3C4.RtsTime = 0L;
            tbIQuotR3C4.Skip = false;
            tbIQuotR3C4.Text = "";
            tbIQuotR3C4.TxId = "";
            tbIQuotR3C4.TxLength = 0;
            tbIQuotR3C4.TxMode = HTSTxMode.Unknown;
            tbIQuotR3C4.TxSeqNo = 0;
            tbIQuotR3C5.Alignment = DataGridViewContentAlignment.MiddleRight;
            tbIQuotR3C5.Angle = 0.0F;
            tbIQuotR3C5.Attributes = 1025UL;
            tbIQuotR3C5.BackColorIndex = HTSColorIndex.Default;
            tbIQuotR3C5.Border = false;
            tbIQuotR3C5.ColIndex = 5;
            tbIQuotR3C5.Font = null;
            tbIQuotR3C5.ForeColorIndex = HTSColorIndex.Tomato;
            tbIQuotR3C5.Gradient = 0;
            tbIQuotR3C5.Raw = "";
            tbIQuotR3C5.RowIndex = 3;
            tbIQuotR3C5.RtsShowyMode = HTSRtsShowyMode.Default;
            tbIQuotR3C5.RtsTime = 0L;
            tbIQuotR3C5.Skip = false;
            tbIQuotR3C5.Text = "";
            tbIQuotR3C5.TxId = "22177";
            tbIQuotR3C5.TxLength = 0;
            tbIQuotR3C5.TxMode = HTSTxMode.Normal;
            tbIQuotR3C5.TxSeqNo = 9;
            tbIQuotR4C0.Alignment = DataGridViewContentAlignment.NotSet;
            tbIQuotR4C0.Angle = 0.0F;
            tbIQuotR4C0.Attributes = 0UL;
            tbIQuotR4C0.BackColorIndex = HTSColorIndex.Default;
            tbIQuotR4C0.Border = false;
            tbIQuotR4C0.ColIndex = 0;
            tbIQuotR4C0.Font = null;
            tbIQuotR4C0.ForeColorIndex = HTSColorIndex.Green;
            tbIQuotR4C0.Gradient = 0;
            tbIQuotR4C0.Raw = "";
            tbIQuotR4C0.RowIndex = 4;
            tbIQuotR4C0.RtsShowyMode = HTSRtsShowyMode.Default;
            tbIQuotR4C0.RtsTime = 0L;
            tbIQuotR4C0.Skip = false;
            tbIQuotR4C0.Text = "大盤成交";
            tbIQuotR4C0.TxId = "";
            tbIQuotR4C0.TxLength = 0;
            tbIQuotR4C0.TxMode = HTSTxMode.Unknown;
            tbIQuotR4C0.TxSeqNo = 0;
            tbIQuotR4C1.Alignment = DataGridViewContentAlignment.MiddleRight;
            tbIQuotR4C1.Angle = 0.0F;
            tbIQuotR4C1.Attributes = 1025UL;
            tbIQuotR4C1.BackColorIndex = HTSColorIndex.Default;
            tbIQuotR4C1.Border = false;
            tbIQuotR4C1.ColIndex = 1;
            tbIQuotR4C1.Font = null;
            tbIQuotR4C1.ForeColorIndex = HTSColorIndex.Green;
            tbIQuotR4C1.Gradient = 0;
            tbIQuotR4C1.Raw = "";
            tbIQuotR4C1.RowIndex = 4;
            tbIQuotR4C1.RtsShowyMode = HTSRtsShowyMode.Default;
            tbIQuotR4C1.RtsTime = 0L;
            tbIQuotR4C1.Skip = false;
            tbIQuotR4C1.Text = "";
            tbIQuotR4C1.TxId = "22133";
            tbIQuotR4C1.TxLength = 0;
            tbIQuotR4C1.TxMode = HTSTxMode.Normal;
            tbIQuotR4C1.TxSeqNo = 10;
            tbIQuotR4C2.Alignment = DataGridViewContentAlignment.MiddleRight;
            tbIQuotR4C2.Angle = 0.0F;
            tbIQuotR4C2.Attributes = 0UL;
            tbIQuotR4C2.BackColorIndex = HTSColorIndex.Default;
            tbIQuotR4C2.Border = true;
            tbIQuotR4C2.ColIndex = 2;
            tbIQuotR4C2.Font = null;
            tbIQuotR4C2.ForeColorIndex = HTSColorIndex.Default;
            tbIQuotR4C2.Gradient = 0;
            tbIQuotR4C2.Raw = "";
            tbIQuotR4C2.RowIndex = 4;
            tbIQuotR4C2.RtsShowyMode = HTSRtsShowyMode.Default;
            tbIQuotR4C2.RtsTime = 0L;
            tbIQuotR4C2.Skip = false;
            tbIQuotR4C2.Text = "";
            tbIQuotR4C2.TxId = "";
            tbIQuotR4C2.TxLength = 0;
            tbIQuotR4C2.TxMode = HTSTxMode.Unknown;
            tbIQuotR4C2.TxSeqNo = 0;
            tbIQuotR4C3.Alignment = DataGridViewContentAlignment.MiddleRight;
            tbIQuotR4C3.Angle = 0.0F;
            tbIQuotR4C3.Attributes = 1025UL;
            tbIQuotR4C3.BackColorIndex = HTSColorIndex.Default;
            tbIQuotR4C3.Border = false;
            tbIQuotR4C3.ColIndex = 3;
            tbIQuotR4C3.Font = null;
            tbIQuotR4C3.ForeColorIndex = HTSColorIndex.Green;
            tbIQuotR4C3.Gradient = 0;
            tbIQuotR4C3.Raw = "";
            tbIQuotR4C3.RowIndex = 4;
            tbIQuotR4C3.RtsShowyMode = HTSRtsShowyMode.Default;
            tbIQuotR4C3.RtsTime = 0L;
            tbIQuotR4C3.Skip = false;
            tbIQuotR4C3.Text = "";
            tbIQuotR4C3.TxId = "22174";
            tbIQuotR4C3.TxLength = 0;
            tbIQuotR4C3.TxMode = HTSTxMode.Normal;
            tbIQuotR4C3.TxSeqNo = 11;
            tbIQuotR4C4.Alignment = DataGridViewContentAlignment.MiddleRight;
            tbIQuotR4C4.Angle = 0.0F;
            tbIQuotR4C4.Attributes = 0UL;
            tbIQuotR4C4.BackColorIndex = HTSColorIndex.Default;
            tbIQuotR4C4.Border = true;
            tbIQuotR4C4.ColIndex = 4;
            tbIQuotR4C4.Font = null;
            tbIQuotR4C4.ForeColorIndex = HTSColorIndex.Default;
            tbIQuotR4C4.Gradient = 0;
            tbIQuotR4C4.Raw = "";
            tbIQuotR4C4.RowIndex = 4;
            tbIQuotR4C4.RtsShowyMode = HTSRtsShowyMode.Default;
            tbIQuotR4C4.RtsTime = 0L;
            tbIQuotR4C4.Skip = false;
            tbIQuotR4C4.Text = "";
            tbIQuotR4C4.TxId = "";
            tbIQuotR4C4.TxLength = 0;
            tbIQuotR4C4.TxMode = HTSTxMode.Unknown;
            tbIQuotR4C4.TxSeqNo = 0;
            tbIQuotR4C5.Alignment = DataGridViewContentAlignment.MiddleRight;
            tbIQuotR4C5.Angle = 0.0F;
            tbIQuotR4C5.Attributes = 1025UL;
            tbIQuotR4C5.BackColorIndex = HTSColorIndex.Default;
            tbIQuotR4C5.Border = false;
            tbIQuotR4C5.ColIndex = 5;
            tbIQuotR4C5.Font = null;
            tbIQuotR4C5.ForeColorIndex = HTSColorIndex.Green;
            tbIQuotR4C5.Gradient = 0;
            tbIQuotR4C5.Raw = "";
            tbIQuotR4C5.RowIndex = 4;
            tbIQuotR4C5.RtsShowyMode = HTSRtsShowyMode.Default;
            tbIQuotR4C5.RtsTime = 0L;
            tbIQuotR4C5.Skip = false;
            tbIQuotR4C5.Text = "";
            tbIQuotR4C5.TxId = "22175";
            tbIQuotR4C5.TxLength = 0;
            tbIQuotR4C5.TxMode = HTSTxMode.Normal;
            tbIQuotR4C5.TxSeqNo = 12;
            tbIQuot.TSettings.Cells.Add(tbIQuotR0C0);
            tbIQuot.TSettings.Cells.Add(tbIQuotR0C1);
            tbIQuot.TSettings.Cells.Add(tbIQuotR0C2);
            tbIQuot.TSettings.Cells.Add(tbIQuotR0C3);
            tbIQuot.TSettings.Cells.Add(tbIQuotR0C4);
            tbIQuot.TSettings.Cells.Add(tbIQuotR0C5);
            tbIQuot.TSettings.Cells.Add(tbIQuotR1C0);
            tbIQuot.TSettings.Cells.Add(tbIQuotR1C1);
            tbIQuot.TSettings.Cells.Add(tbIQuotR1C2);
            tbIQuot.TSettings.Cells.Add(tbIQuotR1C3);
            tbIQuot.TSettings.Cells.Add(tbIQuotR1C4);
            tbIQuot.TSettings.Cells.Add(tbIQuotR1C5);
            tbIQuot.TSettings.Cells.Add(tbIQuotR2C0);
            tbIQuot.TSettings.Cells.Add(tbIQuotR2C1);
            tbIQuot.TSettings.Cells.Add(tbIQuotR2C2);
            tbIQuot.TSettings.Cells.Add(tbIQuotR2C3);
            tbIQuot.TSettings.Cells.Add(tbIQuotR2C4);
            tbIQuot.TSettings.Cells.Add(tbIQuotR2C5);
            tbIQuot.TSettings.Cells.Add(tbIQuotR3C0);
            tbIQuot.TSettings.Cells.Add(tbIQuotR3C1);
            tbIQuot.TSettings.Cells.Add(tbIQuotR3C2);
            tbIQuot.TSettings.Cells.Add(tbIQuotR3C3);
            tbIQuot.TSettings.Cells.Add(tbIQuotR3C4);
            tbIQuot.TSettings.Cells.Add(tbIQuotR3C5);
            tbIQuot.TSettings.Cells.Add(tbIQuotR4C0);
            tbIQuot.TSettings.Cells.Add(tbIQuotR4C1);
            tbIQuot.TSettings.Cells.Add(tbIQuotR4C2);
            tbIQuot.TSettings.Cells.Add(tbIQuotR4C3);
            tbIQuot.TSettings.Cells.Add(tbIQuotR4C4);
            tbIQuot.TSettings.Cells.Add(tbIQuotR4C5);
            tbIQuotCol0.Adjustment = modeColumnWidthAdjustment.Fill;
            tbIQuotCol0.Appearance = styleAppearance.Normal;
            tbIQuotCol0.Font = new Font("微軟正黑體", 12F);
            tbIQuotCol0.Visible = true;
            tbIQuotCol0.Width = 2;
            tbIQuotCol1.Adjustment = modeColumnWidthAdjustment.Fill;
            tbIQuotCol1.Appearance = styleAppearance.Normal;
            tbIQuotCol1.Font = null;
            tbIQuotCol1.Visible = true;
            tbIQuotCol1.Width = 2;
            tbIQuotCol2.Adjustment = modeColumnWidthAdjustment.Fill;
            tbIQuotCol2.Appearance = styleAppearance.Normal;
            tbIQuotCol2.Font = null;
            tbIQuotCol2.Visible = true;
            tbIQuotCol2.Width = 2;
            tbIQuotCol3.Adjustment = modeColumnWidthAdjustment.Fill;
            tbIQuotCol3.Appearance = styleAppearance.Normal;
            tbIQuotCol3.Font = null;
            tbIQuotCol3.Visible = true;
            tbIQuotCol3.Width = 2;
            tbIQuotCol4.Adjustment = modeColumnWidthAdjustment.Fill;
            tbIQuotCol4.Appearance = styleAppearance.Normal;
            tbIQuotCol4.Font = null;
            tbIQuotCol4.Visible = true;
            tbIQuotCol4.Width = 2;
            tbIQuotCol5.Adjustment = modeColumnWidthAdjustment.Fill;
            tbIQuotCol5.Appearance = styleAppearance.Normal;
            tbIQuotCol5.Font = null;
            tbIQuotCol5.Visible = true;
            tbIQuotCol5.Width = 2;
            tbIQuot.TSettings.Cols.Add(tbIQuotCol0);
            tbIQuot.TSettings.Cols.Add(tbIQuotCol1);
            tbIQuot.TSettings.Cols.Add(tbIQuotCol2);
            tbIQuot.TSettings.Cols.Add(tbIQuotCol3);
            tbIQuot.TSettings.Cols.Add(tbIQuotCol4);
            tbIQuot.TSettings.Cols.Add(tbIQuotCol5);
            tbIQuot.TSettings.Mergeds.Add(new Rectangle(1, 2, 2, 1));
            tbIQuot.TSettings.Mergeds.Add(new Rectangle(3, 2, 2, 1));
            tbIQuot.TSettings.Mergeds.Add(new Rectangle(1, 3, 2, 1));
            tbIQuot.TSettings.Mergeds.Add(new Rectangle(3, 3, 2, 1));
            tbIQuot.TSettings.Mergeds.Add(new Rectangle(1, 4, 2, 1));
            tbIQuot.TSettings.Mergeds.Add(new Rectangle(3, 4, 2, 1));
            tbIQuotRow0.Adjustment = modeRowHeightAdjustment.Same;
            tbIQuotRow0.Appearance = styleAppearance.Normal;
            tbIQuotRow0.Height = 2;
            tbIQuotRow0.Visible = true;
            tbIQuotRow1.Adjustment = modeRowHeightAdjustment.Same;
            tbIQuotRow1.Appearance = styleAppearance.Normal;
            tbIQuotRow1.Height = 2;
            tbIQuotRow1.Visible = true;
            tbIQuotRow2.Adjustment = modeRowHeightAdjustment.Same;
            tbIQuotRow2.Appearance = styleAppearance.Normal;
            tbIQuotRow2.Height = 2;
            tbIQuotRow2.Visible = true;
            tbIQuotRow3.Adjustment = modeRowHeightAdjustment.Same;
            tbIQuotRow3.Appearance = styleAppearance.Normal;
            tbIQuotRow3.Height = 2;
            tbIQuotRow3.Visible = true;
            tbIQuotRow4.Adjustment = modeRowHeightAdjustment.Same;
            tbIQuotRow4.Appearance = styleAppearance.Normal;
            tbIQuotRow4.Height = 2;
            tbIQuotRow4.Visible = true;
            tbIQuot.TSettings.Rows.Add(tbIQuotRow0);
            tbIQuot.TSettings.Rows.Add(tbIQuotRow1);
            tbIQuot.TSettings.Rows.Add(tbIQuotRow2);
            tbIQuot.TSettings.Rows.Add(tbIQuotRow3);
            tbIQuot.TSettings.Rows.Add(tbIQuotRow4);
            tbIQuot.TxId = "@@21011";
            tbIQuot.TxIdValue = "";
            tbIQuot.TxIOSeqNo = 1;
            tbIQuot.TxMode = HTSTxMode.TxRequest;
            tbIQuot.onUserPaintContent += tbIQuot_onUserPaintContent;
            //
            // tabTR
            //
            tabTR.BackColor = Color.FromArgb(Convert.ToByte(0), Convert.ToByte(0), Convert.ToByte(0));
            tabTR.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabTR.ContextMenuStrip = menu0000;
            tabTR.CurrentTabPage = -1;
            tabTR.DLLInitialLoad = true;
            tabTR.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(136));
            tabTR.Indent = 0;
            tabTR.IndentReverse = 0;
            tabTR.Location = new Point(0, 0);
            tabTR.Margin = new Padding(4);
            tabTR.MenuButton = true;
            tabTR.Name = "tabTR";
            tabTRClassified.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabTRClassified.DLL = "TX_SimpleTick.TX_SimpleTick.TX_SimpleTick";
            tabTRClassified.Font = null;
            tabTRClassified.ForeColorIndex = HTSColorIndex.Default;
            tabTRClassified.OptionParams = "";
            tabTRClassified.SymbSync = modeSymbSync.AliasInput;
            tabTRClassified.SymbSyncId = "";
            tabTRClassified.SymbSyncMarket = SymbMarket.Index_Classified;
            tabTRClassified.Tag = null;
            tabTRClassified.Text = "類股走勢";
            tabTRClassified.ToolTip = "";
            tabTRClassified.Visible = true;
            tabTRFuture.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabTRFuture.DLL = "TX_SimpleTick.TX_SimpleTick.TX_SimpleTick";
            tabTRFuture.Font = null;
            tabTRFuture.ForeColorIndex = HTSColorIndex.Default;
            tabTRFuture.OptionParams = "";
            tabTRFuture.SymbSync = modeSymbSync.AliasInput;
            tabTRFuture.SymbSyncId = "";
            tabTRFuture.SymbSyncMarket = SymbMarket.Index_Taifex;
            tabTRFuture.Tag = null;
            tabTRFuture.Text = "期貨走勢";
            tabTRFuture.ToolTip = "";
            tabTRFuture.Visible = true;
            tabTRSpread.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabTRSpread.DLL = "";
            tabTRSpread.Font = null;
            tabTRSpread.ForeColorIndex = HTSColorIndex.Default;
            tabTRSpread.OptionParams = "";
            tabTRSpread.SymbSync = modeSymbSync.None;
            tabTRSpread.SymbSyncId = "";
            tabTRSpread.SymbSyncMarket = SymbMarket.Unknown;
            tabTRSpread.Tag = null;
            tabTRSpread.Text = "價差";
            tabTRSpread.ToolTip = "";
            tabTRSpread.Visible = true;
            tabTR.Pages.Add(tabTRClassified);
            tabTR.Pages.Add(tabTRFuture);
            tabTR.Pages.Add(tabTRSpread);
            tabTR.SelectInterval = 500;
            tabTR.Size = new Size(360, 110);
            tabTR.TabHeight = 0;
            tabTR.TabIndex = 0;
            tabTR.onTabPageBeforeSelected += tabTR_onTabPageBeforeSelected;
            tabTR.onTabPageSelected += tabTR_onTabPageSelected;
            tabTR.onBeforeExecDLL += tabTR_onBeforeExecDLL;
            //
            // tabMR
            //
            tabMR.BackColor = Color.FromArgb(Convert.ToByte(0), Convert.ToByte(0), Convert.ToByte(0));
            tabMR.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabMR.ContextMenuStrip = menu0000;
            tabMR.CurrentTabPage = -1;
            tabMR.DLLInitialLoad = true;
            tabMR.Dock = DockStyle.Fill;
            tabMR.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(136));
            tabMR.Indent = 0;
            tabMR.IndentReverse = 0;
            tabMR.Location = new Point(0, 0);
            tabMR.Margin = new Padding(4);
            tabMR.MenuButton = true;
            tabMR.Name = "tabMR";
            tabMROrder.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabMROrder.DLL = "TX_RptOrder.TX_RptOrder.TX_RptOrder";
            tabMROrder.Font = null;
            tabMROrder.ForeColorIndex = HTSColorIndex.Default;
            tabMROrder.OptionParams = "mode=NarrowAll|excel=整合委託回報查詢";
            tabMROrder.SymbSync = modeSymbSync.None;
            tabMROrder.SymbSyncId = "";
            tabMROrder.SymbSyncMarket = SymbMarket.Unknown;
            tabMROrder.Tag = null;
            tabMROrder.Text = "委回";
            tabMROrder.ToolTip = "";
            tabMROrder.Visible = true;
            tabMRModify.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabMRModify.DLL = "TX_RptOrder.TX_RptOrder.TX_RptOrder";
            tabMRModify.Font = null;
            tabMRModify.ForeColorIndex = HTSColorIndex.Default;
            tabMRModify.OptionParams = "mode=NarrowAll|rpt=modify|fext=M|excel=整合可刪改單查詢";
            tabMRModify.SymbSync = modeSymbSync.None;
            tabMRModify.SymbSyncId = "";
            tabMRModify.SymbSyncMarket = SymbMarket.Unknown;
            tabMRModify.Tag = null;
            tabMRModify.Text = "刪改";
            tabMRModify.ToolTip = "";
            tabMRModify.Visible = true;
            tabMRDeal.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabMRDeal.DLL = "TX_RptOrder.TX_RptOrder.TX_RptOrder";
            tabMRDeal.Font = null;
            tabMRDeal.ForeColorIndex = HTSColorIndex.Default;
            tabMRDeal.OptionParams = "mode=NarrowAll|rpt=deal|fext=D|excel=整合成交回報查詢";
            tabMRDeal.SymbSync = modeSymbSync.None;
            tabMRDeal.SymbSyncId = "";
            tabMRDeal.SymbSyncMarket = SymbMarket.Unknown;
            tabMRDeal.Tag = null;
            tabMRDeal.Text = "成回";
            tabMRDeal.ToolTip = "";
            tabMRDeal.Visible = true;
            tabMROpenInterest.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabMROpenInterest.DLL = "TX_OpenInterest.TX_OI.TX_OI";
            tabMROpenInterest.Font = null;
            tabMROpenInterest.ForeColorIndex = HTSColorIndex.Default;
            tabMROpenInterest.OptionParams = "layout=narrow";
            tabMROpenInterest.SymbSync = modeSymbSync.None;
            tabMROpenInterest.SymbSyncId = "";
            tabMROpenInterest.SymbSyncMarket = SymbMarket.Unknown;
            tabMROpenInterest.Tag = null;
            tabMROpenInterest.Text = "未平倉損益";
            tabMROpenInterest.ToolTip = "";
            tabMROpenInterest.Visible = true;
            tabMRUnrealized.BackColorIndex = HTSColorIndex.DefaultBackgroundParent;
            tabMRUnrealized.DLL = "TX_StkUnrealized.TX_StkUnrealized.TX_StkUnrealized";
            tabMRUnrealized.Font = null;
            tabMRUnrealized.ForeColorIndex = HTSColorIndex.Default;
            tabMRUnrealized.OptionParams = "";
            tabMRUnrealized.SymbSync = modeSymbSync.None;
            tabMRUnrealized.SymbSyncId = "";
            tabMRUnrealized.SymbSyncMarket = SymbMarket.Unknown;
            tabMRUnrealized.Tag = null;
            tabMRUnrealized.Text = "未實現損益試算";
            tabMRUnrealized.ToolTip = "";
            tabMRUnrealized.Visible = true;
            tabMR.Pages.Add(tabMROrder);
            tabMR.Pages.Add(tabMRModify);
            tabMR.Pages.Add(tabMRDeal);
            tabMR.Pages.Add(tabMROpenInterest);
            tabMR.Pages.Add(tabMRUnrealized);
            tabMR.SelectInterval = 500;
            tabMR.Size = new Size(360, 234);
            tabMR.TabHeight = 0;
            tabMR.TabIndex = 0;
            //
            // btnOrdSwitch
            //
            btnOrdSwitch.BackColor = Color.White;
            btnOrdSwitch.BackgroundImageLayout = ImageLayout.Center;
            btnOrdSwitch.Cursor = Cursors.Hand;
            btnOrdSwitch.FlatAppearance.BorderSize = 0;
            btnOrdSwitch.FlatStyle = FlatStyle.Flat;
            btnOrdSwitch.Location = new Point(1, 510);
            btnOrdSwitch.Name = "btnOrdSwitch";
            btnOrdSwitch.Size = new Size(23, 7);
            btnOrdSwitch.TabIndex = 2;
            btnOrdSwitch.UseVisualStyleBackColor = false;
            btnOrdSwitch.Click += btnOrdSwitch_Click;
            //
            // timerStartup
            //
            timerStartup.Interval = 5;
            timerStartup.Tick += timerStartup_Tick;
            //
            // AxScreen
            //
            AutoScaleDimensions = new SizeF(96.0F, 96.0F);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoZoom = HtsZoomApplyMode.Normal;
            AxPopupMenuSetting = 3UL;
            Controls.Add(btnOrdSwitch);
            Controls.Add(splitMain);
            Font = new Font("新細明體", 9.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(136));
            Name = "AxScreen";
            ProxyProp = 3;
            ScreenTitle = "[0000] 整合看盤 ";
            Size = new Size(900, 600);
            TxCode = "pibopoop";
            TxPath = HTSTxPath.Primary;
            onAfterTxReceive += AxScreen_onAfterTxReceive;
            splitMain.Panel1.ResumeLayout(false);
            ((ISupportInitialize)splitMain).EndInit();
            splitMain.ResumeLayout(false);
            splitTop.Panel1.ResumeLayout(false);
            splitTop.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitTop).EndInit();
            splitTop.ResumeLayout(false);
            splitTL.Panel1.ResumeLayout(false);
            splitTL.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitTL).EndInit();
            splitTL.ResumeLayout(false);
            menu0000.ResumeLayout(false);
            splitTR.Panel1.ResumeLayout(false);
            splitTR.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitTR).EndInit();
            splitTR.ResumeLayout(false);
            panelFQuot.ResumeLayout(false);
            ((ISupportInitialize)tbFQuot).EndInit();
            ((ISupportInitialize)tbIQuot).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
