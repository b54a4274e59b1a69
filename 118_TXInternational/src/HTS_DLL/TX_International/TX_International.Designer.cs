namespace TX_International
{
    partial class TX_International
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.TAxComboItem taxComboItem1 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem2 = new TorneNex.TAxComboItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.spllitInter = new RalvoTia.TAxSplitContainer();
            this.plStock = new TorneNex.TAxPanel();
            this.lbStockInput = new RalvoTia.TAxLabel();
            this.gridStock = new RalvoTia.TAxGrid();
            this.menuStock = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lbWarr = new RalvoTia.TAxLabel();
            this.cmbStock = new RalvoTia.TAxComboBox();
            this.plExchange = new TorneNex.TAxPanel();
            this.lbExgInput = new RalvoTia.TAxLabel();
            this.gridExg = new RalvoTia.TAxGrid();
            this.ColECode = new RalvoTia.TAxGridTextBoxColumn();
            this.ColEName = new RalvoTia.TAxGridTextBoxColumn();
            this.ColBuy = new RalvoTia.TAxGridTextBoxColumn();
            this.ColSell = new RalvoTia.TAxGridTextBoxColumn();
            this.Colfill = new RalvoTia.TAxGridTextBoxColumn();
            this.ColFilx = new RalvoTia.TAxGridTextBoxColumn();
            this.menuExchange = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ExcelExgMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ColSymb = new RalvoTia.TAxGridTextBoxColumn();
            this.ColName = new RalvoTia.TAxGridTextBoxColumn();
            this.ColYpri = new RalvoTia.TAxGridTextBoxColumn();
            this.ColCpri = new RalvoTia.TAxGridTextBoxColumn();
            this.ColDiff = new RalvoTia.TAxGridTextBoxColumn();
            this.ColRate = new RalvoTia.TAxGridTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.spllitInter)).BeginInit();
            this.spllitInter.Panel1.SuspendLayout();
            this.spllitInter.Panel2.SuspendLayout();
            this.spllitInter.SuspendLayout();
            this.plStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridStock)).BeginInit();
            this.menuStock.SuspendLayout();
            this.plExchange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridExg)).BeginInit();
            this.menuExchange.SuspendLayout();
            this.SuspendLayout();
            // 
            // spllitInter
            // 
            this.spllitInter.BackColor = System.Drawing.Color.LightGray;
            this.spllitInter.DLLInitialLoad = true;
            this.spllitInter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spllitInter.Location = new System.Drawing.Point(0, 0);
            this.spllitInter.Margin = new System.Windows.Forms.Padding(0);
            this.spllitInter.Name = "spllitInter";
            // 
            // spllitInter.Panel1
            // 
            this.spllitInter.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.spllitInter.Panel1.Controls.Add(this.plStock);
            this.spllitInter.Panel1Ex.AxForm = null;
            this.spllitInter.Panel1Ex.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.spllitInter.Panel1Ex.DLL = "";
            this.spllitInter.Panel1Ex.Font = null;
            this.spllitInter.Panel1Ex.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.spllitInter.Panel1Ex.OptionParams = "";
            this.spllitInter.Panel1Ex.SymbSync = ((TorneNex.modeSymbSync)(0));
            this.spllitInter.Panel1Ex.SymbSyncId = "";
            this.spllitInter.Panel1Ex.SymbSyncMarket = ((TorneNex.SymbMarket)(0));
            this.spllitInter.Panel1Ex.Tag = null;
            // 
            // spllitInter.Panel2
            // 
            this.spllitInter.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.spllitInter.Panel2.Controls.Add(this.plExchange);
            this.spllitInter.Panel2Ex.AxForm = null;
            this.spllitInter.Panel2Ex.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.spllitInter.Panel2Ex.DLL = "";
            this.spllitInter.Panel2Ex.Font = null;
            this.spllitInter.Panel2Ex.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.spllitInter.Panel2Ex.OptionParams = "";
            this.spllitInter.Panel2Ex.SymbSync = ((TorneNex.modeSymbSync)(0));
            this.spllitInter.Panel2Ex.SymbSyncId = "";
            this.spllitInter.Panel2Ex.SymbSyncMarket = ((TorneNex.SymbMarket)(0));
            this.spllitInter.Panel2Ex.Tag = null;
            this.spllitInter.Size = new System.Drawing.Size(1116, 473);
            this.spllitInter.SplitterDistance = 561;
            this.spllitInter.SplitterWidth = 2;
            this.spllitInter.TabIndex = 0;
            // 
            // plStock
            // 
            this.plStock.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.plStock.Controls.Add(this.lbStockInput);
            this.plStock.Controls.Add(this.gridStock);
            this.plStock.Controls.Add(this.lbWarr);
            this.plStock.Controls.Add(this.cmbStock);
            this.plStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plStock.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.plStock.Location = new System.Drawing.Point(0, 0);
            this.plStock.Margin = new System.Windows.Forms.Padding(0);
            this.plStock.Name = "plStock";
            this.plStock.ProxyProp = 2;
            this.plStock.RTSUpdateInterval = 50;
            this.plStock.Size = new System.Drawing.Size(561, 473);
            this.plStock.SysPalette = true;
            this.plStock.TabIndex = 1;
            this.plStock.TxCode = "bo067010";
            this.plStock.TxKey = ((byte)(0));
            this.plStock.TxPath = ((TorneNex.HTSTxPath)(0));
            this.plStock.TxState = ((byte)(2));
            // 
            // lbStockInput
            // 
            this.lbStockInput.Angle = 0F;
            this.lbStockInput.Attributes = ((ulong)(0ul));
            this.lbStockInput.AutoZoom = false;
            this.lbStockInput.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.lbStockInput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbStockInput.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.lbStockInput.Gradient = 0;
            this.lbStockInput.Location = new System.Drawing.Point(152, 184);
            this.lbStockInput.Margin = new System.Windows.Forms.Padding(0);
            this.lbStockInput.Name = "lbStockInput";
            this.lbStockInput.RawData = "";
            this.lbStockInput.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(1));
            this.lbStockInput.Size = new System.Drawing.Size(128, 60);
            this.lbStockInput.Skip = false;
            this.lbStockInput.TabIndex = 2;
            this.lbStockInput.Text = "0";
            this.lbStockInput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbStockInput.TxId = "";
            this.lbStockInput.TxIOSeqNo = 0;
            this.lbStockInput.TxLength = 1;
            this.lbStockInput.TxMode = ((TorneNex.HTSTxMode)(1));
            this.lbStockInput.UnitFormat = "";
            this.lbStockInput.Visible = false;
            // 
            // gridStock
            // 
            this.gridStock.AllowUserToAddRows = false;
            this.gridStock.AllowUserToDeleteRows = false;
            this.gridStock.AllowUserToOrderColumns = true;
            this.gridStock.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.gridStock.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridStock.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridStock.AutoZoom = true;
            this.gridStock.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.gridStock.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridStock.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridStock.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridStock.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridStock.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridStock.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridStock.ColumnHeadersHeight = 30;
            this.gridStock.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSymb,
            this.ColName,
            this.ColYpri,
            this.ColCpri,
            this.ColDiff,
            this.ColRate});
            this.gridStock.ContextMenuStrip = this.menuStock;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridStock.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridStock.EnableHeadersVisualStyles = false;
            this.gridStock.EvenRowBackColorIndex = ((TorneNex.HTSColorIndex)(152));
            this.gridStock.FieldSettingExtName = "";
            this.gridStock.FillColumnsSize = true;
            this.gridStock.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridStock.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridStock.HeadBackColorIndex = ((TorneNex.HTSColorIndex)(146));
            this.gridStock.HeadForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.gridStock.KeepPrevPage = false;
            this.gridStock.Location = new System.Drawing.Point(0, 23);
            this.gridStock.Margin = new System.Windows.Forms.Padding(0);
            this.gridStock.MaxRows = 100;
            this.gridStock.MergeHeader.RowCount = 1;
            this.gridStock.MultiSelect = false;
            this.gridStock.Name = "gridStock";
            this.gridStock.OddRowBackColorIndex = ((TorneNex.HTSColorIndex)(151));
            this.gridStock.PageScroll = false;
            this.gridStock.PageUpReSend = false;
            this.gridStock.ReadOnly = true;
            this.gridStock.RowHeadersVisible = false;
            this.gridStock.RowHeadersWidth = 51;
            this.gridStock.RowTemplate.Height = 24;
            this.gridStock.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(2));
            this.gridStock.RtsSymbolCode = "";
            this.gridStock.RtsUpdateMode = ((RalvoTia.HTSRtsMode)(1));
            this.gridStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridStock.SelectionStyle = ((TorneNex.HTSSelectionStyle)(4));
            this.gridStock.Size = new System.Drawing.Size(563, 450);
            this.gridStock.SortColName = "";
            this.gridStock.SortDir = ((byte)(0));
            this.gridStock.TabIndex = 1;
            this.gridStock.TxId = "6500";
            this.gridStock.TxIOSeqNo = 1;
            this.gridStock.TxMode = ((TorneNex.HTSTxMode)(2));
            this.gridStock.VisibleRows = 30;
            // 
            // menuStock
            // 
            this.menuStock.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.menuStock.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStock.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExcelToolStripMenuItem});
            this.menuStock.Name = "menuPortfolio";
            this.menuStock.Size = new System.Drawing.Size(163, 32);
            // 
            // ExcelToolStripMenuItem
            // 
            this.ExcelToolStripMenuItem.Name = "ExcelToolStripMenuItem";
            this.ExcelToolStripMenuItem.Size = new System.Drawing.Size(162, 28);
            this.ExcelToolStripMenuItem.Text = "匯出Excel";
            this.ExcelToolStripMenuItem.Click += new System.EventHandler(this.ExcelToolStripMenuItem_Click);
            // 
            // lbWarr
            // 
            this.lbWarr.Angle = 0F;
            this.lbWarr.Attributes = ((ulong)(0ul));
            this.lbWarr.AutoZoom = false;
            this.lbWarr.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.lbWarr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbWarr.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.lbWarr.Gradient = 0;
            this.lbWarr.Location = new System.Drawing.Point(121, 0);
            this.lbWarr.Margin = new System.Windows.Forms.Padding(0);
            this.lbWarr.Name = "lbWarr";
            this.lbWarr.RawData = "";
            this.lbWarr.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(1));
            this.lbWarr.Size = new System.Drawing.Size(177, 24);
            this.lbWarr.Skip = false;
            this.lbWarr.TabIndex = 3;
            this.lbWarr.Text = "指數延遲報價(15分鐘)";
            this.lbWarr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWarr.TxId = "";
            this.lbWarr.TxIOSeqNo = 0;
            this.lbWarr.TxLength = 0;
            this.lbWarr.TxMode = ((TorneNex.HTSTxMode)(0));
            this.lbWarr.UnitFormat = "";
            // 
            // cmbStock
            // 
            this.cmbStock.Attributes = ((ulong)(0ul));
            this.cmbStock.AutoTrigger = true;
            this.cmbStock.AutoZoom = false;
            this.cmbStock.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.cmbStock.CustomBackgroundColor = false;
            this.cmbStock.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbStock.DropDownHeight = 184;
            this.cmbStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStock.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.cmbStock.FormattingEnabled = true;
            this.cmbStock.IntegralHeight = false;
            this.cmbStock.ItemHeight = 18;
            taxComboItem1.code = "0";
            taxComboItem1.image = null;
            taxComboItem1.name = "亞洲";
            taxComboItem1.tag = null;
            taxComboItem1.type = ((TorneNex.HTSMember)(0));
            taxComboItem2.code = "1";
            taxComboItem2.image = null;
            taxComboItem2.name = "美指收盤";
            taxComboItem2.tag = null;
            taxComboItem2.type = ((TorneNex.HTSMember)(0));
            this.cmbStock.Items.AddRange(new object[] {
            taxComboItem1,
            taxComboItem2});
            this.cmbStock.Location = new System.Drawing.Point(0, 0);
            this.cmbStock.Margin = new System.Windows.Forms.Padding(0);
            this.cmbStock.Name = "cmbStock";
            this.cmbStock.Size = new System.Drawing.Size(121, 24);
            this.cmbStock.Skip = false;
            this.cmbStock.TabIndex = 0;
            this.cmbStock.ToUpper = true;
            this.cmbStock.TxId = "";
            this.cmbStock.TxIOSeqNo = 0;
            this.cmbStock.TxLength = 0;
            this.cmbStock.TxMode = ((TorneNex.HTSTxMode)(0));
            this.cmbStock.SelectedIndexChanged += new System.EventHandler(this.cmbStock_SelectedIndexChanged);
            // 
            // plExchange
            // 
            this.plExchange.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.plExchange.Controls.Add(this.lbExgInput);
            this.plExchange.Controls.Add(this.gridExg);
            this.plExchange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plExchange.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.plExchange.Location = new System.Drawing.Point(0, 0);
            this.plExchange.Margin = new System.Windows.Forms.Padding(0);
            this.plExchange.Name = "plExchange";
            this.plExchange.ProxyProp = 2;
            this.plExchange.RTSUpdateInterval = 50;
            this.plExchange.Size = new System.Drawing.Size(553, 473);
            this.plExchange.SysPalette = true;
            this.plExchange.TabIndex = 0;
            this.plExchange.TxCode = "bo067020";
            this.plExchange.TxKey = ((byte)(0));
            this.plExchange.TxPath = ((TorneNex.HTSTxPath)(0));
            this.plExchange.TxState = ((byte)(2));
            // 
            // lbExgInput
            // 
            this.lbExgInput.Angle = 0F;
            this.lbExgInput.Attributes = ((ulong)(0ul));
            this.lbExgInput.AutoZoom = false;
            this.lbExgInput.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.lbExgInput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbExgInput.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.lbExgInput.Gradient = 0;
            this.lbExgInput.Location = new System.Drawing.Point(107, 184);
            this.lbExgInput.Margin = new System.Windows.Forms.Padding(0);
            this.lbExgInput.Name = "lbExgInput";
            this.lbExgInput.RawData = "";
            this.lbExgInput.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(1));
            this.lbExgInput.Size = new System.Drawing.Size(128, 60);
            this.lbExgInput.Skip = false;
            this.lbExgInput.TabIndex = 3;
            this.lbExgInput.Text = "0";
            this.lbExgInput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbExgInput.TxId = "";
            this.lbExgInput.TxIOSeqNo = 0;
            this.lbExgInput.TxLength = 1;
            this.lbExgInput.TxMode = ((TorneNex.HTSTxMode)(1));
            this.lbExgInput.UnitFormat = "";
            this.lbExgInput.Visible = false;
            // 
            // gridExg
            // 
            this.gridExg.AllowUserToAddRows = false;
            this.gridExg.AllowUserToDeleteRows = false;
            this.gridExg.AllowUserToOrderColumns = true;
            this.gridExg.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.gridExg.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.gridExg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridExg.AutoZoom = true;
            this.gridExg.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.gridExg.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridExg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridExg.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridExg.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridExg.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridExg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.gridExg.ColumnHeadersHeight = 30;
            this.gridExg.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColECode,
            this.ColEName,
            this.ColBuy,
            this.ColSell,
            this.Colfill,
            this.ColFilx});
            this.gridExg.ContextMenuStrip = this.menuExchange;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridExg.DefaultCellStyle = dataGridViewCellStyle6;
            this.gridExg.EnableHeadersVisualStyles = false;
            this.gridExg.EvenRowBackColorIndex = ((TorneNex.HTSColorIndex)(152));
            this.gridExg.FieldSettingExtName = "";
            this.gridExg.FillColumnsSize = true;
            this.gridExg.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridExg.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridExg.HeadBackColorIndex = ((TorneNex.HTSColorIndex)(146));
            this.gridExg.HeadForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.gridExg.KeepPrevPage = false;
            this.gridExg.Location = new System.Drawing.Point(0, 23);
            this.gridExg.Margin = new System.Windows.Forms.Padding(0);
            this.gridExg.MaxRows = 100;
            this.gridExg.MergeHeader.RowCount = 1;
            this.gridExg.MultiSelect = false;
            this.gridExg.Name = "gridExg";
            this.gridExg.OddRowBackColorIndex = ((TorneNex.HTSColorIndex)(151));
            this.gridExg.PageScroll = false;
            this.gridExg.PageUpReSend = false;
            this.gridExg.ReadOnly = true;
            this.gridExg.RowHeadersVisible = false;
            this.gridExg.RowHeadersWidth = 51;
            this.gridExg.RowTemplate.Height = 24;
            this.gridExg.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(2));
            this.gridExg.RtsSymbolCode = "";
            this.gridExg.RtsUpdateMode = ((RalvoTia.HTSRtsMode)(1));
            this.gridExg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridExg.SelectionStyle = ((TorneNex.HTSSelectionStyle)(4));
            this.gridExg.Size = new System.Drawing.Size(553, 450);
            this.gridExg.SortColName = "";
            this.gridExg.SortDir = ((byte)(0));
            this.gridExg.TabIndex = 3;
            this.gridExg.TxId = "6500";
            this.gridExg.TxIOSeqNo = 1;
            this.gridExg.TxMode = ((TorneNex.HTSTxMode)(2));
            this.gridExg.VisibleRows = 30;
            // 
            // ColECode
            // 
            this.ColECode.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColECode.Attributes = ((ulong)(0ul));
            this.ColECode.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColECode.BaseFont = baseFontInfo1;
            this.ColECode.EditAttribute = 0;
            this.ColECode.ExcelHeaderText = "";
            this.ColECode.Filter = "";
            this.ColECode.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColECode.HeaderImage = null;
            this.ColECode.HeaderText = "代碼";
            this.ColECode.MinimumWidth = 6;
            this.ColECode.Name = "ColECode";
            this.ColECode.ReadOnly = true;
            this.ColECode.RtsCode = true;
            this.ColECode.Skip = false;
            this.ColECode.TxId = "400";
            this.ColECode.TxIdMulti = "";
            this.ColECode.TxLength = 4;
            this.ColECode.Visible = false;
            this.ColECode.Width = 64;
            // 
            // ColEName
            // 
            this.ColEName.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColEName.Attributes = ((ulong)(0ul));
            this.ColEName.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColEName.BaseFont = baseFontInfo2;
            this.ColEName.EditAttribute = 0;
            this.ColEName.ExcelHeaderText = "";
            this.ColEName.Filter = "";
            this.ColEName.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColEName.HeaderImage = null;
            this.ColEName.HeaderText = "名稱";
            this.ColEName.MinimumWidth = 6;
            this.ColEName.Name = "ColEName";
            this.ColEName.ReadOnly = true;
            this.ColEName.RtsCode = false;
            this.ColEName.Skip = false;
            this.ColEName.TxId = "402";
            this.ColEName.TxIdMulti = "";
            this.ColEName.TxLength = 12;
            this.ColEName.Width = 183;
            // 
            // ColBuy
            // 
            this.ColBuy.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColBuy.Attributes = ((ulong)(1ul));
            this.ColBuy.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColBuy.BaseFont = baseFontInfo3;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColBuy.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColBuy.EditAttribute = 0;
            this.ColBuy.ExcelHeaderText = "";
            this.ColBuy.Filter = "";
            this.ColBuy.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColBuy.HeaderImage = null;
            this.ColBuy.HeaderText = "買價";
            this.ColBuy.MinimumWidth = 6;
            this.ColBuy.Name = "ColBuy";
            this.ColBuy.ReadOnly = true;
            this.ColBuy.RtsCode = false;
            this.ColBuy.Skip = false;
            this.ColBuy.TxId = "034";
            this.ColBuy.TxIdMulti = "";
            this.ColBuy.TxLength = 8;
            this.ColBuy.Width = 183;
            // 
            // ColSell
            // 
            this.ColSell.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColSell.Attributes = ((ulong)(1ul));
            this.ColSell.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColSell.BaseFont = baseFontInfo4;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColSell.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColSell.EditAttribute = 0;
            this.ColSell.ExcelHeaderText = "";
            this.ColSell.Filter = "";
            this.ColSell.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColSell.HeaderImage = null;
            this.ColSell.HeaderText = "賣價";
            this.ColSell.MinimumWidth = 6;
            this.ColSell.Name = "ColSell";
            this.ColSell.ReadOnly = true;
            this.ColSell.RtsCode = false;
            this.ColSell.Skip = false;
            this.ColSell.TxId = "035";
            this.ColSell.TxIdMulti = "";
            this.ColSell.TxLength = 8;
            this.ColSell.Width = 183;
            // 
            // Colfill
            // 
            this.Colfill.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.Colfill.Attributes = ((ulong)(0ul));
            this.Colfill.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.Colfill.BaseFont = baseFontInfo5;
            this.Colfill.EditAttribute = 0;
            this.Colfill.ExcelHeaderText = "";
            this.Colfill.Filter = "";
            this.Colfill.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.Colfill.HeaderImage = null;
            this.Colfill.HeaderText = "Fill";
            this.Colfill.MinimumWidth = 6;
            this.Colfill.Name = "Colfill";
            this.Colfill.ReadOnly = true;
            this.Colfill.RtsCode = false;
            this.Colfill.Skip = false;
            this.Colfill.TxId = "125";
            this.Colfill.TxIdMulti = "";
            this.Colfill.TxLength = 8;
            this.Colfill.Visible = false;
            this.Colfill.Width = 51;
            // 
            // ColFilx
            // 
            this.ColFilx.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColFilx.Attributes = ((ulong)(0ul));
            this.ColFilx.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColFilx.BaseFont = baseFontInfo6;
            this.ColFilx.EditAttribute = 0;
            this.ColFilx.ExcelHeaderText = "";
            this.ColFilx.Filter = "";
            this.ColFilx.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColFilx.HeaderImage = null;
            this.ColFilx.HeaderText = "Filx";
            this.ColFilx.MinimumWidth = 6;
            this.ColFilx.Name = "ColFilx";
            this.ColFilx.ReadOnly = true;
            this.ColFilx.RtsCode = false;
            this.ColFilx.Skip = false;
            this.ColFilx.TxId = "126";
            this.ColFilx.TxIdMulti = "";
            this.ColFilx.TxLength = 8;
            this.ColFilx.Visible = false;
            this.ColFilx.Width = 55;
            // 
            // menuExchange
            // 
            this.menuExchange.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.menuExchange.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuExchange.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExcelExgMenuItem});
            this.menuExchange.Name = "menuPortfolio";
            this.menuExchange.Size = new System.Drawing.Size(163, 32);
            // 
            // ExcelExgMenuItem
            // 
            this.ExcelExgMenuItem.Name = "ExcelExgMenuItem";
            this.ExcelExgMenuItem.Size = new System.Drawing.Size(162, 28);
            this.ExcelExgMenuItem.Text = "匯出Excel";
            this.ExcelExgMenuItem.Click += new System.EventHandler(this.ExcelExgMenuItem_Click);
            // 
            // ColSymb
            // 
            this.ColSymb.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColSymb.Attributes = ((ulong)(0ul));
            this.ColSymb.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColSymb.BaseFont = baseFontInfo7;
            this.ColSymb.EditAttribute = 0;
            this.ColSymb.ExcelHeaderText = "";
            this.ColSymb.Filter = "";
            this.ColSymb.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColSymb.HeaderImage = null;
            this.ColSymb.HeaderText = "代碼";
            this.ColSymb.MinimumWidth = 6;
            this.ColSymb.Name = "ColSymb";
            this.ColSymb.ReadOnly = true;
            this.ColSymb.RtsCode = true;
            this.ColSymb.Skip = false;
            this.ColSymb.TxId = "400";
            this.ColSymb.TxIdMulti = "";
            this.ColSymb.TxLength = 4;
            this.ColSymb.Visible = false;
            this.ColSymb.Width = 64;
            // 
            // ColName
            // 
            this.ColName.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColName.Attributes = ((ulong)(0ul));
            this.ColName.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColName.BaseFont = baseFontInfo8;
            this.ColName.EditAttribute = 0;
            this.ColName.ExcelHeaderText = "";
            this.ColName.Filter = "";
            this.ColName.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColName.HeaderImage = null;
            this.ColName.HeaderText = "名稱";
            this.ColName.MinimumWidth = 6;
            this.ColName.Name = "ColName";
            this.ColName.ReadOnly = true;
            this.ColName.RtsCode = false;
            this.ColName.Skip = false;
            this.ColName.TxId = "402";
            this.ColName.TxIdMulti = "";
            this.ColName.TxLength = 12;
            // 
            // ColYpri
            // 
            this.ColYpri.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColYpri.Attributes = ((ulong)(1ul));
            this.ColYpri.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColYpri.BaseFont = baseFontInfo9;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColYpri.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColYpri.EditAttribute = 0;
            this.ColYpri.ExcelHeaderText = "";
            this.ColYpri.Filter = "";
            this.ColYpri.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColYpri.HeaderImage = null;
            this.ColYpri.HeaderText = "昨收價";
            this.ColYpri.MinimumWidth = 6;
            this.ColYpri.Name = "ColYpri";
            this.ColYpri.ReadOnly = true;
            this.ColYpri.RtsCode = false;
            this.ColYpri.Skip = false;
            this.ColYpri.TxId = "036";
            this.ColYpri.TxIdMulti = "";
            this.ColYpri.TxLength = 8;
            this.ColYpri.Width = 120;
            // 
            // ColCpri
            // 
            this.ColCpri.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColCpri.Attributes = ((ulong)(9ul));
            this.ColCpri.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColCpri.BaseFont = baseFontInfo10;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColCpri.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColCpri.EditAttribute = 0;
            this.ColCpri.ExcelHeaderText = "";
            this.ColCpri.Filter = "";
            this.ColCpri.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColCpri.HeaderImage = null;
            this.ColCpri.HeaderText = "成交價";
            this.ColCpri.MinimumWidth = 6;
            this.ColCpri.Name = "ColCpri";
            this.ColCpri.ReadOnly = true;
            this.ColCpri.RtsCode = false;
            this.ColCpri.Skip = false;
            this.ColCpri.TxId = "025";
            this.ColCpri.TxIdMulti = "";
            this.ColCpri.TxLength = 10;
            this.ColCpri.Width = 120;
            // 
            // ColDiff
            // 
            this.ColDiff.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColDiff.Attributes = ((ulong)(7ul));
            this.ColDiff.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColDiff.BaseFont = baseFontInfo11;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColDiff.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColDiff.EditAttribute = 0;
            this.ColDiff.ExcelHeaderText = "";
            this.ColDiff.Filter = "";
            this.ColDiff.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColDiff.HeaderImage = null;
            this.ColDiff.HeaderText = "漲跌";
            this.ColDiff.MinimumWidth = 6;
            this.ColDiff.Name = "ColDiff";
            this.ColDiff.ReadOnly = true;
            this.ColDiff.RtsCode = false;
            this.ColDiff.Skip = false;
            this.ColDiff.TxId = "125";
            this.ColDiff.TxIdMulti = "";
            this.ColDiff.TxLength = 10;
            // 
            // ColRate
            // 
            this.ColRate.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColRate.Attributes = ((ulong)(9ul));
            this.ColRate.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColRate.BaseFont = baseFontInfo12;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColRate.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColRate.EditAttribute = 0;
            this.ColRate.ExcelHeaderText = "";
            this.ColRate.Filter = "";
            this.ColRate.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColRate.HeaderImage = null;
            this.ColRate.HeaderText = "漲跌幅";
            this.ColRate.MinimumWidth = 6;
            this.ColRate.Name = "ColRate";
            this.ColRate.ReadOnly = true;
            this.ColRate.RtsCode = false;
            this.ColRate.Skip = false;
            this.ColRate.TxId = "126";
            this.ColRate.TxIdMulti = "";
            this.ColRate.TxLength = 8;
            this.ColRate.Width = 119;
            // 
            // TX_International
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoZoom = ((TorneNex.HtsZoomApplyMode)(2));
            this.AxPopupMenuSetting = ((ulong)(3ul));
            this.Controls.Add(this.spllitInter);
            this.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_International";
            this.ProxyProp = 2;
            this.Size = new System.Drawing.Size(1116, 473);
            this.spllitInter.Panel1.ResumeLayout(false);
            this.spllitInter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spllitInter)).EndInit();
            this.spllitInter.ResumeLayout(false);
            this.plStock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridStock)).EndInit();
            this.menuStock.ResumeLayout(false);
            this.plExchange.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridExg)).EndInit();
            this.menuExchange.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private RalvoTia.TAxSplitContainer spllitInter;
        private TorneNex.TAxPanel plStock;
        private RalvoTia.TAxGrid gridStock;
        private RalvoTia.TAxComboBox cmbStock;
        private TorneNex.TAxPanel plExchange;
        private RalvoTia.TAxLabel lbStockInput;
        private RalvoTia.TAxGrid gridExg;
        private RalvoTia.TAxLabel lbExgInput;
        private RalvoTia.TAxLabel lbWarr;
        private RalvoTia.TAxGridTextBoxColumn ColECode;
        private RalvoTia.TAxGridTextBoxColumn ColEName;
        private RalvoTia.TAxGridTextBoxColumn ColBuy;
        private RalvoTia.TAxGridTextBoxColumn ColSell;
        private RalvoTia.TAxGridTextBoxColumn Colfill;
        private RalvoTia.TAxGridTextBoxColumn ColFilx;
        private System.Windows.Forms.ContextMenuStrip menuStock;
        private System.Windows.Forms.ToolStripMenuItem ExcelToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip menuExchange;
        private System.Windows.Forms.ToolStripMenuItem ExcelExgMenuItem;
        private RalvoTia.TAxGridTextBoxColumn ColSymb;
        private RalvoTia.TAxGridTextBoxColumn ColName;
        private RalvoTia.TAxGridTextBoxColumn ColYpri;
        private RalvoTia.TAxGridTextBoxColumn ColCpri;
        private RalvoTia.TAxGridTextBoxColumn ColDiff;
        private RalvoTia.TAxGridTextBoxColumn ColRate;
    }
}
