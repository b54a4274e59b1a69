/*
 * A split container whose two panels each get a TAxSplitPanelEx holding palette indexes, a font
 * and a DLL spec. onInitialize stores the owning form, and onFire then has that owner load each
 * panel's DLL form into the panel, but only on its first call; without an owner nothing loads.
 * UpdatePanel applies a panel's font and colors, resolving indexes through onHtsColorRequest or
 * the design palette. For the focus frame, HitFocusTest finds the visible panel under a screen
 * point and moves the frame there. A panel becoming visible or hidden starts a timer that messages
 * the main screen and focuses the form hosted in the panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel;

using TorneNex;

namespace RalvoTia
{
    [ToolboxBitmap(typeof(SplitContainer))]
    [Description("超三專屬分割面板元件")]
    public class TAxSplitContainer : SplitContainer, IHtsPaletteInterface, IHtsStartInterface, IHtsConstructInterface, IHtsFocusFrameInterface
    {
        /// <summary>
        /// Set by onInitialize; load, release and focus work all skip while it is null.
        /// </summary>
        TAxForm AxOwner;
        /// <summary>
        /// Becomes true on the first onFire, which makes later calls no-ops.
        /// </summary>
        bool IsFiring;
        IContainer components;
        System.Windows.Forms.Timer timerFFrame;
        /// <summary>
        /// The focus frame shared by both panels; HitTest moves it to whichever panel was hit.
        /// </summary>
        readonly FocusFrame FF = new FocusFrame();

        [Browsable(true)]
        [Category("HTS")]
        [Description("初始啟動時是否載入DLL")]
        public bool DLLInitialLoad { get; set; } = true;

        public TAxSplitContainer()
        {
            InitializeComponent();
            AxOwner = null;
            IsFiring = false;

            // The panel objects need this container so their setters can call UpdatePanel; they
            // are created before UpdatePalette reads them.
            Panel1Ex = new TAxSplitPanelEx(1, this);
            Panel2Ex = new TAxSplitPanelEx(2, this);
            // Applies the defaults from the panel objects to both panels, such as the Background
            // index for the background.
            UpdatePalette();
            Panel1.VisibleChanged += Panel1_VisibleChanged;
            Panel2.VisibleChanged += Panel2_VisibleChanged;
        }

        public event eventHtsColorRequest onHtsColorRequest;

        [Browsable(true)]
        [Category("HTS")]
        [Description("左側或頂部面板附加資訊")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TAxSplitPanelEx Panel1Ex { get; }

        [Browsable(true)]
        [Category("HTS")]
        [Description("右側或底部面板附加資訊")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TAxSplitPanelEx Panel2Ex { get; }

        [Browsable(false)]
        public new SplitterPanel Panel1 => base.Panel1;

        [Browsable(false)]
        public new SplitterPanel Panel2 => base.Panel2;

        /*** IHtsConstructInterface ***/
        public void onInitialize(TAxForm caller)
        {
            AxOwner = caller;
        }

        /*** IHtsStartInterface ***/
        public void onFire()
        {
            // Loads DLLs on the first call only, and only if DLLInitialLoad is set. IsFiring is
            // set true either way, so turning DLLInitialLoad on later has no effect here.
            if (!IsFiring)
            {
                if (DLLInitialLoad)
                {
                    PanelLoadDLL(1);
                    PanelLoadDLL(2);
                }
            }
            IsFiring = true;
        }

        /*** IHtsPaletteInterface ***/
        public void UpdatePalette()
        {
            UpdatePanel(1, SPAttribute.attrBg | SPAttribute.attrFg);
            UpdatePanel(2, SPAttribute.attrBg | SPAttribute.attrFg);
        }

        /// <summary>
        /// Panel numbers other than 1 and 2 are ignored. Each flag is applied on its own:
        /// attrBg|attrFg, as UpdatePalette passes, leaves the font alone. A null font or a
        /// lastEmpty index leaves that property as it is, and so does an Empty color from the
        /// lookup.
        /// </summary>
        public void UpdatePanel(int no, SPAttribute attr)
        {
            SplitterPanel panel;
            TAxSplitPanelEx ex;
            if (no == 1)
            {
                panel = Panel1;
                ex = Panel1Ex;
            }
            else if (no == 2)
            {
                panel = Panel2;
                ex = Panel2Ex;
            }
            else
            {
                return;
            }

            if (attr.HasFlag(SPAttribute.attrFont) && ex.Font != null)
            {
                panel.Font = ex.Font;
            }
            Color c;
            if (attr.HasFlag(SPAttribute.attrBg) && ex.BackColorIndex != HTSColorIndex.lastEmpty)
            {
                if (!(c = onHtsColorRequest != null ? onHtsColorRequest(ex.BackColorIndex) : TAxUtility.GetDesignPaletteColor(ex.BackColorIndex)).IsEmpty) panel.BackColor = c;     //色盤無此色: 保留設計的顏色
            }
            if (attr.HasFlag(SPAttribute.attrFg) && ex.ForeColorIndex != HTSColorIndex.lastEmpty)
            {
                if (!(c = onHtsColorRequest != null ? onHtsColorRequest(ex.ForeColorIndex) : TAxUtility.GetDesignPaletteColor(ex.ForeColorIndex)).IsEmpty) panel.ForeColor = c;
            }
        }

        /// <summary>
        /// Asks the owner to release the panel's form when both the owner and a form exist, then
        /// clears AxForm in any case so the panel counts as empty.
        /// </summary>
        public void PanelReleaseDLL(int no)
        {
            if (no == 1)
            {
                if (Panel1Ex != null)
                {
                    if (AxOwner != null && Panel1Ex.AxForm != null && Panel1 != null)
                    {
                        AxOwner.ReleaseDLLs(Panel1, Panel1Ex.AxForm, true);
                    }
                    Panel1Ex.AxForm = null;
                }
            }
            else if (no == 2)
            {
                if (Panel2Ex != null)
                {
                    if (AxOwner != null && Panel2Ex.AxForm != null && Panel2 != null)
                    {
                        AxOwner.ReleaseDLLs(Panel2, Panel2Ex.AxForm, true);
                    }
                    Panel2Ex.AxForm = null;
                }
            }
        }

        /// <summary>
        /// Any earlier form is released first, so reloading does not leave two forms in the panel.
        /// </summary>
        public void PanelLoadDLL(int no)
        {
            PanelReleaseDLL(no);
            if (no == 1)
            {
                if (AxOwner != null && Panel1 != null && Panel1Ex != null)
                {
                    // The panel's own context menu is used if it has one, otherwise the
                    // container's.
                    TAxForm newForm = AxOwner.LoadDLLs(Panel1, Panel1.ContextMenuStrip ?? ContextMenuStrip, Panel1Ex.DLL, Panel1Ex.OptionParams, Panel1Ex.SymbSync, Panel1Ex.SymbSyncId, Panel1Ex.SymbSyncMarket, null, HTSColorIndex.lastEmpty, HTSColorIndex.lastEmpty);
                    if (newForm != null)
                    {
                        // The new form fills the panel and takes the panel object's font and color
                        // indexes.
                        newForm.Dock = DockStyle.Fill;
                        Panel1Ex.AxForm = newForm;
                        Panel1Ex.AxForm.Font = Panel1Ex.Font;
                        Panel1Ex.AxForm.BackColorIndex = Panel1Ex.BackColorIndex;
                        Panel1Ex.AxForm.ForeColorIndex = Panel1Ex.ForeColorIndex;
                    }
                }
            }
            else if (no == 2)
            {
                if (AxOwner != null && Panel2 != null && Panel2Ex != null)
                {
                    TAxForm newForm = AxOwner.LoadDLLs(Panel2, Panel2.ContextMenuStrip ?? ContextMenuStrip, Panel2Ex.DLL, Panel2Ex.OptionParams, Panel2Ex.SymbSync, Panel2Ex.SymbSyncId, Panel2Ex.SymbSyncMarket, null, HTSColorIndex.lastEmpty, HTSColorIndex.lastEmpty);
                    if (newForm != null)
                    {
                        newForm.Dock = DockStyle.Fill;
                        Panel2Ex.AxForm = newForm;
                        Panel2Ex.AxForm.Font = Panel2Ex.Font;
                        Panel2Ex.AxForm.BackColorIndex = Panel2Ex.BackColorIndex;
                        Panel2Ex.AxForm.ForeColorIndex = Panel2Ex.ForeColorIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Resolves colors straight from the given screen by index, bypassing onHtsColorRequest,
        /// and applies the result without an Empty check.
        /// </summary>
        public void PreUpdatePalette(TAxScreen screen)
        {
            if (screen != null)
            {
                if (Panel1Ex.BackColorIndex != HTSColorIndex.lastEmpty)
                {
                    Panel1.BackColor = screen.GetIndexColor((int)Panel1Ex.BackColorIndex);
                }
                if (Panel1Ex.ForeColorIndex != HTSColorIndex.lastEmpty)
                {
                    Panel1.ForeColor = screen.GetIndexColor((int)Panel1Ex.ForeColorIndex);
                }

                if (Panel2Ex.BackColorIndex != HTSColorIndex.lastEmpty)
                {
                    Panel2.BackColor = screen.GetIndexColor((int)Panel2Ex.BackColorIndex);
                }
                if (Panel2Ex.ForeColorIndex != HTSColorIndex.lastEmpty)
                {
                    Panel2.ForeColor = screen.GetIndexColor((int)Panel2Ex.ForeColorIndex);
                }
            }
        }

        /*** IHtsFocusFrameInterface ***/
        public bool HitFocusTest(int x, int y)
        {
            // Panel1 is tested first, so only Panel1 gets the frame when both could match.
            return (HitTest(Panel1, x, y) || HitTest(Panel2, x, y));
        }

        /// <summary>
        /// The bounds are converted to screen coordinates and tested inclusively. A panel that
        /// directly holds a SplitContainer reports no hit, which leaves the point to the inner
        /// container. A hit also moves the focus frame onto this panel.
        /// </summary>
        bool HitTest(SplitterPanel panel, int x, int y)
        {
            if (panel.Visible)
            {
                Rectangle rect = RectangleToScreen(panel.Bounds);
                if ((x >= rect.Left && x <= rect.Right) &&
                    (y >= rect.Top && y <= rect.Bottom))
                {
                    foreach (Control ctrl in panel.Controls)
                    {
                        if (ctrl is SplitContainer)
                        {
                            return false;
                        }
                    }
                    if (FF != null)
                    {
                        FF.SetParent(panel);
                    }
                    return true;
                }
            }
            return false;
        }

        public Control CurrentFocusPanel()
        {
            return FF?.ParentPanel;
        }

        /// <summary>
        /// Returns the panel the frame was shown on or removed from, after telling that panel's
        /// forms to add it to or drop it from the keyboard tab sequence; null when there is no such
        /// panel.
        /// </summary>
        public Control ShowFocus(bool show)
        {
            if (FF != null)
            {
                Control ctrl = FF.Show(show);
                if (ctrl != null)
                {
                    TabOrderNotice(ctrl as SplitterPanel, show ? "FocusFrameAdd" : "FocusFrameRemove");
                    return ctrl;
                }
            }
            return null;
        }

        /// <summary>
        /// A form loaded into the panel takes the notice alone; otherwise the panel's direct
        /// children get it, meaning a TAxTabControl's content form or a TAxForm.
        /// </summary>
        void TabOrderNotice(SplitterPanel panel, string msg)
        {
            if (panel == null)
            {
                return;
            }

            if (panel == Panel1)
            {
                if (Panel1Ex != null && Panel1Ex.AxForm != null)
                {
                    Panel1Ex.AxForm.NoticeTxMessageRecursive("SET.KEYBOARD.TAB.SEQUENCE.MEMBER", msg);
                    return;
                }
            }
            else if (panel == Panel2)
            {
                if (Panel2Ex != null && Panel2Ex.AxForm != null)
                {
                    Panel2Ex.AxForm.NoticeTxMessageRecursive("SET.KEYBOARD.TAB.SEQUENCE.MEMBER", msg);
                    return;
                }
            }

            foreach (Control ctrl in panel.Controls)
            {
                if (ctrl is TAxTabControl)
                {
                    TAxTabControl axTab = ctrl as TAxTabControl;
                    if (axTab.TabContentForm != null)
                    {
                        axTab.TabContentForm.NoticeTxMessageRecursive("SET.KEYBOARD.TAB.SEQUENCE.MEMBER", msg);
                    }

                }
                else if (ctrl is TAxForm)
                {
                    TAxForm form = ctrl as TAxForm;
                    form.NoticeTxMessageRecursive("SET.KEYBOARD.TAB.SEQUENCE.MEMBER", msg);
                }
            }
        }

        public void TabOrderNotice(Control panel, bool add)
        {
            TabOrderNotice(panel as SplitterPanel, (add ? "FocusFrameAdd" : "FocusFrameRemove"));
        }

        /// <summary>
        /// Focusing is deferred to the timer and only happens while the main screen is in
        /// focus-frame mode; the timer's Tag carries the panel number.
        /// </summary>
        public void SetFocusPanel(int no)
        {
            if (AxOwner != null)
            {
                TAxScreen mainS = AxOwner.GetMainScreen();
                if (mainS != null && mainS.FocusFrameMode)
                {
                    timerFFrame.Tag = no;
                    timerFFrame.Enabled = true;
                }
            }
        }

        /// <summary>
        /// When this panel hides while the frame is showing, focus moves to the other panel.
        /// </summary>
        void Panel2_VisibleChanged(object sender, EventArgs e)
        {
            if (Panel2.Visible)
            {
                SetFocusPanel(2);
            }
            else if (FF != null && FF.IsVisible)
            {
                SetFocusPanel(1);
            }
        }

        void Panel1_VisibleChanged(object sender, EventArgs e)
        {
            if (Panel1.Visible)
            {
                SetFocusPanel(1);
            }
            else if (FF != null && FF.IsVisible)
            {
                SetFocusPanel(2);
            }
        }

        private void timerFFrame_Tick(object sender, EventArgs e)
        {
            // Disabled first, so each SetFocusPanel call produces a single tick.
            timerFFrame.Enabled = false;
            if (this != null && Parent != null)
            {
                if (AxOwner != null)
                {
                    TAxScreen mainS = AxOwner.GetMainScreen();
                    if (mainS != null)
                    {
                        // A Tag of 1 selects Panel1; any other number selects Panel2.
                        SplitterPanel panel = ((int)timerFFrame.Tag == 1) ? Panel1 : Panel2;
                        Point pt = PointToScreen(new Point(panel.Left, panel.Top));
                        // The panel's top-left corner in screen coordinates is packed with
                        // MAKEWPARAM and sent, with fixed message numbers, to the main screen's
                        // window; SendMessage waits until that window has handled it.
                        SendMessage(mainS.Handle, 21042u, new IntPtr(514), TAxUtility.MAKEWPARAM(pt.X, pt.Y));

                        TAxSplitPanelEx objAttr = ((int)timerFFrame.Tag == 1) ? Panel1Ex : Panel2Ex;
                        if (objAttr != null && objAttr.AxForm != null)
                        {
                            objAttr.AxForm.Focus();
                        }
                    }
                }
            }
            // Cleared so that a stale panel number is not left on the timer.
            timerFFrame.Tag = null;
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern int SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerFFrame = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // timerFFrame
            // 
            this.timerFFrame.Tick += new System.EventHandler(this.timerFFrame_Tick);
            // 
            // TAxSplitContainer
            // 
            this.BackColor = System.Drawing.Color.LightGray;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.SplitterWidth = 2;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
