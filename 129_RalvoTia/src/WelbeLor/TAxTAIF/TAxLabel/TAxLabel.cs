/*
 * A Label bound to one data field through TxId. Incoming values arrive through RtsUpdate or
 * OubUpdate and pass through DataUpdate, where attributes can change the color and the value,
 * numeric values are formatted and zeros can be hidden, before they become Text and palette color
 * indexes. Colors are stored as indexes and turned into real colors by the onHtsColorRequest
 * handler, or by the design palette, whenever an index changes or UpdatePalette runs. A live
 * update records the time of day in RtsTime and may paint a flash background or a border;
 * TimerFlash clears that record on a later tick and puts back the palette color. ZoomInitialize
 * must run after the label has a parent, because it finds the owning TAxForm that the flash and
 * border checks need and saves the starting font, position and size.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Xml;

using TorneNex;

namespace RalvoTia
{
    [ToolboxBitmap(typeof(Label))]
    [System.ComponentModel.Description("超三專屬文字標籤元件")]
    public partial class TAxLabel : Label, IHtsPaletteInterface, IHtsTxInterface, IHtsZoomInterface,
        IHtsFrameClosedInterface
    {
        /// <summary>
        /// Time of the last live update as HHMMSS, from SetFlash. Zero means no flash or border is
        /// active.
        /// </summary>
        private long RtsTime;
        private HTSColorIndex BgIdx;
        private HTSColorIndex FgIdx;
        private readonly HTSZoomBase ZoomBase;
        private int gradient;
        private float angle;
        private TAxForm AxOwner = null;
        /// <summary>
        /// Set once OwnerChangeDisableColor runs with no background index. After that,
        /// OnEnabledChanged switches the background between transparent and the palette color.
        /// </summary>
        private bool OwnerSetDisableMode;


        /// <summary>
        /// Update stamp for this control. SetDataUpdateTime sets it, and HasNewRts receives it by
        /// ref, so that call can compare against it and also replace it.
        /// </summary>
        string AxUpdateTime = string.Empty;


        /// <summary>
        /// The fore index is set through its property, so the fore palette color is applied at
        /// once. The back index is written to the field directly, so construction runs no
        /// back-color lookup.
        /// </summary>
        public TAxLabel()
        {
            InitializeComponent();
            RtsTime = 0;
            BgIdx = HTSColorIndex.NONE;
            ForeColorIndex = HTSColorIndex.WHTINB;
            ZoomBase = new HTSZoomBase();
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            gradient = 0;
            angle = 0;
        }

        /// <summary>
        /// Raise when RTS want to get color from palette with specific color code
        /// </summary>
        public event eventHtsColorRequest onHtsColorRequest;

        /// <summary>
        /// Raise when control data is update from RTS
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("HTS")]
        [System.ComponentModel.Description("當RTS資料更新後發生")]
        public event TorneNex.eventRtsUpdate onAfterRtsUpdate;


        #region Public

        /// <summary>
        /// 資料對應代碼
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("HTS")]
        [System.ComponentModel.Description("資料對應代碼")]
        public virtual string TxId { get; set; } = string.Empty;

        /// <summary>
        /// 背景色索引值
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("HTS")]
        [System.ComponentModel.Description("背景色索引值")]
        [System.ComponentModel.Editor(typeof(TorneNex.ProClrIdxUITypeEditor),
            typeof(System.Drawing.Design.UITypeEditor))]
        public virtual HTSColorIndex BackColorIndex
        {
            get => BgIdx;
            // Setting the index applies the resolved color right away, using the handler if one is
            // attached when the setter runs.
            set
            {
                BgIdx = value;
                UpdateBgPalette();
            }
        }

        /// <summary>
        /// 前景色索引值
        /// </summary>
        [System.ComponentModel.Category("HTS")]
        [System.ComponentModel.Description("前景色索引值")]
        [System.ComponentModel.Editor(typeof(TorneNex.ProClrIdxUITypeEditor),
            typeof(System.Drawing.Design.UITypeEditor))]
        public virtual HTSColorIndex ForeColorIndex
        {
            get => FgIdx;
            set
            {
                FgIdx = value;
                UpdateFgPalette();
            }
        }

        /// <summary>
        /// 資料進出對應順序
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("HTS")]
        [System.ComponentModel.Description("資料進出對應順序")]
        public virtual int TxIOSeqNo { get; set; }

        /// <summary>
        /// 資料對應長度
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("HTS")]
        [System.ComponentModel.Description("資料對應長度")]
        public virtual int TxLength { get; set; }

        /// <summary>
        /// 資料傳輸對應型態
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("HTS")]
        [System.ComponentModel.Description("資料傳輸對應型態")]
        public virtual HTSTxMode TxMode { get; set; }

        /// <summary>
        /// 資料顯示屬性
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("HTS")]
        [System.ComponentModel.Description("資料顯示屬性")]
        [System.ComponentModel.Editor(typeof(TorneNex.ProAttrUITypeEditor),
            typeof(System.Drawing.Design.UITypeEditor))]
        public ulong Attributes { get; set; }

        /// <summary>
        /// 略過資料傳輸對應
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("HTS")]
        [System.ComponentModel.Description("略過資料傳輸對應")]
        public bool Skip { get; set; }

        /// <summary>
        /// 是否支援自動縮放
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("HTS")]
        [System.ComponentModel.Description("是否支援自動縮放")]
        public virtual bool AutoZoom { get; set; }

        /// <summary>
        /// 背景漸層升降階層數
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("HTS")]
        [System.ComponentModel.Description("背景漸層升降階層數")]
        public int Gradient
        {
            get => gradient;
            // Invalidate makes OnPaintBackground redraw the gradient with the new value.
            set { gradient = value; Invalidate(); }
        }

        /// <summary>
        /// 背景漸層角度
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("HTS")]
        [System.ComponentModel.Description("背景漸層角度")]
        public float Angle
        {
            get => angle;
            set { angle = value; Invalidate(); }
        }

        /// <summary>
        /// 數值格式化字串
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("HTS")]
        [System.ComponentModel.Description("數值格式化字串")]
        public string UnitFormat { get; set; } = string.Empty;

        /// <summary>
        /// 設定RTS以何種顯示模式來突顯資料更新
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("HTS")]
        [System.ComponentModel.Description("設定RTS以何種顯示模式來突顯資料更新")]
        public HTSRtsShowyMode RtsShowyMode { get; set; } = HTSRtsShowyMode.FLASHY;

        /// <summary>
        /// Holds the value exactly as DataUpdate received it, before color rules, formatting or
        /// zero hiding.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string RawData { get; set; } = string.Empty;

        #endregion


        #region Private

        /// <summary>
        /// With an index set, the color comes from onHtsColorRequest when a handler is attached,
        /// otherwise from the design palette. With NONE, a parented label goes transparent so its
        /// parent shows through.
        /// </summary>
        private void UpdateBgPalette()
        {
            Color c;
            if (BgIdx != HTSColorIndex.NONE)
            {
                if (!(c = onHtsColorRequest != null ?
                    onHtsColorRequest(BgIdx) : TAxUtility.GetDesignPaletteColor(BgIdx)).IsEmpty) BackColor = c;     //色盤無此色: 保留設計的顏色
                return;
            }
            if (Parent != null) BackColor = Color.Transparent;
        }

        /// <summary>
        /// Same lookup as the back color, but an index of NONE copies the parent's ForeColor
        /// instead of using transparency.
        /// </summary>
        private void UpdateFgPalette()
        {
            Color c;
            if (FgIdx != HTSColorIndex.NONE)
            {
                if (!(c = onHtsColorRequest != null ?
                    onHtsColorRequest(FgIdx) : TAxUtility.GetDesignPaletteColor(FgIdx)).IsEmpty) ForeColor = c;     //色盤無此色: 保留設計的顏色
                return;
            }
            if (Parent != null) ForeColor = Parent.ForeColor;
        }

        /// <summary>
        /// Callers must make sure onHtsColorRequest is attached; DataUpdate checks this before
        /// calling. RtsTime is set even when no flash is painted, so the timer will later reapply
        /// the background palette color.
        /// </summary>
        private void SetFlash()
        {
            DateTime now = DateTime.Now;
            // For example, 09:30:05 is stored as 93005.
            RtsTime = now.Hour * 10000 + now.Minute * 100 + now.Second;
            if (RtsShowyMode.HasFlag(HTSRtsShowyMode.FLASHY) && SysRtsShowy())
            {
                Color c = onHtsColorRequest(HTSColorIndex.WHT00F);
                if (BackColor != c) BackColor = c;
            }
        }

        /// <summary>
        /// Returns false until ZoomInitialize has found an owning form, and also when that form's
        /// RTS_ShowyMode setting is the string "None".
        /// </summary>
        private bool SysRtsShowy()
        {
            return AxOwner != null && !"None".Equals(AxOwner.Pop("RTS_ShowyMode"));
        }

        /// <summary>
        /// Restores the font, location and size recorded by ZoomInitialize. The font is rebuilt
        /// only if a font name was recorded.
        /// </summary>
        private void ZoomDefault()
        {
            if (!string.IsNullOrEmpty(ZoomBase._zfInfo._name))
            {
                FontStyle style = ZoomBase._zfInfo._bold ? FontStyle.Bold : 0;
                if (ZoomBase._zfInfo._italic) style |= FontStyle.Italic;
                Font = new Font(ZoomBase._zfInfo._name, ZoomBase._zfInfo._emsize, style);
            }
            Location = new Point(ZoomBase._pos.X, ZoomBase._pos.Y);
            Size = new Size(ZoomBase._size.Width, ZoomBase._size.Height);
        }

        /// <summary>
        /// Changes the font size by gap points and then resizes the label to fit. A result below 1
        /// point is refused; for example, size 1.5 with gap -1 stays unchanged.
        /// </summary>
        private void Zoom(float gap)
        {
            Font nf = Font ?? Parent.Font;
            if (nf.Size + gap >= 1.0f)
            {
                Font = new Font(nf.Name, nf.Size + gap, nf.Style);
                DynaCalcSize();
            }
        }

        private void ZoomFont(Font newFont)
        {
            if (newFont != null)
            {
                Font = newFont;
                DynaCalcSize();
            }
        }

        /// <summary>
        /// Only labels with AutoSize off are resized, because an AutoSize label sizes itself.
        /// BoundsSpecified.Size leaves the location as it is.
        /// </summary>
        private void DynaCalcSize()
        {
            if (!AutoSize)
            {
                SizeF szf = TAxUtility.CalcStringSize(this, Text, SizeF.Empty);
                // Each side gets the measured size plus one, truncated, plus 4. For example, a
                // measured 37.6 by 15.2 gives 42 by 20.
                SetBounds(0, 0, 4 + (int)(szf.Width + 1.0f), 4 + (int)(szf.Height + 1.0f), BoundsSpecified.Size);
            }
        }

        /// <summary>
        /// TimerFlash is set in the designer to tick every 1000 ms.
        /// </summary>
        private void TimerFlash_Tick(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            long time = now.Hour * 10000 + now.Minute * 100 + now.Second;
            // The flash ends on the first tick whose HHMMSS differs from the stamp. For example,
            // stamp 93005 and tick 93006 give a difference of 1, so the background and the border
            // are both reset.
            if (RtsTime > 0 && Math.Abs(time - RtsTime) >= 1)
            {
                RtsTime = 0;
                UpdateBgPalette();
                Invalidate();
            }
        }

        /// <summary>
        /// Returns false and paints nothing when there is no Graphics object, when gradient is 0,
        /// or when building or painting the brush throws.
        /// </summary>
        private bool PaintGradientBackground(Graphics g, Rectangle bound, Color bg, int gradient, float angle)
        {
            if (g == null || gradient == 0) return false;
            try
            {
                Color c0, c1;
                // With a negative gradient, the two ends are shifted by the same number of steps
                // with opposite signs, and the background color itself is not used as an end.
                if (gradient < 0)
                {
                    c0 = Color.FromArgb(
                        TAxUtility.RGBGradientByte(bg.R, gradient),
                        TAxUtility.RGBGradientByte(bg.G, gradient),
                        TAxUtility.RGBGradientByte(bg.B, gradient));
                    c1 = Color.FromArgb(
                        TAxUtility.RGBGradientByte(bg.R, Math.Abs(gradient)),
                        TAxUtility.RGBGradientByte(bg.G, Math.Abs(gradient)),
                        TAxUtility.RGBGradientByte(bg.B, Math.Abs(gradient)));
                }
                else
                {
                    // With a positive gradient, the sign is flipped for a light background, and
                    // the gradient runs from the shifted color to the unchanged background.
                    if (TAxUtility.IsLightColor(bg)) gradient *= -1;
                    c0 = Color.FromArgb(
                        TAxUtility.RGBGradientByte(bg.R, gradient),
                        TAxUtility.RGBGradientByte(bg.G, gradient),
                        TAxUtility.RGBGradientByte(bg.B, gradient));
                    c1 = bg;
                }
                LinearGradientBrush brush = new LinearGradientBrush(bound, c0, c1, angle, true);
                g.FillRectangle(brush, bound); brush.Dispose();
            }
            catch { return false; }
            return true;
        }

        /// <summary>
        /// Walks up the Parent chain recursively and returns the first TAxForm it finds, or null if
        /// there is none.
        /// </summary>
        private TAxForm AxFormOwner(Control ctrl)
        {
            if (ctrl != null)
            {
                TAxForm axOwner = ctrl as TAxForm;
                if (axOwner == null) return AxFormOwner(ctrl.Parent);
                return axOwner;
            }
            return null;
        }

        #endregion


        #region IHtsPaletteInterface

        public void UpdatePalette()
        {
            UpdateBgPalette();
            UpdateFgPalette();
        }

        #endregion


        #region IHtsTxInterface

        /// <summary>
        /// Matches only when TxId's member flags include Subscriber together with at least one
        /// other flag, and the label text equals the code.
        /// </summary>
        public bool IsRtsCodeMatch(string code)
        {
            HTSMember mbr = TAxUtility.MemberType(TxId);
            return mbr.HasFlag(HTSMember.Subscriber) &&
                mbr != HTSMember.Subscriber && Text.Equals(code);
        }

        /// <summary>
        /// Uses the same member rule as IsRtsCodeMatch. Adds the label text as both key and value,
        /// and skips blank text and keys already in the map.
        /// </summary>
        public void CollectRtsCode(Dictionary<string, string> RtsSymbMap)
        {
            HTSMember mbr = TAxUtility.MemberType(TxId);
            if (mbr.HasFlag(HTSMember.Subscriber) && mbr != HTSMember.Subscriber &&
                !string.IsNullOrWhiteSpace(Text) && !RtsSymbMap.ContainsKey(Text))
                RtsSymbMap.Add(Text, Text);
        }

        /// <summary>
        /// Appends TxId, or "TxId=Text" in OUTPUT mode, followed by a tab. For example, TxId "A1"
        /// with text "5" gives "A1=5\t". Labels with an empty TxId add nothing.
        /// </summary>
        public void MakeFMLReqs(ref string outReqs)
        {
            if (!string.IsNullOrEmpty(TxId))
            {
                outReqs += TxId;
                if (TxMode.HasFlag(HTSTxMode.OUTPUT)) outReqs += string.Format("={0}", Text);
                outReqs += "\t";
            }
        }

        /// <summary>
        /// Only OUTPUT mode writes anything: the text is converted by ToTxString using TxLength and
        /// the system default encoding.
        /// </summary>
        public void MakeFIXReqs(ref string outReqs)
        {
            if (TxMode.HasFlag(HTSTxMode.OUTPUT))
                outReqs += TAxUtility.ToTxString(Text, TxLength, System.Text.Encoding.Default);
        }

        /// <summary>
        /// Both RtsUpdate overloads ignore labels with no TxId or with Skip set, and they look up
        /// the key with PureTxId applied to TxId. A match is shown with flash enabled.
        /// </summary>
        public void RtsUpdate(PxyRTM rts)
        {
            string val;
            if (!string.IsNullOrEmpty(TxId))
                if (!Skip && rts.TryGetValue(0, TAxUtility.PureTxId(TxId), out val))
                    DataUpdate(val, true);
        }

        public void RtsUpdate(string code, Dictionary<string, string> rts)
        {
            if (!string.IsNullOrEmpty(TxId))
            {
                if (!Skip)
                {
                    string key = TAxUtility.PureTxId(TxId);

                    // The value is applied only if the key exists and HasNewRts accepts it against
                    // this control's AxUpdateTime.
                    if (rts.TryGetValue(key, out string val) &&
                        TAxUtility.HasNewRts(key, rts, ref AxUpdateTime))
                        DataUpdate(val, true);
                }
            }
        }

        /// <summary>
        /// Turns a raw value into display state. Color rules run first, then numeric formatting,
        /// then zero hiding, and the result is applied only if something visible changed.
        /// </summary>
        public void DataUpdate(string value, bool flash = false)
        {
            string rawdata = value;
            HTSColorIndex bkcolor = BackColorIndex;
            HTSColorIndex textcolor = ForeColorIndex;
            HTSAttribute attributes = (HTSAttribute)Attributes;
            // The colors and the value are passed by ref, so the attribute rules can replace any
            // of them before they are used below.
            TAxUtility.MakeColorValue(attributes, ref textcolor, ref bkcolor, ref value);

            // A blank result leaves the label untouched unless the SHOW_SHOW attribute is set.
            if (string.IsNullOrWhiteSpace(value) && !attributes.HasFlag(HTSAttribute.SHOW_SHOW))
                return;

            // With a culture that groups thousands with commas and uses a dot for decimals,
            // "1234.5" with UnitFormat "N2" becomes "1,234.50". If parsing fails, the value is
            // kept as it is.
            if (attributes.HasFlag(HTSAttribute.NUMERIC) && !string.IsNullOrEmpty(UnitFormat))
            {
                try
                {
                    value = decimal.Parse(value,
                        NumberStyles.Number).ToString(UnitFormat);
                }
                catch { }
            }

            // This runs after formatting, so a formatted "0.00" still parses as zero and becomes
            // empty. Text that does not parse stays unchanged.
            if (attributes.HasFlag(HTSAttribute.ZERO_HIDE))
            {
                try
                {
                    if (decimal.Parse(value, NumberStyles.Number) == decimal.Zero)
                        value = string.Empty;
                }
                catch { }
            }

            // Returns early when both the text and the fore index are unchanged, so there is no
            // repaint, flash or event. The back index is not part of this test.
            if (value.Equals(Text) && textcolor == ForeColorIndex) return;

            Text = value;
            ForeColorIndex = textcolor;
            // The back index must be set before SetFlash, because this setter writes the palette
            // BackColor that the flash color then replaces.
            BackColorIndex = bkcolor;
            RawData = rawdata;
            if (flash && onHtsColorRequest != null) SetFlash();
            // Only flash updates, meaning RtsUpdate, raise onAfterRtsUpdate, and they pass the
            // final displayed value, not the raw one.
            if (flash && onAfterRtsUpdate != null) onAfterRtsUpdate(this, TxId, value);
        }

        /// <summary>
        /// An empty argument stamps the current time as yyyyMMddHHmmssffffff. The argument "x"
        /// clears the stamp, and any other string is stored as given.
        /// </summary>
        public void SetDataUpdateTime(string time = "")
        {
            AxUpdateTime = string.IsNullOrEmpty(time) ? DateTime.Now.ToString("yyyyMMddHHmmssffffff") :
                time.Equals("x") ? "" : time;
        }

        /// <summary>
        /// Reads this label's part of an output buffer, but only in UPDATE mode and only when bytes
        /// remain. The pointer and the length are passed by ref so that the next control reads from
        /// where this one stopped.
        /// </summary>
        public void OubUpdate(ref IntPtr oub, ref int len_oub, bool isFMLMode)
        {
            if (len_oub > 0 && TxMode.HasFlag(HTSTxMode.UPDATE))
            {
                // Clears the old text first, so a blank incoming value leaves the label empty
                // instead of keeping the previous text.
                Clear();
                if (isFMLMode)
                {
                    // FML data is tab separated. The parser receives the pointer and the length by
                    // ref, so it can advance past this field.
                    byte[] sep = new byte[] { 9 };
                    string value = TAxUtility.Parser(ref oub, ref len_oub, sep);
                    if (!Skip) DataUpdate(value, false);
                }
                else
                {
                    // Fixed-width mode takes TxLength bytes, or fewer if fewer remain. For
                    // example, len_oub 30 and TxLength 8 read 8 bytes and leave 22.
                    int length = len_oub > TxLength ? TxLength : len_oub;
                    if (!Skip)
                    {
                        char[] tp = new char[] { ' ', '\t', '\n' };
                        string value = Marshal.PtrToStringAnsi(oub, length).TrimEnd(tp);
                        DataUpdate(value, false);
                    }
                    // The pointer advances even when Skip is set, which keeps every later field
                    // aligned in the buffer.
                    oub = oub + length;
                    len_oub = len_oub - length;
                }
                SetDataUpdateTime();
            }
        }

        /// <summary>
        /// Empties the text and reapplies the back palette color, unless the label is marked Skip.
        /// </summary>
        public void Clear()
        {
            if (!Skip)
            {
                Text = string.Empty;
                UpdateBgPalette();
            }
        }

        public void SessionClear()
        {
        }
        #endregion


        #region IHtsZoomInterface

        /// <summary>
        /// Does nothing unless AutoZoom is on. FONT_CHANGE with a null font also does nothing.
        /// </summary>
        public void Zoom(HTSZoomMode mode, Font newFont = null)
        {
            if (AutoZoom)
            {
                if (mode == HTSZoomMode.FONT_INCR)
                    Zoom(1.0f);
                else if (mode == HTSZoomMode.FONT_DECR)
                    Zoom(-1.0f);
                else if (mode == HTSZoomMode.FONT_DEFAULT)
                    ZoomDefault();
                else if (mode == HTSZoomMode.FONT_CHANGE)
                    ZoomFont(newFont);
            }
        }

        /// <summary>
        /// Must run after the label is parented: it finds the owning form used by SysRtsShowy and
        /// records the font, location and size that FONT_DEFAULT restores.
        /// </summary>
        public void ZoomInitialize()
        {
            AxOwner = AxFormOwner(Parent);
            ZoomBase.setFontInfo(Font ?? Parent.Font);
            ZoomBase.setSizeInfo(Location, Size);
        }

        public void ZoomSave(XmlNode nodeParent, XmlDocument xmlDoc)
        {
            // Stores the current font under the control's Name, and only when AutoZoom is on.
            if (AutoZoom) TAxUtility.FontToXmlNode(xmlDoc, nodeParent, Name, Font);
        }

        public void ZoomLoad(string nodeParent, XmlDocument xmlDoc)
        {
            if (AutoZoom)
            {
                // Reads the font from the path nodeParent/Name under "Setting". A null result
                // keeps the current font.
                Font font = TAxUtility.XmlNodeToFont(xmlDoc, "Setting", string.Format("{0}/{1}", nodeParent, Name));
                if (font != null) Font = font;
            }
        }
        #endregion


        #region IHtsFrameClosedInterface

        public void DoFrameClosed()
        {

        }

        #endregion


        #region Others

        /// <summary>
        /// Only labels with no background index opt in. A label that is already disabled goes
        /// transparent immediately.
        /// </summary>
        public void OwnerChangeDisableColor()
        {
            if (BgIdx == HTSColorIndex.NONE)
            {
                OwnerSetDisableMode = true;

                // BackColor for Parent Color

                if (!Enabled) { BackColor = Color.Transparent; }
            }
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            base.OnPaintBackground(pevent);
            // The gradient is painted over the normal background fill, inside DisplayRectangle.
            PaintGradientBackground(pevent.Graphics, DisplayRectangle, BackColor, Gradient, Angle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Converts TextAlign into horizontal and vertical StringAlignment values for
            // PaintTriangleContent.
            StringAlignment hs, vs;
            if (TextAlign == ContentAlignment.BottomRight)
            {
                hs = vs = StringAlignment.Far;
            }
            else if (TextAlign == ContentAlignment.BottomCenter)
            {
                vs = StringAlignment.Far;
                hs = StringAlignment.Center;
            }
            else if (TextAlign == ContentAlignment.BottomLeft)
            {
                vs = StringAlignment.Far;
                hs = StringAlignment.Near;
            }
            else if (TextAlign == ContentAlignment.TopRight)
            {
                vs = StringAlignment.Near;
                hs = StringAlignment.Far;
            }
            else if (TextAlign == ContentAlignment.TopCenter)
            {
                vs = StringAlignment.Near;
                hs = StringAlignment.Center;
            }
            else if (TextAlign == ContentAlignment.TopLeft)
            {
                hs = vs = StringAlignment.Near;
            }
            else if (TextAlign == ContentAlignment.MiddleRight)
            {
                vs = StringAlignment.Center;
                hs = StringAlignment.Far;
            }
            else if (TextAlign == ContentAlignment.MiddleCenter)
            {
                hs = vs = StringAlignment.Center;
            }
            else
            {
                // Any other value, including the designer default MiddleLeft, is centered
                // vertically and aligned to the left.
                vs = StringAlignment.Center;
                hs = StringAlignment.Near;
            }

            Rectangle rc = new Rectangle(
                ClientRectangle.X, ClientRectangle.Y, 
                ClientRectangle.Width, ClientRectangle.Height);

            // The border is drawn only while a flash stamp is active, the BORDER mode is set, and
            // the owner allows showy updates.
            if (RtsTime > 0 && RtsShowyMode.HasFlag(HTSRtsShowyMode.BORDER) && SysRtsShowy())
            {
                Pen rt_pen = new Pen(ForeColor, 1);
                // Width and height are reduced by one so the right and bottom edges fall inside
                // the client area.
                e.Graphics.DrawRectangle(rt_pen, rc.X, rc.Y, rc.Width -1, rc.Height -1);
                rt_pen.Dispose();
            }

            // When PaintTriangleContent returns false, the standard Label painting draws the text
            // instead.
            if (!TAxUtility.PaintTriangleContent(e.Graphics, rc, Font, hs, vs, ForeColor, Text)) base.OnPaint(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            // Without the opt-in from OwnerChangeDisableColor, enabling and disabling leave the
            // colors alone.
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

        #endregion
    }
}
