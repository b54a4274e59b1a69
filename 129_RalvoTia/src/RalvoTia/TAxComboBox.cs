/*
 * A drop-down box that ties one data field, named by TxId, to incoming and outgoing transaction
 * data and paints itself. Values arrive through OubUpdate from a native buffer, either as a list
 * header that rebuilds the items or as a field read at the buffer pointer, and through the two
 * RtsUpdate overloads. Single values from these paths are applied by DataUpdate, which turns
 * display attributes into palette colour indices before setting Text, while a zero-length field
 * goes to SetItems as an item list. MakeFMLReqs and MakeFIXReqs append this field to a
 * caller-owned request string. Focus and mouse overrides keep cb_State current, and OnPaint,
 * DrawFrame and DrawArrow read it to draw the closed box in DropDownList style. Programmatic
 * selection sets NoIndexChanged so the change overrides stay silent, and Zoom's default mode
 * restores the font, position and size recorded by ZoomInitialize.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Xml;
using TorneNex;

namespace RalvoTia
{
    [ToolboxBitmap(typeof(ComboBox))]
    [Description("超三專屬下拉盒元件")]
    public class TAxComboBox : ComboBox, IHtsPaletteInterface, IHtsTriggerInterface, IHtsTxInterface, IHtsZoomInterface
    {
        /// <summary>
        /// 自定義事件
        /// </summary>
        public event eventHtsColorRequest onHtsColorRequest;
        /// <summary>
        /// Raised from OnSelectedValueChanged after onSetHtsCodeHistory, but not for selections
        /// made while NoIndexChanged is set.
        /// </summary>
        public event eventValueChangedTrigger onValueChangedTrigger;
        /// <summary>
        /// Raised when Enter is pressed; if the handler returns TX_DEFAULT, OnKeyDown selects all
        /// of the text.
        /// </summary>
        public event eventPressEnter onPressEnter;
        /// <summary>
        /// Raised from OnSelectedValueChanged before onValueChangedTrigger, and also skipped for
        /// silenced selections.
        /// </summary>
        public event eventSetHtsCodeHistory onSetHtsCodeHistory;
        /// <summary>
        /// Raised only on DataUpdate's flash path, that is for values applied by RtsUpdate, and
        /// only when the value changed the text or the foreground index.
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("當RTS資料更新後發生")]
        public event eventRtsUpdate onAfterRtsUpdate;

        /// <summary>
        /// 建構控制項並設定初始狀態
        /// </summary>
        public TAxComboBox()
        {
            // InitializeComponent only zeroes the margin; the fields below are set here, before
            // any property setter can read them.
            InitializeComponent();
            // -1 is the "no palette index" value; UpdateBgPalette and UpdateFgPalette do nothing
            // while an index holds it, so the designer colours stay.
            BgIdx = (HTSColorIndex)(-1);
            FgIdx = (HTSColorIndex)(-1);
            cb_State = ComboBoxState.Normal;
            IsFocused = false;
            AllowUsersScrolling = false;
            BgClrCustom = false;
            // Fixed at 1 and readonly, so every scaled size in this class (item height, divider,
            // arrow, arrow area) equals its base value; for example the arrow width 7f * 1 stays
            // 7.
            ScreenScalingFactor = 1f;
            // Holds no recorded layout until ZoomInitialize stores the current font, location and
            // size.
            ZoomBase = new HTSZoomBase();
        }

        /// <summary>
        /// 可供使用者透過屬性欄位設定的元件功能初始化
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("背景色索引值")]
        [Editor(typeof(ProClrIdxUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public virtual HTSColorIndex BackColorIndex
        {
            get { return BgIdx;}
            // Setting the index pushes the resolved colour into BackColor at once, so setting it
            // before a colour handler is attached uses the design palette.
            set { BgIdx = value; UpdateBgPalette(); }
        }
        private HTSColorIndex BgIdx;
        [Category("HTS")]
        [Description("前景色索引值")]
        [Editor(typeof(ProClrIdxUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public virtual HTSColorIndex ForeColorIndex
        {
            get { return FgIdx; }
            // Same as BackColorIndex, but resolves into ForeColor.
            set { FgIdx = value; UpdateFgPalette(); }
        }
        private HTSColorIndex FgIdx;

        [Browsable(true)]
        [Category("HTS")]
        [Description("資料進出對應順序")]
        public virtual int TxIOSeqNo { get; set; }
        /// <summary>
        /// Field width: OubUpdate reads this many characters in fixed-width mode and splits
        /// list-header records at this offset into code and name, and MakeFIXReqs pads outgoing
        /// values to it. In fixed-width receive mode 0 means the rest of the buffer is an item list
        /// for SetItems.
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("資料對應長度")]
        public virtual int TxLength { get; set; }
        /// <summary>
        /// TX_OUT makes both request builders write the value; TX_RCV makes OubUpdate consume a
        /// field from the buffer.
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("資料傳輸對應型態")]
        public virtual HTSTxMode TxMode { get; set; }
        /// <summary>
        /// Key tying the control to data: it is compared with sync codes, list-header symbols and
        /// group-account refreshes, and stripped by TAxUtility.PureTxId for RTS lookups. Its member
        /// type decides whether new items are appended or put first. An empty value turns off RTS
        /// updates, list headers and the FML request entry.
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("資料對應代碼")]
        public virtual string TxId { get; set; } = string.Empty;
        /// <summary>
        /// Cast to HTSAttribute and passed to TAxUtility.MakeColorValue in DataUpdate, which may
        /// change the value and both colour indices.
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("資料顯示屬性")]
        [Editor(typeof(ProAttrUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public UInt64 Attributes { get; set; }
        /// <summary>
        /// Blocks value updates from RtsUpdate and OubUpdate; in fixed-width mode OubUpdate still
        /// moves the pointer past the field, so later fields stay aligned.
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("略過資料傳輸對應")]
        public bool Skip { get; set; }
        /// <summary>
        /// Returns base.Items itself, with content serialization so the designer's collection
        /// editor can persist the entries.
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("資料項目集合")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Editor(typeof(ProTAxCollectionUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public new ObjectCollection Items => base.Items;
        /// <summary>
        /// Gate for every Zoom mode and for ZoomSave and ZoomLoad; when false those calls return
        /// without effect.
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("是否支援自動縮放")]
        public virtual bool AutoZoom { get; set; }


        [Browsable(true)]
        [Category("HTS")]
        [Description("自動資料同步")]
        public bool AutoTrigger { get; set; } = true;
        /// <summary>
        /// Checked in OnKeyPress; only letters are converted, and digits and symbols pass
        /// unchanged.
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("輸入自動轉大寫")]
        public bool ToUpper { get; set; } = true;
        /// <summary>
        /// Hidden from the property grid because InitLayout forces OwnerDrawFixed, which OnDrawItem
        /// relies on.
        /// </summary>
        [Browsable(false)]
        public new DrawMode DrawMode { get { return base.DrawMode; } set { base.DrawMode = value; } }
        [Browsable(true)]
        [Category("HTS")]
        [Description("項目的高度")]
        public new int ItemHeight
        {
            get { return base.ItemHeight; }
            set
            {
                // Before the handle exists the value is taken as a design-time height and scaled
                // with a 6-pixel allowance; with ScreenScalingFactor at 1, a value of 20 gives (20
                // + 6) * 1 - 6 = 20.
                base.ItemHeight = IsHandleCreated ? value : (int)((value + 6) * ScreenScalingFactor) - 6;
                // Sizes the list to ten rows plus 4 pixels, so an item height of 20 gives 204;
                // ItemHeight is read back so the value the base control accepted is used.
                this.DropDownHeight = (this.ItemHeight * 10) + 4;
            }
        }

        /// <summary>
        /// 控制項是否支援自訂背景顏色
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("支援自訂背景顏色")]
        public bool CustomBackgroundColor
        {
            get { return BgClrCustom; }
            set
            {
                BgClrCustom = value;
                // Repaints because DrawFrame and OnDrawItem choose their colours from this flag.
                this.Invalidate();
            }
        }
        private bool BgClrCustom;

        /// <summary>
        /// 比對兩個物件的大小
        /// </summary>
        /// <param name="comp1">比較物件一</param>
        /// <param name="comp2">比較物件二</param>
        /// <returns>0：兩個物件代碼相同，-1：兩個物件代碼不同</returns>
        int ObjectCompare(TAxComboItem comp1, TAxComboItem comp2)
        {
            // Find treats only 0 as a match. A null on either side returns -1, so a null item, or
            // a list entry that the as cast turns into null, never matches.
            if (comp1 != null && comp2 != null)
            {
                return comp1.code.CompareTo(comp2.code);
            }
            return -1;
        }

        /// <summary>
        /// 依位置參數設定目前選項
        /// </summary>
        /// <param name="pos">位置參數</param>
        void SelectHighlight(int pos, bool raiseIndexChanged = true)
        {
            // Negative positions are ignored, so callers can pass a -1 lookup result without
            // clearing the current selection.
            if (pos >= 0)
            {
                // The flag is set only across the SelectedIndex assignment, where
                // OnSelectedIndexChanged and OnSelectedValueChanged fire and check it; resetting
                // it afterwards lets later user choices raise events again.
                NoIndexChanged = !raiseIndexChanged;
                SelectedIndex = pos;
                NoIndexChanged = false;
            }
        }
        private bool NoIndexChanged;                    //選擇項目時不發出 SelectedIndexChanged/SelectedValueChanged

        /// <summary>
        /// 依背景色索引值更新背景色
        /// </summary>
        void UpdateBgPalette()
        {
            Color c;
            // An attached onHtsColorRequest handler supplies the colour; without one the design
            // palette does.
            if ((int)BgIdx != -1)
            {
                if (!(c = (onHtsColorRequest != null) ? onHtsColorRequest(BgIdx) : TAxUtility.GetDesignPaletteColor(BgIdx)).IsEmpty) BackColor = c;    //色盤無此色: 保留設計的顏色
            }
        }

        /// <summary>
        /// 依前景色索引值更新前景色
        /// </summary>
        void UpdateFgPalette()
        {
            Color c;
            // Same rule as UpdateBgPalette, applied to ForeColor.
            if ((int)FgIdx != -1)
            {
                if (!(c = (onHtsColorRequest != null) ? onHtsColorRequest(FgIdx) : TAxUtility.GetDesignPaletteColor(FgIdx)).IsEmpty) ForeColor = c;    //色盤無此色: 保留設計的顏色
            }
        }

        /// <summary>
        /// 依循文字內容的資料模式與顏色設定
        /// </summary>
        /// <param name="value">文字內容</param>
        /// <param name="flash">閃爍模式</param>
        void DataUpdate(string value, bool flash)
        {
            // Starts from the current indices, so MakeColorValue only changes what the attributes
            // require.
            HTSColorIndex bg_new = BackColorIndex;
            HTSColorIndex fg_new = ForeColorIndex;

            //自動處理顯示屬性與顏色判定
            TAxUtility.MakeColorValue((HTSAttribute)Attributes, ref fg_new, ref bg_new, ref value);

            // Blank or whitespace results never overwrite the current text, so an empty field in
            // the data keeps the last value shown.
            if (!string.IsNullOrWhiteSpace(value))
            {
                // A value is applied only when the text differs or the foreground index changed. A
                // change of background index alone, with the same text, is not applied; for
                // example "ABC" arriving again with an unchanged foreground does nothing and
                // raises no event.
                if (!value.Equals(Text) || fg_new != ForeColorIndex)
                {
                    // Text is set before the index properties, whose setters recolour the control
                    // at once.
                    Text = value;
                    ForeColorIndex = fg_new;
                    BackColorIndex = bg_new;
                    if (flash && onHtsColorRequest != null)
                    {
                        SetFlash();
                    }
                    if (flash && onAfterRtsUpdate != null)
                    {
                        //進入後續的超三資料流程處理
                        onAfterRtsUpdate(this, TxId, value);
                    }
                }
            }
        }

        /// <summary>
        /// 設定數值變動後的閃爍特效
        /// </summary>
        void SetFlash()
        {

        }

        /// <summary>
        /// 對控制項進行採用初始設定尺寸的方式縮放
        /// </summary>
        private void ZoomDefault()
        {
            // When no font name has been recorded, the current font is kept; location and size are
            // restored either way.
            if (!string.IsNullOrEmpty(ZoomBase._zfInfo._name))
            {
                // Only bold and italic are rebuilt, so other style flags such as underline are not
                // carried back.
                FontStyle fontStyle = (ZoomBase._zfInfo._bold ? FontStyle.Bold : 0) |
                                      (ZoomBase._zfInfo._italic ? FontStyle.Italic : 0);
                Font = new Font(ZoomBase._zfInfo._name, ZoomBase._zfInfo._emsize, fontStyle);
            }
            Location = new Point(ZoomBase._pos.X, ZoomBase._pos.Y);
            Size = new Size(ZoomBase._size.Width, ZoomBase._size.Height);
        }

        /// <summary>
        /// 對控制項進行依據指定縮放比的縮放作業
        /// </summary>
        /// <param name="gap">縮放比︰大於０放大，小於０縮小</param>
        void Zoom(float gap)
        {
            // Falls back to the parent's font when Font is null.
            Font fontCurrent = Font ?? Parent.Font;
            // Refuses any step that would take the font below 1 point; a 1.5-point font with a gap
            // of -1 stays at 1.5.
            if (fontCurrent.Size + gap >= 1)
            {
                Font = new Font(fontCurrent.Name, fontCurrent.Size + gap, fontCurrent.Style);
            }
        }

        /// <summary>
        /// 依據指定字型設定控制項文字字型
        /// </summary>
        /// <param name="newFont">指定字型</param>
        void ZoomFont(Font newFont)
        {
            // A null font is ignored, so ShrinkSpecific without a font does nothing.
            if (newFont != null)
            {
                Font = newFont;
            }
        }

        /// <summary>
        /// 繪製元件框線
        /// </summary>
        /// <param name="g">繪圖所需的圖像</param>
        /// <param name="rect">元件大小</param>
        void DrawFrame(Graphics g, Rectangle rect)
        {
            Pen pen;
            Brush brush;
            // Branch order sets priority: disabled wins over focus, and focus wins over the hot
            // state.
            if (cb_State == ComboBoxState.Disabled)
            {
                pen = new Pen(Color.FromArgb(164, 173, 186));
                brush = new SolidBrush(Color.FromArgb(213, 220, 232));
            }
            else if (IsFocused)
            {
                // Focused look: two outlines are drawn here and the shared step below adds a
                // third, each inset by one pixel. They use the accent colour darkened by a
                // quarter, or the custom back colour darkened.
                pen = new Pen(ChangeColorLight((CustomBackgroundColor) ? BackColor : Color.FromArgb(229, 195, 101), -0.25f));
                brush = new SolidBrush((CustomBackgroundColor) ? BackColor : Color.FromArgb(241, 243, 248));
                g.DrawRectangle(pen, rect);
                rect.Inflate(-1, -1);
                g.DrawRectangle(pen, rect);
                rect.Inflate(-1, -1);
            }
            else if (cb_State == ComboBoxState.Hot)
            {
                // Hot look: one outline here plus the shared one gives two nested outlines.
                pen = new Pen((CustomBackgroundColor) ? ChangeColorLight(BackColor, -0.15f) : Color.FromArgb(229, 195, 101));
                brush = new SolidBrush((CustomBackgroundColor) ? BackColor : Color.FromArgb(241, 243, 248));
                g.DrawRectangle(pen, rect);
                rect.Inflate(-1, -1);
            }
            else
            {
                // The normal and disabled looks draw only the single shared outline.
                if (CustomBackgroundColor)
                {
                    pen = new Pen(ChangeColorLight(BackColor, -0.1f));
                    brush = new SolidBrush(BackColor);
                }
                else
                {
                    pen = new Pen(Color.FromArgb(133, 145, 162));
                    brush = new SolidBrush(Color.FromArgb(241, 243, 248));
                }
            }

            // The rectangle shrinks after each outline, so the fill never covers the outlines
            // drawn so far.
            g.DrawRectangle(pen, rect);
            rect.Inflate(-1, -1);
            g.FillRectangle(brush, rect);
            brush.Dispose();

            // Focused or hot boxes get a divider and a tinted button area at the right; with a
            // factor of 1 the divider sits 15 pixels in from the inner right edge.
            if (IsFocused || cb_State == ComboBoxState.Hot)
            {
                int length = (int)(15f * ScreenScalingFactor);
                g.DrawLine(pen, new Point(rect.Right - length, rect.Top), new Point(rect.Right - length, rect.Bottom));
                Brush b = new SolidBrush((CustomBackgroundColor) ? ChangeColorLight(BackColor, -0.08f) : Color.FromArgb(255, 236, 181));
                // The fill starts one pixel right of the divider, so the line stays visible.
                g.FillRectangle(b, new Rectangle(rect.Right - length + 1, rect.Top, length, rect.Height));
                b.Dispose();
            }
            // The pen is released last because the divider line above still uses it.
            pen.Dispose();
        }

        /// <summary>
        /// 依據預設比例checkcorrectionFactor修正色彩亮度
        /// </summary>
        /// <param name="color">原始色彩</param>
        /// <param name="correctionFactor">預設比例</param>
        /// <returns>最終色彩</returns>
        Color ChangeColorLight(Color color, float correctionFactor)
        {
            float red = (float)color.R;
            float green = (float)color.G;
            float blue = (float)color.B;

            // Negative factors darken by scaling toward 0: -0.25 gives a multiplier of 0.75, so a
            // red of 229 becomes 171.75, truncated to 171.
            if (correctionFactor < 0)
            {
                correctionFactor = 1 + correctionFactor;
                red *= correctionFactor;
                green *= correctionFactor;
                blue *= correctionFactor;
            }
            else
            {
                // Positive factors move each channel toward 255: with 0.5, a value of 100 gives
                // (255 - 100) * 0.5 + 100 = 177.5, truncated to 177.
                red = (255 - red) * correctionFactor + red;
                green = (255 - green) * correctionFactor + green;
                blue = (255 - blue) * correctionFactor + blue;
            }

            // Clamping keeps factors outside -1..1 from producing channel values that
            // Color.FromArgb rejects.
            if (red < 0) { red = 0; } else if (red > 255) { red = 255; };
            if (green < 0) { green = 0; } else if (green > 255) { green = 255; };
            if (blue < 0) { blue = 0; } else if (blue > 255) { blue = 255; };

            // Alpha is carried over unchanged.
            return Color.FromArgb(color.A, (int)red, (int)green, (int)blue);
        }

        /// <summary>
        /// 繪製元件下拉箭頭
        /// </summary>
        /// <param name="g">繪圖所需的圖像</param>
        /// <param name="rect">元件大小</param>
        void DrawArrow(Graphics g, Rectangle rect)
        {
            // Forced to an odd width so the triangle has a single centre column; with a factor of
            // 1 the width stays 7.
            int length = (int)(7f * ScreenScalingFactor);
            if (length % 2 == 0) { length--; }
            // For a width of 7: baseLength 4, left 3, right 4, top 2 and bottom 2. The triangle
            // runs from (cx-3, cy-2) to (cx+4, cy-2) with its tip at (cx, cy+2).
            int baseLength = length / 2 + 1;
            int leftLength = length / 2;
            int rightLength = length - leftLength;
            int topLength = baseLength / 2;
            int bottomLength = baseLength - topLength;

            // Disabled boxes get the grey arrow; every other state gets the dark one.
            Brush brush = (cb_State == ComboBoxState.Disabled) ? new SolidBrush(Color.FromArgb(164, 173, 186)) : new SolidBrush(Color.FromArgb(27, 41, 62));
            Point pt1 = new Point(rect.X + rect.Width / 2 - leftLength, rect.Y + rect.Height / 2 - topLength);
            Point pt2 = new Point(rect.X + rect.Width / 2 + rightLength, rect.Y + rect.Height / 2 - topLength);
            Point pt3 = new Point(rect.X + rect.Width / 2, rect.Y + rect.Height / 2 + bottomLength);

            Point[] points = { pt1, pt2, pt3 };
            g.FillPolygon(brush, points);
            brush.Dispose();
        }

        /// <summary>
        /// 設定下拉選單的可用顯示文字
        /// </summary>
        /// <param name="graphic">繪圖所需的圖像</param>
        /// <param name="rect">元件大小</param>
        /// <param name="color">文字顏色</param>
        /// <param name="value">文字內容</param>
        void DrawItemText(Graphics graphic, Rectangle rect, Color color, string value)
        {
            SolidBrush brush = new SolidBrush(color);
            // Text is centred vertically and kept on one line; with no horizontal alignment set,
            // it starts at the rectangle's left edge.
            StringFormat format = new StringFormat()
            {
                LineAlignment = StringAlignment.Center,
                FormatFlags = StringFormatFlags.NoWrap
            };
            // Uses the control font, so zoom changes affect both the closed box and the list rows.
            graphic.DrawString(value, this.Font, brush, (RectangleF)rect, format);

            format.Dispose();
            brush.Dispose();
        }

        /// <summary>
        /// 將項目加入至元件中
        /// </summary>
        /// <param name="item">欲加入的物件項目</param>
        /// <param name="select">是否選擇該項目</param>
        /// <param name="raiseIndexChanged">選擇時是否發出選項變更事件</param>
        /// <param name="clear">加入前是否清除原有項目</param>
        /// <returns>加入的成敗狀態</returns>
        public bool AddItem(TAxComboItem item, bool select)
        {
            // Two-argument form: raises selection events and never clears. It is the overload
            // chosen for calls that pass exactly an item and a flag.
            return AddItem(item, select, true);
        }

        public bool AddItem(TAxComboItem item, bool select = true, bool raiseIndexChanged = true, bool clear = false)
        {
            // Clearing first means the duplicate check below sees only the emptied list.
            if (clear) Items.Clear();
            int index;
            // Duplicates are found by code through Find. A duplicate is never added again, but it
            // can still be selected, and the method then returns false.
            if ((index = Find(item)) == -1)
            {
                HTSMember comboMember = TAxUtility.MemberType(TxId);
                // Member types that lack M_SYCOD, or are exactly M_SYCOD, append at the end. Types
                // that combine M_SYCOD with other flags insert at position 0, so each newly added
                // code heads the list.
                if (!comboMember.HasFlag(HTSMember.M_SYCOD) || comboMember == HTSMember.M_SYCOD)
                {
                    index = this.Items.Add(item);
                }
                else
                {
                    index = 0;
                    if (select && SelectedIndex == 0) { NoIndexChanged = true; SelectedIndex = -1; NoIndexChanged = false; }   //Mono 插入首位時選取不移位: 先清除, 選新項目才發出變更
                    this.Items.Insert(index, item);
                }
                // Selection goes through SelectHighlight, so raiseIndexChanged false suppresses
                // both change events.
                if (select)
                {
                    SelectHighlight(index, raiseIndexChanged);
                }
                return true;
            }
            else
            {
                if (select)
                {
                    SelectHighlight(index, raiseIndexChanged);
                }
                return false;
            }
        }

        /// <summary>
        /// 將項目插入至元件中
        /// </summary>
        /// <param name="index">指定位置</param>
        /// <param name="item">欲加入的物件項目</param>
        /// <param name="select">是否選擇該項目</param>
        /// <returns>插入的成敗狀態</returns>
        public bool InsertItem(int index, TAxComboItem item, bool select)
        {
            // Unlike AddItem, the member type is ignored and the item goes exactly at index; an
            // index outside 0..Count makes Items.Insert throw.
            int found;
            if ((found = Find(item)) == -1)
            {
                this.Items.Insert(index, item);
                if (select)
                {
                    // Selection here always raises the change events.
                    SelectHighlight(index);
                }
                return true;
            }
            else
            {
                if (select)
                {
                    SelectHighlight(found);
                }
                return false;
            }
        }

        /// <summary>
        /// 依據欲尋找的目標物件查詢元件中的項目位置
        /// </summary>
        /// <param name="item">物件項目</param>
        /// <returns>查詢項目位置</returns>
        public int Find(TAxComboItem item)
        {
            // Linear scan that returns the first entry whose code equals the item's code, or -1.
            for (int i = 0; i < this.Items.Count; i++)
            {
                if (ObjectCompare(item, Items[i] as TAxComboItem) == 0)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// 依據指定代碼查詢元件中的項目位置
        /// </summary>
        /// <param name="code">代碼</param>
        /// <returns>查詢項目位置</returns>
        public int Find(string code)
        {
            // Entries that are not TAxComboItem are skipped. string.Equals is ordinal and
            // case-sensitive, so "ab" does not find "AB".
            for (int i = 0; i < this.Items.Count; i++)
            {
                if (Items[i] is TAxComboItem item && item.code.Equals(code))
                {
                    return i;
                }
            }
            return -1;
        }


        /// <summary>
        /// 當同步代碼有任何變動時，將發送通知本控制項更新
        /// </summary>
        /// <param name="code">代碼</param>
        /// <param name="symb">符號</param>
        /// <param name="name">名稱</param>
        public void onAddSyncCode(string code, string symb, string name)
        {
            // Only notifications whose code equals this control's TxId are handled.
            if (code.Equals(TxId))
            {
                HTSMember comboMember = TAxUtility.MemberType(TxId);
                // Only combined M_SYCOD member types on an enabled control take the code. The
                // display text pads the symbol to six characters, so symbol "AB" and name "Foo"
                // give "AB     Foo". AddItem only selects a code that is already listed.
                if (comboMember.HasFlag(HTSMember.M_SYCOD) && comboMember != HTSMember.M_SYCOD && this.Enabled)
                {
                    //心得：本地資料是判斷是否要加入
                    AddItem(new TAxComboItem(symb, string.Format("{0,-6} {1}", symb, name), comboMember), true);
                }
            }
        }

        /// <summary>
        /// 當帳號變動時，進行下拉選單更新動作
        /// </summary>
        /// <param name="txid">機碼</param>
        /// <param name="gset">群組帳號</param>
        public void onRefreshGAccItems(string txid, GroupSet gset)
        {
            // A null group set, or a different TxId, leaves the list unchanged.
            if (txid.Equals(TxId) && gset != null)
            {
                // The list is rebuilt from scratch on every matching refresh.
                Items.Clear();

                foreach (GroupAccountSet aset in gset)
                {
                    // A set is listed only when every account in it is Active; a set with no
                    // accounts counts as all active.
                    bool all_active = true;

                    foreach (GroupAccountContent acur in aset.Collection)
                    {
                        if (!acur.Active) { all_active = false; };
                    }

                    // default is false here for select, so items are added unselected and the
                    // first one is selected after the loop.
                    if (all_active) { AddItem(aset, default); };
                }

                // Setting SelectedIndex to 0 raises the normal change events.
                if (Items.Count > 0)
                {
                    SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// 更新前景色與背景色顏色
        /// </summary>
        public void UpdatePalette()
        {
            // Without a colour handler nothing is refreshed, even though the setters on their own
            // would fall back to the design palette.
            if (onHtsColorRequest != null)
            {
                UpdateBgPalette();
                UpdateFgPalette();
            }
        }

        /// <summary>
        /// 判斷該控制項是否符合同步代碼的規範
        /// </summary>
        /// <param name="code">同步代碼</param>
        /// <returns>符合狀態</returns>
        public bool IsRtsCodeMatch(string code)
        {
            try
            {
                // Any exception from the member lookup or the comparison is swallowed and reported
                // as no match.
                HTSMember comboMember = TAxUtility.MemberType(TxId);
                if (comboMember.HasFlag(HTSMember.M_SYCOD) && comboMember != HTSMember.M_SYCOD)
                {
                    // Compares against the displayed Text, not the selected item's code; the
                    // comparison is ordinal and case-sensitive.
                    return code.Equals(Text);
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// 該控制項支援同步代碼時，收集字典
        /// </summary>
        /// <param name="RtsSymbMap">字典集合</param>
        public void CollectRtsCode(Dictionary<string, string> RtsSymbMap)
        {
            try
            {
                HTSMember comboMember = TAxUtility.MemberType(TxId);
                // Only non-blank texts not yet in the map are added, with the text as both key and
                // value; exceptions are swallowed.
                if (comboMember.HasFlag(HTSMember.M_SYCOD) && comboMember != HTSMember.M_SYCOD && !string.IsNullOrWhiteSpace(Text) && !RtsSymbMap.ContainsKey(Text))
                {
                    RtsSymbMap.Add(Text, Text);
                }
            }
            catch { }
        }

        /// <summary>
        /// 註冊過戶物件，並以迴路的方式將控制項識別代碼印出，並累積於輸出參數
        /// </summary>
        /// <param name="outReqs">輸出累積參數字串</param>
        public void MakeFMLReqs(ref string outReqs)
        {
            // Entries take the form "TxId\t" for fields without TX_OUT and "TxId=Text\t" with it;
            // TxId "A1" and text "X" append "A1=X\t". Controls without a TxId add nothing.
            if (!string.IsNullOrEmpty(TxId))
            {
                outReqs += TxId;
                if (TxMode.HasFlag(HTSTxMode.TX_OUT))
                {
                    outReqs += string.Format("={0}", Text);
                }
                outReqs += '\t';
            }
        }

        /// <summary>
        /// 註冊過戶物件，並以迴路的方式將控制項識別代碼印出，並累積於輸出參數
        /// </summary>
        /// <param name="outReqs">輸出累積參數字串</param>
        public void MakeFIXReqs(ref string outReqs)
        {
            // Nothing is appended unless TX_OUT is set. Fields are positional, so their order
            // comes from the order of calls and their width from TxLength.
            if (TxMode.HasFlag(HTSTxMode.TX_OUT))
            {
                // Prefers the selected item's code over Text.
                if (SelectedItem is TAxComboItem item && !string.IsNullOrEmpty(item.code))
                {
                    //請求時，外顯名稱會放在代碼後方，故需以實際下標集合進行傳輸
                    outReqs += item.code.ToTxString(TxLength, Encoding.Default);
                }
                else
                {
                    outReqs += Text.ToTxString(TxLength, Encoding.Default);
                }
            }
        }

        /// <summary>
        /// 註冊接收資料流，並以迴路的方式將指定的控制項登錄資料更新
        /// </summary>
        /// <param name="rts">訊息接收器集合物件</param>
        public void RtsUpdate(PxyRTM rts)
        {
            // Skipped when the control has no TxId or Skip is set.
            if (!string.IsNullOrEmpty(TxId) && !Skip)
            {
                // Looks up the plain id from PureTxId under key 0 of the receiver; an empty string
                // counts as no data.
                if (rts.TryGetValue(0, TAxUtility.PureTxId(TxId), out string data))
                {
                    if (!string.IsNullOrEmpty(data))
                    {
                        // true selects the flash path in DataUpdate, which raises onAfterRtsUpdate
                        // when the text or foreground index changes.
                        DataUpdate(data, true);
                    }
                }
            }
        }

        /// <summary>
        /// 註冊快取區資料流，並以迴路的方式將指定的控制項登錄資料更新
        /// </summary>
        /// <param name="code">快取區代碼</param>
        /// <param name="rts">快取區</param>
        public void RtsUpdate(string code, Dictionary<string, string> rts)
        {
            if (!string.IsNullOrEmpty(TxId) && !Skip)
            {
                string txid = TAxUtility.PureTxId(TxId);
                if (rts.TryGetValue(txid, out string data) && !string.IsNullOrEmpty(data))
                {
                    // AxUpdateTime is passed by reference to HasNewRts, and DataUpdate runs only
                    // on a true result, so the stamp kept by SetDataUpdateTime takes part in the
                    // decision.
                    if (TAxUtility.HasNewRts(txid, rts, ref AxUpdateTime))
                    {
                        DataUpdate(data, true);
                    }
                }
            }
        }

        /// <summary>
        /// 當接收到報價資料流後，並以迴路的方式將指定的控制項登錄資料更新
        /// </summary>
        /// <param name="oub">報價訊息內容</param>
        /// <param name="len_oub">報價訊息長度</param>
        /// <param name="isFMLMode">使用FML交易模式</param>
        /// <responds><c>長度表示法&Tab&長度表示法&Tab廠牌&Tab狀態&Tab</c></responds>
        public void OubUpdate(ref IntPtr oub, ref int len_oub, bool isFMLMode)
        {
            // A list header needs a TxId and at least one full x_combo of bytes; shorter buffers
            // go straight to the field path below.
            if (!string.IsNullOrEmpty(TxId) && len_oub >= Marshal.SizeOf(typeof(x_combo)))
            {
                x_combo combo = (x_combo)Marshal.PtrToStructure(oub, typeof(x_combo));
                // A header is recognised by FC_ESC followed by FC_COMBO; FC_TREE headers and other
                // data fall through to the field path.
                if (combo.eseq[0] == (byte)HTSComboEseq.FC_ESC && combo.eseq[1] == (byte)HTSComboEseq.FC_COMBO)
                {
                    // The fixed 16-character symbol is padded with spaces or NULs, which are
                    // trimmed before comparing with TxId.
                    combo.symb = combo.symb.TrimEnd(new char[] { ' ', '\0' });
                    //心得：比對識別代碼後進行下拉選單更新
                    if (combo.symb == this.TxId)
                    {
                        // A matching header replaces the whole list and ends the call, so no field
                        // value is read from the same buffer.
                        Items.Clear();
                        // The count is a single byte, so at most 255 records are read, and fewer
                        // if the text holds fewer NUL-separated parts.
                        int rcount = combo.nofe[0];

                        //移動指標與剩餘長度
                        oub += Marshal.SizeOf(combo);
                        len_oub = len_oub - Marshal.SizeOf(combo);

                        // Records are NUL-terminated ANSI strings. The first TxLength characters
                        // are the code and the rest is the name, untrimmed: with TxLength 4, "AB
                        // Apple" gives code "AB  " and name "Apple".
                        string[] records = Marshal.PtrToStringAnsi(oub, len_oub).Split((char)0);
                        for (int i = 0; i < rcount && i < records.Count(); i++)
                        {
                            string code = records[i];
                            //心得：多國語系語言資料，於C#當中是UPC形式，於超三程式當中是Big5的大小，
                            //此處，直接將編碼長度屬性給拔除。
                            Items.Add(new TAxComboItem(code.Substring(0, TxLength), code.Substring(TxLength), 0));

                            //移動指標與剩餘長度
                            int len = Encoding.Default.GetByteCount(code) + sizeof(byte);
                            // The pointer moves by the record's byte count in the default ANSI
                            // code page plus one for its NUL, not by its character count.
                            oub += len;
                            len_oub = len_oub - len;
                        }
                        return;
                    }
                }
            }

            // Field path: runs only for receiving fields with bytes left. It consumes this
            // control's share and leaves oub and len_oub at the start of the following data.
            if (len_oub > 0 && TxMode.HasFlag(HTSTxMode.TX_RCV))
            {
                //處理本次資料
                if (isFMLMode)
                {
                    // In FML mode the field is tab-delimited; TAxUtility.Parser gets the tab as
                    // its delimiter and moves oub and len_oub by reference.
                    byte[] bytes = { (byte)'\t' };
                    string text = TAxUtility.Parser(ref oub, ref len_oub, bytes);
                    if (!Skip)
                    {
                        DataUpdate(text, false);
                    }
                }
                else
                {
                    if (TxLength > 0)
                    {
                        // Fixed-width mode reads TxLength characters, or fewer at the end of the
                        // buffer; TxLength 6 with 4 bytes left reads 4 and leaves len_oub at 0.
                        int readLength = Math.Min(TxLength, len_oub);
                        if (!Skip)
                        {
                            // Trailing spaces, tabs and newlines are padding and are dropped.
                            // false keeps DataUpdate off the flash path, so no onAfterRtsUpdate is
                            // raised here.
                            string text = Marshal.PtrToStringAnsi(oub, readLength).TrimEnd(new char[] { ' ', '\t', '\n' });
                            DataUpdate(text, false);
                        }
                        //移動指標與剩餘長度
                        oub += readLength;
                        len_oub -= readLength;
                    }
                    else
                    {
                        if (!Skip)
                        {
                            // With TxLength 0, the rest of the buffer is a tab-separated item list
                            // for SetItems, and all of it is consumed.
                            SetItems(Marshal.PtrToStringAnsi(oub, len_oub));
                        }
                        //移動指標與剩餘長度
                        oub += len_oub;
                        len_oub -= len_oub;
                    }
                }
                // Stamps the current time even when Skip blocked the update.
                SetDataUpdateTime();
            }
        }

        /// <summary>
        /// 依據資料集合解析，將項目加入至控制項中
        /// </summary>
        /// <param name="data">解析的資料集合</param>
        public void SetItems(string data)
        {
            // An empty payload keeps the current items; any other payload clears them first.
            if (string.IsNullOrEmpty(data))
            {
                return;
            }

            //心得：刷新資料前，先清除內容
            this.Items.Clear();

            //心得：切分出所有選單中的項目
            string[] mArray = data.Split('\t');
            if (mArray != null && mArray.Count() > 0)
            {
                //心得：解析可能的星號分配方式
                string pjFirst = mArray[0];
                // The first field is both column mask and default code. Its untrimmed length is
                // the code width of every later record, and its trimmed text is the code to
                // select: "AB    \tAB    Apple\tCD    Cherry" gives mask 6, with AB/Apple selected
                // and CD/Cherry added.
                int zMask = pjFirst.Length;

                char[] remove = { ' ', '\t', '\n' };
                pjFirst = pjFirst.TrimEnd(remove);

                for (int i = 1; i < mArray.Count(); i++)
                {
                    //以mask長度進行分割
                    string cur = mArray[i];
                    // Parsing stops at the first record shorter than the mask, so an empty field
                    // after a final tab quietly ends the list.
                    if (cur == null || cur.Length < zMask)
                    {
                        break;
                    }

                    string code = cur.Substring(0, zMask).TrimEnd(remove);
                    // AddItem keeps each code once, so later repeats are dropped. Selecting the
                    // matching code raises the change events, and member types that insert at the
                    // top reverse the order.
                    AddItem(new TAxComboItem(code,
                                    cur.Substring(zMask).TrimEnd(remove),
                                    0),
                                (pjFirst.Equals(code))
                                );
                }
            }
        }

        /// <summary>
        /// 依指定時間參數，直接進行設定／或清除資料刷新時間
        /// </summary>
        /// <param name="time">指定時間字串</param>
        public void SetDataUpdateTime(string time = "")
        {
            // An empty or omitted time stores the current local time as yyyyMMddHHmmss plus six
            // fraction digits (20 characters); "x" clears the stamp to empty; any other text is
            // stored as given.
            AxUpdateTime = string.IsNullOrEmpty(time) ? DateTime.Now.ToString("yyyyMMddHHmmssffffff") : time.Equals("x") ? "" : time;
        }

        /// <summary>
        /// 清除控制項中的所有參數
        /// </summary>
        public void SessionClear()
        {
        }

        /// <summary>
        /// 會依據指定的縮放旗標，對控制項進行縮放作業
        /// </summary>
        /// <param name="mode">縮放旗標</param>
        /// <param name="newFont">指定字型，預設為null</param>
        public void Zoom(HTSZoomMode mode, Font newFont = null)
        {
            //僅允許支援自動縮放的控制項才能進行縮放
            if (AutoZoom)
            {
                // ShrinkUp and ShrinkDown change the font by one point; ShrinkDefault restores the
                // recorded layout, and ShrinkSpecific sets the given font.
                if (mode == HTSZoomMode.ShrinkUp)
                {
                    Zoom(1.0f);
                }
                else if (mode == HTSZoomMode.ShrinkDown)
                {
                    Zoom(-1.0f);
                }
                else if (mode == HTSZoomMode.ShrinkDefault)
                {
                    ZoomDefault();
                }
                else if (mode == HTSZoomMode.ShrinkSpecific)
                {
                    ZoomFont(newFont);
                }
            }
        }

        /// <summary>
        /// 設定縮放初始值
        /// </summary>
        public void ZoomInitialize()
        {
            // Records the font (the parent's if Font is null), location and size that ZoomDefault
            // later restores, so it has to run before ShrinkDefault is used.
            ZoomBase.setFontInfo(Font ?? Parent.Font);
            ZoomBase.setSizeInfo(Location, Size);
        }

        /// <summary>
        /// 開放給表單在釋放實體前，能主動進行設定記錄
        /// </summary>
        /// <param name="nodeParent">上層節點</param>
        /// <param name="xmlDoc">文件指標</param>
        public void ZoomSave(XmlNode nodeParent, XmlDocument xmlDoc)
        {
            //僅允許支援自動縮放的控制項才能儲存
            if (AutoZoom)
            {
                // Stores only the font, keyed by the control's Name; location and size are not
                // saved.
                TAxUtility.FontToXmlNode(xmlDoc, nodeParent, Name, Font);
            }
        }

        /// <summary>
        /// 開放給表單在初始化表單後，能進行設定載入
        /// </summary>
        /// <param name="nodeParent">上層節點</param>
        /// <param name="xmlDoc">文件指標</param>
        public void ZoomLoad(string nodeParent, XmlDocument xmlDoc)
        {
            //僅允許支援自動縮放的控制項才能載入
            if (AutoZoom)
            {
                // Reads from the "Setting" section at "<nodeParent>/<Name>", for example
                // "Form1/cbo"; a null result keeps the current font.
                Font useFont = TAxUtility.XmlNodeToFont(xmlDoc, "Setting",
                                                            string.Format("{0}/{1}",
                                                            nodeParent, Name));
                if (useFont != null)
                {
                    Font = useFont;
                }
            }
        }


        //*****************************************<<<OVERRIDE萬用function>>>**********************************************

        /// <summary>
        /// 初始化控制項４要素
        /// </summary>
        protected override void InitLayout()
        {
            base.InitLayout();
            // OwnerDrawFixed makes the list call OnDrawItem for every row.
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        /// <summary>
        /// 當獲得焦點時，改變繪製方式
        /// </summary>
        /// <param name="e">滑鼠參數</param>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            IsFocused = true;

            // Focus paints the hot look only in DropDownList style, the one style drawn by
            // OnPaint.
            if (this.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                cb_State = ComboBoxState.Hot;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 當失去焦點時，改變繪製方式
        /// </summary>
        /// <param name="e">滑鼠參數</param>
        protected override void OnLostFocus(EventArgs e)
        {
            // Losing focus returns to Normal even while the pointer is still over the box.
            base.OnLostFocus(e);
            IsFocused = false;

            if (DropDownStyle == ComboBoxStyle.DropDownList)
            {
                cb_State = ComboBoxState.Normal;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 當有滑鼠點選時，改變繪製方式
        /// </summary>
        /// <param name="e">滑鼠參數</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (DropDownStyle == ComboBoxStyle.DropDownList)
            {
                // Pressed has no branch in DrawFrame: with focus it shows the focused look,
                // otherwise the normal look.
                cb_State = ComboBoxState.Pressed;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 當滑鼠放開時，改變繪製方式
        /// </summary>
        /// <param name="e">滑鼠參數</param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (DropDownStyle == ComboBoxStyle.DropDownList)
            {
                // Reuses OnMouseEnter to go back to Hot and re-enable wheel scrolling, which also
                // raises MouseEnter again.
                OnMouseEnter(e);
            }
        }

        /// <summary>
        /// 當滑鼠移入時，改變繪製方式
        /// </summary>
        /// <param name="e">滑鼠參數</param>
        protected override void OnMouseEnter(EventArgs e)
        {
            // Wheel scrolling is allowed only while the pointer is over the control; OnMouseLeave
            // turns it off again.
            AllowUsersScrolling = true;
            base.OnMouseEnter(e);
            if (DropDownStyle == ComboBoxStyle.DropDownList)
            {
                cb_State = ComboBoxState.Hot;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 當滑鼠移出時，改變繪製方式
        /// </summary>
        /// <param name="e">滑鼠參數</param>
        protected override void OnMouseLeave(EventArgs e)
        {
            AllowUsersScrolling = false;
            base.OnMouseLeave(e);
            if (DropDownStyle == ComboBoxStyle.DropDownList)
            {
                cb_State = ComboBoxState.Normal;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 當滑鼠移動時，改變繪製方式
        /// </summary>
        /// <param name="e">滑鼠參數</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (DropDownStyle == ComboBoxStyle.DropDownList)
            {
                if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
                {
                    // Dragging with the left button out of the control while it is pressed counts
                    // as leaving.
                    if (!ClientRectangle.Contains(e.Location) &&
                        cb_State == ComboBoxState.Pressed)
                    {
                        OnMouseLeave(e);
                        return;
                    }
                }

                // Any other move brings back the hot look when another state was set, for example
                // after a press inside the box.
                if (cb_State != ComboBoxState.Hot)
                {
                    OnMouseEnter(e);
                }
            }
        }

        /// <summary>
        /// 當啟動滑鼠滾軸時，依控制項的狀態顯示項目或屬性最後狀態
        /// </summary>
        /// <param name="e">滑鼠參數</param>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // The wheel is swallowed unless the pointer is over the control and the list is open,
            // so it cannot change the selection of a closed box.
            if (!AllowUsersScrolling || !DroppedDown)
            {
                ((HandledMouseEventArgs)e).Handled = true;
            }
            else
            {
                base.OnMouseWheel(e);
            }
        }

        /// <summary>
        /// 當實際下拉盒樣式變更事件時，依控制項的狀態改變、繪製更新與通知機制
        /// </summary>
        /// <param name="e">事件參數</param>
        protected override void OnDropDownStyleChanged(EventArgs e)
        {
            base.OnDropDownStyleChanged(e);
            if (DropDownStyle == ComboBoxStyle.DropDownList)
            {
                // With UserPaint on, OnPaint draws the whole closed box; editable styles go back
                // to native painting.
                SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                SetStyle(ControlStyles.UserPaint, true);
            }
            else
            {
                SetStyle(ControlStyles.AllPaintingInWmPaint, false);
                SetStyle(ControlStyles.UserPaint, false);
            }
        }

        /// <summary>
        /// 繪圖更新時，動態繪製文字，可供造型設計
        /// </summary>
        /// <param name="e">繪圖參數</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Disabled is set at paint time as well as in OnEnabledChanged.
            if (!Enabled)
            {
                cb_State = ComboBoxState.Disabled;
            }

            //繪製元件框線
            DrawFrame(e.Graphics, new Rectangle(
                                        ClientRectangle.Left,
                                        ClientRectangle.Top,
                                        ClientRectangle.Width - 1,
                                        ClientRectangle.Height - 1
                                    ));

            //繪製下拉圖形
            int length = (int)(17f * ScreenScalingFactor);
            // The arrow area is 17 pixels (times the factor) wide at the right, inset 2 pixels
            // from the top.
            DrawArrow(e.Graphics, new Rectangle(
                                        ClientRectangle.Right - length,
                                        ClientRectangle.Top + 2,
                                        length - 2,
                                        ClientRectangle.Height - 3
                                    ));

            //繪製文字
            if (SelectedIndex >= 0)
            {
                // Only TAxComboItem selections are drawn; with no selection or another item type,
                // the box shows only the frame and arrow.
                if (Items[SelectedIndex] is TAxComboItem x_combo_item)
                {
                    Rectangle rect = new Rectangle(
                                        ClientRectangle.Left + 2,
                                        ClientRectangle.Top + 3,
                                        ClientRectangle.Width - 16,
                                        ClientRectangle.Height - 6
                                    );

                    // An item image takes a square the height of the text area at the left, and
                    // the text is shifted right by that width.
                    if (x_combo_item.image != null)
                    {
                        rect = new Rectangle(
                                        ClientRectangle.Left + 2,
                                        ClientRectangle.Top + 3,
                                        ClientRectangle.Height - 6,
                                        ClientRectangle.Height - 6
                                    );
                        e.Graphics.DrawImage(x_combo_item.image, rect);
                        rect.X += rect.Height;
                        rect.Width = ClientRectangle.Width - 16 - rect.Height;
                    }
                    // The closed box shows the item's ToString result, while list rows show its
                    // name.
                    DrawItemText(e.Graphics, rect, ForeColor, Items[SelectedIndex].ToString());
                }
            }
        }

        /// <summary>
        /// 下拉項目改變的事件
        /// </summary>
        /// <param name="e">事件參數</param>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            // Calls with index -1, and entries that are not TAxComboItem, draw nothing.
            if (e.Graphics == null || e.Index < 0)
            {
                return;
            }

            if (!(Items[e.Index] is TAxComboItem x_combo_item))
            {
                return;
            }

            Rectangle rect = new Rectangle(
                                        e.Bounds.X,
                                        e.Bounds.Y,
                                        e.Bounds.Width,
                                        e.Bounds.Height
                                    );
            // Focused, selected and hot rows share the system highlight background and are drawn
            // with white text.
            if ((e.State & DrawItemState.Focus) == DrawItemState.Focus ||
                (e.State & DrawItemState.Selected) == DrawItemState.Selected ||
                (e.State & DrawItemState.HotLight) == DrawItemState.HotLight)
            {
                e.DrawBackground();

                //驅動圖面
                if (x_combo_item.image != null)
                {
                    e.Graphics.DrawImage(x_combo_item.image,
                                            new Rectangle(e.Bounds.X,
                                                e.Bounds.Y,
                                                e.Bounds.Height,
                                                e.Bounds.Height)
                                        );
                    rect.X += e.Bounds.Height;
                    rect.Width -= e.Bounds.Height;
                }
                DrawItemText(e.Graphics, rect, Color.White, x_combo_item.name);
            }
            else
            {
                //清除背景
                if (CustomBackgroundColor)
                {
                    // Other rows are cleared to the custom back colour, or to white, and drawn in
                    // black.
                    SolidBrush bg_clear = new SolidBrush(BackColor);
                    e.Graphics.FillRectangle(bg_clear, e.Bounds);
                    bg_clear.Dispose();
                }
                else
                {
                    e.Graphics.FillRectangle(Brushes.White, e.Bounds);
                }

                //驅動圖面
                if (x_combo_item.image != null)
                {
                    e.Graphics.DrawImage(x_combo_item.image,
                                            new Rectangle(e.Bounds.X,
                                                e.Bounds.Y,
                                                e.Bounds.Height,
                                                e.Bounds.Height)
                                        );
                    rect.X += e.Bounds.Height;
                    rect.Width -= e.Bounds.Height;
                }
                DrawItemText(e.Graphics, rect, Color.Black, x_combo_item.name);
            }
            // If the item has focus, draw a focus rectangle around it.
            if ((e.State & DrawItemState.Focus) == DrawItemState.Focus)
            {
                e.DrawFocusRectangle();
            }
        }

        /// <summary>
        /// 下拉表單時調整寬度
        /// </summary>
        /// <param name="e">事件參數</param>
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            if (this.Items.Count > 0)
            {
                Graphics g = this.CreateGraphics();
                if (g != null)
                {
                    int width;
                    int maxWidth = 0;
                    // A scroll bar appears once the count exceeds MaxDropDownItems, so its width
                    // is reserved only then.
                    int scrollBarLength = (this.Items.Count > MaxDropDownItems) ? SystemInformation.VerticalScrollBarWidth : 0;
                    foreach (TAxComboItem item in this.Items)
                    {
                        // Each entry is read as a TAxComboItem; its width is the measured name
                        // plus the width of "WW" as padding, and the widest entry sets
                        // DropDownWidth.
                        width = (int)g.MeasureString(item.name, this.Font).Width + (int)g.MeasureString("WW", this.Font).Width + scrollBarLength;
                        if (maxWidth < width)
                        {
                            maxWidth = width;
                        }
                    }
                    DropDownWidth = maxWidth;
                    g.Dispose();
                }
            }
        }

        /// <summary>
        /// 當啟用狀態變更時，重新變更狀態並且更新資訊
        /// </summary>
        /// <param name="e">事件參數</param>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // Also repaints, so the disabled colours appear at once.
            cb_State = (this.Enabled) ? ComboBoxState.Normal : ComboBoxState.Disabled;
            this.Invalidate();
        }


        /// <summary>
        /// 當有按鍵事件時，選擇性自動按下Return功能
        /// </summary>
        /// <param name="e">事件參數</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Return)
            {
                // Without a handler the result is null, which is not TX_DEFAULT, so nothing is
                // selected.
                if (onPressEnter?.Invoke(this) == eventReturn.TX_DEFAULT)
                {
                    Select(0, Text.Length);
                }
            }
        }

        /// <summary>
        /// 攔截按鍵的文字內容，選擇性地將字母轉換為大寫
        /// </summary>
        /// <param name="e">事件參數</param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (ToUpper && char.IsLetter(e.KeyChar))
            {
                e.KeyChar = char.ToUpper(e.KeyChar);
            }
        }

        /// <summary>
        /// 當目前選擇項目變更時，所發出的事件控制
        /// </summary>
        /// <param name="e">事件參數</param>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // Suppressed while SelectHighlight or AddItem has set NoIndexChanged.
            if (!NoIndexChanged) base.OnSelectedIndexChanged(e);
        }

        protected override void OnSelectedValueChanged(EventArgs e)
        {
            // A suppressed change skips the base event, both callbacks and the state reset.
            if (NoIndexChanged) return;
            base.OnSelectedValueChanged(e);
            // Order is fixed: the base event first, then history, then the trigger.
            onSetHtsCodeHistory?.Invoke(this);
            onValueChangedTrigger?.Invoke(this);

            if (DropDownStyle == ComboBoxStyle.DropDownList)
            {
                // After a choice from the list, the box drops back to its normal look.
                cb_State = ComboBoxState.Normal;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 控制項釋放時的處置動作
        /// </summary>
        /// <param name="disposing">處置狀態</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化控制項版面配置
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Margin = new Padding(0);
            this.ResumeLayout(false);
        }


        //處理備忘
        private enum HTSComboEseq : byte
        {
            /// <summary>
            /// FC_TREE follows as 2.
            /// </summary>
            FC_COMBO = 1,
            FC_TREE,
            FC_ESC = 0x1B,
        };

        /// <summary>
        /// Read straight from the native buffer by Marshal.PtrToStructure; field order and sizes
        /// define the header: two escape bytes, a 16-character symbol and one count byte.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        struct x_combo
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)] public byte[] eseq;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)] public string symb;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)] public byte[] nofe;
        }


        /// <summary>
        /// Visual state read by DrawFrame and DrawArrow. Mouse and focus overrides change it only
        /// in DropDownList style, while OnEnabledChanged and OnPaint set it in any style.
        /// </summary>
        private ComboBoxState cb_State;
        /// <summary>
        /// 偵測是否已經取得焦點成為使用中的狀態
        /// </summary>
        private bool IsFocused;
        private bool AllowUsersScrolling;
        private readonly float ScreenScalingFactor;
        /// <summary>
        /// 處理縮放參數
        /// </summary>
        private readonly HTSZoomBase ZoomBase;
        private IContainer components;
        /// <summary>
        /// Last data stamp, written by SetDataUpdateTime and passed by reference to
        /// TAxUtility.HasNewRts; empty until the first update.
        /// </summary>
        private string AxUpdateTime = string.Empty;
    }
}
