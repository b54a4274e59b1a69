/*
 * Shows a read-only grid of quote rows (code, name, last price, change, rate, bid, ask, volume)
 * for the symbol held in a hidden combo box, and lets the user act on a row. onInitialize creates
 * the WarrInfo pop-up and seeds the symbol from the combo's first item. onFire links that pop-up
 * to this form and sends the request. Before each send, the grid is cleared if the combo text
 * differs from the symbol used last time. Double-clicking a row can open WarrInfo on that row's
 * code and passes the clicked column to the order trigger.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using TorneNex;
using RalvoTia;

namespace TX_Warrant
{
    /// <summary>
	///  功能說明 :
	///  個股 權證
	/// </summary>
	public class TX_Warrant : TAxForm
	{
        /// <summary>
        /// Pop-up detail window, shared by the show, register, unregister and dispose paths; it is
        /// null until onInitialize creates it.
        /// </summary>
        private WarrInfo WI;
        private IContainer components;
        private TAxGrid gridWarr;
        private TAxComboBox comboSymb;
        private TAxGridTextBoxColumn ColRTS;
        private TAxGridTextBoxColumn ColCode;
        private TAxGridTextBoxColumn ColName;
        private TAxGridTextBoxColumn ColDeal;
        private TAxGridTextBoxColumn ColDiff;
        private TAxGridTextBoxColumn ColRate;
        private TAxGridTextBoxColumn ColBuy;
        private TAxGridTextBoxColumn ColSell;
        private TAxGridTextBoxColumn ColVol;
        private TAxGridTextBoxColumn ColType;
        private ContextMenuStrip menuWarr;
        private ToolStripMenuItem ExcelToolStripMenuItem;
        /// <summary>
        /// Symbol text used by the previous send; compared with the combo text to decide whether
        /// existing rows must be dropped.
        /// </summary>
        private string symcode = string.Empty;

        public TX_Warrant()
		{
            InitializeComponent();
            this.WI = null;
        }

		#region Override Function
        public override void onInitialize()
        {
            base.onInitialize();

            // 註冊瀏覽器右鍵選單項目
            this.PopupMenuMergeTo(ref menuWarr, PopupMenuMergeInfo.MERGE_TX_INTEGRATED_TRADE, 0);
            
            // 建立相關小視窗物件
            WI = new WarrInfo();

            // 預設觸發一次代碼切換查詢資料
            if (comboSymb.Items.Count > 0)
            {
                // Only a TAxComboItem supplies a code; an empty list or another item type leaves
                // the sync code unchanged.
                TAxComboItem cbox = comboSymb.Items[0] as TAxComboItem;
                if (cbox != null)
                {
                    this.SymbSyncCode = cbox.code;
                }
            }
        }

        public override void onFire()
        {
            base.onFire();

            // 註冊相關視窗連動
            if (WI != null)
            {
                // The same false argument is passed to TxFormUnregister in SaveMiscSettings.
                this.TxFormRegister(WI, false);
            }

            TxSend();
        }

        protected override void SaveMiscSettings(XmlDocument xmlDoc, XmlNode nodeParent, Control obj)
        {
            base.SaveMiscSettings(xmlDoc, nodeParent, obj);

            // 註銷相關視窗連動
            if (WI != null)
            {
                this.TxFormUnregister(WI, false);
            }
        }

        public override void onTxDispose()
        {
            base.onTxDispose();

            if (WI != null)
            {
                WI.Dispose();
            }
        }
        #endregion

        #region Private Function
        private void ShowWarrInfo(DataGridViewRow row)
        {
            if (row != null)
            {
                //  開啟上方小視窗(個股權證資訊)
                if (this.WI.Visible == false)
                {
                    // The pop-up is shown only while hidden, centred on the main window; an
                    // already visible pop-up keeps its position and just receives the new code.
                    NativeWindow mainWnd = this.GetMainScreen().AxisMainWindow;
                    WI.TxShow(mainWnd, OwnerCentralPoint(mainWnd));
                }

                // 連線小視窗個股權證資料
                string strCode = row.Cells[this.ColCode.Name].Value as string;
                // SetSymb runs before SendData so the request carries the clicked row's code.
                WI.SetSymb(strCode);
                WI.SendData();
            }
        }

        /// <summary>
        ///  取得傳入主機窗格中央點
        /// </summary>
        /// <param name="wnd">主機窗格視窗句柄</param>
        /// <returns></returns>
        public Point OwnerCentralPoint(NativeWindow wnd)
        {
            // Stays at (0,0) when the window is null or has no handle.
            Point point = new Point(0, 0);

            if (wnd != null && wnd.Handle != IntPtr.Zero)
            {
                Rect lpRect = default(Rect);
                GetWindowRect(wnd.Handle, ref lpRect);
                // For a rect with Left 100, Right 901, Top 50, Bottom 650, width is 801 and height
                // is 600, giving (100+400, 50+300) = (500, 350); integer division drops the odd
                // pixel.
                int width = lpRect.Right - lpRect.Left;
                int height = lpRect.Bottom - lpRect.Top;
                point.X = lpRect.Left + (width / 2);
                point.Y = lpRect.Top + (height / 2);
            }

            return point;
        }

        /// <summary>
        ///  合約單點委託觸發
        /// </summary>
        /// <param name="RowIndex"></param>
        /// <param name="ColumnIndex"></param>
        private void DoOrderTrigger(int RowIndex, int ColumnIndex)
        {
            // Column 0 is the hidden ColRTS column and a negative row index is a header click, so
            // both are ignored.
            if (ColumnIndex > 0 && RowIndex >= 0)
            {
                DataGridViewRow row = gridWarr.Rows[RowIndex];
                if (row != null)
                {
                    string symCode = row.Cells[this.ColCode.Name].Value as string;
                    // Market is fixed to WT, matching the form's SymbSyncMarket.
                    SymbMarket wrkMarket = SymbMarket.WT;
                    // Buy, Sell and Deal columns map to their modes; any other column, including
                    // the name column, yields None.
                    OrderTriggerMode mode = (ColumnIndex == this.ColBuy.Index) ? OrderTriggerMode.Buy : 
                                            (ColumnIndex == this.ColSell.Index) ? OrderTriggerMode.Sell : 
                                            (ColumnIndex == this.ColDeal.Index) ? OrderTriggerMode.Last : OrderTriggerMode.None;
                    this.TxOrderTrigger(wrkMarket, symCode, mode, "0");
                }
            }
        }

        /// <summary>
        ///  雙擊要求顯示個股權證資訊窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridWarr_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // 名稱欄位雙擊開啟個股權證資訊
            if (e.RowIndex >= 0 && e.ColumnIndex == this.ColName.Index)
            {
                ShowWarrInfo(gridWarr.Rows[e.RowIndex]);
            }

            // Runs on every double-click, so a double-click on the name column also reaches
            // DoOrderTrigger, with mode None.
            DoOrderTrigger(e.RowIndex, e.ColumnIndex);
        }


        // 接收到要發送電文事件時的處理
        private bool TX_Warrant_onBeforeTxSend()
        {
            // Re-sending the same symbol keeps the current rows, so only a symbol change empties
            // the grid; the handler always returns true.
            if (symcode != comboSymb.Text)
            {
                this.gridWarr.Rows.Clear();
                symcode = comboSymb.Text;
            }

            return true;
        }

        /// <summary>
        ///  點選匯出自訂Excel格式啟動匯出作業
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.gridWarr.ExcelExport("個股權證行情");
        }
        #endregion


        #region Component object code details
        #region Dispose
        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">true 表示應該公開處置 Managed 資源；false 則表示只該處置 Unmanaged 資源。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // WI is not added to components; it is disposed separately in onTxDispose.
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        #region Component Designer generated code
        /// <summary>
        /// The hidden combo (TxMode GET, TxId 1011) and the grid (TxMode SET, MaxRows 30) are the
        /// form's data fields. ColCode also uses TxId 1011 and is the RtsCode column. ColRTS,
        /// ColCode and ColType are hidden yet still read by index or name elsewhere.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new HTSZoomBase.BaseFontInfo();
            this.gridWarr = new RalvoTia.TAxGrid();
            this.ColRTS = new RalvoTia.TAxGridTextBoxColumn();
            this.ColCode = new RalvoTia.TAxGridTextBoxColumn();
            this.ColName = new RalvoTia.TAxGridTextBoxColumn();
            this.ColDeal = new RalvoTia.TAxGridTextBoxColumn();
            this.ColDiff = new RalvoTia.TAxGridTextBoxColumn();
            this.ColRate = new RalvoTia.TAxGridTextBoxColumn();
            this.ColBuy = new RalvoTia.TAxGridTextBoxColumn();
            this.ColSell = new RalvoTia.TAxGridTextBoxColumn();
            this.ColVol = new RalvoTia.TAxGridTextBoxColumn();
            this.ColType = new RalvoTia.TAxGridTextBoxColumn();
            this.menuWarr = new ContextMenuStrip(this.components);
            this.ExcelToolStripMenuItem = new ToolStripMenuItem();
            this.comboSymb = new RalvoTia.TAxComboBox();
            this.gridWarr.BeginInit();
            this.menuWarr.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridWarr
            // 
            this.gridWarr.AllowUserToAddRows = false;
            this.gridWarr.AllowUserToDeleteRows = false;
            this.gridWarr.AllowUserToOrderColumns = true;
            this.gridWarr.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Empty;
            this.gridWarr.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridWarr.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.gridWarr.AutoZoom = true;
            this.gridWarr.BackColorIndex = TorneNex.HTSColorIndex.C00_BLACK2;
            this.gridWarr.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridWarr.BorderStyle = BorderStyle.None;
            this.gridWarr.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            this.gridWarr.CellPaddingSize = new SizeF(8F, 0F);
            this.gridWarr.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.gridWarr.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridWarr.ColumnHeadersHeight = 24;
            this.gridWarr.Columns.AddRange(new DataGridViewColumn[] {
            this.ColRTS,
            this.ColCode,
            this.ColName,
            this.ColDeal,
            this.ColDiff,
            this.ColRate,
            this.ColBuy,
            this.ColSell,
            this.ColVol,
            this.ColType});
            gridWarr.ContextMenuStrip = menuWarr;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.gridWarr.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridWarr.EnableHeadersVisualStyles = false;
            this.gridWarr.EvenRowBackColorIndex = TorneNex.HTSColorIndex.C14_DEEPBACK;
            this.gridWarr.FieldSettingExtName = "";
            this.gridWarr.FillColumnsSize = true;
            this.gridWarr.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridWarr.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridWarr.HeadBackColorIndex = TorneNex.HTSColorIndex.C12_HEADBK;
            this.gridWarr.HeadForeColorIndex = TorneNex.HTSColorIndex.C01_WHITE;
            this.gridWarr.KeepPrevPage = false;
            this.gridWarr.Location = new System.Drawing.Point(0, 0);
            this.gridWarr.Margin = new Padding(0);
            this.gridWarr.MaxRows = 30;
            this.gridWarr.MergeHeader.RowCount = 1;
            this.gridWarr.MultiSelect = false;
            this.gridWarr.Name = "gridWarr";
            this.gridWarr.OddRowBackColorIndex = TorneNex.HTSColorIndex.C13_DEEPFRONT;
            this.gridWarr.PageScroll = true;
            this.gridWarr.PageUpReSend = true;
            this.gridWarr.ReadOnly = true;
            this.gridWarr.RowHeadersVisible = false;
            this.gridWarr.RowTemplate.Height = 24;
            this.gridWarr.RtsShowyMode = HTSRtsShowyMode.OnlyRowRts;
            this.gridWarr.RtsSymbolCode = "";
            this.gridWarr.RtsUpdateMode = RalvoTia.HTSRtsMode.SGE;
            this.gridWarr.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridWarr.Size = new System.Drawing.Size(530, 495);
            this.gridWarr.SortColName = "";
            this.gridWarr.SortDir = ((byte)(0));
            this.gridWarr.TabIndex = 0;
            this.gridWarr.TxId = "1234";
            this.gridWarr.TxIOSeqNo = 1;
            this.gridWarr.TxMode = TorneNex.HTSTxMode.SET;
            this.gridWarr.VisibleRows = 30;
            this.gridWarr.CellDoubleClick += new DataGridViewCellEventHandler(this.gridWarr_CellDoubleClick);
            // 
            // ColRTS
            // 
            this.ColRTS.Adjustment = RalvoTia.modeColumnWidthAdjustment.DATA;
            this.ColRTS.Attributes = ((ulong)(0uL));
            this.ColRTS.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColRTS.BaseFont = baseFontInfo1;
            this.ColRTS.EditAttribute = 0;
            this.ColRTS.Filter = "";
            this.ColRTS.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColRTS.HeaderImage = null;
            this.ColRTS.HeaderText = "RTS";
            this.ColRTS.Name = "ColRTS";
            this.ColRTS.ReadOnly = true;
            this.ColRTS.RtsCode = false;
            this.ColRTS.Skip = false;
            this.ColRTS.TxId = "400";
            this.ColRTS.TxLength = 6;
            this.ColRTS.Visible = false;
            this.ColRTS.Width = 52;
            // 
            // ColCode
            // 
            this.ColCode.Adjustment = RalvoTia.modeColumnWidthAdjustment.DATA;
            this.ColCode.Attributes = ((ulong)(0uL));
            this.ColCode.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColCode.BaseFont = baseFontInfo2;
            this.ColCode.EditAttribute = 0;
            this.ColCode.Filter = "";
            this.ColCode.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColCode.HeaderImage = null;
            this.ColCode.HeaderText = "代碼";
            this.ColCode.Name = "ColCode";
            this.ColCode.ReadOnly = true;
            this.ColCode.RtsCode = true;
            this.ColCode.Skip = false;
            this.ColCode.TxId = "1011";
            this.ColCode.TxLength = 6;
            this.ColCode.Visible = false;
            this.ColCode.Width = 55;
            // 
            // ColName
            // 
            this.ColName.Adjustment = RalvoTia.modeColumnWidthAdjustment.DATA;
            this.ColName.Attributes = ((ulong)(0uL));
            this.ColName.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColName.BaseFont = baseFontInfo3;
            this.ColName.EditAttribute = 0;
            this.ColName.Filter = "";
            this.ColName.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColName.HeaderImage = null;
            this.ColName.HeaderText = "股名";
            this.ColName.Name = "ColName";
            this.ColName.ReadOnly = true;
            this.ColName.RtsCode = false;
            this.ColName.Skip = false;
            this.ColName.TxId = "402";
            this.ColName.TxLength = 16;
            this.ColName.Width = 64;
            // 
            // ColDeal
            // 
            this.ColDeal.Adjustment = RalvoTia.modeColumnWidthAdjustment.DATA;
            this.ColDeal.Attributes = ((ulong)(5uL));
            this.ColDeal.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColDeal.BaseFont = baseFontInfo4;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColDeal.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColDeal.EditAttribute = 0;
            this.ColDeal.Filter = "";
            this.ColDeal.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColDeal.HeaderImage = null;
            this.ColDeal.HeaderText = "成交價";
            this.ColDeal.Name = "ColDeal";
            this.ColDeal.ReadOnly = true;
            this.ColDeal.RtsCode = false;
            this.ColDeal.Skip = false;
            this.ColDeal.TxId = "124";
            this.ColDeal.TxLength = 8;
            this.ColDeal.Width = 80;
            // 
            // ColDiff
            // 
            this.ColDiff.Adjustment = RalvoTia.modeColumnWidthAdjustment.DATA;
            this.ColDiff.Attributes = ((ulong)(7uL));
            this.ColDiff.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColDiff.BaseFont = baseFontInfo5;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColDiff.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColDiff.EditAttribute = 0;
            this.ColDiff.Filter = "";
            this.ColDiff.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColDiff.HeaderImage = null;
            this.ColDiff.HeaderText = "漲跌";
            this.ColDiff.Name = "ColDiff";
            this.ColDiff.ReadOnly = true;
            this.ColDiff.RtsCode = false;
            this.ColDiff.Skip = false;
            this.ColDiff.TxId = "125";
            this.ColDiff.TxLength = 7;
            this.ColDiff.Width = 64;
            // 
            // ColRate
            // 
            this.ColRate.Adjustment = RalvoTia.modeColumnWidthAdjustment.DATA;
            this.ColRate.Attributes = ((ulong)(8uL));
            this.ColRate.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColRate.BaseFont = baseFontInfo6;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColRate.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColRate.EditAttribute = 0;
            this.ColRate.Filter = "";
            this.ColRate.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColRate.HeaderImage = null;
            this.ColRate.HeaderText = "漲跌幅";
            this.ColRate.Name = "ColRate";
            this.ColRate.ReadOnly = true;
            this.ColRate.RtsCode = false;
            this.ColRate.Skip = false;
            this.ColRate.TxId = "126";
            this.ColRate.TxLength = 8;
            this.ColRate.Width = 80;
            // 
            // ColBuy
            // 
            this.ColBuy.Adjustment = RalvoTia.modeColumnWidthAdjustment.DATA;
            this.ColBuy.Attributes = ((ulong)(5uL));
            this.ColBuy.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColBuy.BaseFont = baseFontInfo7;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColBuy.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColBuy.EditAttribute = 0;
            this.ColBuy.Filter = "";
            this.ColBuy.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColBuy.HeaderImage = null;
            this.ColBuy.HeaderText = "買進價";
            this.ColBuy.Name = "ColBuy";
            this.ColBuy.ReadOnly = true;
            this.ColBuy.RtsCode = false;
            this.ColBuy.Skip = false;
            this.ColBuy.TxId = "135";
            this.ColBuy.TxLength = 8;
            this.ColBuy.Width = 80;
            // 
            // ColSell
            // 
            this.ColSell.Adjustment = RalvoTia.modeColumnWidthAdjustment.DATA;
            this.ColSell.Attributes = ((ulong)(5uL));
            this.ColSell.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColSell.BaseFont = baseFontInfo8;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColSell.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColSell.EditAttribute = 0;
            this.ColSell.Filter = "";
            this.ColSell.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColSell.HeaderImage = null;
            this.ColSell.HeaderText = "賣出價";
            this.ColSell.Name = "ColSell";
            this.ColSell.ReadOnly = true;
            this.ColSell.RtsCode = false;
            this.ColSell.Skip = false;
            this.ColSell.TxId = "136";
            this.ColSell.TxLength = 8;
            this.ColSell.Width = 79;
            // 
            // ColVol
            // 
            this.ColVol.Adjustment = RalvoTia.modeColumnWidthAdjustment.DATA;
            this.ColVol.Attributes = ((ulong)(1025uL));
            this.ColVol.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColVol.BaseFont = baseFontInfo9;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColVol.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColVol.EditAttribute = 0;
            this.ColVol.Filter = "";
            this.ColVol.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColVol.HeaderImage = null;
            this.ColVol.HeaderText = "成交量";
            this.ColVol.Name = "ColVol";
            this.ColVol.ReadOnly = true;
            this.ColVol.RtsCode = false;
            this.ColVol.Skip = false;
            this.ColVol.TxId = "13";
            this.ColVol.TxLength = 12;
            this.ColVol.Width = 79;
            // 
            // ColType
            // 
            this.ColType.Adjustment = RalvoTia.modeColumnWidthAdjustment.DATA;
            this.ColType.Attributes = ((ulong)(0uL));
            this.ColType.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColType.BaseFont = baseFontInfo10;
            this.ColType.EditAttribute = 0;
            this.ColType.Filter = "";
            this.ColType.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColType.HeaderImage = null;
            this.ColType.HeaderText = "股票/權證";
            this.ColType.Name = "ColType";
            this.ColType.ReadOnly = true;
            this.ColType.RtsCode = false;
            this.ColType.Skip = false;
            this.ColType.TxId = "";
            this.ColType.TxLength = 1;
            this.ColType.Visible = false;
            this.ColType.Width = 93;
            // 
            // menuWarr
            // 
            this.menuWarr.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.menuWarr.Items.AddRange(new ToolStripItem[] {this.ExcelToolStripMenuItem});
            this.menuWarr.Name = "menuPortfolio";
            this.menuWarr.Size = new System.Drawing.Size(143, 28);
            // 
            // ExcelToolStripMenuItem
            // 
            this.ExcelToolStripMenuItem.Name = "ExcelToolStripMenuItem";
            this.ExcelToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.ExcelToolStripMenuItem.Text = "匯出Excel";
            this.ExcelToolStripMenuItem.Click += new EventHandler(this.ExcelToolStripMenuItem_Click);
            // 
            // comboSymb
            // 
            this.comboSymb.Attributes = ((ulong)(0uL));
            this.comboSymb.AutoTrigger = true;
            this.comboSymb.AutoZoom = false;
            this.comboSymb.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboSymb.CustomBackgroundColor = false;
            this.comboSymb.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboSymb.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboSymb.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboSymb.FormattingEnabled = true;
            this.comboSymb.ImeMode = ImeMode.Disable;
            this.comboSymb.ItemHeight = 16;
            this.comboSymb.Location = new System.Drawing.Point(158, 122);
            this.comboSymb.Margin = new Padding(0);
            this.comboSymb.Name = "comboSymb";
            this.comboSymb.Size = new System.Drawing.Size(120, 22);
            this.comboSymb.Skip = false;
            this.comboSymb.TabIndex = 3;
            this.comboSymb.ToUpper = true;
            this.comboSymb.TxId = "1011";
            this.comboSymb.TxIOSeqNo = 0;
            this.comboSymb.TxLength = 6;
            this.comboSymb.TxMode = TorneNex.HTSTxMode.GET;
            this.comboSymb.Visible = false;
            // 
            // TX_Warrant
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoZoom = TorneNex.HtsZoomApplyMode.AllChildAndSelf;
            this.AxPopupMenuSetting = 3;
            this.Controls.Add(this.comboSymb);
            this.Controls.Add(this.gridWarr);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_Warrant";
            this.ProxyProp = 2;
            this.Size = new System.Drawing.Size(530, 495);
            this.SymbSync = TorneNex.modeSymbSync.APPLY;
            this.SymbSyncMarket = TorneNex.SymbMarket.WT;
            this.TxCode = "pibodewt";
            this.TxPath = TorneNex.HTSTxPath.Off;
            this.onBeforeTxSend += new eventTxTransaction(this.TX_Warrant_onBeforeTxSend);
            this.gridWarr.EndInit();
            this.menuWarr.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
