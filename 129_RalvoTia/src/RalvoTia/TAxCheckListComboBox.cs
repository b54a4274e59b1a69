/*
 * A Button subclass that paints itself like a combo box and, when clicked, opens a
 * CheckDropDownList popup filled from Items. onInitialize must run first: it loads the check and
 * uncheck images and creates the popup, and the popup's two events are passed on unchanged to this
 * control's own events. Each item's check state is kept in its tag as "Y" or "N", and SetChecked,
 * IsChecked and Find read and write it by code or by index. OnPaint works out a state from
 * Enabled, focus and hover, then draws the frame, the arrow and the text in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms.VisualStyles;
using TorneNex;

namespace RalvoTia
{
    [ToolboxBitmap(typeof(System.Windows.Forms.ComboBox))]
    [Description("超三專屬下拉盒檢核項目清單元件")]
    public class TAxCheckListComboBox : System.Windows.Forms.Button, IHtsStartInterface
    {
        /// <summary>
        /// Set on focus and on click, cleared on lost focus; DrawFrame checks it before the Hot
        /// state.
        /// </summary>
        private bool IsFocused;
        /// <summary>
        /// Nothing assigns this after its initializer, so the 15, 17 and 7 pixel sizes below are
        /// used as they are.
        /// </summary>
        private readonly float ScreenScalingFactor = 1;
        /// <summary>
        /// Repainting reads this state; focus, mouse and click handlers set it, and OnPaint syncs
        /// Disabled with Enabled.
        /// </summary>
        private ComboBoxState cb_State = ComboBoxState.Normal;
        private bool BgClrCustom;
        /// <summary>
        /// Stays null until onInitialize runs, and OnClick does nothing while it is null.
        /// </summary>
        private CheckDropDownList CDDList;
        /// <summary>
        /// Left null when onInitialize gets a null caller, and the popup is then built with null
        /// images.
        /// </summary>
        private Image CheckImage;
        private Image UncheckImage;
        private IContainer components;

        #region 公開屬性

        [Browsable(true), Category("HTS"), Description("下拉盒寬度(單位為像素)")]
        public Int32 DropDownWidth { get; set; } = 200;

        /// <summary>
        /// Passed straight to the popup on each click; the 1 to 20 range is not enforced in this
        /// class.
        /// </summary>
        [Browsable(true), Category("HTS"), Description("下拉盒顯示的最大項目數 (1 ~ 20)")]
        public Int32 MaxDropDownItems { get; set; } = 10;

        /// <summary>
        /// The property itself is read-only but the list can change; it is handed to the popup on
        /// every click, so edits show on the next open.
        /// </summary>
        [Browsable(true), Category("HTS"), Description("資料項目集合"), Editor(typeof(ProTAxCollectionUITypeEditor), typeof(System.Drawing.Design.UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<TAxComboItem> Items { get; } = new List<TAxComboItem>();

        /// <summary>
        /// The setter invalidates so the next paint switches between the fixed palette and one
        /// derived from BackColor.
        /// </summary>
        [Browsable(true), Category("HTS"), Description("支援自訂背景顏色")]
        public bool CustomBackgroundColor { get { return BgClrCustom; } set { BgClrCustom = value; Invalidate(); } }

        #endregion

        #region 公開事件

        public delegate void eventCheckCompleted(List<TAxComboItem> CheckedCollection);

        [Browsable(true), Category("HTS"), Description("當檢核確定完成後發生")]
        public event eventCheckCompleted onCheckCompleted;

        public delegate void eventSelectedItemCheckChanged(Int32 SelectedIndex, List<bool> Checklist);

        [Browsable(true), Category("HTS"), Description("當目前項目檢核改變時發生")]
        public event eventSelectedItemCheckChanged onSelectedItemCheckChanged;

        #endregion

        public TAxCheckListComboBox()
        {
            InitializeComponent();
        }

        #region 介面實作

        /// <summary>
        /// Calling this again replaces CDDList with a new popup built from the current images.
        /// </summary>
        public void onInitialize(TAxForm caller)
        {
            if (caller != null)
            {
                CheckImage = TAxUtility.StreamTSImage(caller.GetHome, "CHKBOX_EN.PNG");
                UncheckImage = TAxUtility.StreamTSImage(caller.GetHome, "CHKBOX.PNG");
            }
            CDDList = new CheckDropDownList(CheckImage, UncheckImage);
            CDDList.onCheckCompleted += CDDList_onCheckCompleted;
            CDDList.onSelectedItemCheckChanged += CDDList_onSelectedItemCheckChanged;
        }

        public void onFire() { }

        #endregion

        #region 事件處理區

        //某項目檢核確定完成後事件
        private void CDDList_onCheckCompleted(List<TAxComboItem> CheckedCollection)
        {
            // The null-conditional call makes a missing subscriber harmless.
            onCheckCompleted?.Invoke(CheckedCollection);
        }

        //某項目檢核改變事件
        private void CDDList_onSelectedItemCheckChanged(int SelectedIndex, List<bool> Checklist)
        {
            onSelectedItemCheckChanged?.Invoke(SelectedIndex, Checklist);
        }

        #endregion

        #region 以下為客製ComboBox繪圖專用

        //繪製外框
        private void DrawFrame(Graphics g, Rectangle rect)
        {
            // True for the focused and hot states, which draw the arrow divider and skip the
            // one-pixel grow-back.
            bool IsFocusHasArrowWidth = false;


            Pen FramePen;
            Brush FrameBack;

            // Disabled is checked before focus, and focus before hover, so a disabled control
            // never shows a focus frame.
            if (cb_State == ComboBoxState.Disabled) //不可輸入狀態
            {
                FramePen = new Pen(Color.FromArgb(164, 173, 186));
                FrameBack = new SolidBrush(Color.FromArgb(213, 220, 232));
            }
            else if (IsFocused)
            {
                // Focus draws two borders here and a third at the shared step below. A -0.25
                // factor keeps 75% of each channel: 229,195,101 becomes 171,146,75.
                IsFocusHasArrowWidth = true;
                FramePen = new Pen(ChangeColorLight(CustomBackgroundColor ? this.BackColor : Color.FromArgb(229, 195, 101), -0.25f));
                FrameBack = new SolidBrush(CustomBackgroundColor ? this.BackColor : Color.FromArgb(241, 243, 248));

                g.DrawRectangle(FramePen, rect);
                rect.Inflate(-1, -1);
                g.DrawRectangle(FramePen, rect);
                rect.Inflate(-1, -1);
            }
            else if (cb_State == ComboBoxState.Hot)
            {
                // Hover draws one border here plus the shared one, two in all.
                IsFocusHasArrowWidth = true;
                FramePen = new Pen(CustomBackgroundColor ? ChangeColorLight(this.BackColor, -0.15f) : Color.FromArgb(229, 195, 101));
                FrameBack = new SolidBrush(CustomBackgroundColor ? this.BackColor : Color.FromArgb(241, 243, 248));

                g.DrawRectangle(FramePen, rect);
                rect.Inflate(-1, -1);
            }
            else
            {
                if (CustomBackgroundColor)
                {
                    FramePen = new Pen(ChangeColorLight(this.BackColor, -0.1f));
                    FrameBack = new SolidBrush(this.BackColor);
                }
                else
                {
                    FramePen = new Pen(Color.FromArgb(133, 145, 162));
                    FrameBack = new SolidBrush(Color.FromArgb(241, 243, 248));
                }
            }

            // Shared border for every state; each Inflate(-1,-1) moves all four sides in by one
            // pixel.
            g.DrawRectangle(FramePen, rect);
            rect.Inflate(-1, -1);

            // DrawRectangle covers Width+1 pixels but FillRectangle covers Width, so adding one
            // back lets the fill reach the inner edge of the border.
            if (!IsFocusHasArrowWidth)
            {
                rect.Width++;
                rect.Height++;
            }

            g.FillRectangle(FrameBack, rect);

            FrameBack.Dispose();

            // Marks off a 15 pixel arrow area at the right with a divider line and a tinted fill.
            if (IsFocused || cb_State == ComboBoxState.Hot)
            {
                Int32 ArrowWidth = (Int32)(15 * ScreenScalingFactor);//權重ui
                g.DrawLine(FramePen, new Point(rect.Right - ArrowWidth, rect.Top), new Point(rect.Right - ArrowWidth, rect.Bottom));
                Brush ArrowBackground = new SolidBrush(CustomBackgroundColor ? ChangeColorLight(this.BackColor, -0.08f) : Color.FromArgb(255, 236, 181));
                g.FillRectangle(ArrowBackground, new Rectangle(rect.Right - ArrowWidth + 1, rect.Top, ArrowWidth, rect.Height));

                ArrowBackground.Dispose();
            }

            FramePen.Dispose();
        }

        //顏色變深/變亮
        //若correctionFactor為零代表無改變顏色；若correctionFactor為壹代表顏色最亮純白；若correctionFactor為負壹代表顏色最暗純黑
        private Color ChangeColorLight(Color color, float correctionFactor)
        {
            float red = (float)color.R;
            float green = (float)color.G;
            float blue = (float)color.B;

            if (correctionFactor < 0)
            {
                correctionFactor = 1 + correctionFactor;
                red *= correctionFactor;
                green *= correctionFactor;
                blue *= correctionFactor;
            }
            else
            {
                red = (255 - red) * correctionFactor + red;
                green = (255 - green) * correctionFactor + green;
                blue = (255 - blue) * correctionFactor + blue;
            }

            // Clamping only changes anything for factors outside -1 to 1.
            if (red < 0)
            {
                red = 0;
            }
            else if (red > 255)
            {
                red = 255;
            }

            if (green < 0)
            {
                green = 0;
            }
            else if (green > 255)
            {
                green = 255;
            }

            if (blue < 0)
            {
                blue = 0;
            }
            else if (blue > 255)
            {
                blue = 255;
            }

            return Color.FromArgb(color.A, (Int32)red, (Int32)green, (Int32)blue);
        }

        //繪製三角形
        private void DrawArrow(Graphics g, Rectangle rect)
        {
            // The width is forced odd. With 7: lLen 4, lLenRight 3, lLenLeft 4, hLen 2, hLenTop 2,
            // giving a downward triangle at (cx-3,cy-2), (cx+4,cy-2), (cx,cy+2) around the
            // rectangle's centre.
            Int32 w = (Int32)(7 * ScreenScalingFactor);
            if (w % 2 == 0) w--;

            Int32 lLen = w / 2 + 1;
            Int32 lLenRight = w / 2;
            Int32 lLenLeft = w - lLenRight;

            Int32 hLen = lLen / 2;
            Int32 hLenTop = lLen - hLen;

            Brush ab = cb_State == ComboBoxState.Disabled ? new SolidBrush(Color.FromArgb(164, 173, 186)) : new SolidBrush(Color.FromArgb(27, 41, 62));

            Point pp1 = new Point(
                        rect.X + rect.Width / 2 - lLenRight,
                        rect.Y + rect.Height / 2 - hLen);
            Point pp2 = new Point(
                        rect.X + rect.Width / 2 + lLenLeft,
                        rect.Y + rect.Height / 2 - hLen);
            Point pp3 = new Point(
                        rect.X + rect.Width / 2,
                        rect.Y + rect.Height / 2 + hLenTop);
            g.FillPolygon(ab, new Point[] { pp1, pp2, pp3 });

            ab.Dispose();
        }

        //繪製文字
        private void DrawText(Graphics g, Rectangle bound)
        {
            // Single line, left aligned and vertically centred, clipped to the bound passed in.
            StringFormat SFormat = new StringFormat//建立一個字串格式的類別
            {
                Alignment = StringAlignment.Near,
                LineAlignment = StringAlignment.Center,
                FormatFlags = StringFormatFlags.NoWrap//文字要顯示在同一行
            };

            SolidBrush TBrush = new SolidBrush(this.ForeColor);

            g.DrawString(this.Text, this.Font, TBrush, bound, SFormat);

            SFormat.Dispose();
            TBrush.Dispose();
        }

        //設置項目檢核結果
        public void SetChecked(string code, bool check)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                TAxComboItem IT = Items[i];
                if (IT != null)
                {
                    if (string.IsNullOrEmpty(code) || IT.code.Equals(code))
                    {
                        IT.tag = check ? "Y" : "N";
                    }
                }
            }
        }

        //由項目次序獲得檢核結果
        public bool IsChecked(int Index)
        {
            // Out-of-range indexes, including -1 from Find, and null items return false; only a
            // tag exactly equal to "Y" counts as checked.
            if (Index >= 0 && Index < Items.Count)
            {
                TAxComboItem IT = Items[Index];
                if (IT != null)
                {
                    return "Y".Equals(IT.tag);
                }
            }
            return false;
        }

        //由項目代號獲得檢核結果
        public bool IsChecked(string code)
        {
            int Index = Find(code);
            return IsChecked(Index);
        }

        //由項目代號獲得項目次序
        public int Find(string code)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                TAxComboItem IT = Items[i];
                if (IT != null && IT.code.Equals(code))
                {
                    return i;
                }
            }

            return -1;
        }

        #endregion

        #region 以下繼承覆蓋 Button 的事件

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            // Any exception while painting is caught and ignored, so a failed draw leaves whatever
            // was already drawn.
            try
            {
                base.OnPaint(e);

                // Re-enabling goes back to Normal rather than to Hot.
                if (!Enabled)
                {
                    cb_State = ComboBoxState.Disabled;
                }
                else if (cb_State == ComboBoxState.Disabled)
                {
                    cb_State = ComboBoxState.Normal;
                }

                // One is taken off because DrawRectangle includes the right and bottom edge;
                // negative sizes are clamped to 0.
                Int32 w = this.ClientRectangle.Width - 1;
                Int32 h = this.ClientRectangle.Height - 1;

                DrawFrame(e.Graphics, new Rectangle(
                    this.ClientRectangle.Left,
                    this.ClientRectangle.Top,
                    w > 0 ? w : 0,
                    h > 0 ? h : 0));


                // The arrow box starts 17 pixels from the right, is 15 wide and is inset 2 pixels
                // from the top.
                Int32 ArrowWidth = (Int32)(17 * ScreenScalingFactor); //權重ui
                h = this.ClientRectangle.Height - 3;
                DrawArrow(e.Graphics, new Rectangle(this.ClientRectangle.Right - ArrowWidth, this.ClientRectangle.Top + 2, ArrowWidth - 2, h > 0 ? h : 0));

                // The text area starts 2 pixels in and stops before the arrow box.
                w = this.ClientRectangle.Width - ArrowWidth - 2;
                DrawText(e.Graphics, new Rectangle(this.ClientRectangle.Left + 2, this.ClientRectangle.Top, w > 0 ? w : 0, this.ClientRectangle.Height));
            }
            catch { }
        }

        /// <summary>
        /// The focus and mouse handlers only set state, and the drawing shows it on the next paint.
        /// </summary>
        protected override void OnGotFocus(System.EventArgs e)
        {
            base.OnGotFocus(e);
            IsFocused = true;
            cb_State = ComboBoxState.Hot;
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
            IsFocused = false;
            cb_State = ComboBoxState.Normal;
        }

        /// <summary>
        /// State is set before base is called, so a repaint started by base already sees Hot.
        /// </summary>
        protected override void OnMouseEnter(System.EventArgs e)
        {
            cb_State = ComboBoxState.Hot;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            cb_State = ComboBoxState.Normal;
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// The popup is shown only if it is hidden, but its items and appearance are reset on every
        /// click. Its width is at least the control's: DropDownWidth 200 with Width 250 gives 250.
        /// </summary>
        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            if (CDDList != null)
            {
                if (!CDDList.Visible)
                {
                    CDDList.Show(this);
                }
                CDDList.ResetDropDownList(Items);
                CDDList.ResetDropDownAppearance(DropDownWidth >= this.Width ? DropDownWidth : this.Width, MaxDropDownItems, this.Font);
                // This needs a non-null Parent. The control's bottom-left corner is turned into
                // screen coordinates, and BoundsSpecified.Location moves the popup without
                // changing its size.
                Point P = this.Parent.PointToScreen(new Point(this.Left, this.Bottom));
                CDDList.SetBounds(P.X, P.Y, 0, 0, System.Windows.Forms.BoundsSpecified.Location);

                IsFocused = true;
                cb_State = ComboBoxState.Hot;
            }
        }

        #endregion

        /// <summary>
        /// Disposes the container made in InitializeComponent, then lets Button dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
