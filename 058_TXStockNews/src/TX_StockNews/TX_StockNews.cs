/*
 * Shows a list of news items for the chosen symbol, plus the full text of the selected item. When
 * the form's own transaction fills NewsListGrid, the first row, if any, is selected. A click, a
 * double-click, or Up, Down or Return on a row copies that row's sequence, date and type into the
 * hidden mid_ labels and sends the content panel's transaction. When that reply arrives, the rows
 * of mod_NewsContentGrid are joined into m_str_NewsContent and written into richTxtBx below a bold
 * header, with the symbol code and its looked-up name emphasised. The option string, read in
 * onInitialize, decides whether the text appears in the lower split panel or, in Top mode, in a
 * separate NewsViewer window.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Drawing;

using TorneNex;
using RalvoTia;
using QuaraNo;

namespace TX_StockNews
{
    // ///////////////////////////////////////////////////////////////////////
    // 類別 : TX_StockNews
    // 說明 : 個股新聞(2018/12/03)
    //        TX_StockNews
    // ///////////////////////////////////////////////////////////////////////
    public class TX_StockNews : TAxForm
    {
        /// <summary>
        /// Layout modes chosen by ParseOption; _updateLayout treats Both and Bottom alike, showing
        /// both split panels, while Top hides the content panel.
        /// </summary>
        private enum ENUM_ShowKind : short
        {
            Both,
            Top,
            Bottom
        };

        /// <summary>
        /// 需要顯示的項目
        /// </summary>
        ENUM_ShowKind m_enum_FormShowKind;

        #region ViewForm
        /// <summary>
        /// Created only in Top mode by _updateLayout, so it stays null in the other modes and is
        /// disposed in onTxDispose only when set.
        /// </summary>
        NewsViewer m_form_NewsViewer;
        #endregion

        /// <summary>
        /// Set to false by the option LoadSymbol=false; when false in Top mode, the list grid is
        /// stretched to fill the whole upper panel.
        /// </summary>
        bool SymbolBox = true;  /* 商品代碼利用(Options:LoadSymbol) */
        /// <summary>
        /// Row whose content was last requested, or -1 for none; _NewsContentNeedTrim renders
        /// nothing unless it is a valid row index.
        /// </summary>
        int m_GridRowIdx;       /* 紀錄當前新聞清單選項 */
        /// <summary>
        /// Body text rebuilt by PostProcessNewsContentFromGrid on each content reply and appended
        /// by _NewsContentNeedTrim.
        /// </summary>
        string m_str_NewsContent;

        private System.ComponentModel.IContainer components;
        private TAxSplitContainer tAxSpContainer_UpDown;
        private TAxPanel tAxPanel_Container;
        private TAxLabel mid_type;
        private TAxLabel mid_date;
        private TAxLabel mid_seqn;
        private TAxLabel mod_title;
        private TAxLabel mod_time;
        private TAxLabel mod_date;
        private TAxLabel tAxLabSeqn;
        private TAxLabel tAxLabKind;
        private TAxComboBox mid_1101_comboSymb;
        private TAxSymbol axSymbol;
        private TAxButton btnSelSymb;
        private TAxGridTextBoxColumn date;
        private TAxGridTextBoxColumn time;
        private TAxGridTextBoxColumn title;
        private TAxGridTextBoxColumn ctype;
        private TAxGridTextBoxColumn type;
        private TAxGridTextBoxColumn seqn;
        private TAxGrid NewsListGrid;
        private RichTextBox richTxtBx;
        private TAxGrid mod_NewsContentGrid;
        private TAxGridTextBoxColumn col_mod_grid_page;
        private TAxGridTextBoxColumn col_mod_grid_line;
        private TAxGridTextBoxColumn col_mod_grid_data;
        private TAxGridTextBoxColumn col_date;
        private TAxGridTextBoxColumn col_time;
        private TAxGridTextBoxColumn col_title;
        private TAxGridTextBoxColumn col_ctype;
        private TAxGridTextBoxColumn col_type;
        private TAxGridTextBoxColumn col_seqn;
        private TAxGridTextBoxColumn col_RTSonly_1011;

        #region 建構子
        /// <summary>
        /// 建構子
        /// </summary>
		public TX_StockNews() : base()
		{
			InitializeComponent();

			// Default mode; ParseOption may change it before _updateLayout reads it.
			m_enum_FormShowKind = ENUM_ShowKind.Top;

            m_form_NewsViewer = null;

            // Starts with no selected row, so a zoom notice before any reply leaves the text box
            // empty.
            m_GridRowIdx = -1;

            m_str_NewsContent = string.Empty;

            col_time.Attributes |= 8192ul;
        }
        #endregion

        #region 元件啟始化、移除
        /// <summary>
        /// 在元件載入後呼叫, 進行必要的動作, 以便顯示
        /// </summary>
        public override void onInitialize()
		{
            // The base setup must run first; ParseOption must also run before _updateLayout
            // because the layout depends on the parsed mode and SymbolBox.
            base.onInitialize();

            btnSelSymb.Image = TAxUtility.StreamTSImage(GetHome, "selsymb.png");
            // The first combo item, when present, seeds the symbol sync code; with an empty combo,
            // SymbSyncCode is left as it is.
            if(mid_1101_comboSymb.Items.Count > 0)
            {
                TAxComboItem nl_item = mid_1101_comboSymb.Items[0] as TAxComboItem;
                if(nl_item != null)
                {
                    SymbSyncCode = nl_item.code;
                }
            }

            ParseOption();

            _updateLayout();
        }

        /// <summary>
        /// 重新整理佈局
        /// </summary>
        private void _updateLayout()
        {
            // Pushes the current combo text into the hidden column's filter before the layout is
            // set.
            UpdateNewsTypeIntoGridCol();

            switch (m_enum_FormShowKind)
            {
                // The content panel is collapsed, so news text is shown through NewsViewer, which
                // wraps richTxtBx and is opened on double-click.
                case ENUM_ShowKind.Top:
                    tAxSpContainer_UpDown.Panel2Collapsed = true;
                    tAxSpContainer_UpDown.Panel1Collapsed = false;
                    if(!SymbolBox)
                    {
                        // Only Y and Height are applied: the grid moves to the top and takes the
                        // panel's full height, using the space the symbol controls took at y=23.
                        NewsListGrid.SetBounds(0, 0, 0, tAxSpContainer_UpDown.Panel1.Height, BoundsSpecified.Y | BoundsSpecified.Height);
                    }
                    // 個股新聞
                    NewsListGrid.CellDoubleClick += new DataGridViewCellEventHandler(NewsListGrid_CellContentDoubleClick);
                    m_form_NewsViewer = new NewsViewer("新聞內容", richTxtBx);
                    break;
                // Both falls through to this branch, so both panels stay visible.
                default:
                case ENUM_ShowKind.Bottom:
                    tAxSpContainer_UpDown.Panel1Collapsed = false;
                    tAxSpContainer_UpDown.Panel2Collapsed = false;
                    break;
            }
        }

        /// <summary>
        /// TX Control 移除
        /// </summary>
        public override void onTxDispose()
        {
            base.onTxDispose();

            // The viewer exists only in Top mode.
            if(m_form_NewsViewer != null)
            {
                m_form_NewsViewer.Dispose();
            }
        }
        #endregion

        #region SymbSync
        /// <summary>
        /// 設定商品名稱
        /// </summary>
        /// <returns></returns>
        private void SetSymbolName()
        {
            /* 送出商品代碼顯示名稱 */
            string nl_symbol = string.Format("{0}\t{1}", TAxUtility.MarketToSyncId(SymbMarket.TradeSystem), mid_1101_comboSymb.Text);
            // Broadcasts the tab-joined market sync id and combo text through axSymbol's sync
            // channel.
            axSymbol.NoticeTxMessageRecursive(axSymbol.SymbSyncId, nl_symbol);
        }
        #endregion

        /// <summary>
        /// 解析自己的 Option String
        /// </summary>
        private void ParseOption()
        {
            // Options are '|'-separated key=value pairs; keys are trimmed and compared
            // case-insensitively, and values are only trimmed.
            if (!string.IsNullOrEmpty(OptionParams))
            {
                string angle_options = OptionParams;
                while (!string.IsNullOrEmpty(angle_options))
                {
                    // Parser takes the text before the next '|' and shortens angle_options by
                    // reference, so the loop ends once the string is used up.
                    string option_pair = TAxUtility.Parser(ref angle_options, '|');
                    int idx = option_pair.IndexOf('=');
                    // Pairs without '=' are skipped, as are unknown keys.
                    if (idx >= 0)
                    {
                        string opt = option_pair.Substring(0, idx).Trim().ToLower();
                        string val = option_pair.Substring(idx + 1).Trim();
                        switch (opt)
                        {
                            // Only "1" (Top) and "0" (Both) are recognised; any other value keeps
                            // the default Top.
                            case "showkind":
                                ///// Both.Top.Bottom
                                if (val.Equals("1"))
                                    m_enum_FormShowKind = ENUM_ShowKind.Top;
                                else if (val.Equals("0"))
                                    m_enum_FormShowKind = ENUM_ShowKind.Both;
                                break;
                            // Any value other than the exact lowercase "false" keeps the symbol
                            // controls.
                            case "loadsymbol":
                                // "LoadSymbol=false" SymbolBox / 原本新聞代碼集合區塊, 改為單選
                                SymbolBox = !val.Equals("false");
                                break;
                        }
                    }
                }
            }
        }

        #region 視覺繪製
        /// <summary>
        /// 於佈局變更時呼叫
        /// </summary>
        /// <param name="mode"></param>
		public override void onNoticeZoomLayout(HTSZoomMode mode, Font newFont)
		{
			base.onNoticeZoomLayout( mode, newFont );

            // Keeps the text box font matched to the zoomed grid font, from which
            // _NewsContentNeedTrim derives its header and body fonts.
            richTxtBx.Font = NewsListGrid.Font;

            // Zoom resizes the panel, so the stretched grid is fitted to the new height again.
            if (m_enum_FormShowKind == ENUM_ShowKind.Top && !SymbolBox)
            {
                NewsListGrid.SetBounds(0, 0, 0, tAxSpContainer_UpDown.Panel1.Height, BoundsSpecified.Y | BoundsSpecified.Height);
            }

            /// 需配合MainForm大小進行調整及位置
            _NewsContentNeedTrim();
        }
        #endregion

        #region 回報業務
        /// <summary>
        /// Runs when the news list arrives; it auto-requests the first row's content, while an
        /// empty list sets m_GridRowIdx to -1 and sends nothing.
        /// </summary>
        private bool TX_StockNews_onAfterTxReceive()
        {
            int row_idx = NewsListGrid.Rows.Count > 0 ? 0 : -1;
            _PrepareMidFromRowIdxAndSend(row_idx);
            return true;
        }
        #endregion

        #region 不同模式顯示
        /// <summary>
        /// 設置表單上mid_x參數
        /// </summary>
        /// <param name="seqn">序列碼</param>
        /// <param name="date"></param>
        /// <param name="type"></param>
        private void _setNewsContentMid(string seqn, string date, string type)
        {
            mid_seqn.Text = seqn;
            mid_date.Text = date;
            mid_type.Text = type;
        }

        /// <summary>
        /// Reads the row's date, type and seqn cells and writes them to the mid_ input labels.
        /// </summary>
        private void __PrepareMidFromRowIdx(int row)
        {
            string date = NewsListGrid.Rows[row].Cells[col_date.Name].Value as string;
            string type = NewsListGrid.Rows[row].Cells[col_type.Name].Value as string;
            ///Text length maybe null.
            if(type.Length > 4)
            {
                type = type.Substring(9,4);
                NewsListGrid.Rows[row].Cells[col_type.Name].Value = type;
            }
            // Slashes are removed so that a value such as "aaaa/bb/cc" becomes the eight-character
            // "aaaabbcc", matching mid_date's TxLength of 8.
            _setNewsContentMid(NewsListGrid.Rows[row].Cells[col_seqn.Name].Value as string, date.Replace("/", ""), type);
        }

        /// <summary>
        /// 解析表格需要內容並發送tx
        /// </summary>
        /// <param name="row">目標列</param>
        private void _PrepareMidFromRowIdxAndSend(int row)
        {
            // Recorded before the range check, so a negative row also clears the current
            // selection.
            m_GridRowIdx = row;

            if (row < 0) return;

            __PrepareMidFromRowIdx(row);

            // Sends the content panel's transaction using the mid_ values just set; its reply
            // lands in tAxPanel_Container_onAfterTxReceive.
            tAxPanel_Container.TxSend();
        }

        /// <summary>
        /// 新聞修剪的方法
        /// </summary>
        private void _NewsContentNeedTrim()
        {
            // Clears first, so an invalid row index leaves the box empty.
            richTxtBx.Clear();
            string TmpStr;
            int GridRowIdx = m_GridRowIdx;
            if (GridRowIdx < 0 || GridRowIdx >= NewsListGrid.Rows.Count) return;
            int i = 0;
            int j = 1;
            int k = 2;

            // Cells 0, 1 and 2 are date, time and title in the order the columns were added; the
            // three are separated by four spaces and followed by a blank line.
            TmpStr = NewsListGrid.Rows[GridRowIdx].Cells[i].Value.ToString() + "    ";
            TmpStr += NewsListGrid.Rows[GridRowIdx].Cells[j].Value.ToString() + "    ";
            TmpStr += NewsListGrid.Rows[GridRowIdx].Cells[k].Value.ToString() + "\r\n\r\n";

            // The header uses 1.3 times the grid font size, for example 11.25 becomes 14.625, with
            // bold added.
            richTxtBx.SelectionFont = new Font("微軟正黑體", NewsListGrid.Font.Size * 1.3f, NewsListGrid.Font.Style | FontStyle.Bold);
            richTxtBx.AppendText(TmpStr);

            // The body uses the grid size, with the Bold flag of the grid's style toggled by XOR.
            richTxtBx.SelectionFont = new Font("微軟正黑體", NewsListGrid.Font.Size, NewsListGrid.Font.Style ^ FontStyle.Bold);
            richTxtBx.AppendText(m_str_NewsContent);
            /// 凸顯代碼和簡體字代碼
            HighlightKeywordInNews();
        }

        /// <summary>
        /// 會取得最上方父容器座標的中心點.
        /// </summary>
        /// <returns></returns>
        private Point OwnerCentralPoint(NativeWindow wnd)
        {
            Point ptCenter = new Point(0, 0);
            // Returns (0,0) when there is no window or it has no handle.
            if (wnd != null && wnd.Handle != IntPtr.Zero)
            {
                Rect rect = new Rect();
                GetWindowRect(wnd.Handle, ref rect);

                int nWidth = rect.Right - rect.Left;
                int nHeight = rect.Bottom - rect.Top;

                // The center is the left edge plus half the width; for example, Left 100 and Right
                // 900 give a width of 800 and X = 500.
                ptCenter.X = rect.Left + (nWidth / 2);
                ptCenter.Y = rect.Top + (nHeight / 2);
            }

            return ptCenter;
        }

        /// <summary>
        /// 顯示子視圖
        /// </summary>
        private void _ShowViewer()
        {
            // A second double-click while the viewer is open does nothing; the text box content is
            // still refreshed by the reply.
            if (m_form_NewsViewer.Visible) return;

            /// 需要模擬實際Window Frame的大小
            NativeWindow owner = GetMainScreen().AxisMainWindow;
            // Shows the viewer relative to the center of the main window.
            m_form_NewsViewer.TxShow(owner, OwnerCentralPoint(owner));
        }
        #endregion

        #region 事件
        /// <summary>
        /// 選擇商品
        /// </summary>
        private void btnSelSymb_Click(object sender, EventArgs e)
        {
            if (AxisCode != null)
            {
                // The selection dialog is placed at the button's top-left corner in screen
                // coordinates.
                Point point = this.PointToScreen(new Point(btnSelSymb.Left, btnSelSymb.Top));
                //股期外選已訂單商品
                string tmp = AxisCode.GetCodeByDlg(point, SymbMarket.TradeSystem, CodeDataKind.Commonly, GetMainScreen().AxisMainWindow);
                // An empty result, such as a cancelled dialog, adds nothing.
                if (string.IsNullOrEmpty(tmp))
                {
                    return;
                }
                // The first tab-separated field is the code, and the rest of tmp stays as the
                // descriptive text.
                string symbol_code = TAxUtility.Parser(ref tmp, '\t');

                // The display text pads the code to six characters, the combo's TxLength, so "AB"
                // plus a description gives "AB     " followed by the description.
                mid_1101_comboSymb.AddItem(new TAxComboItem(symbol_code, string.Format("{0,-6} {1}", symbol_code, tmp), TAxUtility.MemberType(mid_1101_comboSymb.TxId)), true);
            }
        }

        /// <summary>
        /// 重新結合新聞section區塊
        /// </summary>
        private void PostProcessNewsContentFromGrid()
        {
            // Rebuilt from scratch on each reply, so content from the previous item never remains.
            m_str_NewsContent = string.Empty;
            for (int i = 0; i < mod_NewsContentGrid.Rows.Count; i++)
            {
                int idx;
                string content = mod_NewsContentGrid.Rows[i].Cells[col_mod_grid_data.Name].Value as string;
                // Works in bytes of the default code page so each row's data can be cut into fixed
                // 128-byte records.
                byte[] bBuf = System.Text.Encoding.Default.GetBytes(content);

                for (idx = 0; idx < bBuf.Length; idx += 128)
                {
                    byte[] bOut = new byte[128];
                    try {
                        // When fewer than 128 bytes remain, this copy throws and the catch copies
                        // only the remainder; for example, 300 bytes give slices at 0, 128 and
                        // 256, and the last one copies 44 bytes and leaves 84 zero bytes.
                        Array.Copy(bBuf, idx, bOut, 0, 128);
                    } catch {
                        Array.Copy(bBuf, idx, bOut, 0, bBuf.Length - idx);
                    }

                    /// 空白行在記事內容
                    m_str_NewsContent += System.Text.Encoding.Default.GetString(bOut).TrimEnd(new char[] {' ', '\0'}).Replace("\r\n", "\r\n\r\n");
                }
            }
        }

        /// <summary>
        /// 接收到報價回補內容
        /// </summary>
        /// <returns></returns>
        private bool tAxPanel_Container_onAfterTxReceive()
		{
            // The content must be rebuilt before rendering, because _NewsContentNeedTrim reads
            // m_str_NewsContent.
            PostProcessNewsContentFromGrid();
            _NewsContentNeedTrim();

			return true;
		}
		#endregion

        #region 視覺繪製
        /// <summary>
        /// 初始化時套用色盤
        /// </summary>
		public override void onDllSetPal()
		{
            base.onDllSetPal();

            // Background and button-foreground palette colours are applied to the text box, which
            // is not otherwise themed by the palette.
            Color nl_bgcolor = GetIndexColor(HTSColorIndex.BackGround);
            Color nl_fgcolor = GetIndexColor(HTSColorIndex.BtnForeground);

            richTxtBx.BackColor = nl_bgcolor;
            richTxtBx.ForeColor = nl_fgcolor;
            richTxtBx.Refresh();
        }
        #endregion

        #region 鍵盤滑鼠事件
        /// <summary>
        /// 接收雙擊
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NewsListGrid_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reuses the click path to request the row's content, then opens the viewer only in
            // Top mode, the only mode that attaches this handler.
            NewsListGrid_CellClick(sender, e);
            if (m_enum_FormShowKind == ENUM_ShowKind.Top)
            {
                _ShowViewer();
            }
        }

        /// <summary>
        /// 接收DataGridView選項點擊事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NewsListGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Uses the grid's current cell, so the requested row is the one the grid has selected.
            _PrepareMidFromRowIdxAndSend(NewsListGrid.CurrentCell.RowIndex);
        }

        /// <summary>
        /// 高亮顯示在新聞中的關鍵字(商品代碼和簡體字代碼)
        /// </summary>
        private void HighlightKeywordInNews()
        {
            string code ;
            
            NrmCode node;
            // When the combo text is a known stock code, the node's Name becomes a second term to
            // emphasise; otherwise only the code itself is used.
            if(AxisCode.StockCommodities.TryGetValue(mid_1101_comboSymb.Text,out node))
            {
                code = node.Name;
            }else
            {
                code = "" ;
            }

            /// 凸顯代碼和簡體字代碼
            foreach (string s in new string[] { mid_1101_comboSymb.Text, code })
            {
                if (string.IsNullOrEmpty(s))
                    continue;

                // Searching starts where the third line's text is first found, past the header and
                // blank line, so matches inside the header title are not emphasised.
                int startIndex = richTxtBx.Find(richTxtBx.Lines[2]); /// 如果存在會有"..."，工作ta-key就是2
                while (startIndex >= 0 && startIndex < richTxtBx.TextLength)
                {
                    // Each hit gets bold, italic and underline, and the search resumes just after
                    // it until Find returns -1.
                    int index = richTxtBx.Find(s, startIndex, RichTextBoxFinds.None);
                    if (index == -1)
                        break;

                    richTxtBx.SelectionStart = index;
                    richTxtBx.SelectionLength = s.Length;
                    richTxtBx.SelectionFont = new Font(richTxtBx.Font, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);

                    startIndex = index + s.Length;
                }
            }
        }

        /// <summary>
        /// 設置Grid的comboSymb
        /// </summary>
        private void UpdateNewsTypeIntoGridCol()
        {
            var target = col_RTSonly_1011;
            if(target != null)
            {
                // The hidden column tied to field 011 gets the trimmed combo text as its filter.
                target.Filter =  mid_1101_comboSymb.Text.Trim();
            }
        }
        #endregion

        /// <summary>
        /// 商品代碼combo
        /// </summary>
        private void mid_1101_comboSymb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refreshes the grid filter and then broadcasts the new symbol name.
            UpdateNewsTypeIntoGridCol();
            SetSymbolName();
        }

        /// <summary>
        /// 鍵盤捲軸上下按鍵事件
        /// </summary>
        private void NewsListGrid_KeyUp(object sender, KeyEventArgs e)
        {
            // Handled on KeyUp so the current cell has already moved to the new row before its
            // content is requested.
            if (NewsListGrid.Focused)
            {
                switch (e.KeyCode)
                {
                    case Keys.Return:
                    case Keys.Up:
                    case Keys.Down:
                        _PrepareMidFromRowIdxAndSend(NewsListGrid.CurrentCell.RowIndex);
                        break;
                }
            }
        }

        #region 元件設計工具產生的程式碼
        /// <summary>
        /// 清除任何使用中的資源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components before the base disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 設計工具支援所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo1 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo2 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo3 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo4 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo5 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo6 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo7 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo8 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo9 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo10 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo11 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo12 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo13 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo14 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo15 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo16 = new HTSZoomBase.BaseFontInfo();
            tAxSpContainer_UpDown = new TAxSplitContainer();
            NewsListGrid = new TAxGrid();
            col_date = new TAxGridTextBoxColumn();
            col_time = new TAxGridTextBoxColumn();
            col_title = new TAxGridTextBoxColumn();
            col_ctype = new TAxGridTextBoxColumn();
            col_type = new TAxGridTextBoxColumn();
            col_seqn = new TAxGridTextBoxColumn();
            col_RTSonly_1011 = new TAxGridTextBoxColumn();
            axSymbol = new TAxSymbol();
            btnSelSymb = new TAxButton();
            tAxLabSeqn = new TAxLabel();
            tAxLabKind = new TAxLabel();
            mid_1101_comboSymb = new TAxComboBox();
            tAxPanel_Container = new TAxPanel();
            mod_NewsContentGrid = new TAxGrid();
            col_mod_grid_page = new TAxGridTextBoxColumn();
            col_mod_grid_line = new TAxGridTextBoxColumn();
            col_mod_grid_data = new TAxGridTextBoxColumn();
            mod_date = new TAxLabel();
            mod_title = new TAxLabel();
            mod_time = new TAxLabel();
            mid_type = new TAxLabel();
            mid_date = new TAxLabel();
            mid_seqn = new TAxLabel();
            richTxtBx = new RichTextBox();
            date = new TAxGridTextBoxColumn();
            time = new TAxGridTextBoxColumn();
            title = new TAxGridTextBoxColumn();
            ctype = new TAxGridTextBoxColumn();
            type = new TAxGridTextBoxColumn();
            seqn = new TAxGridTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(tAxSpContainer_UpDown)).BeginInit();
            tAxSpContainer_UpDown.Panel1.SuspendLayout();
            tAxSpContainer_UpDown.Panel2.SuspendLayout();
            tAxSpContainer_UpDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(NewsListGrid)).BeginInit();
            tAxPanel_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(mod_NewsContentGrid)).BeginInit();
            SuspendLayout();
            // 
            // tAxSpContainer_UpDown
            // 
            tAxSpContainer_UpDown.BackColor = Color.LightGray;
            tAxSpContainer_UpDown.DLLInitialLoad = true;
            tAxSpContainer_UpDown.Dock = DockStyle.Fill;
            tAxSpContainer_UpDown.Location = new Point(0, 0);
            tAxSpContainer_UpDown.Margin = new Padding(0);
            tAxSpContainer_UpDown.Name = "tAxSpContainer_UpDown";
            tAxSpContainer_UpDown.Orientation = Orientation.Horizontal;
            tAxSpContainer_UpDown.Panel1.BackColor = Color.FromArgb(0, 0, 0);
            tAxSpContainer_UpDown.Panel1.Controls.Add(NewsListGrid);
            tAxSpContainer_UpDown.Panel1.Controls.Add(axSymbol);
            tAxSpContainer_UpDown.Panel1.Controls.Add(btnSelSymb);
            tAxSpContainer_UpDown.Panel1.Controls.Add(tAxLabSeqn);
            tAxSpContainer_UpDown.Panel1.Controls.Add(tAxLabKind);
            tAxSpContainer_UpDown.Panel1.Controls.Add(mid_1101_comboSymb);
            tAxSpContainer_UpDown.Panel1Ex.AxForm = null;
            tAxSpContainer_UpDown.Panel1Ex.BackColorIndex = HTSColorIndex.BackGround;
            tAxSpContainer_UpDown.Panel1Ex.DLL = "";
            tAxSpContainer_UpDown.Panel1Ex.Font = null;
            tAxSpContainer_UpDown.Panel1Ex.ForeColorIndex = HTSColorIndex.None;
            tAxSpContainer_UpDown.Panel1Ex.OptionParams = "";
            tAxSpContainer_UpDown.Panel1Ex.SymbSync = modeSymbSync.None;
            tAxSpContainer_UpDown.Panel1Ex.SymbSyncId = "";
            tAxSpContainer_UpDown.Panel1Ex.SymbSyncMarket = SymbMarket.None;
            tAxSpContainer_UpDown.Panel1Ex.Tag = null;
            tAxSpContainer_UpDown.Panel2.BackColor = Color.FromArgb(0, 0, 0);
            tAxSpContainer_UpDown.Panel2.Controls.Add(tAxPanel_Container);
            tAxSpContainer_UpDown.Panel2Ex.AxForm = null;
            tAxSpContainer_UpDown.Panel2Ex.BackColorIndex = HTSColorIndex.BackGround;
            tAxSpContainer_UpDown.Panel2Ex.DLL = "";
            tAxSpContainer_UpDown.Panel2Ex.Font = null;
            tAxSpContainer_UpDown.Panel2Ex.ForeColorIndex = HTSColorIndex.None;
            tAxSpContainer_UpDown.Panel2Ex.OptionParams = "";
            tAxSpContainer_UpDown.Panel2Ex.SymbSync = modeSymbSync.None;
            tAxSpContainer_UpDown.Panel2Ex.SymbSyncId = "";
            tAxSpContainer_UpDown.Panel2Ex.SymbSyncMarket = SymbMarket.None;
            tAxSpContainer_UpDown.Panel2Ex.Tag = null;
            tAxSpContainer_UpDown.Size = new Size(800, 600);
            tAxSpContainer_UpDown.SplitterDistance = 252;
            tAxSpContainer_UpDown.SplitterWidth = 3;
            tAxSpContainer_UpDown.TabIndex = 0;
            // 
            // NewsListGrid
            // 
            NewsListGrid.AllowUserToAddRows = false;
            NewsListGrid.AllowUserToDeleteRows = false;
            NewsListGrid.AllowUserToOrderColumns = true;
            NewsListGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(30, 30, 30);
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            NewsListGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            NewsListGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            NewsListGrid.AutoZoom = true;
            NewsListGrid.BackColorIndex = HTSColorIndex.BackGround;
            NewsListGrid.BackgroundColor = Color.FromArgb(0, 0, 0);
            NewsListGrid.BorderStyle = BorderStyle.None;
            NewsListGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            NewsListGrid.CellPaddingSize = new SizeF(8F, 0F);
            NewsListGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(0, 0, 255);
            dataGridViewCellStyle2.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)136);
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            NewsListGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            NewsListGrid.ColumnHeadersHeight = 24;
            NewsListGrid.Columns.AddRange(new DataGridViewColumn[] {
                col_date,
                col_time,
                col_title,
                col_ctype,
                col_type,
                col_seqn,
                col_RTSonly_1011});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle3.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)136);
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(0, 0, 128);
            dataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            NewsListGrid.DefaultCellStyle = dataGridViewCellStyle3;
            NewsListGrid.EnableHeadersVisualStyles = false;
            NewsListGrid.EvenRowBackColorIndex = HTSColorIndex.EvenRowBackground;
            NewsListGrid.FieldSettingExtName = "";
            NewsListGrid.FillColumnsSize = true;
            NewsListGrid.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)136);
            NewsListGrid.GridColor = Color.FromArgb(102, 102, 102);
            NewsListGrid.HeadBackColorIndex = HTSColorIndex.HeadBackground;
            NewsListGrid.HeadForeColorIndex = HTSColorIndex.BtnForeground;
            NewsListGrid.KeepPrevPage = false;
            NewsListGrid.Location = new Point(0, 23);
            NewsListGrid.Margin = new Padding(0);
            NewsListGrid.MaxRows = 500;
            NewsListGrid.MergeHeader.RowCount = 1;
            NewsListGrid.MultiSelect = false;
            NewsListGrid.Name = "NewsListGrid";
            NewsListGrid.OddRowBackColorIndex = HTSColorIndex.OddRowBackground;
            NewsListGrid.PageScroll = true;
            NewsListGrid.PageUpReSend = false;
            NewsListGrid.ReadOnly = true;
            NewsListGrid.RowHeadersVisible = false;
            NewsListGrid.RowHeadersWidth = 40;
            NewsListGrid.RowTemplate.Height = 24;
            NewsListGrid.RtsShowyMode = HTSRtsShowyMode.None;
            NewsListGrid.RtsSymbolCode = "S0000";
            NewsListGrid.RtsUpdateMode = HTSRtsMode.Insert;
            NewsListGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            NewsListGrid.SelectionStyle = HTSSelectionStyle.FullRow;
            NewsListGrid.Size = new Size(800, 232);
            NewsListGrid.SortColName = "";
            NewsListGrid.SortDir = 0;
            NewsListGrid.TabIndex = 42;
            NewsListGrid.TxId = "5566";
            NewsListGrid.TxIOSeqNo = 3;
            NewsListGrid.TxMode = HTSTxMode.InOut;
            NewsListGrid.VisibleRows = 30;
            NewsListGrid.CellClick += new DataGridViewCellEventHandler(NewsListGrid_CellClick);
            NewsListGrid.KeyUp += new KeyEventHandler(NewsListGrid_KeyUp);
            // 
            // col_date
            // 
            col_date.Adjustment = modeColumnWidthAdjustment.Fill;
            col_date.Attributes = 512ul;
            col_date.BackColorIndex = HTSColorIndex.None;
            col_date.BaseFont = baseFontInfo1;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col_date.DefaultCellStyle = dataGridViewCellStyle4;
            col_date.EditAttribute = 0;
            col_date.ExcelHeaderText = "";
            col_date.FillWeight = 100.7915F;
            col_date.Filter = "";
            col_date.ForeColorIndex = HTSColorIndex.None;
            col_date.HeaderImage = null;
            col_date.HeaderText = "日期";
            col_date.Name = "col_date";
            col_date.ReadOnly = true;
            col_date.RtsCode = false;
            col_date.Skip = false;
            col_date.SortMode = DataGridViewColumnSortMode.NotSortable;
            col_date.TxId = "067";
            col_date.TxIdMulti = "";
            col_date.TxLength = 8;
            col_date.Width = 199;
            // 
            // col_time
            // 
            col_time.Adjustment = modeColumnWidthAdjustment.Fill;
            col_time.Attributes = 256ul;
            col_time.BackColorIndex = HTSColorIndex.None;
            col_time.BaseFont = baseFontInfo2;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col_time.DefaultCellStyle = dataGridViewCellStyle5;
            col_time.EditAttribute = 0;
            col_time.ExcelHeaderText = "";
            col_time.FillWeight = 99.9515F;
            col_time.Filter = "";
            col_time.ForeColorIndex = HTSColorIndex.None;
            col_time.HeaderImage = null;
            col_time.HeaderText = "時間";
            col_time.Name = "col_time";
            col_time.ReadOnly = true;
            col_time.RtsCode = false;
            col_time.Skip = false;
            col_time.SortMode = DataGridViewColumnSortMode.NotSortable;
            col_time.TxId = "064";
            col_time.TxIdMulti = "";
            col_time.TxLength = 4;
            col_time.Width = 199;
            // 
            // col_title
            // 
            col_title.Adjustment = modeColumnWidthAdjustment.Fill;
            col_title.Attributes = 0ul;
            col_title.BackColorIndex = HTSColorIndex.None;
            col_title.BaseFont = baseFontInfo3;
            col_title.EditAttribute = 0;
            col_title.ExcelHeaderText = "";
            col_title.FillWeight = 99.67381F;
            col_title.Filter = "";
            col_title.ForeColorIndex = HTSColorIndex.None;
            col_title.HeaderImage = null;
            col_title.HeaderText = "標題";
            col_title.Name = "col_title";
            col_title.ReadOnly = true;
            col_title.RtsCode = false;
            col_title.Skip = false;
            col_title.SortMode = DataGridViewColumnSortMode.NotSortable;
            col_title.TxId = "060";
            col_title.TxIdMulti = "";
            col_title.TxLength = 132;
            col_title.Width = 199;
            // 
            // col_ctype
            // 
            col_ctype.Adjustment = modeColumnWidthAdjustment.Fill;
            col_ctype.Attributes = 4096ul;
            col_ctype.BackColorIndex = HTSColorIndex.None;
            col_ctype.BaseFont = baseFontInfo4;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col_ctype.DefaultCellStyle = dataGridViewCellStyle6;
            col_ctype.EditAttribute = 0;
            col_ctype.ExcelHeaderText = "";
            col_ctype.FillWeight = 99.58338F;
            col_ctype.Filter = "";
            col_ctype.ForeColorIndex = HTSColorIndex.None;
            col_ctype.HeaderImage = null;
            col_ctype.HeaderText = "分類";
            col_ctype.Name = "col_ctype";
            col_ctype.ReadOnly = true;
            col_ctype.RtsCode = false;
            col_ctype.Skip = false;
            col_ctype.SortMode = DataGridViewColumnSortMode.NotSortable;
            col_ctype.TxId = "066";
            col_ctype.TxIdMulti = "";
            col_ctype.TxLength = 20;
            col_ctype.Width = 199;
            // 
            // col_type
            // 
            col_type.Adjustment = modeColumnWidthAdjustment.Fixed;
            col_type.Attributes = 0ul;
            col_type.BackColorIndex = HTSColorIndex.None;
            col_type.BaseFont = baseFontInfo5;
            col_type.EditAttribute = 0;
            col_type.ExcelHeaderText = "";
            col_type.FillWeight = 12.79978F;
            col_type.Filter = "";
            col_type.ForeColorIndex = HTSColorIndex.None;
            col_type.HeaderImage = null;
            col_type.HeaderText = "keyv";
            col_type.Name = "col_type";
            col_type.ReadOnly = true;
            col_type.RtsCode = false;
            col_type.Skip = false;
            col_type.SortMode = DataGridViewColumnSortMode.NotSortable;
            col_type.TxId = "061";
            col_type.TxIdMulti = "";
            col_type.TxLength = 4;
            col_type.Visible = false;
            col_type.Width = 46;
            // 
            // col_seqn
            // 
            col_seqn.Adjustment = modeColumnWidthAdjustment.Fixed;
            col_seqn.Attributes = 0ul;
            col_seqn.BackColorIndex = HTSColorIndex.None;
            col_seqn.BaseFont = baseFontInfo6;
            col_seqn.EditAttribute = 0;
            col_seqn.ExcelHeaderText = "";
            col_seqn.FillWeight = 12.55131F;
            col_seqn.Filter = "";
            col_seqn.ForeColorIndex = HTSColorIndex.None;
            col_seqn.HeaderImage = null;
            col_seqn.HeaderText = "seqn";
            col_seqn.Name = "col_seqn";
            col_seqn.ReadOnly = true;
            col_seqn.RtsCode = false;
            col_seqn.Skip = false;
            col_seqn.SortMode = DataGridViewColumnSortMode.NotSortable;
            col_seqn.TxId = "068";
            col_seqn.TxIdMulti = "";
            col_seqn.TxLength = 9;
            col_seqn.Visible = false;
            col_seqn.Width = 48;
            // 
            // col_RTSonly_1011
            // 
            col_RTSonly_1011.Adjustment = modeColumnWidthAdjustment.Fill;
            col_RTSonly_1011.Attributes = 4096ul;
            col_RTSonly_1011.BackColorIndex = HTSColorIndex.None;
            col_RTSonly_1011.BaseFont = baseFontInfo7;
            col_RTSonly_1011.EditAttribute = 0;
            col_RTSonly_1011.ExcelHeaderText = "";
            col_RTSonly_1011.Filter = "";
            col_RTSonly_1011.ForeColorIndex = HTSColorIndex.None;
            col_RTSonly_1011.HeaderImage = null;
            col_RTSonly_1011.HeaderText = "RTSonly_symb";
            col_RTSonly_1011.Name = "col_RTSonly_1011";
            col_RTSonly_1011.ReadOnly = true;
            col_RTSonly_1011.Resizable = DataGridViewTriState.True;
            col_RTSonly_1011.RtsCode = false;
            col_RTSonly_1011.Skip = false;
            col_RTSonly_1011.TxId = "011";
            col_RTSonly_1011.TxIdMulti = "";
            col_RTSonly_1011.TxLength = 0;
            col_RTSonly_1011.Visible = false;
            col_RTSonly_1011.Width = 129;
            // 
            // axSymbol
            // 
            axSymbol.AutoZoom = HtsZoomApplyMode.None;
            axSymbol.AxPopupMenuSetting = 0ul;
            axSymbol.BackColor = Color.FromArgb(0, 0, 0);
            axSymbol.BackColorIndex = HTSColorIndex.BackGround;
            axSymbol.DLL = "";
            axSymbol.DLLInitialLoad = true;
            axSymbol.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)136);
            axSymbol.ForeColorIndex = HTSColorIndex.None;
            axSymbol.Location = new Point(144, 0);
            axSymbol.Margin = new Padding(0);
            axSymbol.Name = "axSymbol";
            axSymbol.OptionParams = "";
            axSymbol.ProxyProp = 1;
            axSymbol.RTSSelfDispatch = false;
            axSymbol.RTSUpdateInterval = 50;
            axSymbol.Size = new Size(150, 23);
            axSymbol.SymbSync = modeSymbSync.Receive;
            axSymbol.SymbSyncCode = "";
            axSymbol.SymbSyncId = "$.STICK.SYMBOL.INFO.$";
            axSymbol.SymbSyncMarket = SymbMarket.TradeSystem;
            axSymbol.SymbSyncMarketEx = SymbMarket.TradeSystem;
            axSymbol.SysPalette = true;
            axSymbol.TabIndex = 41;
            axSymbol.TriggerMode = TriMode.None;
            axSymbol.TxCode = "pibopoop";
            axSymbol.TxPath = HTSTxPath.Default;
            axSymbol.TxState = 2;
            // 
            // btnSelSymb
            // 
            btnSelSymb.AutoEllipsisEx = false;
            btnSelSymb.AutoZoom = false;
            btnSelSymb.Cursor = Cursors.Hand;
            btnSelSymb.CustomBackgroundColor = false;
            btnSelSymb.FocusedWithoutFrame = true;
            btnSelSymb.Font = new Font("微軟正黑體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            btnSelSymb.Location = new Point(119, 0);
            btnSelSymb.Margin = new Padding(0);
            btnSelSymb.Name = "btnSelSymb";
            btnSelSymb.SelectedBackColor = Color.FromArgb(242, 189, 97);
            btnSelSymb.SelectedEx = false;
            btnSelSymb.Size = new Size(24, 24);
            btnSelSymb.TabIndex = 40;
            btnSelSymb.Text = "選擇商品";
            btnSelSymb.TextAlignEx = AxButtonTextAlignment.Center;
            btnSelSymb.ToolTipText = "";
            btnSelSymb.UseVisualStyleBackColor = true;
            btnSelSymb.Click += new EventHandler(btnSelSymb_Click);
            // 
            // tAxLabSeqn
            // 
            tAxLabSeqn.Angle = 0F;
            tAxLabSeqn.Attributes = 0ul;
            tAxLabSeqn.AutoZoom = true;
            tAxLabSeqn.BackColor = Color.FromArgb(0, 0, 255);
            tAxLabSeqn.BackColorIndex = HTSColorIndex.HeadBackground;
            tAxLabSeqn.ForeColor = Color.FromArgb(255, 255, 255);
            tAxLabSeqn.ForeColorIndex = HTSColorIndex.BtnForeground;
            tAxLabSeqn.Gradient = 0;
            tAxLabSeqn.Location = new Point(548, 0);
            tAxLabSeqn.Margin = new Padding(0);
            tAxLabSeqn.Name = "tAxLabSeqn";
            tAxLabSeqn.RawData = "";
            tAxLabSeqn.RtsShowyMode = HTSRtsShowyMode.Normal;
            tAxLabSeqn.Size = new Size(124, 22);
            tAxLabSeqn.Skip = false;
            tAxLabSeqn.TabIndex = 39;
            tAxLabSeqn.TextAlign = ContentAlignment.MiddleLeft;
            tAxLabSeqn.TxId = "";
            tAxLabSeqn.TxIOSeqNo = 2;
            tAxLabSeqn.TxLength = 10;
            tAxLabSeqn.TxMode = HTSTxMode.InOut;
            tAxLabSeqn.UnitFormat = "";
            tAxLabSeqn.Visible = false;
            // 
            // tAxLabKind
            // 
            tAxLabKind.Angle = 0F;
            tAxLabKind.Attributes = 0ul;
            tAxLabKind.AutoZoom = false;
            tAxLabKind.BackColor = Color.FromArgb(0, 0, 255);
            tAxLabKind.BackColorIndex = HTSColorIndex.HeadBackground;
            tAxLabKind.ForeColor = Color.FromArgb(255, 255, 255);
            tAxLabKind.ForeColorIndex = HTSColorIndex.BtnForeground;
            tAxLabKind.Gradient = 0;
            tAxLabKind.Location = new Point(455, -2);
            tAxLabKind.Margin = new Padding(0);
            tAxLabKind.Name = "tAxLabKind";
            tAxLabKind.RawData = "";
            tAxLabKind.RtsShowyMode = HTSRtsShowyMode.Normal;
            tAxLabKind.Size = new Size(48, 24);
            tAxLabKind.Skip = false;
            tAxLabKind.TabIndex = 38;
            tAxLabKind.Text = "1";
            tAxLabKind.TextAlign = ContentAlignment.MiddleLeft;
            tAxLabKind.TxId = "";
            tAxLabKind.TxIOSeqNo = 1;
            tAxLabKind.TxLength = 1;
            tAxLabKind.TxMode = HTSTxMode.Input;
            tAxLabKind.UnitFormat = "";
            tAxLabKind.Visible = false;
            // 
            // mid_1101_comboSymb
            // 
            mid_1101_comboSymb.Attributes = 0ul;
            mid_1101_comboSymb.AutoTrigger = true;
            mid_1101_comboSymb.AutoZoom = false;
            mid_1101_comboSymb.BackColorIndex = HTSColorIndex.None;
            mid_1101_comboSymb.CustomBackgroundColor = false;
            mid_1101_comboSymb.DrawMode = DrawMode.OwnerDrawFixed;
            mid_1101_comboSymb.DropDownHeight = 184;
            mid_1101_comboSymb.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)136);
            mid_1101_comboSymb.ForeColorIndex = HTSColorIndex.None;
            mid_1101_comboSymb.FormattingEnabled = true;
            mid_1101_comboSymb.ImeMode = ImeMode.Disable;
            mid_1101_comboSymb.IntegralHeight = false;
            mid_1101_comboSymb.ItemHeight = 18;
            mid_1101_comboSymb.Location = new Point(0, 0);
            mid_1101_comboSymb.Margin = new Padding(0);
            mid_1101_comboSymb.MinimumSize = new Size(120, 0);
            mid_1101_comboSymb.Name = "mid_1101_comboSymb";
            mid_1101_comboSymb.Size = new Size(120, 24);
            mid_1101_comboSymb.Skip = false;
            mid_1101_comboSymb.TabIndex = 36;
            mid_1101_comboSymb.ToUpper = true;
            mid_1101_comboSymb.TxId = "1011";
            mid_1101_comboSymb.TxIOSeqNo = 0;
            mid_1101_comboSymb.TxLength = 6;
            mid_1101_comboSymb.TxMode = HTSTxMode.Input;
            mid_1101_comboSymb.SelectedIndexChanged += new EventHandler(mid_1101_comboSymb_SelectedIndexChanged);
            // 
            // tAxPanel_Container
            // 
            tAxPanel_Container.AutoSize = true;
            tAxPanel_Container.BackColorIndex = HTSColorIndex.None;
            tAxPanel_Container.Controls.Add(mod_NewsContentGrid);
            tAxPanel_Container.Controls.Add(mod_date);
            tAxPanel_Container.Controls.Add(mod_title);
            tAxPanel_Container.Controls.Add(mod_time);
            tAxPanel_Container.Controls.Add(mid_type);
            tAxPanel_Container.Controls.Add(mid_date);
            tAxPanel_Container.Controls.Add(mid_seqn);
            tAxPanel_Container.Controls.Add(richTxtBx);
            tAxPanel_Container.Dock = DockStyle.Fill;
            tAxPanel_Container.ForeColorIndex = HTSColorIndex.None;
            tAxPanel_Container.Location = new Point(0, 0);
            tAxPanel_Container.Margin = new Padding(0);
            tAxPanel_Container.Name = "tAxPanel_Container";
            tAxPanel_Container.ProxyProp = 0;
            tAxPanel_Container.RTSUpdateInterval = 50;
            tAxPanel_Container.Size = new Size(800, 345);
            tAxPanel_Container.SysPalette = true;
            tAxPanel_Container.TabIndex = 1;
            tAxPanel_Container.TxCode = "pibonews";
            tAxPanel_Container.TxKey = 0;
            tAxPanel_Container.TxPath = HTSTxPath.Default;
            tAxPanel_Container.TxState = 0;
            tAxPanel_Container.onAfterTxReceive += new eventTxTransaction(tAxPanel_Container_onAfterTxReceive);
            // 
            // mod_NewsContentGrid
            // 
            mod_NewsContentGrid.AllowUserToAddRows = false;
            mod_NewsContentGrid.AllowUserToDeleteRows = false;
            mod_NewsContentGrid.AllowUserToOrderColumns = true;
            mod_NewsContentGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = Color.FromArgb(30, 30, 30);
            mod_NewsContentGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            mod_NewsContentGrid.AutoZoom = true;
            mod_NewsContentGrid.BackColorIndex = HTSColorIndex.BackGround;
            mod_NewsContentGrid.BackgroundColor = Color.FromArgb(0, 0, 0);
            mod_NewsContentGrid.BorderStyle = BorderStyle.None;
            mod_NewsContentGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            mod_NewsContentGrid.CellPaddingSize = new SizeF(8F, 0F);
            mod_NewsContentGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = Color.FromArgb(0, 0, 255);
            dataGridViewCellStyle8.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)136);
            dataGridViewCellStyle8.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            mod_NewsContentGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            mod_NewsContentGrid.ColumnHeadersHeight = 24;
            mod_NewsContentGrid.Columns.AddRange(new DataGridViewColumn[] {
                col_mod_grid_page,
                col_mod_grid_line,
                col_mod_grid_data});
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle9.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)136);
            dataGridViewCellStyle9.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle9.SelectionBackColor = Color.FromArgb(0, 0, 128);
            dataGridViewCellStyle9.SelectionForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.False;
            mod_NewsContentGrid.DefaultCellStyle = dataGridViewCellStyle9;
            mod_NewsContentGrid.EnableHeadersVisualStyles = false;
            mod_NewsContentGrid.EvenRowBackColorIndex = HTSColorIndex.EvenRowBackground;
            mod_NewsContentGrid.FieldSettingExtName = "";
            mod_NewsContentGrid.FillColumnsSize = true;
            mod_NewsContentGrid.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)136);
            mod_NewsContentGrid.GridColor = Color.FromArgb(102, 102, 102);
            mod_NewsContentGrid.HeadBackColorIndex = HTSColorIndex.HeadBackground;
            mod_NewsContentGrid.HeadForeColorIndex = HTSColorIndex.BtnForeground;
            mod_NewsContentGrid.KeepPrevPage = false;
            mod_NewsContentGrid.Location = new Point(63, 56);
            mod_NewsContentGrid.Margin = new Padding(0);
            mod_NewsContentGrid.MaxRows = 30;
            mod_NewsContentGrid.MergeHeader.RowCount = 1;
            mod_NewsContentGrid.MultiSelect = false;
            mod_NewsContentGrid.Name = "mod_NewsContentGrid";
            mod_NewsContentGrid.OddRowBackColorIndex = HTSColorIndex.OddRowBackground;
            mod_NewsContentGrid.PageScroll = false;
            mod_NewsContentGrid.PageUpReSend = true;
            mod_NewsContentGrid.RowHeadersVisible = false;
            mod_NewsContentGrid.RowTemplate.Height = 24;
            mod_NewsContentGrid.RtsShowyMode = HTSRtsShowyMode.Normal;
            mod_NewsContentGrid.RtsSymbolCode = "";
            mod_NewsContentGrid.RtsUpdateMode = HTSRtsMode.Update;
            mod_NewsContentGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            mod_NewsContentGrid.SelectionStyle = HTSSelectionStyle.FullRow;
            mod_NewsContentGrid.Size = new Size(440, 93);
            mod_NewsContentGrid.SortColName = "";
            mod_NewsContentGrid.SortDir = 0;
            mod_NewsContentGrid.TabIndex = 47;
            mod_NewsContentGrid.TxId = "";
            mod_NewsContentGrid.TxIOSeqNo = 6;
            mod_NewsContentGrid.TxMode = HTSTxMode.Output;
            mod_NewsContentGrid.Visible = false;
            mod_NewsContentGrid.VisibleRows = 10;
            // 
            // col_mod_grid_page
            // 
            col_mod_grid_page.Adjustment = modeColumnWidthAdjustment.Fill;
            col_mod_grid_page.Attributes = 0ul;
            col_mod_grid_page.BackColorIndex = HTSColorIndex.None;
            col_mod_grid_page.BaseFont = baseFontInfo8;
            col_mod_grid_page.EditAttribute = 0;
            col_mod_grid_page.ExcelHeaderText = "";
            col_mod_grid_page.Filter = "";
            col_mod_grid_page.ForeColorIndex = HTSColorIndex.None;
            col_mod_grid_page.HeaderImage = null;
            col_mod_grid_page.HeaderText = "mod_grid_page";
            col_mod_grid_page.Name = "col_mod_grid_page";
            col_mod_grid_page.RtsCode = false;
            col_mod_grid_page.Skip = false;
            col_mod_grid_page.TxId = "";
            col_mod_grid_page.TxIdMulti = "";
            col_mod_grid_page.TxLength = 4;
            col_mod_grid_page.Width = 150;
            // 
            // col_mod_grid_line
            // 
            col_mod_grid_line.Adjustment = modeColumnWidthAdjustment.Fill;
            col_mod_grid_line.Attributes = 0ul;
            col_mod_grid_line.BackColorIndex = HTSColorIndex.None;
            col_mod_grid_line.BaseFont = baseFontInfo9;
            col_mod_grid_line.EditAttribute = 0;
            col_mod_grid_line.ExcelHeaderText = "";
            col_mod_grid_line.Filter = "";
            col_mod_grid_line.ForeColorIndex = HTSColorIndex.None;
            col_mod_grid_line.HeaderImage = null;
            col_mod_grid_line.HeaderText = "mod_grid_line";
            col_mod_grid_line.Name = "col_mod_grid_line";
            col_mod_grid_line.RtsCode = false;
            col_mod_grid_line.Skip = false;
            col_mod_grid_line.TxId = "";
            col_mod_grid_line.TxIdMulti = "";
            col_mod_grid_line.TxLength = 4;
            col_mod_grid_line.Width = 140;
            // 
            // col_mod_grid_data
            // 
            col_mod_grid_data.Adjustment = modeColumnWidthAdjustment.Fill;
            col_mod_grid_data.Attributes = 0ul;
            col_mod_grid_data.BackColorIndex = HTSColorIndex.None;
            col_mod_grid_data.BaseFont = baseFontInfo10;
            col_mod_grid_data.EditAttribute = 0;
            col_mod_grid_data.ExcelHeaderText = "";
            col_mod_grid_data.Filter = "";
            col_mod_grid_data.ForeColorIndex = HTSColorIndex.None;
            col_mod_grid_data.HeaderImage = null;
            col_mod_grid_data.HeaderText = "mod_grid_data";
            col_mod_grid_data.Name = "col_mod_grid_data";
            col_mod_grid_data.RtsCode = false;
            col_mod_grid_data.Skip = false;
            col_mod_grid_data.TxId = "";
            col_mod_grid_data.TxIdMulti = "";
            col_mod_grid_data.TxLength = 8192;
            col_mod_grid_data.Width = 146;
            // 
            // mod_date
            // 
            mod_date.Angle = 0F;
            mod_date.Attributes = 0ul;
            mod_date.AutoZoom = false;
            mod_date.BackColor = Color.FromArgb(0, 0, 255);
            mod_date.BackColorIndex = HTSColorIndex.HeadBackground;
            mod_date.ForeColor = Color.FromArgb(255, 255, 255);
            mod_date.ForeColorIndex = HTSColorIndex.BtnForeground;
            mod_date.Gradient = 0;
            mod_date.Location = new Point(540, 131);
            mod_date.Margin = new Padding(0);
            mod_date.Name = "mod_date";
            mod_date.RawData = "";
            mod_date.RtsShowyMode = HTSRtsShowyMode.Normal;
            mod_date.Size = new Size(65, 29);
            mod_date.Skip = false;
            mod_date.TabIndex = 23;
            mod_date.Text = "mod_date";
            mod_date.TextAlign = ContentAlignment.MiddleLeft;
            mod_date.TxId = "";
            mod_date.TxIOSeqNo = 3;
            mod_date.TxLength = 8;
            mod_date.TxMode = HTSTxMode.Output;
            mod_date.UnitFormat = "";
            mod_date.Visible = false;
            // 
            // mod_title
            // 
            mod_title.Angle = 0F;
            mod_title.Attributes = 0ul;
            mod_title.AutoZoom = false;
            mod_title.BackColor = Color.FromArgb(0, 0, 255);
            mod_title.BackColorIndex = HTSColorIndex.HeadBackground;
            mod_title.ForeColor = Color.FromArgb(255, 255, 255);
            mod_title.ForeColorIndex = HTSColorIndex.BtnForeground;
            mod_title.Gradient = 0;
            mod_title.Location = new Point(14, 180);
            mod_title.Margin = new Padding(0);
            mod_title.Name = "mod_title";
            mod_title.RawData = "";
            mod_title.RtsShowyMode = HTSRtsShowyMode.Normal;
            mod_title.Size = new Size(756, 35);
            mod_title.Skip = false;
            mod_title.TabIndex = 22;
            mod_title.Text = "mod_title";
            mod_title.TextAlign = ContentAlignment.MiddleLeft;
            mod_title.TxId = "";
            mod_title.TxIOSeqNo = 5;
            mod_title.TxLength = 132;
            mod_title.TxMode = HTSTxMode.Output;
            mod_title.UnitFormat = "";
            mod_title.Visible = false;
            // 
            // mod_time
            // 
            mod_time.Angle = 0F;
            mod_time.Attributes = 0ul;
            mod_time.AutoZoom = false;
            mod_time.BackColor = Color.FromArgb(0, 0, 255);
            mod_time.BackColorIndex = HTSColorIndex.HeadBackground;
            mod_time.ForeColor = Color.FromArgb(255, 255, 255);
            mod_time.ForeColorIndex = HTSColorIndex.BtnForeground;
            mod_time.Gradient = 0;
            mod_time.Location = new Point(622, 131);
            mod_time.Margin = new Padding(0);
            mod_time.Name = "mod_time";
            mod_time.RawData = "";
            mod_time.RtsShowyMode = HTSRtsShowyMode.Normal;
            mod_time.Size = new Size(59, 29);
            mod_time.Skip = false;
            mod_time.TabIndex = 21;
            mod_time.Text = "mod_time";
            mod_time.TextAlign = ContentAlignment.MiddleLeft;
            mod_time.TxId = "";
            mod_time.TxIOSeqNo = 4;
            mod_time.TxLength = 6;
            mod_time.TxMode = HTSTxMode.Output;
            mod_time.UnitFormat = "";
            mod_time.Visible = false;
            // 
            // mid_type
            // 
            mid_type.Angle = 0F;
            mid_type.Attributes = 0ul;
            mid_type.AutoZoom = false;
            mid_type.BackColor = Color.FromArgb(0, 0, 255);
            mid_type.BackColorIndex = HTSColorIndex.HeadBackground;
            mid_type.ForeColor = Color.FromArgb(255, 255, 255);
            mid_type.ForeColorIndex = HTSColorIndex.BtnForeground;
            mid_type.Gradient = 0;
            mid_type.Location = new Point(702, 72);
            mid_type.Margin = new Padding(0);
            mid_type.Name = "mid_type";
            mid_type.RawData = "";
            mid_type.RtsShowyMode = HTSRtsShowyMode.Normal;
            mid_type.Size = new Size(68, 29);
            mid_type.Skip = false;
            mid_type.TabIndex = 20;
            mid_type.Text = "mid_type";
            mid_type.TextAlign = ContentAlignment.MiddleLeft;
            mid_type.TxId = "";
            mid_type.TxIOSeqNo = 2;
            mid_type.TxLength = 4;
            mid_type.TxMode = HTSTxMode.Input;
            mid_type.UnitFormat = "";
            mid_type.Visible = false;
            // 
            // mid_date
            // 
            mid_date.Angle = 0F;
            mid_date.Attributes = 0ul;
            mid_date.AutoZoom = false;
            mid_date.BackColor = Color.FromArgb(0, 0, 255);
            mid_date.BackColorIndex = HTSColorIndex.HeadBackground;
            mid_date.ForeColor = Color.FromArgb(255, 255, 255);
            mid_date.ForeColorIndex = HTSColorIndex.BtnForeground;
            mid_date.Gradient = 0;
            mid_date.Location = new Point(622, 72);
            mid_date.Margin = new Padding(0);
            mid_date.Name = "mid_date";
            mid_date.RawData = "";
            mid_date.RtsShowyMode = HTSRtsShowyMode.Normal;
            mid_date.Size = new Size(65, 29);
            mid_date.Skip = false;
            mid_date.TabIndex = 19;
            mid_date.Text = "mid_date";
            mid_date.TextAlign = ContentAlignment.MiddleLeft;
            mid_date.TxId = "";
            mid_date.TxIOSeqNo = 1;
            mid_date.TxLength = 8;
            mid_date.TxMode = HTSTxMode.Input;
            mid_date.UnitFormat = "";
            mid_date.Visible = false;
            // 
            // mid_seqn
            // 
            mid_seqn.Angle = 0F;
            mid_seqn.Attributes = 0ul;
            mid_seqn.AutoZoom = false;
            mid_seqn.BackColor = Color.FromArgb(0, 0, 255);
            mid_seqn.BackColorIndex = HTSColorIndex.HeadBackground;
            mid_seqn.ForeColor = Color.FromArgb(255, 255, 255);
            mid_seqn.ForeColorIndex = HTSColorIndex.BtnForeground;
            mid_seqn.Gradient = 0;
            mid_seqn.Location = new Point(546, 72);
            mid_seqn.Margin = new Padding(0);
            mid_seqn.Name = "mid_seqn";
            mid_seqn.RawData = "";
            mid_seqn.RtsShowyMode = HTSRtsShowyMode.Normal;
            mid_seqn.Size = new Size(59, 29);
            mid_seqn.Skip = false;
            mid_seqn.TabIndex = 18;
            mid_seqn.Text = "mid_seqn";
            mid_seqn.TextAlign = ContentAlignment.MiddleLeft;
            mid_seqn.TxId = "";
            mid_seqn.TxIOSeqNo = 0;
            mid_seqn.TxLength = 9;
            mid_seqn.TxMode = HTSTxMode.Input;
            mid_seqn.UnitFormat = "";
            mid_seqn.Visible = false;
            // 
            // richTxtBx
            // 
            richTxtBx.Dock = DockStyle.Fill;
            richTxtBx.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)136);
            richTxtBx.Location = new Point(0, 0);
            richTxtBx.Name = "richTxtBx";
            richTxtBx.ReadOnly = true;
            richTxtBx.Size = new Size(800, 345);
            richTxtBx.TabIndex = 46;
            richTxtBx.Text = "";
            // 
            // date
            // 
            date.Adjustment = modeColumnWidthAdjustment.Fill;
            date.Attributes = 512ul;
            date.BackColorIndex = HTSColorIndex.None;
            date.BaseFont = baseFontInfo11;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle10.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)136);
            dataGridViewCellStyle10.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle10.SelectionBackColor = Color.FromArgb(0, 0, 128);
            dataGridViewCellStyle10.SelectionForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
            date.DefaultCellStyle = dataGridViewCellStyle10;
            date.EditAttribute = 0;
            date.ExcelHeaderText = "";
            date.Filter = "";
            date.ForeColorIndex = HTSColorIndex.None;
            date.Frozen = true;
            date.HeaderImage = null;
            date.HeaderText = "日期";
            date.Name = "date";
            date.ReadOnly = true;
            date.RtsCode = false;
            date.Skip = false;
            date.SortMode = DataGridViewColumnSortMode.NotSortable;
            date.TxId = "";
            date.TxIdMulti = "";
            date.TxLength = 8;
            date.Width = 199;
            // 
            // time
            // 
            time.Adjustment = modeColumnWidthAdjustment.Fill;
            time.Attributes = 256ul;
            time.BackColorIndex = HTSColorIndex.None;
            time.BaseFont = baseFontInfo12;
            time.EditAttribute = 0;
            time.ExcelHeaderText = "";
            time.Filter = "";
            time.ForeColorIndex = HTSColorIndex.None;
            time.Frozen = true;
            time.HeaderImage = null;
            time.HeaderText = "時間";
            time.Name = "time";
            time.ReadOnly = true;
            time.RtsCode = false;
            time.Skip = false;
            time.SortMode = DataGridViewColumnSortMode.NotSortable;
            time.TxId = "2123";
            time.TxIdMulti = "";
            time.TxLength = 4;
            time.Width = 199;
            // 
            // title
            // 
            title.Adjustment = modeColumnWidthAdjustment.Fill;
            title.Attributes = 0ul;
            title.BackColorIndex = HTSColorIndex.None;
            title.BaseFont = baseFontInfo13;
            title.EditAttribute = 0;
            title.ExcelHeaderText = "";
            title.Filter = "";
            title.ForeColorIndex = HTSColorIndex.None;
            title.Frozen = true;
            title.HeaderImage = null;
            title.HeaderText = "標題";
            title.Name = "title";
            title.ReadOnly = true;
            title.Resizable = DataGridViewTriState.False;
            title.RtsCode = false;
            title.Skip = false;
            title.SortMode = DataGridViewColumnSortMode.NotSortable;
            title.TxId = "";
            title.TxIdMulti = "";
            title.TxLength = 132;
            title.Width = 199;
            // 
            // ctype
            // 
            ctype.Adjustment = modeColumnWidthAdjustment.Fill;
            ctype.Attributes = 4096ul;
            ctype.BackColorIndex = HTSColorIndex.None;
            ctype.BaseFont = baseFontInfo14;
            ctype.EditAttribute = 0;
            ctype.ExcelHeaderText = "";
            ctype.Filter = "";
            ctype.ForeColorIndex = HTSColorIndex.None;
            ctype.Frozen = true;
            ctype.HeaderImage = null;
            ctype.HeaderText = "分類";
            ctype.Name = "ctype";
            ctype.ReadOnly = true;
            ctype.RtsCode = false;
            ctype.Skip = false;
            ctype.SortMode = DataGridViewColumnSortMode.NotSortable;
            ctype.TxId = "";
            ctype.TxIdMulti = "";
            ctype.TxLength = 20;
            ctype.Width = 199;
            // 
            // type
            // 
            type.Adjustment = modeColumnWidthAdjustment.Fill;
            type.Attributes = 0ul;
            type.BackColorIndex = HTSColorIndex.None;
            type.BaseFont = baseFontInfo15;
            type.EditAttribute = 0;
            type.ExcelHeaderText = "";
            type.Filter = "";
            type.ForeColorIndex = HTSColorIndex.None;
            type.HeaderImage = null;
            type.HeaderText = "keyv";
            type.Name = "type";
            type.ReadOnly = true;
            type.RtsCode = false;
            type.Skip = false;
            type.SortMode = DataGridViewColumnSortMode.NotSortable;
            type.TxId = "";
            type.TxIdMulti = "";
            type.TxLength = 4;
            type.Visible = false;
            type.Width = 46;
            // 
            // seqn
            // 
            seqn.Adjustment = modeColumnWidthAdjustment.Fill;
            seqn.Attributes = 0ul;
            seqn.BackColorIndex = HTSColorIndex.None;
            seqn.BaseFont = baseFontInfo16;
            seqn.EditAttribute = 0;
            seqn.ExcelHeaderText = "";
            seqn.Filter = "";
            seqn.ForeColorIndex = HTSColorIndex.None;
            seqn.HeaderImage = null;
            seqn.HeaderText = "seqn";
            seqn.Name = "seqn";
            seqn.ReadOnly = true;
            seqn.RtsCode = false;
            seqn.Skip = false;
            seqn.SortMode = DataGridViewColumnSortMode.NotSortable;
            seqn.TxId = "";
            seqn.TxIdMulti = "";
            seqn.TxLength = 9;
            seqn.Visible = false;
            seqn.Width = 48;
            // 
            // TX_StockNews
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoScroll = true;
            AutoZoom = HtsZoomApplyMode.All;
            AxPopupMenuSetting = 3ul;
            ContextMenuStrip = null;
            Controls.Add(tAxSpContainer_UpDown);
            Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)136);
            Name = "TX_StockNews";
            ProxyProp = 3;
            RTSSelfDispatch = true;
            Size = new Size(800, 600);
            SymbSyncMarket = SymbMarket.TradeSystem;
            TxCode = "pibo0672";
            TxPath = HTSTxPath.Default;
            onAfterTxReceive += new eventTxTransaction(TX_StockNews_onAfterTxReceive);
            tAxSpContainer_UpDown.Panel1.ResumeLayout(false);
            tAxSpContainer_UpDown.Panel2.ResumeLayout(false);
            tAxSpContainer_UpDown.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(tAxSpContainer_UpDown)).EndInit();
            tAxSpContainer_UpDown.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(NewsListGrid)).EndInit();
            tAxPanel_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(mod_NewsContentGrid)).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
