/*
 * Lays out a trading screen as nested split panels: an order zone on top, a flash container at
 * bottom left, and two tab groups stacked at bottom right. Two small toggle buttons collapse or
 * restore the order and flash zones, and every resize moves them back to the edge of the zone they
 * control. Splitter positions, zone visibility and the order-zone DLL are read from and written to
 * an XML settings node. Notices from hosted forms reach onMiscNotice: container-size messages are
 * handled at once, while an order-mode change is queued on timerTask and swaps the order DLL on a
 * later tick.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using TorneNex;
using RalvoTia;

namespace TS500000
{
    public partial class AxScreen : TAxScreen
    {
        // 下單設定
        bool OZone = true;
        /// <summary>
        /// onInitialize applies OZone and FZone; LoadMiscSettings overwrites them from the saved
        /// ShowOrderZone and ShowFlashZone attributes.
        /// </summary>
        bool FZone = true;

        // 分割比例
        readonly decimal SplitRatioBR;

        public AxScreen() : base()
        {
            InitializeComponent();
            // Read after InitializeComponent, so it is the designer ratio: the horizontal splitBR
            // is 630 high with its splitter at 315, giving 0.5. Flash recovery restores this
            // value.
            SplitRatioBR = GetSplitRatio(splitBR);
        }

        #region 分割比例運算
        // 計算當下分割比例
        decimal GetSplitRatio(TAxSplitContainer split)
        {
            if (split != null)
            {
                // A horizontal orientation stacks the panels vertically, so the splitter distance
                // is measured against Height rather than Width.
                int sum = split.Orientation == Orientation.Horizontal ? split.Height : split.Width;
                return Convert.ToDecimal(split.SplitterDistance) / Convert.ToDecimal(sum);
            }
            // A null split yields zero, which SetSplitRatio ignores because it requires a positive
            // ratio.
            return decimal.Zero;
        }

        // 設置分割比例
        void SetSplitRatio(TAxSplitContainer split, string ratio)
        {
            try
            {// 驗證數值
                // Text that Convert.ToDecimal cannot parse throws, and the empty catch leaves the
                // splitter unchanged.
                SetSplitRatio(split, Convert.ToDecimal(ratio));
            }
            catch { }
        }

        // 設置分割比例
        void SetSplitRatio(TAxSplitContainer split, decimal ratio)
        {
            // A ratio of zero or less, or a null split, leaves the splitter as it is.
            if (ratio > decimal.Zero && split != null)
            {
                decimal division = split.Orientation == Orientation.Horizontal ? split.Height * ratio : split.Width * ratio;
                // Math.Round uses banker's rounding here: a height of 631 at ratio 0.5 gives
                // 315.5, which becomes 316.
                split.SplitterDistance = Convert.ToInt32(Math.Round(division, 0));
            }
        }
        #endregion

        #region 改變閃電框大小
        /// <summary>
        /// 閃電框用於請求改變容貌
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="flash"></param>
        /// <returns></returns>
        bool FlashContainerCommand(string msg, TAxForm flash)
        {
            // A true result makes onMiscNotice answer "@@OK@@". This exact query only confirms
            // that size requests are accepted.
            if (msg.Equals($"FLASH.CHANGE.CONTAINER.SIZE"))
            {// 接收閃電框容貌調整需求
                return true;
            }
            else if (msg.IndexOf($"FLASH.CHANGE.CONTAINER.SIZE@@") == 0)
            {// 實際使閃電fame調整容貌
                int plus;
                try
                {// 取得閃電Frame.Height偏移量
                    // 29 is the length of the "FLASH.CHANGE.CONTAINER.SIZE@@" prefix, so the
                    // remainder is a signed pixel offset. For example, "@@-40" with the splitter
                    // at 540 gives 500. Non-numeric text returns false.
                    plus = Convert.ToInt32(msg.Substring(29));
                }
                catch
                {// 未知的訊息格式
                    return false;
                }
                int height = splitB.SplitterDistance + plus;
                // Only the lower bound is clamped; a large positive offset goes straight to
                // SplitterDistance.
                if (height < splitB.Panel1MinSize)
                {
                    height = splitB.Panel1MinSize;
                }
                splitB.SplitterDistance = height;
                return true;
            }
            else if (msg.Equals($"FLASH.SAVE.CONTAINER.SIZE"))
            {// 變更容貌不作記錄
                // The save request is acknowledged, but no size is stored.
                return true;
            }
            else if (msg.IndexOf($"FLASH.RECOVERY.CONTAINER.SIZE@@") == 0)
            {// 預設閃電框高度
                // Any text after the prefix is ignored: the flash splitter goes back to its
                // designer 540 and splitBR to its constructor ratio.
                splitB.SplitterDistance = 540;
                SetSplitRatio(splitBR, SplitRatioBR);
                DefaultSettingRecovery();
                return true;
            }
            // An unmatched id lets onMiscNotice go on to test for an order-mode change.
            return false;
        }

        /// <summary>
        /// Same parsing and clamping as the first two branches of FlashContainerCommand, without
        /// the save and recovery messages.
        /// </summary>
        bool ChangeFlashContainerSize(string msg)
        {
            if (msg.Equals($"FLASH.CHANGE.CONTAINER.SIZE"))
            {// 接收閃電框容貌調整需求
                return true;
            }
            else if (msg.IndexOf($"FLASH.CHANGE.CONTAINER.SIZE@@") == 0)
            {// 實際使閃電fame調整容貌
                int plus;
                try
                {// 取得閃電Frame.Height偏移量
                    plus = Convert.ToInt32(msg.Substring(29));
                }
                catch
                {// 未知的訊息格式
                    return false;
                }
                int height = splitB.SplitterDistance + plus;
                if (height < splitB.Panel1MinSize)
                {
                    height = splitB.Panel1MinSize;
                }
                splitB.SplitterDistance = height;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Resets the same two splitters as the recovery message and returns the acknowledgement
        /// string that onMiscNotice uses.
        /// </summary>
        string RecoveryContainerSize(int toolbox)
        {// 預設閃電框高度
            int plus = splitB.SplitterDistance + toolbox;
            if (plus < splitB.Panel1MinSize)
            {
                plus = splitB.Panel1MinSize;
            }
            splitB.SplitterDistance = 540;
            SetSplitRatio(splitBR, SplitRatioBR);
            DefaultSettingRecovery();
            return "@@OK@@";
        }
        #endregion

        #region 下單區
        void ShowOrderZone(bool show)
        {
            splitMain.Panel1Collapsed = !show;
            // Collapsing the panel changes the layout, so the toggle button is placed again right
            // afterwards.
            SetOrderSwitchLocation();
        }

        void SetOrderSwitchLocation()
        {// 下單區控制按鈕
            // Centred over the screen: (1305 - 23) / 2 = 641.
            int x = (splitMain.Width - btnUD.Width) / 2;
            if (splitMain.Panel1Collapsed)
            {
                // Image indexes follow the AddRegionImage order in onInitialize: 0 is the up arrow
                // and 1 the down arrow.
                btnUD.RenderImage(1, "打開下單列");
                btnUD.SetBounds(x, 0, 0, 0, BoundsSpecified.Location);
            }
            else
            {
                btnUD.RenderImage(0, "隱藏下單列");
                // The button sits just above the splitter: 88 - 7 = 81.
                btnUD.SetBounds(x, this.splitMain.SplitterDistance - this.btnUD.Height, 0, 0, BoundsSpecified.Location);
            }
        }
        #endregion

        #region 閃電區
        void ShowFlashZone(bool show)
        {
            splitB.Panel1Collapsed = !show;
            SetFlashSwitchLocation();
        }

        void SetFlashSwitchLocation()
        {// 閃電區控制按鈕
            // Centred on splitB and shifted down by the order zone when it shows: 88 + (630 - 23)
            // / 2 = 391.
            int y = (splitMain.Panel1.Visible ? splitMain.SplitterDistance : 0) + (splitB.Height - btnLR.Height) / 2;
            if (splitB.Panel1Collapsed)
            {
                btnLR.RenderImage(1, "打開閃電框");
                btnLR.SetBounds(0, y, 0, 0, BoundsSpecified.Location);
            }
            else
            {
                btnLR.RenderImage(0, "隱藏閃電框");
                // Placed against the right edge of the flash panel: 540 - 7 = 533.
                btnLR.SetBounds(this.splitB.SplitterDistance - btnLR.Width, y, 0, 0, BoundsSpecified.Location);
            }
        }
        #endregion

        #region 委託模式
        void WelreToOrder()
        {
            // The current form is released before the DLL and parameters change. PanelLoadDLL then
            // creates the new form, which receives the notice.
            splitMain.PanelReleaseDLL(1);
            splitMain.Panel1Ex.DLL = $"TX_WelreToOrder.TX_WelreToOrder.TX_WelreToOrder";
            splitMain.Panel1Ex.OptionParams = $"NormalOrder=true";
            splitMain.PanelLoadDLL(1);
            splitMain.Panel1Ex.AxForm.NoticeTxMessageRecursive("HORIZONTAL.ORDERBOX.DYNAMIC.LOADED", null);
        }

        void NormalOrder()
        {
            splitMain.PanelReleaseDLL(1);
            splitMain.Panel1Ex.DLL = $"TX_StkOrder.TX_StkOrder.TX_StkOrder";
            splitMain.Panel1Ex.OptionParams = $"FixMarket=true|TabSeq=Monopoly|KeyinOrder=true";
            splitMain.PanelLoadDLL(1);
            splitMain.Panel1Ex.AxForm.NoticeTxMessageRecursive("HORIZONTAL.ORDERBOX.DYNAMIC.LOADED", null);
        }
        #endregion

        #region DLL函式庫實作
        /// <summary>
        /// Region size is set before the images are added, and the add order fixes the indexes used
        /// by RenderImage. The buttons, hidden in the designer, are shown only after they have
        /// images and positions.
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();
            // 開關下單圖示
            btnUD.SetRegionSize(btnUD.Width, btnUD.Height);
            btnUD.AddRegionImage(TAxUtility.StreamTSImage(GetHome, "UPARROW.PNG"));
            btnUD.AddRegionImage(TAxUtility.StreamTSImage(GetHome, "DOWNARROW.PNG"));
            // 開關閃電框圖示
            btnLR.SetRegionSize(btnLR.Width, btnLR.Height);
            btnLR.AddRegionImage(TAxUtility.StreamTSImage(GetHome, "LEFTARROW.PNG"));
            btnLR.AddRegionImage(TAxUtility.StreamTSImage(GetHome, "RIGHTARROW.PNG"));
            ShowOrderZone(OZone);
            ShowFlashZone(FZone);
            btnUD.Visible = true;
            btnLR.Visible = true;
        }

        public override void onFire()
        {
            base.onFire();
            SetFocusFrameIgnoreControl(btnUD);
            SetFocusFrameIgnoreControl(btnLR);
            FocusFrameMode = true;
            // timerFFrame fires once after 150 ms to choose which panel gets focus.
            timerFFrame.Enabled = true;
        }

        protected override void LoadMiscSettings(XmlDocument xmlDoc, string nodeParent, Control obj)
        {
            base.LoadMiscSettings(xmlDoc, nodeParent, obj);
            // Only this screen's own node is handled here; the base class deals with other
            // controls.
            if (xmlDoc == null || string.IsNullOrEmpty(nodeParent) || obj != this)
            {
                return;
            }
            string xpath = $"Setting/{nodeParent}/{obj.Name}";
            XmlNode node = TAxUtility.TrySelectXmlNode(xmlDoc, xmlDoc, xpath, false);
            string value;
            if (node != null)
            {// 下方區間調整
                if (TAxUtility.TryGetXmlNodeAttr(node, "SplitBottomDistance", out value))
                {
                    try
                    {
                        // This distance is stored in absolute pixels, while SplitBRDistance is
                        // stored as a ratio. A bad value is swallowed.
                        splitB.SplitterDistance = Convert.ToInt32(value);
                    }
                    catch { }
                }
                // 閃電右方區間調整
                if (TAxUtility.TryGetXmlNodeAttr(node, "SplitBRDistance", out value))
                {
                    SetSplitRatio(splitBR, value);
                }
                // 下單區
                if (TAxUtility.TryGetXmlNodeAttr(node, "ShowOrderZone", out value))
                {
                    // Saving writes bool text such as "True", hence ToLower; any other text means
                    // false.
                    OZone = value.ToLower().Equals("true");
                }
                // 閃電區
                if (TAxUtility.TryGetXmlNodeAttr(node, "ShowFlashZone", out value))
                {
                    FZone = value.ToLower().Equals("true");
                }
                // 下單區DLL
                if (TAxUtility.TryGetXmlNodeAttr(node, "OZoneDLL", out value) && !string.IsNullOrWhiteSpace(value))
                {
                    // A blank value keeps the designer DLL.
                    splitMain.Panel1Ex.DLL = value;
                }
                // Option parameters follow the DLL name; any other DLL keeps the parameters it
                // already has.
                if ($"TX_StkOrder.TX_StkOrder.TX_StkOrder".Equals(splitMain.Panel1Ex.DLL))
                {// 一般下單
                    splitMain.Panel1Ex.OptionParams = $"FixMarket=true|TabSeq=Monopoly|KeyinOrder=true";
                }
                else if ($"TX_WelreToOrder.TX_WelreToOrder.TX_WelreToOrder".Equals(splitMain.Panel1Ex.DLL))
                {// 快速送單
                    splitMain.Panel1Ex.OptionParams = $"NormalOrder=true";
                }
            }
        }

        protected override void SaveMiscSettings(XmlDocument xmlDoc, XmlNode nodeParent, Control obj)
        {
            base.SaveMiscSettings(xmlDoc, nodeParent, obj);
            if (obj == this && xmlDoc != null && nodeParent != null)
            {
                XmlNode node = TAxUtility.TrySelectXmlNode(xmlDoc, nodeParent, obj.Name, true);
                if (node != null)
                {// 下方區間調整
                    TAxUtility.TrySetXmlNodeAttr(xmlDoc, node, $"SplitBottomDistance", $"{splitB.SplitterDistance}");
                    // 閃電右方區間調整
                    TAxUtility.TrySetXmlNodeAttr(xmlDoc, node, $"SplitBRDistance", $"{GetSplitRatio(splitBR)}");
                    // 下單區
                    TAxUtility.TrySetXmlNodeAttr(xmlDoc, node, $"ShowOrderZone", $"{!splitMain.Panel1Collapsed}");
                    // 閃電區
                    TAxUtility.TrySetXmlNodeAttr(xmlDoc, node, $"ShowFlashZone", $"{!splitB.Panel1Collapsed}");
                    //注意：此行是在儲存原分割視窗的DLL名稱到config檔，會影響版面分割後預設載入DLL的設定
                    //會造成下次重開Screen5000會直接依config預設值來載入DLL(看之前設為何DLL，就直接載入此DLL)
                    TAxUtility.TrySetXmlNodeAttr(xmlDoc, node, $"OZoneDLL", splitMain.Panel1Ex.DLL);
                }
            }
        }

        public override object onMiscNotice(string id, object message)
        {
            // message becomes null when it is not a TAxForm.
            if (FlashContainerCommand(id, message as TAxForm))
            {
                return "@@OK@@";
            }
            else if (id.Equals("HORIZONTAL.ORDERBOX.CHANGE.ORDER.MODE"))
            {// 委託模式變換
                // The swap does not run inside this call: the mode string waits in Tag and runs on
                // the next 1 ms tick, after this method has returned null.
                timerTask.Tag = message;
                timerTask.Enabled = true;
            }
            return null;
        }
        #endregion

        #region 點選事件
        // 顯示/隱藏下單列
        private void btnUD_Click(object sender, EventArgs e)
        {
            // Passing the collapsed state toggles the zone: a collapsed zone is shown, and a shown
            // one is collapsed.
            ShowOrderZone(splitMain.Panel1Collapsed);
        }

        // 顯示/隱藏閃電框
        private void btnLR_Click(object sender, EventArgs e)
        {
            ShowFlashZone(splitB.Panel1Collapsed);
        }

        // 下單區大小改變時修正按鈕位置
        private void splitMain_Panel1_Resize(object sender, EventArgs e)
        {
            SetOrderSwitchLocation();
        }

        private void splitB_Panel1_Resize(object sender, EventArgs e)
        {
            SetFlashSwitchLocation();
        }

        // 主視窗大小改變時修正按鈕位置
        private void splitMain_Resize(object sender, EventArgs e)
        {
            SetOrderSwitchLocation();
            // A resize of the whole split can move both buttons, so both are placed again.
            SetFlashSwitchLocation();
        }
        #endregion

        private void timerFFrame_Tick(object sender, EventArgs e)
        {
            // Disabled first, so the timer fires only once. Focus goes to the flash panel, else
            // the order panel, else the top right tabs.
            timerFFrame.Enabled = false;
            if (!splitB.Panel1Collapsed)
            {
                splitB.SetFocusPanel(1);
            }
            else if (!splitMain.Panel1Collapsed)
            {
                splitMain.SetFocusPanel(1);
            }
            else
            {
                splitBR.SetFocusPanel(1);
            }
        }

        private void timerTask_Tick(object sender, EventArgs e)
        {
            timerTask.Enabled = false;
            // Equals returns true only if Tag holds the same string; any other Tag does nothing
            // and is then cleared.
            if ($"WelreToOrder".Equals(timerTask.Tag))
            {
                WelreToOrder();
            }
            else if ($"NormalOrder".Equals(timerTask.Tag))
            {
                NormalOrder();
            }
            timerTask.Tag = null;
        }
    }
}
