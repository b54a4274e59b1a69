/*
 * Check box whose back and fore colours come from palette indexes, resolved through the
 * onHtsColorRequest handler when one is attached and otherwise from a design-time palette. It also
 * supports the same zoom snapshot, step and restore scheme as the button. Setting either index
 * reapplies that colour immediately, and UpdatePalette reapplies both. OwnerChangeDisableColor
 * switches on a mode in which OnEnabledChanged makes the background transparent when disabled and
 * reapplies the palette colour when re-enabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Xml;
using TorneNex;

namespace RalvoTia
{
    /// <summary>
    /// 超三專屬的CheckBox控制項
    /// </summary>
    [ToolboxBitmap(typeof(CheckBox))]
    [Description("超三專屬選取盒元件")] //在屬性地方顯示說明文字
    public class TAxCheckBox : CheckBox, IHtsPaletteInterface, IHtsZoomInterface
    {
        /// <summary>
        /// Unknown means there is no palette background; UpdateBgPalette then makes the background
        /// transparent once the control has a parent.
        /// </summary>
        private HTSColorIndex BgIdx;
        private HTSColorIndex FgIdx;
        private readonly HTSZoomBase ZoomBase;
        /// <summary>
        /// Set by OwnerChangeDisableColor; nothing in this class clears it.
        /// </summary>
        private bool OwnerSetDisableMode; //Owner自己控制Disable色彩.
        private IContainer components = null;

        /// <summary>
        /// Returns the colour for an index. An empty Color means the palette lacks that colour, and
        /// the current colour is kept.
        /// </summary>
        public event eventHtsColorRequest onHtsColorRequest;

        public TAxCheckBox()
        {
            this.InitializeComponent();

            this.BgIdx = HTSColorIndex.Unknown;
            // Assigned through the property so UpdateFgPalette runs at once, while BgIdx is set
            // directly and triggers no update.
            this.ForeColorIndex = HTSColorIndex.UiControlFont;
            this.ZoomBase = new HTSZoomBase();
        }

        [Browsable(true)]
        [Category("HTS")]
        [Description("背景色索引值")]
        [Editor(typeof(ProClrIdxUITypeEditor), typeof(UITypeEditor))]
        public virtual HTSColorIndex BackColorIndex
        {
            get => this.BgIdx;
            set
            {
                this.BgIdx = value;
                this.UpdateBgPalette();
            }
        }

        [Category("HTS")]
        [Description("前景色索引值")]
        [Editor(typeof(ProClrIdxUITypeEditor), typeof(UITypeEditor))]
        public virtual HTSColorIndex ForeColorIndex
        {
            get => this.FgIdx;
            set
            {
                this.FgIdx = value;
                this.UpdateFgPalette();
            }
        }

        [Browsable(true)]
        [Category("HTS")]
        [Description("是否支援自動縮放")]
        public virtual bool AutoZoom { get; set; }

        /// <summary>
        /// An index lookup that yields an empty colour leaves BackColor untouched. With an Unknown
        /// index and no parent, nothing changes.
        /// </summary>
        private void UpdateBgPalette()
        {
            Color c;
            if (this.BgIdx != HTSColorIndex.Unknown)
            {
                if (!(c = (this.onHtsColorRequest != null) ? this.onHtsColorRequest(this.BgIdx) : TAxUtility.GetDesignPaletteColor(this.BgIdx)).IsEmpty) this.BackColor = c;    //色盤無此色: 保留設計的顏色
            }
            else if (this.Parent != null)
            {
                this.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// With an Unknown index, the control takes its parent's ForeColor; without a parent,
        /// nothing changes.
        /// </summary>
        private void UpdateFgPalette()
        {
            Color c;
            if (this.FgIdx != HTSColorIndex.Unknown)
            {
                if (!(c = (this.onHtsColorRequest != null) ? this.onHtsColorRequest(this.FgIdx) : TAxUtility.GetDesignPaletteColor(this.FgIdx)).IsEmpty) this.ForeColor = c;    //色盤無此色: 保留設計的顏色
            }
            else if (this.Parent != null)
            {
                this.ForeColor = this.Parent.ForeColor;
            }
        }

        private void ZoomDefault()
        {
            if (!string.IsNullOrEmpty(this.ZoomBase._zfInfo._name))
            {
                FontStyle flags = (this.ZoomBase._zfInfo._bold ? FontStyle.Bold : FontStyle.Regular);
                if (this.ZoomBase._zfInfo._italic)
                    flags |= FontStyle.Italic;
                this.Font = new Font(this.ZoomBase._zfInfo._name, this.ZoomBase._zfInfo._emsize, flags);
            }
            this.Location = new Point(this.ZoomBase._pos.X, this.ZoomBase._pos.Y);
            this.Size = new Size(this.ZoomBase._size.Width, this.ZoomBase._size.Height);
        }

        private void Zoom(float gap)
        {
            Font linkFont = this.Font ?? this.Parent.Font;
            if (linkFont.Size + gap >= 1.0F)
            {
                this.Font = new Font(linkFont.Name, linkFont.Size + gap, linkFont.Style);
                this.DynaCalcSize();
            }
        }

        private void ZoomFont(Font newFont)
        {
            if (newFont != null)
            {
                this.Font = newFont;
                this.DynaCalcSize();
            }
        }

        /// <summary>
        /// Only acts when AutoSize is off, and InitializeComponent turns AutoSize on.
        /// BoundsSpecified.Size means the zero position arguments are ignored. For text measuring
        /// 50x13, the size becomes 20+51+4 = 75 by 4+14 = 18.
        /// </summary>
        private void DynaCalcSize()
        {
            if (!this.AutoSize)
            {
                SizeF stringAreaSize = TAxUtility.CalcStringSize(this, this.Text, new SizeF());
                this.SetBounds(
                    0, 0,
                    20 + (int)(stringAreaSize.Width + 1) + 4, //Plus one pixel as padding, 4 for border inset.
                    4 + (int)(stringAreaSize.Height + 1), //Plus one pixel as padding, 4 for border inset.
                    BoundsSpecified.Size);
            }
        }

        /***
         * 公開方法
         */
        public void UpdatePalette()
        {
            // Reapplies both colours, for example after a colour handler is attached or the
            // control gains a parent.
            this.UpdateBgPalette();
            this.UpdateFgPalette();
        }

        public void Zoom(HTSZoomMode mode, Font newFont = null)
        {
            // Nothing happens unless AutoZoom is on. In emZoomUser mode a null newFont changes
            // nothing.
            if (this.AutoZoom)
            {
                if (mode == HTSZoomMode.emZoomSmall)
                {
                    this.Zoom(1.0F);
                }
                else if (mode == HTSZoomMode.emZoomBig)
                {
                    this.Zoom(-1.0F);
                }
                else if (mode == HTSZoomMode.emZoomDefault)
                {
                    this.ZoomDefault();
                }
                else if (mode == HTSZoomMode.emZoomUser)
                {
                    this.ZoomFont(newFont);
                }
            }
        }

        public void ZoomInitialize()
        {
            // Records the current font, or the parent's font when Font is null, together with
            // location and size for later restoring by ZoomDefault.
            this.ZoomBase.setFontInfo(this.Font ?? this.Parent.Font);
            this.ZoomBase.setSizeInfo(this.Location, this.Size);
        }

        public void ZoomSave(XmlNode nodeParent, XmlDocument xmlDoc)
        {
            if (this.AutoZoom)
            {
                TAxUtility.FontToXmlNode(xmlDoc, nodeParent, this.Name, this.Font);
            }
        }

        public void ZoomLoad(string nodeParent, XmlDocument xmlDoc)
        {
            if (this.AutoZoom)
            {
                // Reads from the "Setting" section at the path parent/name and keeps the current
                // font when nothing is found.
                Font font = TAxUtility.XmlNodeToFont(xmlDoc, "Setting", string.Format("{0}/{1}", nodeParent, this.Name));
                if (font != null)
                {
                    this.Font = font;
                }
            }
        }

        /// <summary>
        /// Takes effect only when no background index is set. A control that is already disabled
        /// turns transparent immediately.
        /// </summary>
        public void OwnerChangeDisableColor()
        {
            if (this.BgIdx == HTSColorIndex.Unknown)
            {
                this.OwnerSetDisableMode = true;
                if (!this.Enabled)
                    this.BackColor = Color.Transparent;
            }
        }

        /***
         * 事件處理
         */
        protected override void OnEnabledChanged(EventArgs e)
        {
            // Outside owner mode, the enabled change is passed to the base class with no colour
            // change.
            if (this.OwnerSetDisableMode)
            {
                if (this.Enabled)
                {
                    this.UpdateBgPalette();
                }
                else
                {
                    this.BackColor = Color.Transparent;
                }
            }
            base.OnEnabledChanged(e);
        }

        /***
         * 其他
         */
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoSize is on by default, so DynaCalcSize does nothing until it is switched off.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // AxCheckBox
            //
            this.AutoSize = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.ResumeLayout(false);

        }
    }
}
