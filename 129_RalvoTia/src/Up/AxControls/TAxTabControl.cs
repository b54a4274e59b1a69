/*
 * Implements a tab strip that shows one page's content at a time, loading it through the owning
 * TAxForm when its tab is chosen. The Pages collection is mirrored by index into a row of
 * TAxTabButton controls inside TabPanel and, when MenuButton is on, into items of a drop-down
 * menu. A click on a button or menu item is turned into that index, passed through a cancellable
 * event and the time-based throttle in SelectTabPage. The old page's loaded form is then released
 * and the new page's DLL is loaded into the area below the strip. When the tabs are wider than the
 * strip, arrow buttons scroll it by hiding leading buttons and laying out the rest from the left.
 */
namespace RalvoTia
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Windows.Forms;

    using TorneNex;

    /// <summary>
    /// Owner hooks come through the implemented interfaces: onInitialize must supply the TAxForm
    /// before any page content can load or release, and onFire triggers the first page load.
    /// </summary>
    [ToolboxBitmap(typeof(TabControl))]
    [Description("超三專屬頁籤元件")]
    public class TAxTabControl : UserControl, IHtsPaletteInterface, IHtsStartInterface, IHtsConstructInterface
    {
        /// <summary>
        /// Raised before a click selects a tab; the args carry the clicked index in SelectNo, and a
        /// handler that sets Cancel stops the selection.
        /// </summary>
        public delegate void eventTabPageBeforeSelected(object sender, MouseClickArgs e);

        /// <summary>
        /// Raised with the page index only after that page's content form was loaded successfully.
        /// </summary>
        public delegate void eventTabPageSelected(object sender, int no);

        /// <summary>
        /// Raised with the page index just before that page's DLL is loaded, even if the load later
        /// returns no form.
        /// </summary>
        public delegate void eventBeforeExecDLL(object sender, int no);

        /// <summary>
        /// Raised with the index being left, which is -1 when no tab was selected yet.
        /// </summary>
        public delegate void eventTabPageDeselected(object sender, int no);

        /// <summary>
        /// Pixel width given to each of the three arrow buttons, and also the width reserved left
        /// of the strip for the menu button.
        /// </summary>
        private const int cxArrowSymbol = 11;
        private IContainer components;
        private Panel TabPanel;
        private ContextMenuStrip TabMenu;
        private TAxTabButton btnMenu;
        private TAxTabButton btnLeft;
        private TAxTabButton btnRight;

        /// <summary>
        /// Set by onInitialize; while null, ShowPageContent does nothing, so tabs can be selected
        /// visually but no content is loaded or released.
        /// </summary>
        private TAxForm AxOwner;
        /// <summary>
        /// Becomes true after the first onFire, so the initial page load happens at most once.
        /// </summary>
        private bool IsFiring;
        /// <summary>
        /// The form currently loaded for the selected page; replaced or cleared on every
        /// ShowPageContent call.
        /// </summary>
        private TAxForm _TabContentForm;
        private int _Indent;
        private int _IndentReverse;
        private int _TabHeight;
        /// <summary>
        /// Holds an optional extra control docked to one side of the content area;
        /// AlignmentTabContent carves its space out of the content form's bounds.
        /// </summary>
        private readonly UserPage _UserPage;
        private readonly TAxTPageCollection _Pages;
        private HTSColorIndex _BackColorIndex;
        private bool _MenuButton;
        /// <summary>
        /// Milliseconds since midnight at the last accepted tab switch, used by SelectTabPage to
        /// ignore switches that come too fast.
        /// </summary>
        private long _FireTime;
        /// <summary>
        /// False until the first OnLayout has aligned everything; OnResize realigns only after
        /// that.
        /// </summary>
        private bool _AcceptResize;

        /// <summary>
        /// Index of the selected page in Pages, or -1 when none; kept in step by InsertPage,
        /// RemovePage and RemoveAllPages.
        /// </summary>
        [Browsable(false)]
        public int CurrentTabPage { get; set; } = -1;

        /// <summary>
        /// Minimum milliseconds between two accepted tab switches; a switch requested sooner is
        /// dropped, not queued.
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("點選頁籤的時間間距，單位為毫秒")]
        public int SelectInterval { get; set; } = 500;

        /// <summary>
        /// When false, onFire selects no tab, so no page content is loaded at start.
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("初始啟動時是否載入首頁籤的DLL")]
        public bool DLLInitialLoad { get; set; } = true;

        /// <summary>
        /// Child controls must exist before the palette and height code runs, because those methods
        /// touch btnMenu, the arrow buttons and TabPanel directly.
        /// </summary>
        public TAxTabControl()
        {
            this.InitializeComponent();
            this.InitializeSymbolButton();
            this.SetPagePanelHeight();

            this._TabContentForm = null;
            this._Indent = 0;
            this._IndentReverse = 0;
            this._TabHeight = 0;
            this._UserPage = new UserPage();
            this._Pages = new TAxTPageCollection(this);
            this._MenuButton = true;
            this._FireTime = 0;
            this._AcceptResize = false;

            this.AxOwner = null;
            this.IsFiring = false;

            // Assigned through the property so UpdatePalette runs now; no color handler can be
            // subscribed yet, so the design palette supplies the colors.
            this.BackColorIndex = HTSColorIndex.htsIsBlue;
        }

        /// <summary>
        /// Lets the host map a palette index to a Color; every color lookup here falls back to the
        /// design palette when no handler is attached.
        /// </summary>
        public event eventHtsColorRequest onHtsColorRequest;

        [Browsable(true)]
        [Category("HTS")]
        [Description("當頁籤被滑鼠點擊前時觸發")]
        public event eventTabPageBeforeSelected onTabPageBeforeSelected;

        [Browsable(true)]
        [Category("HTS")]
        [Description("當頁籤被選取時觸發")]
        public event eventTabPageSelected onTabPageSelected;

        [Browsable(true)]
        [Category("HTS")]
        [Description("當頁籤內容被執行前觸發")]
        public event eventBeforeExecDLL onBeforeExecDLL;

        [Browsable(true)]
        [Category("HTS")]
        [Description("當頁籤被取消選取時觸發")]
        public event eventTabPageDeselected onTabPageDeselected;

        [Browsable(false)]
        public TAxForm TabContentForm
        {
            get
            {
                return this._TabContentForm;
            }
        }

        /// <summary>
        /// Each change realigns the strip; the menu button sits at this X and the tab panel starts
        /// after it.
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("最左邊頁籤與控制項的縮排距離")]
        public int Indent
        {
            get
            {
                return this._Indent;
            }

            set
            {
                this._Indent = value;
                this.AlignmentTabPages();
            }
        }

        [Browsable(true)]
        [Category("HTS")]
        [Description("最右邊頁籤與控制項的縮排距離")]
        public int IndentReverse
        {
            get
            {
                return this._IndentReverse;
            }

            set
            {
                this._IndentReverse = value;
                this.AlignmentTabPages();
            }
        }

        /// <summary>
        /// Acts as a minimum: the strip height is the larger of this value and the font's text
        /// height, so setting it smaller than the text has no visible effect.
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("頁籤的高度")]
        public int TabHeight
        {
            get
            {
                return this._TabHeight;
            }

            set
            {
                this._TabHeight = value;
                this.SetPagePanelHeight();
                this.AlignmentAll();
            }
        }

        [Browsable(true)]
        [Category("HTS")]
        [Description("頁籤項目集合")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Editor(typeof(ProTAxPagesUITypeEditor), typeof(UITypeEditor))]
        public TAxTPageCollection Pages
        {
            get
            {
                return this._Pages;
            }
        }

        /// <summary>
        /// Setting htsNull leaves the current BackColor unchanged, but UpdatePalette still recolors
        /// the buttons from it.
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("背景色盤顏色索引值")]
        [Editor(typeof(ProClrIdxUITypeEditor), typeof(UITypeEditor))]
        public virtual HTSColorIndex BackColorIndex
        {
            get
            {
                return this._BackColorIndex;
            }

            set
            {
                this._BackColorIndex = value;
                this.UpdatePalette();
            }
        }

        /// <summary>
        /// Toggling this only moves or hides the menu button; menu items are created by
        /// NewPageButton only while it is true, so items may be missing for pages added while it
        /// was false.
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("是否有選單")]
        public bool MenuButton
        {
            get
            {
                return this._MenuButton;
            }

            set
            {
                this._MenuButton = value;
                this.AlignmentTabPages();
            }
        }

        /// <summary>
        /// The menu gets the same font, and the strip height is recomputed because it depends on
        /// the measured text height.
        /// </summary>
        public override Font Font
        {
            get
            {
                return base.Font;
            }

            set
            {
                base.Font = value;
                this.TabMenu.Font = base.Font;
                this.SetPagePanelHeight();
            }
        }

        /// <summary>
        /// Creates the menu, left-scroll and right-scroll buttons; their X positions are set later
        /// by AlignmentTabPages and their heights by SetPagePanelHeight.
        /// </summary>
        private void InitializeSymbolButton()
        {
            this.SuspendLayout();

            this.btnMenu = new TAxTabButton() { Appearance = TPAppearance.appDownArrow, Name = "TabMenuButton", ToolTipText = "選單" };
            this.btnMenu.MouseClick += new MouseEventHandler(this.TabMenuButton_MouseClick);

            this.btnLeft = new TAxTabButton() { Appearance = TPAppearance.appLeftArrow, Name = "ScrollLeftButton", ToolTipText = "向左滾動" };
            this.btnLeft.Click += new EventHandler(this.ScrollLeftButton_Click);

            this.btnRight = new TAxTabButton() { Appearance = TPAppearance.appRightArrow, Name = "ScrollRightButton", ToolTipText = "向右滾動" };
            this.btnRight.Click += new EventHandler(this.ScrollRightButton_Click);

            this.Controls.Add(this.btnMenu);
            this.Controls.Add(this.btnLeft);
            this.Controls.Add(this.btnRight);

            // Raising them above TabPanel keeps them drawn over the tab strip where their bounds
            // overlap it.
            this.btnMenu.BringToFront();
            this.btnLeft.BringToFront();
            this.btnRight.BringToFront();

            this.ResumeLayout(false);
        }

        /// <summary>
        /// Sets the strip height and the vertical placement of everything that depends on it,
        /// without touching X positions.
        /// </summary>
        private void SetPagePanelHeight()
        {
            int cy;

            // Height of one CJK character in the control's font is the natural height; for example
            // a measured 15.8 becomes 15, and with TabHeight 20 the strip is 20 pixels tall.
            cy = ((int)TAxUtility.CalcStringSize(this, "元").Height);
            if (cy < this.TabHeight)
            {
                cy = this.TabHeight;
            }

            if (this.TabPanel != null)
            {
                // Only Y and Height are applied, so the panel's X and width from ShowScrollButton
                // are kept.
                this.TabPanel.SetBounds(0, 0, 0, cy, BoundsSpecified.Y | BoundsSpecified.Height);
            }

            if (this.btnMenu != null)
            {
                this.btnMenu.SetBounds(0, 0, TAxTabControl.cxArrowSymbol, cy, BoundsSpecified.Y | BoundsSpecified.Width | BoundsSpecified.Height);
            }

            if (this.btnLeft != null)
            {
                this.btnLeft.SetBounds(0, 0, TAxTabControl.cxArrowSymbol, cy, BoundsSpecified.Y | BoundsSpecified.Width | BoundsSpecified.Height);
            }

            if (this.btnRight != null)
            {
                this.btnRight.SetBounds(0, 0, TAxTabControl.cxArrowSymbol, cy, BoundsSpecified.Y | BoundsSpecified.Width | BoundsSpecified.Height);
            }

            // The content form's top moves to just under the strip; its size is left for
            // AlignmentTabContent.
            if (this.TabContentForm != null)
            {
                this.TabContentForm.SetBounds(0, cy, 0, 0, BoundsSpecified.Location);
            }
        }

        /// <summary>
        /// Opens the tab menu at the click point relative to the menu button.
        /// </summary>
        private void TabMenuButton_MouseClick(object sender, MouseEventArgs e)
        {
            this.TabMenu.Show(sender as Control, e.Location);
        }

        /// <summary>
        /// Scrolls back by one visible page: the new first button is the nearest visible page
        /// before the current first shown button, then the strip is laid out again from it.
        /// </summary>
        private void ScrollLeftButton_Click(object sender, EventArgs e)
        {
            int xPos = 0;
            int posBegin, posEnd;

            this.SuspendLayout();

            // Starts one before the first shown button and steps back past hidden pages; if none
            // is visible the index ends at -1 and layout starts from page 0.
            posBegin = this.BeginTabPageNo() - 1;
            for (; posBegin >= 0; posBegin--)
            {
                if (this.Pages[posBegin].Visible)
                {
                    break;
                }
            }

            // posEnd receives the index of the last button placed, which EnableScrollButton needs
            // to decide whether more tabs remain on the right.
            this.AlignmentTabPages(posBegin, ref xPos);
            posEnd = xPos;
            this.EnableScrollButton(posBegin, posEnd);

            this.ResumeLayout(false);
        }

        /// <summary>
        /// Scrolls forward by one index; hidden pages at the new start are skipped by the layout
        /// itself because their buttons stay invisible.
        /// </summary>
        private void ScrollRightButton_Click(object sender, EventArgs e)
        {
            int xPos = 0;
            int posBegin, posEnd;

            this.SuspendLayout();

            posBegin = this.BeginTabPageNo() + 1;
            this.AlignmentTabPages(posBegin, ref xPos);
            posEnd = xPos;

            this.EnableScrollButton(posBegin, posEnd);

            this.ResumeLayout(false);
        }

        /// <summary>
        /// Converts the clicked button into its index, which equals the page index because buttons
        /// are kept in the same order as Pages.
        /// </summary>
        private void TabButton_Click(object sender, EventArgs e)
        {
            for (int no = 0; no < this.TabPanel.Controls.Count; no++)
            {
                if (this.TabPanel.Controls[no] == sender)
                {
                    if (this.onTabPageBeforeSelected != null)
                    {
                        MouseClickArgs args = new MouseClickArgs() { SelectNo = no };
                        this.onTabPageBeforeSelected(sender, args);
                        // A cancelled click returns without touching selection, content or the
                        // throttle timer.
                        if (args.Cancel)
                        {
                            return;
                        }
                    }

                    this.SelectTabPage(no);

                    return;
                }
            }
        }

        /// <summary>
        /// Same flow as a button click, using the item's position in the menu as the page index, so
        /// it relies on menu items matching Pages one to one.
        /// </summary>
        private void TabMenu_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;

            if (item != null)
            {
                for (int no = 0; no < this.TabMenu.Items.Count; no++)
                {
                    if (this.TabMenu.Items[no] == item)
                    {
                        if (this.onTabPageBeforeSelected != null)
                        {
                            MouseClickArgs args = new MouseClickArgs() { SelectNo = no };
                            this.onTabPageBeforeSelected(sender, args);
                            if (args.Cancel)
                            {
                                return;
                            }
                        }

                        this.SelectTabPage(no);

                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Brings buttons and menu items in line with Pages by index: existing entries are updated,
        /// missing ones appended, surplus ones removed.
        /// </summary>
        private void PagesRearrange()
        {
            int no;

            if ((this._Pages != null) && (this.TabPanel != null))
            {
                for (no = 0; no < this._Pages.Count; no++)
                {
                    this.SetPageButton(no);
                }

                // Removing at the same index each time works because every removal shifts the next
                // surplus button into that slot and shrinks the count.
                while (no < this.TabPanel.Controls.Count)
                {
                    this.RemovePageButton(no);
                }
            }
        }

        /// <summary>
        /// Appends a new button only when no button exists yet at this index, so calls must come in
        /// increasing index order.
        /// </summary>
        private void SetPageButton(int no)
        {
            if (this.TabPanel != null)
            {
                if (!this.UpdatePageButton(no))
                {
                    this.NewPageButton(no);
                }
            }
        }

        /// <summary>
        /// Returns false only when the index is past the pages or past the existing buttons, which
        /// is the signal to create one; every other case, including a null page, counts as handled.
        /// </summary>
        private bool UpdatePageButton(int no)
        {
            if ((no >= this._Pages.Count) || (no >= this.TabPanel.Controls.Count))
            {
                return false;
            }

            // 依序更新按鈕元件
            TAxTabPage page = this._Pages[no];
            TAxTabButton button;

            if (page != null)
            {
                if ((button = this.TabPanel.Controls[no] as TAxTabButton) == null)
                {
                    return true;
                }
            }
            else
            {
                return true;
            }

            // The menu entry is updated only when menus are enabled and an item exists at the same
            // index.
            ToolStripItem menu = ((this.MenuButton) && (no < this.TabMenu.Items.Count)) ? this.TabMenu.Items[no] : null;

            // Width is recomputed only when the text changes; 8.5 pixels of padding are added
            // before truncation, so a 30.2-pixel text gives a 38-pixel button.
            if (!button.Text.Equals(page.Text))
            {
                SizeF size = TAxUtility.CalcStringSize(this, page.Text);
                button.SetBounds(0, 0, (int)(size.Width + 8.5), 0, BoundsSpecified.Width);
                button.Text = page.Text;
            }

            button.ToolTipText = page.ToolTip;
            button.Visible = page.Visible;

            if (menu != null)
            {
                menu.Text = page.Text;
                menu.Visible = page.Visible;
            }

            return true;
        }

        /// <summary>
        /// Appends a button, and a menu item when menus are on, for the page at this index; returns
        /// false for an out-of-range index or a null page.
        /// </summary>
        private bool NewPageButton(int no)
        {
            if (no >= this._Pages.Count)
            {
                return false;
            }

            TAxTabPage page = this._Pages[no];

            if (page == null)
            {
                return false;
            }

            // 依序新增按鈕元件
            TAxTabButton button = new TAxTabButton();
            // 設定按鈕色彩
            if (button == null)
            {
                return false;
            }
            else
            {
                button.BackColor = this.BackColor;
                // New buttons take the control's background and the light blue palette color as
                // foreground, matching what UpdatePalette applies.
                button.ForeColor = (this.onHtsColorRequest != null) ? this.onHtsColorRequest(HTSColorIndex.htsLightBlue) : TAxUtility.GetDesignPaletteColor(HTSColorIndex.htsLightBlue);
            }

            button.Margin = new Padding(0);
            button.Selected = false;
            button.Text = page.Text;
            button.ToolTipText = page.ToolTip;
            button.Visible = page.Visible;
            button.Click += new EventHandler(this.TabButton_Click);

            // Adding to the end is what keeps button positions equal to page indexes when creation
            // happens in order.
            this.TabPanel.Controls.Add(button);

            // 依序新增選單
            if (this.MenuButton)
            {
                ToolStripMenuItem item = new ToolStripMenuItem();

                item.Text = page.Text;
                item.Visible = page.Visible;
                item.Click += new EventHandler(this.TabMenu_Click);

                this.TabMenu.Items.Add(item);
            }

            return true;
        }

        /// <summary>
        /// Removes and disposes the button and the menu item at this index; each is removed only if
        /// it has the expected type.
        /// </summary>
        private void RemovePageButton(int no)
        {
            if (no < this.TabPanel.Controls.Count)
            {
                TAxTabButton button = this.TabPanel.Controls[no] as TAxTabButton;

                if (button != null)
                {
                    this.TabPanel.Controls.RemoveAt(no);
                    button.Dispose();
                }
            }

            // Menu items are removed only while menus are enabled, mirroring how NewPageButton
            // adds them.
            if ((this.MenuButton) && (no < this.TabMenu.Items.Count))
            {
                ToolStripMenuItem item = this.TabMenu.Items[no] as ToolStripMenuItem;

                if (item != null)
                {
                    this.TabMenu.Items.RemoveAt(no);
                    item.Dispose();
                }
            }
        }

        /// <summary>
        /// Realigns the strip first, because AlignmentTabContent reads TabPanel's height to place
        /// the content.
        /// </summary>
        private void AlignmentAll()
        {
            this.AlignmentTabPages();
            this.AlignmentTabContent();
        }

        /// <summary>
        /// Positions the scroll and menu buttons from the control's edges, lays out the tabs from
        /// page 0, then shows and enables the scroll buttons according to whether the tabs
        /// overflowed.
        /// </summary>
        private void AlignmentTabPages()
        {
            int xPos;
            bool versus;

            if (this.TabPanel == null)
            {
                return;
            }

            // The right arrow sits IndentReverse pixels from the right edge and the left arrow
            // directly before it; CalcScrollButton measures the available width from the left
            // arrow's X.
            this.btnRight.SetBounds(this.Size.Width - this.IndentReverse - this.btnRight.Size.Width, 0, 0, 0, BoundsSpecified.X);
            this.btnLeft.SetBounds(this.btnRight.Location.X - this.btnLeft.Size.Width, 0, 0, 0, BoundsSpecified.X);

            if (this.MenuButton)
            {
                this.btnMenu.Visible = true;
                // The menu button sits at Indent; the tab panel then starts cxArrowSymbol pixels
                // further right.
                this.btnMenu.SetBounds(this.Indent, 0, 0, 0, BoundsSpecified.X);
            }
            else
            {
                this.btnMenu.Visible = false;
            }

            // 移動到開始位置
            xPos = 0;

            // 由左而右依序重新設定每個頁籤位置與大小
            // 傳回是否超出範圍
            versus = this.AlignmentTabPages(0, ref xPos);

            // 依需要設定左右捲動按鈕
            this.ShowScrollButton(versus);

            // 啟用或停用左右捲動按鈕
            if (versus)
            {
                // Left enable state is judged from the first shown button and right enable state
                // from the last one placed.
                this.EnableScrollButton(this.BeginTabPageNo(), xPos);
            }
        }

        /// <summary>
        /// Hides buttons before posBegin, places visible ones left to right from X 0 until one
        /// overflows, and hides every button after that; returns whether the strip overflowed and
        /// writes the last placed index to posEnd.
        /// </summary>
        private bool AlignmentTabPages(int posBegin, ref int posEnd)
        {
            int no;
            bool overRange = false;

            // 隱藏之前的頁籤
            for (no = 0; (no < this.TabPanel.Controls.Count) && (no < posBegin); no++)
            {
                this.TabPanel.Controls[no].Visible = false;
            }

            // X is relative to TabPanel, so the first shown button always starts at its left edge.
            int xPos = 0;

            // 只處理可視頁籤
            for (; (no < this.TabPanel.Controls.Count) && !overRange; no++)
            {
                // Indexes Pages with the button index, so Pages and TabPanel.Controls must hold
                // the same count in the same order.
                TAxTabPage page = this.Pages[no];
                TAxTabButton button = this.TabPanel.Controls[no] as TAxTabButton;
                int cx, cy;

                button.Visible = page.Visible;

                if (button.Visible)
                {
                    cx = 0;
                    cy = 0;

                    // The overflowing button is still placed, shrunk to the remaining width, and
                    // the loop stops after it.
                    overRange = this.CalcScrollButton(no, xPos, ref cx);
                    button.SetBounds(xPos, cy, cx, this.TabPanel.Size.Height - cy, BoundsSpecified.All);
                    button.Selected = (no == this.CurrentTabPage);

                    xPos += button.Size.Width;

                    // Left unchanged when no visible button is placed, so the caller keeps the
                    // value it passed in.
                    posEnd = no;
                }
            }

            // 隱藏剩餘的頁籤
            for (; no < this.TabPanel.Controls.Count; no++)
            {
                this.TabPanel.Controls[no].Visible = false;
            }

            return overRange;
        }

        /// <summary>
        /// Gives the button's natural width in cx and returns true when it does not fit; in that
        /// case cx is cut to the space left, at least 4 pixels.
        /// </summary>
        private bool CalcScrollButton(int no, int xPos, ref int cx)
        {
            TAxTabButton button = this.TabPanel.Controls[no] as TAxTabButton;

            if (button == null)
            {
                return false;
            }

            // Space left of the tab panel: the indent plus, when shown, the menu button's width.
            int xMargin = this.Indent + ((this.MenuButton) ? TAxTabControl.cxArrowSymbol : 0);
            // Width available to tabs while the scroll arrows are visible; for example, control
            // width 300, IndentReverse 0 and Indent 0 put the left arrow at 278, so with the menu
            // the limit is 267.
            int xLimit = this.btnLeft.Location.X - xMargin;

            cx = (int)(TAxUtility.CalcStringSize(this, button.Text).Width + 8.5);

            if ((xPos + cx) <= xLimit)
            {
                return false;
            }

            // The last visible page gets a second chance, because without the arrows the panel
            // would be wider.
            if (no == this.LastVisiblePageNo())
            {
                // A lone visible page is stretched to the full panel width without arrows and
                // never reports overflow.
                if (this.VisiblePageCount() == 1)
                {
                    cx = this.Size.Width - xMargin - this.IndentReverse - xPos;
                    return false;
                }
                else if (this.BeginTabPageNo() == this.FirstVisiblePageNo())
                {
                    // When the strip starts at the first visible page and the last tab fits in the
                    // full width, no scrolling is needed, so the arrows stay hidden.
                    if ((xPos + cx) <= (this.Size.Width - xMargin - this.IndentReverse))
                    {
                        return false;
                    }
                }
            }

            // Clips to the space left before the arrows; a negative or tiny remainder becomes 4 so
            // the button stays a valid size.
            if ((cx = xLimit - xPos) <= 4)
            {
                cx = 4;
            }

            return true;
        }

        /// <summary>
        /// Shows or hides both arrows together and widens or narrows the tab panel to match.
        /// </summary>
        private void ShowScrollButton(bool show)
        {
            this.btnLeft.Visible = this.btnRight.Visible = show;

            int xMargin = this.Indent + ((this.MenuButton) ? TAxTabControl.cxArrowSymbol : 0);
            // With arrows shown the panel ends at the left arrow; otherwise it runs to
            // IndentReverse pixels from the right edge.
            int cx = (show) ? this.btnLeft.Location.X - xMargin : this.Size.Width - xMargin - this.IndentReverse;

            this.TabPanel.SetBounds(xMargin, 0, cx, 0, BoundsSpecified.X | BoundsSpecified.Width);
        }

        /// <summary>
        /// Left is enabled when the strip starts after the first visible page; right is enabled
        /// when visible pages remain after posEnd, or when the last placed button was clipped.
        /// </summary>
        private void EnableScrollButton(int posBegin, int posEnd)
        {
            if ((this.TabPanel == null) || (this.btnLeft == null) || (this.btnRight == null))
            {
                return;
            }

            this.btnLeft.Enabled = (posBegin > this.FirstVisiblePageNo());

            if (posEnd < this.LastVisiblePageNo())
            {
                this.btnRight.Enabled = true;
            }
            else
            {
                // A button narrower than its measured text width plus padding was cut by
                // CalcScrollButton, so scrolling right would reveal the rest.
                Control control = this.TabPanel.Controls[posEnd];
                int cx = (int)(TAxUtility.CalcStringSize(this, control.Text).Width + 8.5);

                this.btnRight.Enabled = (cx > control.Size.Width);
            }
        }

        /// <summary>
        /// Index of the first page whose Visible flag is set, or -1 when none or the collection is
        /// empty.
        /// </summary>
        private int FirstVisiblePageNo()
        {
            for (int no = 0; no < this.Pages.Count; no++)
            {
                if (this.Pages[no].Visible)
                {
                    return no;
                }
            }

            return -1;
        }

        /// <summary>
        /// Index of the last page whose Visible flag is set, or -1 when none.
        /// </summary>
        private int LastVisiblePageNo()
        {
            for (int no = this.Pages.Count - 1; no >= 0; no--)
            {
                if (this.Pages[no].Visible)
                {
                    return no;
                }
            }

            return -1;
        }

        /// <summary>
        /// Counts pages with Visible set; CalcScrollButton uses a count of 1 to stretch the single
        /// tab.
        /// </summary>
        private int VisiblePageCount()
        {
            int count = 0;

            foreach (TAxTabPage page in this.Pages)
            {
                if (page.Visible)
                {
                    ++count;
                }
            }

            return count;
        }

        /// <summary>
        /// Index of the first button currently visible in the strip, which is where scrolling has
        /// moved the strip to; -1 when none.
        /// </summary>
        private int BeginTabPageNo()
        {
            if (this.TabPanel != null)
            {
                for (int no = 0; no < this.TabPanel.Controls.Count; no++)
                {
                    if (this.TabPanel.Controls[no].Visible)
                    {
                        return no;
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// Index of the last button currently visible; BringTPageShow compares against it to decide
        /// whether to scroll right.
        /// </summary>
        private int EndTabPageNo()
        {
            if (this.TabPanel != null)
            {
                for (int no = this.TabPanel.Controls.Count - 1; no >= 0; no--)
                {
                    if (this.TabPanel.Controls[no].Visible)
                    {
                        return no;
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// Splits the area below the strip between the user-defined control and the content form
        /// according to the user control's dock side.
        /// </summary>
        private void AlignmentTabContent()
        {
            if (this.TabPanel == null)
            {
                return;
            }

            // Content area starts under the strip; for a 400 by 300 control with a 20-pixel strip
            // it is (0, 20, 400, 280).
            Rectangle contentBound = new Rectangle(0, this.TabPanel.Height, this.Width, this.Height - this.TabPanel.Height);

            if ((this._UserPage == null) || (this._UserPage.UserForm == null) || (this._UserPage.UserStyle == DockStyle.None))
            {
                if (this.TabContentForm != null)
                {
                    this.TabContentForm.SetBounds(contentBound.X, contentBound.Y, contentBound.Width, contentBound.Height, BoundsSpecified.All);
                }
            }
            else
            {
                int cx = this._UserPage.UserForm.Width;
                int cy = this._UserPage.UserForm.Height;
                // The user control lives in another parent, so the content area is mapped through
                // screen coordinates into that parent's client coordinates.
                Rectangle formBound = this._UserPage.UserForm.Parent.RectangleToClient(this.RectangleToScreen(contentBound));

                // Docked left with width 100 in the example above, the user control keeps its
                // width at the left and the content form becomes (100, 20, 300, 280).
                if (this._UserPage.UserStyle == DockStyle.Left)
                {
                    this._UserPage.UserForm.SetBounds(formBound.X, formBound.Y, 0, formBound.Height, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Height);
                    if (this.TabContentForm != null)
                    {
                        this.TabContentForm.SetBounds(contentBound.X + cx, contentBound.Y, contentBound.Width - cx, contentBound.Height, BoundsSpecified.All);
                    }
                }
                else if (this._UserPage.UserStyle == DockStyle.Right)
                {
                    this._UserPage.UserForm.SetBounds(formBound.Right - cx, formBound.Y, 0, formBound.Height, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Height);
                    if (this.TabContentForm != null)
                    {
                        this.TabContentForm.SetBounds(contentBound.X, contentBound.Y, contentBound.Width - cx, contentBound.Height, BoundsSpecified.All);
                    }
                }
                else if (this._UserPage.UserStyle == DockStyle.Top)
                {
                    this._UserPage.UserForm.SetBounds(formBound.X, formBound.Y, formBound.Width, 0, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);
                    if (this.TabContentForm != null)
                    {
                        this.TabContentForm.SetBounds(contentBound.X, contentBound.Y + cy, contentBound.Width, contentBound.Height - cy, BoundsSpecified.All);
                    }
                }
                else if (this._UserPage.UserStyle == DockStyle.Bottom)
                {
                    this._UserPage.UserForm.SetBounds(formBound.X, formBound.Bottom - cy, formBound.Width, 0, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);
                    if (this.TabContentForm != null)
                    {
                        this.TabContentForm.SetBounds(contentBound.X, contentBound.Y, contentBound.Width, contentBound.Height - cy, BoundsSpecified.All);
                    }
                }
                else if (this._UserPage.UserStyle == DockStyle.Fill)
                {
                    // With Fill the user control covers the whole content area and the content
                    // form's bounds are left as they were.
                    this._UserPage.UserForm.SetBounds(formBound.X, formBound.Y, formBound.Width, formBound.Height, BoundsSpecified.All);
                }
            }
        }

        /// <summary>
        /// Marks one tab as selected or not, loads or releases its content, updates the menu check
        /// mark, and scrolls a newly selected tab into view; indexes outside the buttons are
        /// ignored, which covers -1.
        /// </summary>
        private void SelectTabPage(int no, bool selected)
        {
            if (this.TabPanel != null)
            {
                if ((no >= 0) && (no < this.TabPanel.Controls.Count))
                {
                    int cy = 0;
                    TAxTabButton button = this.TabPanel.Controls[no] as TAxTabButton;

                    // Only Y and height are reset, so the tab spans the panel's full height.
                    button.SetBounds(0, cy, 0, this.TabPanel.Size.Height - cy, BoundsSpecified.Y | BoundsSpecified.Height);

                    button.Selected = selected;

                    // 顯示頁籤項目內容
                    this.ShowPageContent(no, selected, true);

                    // 設定頁籤選單選取狀態
                    if ((this.MenuButton) && (no < this.TabMenu.Items.Count))
                    {
                        ToolStripMenuItem item = this.TabMenu.Items[no] as ToolStripMenuItem;

                        if (item != null)
                        {
                            item.Checked = selected;
                        }
                    }

                    // 顯示選取頁籤
                    if (selected)
                    {
                        // Only selection scrolls; deselecting leaves the strip where it is.
                        this.BringTPageShow(no);
                    }
                }
            }
        }

        /// <summary>
        /// Releases the current content form through the owner, passing save along, then, when show
        /// is true and the index is valid, loads the page's DLL with the page's settings and places
        /// the result.
        /// </summary>
        private void ShowPageContent(int no, bool show, bool save)
        {
            // Without an owner nothing is released or loaded, and the content form reference is
            // left untouched.
            if (this.AxOwner == null)
            {
                return;
            }

            if (this._TabContentForm != null)
            {
                this.AxOwner.ReleaseDLLs(this, this._TabContentForm, save);
            }

            // Cleared before loading, so a failed load leaves no content form rather than the old
            // one.
            this._TabContentForm = null;

            if (show && (no >= 0) && (no < this.Pages.Count))
            {
                TAxTabPage page = this.Pages[no];

                if (page != null)
                {
                    if (this.onBeforeExecDLL != null)
                    {
                        this.onBeforeExecDLL(this, no);
                    }

                    TAxForm tabContentForm = this.AxOwner.LoadDLLs(this, this.ContextMenuStrip, page.DLL, page.OptionParams,
                                                                   page.SymbSync, page.SymbSyncId, page.SymbSyncMarket, page.Font,
                                                                   page.BackColorIndex, page.ForeColorIndex);

                    // onTabPageSelected is raised only when a form was returned; a null result
                    // leaves the page selected but empty.
                    if (tabContentForm != null)
                    {
                        this._TabContentForm = tabContentForm;
                        this.AlignmentTabContent();

                        if (this.onTabPageSelected != null)
                        {
                            this.onTabPageSelected(this, no);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Scrolls one step at a time and calls itself again until the index lies between the first
        /// and last shown buttons; hidden pages are skipped.
        /// </summary>
        private void BringTPageShow(int no)
        {
            if (!this.Pages[no].Visible)
            {
                return;
            }

            int posBegin = this.BeginTabPageNo();
            int posEnd = this.EndTabPageNo();

            if (no < posBegin)
            {
                this.ScrollLeftButton_Click(null, null);
                this.BringTPageShow(no);
            }
            else if (no > posEnd)
            {
                this.ScrollRightButton_Click(null, null);
                this.BringTPageShow(no);
            }
        }

        /// <summary>
        /// Draws a 1-pixel separator under the tabs in the light blue palette color at alpha 100.
        /// </summary>
        private void TabPanel_Paint(object sender, PaintEventArgs e)
        {
            Color color = (this.onHtsColorRequest != null) ? this.onHtsColorRequest(HTSColorIndex.htsLightBlue) : TAxUtility.GetDesignPaletteColor(HTSColorIndex.htsLightBlue);
            Pen pen = new Pen(Color.FromArgb(100, color), 1f);

            // TabPanel is always placed at Y 0, so its Bottom equals its height and the line lands
            // on the panel's last pixel row.
            e.Graphics.DrawLine(pen, 0, this.TabPanel.Bottom - 1, this.Width, this.TabPanel.Bottom - 1);

            pen.Dispose();
        }

        /// <summary>
        /// Disposes the arrow buttons, every tab button and menu item, the panel, the menu, the
        /// user page and the page collection.
        /// </summary>
        private void DisposeComponents()
        {
            int no;

            if (this.btnMenu != null)
            {
                this.btnMenu.Dispose();
            }

            if (this.btnLeft != null)
            {
                this.btnLeft.Dispose();
            }

            if (this.btnRight != null)
            {
                this.btnRight.Dispose();
            }

            no = 0;
            while (no < this.TabPanel.Controls.Count)
            {
                this.TabPanel.Controls[no].Dispose();
            }

            this.TabPanel.Dispose();

            no = 0;
            while (no < this.TabMenu.Items.Count)
            {
                this.TabMenu.Items[no].Dispose();
            }

            this.TabMenu.Dispose();

            if (this._UserPage != null)
            {
                this._UserPage.Dispose();
            }

            if (this._Pages != null)
            {
                this._Pages.Dispose();
            }

            GC.Collect();
        }

        /// <summary>
        /// Must be called before content can load, because ShowPageContent needs the owner to load
        /// and release DLLs.
        /// </summary>
        public void onInitialize(TAxForm caller)
        {
            this.AxOwner = caller;
        }

        /// <summary>
        /// Selects tab 0 on the first call if initial loading is enabled and tabs exist; later
        /// calls only keep IsFiring set.
        /// </summary>
        public void onFire()
        {
            if (!this.IsFiring && this.DLLInitialLoad)
            {
                if ((this.TabPanel != null) && (this.TabPanel.Controls.Count > 0))
                {
                    this.SelectTabPage(0);
                }
            }

            // Set even when nothing was loaded, so a later call never performs the initial load.
            this.IsFiring = true;
        }

        /// <summary>
        /// Recolors the control and all buttons from the handler when one is attached, otherwise
        /// from the design palette.
        /// </summary>
        public void UpdatePalette()
        {
            if (this.BackColorIndex != HTSColorIndex.htsNull)
            {
                this.BackColor = (this.onHtsColorRequest != null) ? this.onHtsColorRequest(this.BackColorIndex) : TAxUtility.GetDesignPaletteColor(this.BackColorIndex);
            }

            this.btnMenu.BackColor = this.BackColor;
            this.btnMenu.ForeColor = (this.onHtsColorRequest != null) ? this.onHtsColorRequest(HTSColorIndex.htsLightBlue) : TAxUtility.GetDesignPaletteColor(HTSColorIndex.htsLightBlue);
            // Tab buttons share the menu button's colors, so all tabs stay uniform.
            foreach (TAxTabButton button in this.TabPanel.Controls)
            {
                button.BackColor = this.BackColor;
                button.ForeColor = this.btnMenu.ForeColor;
            }
        }

        /// <summary>
        /// Adds the page to the collection only; the buttons are not rebuilt here.
        /// </summary>
        public TAxTabPage AddPage(string PageName)
        {
            TAxTabPage page;

            if ((page = new TAxTabPage()) != null)
            {
                page.Text = PageName;
                this.Pages.Add(page);
            }

            return page;
        }

        /// <summary>
        /// Inserts a page at a clamped index and rebuilds the buttons; a negative index becomes 0
        /// and one past the end appends.
        /// </summary>
        public TAxTabPage InsertPage(int no, string PageName)
        {
            if (no < 0)
            {
                no = 0;
            }
            else if (no > this.Pages.Count)
            {
                no = this.Pages.Count;
            }

            TAxTabPage page;

            if ((page = new TAxTabPage()) != null)
            {
                page.Text = PageName;
                this.Pages.Insert(no, page);

                // Keeps the same page selected: with A, B, C and B selected (index 1), inserting
                // at 0 moves the selection index to 2.
                if (no <= this.CurrentTabPage)
                {
                    this.CurrentTabPage++;
                }

                this.TabRearrange();
            }

            return page;
        }

        /// <summary>
        /// Removes a page and its button; when the selected page is removed, the selection moves to
        /// the page now at that index, or to the new last page, and its content is loaded.
        /// </summary>
        public void RemovePage(int no)
        {
            if (no >= 0 && no < Pages.Count)
            {
                TAxTabPage page = this.Pages[no];

                if (page != null)
                {
                    bool update = false;

                    this.Pages.RemoveAt(no);
                    page.Dispose();

                    // Removing an earlier page shifts the selected page one index left.
                    if (no < this.CurrentTabPage)
                    {
                        this.CurrentTabPage--;
                    }
                    else if (no == this.CurrentTabPage)
                    {
                        // With three pages and the last one selected (2), removing it selects
                        // index 1; removing the only page leaves -1, and then no content loads.
                        if (this.CurrentTabPage >= this.Pages.Count)
                        {
                            this.CurrentTabPage = this.Pages.Count - 1;
                        }

                        update = true;
                    }

                    // 不顯示移除的過程
                    this.SuspendLayout();
                    {
                        this.RemovePageButton(no);
                        this.AlignmentTabPages();
                    }
                    this.ResumeLayout(false);

                    // The removed page's content is released without saving before the new
                    // selection's content is loaded.
                    if (update)
                    {
                        this.ShowPageContent(this.CurrentTabPage, true, false);
                    }
                }
            }
        }

        /// <summary>
        /// Releases the current content without saving, clears the selection and the collection,
        /// then removes buttons from index 0 until none remain.
        /// </summary>
        public void RemoveAllPages()
        {
            this.ShowPageContent(this.CurrentTabPage, false, false);

            this.CurrentTabPage = -1;
            this.Pages.Clear();

            int no = 0;
            while (this.TabPanel.Controls.Count > 0)
            {
                this.RemovePageButton(no);
            }
        }

        /// <summary>
        /// Rebuilds buttons from Pages and lays out the strip again inside one suspended layout
        /// pass.
        /// </summary>
        public void TabRearrange()
        {
            this.SuspendLayout();

            this.PagesRearrange();
            this.AlignmentTabPages();

            this.ResumeLayout(false);
        }

        /// <summary>
        /// Switches selection only when the index differs and the throttle allows; the old tab is
        /// deselected (its content released with saving) before the new one is selected and loaded.
        /// </summary>
        public void SelectTabPage(int no)
        {
            if (this.CurrentTabPage != no)
            {
                // 是否切換太快
                {
                    DateTime t = DateTime.Now;
                    // Milliseconds since midnight; at 10:00:00.250 this is 36000250.
                    long nowTime = (t.Hour * 3600000) + (t.Minute * 60000) + (t.Second * 1000) + t.Millisecond;
                    long timespan = nowTime - this._FireTime;

                    // If the last accepted switch was at 36000000, a request at 36000250 is 250 ms
                    // later and is dropped with the default 500; a negative span, as after
                    // midnight, is always accepted.
                    if (timespan < 0 || timespan >= this.SelectInterval)
                    {
                        this._FireTime = nowTime;
                    }
                    else
                    {
                        return;
                    }
                }

                this.SuspendLayout();

                if (this.onTabPageDeselected != null)
                {
                    this.onTabPageDeselected(this, this.CurrentTabPage);
                }

                // A current index of -1 is ignored by the private overload, so the first selection
                // only loads the new page.
                this.SelectTabPage(this.CurrentTabPage, false);

                this.CurrentTabPage = no;

                this.SelectTabPage(this.CurrentTabPage, true);

                this.ResumeLayout(false);
            }
        }

        public void RefreshTabPage(int no)
        {
            this.RefreshTabPage(no, true);
        }

        /// <summary>
        /// Reloads the page if it is already selected, passing save to the release of its current
        /// form; otherwise it is a normal, throttled selection.
        /// </summary>
        public void RefreshTabPage(int no, bool save)
        {
            if (this.CurrentTabPage == no)
            {
                this.ShowPageContent(this.CurrentTabPage, true, save);
            }
            else
            {
                this.SelectTabPage(no);
            }
        }

        /// <summary>
        /// Realigns only when the user page reports a successful attach.
        /// </summary>
        public void AttachUserDefinition(Control content, DockStyle dock)
        {
            if (this._UserPage != null)
            {
                if (this._UserPage.Attach(content, dock))
                {
                    this.AlignmentTabContent();
                }
            }
        }

        /// <summary>
        /// Realigns after detaching so the content form regains the freed space.
        /// </summary>
        public void DetachUserDefinition(Control content)
        {
            if (this._UserPage != null)
            {
                this._UserPage.Detach(content);
                this.AlignmentTabContent();
            }
        }

        /// <summary>
        /// Forwards the message to the loaded content form, returning null when no page content is
        /// loaded.
        /// </summary>
        public Object NoticeTxMessageRecursive(String id, Object message)
        {
            if (this.TabContentForm != null)
            {
                return this.TabContentForm.NoticeTxMessageRecursive(id, message);
            }

            return null;
        }

        /// <summary>
        /// Takes the background color from the given screen's palette and applies it to the control
        /// and all buttons; foreground colors are left as they are.
        /// </summary>
        public void PreUpdatePalette(TAxScreen screen)
        {
            if (screen != null)
            {
                if (this.BackColorIndex != HTSColorIndex.htsNull)
                {
                    this.BackColor = ((TAxForm)screen).GetIndexColor((int)this.BackColorIndex);
                }

                this.btnMenu.BackColor = this.BackColor;
                foreach (TAxTabButton button in this.TabPanel.Controls)
                {
                    button.BackColor = this.BackColor;
                }
            }
        }

        /// <summary>
        /// The first layout pass aligns the strip and content and unlocks OnResize; later layout
        /// passes do no realignment here.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);

            if (!this._AcceptResize)
            {
                this.SuspendLayout();

                this.AlignmentAll();

                this.ResumeLayout(false);

                this._AcceptResize = true;
            }
        }


        /// <summary>
        /// Resizes before the first layout are ignored, since alignment then relies on sizes that
        /// are not final yet.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            if (this._AcceptResize)
            {
                this.SuspendLayout();

                this.AlignmentAll();

                this.ResumeLayout(false);
            }
        }

        /// <summary>
        /// DisposeComponents runs on both paths, whether or not disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            this.DisposeComponents();

            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// TabPanel is added first, so the arrow buttons added later must be brought to the front
        /// to be drawn over it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.TabPanel = new Panel();

            this.TabMenu = new ContextMenuStrip(this.components);

            this.SuspendLayout();

            this.TabPanel.Location = new Point(0, 0);
            this.TabPanel.Margin = new Padding(0);
            this.TabPanel.Name = "TabPanel";
            this.TabPanel.Size = new Size(150, 20);
            this.TabPanel.TabIndex = 0;
            this.TabPanel.Paint += new PaintEventHandler(this.TabPanel_Paint);

            this.TabMenu.Name = "menuTab";
            this.TabMenu.Size = new Size(61, 4);

            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.TabPanel);
            this.Margin = new Padding(0);
            this.Name = "TAxTabControl";
            this.ResumeLayout(false);
        }
    }
}
