/*
 * A TextBox bound to one data id, TxId, that both feeds requests and shows answers. For outgoing
 * data, MakeFMLReqs appends tab-ended "id" or "id=text" entries and MakeFIXReqs appends a
 * fixed-length field. For incoming data, OubUpdate reads a tab-separated or fixed-width field from
 * a response buffer, and the two RtsUpdate overloads take live values. All of these pass through
 * DataUpdate, which lets the attribute flags adjust the value and colours before showing them.
 * Colours are palette indices resolved by the onHtsColorRequest handler, or by the design palette
 * when none is attached. ZoomInitialize records font, location and size so ZoomDefault can restore
 * them, and Enter runs onPressEnter and acts on its answer.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Xml;
using TorneNex;
using System.Drawing.Design;

namespace RalvoTia
{
    [ToolboxBitmap(typeof(TextBox))]
    [Description("超三專屬文字輸入盒元件")]
    public class TAxTextBox : TextBox
        , IHtsPaletteInterface, IHtsTriggerInterface, IHtsTxInterface, IHtsZoomInterface
    {
        /// <summary>
        /// 元件容器
        /// </summary>
        private IContainer components;

        /// <summary>
        /// 更新時間(本機操作用)
        /// </summary>
        private string AxUpdateTime = string.Empty;

        /// <summary>
        /// 資料對應代碼
        /// </summary>
        [Browsable(true), Category("HTS"), Description("資料對應代碼")]
        public virtual string TxId { get; set; } = string.Empty;

        /// <summary>
        /// 背景調色盤代碼
        /// </summary>
        private HTSColorIndex BgIdx;
        /// <summary>
        /// 前景調色盤代碼
        /// </summary>
        private HTSColorIndex FgIdx;

        /// <summary>
        /// 顏色請求事件
        /// </summary>
        public event eventHtsColorRequest onHtsColorRequest;
        /// <summary>
        /// 觸發事件
        /// </summary>
        public event eventValueChangedTrigger onValueChangedTrigger;
        /// <summary>
        /// 按下Enter事件
        /// </summary>
        public event eventPressEnter onPressEnter;
        /// <summary>
        /// 設定歷史查詢記錄事件
        /// </summary>
        public event eventSetHtsCodeHistory onSetHtsCodeHistory;
        /// <summary>
        /// 註冊RTS更新事件
        /// </summary>
        [Browsable(true), Category("HTS"), Description("當RTS資料更新後發生")]
        public event eventRtsUpdate onAfterRtsUpdate;


        /// <summary>
        /// 超文字共同屬性-背景調色盤代碼
        /// </summary>
        [Browsable(true), Category("HTS"), Description("背景色索引值")]
        [Editor(typeof(ProClrIdxUITypeEditor), typeof(UITypeEditor))]
        public virtual HTSColorIndex BackColorIndex
        {
            get
            {
                return BgIdx;
            }
            set
            {
                // Every assignment resolves the palette at once, so a later change of palette
                // needs UpdatePalette to refresh the colours.
                BgIdx = value;
                UpdateBgPalette();
            }
        }
        /// <summary>
        /// 超文字共同屬性-前景調色盤代碼
        /// </summary>
        [Category("HTS"), Description("前景色索引值")]
        [Editor(typeof(ProClrIdxUITypeEditor), typeof(UITypeEditor))]
        public virtual HTSColorIndex ForeColorIndex
        {
            get
            {
                return FgIdx;
            }
            set
            {
                FgIdx = value;
                UpdateFgPalette();
            }
        }

        /// <summary>
        /// 超文字共同屬性-進出對應順序
        /// </summary>
        [Browsable(true), Category("HTS"), Description("資料進出對應順序")]
        public virtual int TxIOSeqNo { get; set; }
        /// <summary>
        /// 超文字共同屬性-資料長度
        /// </summary>
        [Browsable(true), Category("HTS"), Description("資料對應長度")]
        public virtual int TxLength { get; set; }
        /// <summary>
        /// 超文字共同屬性-資料傳輸模式
        /// </summary>
        [Browsable(true), Category("HTS"), Description("資料傳輸對應型態")]
        public virtual HTSTxMode TxMode { get; set; }
        /// <summary>
        /// 超文字共同屬性-資料傳輸屬性
        /// </summary>
        [Browsable(true), Category("HTS"), Description("資料顯示屬性")]
        [Editor(typeof(ProAttrUITypeEditor), typeof(UITypeEditor))]
        public ulong Attributes { get; set; }
        /// <summary>
        /// 超文字共同屬性-略過資料
        /// </summary>
        [Browsable(true), Category("HTS"), Description("略過資料傳輸對應")]
        public bool Skip { get; set; }
        /// <summary>
        /// 超文字共同屬性-自動資料同步
        /// </summary>
        [Browsable(true), Category("HTS"), Description("自動資料同步")]
        public bool AutoTrigger { get; set; } = true;
        /// <summary>
        /// 是否支援自動縮放
        /// </summary>
        [Browsable(true), Category("HTS"), Description("是否支援自動縮放")]
        public virtual bool AutoZoom { get; set; }
        /// <summary>
        /// 縮放基本資料
        /// </summary>
        private readonly HTSZoomBase ZoomBase;

        /// <summary>
        /// 建構式
        /// </summary>
        public TAxTextBox()
        {
            InitializeComponent();
            // Set through the fields, not the properties, so no palette lookup happens during
            // construction.
            BgIdx = HTSColorIndex.Disable;
            FgIdx = HTSColorIndex.Disable;
            // ZoomDefault restores what ZoomInitialize records into this object, so ZoomInitialize
            // should run first.
            ZoomBase = new HTSZoomBase();
        }
        /// <summary>
        /// 問調色盤設定函數
        /// </summary>
        private void UpdateBgPalette()
        {
            Color c;
            // Disable skips the lookup entirely. Otherwise the attached handler answers, or the
            // design palette when no handler is attached, and only a non-empty colour replaces
            // BackColor.
            if (BgIdx != HTSColorIndex.Disable && !(c = onHtsColorRequest == null ? TAxUtility.GetDesignPaletteColor(BgIdx) : onHtsColorRequest(BgIdx)).IsEmpty)
                BackColor = c;      //色盤無此色: 保留設計的顏色
        }
        /// <summary>
        /// 問調色盤設定函數
        /// </summary>
        private void UpdateFgPalette()
        {
            Color c;
            // Same rule for the foreground colour.
            if (FgIdx != HTSColorIndex.Disable && !(c = onHtsColorRequest == null ? TAxUtility.GetDesignPaletteColor(FgIdx) : onHtsColorRequest(FgIdx)).IsEmpty)
                ForeColor = c;      //色盤無此色: 保留設計的顏色
        }
        /// <summary>
        /// 即時資料更新函數
        /// </summary>
        /// <param name="value"></param>
        /// <param name="flash"></param>
        private void DataUpdate(string value, bool flash)
        {
            HTSColorIndex bci = this.BackColorIndex;
            HTSColorIndex fci = this.ForeColorIndex;
            // Copies of both indices and the value go in by reference, so the attribute flags can
            // change them before anything is shown.
            TAxUtility.MakeColorValue((HTSAttribute)Attributes, ref fci, ref bci, ref value);
            // Nothing changes for a blank value, or when the text and foreground index already
            // match; the background index is not part of this check.
            if (string.IsNullOrWhiteSpace(value) || (value.Equals(this.Text) && fci == ForeColorIndex))
            {
                return;
            }
            // Setting the index properties runs the palette lookups.
            this.Text = value;
            ForeColorIndex = fci;
            BackColorIndex = bci;
            // flash is true only from the RtsUpdate paths; OubUpdate passes false, so response
            // updates raise no onAfterRtsUpdate.
            if (flash && onHtsColorRequest != null)
            {
                SetFlash();
            }
            if (flash && onAfterRtsUpdate != null)
            {
                //發出RTS 更新完成事件
                onAfterRtsUpdate(this, TxId, value);
            }
        }

        private void SetFlash()
        {
        }

        private void ZoomDefault()
        {
            // The font is restored only when a font name was recorded; position and size are
            // always restored.
            if (!string.IsNullOrEmpty(ZoomBase._zfInfo._name))
            {
                FontStyle fsty = ZoomBase._zfInfo._bold ? FontStyle.Bold : FontStyle.Regular;
                if (ZoomBase._zfInfo._italic)
                {
                    fsty |= FontStyle.Italic;
                }
                this.Font = new Font(ZoomBase._zfInfo._name, ZoomBase._zfInfo._emsize, fsty);
            }
            this.Location = new Point(ZoomBase._pos.X, ZoomBase._pos.Y);
            this.Size = new Size(ZoomBase._size.Width, ZoomBase._size.Height);
        }

        private void Zoom(float gap)
        {
            // Without its own font, the box uses the parent's. The step is skipped when the result
            // would drop below 1: for example, 1.5 with gap -1 gives 0.5 and the font stays, while
            // 9 with gap 1 gives 10.
            Font Fnt = Font ?? Parent.Font;
            if (Fnt.Size + gap >= 1)
                Font = new Font(Fnt.Name, Fnt.Size + gap, Fnt.Style);
        }

        private void ZoomFont(Font newFont)
        {
            // A null font leaves the current one in place.
            if (newFont != null)
            {
                this.Font = newFont;
            }
        }

        /// <summary>
        /// 選單選項加入函數
        /// </summary>
        /// <param name="item">選項</param>
        /// <param name="select">是否反藍顯示</param>
        /// <returns>處理成功與否</returns>
        public bool AddItem(TAxComboItem item, bool select)
        {
            if (item != null)
            {
                // Items flagged kID show their code, others their name. A null item changes
                // nothing, but select still highlights the current text.
                if (item.type.HasFlag(HTSMember.kID))
                    this.Text = item.code;
                else
                    this.Text = item.name;
            }
            if (select)
            {
                this.Select(0, Text.Length);
            }
            // Returns true in every case.
            return true;
        }
        /// <summary>
        /// 相同代碼新增(比方證券代碼號等等)
        /// </summary>
        /// <param name="code">商品碼</param>
        /// <param name="symb">商品商標</param>
        /// <param name="name">顯示文字</param>
        public void onAddSyncCode(string code, string symb, string name)
        {
            // Acts only when code equals this box's TxId, and only when the member type has the
            // kID flag plus some other flag, not kID alone.
            if (code.Equals(this.TxId))
            {
                HTSMember ht = TAxUtility.MemberType(this.TxId);
                if (ht.HasFlag(HTSMember.kID) && ht != HTSMember.kID)
                {
                    this.Text = symb;
                    this.Select(0, Text.Length);
                    if (onValueChangedTrigger != null)
                        onValueChangedTrigger(this);
                }
            }
        }
        /// <summary>
        /// 重新整理複示設定
        /// </summary>
        /// <param name="txid">視窗代碼</param>
        /// <param name="gset">請求設定群組</param>
        public void onRefreshGAccItems(string txid, GroupSet gset)
        {

        }
        /// <summary>
        /// 調色盤更新
        /// </summary>
        public void UpdatePalette()
        {
            UpdateBgPalette();
            UpdateFgPalette();
        }
        /// <summary>
        /// 判斷RTS商品碼
        /// </summary>
        /// <param name="code">商品代碼</param>
        /// <returns>判斷與否</returns>
        public bool IsRtsCodeMatch(string code)
        {
            HTSMember ht = TAxUtility.MemberType(this.TxId);
            // Same member-type rule as onAddSyncCode: for such an id the match is an exact text
            // comparison, and for any other id the result is false.
            return ht.HasFlag(HTSMember.kID) && ht != HTSMember.kID ? this.Text.Equals(code) : false;
        }
        public void CollectRtsCode(Dictionary<string, string> RtsSymbMap)
        {
            HTSMember ht = TAxUtility.MemberType(this.TxId);
            // Blank text adds nothing, and a code already in the map is not added twice, so
            // several boxes showing the same code leave one entry.
            if (ht.HasFlag(HTSMember.kID) && ht != HTSMember.kID && !string.IsNullOrWhiteSpace(this.Text))
            {
                if (!RtsSymbMap.ContainsKey(this.Text))
                {
                    RtsSymbMap.Add(this.Text, this.Text);
                }
            }
        }
        /// <summary>
        /// 形成FML請求文字
        /// </summary>
        /// <param name="outReqs"></param>
        public void MakeFMLReqs(ref string outReqs)
        {
            // For example, TxId "A" with text "12" in input mode appends "A=12\t"; without input
            // mode it appends "A\t"; an empty TxId appends nothing.
            if (!string.IsNullOrEmpty(TxId))
            {
                outReqs += TxId;
                if (TxMode.HasFlag(HTSTxMode.Inp))
                    outReqs += string.Format("={0}", Text);
                outReqs += "\t";
            }
        }
        /// <summary>
        /// 形成固定長度請求文字
        /// </summary>
        /// <param name="outReqs">請求文字</param>
        public void MakeFIXReqs(ref string outReqs)
        {
            // Only input fields contribute, sized to TxLength by ToTxString.
            if (TxMode.HasFlag(HTSTxMode.Inp))
                outReqs += TAxUtility.ToTxString(Text, this.TxLength, Encoding.Default); // 目前先暫時用Big5產生請求編碼
        }
        /// <summary>
        /// 即時報價助理 更新物件函數
        /// </summary>
        /// <param name="rts">共同緩衝器</param>
        public void RtsUpdate(PxyRTM rts)
        {
            string val;
            // Looks up slot 0 of the buffer under the id returned by PureTxId; an empty value is
            // ignored.
            if (!string.IsNullOrEmpty(TxId) && !Skip && rts.TryGetValue(0, TAxUtility.PureTxId(TxId), out val) && !string.IsNullOrEmpty(val))
            {
                DataUpdate(val, true);
            }
        }
        /// <summary>
        /// 即時報價 更新物件函數
        /// </summary>
        /// <param name="code">商品代碼</param>
        /// <param name="rts">共同緩衝器</param>
        public void RtsUpdate(string code, Dictionary<string, string> rts)
        {
            if (!string.IsNullOrEmpty(TxId) && !Skip)
            {
                string id = TAxUtility.PureTxId(TxId);
                string val;
                // HasNewRts gets the stored update stamp by reference, and the value is shown only
                // when it reports newer data.
                if (rts.TryGetValue(id, out val) && !string.IsNullOrEmpty(val) && TAxUtility.HasNewRts(id, rts, ref AxUpdateTime))
                {
                    DataUpdate(val, true);
                }
            }
        }
        /// <summary>
        /// 更新資料函數
        /// </summary>
        /// <param name="oub">輸入資料指標</param>
        /// <param name="len_oub">輸入資料長度</param>
        /// <param name="isFMLMode">是否為展示區模式</param>
        public void OubUpdate(ref IntPtr oub, ref int len_oub, bool isFMLMode)
        {
            // A field is consumed only when data remains and the box is in output mode; otherwise
            // the cursor is left for the next control.
            if (len_oub > 0 && TxMode.HasFlag(HTSTxMode.Out))
            {
                if (isFMLMode)
                {
                    // 展示區模式 解析
                    byte[] sep = new byte[] { 0x09 };
                    // The pointer and length go by reference so the parser can move past this
                    // field. The field is parsed even when Skip is set, so later fields stay
                    // aligned.
                    string val = TAxUtility.Parser(ref oub, ref len_oub, sep);
                    if (!Skip)
                        DataUpdate(val, false);
                }
                else
                {
                    // 資料區模式
                    if (!Skip)
                    {
                        // Big5拿出來轉換成c#的utf-16-le
                        // 解決非中英文造成的位移狀況
                        char[] TrimC = new char[] { ' ', '\t', '\n' };
                        // Reads at most the bytes left: with TxLength 10 and len_oub 6, six bytes
                        // are read. Trailing spaces, tabs and newlines are trimmed.
                        string value = Marshal.PtrToStringAnsi(oub, TxLength > len_oub ? len_oub : TxLength).TrimEnd(TrimC);
                        DataUpdate(value, false);
                    }
                    // The cursor advances by TxLength whether or not the field was skipped, which
                    // keeps fixed-width fields aligned. With the numbers above, len_oub becomes
                    // -4, so the next control's len_oub > 0 check stops reading.
                    oub += TxLength;
                    len_oub -= TxLength;
                }
                // Every consumed field stamps the current time.
                SetDataUpdateTime();
            }
        }
        /// <summary>
        /// 更新資料的時間
        /// </summary>
        /// <param name="time">時間戳</param>
        public void SetDataUpdateTime(string time = "")
        {
            // An empty argument stamps the current time, "x" clears the stamp, and any other text
            // is stored as given.
            AxUpdateTime = string.IsNullOrEmpty(time) ? DateTime.Now.ToString("yyyyMMddHHmmssffffff") : (time.Equals("x") ? "" : time);
        }
        public void SessionClear()
        {

        }
        #region 縮放
        public void Zoom(HTSZoomMode mode, Font newFont = null)
        {
            // With AutoZoom off, every mode is ignored; ZoomIn and ZoomOut change the font size by
            // one point.
            if (AutoZoom)
            {
                if (mode == HTSZoomMode.ZoomIn)
                    Zoom(1.0F);
                else if (mode == HTSZoomMode.ZoomOut)
                    Zoom(-1.0F);
                else if (mode == HTSZoomMode.ZoomDefault)
                    ZoomDefault();
                else if (mode == HTSZoomMode.ZoomFont)
                    ZoomFont(newFont);
            }
        }
        /// <summary>
        /// 初始化物件(含子物件)
        /// </summary>
        public void ZoomInitialize()
        {
            // Records the current font, or the parent's, together with the bounds as the restore
            // point for ZoomDefault.
            ZoomBase.setFontInfo(Font ?? Parent.Font);
            ZoomBase.setSizeInfo(Location, Size);
        }
        /// <summary>
        /// 保存縮放設定檔
        /// </summary>
        /// <param name="nodeParent">設定檔管理錢需Node位置</param>
        /// <param name="xmlDoc">設定檔管理元件</param>
        public void ZoomSave(XmlNode nodeParent, XmlDocument xmlDoc)
        {
            if (AutoZoom)
            {
                // The font is saved under the control's Name, and ZoomLoad reads it back by the
                // same Name.
                TAxUtility.FontToXmlNode(xmlDoc, nodeParent, Name, Font);
            }
        }
        /// <summary>
        /// 讀取縮放設定檔
        /// </summary>
        /// <param name="nodeParent">設定檔管理錢需Node位置</param>
        /// <param name="xmlDoc">設定檔管理元件</param>
        public void ZoomLoad(string nodeParent, XmlDocument xmlDoc)
        {
            if (AutoZoom)
            {
                // Reads with "Setting" and the path nodeParent/Name; a null result keeps the
                // current font.
                Font f = TAxUtility.XmlNodeToFont(xmlDoc, "Setting", string.Format("{0}/{1}", nodeParent, Name));
                if (f != null)
                {
                    Font = f;
                }
            }
        }
        #endregion

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Base key handling runs before the Enter check.
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter)
            {
                // With no handler attached, the default eventReturn value is used.
                eventReturn res = onPressEnter == null ? default(eventReturn) : onPressEnter(this);
                // SendCode records history before raising the change trigger; SelectAll highlights
                // the whole text; other answers do nothing more.
                if (res == eventReturn.SendCode)
                {
                    if (onSetHtsCodeHistory != null)
                        onSetHtsCodeHistory(this);

                    if (onValueChangedTrigger != null)
                        onValueChangedTrigger(this);
                }
                else if (res == eventReturn.SelectAll)
                {
                    this.Select(0, this.Text.Length);
                }
            }
        }

        /// <summary>
        /// 釋放資源
        /// </summary>
        /// <param name="disposing">是否釋放受控資源</param>
        protected override void Dispose(bool disposing)
        {
            // Only the component container is disposed here; the base call releases the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化元件
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Margin = new Padding(0);
            this.ResumeLayout(false);
        }
    }
}
