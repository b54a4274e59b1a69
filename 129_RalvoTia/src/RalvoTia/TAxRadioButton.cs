/*
 * A radio button whose background and foreground colors come from palette indexes, resolved
 * through the onHtsColorRequest handler when one is attached and through the design-time palette
 * otherwise. It also takes zoom commands, which only act when AutoZoom is on: grow or shrink the
 * font by one point, restore the font and bounds captured earlier, or apply a given font. Growing,
 * shrinking or applying a font resizes the control to its text when AutoSize is off.
 * ZoomInitialize has to run before a modeDefault zoom, because that restore reads what it
 * captured. The font can also be saved to and loaded from XML under the control's Name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel;

using TorneNex;
using System.Xml;

namespace RalvoTia
{
    [ToolboxBitmap(typeof(RadioButton))]
    [Description("超三專屬單選按鈕元件")]
    public class TAxRadioButton : RadioButton, IHtsPaletteInterface, IHtsZoomInterface
    {
        HTSColorIndex BgIdx;
        HTSColorIndex FgIdx;
        /// <summary>
        /// Holds the font and bounds captured by ZoomInitialize, which ZoomDefault later restores.
        /// </summary>
        readonly HTSZoomBase ZoomBase;
        /// <summary>
        /// Set only by OwnerChangeDisableColor and never cleared here; while true, OnEnabledChanged
        /// switches the background between transparent and the palette color.
        /// </summary>
        bool OwnerSetDisableMode;
        IContainer components;

        public TAxRadioButton()
        {
            InitializeComponent();

            // Assigned to the field, not the property, so no palette update runs here; lastEmpty
            // means there is no palette background.
            BgIdx = HTSColorIndex.lastEmpty;
            // Assigned through the property, so the foreground is resolved from the palette at
            // once.
            ForeColorIndex = HTSColorIndex.TabControlFG;
            ZoomBase = new HTSZoomBase();
        }

        public event eventHtsColorRequest onHtsColorRequest;

        [Browsable(true)]
        [Category("HTS")]
        [Description("背景色索引值")]
        [Editor(typeof(ProClrIdxUITypeEditor), typeof(UITypeEditor))]
        public virtual HTSColorIndex BackColorIndex
        {
            get => BgIdx;
            set
            {
                BgIdx = value;
                UpdateBgPalette();
            }
        }

        [Category("HTS")]
        [Description("前景色索引值")]
        [Editor(typeof(ProClrIdxUITypeEditor), typeof(UITypeEditor))]
        public virtual HTSColorIndex ForeColorIndex
        {
            get => FgIdx;
            set
            {
                FgIdx = value;
                UpdateFgPalette();
            }
        }

        [Browsable(true)]
        [Category("HTS")]
        [Description("是否支援自動縮放")]
        public virtual bool AutoZoom { get; set; }

        /// <summary>
        /// Resolves BgIdx to a color; an Empty result from the lookup leaves BackColor as it is.
        /// </summary>
        void UpdateBgPalette()
        {
            Color c;
            if (BgIdx != HTSColorIndex.lastEmpty)
            {
                if (!(c = onHtsColorRequest != null ? onHtsColorRequest(BgIdx) : TAxUtility.GetDesignPaletteColor(BgIdx)).IsEmpty) BackColor = c;     //色盤無此色: 保留設計的顏色
            }
            else
            {
                // With no index the background becomes transparent, but only once the control has
                // a parent; before that nothing changes.
                if (Parent != null)
                {
                    BackColor = Color.Transparent;
                }
            }
        }

        void UpdateFgPalette()
        {
            Color c;
            if (FgIdx != HTSColorIndex.lastEmpty)
            {
                if (!(c = onHtsColorRequest != null ? onHtsColorRequest(FgIdx) : TAxUtility.GetDesignPaletteColor(FgIdx)).IsEmpty) ForeColor = c;     //色盤無此色: 保留設計的顏色
            }
            else
            {
                if (Parent != null)
                {
                    // With no foreground index the control takes its parent's foreground color.
                    ForeColor = Parent.ForeColor;
                }
            }
        }

        /// <summary>
        /// Restores the state captured by ZoomInitialize; the font is rebuilt only if a font name
        /// was captured, but Location and Size are reset in every case.
        /// </summary>
        void ZoomDefault()
        {
            if (!string.IsNullOrEmpty(ZoomBase._zfInfo._name))
            {
                FontStyle fs = ZoomBase._zfInfo._bold ? FontStyle.Bold : 0;

                if (ZoomBase._zfInfo._italic)
                {
                    fs |= FontStyle.Italic;
                }
                Font = new Font(ZoomBase._zfInfo._name, ZoomBase._zfInfo._emsize, fs);
            }

            Location = new Point(ZoomBase._pos.X, ZoomBase._pos.Y);
            Size = new Size(ZoomBase._size.Width, ZoomBase._size.Height);
        }

        void Zoom(float gap)
        {
            Font oldf = Font ?? Parent.Font;
            // Example: a 9 pt font with gap -1 becomes 8 pt, while a 1.5 pt font with gap -1 would
            // give 0.5, so the step is skipped.
            if ((oldf.Size + gap) >= 1.0)  //最小的點數為1
            {
                Font = new Font(oldf.Name, oldf.Size + gap, oldf.Style);
                DynaCalcSize();
            }
        }

        void ZoomFont(Font newFont)
        {
            if (newFont != null)
            {
                Font = newFont;
                DynaCalcSize();
            }
        }

        /// <summary>
        /// Only resizes when AutoSize is off. Example: text measuring 50.3 by 12.7 gives a width of
        /// 20 + 51 + 4 = 75 and a height of 4 + 13 = 17; the location stays as it is because only
        /// Size is specified.
        /// </summary>
        void DynaCalcSize()
        {
            if (!AutoSize)
            {
                SizeF strSize = TAxUtility.CalcStringSize(this, Text, new SizeF());
                SetBounds(0, 0, 20 + (int)(strSize.Width + 1) + 4, 4 + (int)(strSize.Height + 1), BoundsSpecified.Size);
            }
        }

        /*** IHtsPaletteInterface ***/
        public void UpdatePalette()
        {
            UpdateBgPalette();
            UpdateFgPalette();
        }

        /*** IHtsZoomInterface ***/
        public void Zoom(HTSZoomMode mode, Font newFont = null)
        {
            // Does nothing unless AutoZoom is set; a mode other than the four handled here is
            // ignored.
            if (AutoZoom)
            {
                if (mode == HTSZoomMode.modeBigger)
                {
                    Zoom(1.0f);
                }
                else if (mode == HTSZoomMode.modeSmaller)
                {
                    Zoom(-1.0f);
                }
                else if (mode == HTSZoomMode.modeDefault)
                {
                    ZoomDefault();
                }
                else if (mode == HTSZoomMode.modeResetFont)
                {
                    ZoomFont(newFont);
                }
            }
        }
        public void ZoomInitialize()
        {
            ZoomBase.setFontInfo(Font ?? Parent.Font);
            ZoomBase.setSizeInfo(Location, Size);
        }
        /// <summary>
        /// The font is written under the control's Name, so ZoomLoad only finds it while the Name
        /// is unchanged.
        /// </summary>
        public void ZoomSave(XmlNode nodeParent, XmlDocument xmlDoc)
        {
            if (AutoZoom)
            {
                TAxUtility.FontToXmlNode(xmlDoc, nodeParent, Name, Font);
            }
        }
        public void ZoomLoad(string nodeParent, XmlDocument xmlDoc)
        {
            if (AutoZoom)
            {
                // The lookup path is "<nodeParent>/<Name>" under "Setting"; when no font comes
                // back, the current font is kept.
                Font newFont = TAxUtility.XmlNodeToFont(xmlDoc, "Setting", string.Format("{0}/{1}", nodeParent, Name));
                if (newFont != null)
                {
                    Font = newFont;
                }
            }
        }

        public void OwnerChangeDisableColor()
        {
            // Only applies to controls without a palette background, which are the ones that fall
            // back to transparent.
            if (BgIdx == HTSColorIndex.lastEmpty)
            {
                //owner要表達用change的方式表達disable，本元件disable時則
                OwnerSetDisableMode = true;
                if (!Enabled)
                {
                    BackColor = Color.Transparent;
                }
            }
        }

        /// <summary>
        /// In owner-disable mode, re-enabling reapplies the palette background and disabling clears
        /// it to transparent, before the base class raises EnabledChanged.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            if (OwnerSetDisableMode)
            {
                if (Enabled)
                {
                    UpdateBgPalette();
                }
                else
                {
                    BackColor = Color.Transparent;
                }
            }
            base.OnEnabledChanged(e);
        }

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
            this.SuspendLayout();
            // 
            // TAxRadioButton
            // 
            this.AutoSize = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.ResumeLayout(false);

        }
    }
}
