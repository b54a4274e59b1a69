using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;
using QuaraNo;

namespace TX_FutOptPart
{
    partial class TX_FutOptPart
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo1 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo2 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo3 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo4 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo5 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo6 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo7 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo8 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo9 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo10 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo11 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo12 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo13 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo14 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo15 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo16 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo17 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo18 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo19 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo20 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo21 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo22 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo23 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo24 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo25 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo26 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo27 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo28 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo29 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo30 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo31 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo32 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo33 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo34 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo35 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo36 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo37 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo38 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo39 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo40 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo41 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo42 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo43 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo44 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo45 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo46 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo47 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo48 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo49 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo50 = new HTSZoomBase.BaseFontInfo();
            FTbCell fTbCell1 = new FTbCell();
            FTbCell fTbCell2 = new FTbCell();
            FTbCell fTbCell3 = new FTbCell();
            FTbCell fTbCell4 = new FTbCell();
            FTbColumn fTbColumn1 = new FTbColumn();
            FTbColumn fTbColumn2 = new FTbColumn();
            FTbColumn fTbColumn3 = new FTbColumn();
            FTbColumn fTbColumn4 = new FTbColumn();
            FTbRow fTbRow1 = new FTbRow();
            FieldEditor = new ToolStripMenuItem();
            ACCNA_ = new TAxTextBox();
            comboAcno = new TAxComboBox();
            btnExcel = new TAxButton();
            btnReload = new TAxButton();
            InventGrid = new TAxGrid();
            Column1 = new TAxGridTextBoxColumn();
            Column2 = new TAxGridTextBoxColumn();
            Column3 = new TAxGridTextBoxColumn();
            Column4 = new TAxGridTextBoxColumn();
            Column5 = new TAxGridTextBoxColumn();
            Column6 = new TAxGridTextBoxColumn();
            ColContractPrice = new TAxGridTextBoxColumn();
            ColCP = new TAxGridTextBoxColumn();
            ColProductCode2 = new TAxGridTextBoxColumn();
            ColProductName2 = new TAxGridTextBoxColumn();
            ColMonth2 = new TAxGridTextBoxColumn();
            ColContractPrice2 = new TAxGridTextBoxColumn();
            ColCP2 = new TAxGridTextBoxColumn();
            ColCurPrice1 = new TAxGridTextBoxColumn();
            ColCurPrice2 = new TAxGridTextBoxColumn();
            ColProductName = new TAxGridTextBoxColumn();
            ColCurPrice = new TAxGridTextBoxColumn();
            ColFloatProfit = new TAxGridTextBoxColumn();
            ColPurePart = new TAxGridTextBoxColumn();
            ColRightCost = new TAxGridTextBoxColumn();
            ColTodayBuy = new TAxGridTextBoxColumn();
            ColTodaySell = new TAxGridTextBoxColumn();
            Column11 = new TAxGridTextBoxColumn();
            Column12 = new TAxGridTextBoxColumn();
            Column13 = new TAxGridTextBoxColumn();
            Column14 = new TAxGridTextBoxColumn();
            Column15 = new TAxGridTextBoxColumn();
            Column16 = new TAxGridTextBoxColumn();
            ColDayTradeBuy = new TAxGridTextBoxColumn();
            ColDayTradeSell = new TAxGridTextBoxColumn();
            Column19 = new TAxGridTextBoxColumn();
            Column20 = new TAxGridTextBoxColumn();
            Column21 = new TAxGridTextBoxColumn();
            Column22 = new TAxGridTextBoxColumn();
            Column23 = new TAxGridTextBoxColumn();
            Column24 = new TAxGridTextBoxColumn();
            Column25 = new TAxGridTextBoxColumn();
            Column26 = new TAxGridTextBoxColumn();
            Column27 = new TAxGridTextBoxColumn();
            Column28 = new TAxGridTextBoxColumn();
            Column29 = new TAxGridTextBoxColumn();
            ColBuyUnclose = new TAxGridTextBoxColumn();
            ColSellUnclose = new TAxGridTextBoxColumn();
            Column32 = new TAxGridTextBoxColumn();
            ColOrgMargin = new TAxGridTextBoxColumn();
            ColKeepMargin = new TAxGridTextBoxColumn();
            ColDayOrgMargin = new TAxGridTextBoxColumn();
            ColDayKeepMargin = new TAxGridTextBoxColumn();
            Column37 = new TAxGridTextBoxColumn();
            Column38 = new TAxGridTextBoxColumn();
            contextMenuStrip = new ContextMenuStrip(components);
            ExcelToolStripMenuItem = new ToolStripMenuItem();
            tbStatus = new TAxTable();
            tAxIDAcno1 = new TAxIDAcno();
            Txcode = new TAxLabel();
            mcod = new TAxLabel();
            super = new TAxLabel();
            group = new TAxLabel();
            sales = new TAxLabel();
            ecode = new TAxLabel();
            tAxLabel1 = new TAxLabel();
            btnField = new TAxButton();
            ((System.ComponentModel.ISupportInitialize)InventGrid).BeginInit();
            contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tbStatus).BeginInit();
            SuspendLayout();
            // 
            // FieldEditor
            // 
            FieldEditor.Name = "FieldEditor";
            FieldEditor.Size = new Size(147, 24);
            FieldEditor.Text = "欄位編輯...";
            FieldEditor.Click += new System.EventHandler(FieldEditor_Click);
            // 
            // ACCNA_
            // 
            ACCNA_.Attributes = 0UL;
            ACCNA_.AutoTrigger = true;
            ACCNA_.AutoZoom = false;
            ACCNA_.BackColor = Color.Blue;
            ACCNA_.BackColorIndex = unchecked((HTSColorIndex)(-1));
            ACCNA_.BorderStyle = BorderStyle.None;
            ACCNA_.ForeColorIndex = unchecked((HTSColorIndex)(-1));
            ACCNA_.Location = new Point(114, 73);
            ACCNA_.Margin = new Padding(0);
            ACCNA_.Name = "ACCNA_";
            ACCNA_.Size = new Size(68, 20);
            ACCNA_.Skip = false;
            ACCNA_.TabIndex = 35;
            ACCNA_.TxId = "";
            ACCNA_.TxIOSeqNo = 2;
            ACCNA_.TxLength = 12;
            ACCNA_.TxMode = (HTSTxMode)1;
            ACCNA_.Visible = false;
            // 
            // comboAcno
            // 
            comboAcno.Attributes = 0UL;
            comboAcno.AutoTrigger = false;
            comboAcno.AutoZoom = false;
            comboAcno.BackColor = SystemColors.Menu;
            comboAcno.BackColorIndex = unchecked((HTSColorIndex)(-1));
            comboAcno.CustomBackgroundColor = false;
            comboAcno.DrawMode = DrawMode.OwnerDrawFixed;
            comboAcno.DropDownHeight = 184;
            comboAcno.DropDownStyle = ComboBoxStyle.DropDownList;
            comboAcno.ForeColorIndex = unchecked((HTSColorIndex)(-1));
            comboAcno.FormattingEnabled = true;
            comboAcno.IntegralHeight = false;
            comboAcno.ItemHeight = 18;
            comboAcno.Location = new Point(36, 0);
            comboAcno.Margin = new Padding(0);
            comboAcno.Name = "comboAcno";
            comboAcno.Size = new Size(240, 24);
            comboAcno.Skip = false;
            comboAcno.TabIndex = 36;
            comboAcno.ToUpper = true;
            comboAcno.TxId = "ACCNFS";
            comboAcno.TxIOSeqNo = 0;
            comboAcno.TxLength = 0;
            comboAcno.TxMode = (HTSTxMode)0;
            comboAcno.SelectedIndexChanged += new System.EventHandler(comboAcno_SeledIdxChanged);
            // 
            // btnExcel
            // 
            btnExcel.AutoEllipsisEx = false;
            btnExcel.AutoZoom = false;
            btnExcel.Cursor = Cursors.Hand;
            btnExcel.CustomBackgroundColor = false;
            btnExcel.FlatAppearance.BorderSize = 0;
            btnExcel.FocusedWithoutFrame = true;
            btnExcel.Location = new Point(302, 0);
            btnExcel.Margin = new Padding(0);
            btnExcel.Name = "btnExcel";
            btnExcel.SelectedBackColor = Color.FromArgb(242, 189, 97);
            btnExcel.SelectedEx = false;
            btnExcel.Size = new Size(26, 24);
            btnExcel.TabIndex = 56;
            btnExcel.Text = "匯出Excel";
            btnExcel.TextAlignEx = (AxButtonTextAlignment)0;
            btnExcel.ToolTipText = "匯出Excel";
            btnExcel.UseVisualStyleBackColor = true;
            btnExcel.Click += new System.EventHandler(BtnExcel_Click);
            // 
            // btnReload
            // 
            btnReload.AutoEllipsisEx = false;
            btnReload.AutoZoom = false;
            btnReload.Cursor = Cursors.Hand;
            btnReload.CustomBackgroundColor = false;
            btnReload.FlatAppearance.BorderSize = 0;
            btnReload.FocusedWithoutFrame = true;
            btnReload.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            btnReload.ForeColor = SystemColors.ControlText;
            btnReload.Location = new Point(328, 0);
            btnReload.Margin = new Padding(0);
            btnReload.Name = "btnReload";
            btnReload.SelectedBackColor = Color.FromArgb(242, 189, 97);
            btnReload.SelectedEx = false;
            btnReload.Size = new Size(26, 24);
            btnReload.TabIndex = 57;
            btnReload.TextAlignEx = (AxButtonTextAlignment)1;
            btnReload.ToolTipText = "重新查詢";
            btnReload.UseVisualStyleBackColor = true;
            btnReload.Click += new System.EventHandler(BtnReload_Click);
            // 
            // InventGrid
            // 
            InventGrid.AllowUserToAddRows = false;
            InventGrid.AllowUserToDeleteRows = false;
            InventGrid.AllowUserToOrderColumns = true;
            InventGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(30, 30, 30);
            InventGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            InventGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            InventGrid.AutoZoom = false;
            InventGrid.BackColorIndex = (HTSColorIndex)140;
            InventGrid.BackgroundColor = Color.FromArgb(0, 0, 0);
            InventGrid.BorderStyle = BorderStyle.None;
            InventGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            InventGrid.CellPaddingSize = new SizeF(8F, 0F);
            InventGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(0, 0, 255);
            dataGridViewCellStyle2.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            InventGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            InventGrid.ColumnHeadersHeight = 24;
            InventGrid.Columns.AddRange(new DataGridViewColumn[] {
            Column1,
            Column2,
            Column3,
            Column4,
            Column5,
            Column6,
            ColContractPrice,
            ColCP,
            ColProductCode2,
            ColProductName2,
            ColMonth2,
            ColContractPrice2,
            ColCP2,
            ColCurPrice1,
            ColCurPrice2,
            ColProductName,
            ColCurPrice,
            ColFloatProfit,
            ColPurePart,
            ColRightCost,
            ColTodayBuy,
            ColTodaySell,
            Column11,
            Column12,
            Column13,
            Column14,
            Column15,
            Column16,
            ColDayTradeBuy,
            ColDayTradeSell,
            Column19,
            Column20,
            Column21,
            Column22,
            Column23,
            Column24,
            Column25,
            Column26,
            Column27,
            Column28,
            Column29,
            ColBuyUnclose,
            ColSellUnclose,
            Column32,
            ColOrgMargin,
            ColKeepMargin,
            ColDayOrgMargin,
            ColDayKeepMargin,
            Column37,
            Column38});
            InventGrid.ContextMenuStrip = contextMenuStrip;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle3.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(0, 0, 128);
            dataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            InventGrid.DefaultCellStyle = dataGridViewCellStyle3;
            InventGrid.DisplayCellSize = 50;
            InventGrid.EnableHeadersVisualStyles = false;
            InventGrid.EvenRowBackColorIndex = (HTSColorIndex)152;
            InventGrid.FieldSettingExtName = "";
            InventGrid.FillColumnsSize = true;
            InventGrid.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            InventGrid.GridColor = Color.FromArgb(102, 102, 102);
            InventGrid.HeadBackColorIndex = (HTSColorIndex)146;
            InventGrid.HeadForeColorIndex = (HTSColorIndex)8;
            InventGrid.KeepPrevPage = false;
            InventGrid.Location = new Point(0, 23);
            InventGrid.Margin = new Padding(0);
            InventGrid.MaxRows = 100;
            InventGrid.MergeHeader.RowCount = 1;
            InventGrid.MultiSelect = false;
            InventGrid.Name = "InventGrid";
            InventGrid.OddRowBackColorIndex = (HTSColorIndex)151;
            InventGrid.PageScroll = false;
            InventGrid.PageUpReSend = true;
            InventGrid.ReadOnly = true;
            InventGrid.RowHeadersVisible = false;
            InventGrid.RowHeadersWidth = 51;
            InventGrid.RowTemplate.Height = 24;
            InventGrid.RtsShowyMode = (HTSRtsShowyMode)2;
            InventGrid.RtsSymbolCode = "";
            InventGrid.RtsUpdateMode = (HTSRtsMode)1;
            InventGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            InventGrid.SelectionStyle = (HTSSelectionStyle)1;
            InventGrid.Size = new Size(3013, 1331);
            InventGrid.SortColName = "";
            InventGrid.SortDir = ((byte)(0));
            InventGrid.TabIndex = 65;
            InventGrid.TxId = "";
            InventGrid.TxIOSeqNo = 2;
            InventGrid.TxMode = (HTSTxMode)2;
            InventGrid.VisibleRows = 30;
            // 
            // Column1
            // 
            Column1.Adjustment = (modeColumnWidthAdjustment)3;
            Column1.Attributes = 0UL;
            Column1.BackColorIndex = unchecked((HTSColorIndex)(-1));
            Column1.BaseFont = baseFontInfo1;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Column1.DefaultCellStyle = dataGridViewCellStyle4;
            Column1.EditAttribute = 0;
            Column1.ExcelHeaderText = "";
            Column1.Filter = "";
            Column1.ForeColorIndex = unchecked((HTSColorIndex)(-1));
            Column1.Frozen = true;
            Column1.HeaderImage = null;
            Column1.HeaderText = "分公司";
            Column1.MinimumWidth = 6;
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            Column1.RtsCode = false;
            Column1.Skip = false;
            Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column1.TxId = "909";
            Column1.TxIdMulti = "";
            Column1.TxLength = 3;
            Column1.Visible = false;
            Column1.Width = 60;
            // 
            // Column2
            // 
            Column2.Adjustment = (modeColumnWidthAdjustment)3;
            Column2.Attributes = 0UL;
            Column2.BackColorIndex = unchecked((HTSColorIndex)(-1));
            Column2.BaseFont = baseFontInfo2;
            Column2.EditAttribute = 0;
            Column2.ExcelHeaderText = "";
            Column2.Filter = "";
            Column2.ForeColorIndex = unchecked((HTSColorIndex)(-1));
            Column2.Frozen = true;
            Column2.HeaderImage = null;
            Column2.HeaderText = "客戶帳號";
            Column2.MinimumWidth = 6;
            Column2.Name = "Column2";
            Column2.ReadOnly = true;
            Column2.RtsCode = false;
            Column2.Skip = false;
            Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column2.TxId = "905";
            Column2.TxIdMulti = "";
            Column2.TxLength = 7;
            Column2.Visible = false;
            Column2.Width = 75;
            // 
            // Column3
            // 
            Column3.Adjustment = (modeColumnWidthAdjustment)3;
            Column3.Attributes = 0UL;
            Column3.BackColorIndex = unchecked((HTSColorIndex)(-1));
            Column3.BaseFont = baseFontInfo3;
            Column3.EditAttribute = 0;
            Column3.ExcelHeaderText = "";
            Column3.Filter = "";
            Column3.ForeColorIndex = unchecked((HTSColorIndex)(-1));
            Column3.Frozen = true;
            Column3.HeaderImage = null;
            Column3.HeaderText = "交易所代號";
            Column3.MinimumWidth = 6;
            Column3.Name = "Column3";
            Column3.ReadOnly = true;
            Column3.RtsCode = false;
            Column3.Skip = false;
            Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column3.TxId = "402";
            Column3.TxIdMulti = "";
            Column3.TxLength = 6;
            Column3.Visible = false;
            Column3.Width = 91;
            // 
            // Column4
            // 
            Column4.Adjustment = (modeColumnWidthAdjustment)3;
            Column4.Attributes = 0UL;
            Column4.BackColorIndex = unchecked((HTSColorIndex)(-1));
            Column4.BaseFont = baseFontInfo4;
            Column4.EditAttribute = 0;
            Column4.ExcelHeaderText = "";
            Column4.Filter = "";
            Column4.ForeColorIndex = unchecked((HTSColorIndex)(-1));
            Column4.Frozen = true;
            Column4.HeaderImage = null;
            Column4.HeaderText = "商品代號1";
            Column4.MinimumWidth = 6;
            Column4.Name = "Column4";
            Column4.ReadOnly = true;
            Column4.RtsCode = false;
            Column4.Skip = false;
            Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column4.TxId = "921";
            Column4.TxIdMulti = "";
            Column4.TxLength = 10;
            Column4.Visible = false;
            Column4.Width = 84;
            // 
            // Column5
            // 
            Column5.Adjustment = (modeColumnWidthAdjustment)3;
            Column5.Attributes = 0UL;
            Column5.BackColorIndex = unchecked((HTSColorIndex)(-1));
            Column5.BaseFont = baseFontInfo5;
            Column5.EditAttribute = 0;
            Column5.ExcelHeaderText = "";
            Column5.Filter = "";
            Column5.ForeColorIndex = unchecked((HTSColorIndex)(-1));
            Column5.Frozen = true;
            Column5.HeaderImage = null;
            Column5.HeaderText = "商品名稱1";
            Column5.MinimumWidth = 6;
            Column5.Name = "Column5";
            Column5.ReadOnly = true;
            Column5.RtsCode = false;
            Column5.Skip = false;
            Column5.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column5.TxId = "";
            Column5.TxIdMulti = "";
            Column5.TxLength = 22;
            Column5.Visible = false;
            Column5.Width = 84;
            // 
            // Column6
            // 
            Column6.Adjustment = (modeColumnWidthAdjustment)3;
            Column6.Attributes = 0UL;
            Column6.BackColorIndex = unchecked((HTSColorIndex)(-1));
            Column6.BaseFont = baseFontInfo6;
            Column6.EditAttribute = 0;
            Column6.ExcelHeaderText = "";
            Column6.Filter = "";
            Column6.ForeColorIndex = unchecked((HTSColorIndex)(-1));
            Column6.Frozen = true;
            Column6.HeaderImage = null;
            Column6.HeaderText = "月份1";
            Column6.MinimumWidth = 6;
            Column6.Name = "Column6";
            Column6.ReadOnly = true;
            Column6.RtsCode = false;
            Column6.Skip = false;
            Column6.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column6.TxId = "";
            Column6.TxIdMulti = "";
            Column6.TxLength = 6;
            Column6.Visible = false;
            Column6.Width = 53;
            // 
            // ColContractPrice
            // 
            ColContractPrice.Adjustment = (modeColumnWidthAdjustment)3;
            ColContractPrice.Attributes = 0UL;
            ColContractPrice.BackColorIndex = unchecked((HTSColorIndex)(-1));
            ColContractPrice.BaseFont = baseFontInfo7;
            ColContractPrice.EditAttribute = 0;
            ColContractPrice.ExcelHeaderText = "";
            ColContractPrice.Filter = "";
            ColContractPrice.ForeColorIndex = unchecked((HTSColorIndex)(-1));
            ColContractPrice.Frozen = true;
            ColContractPrice.HeaderImage = null;
            ColContractPrice.HeaderText = "履約價1";
            ColContractPrice.MinimumWidth = 6;
            ColContractPrice.Name = "ColContractPrice";
            ColContractPrice.ReadOnly = true;
            ColContractPrice.RtsCode = false;
            ColContractPrice.Skip = false;
            ColContractPrice.SortMode = DataGridViewColumnSortMode.NotSortable;
            ColContractPrice.TxId = "";
            ColContractPrice.TxIdMulti = "";
            ColContractPrice.TxLength = 10;
            ColContractPrice.Visible = false;
            ColContractPrice.Width = 69;
            // 
            // ColCP
            // 
            ColCP.Adjustment = (modeColumnWidthAdjustment)3;
            ColCP.Attributes = 0UL;
            ColCP.BackColorIndex = unchecked((HTSColorIndex)(-1));
            ColCP.BaseFont = baseFontInfo8;
            ColCP.EditAttribute = 0;
            ColCP.ExcelHeaderText = "";
            ColCP.Filter = "";
            ColCP.ForeColorIndex = unchecked((HTSColorIndex)(-1));
            ColCP.Frozen = true;
            ColCP.HeaderImage = null;
            ColCP.HeaderText = "期權別(C/P)1";
            ColCP.MinimumWidth = 6;
            ColCP.Name = "ColCP";
            ColCP.ReadOnly = true;
            ColCP.RtsCode = false;
            ColCP.Skip = false;
            ColCP.SortMode = DataGridViewColumnSortMode.NotSortable;
            ColCP.TxId = "";
            ColCP.TxIdMulti = "";
            ColCP.TxLength = 1;
            ColCP.Visible = false;
            ColCP.Width = 105;
            // 
            // ColProductCode2
            // 
            ColProductCode2.Adjustment = (modeColumnWidthAdjustment)3;
            ColProductCode2.Attributes = 0UL;
            ColProductCode2.BackColorIndex = unchecked((HTSColorIndex)(-1));
            ColProductCode2.BaseFont = baseFontInfo9;
            ColProductCode2.EditAttribute = 0;
            ColProductCode2.ExcelHeaderText = "";
            ColProductCode2.Filter = "";
            ColProductCode2.ForeColorIndex = unchecked((HTSColorIndex)(-1));
            ColProductCode2.Frozen = true;
            ColProductCode2.HeaderImage = null;
            ColProductCode2.HeaderText = "商品代號2";
            ColProductCode2.MinimumWidth = 6;
            ColProductCode2.Name = "ColProductCode2";
            ColProductCode2.ReadOnly = true;
            ColProductCode2.RtsCode = false;
            ColProductCode2.Skip = false;
            ColProductCode2.SortMode = DataGridViewColumnSortMode.NotSortable;
            ColProductCode2.TxId = "";
            ColProductCode2.TxIdMulti = "";
            ColProductCode2.TxLength = 10;
            ColProductCode2.Visible = false;
            ColProductCode2.Width = 84;
            // 
            // ColProductName2
            // 
            ColProductName2.Adjustment = (modeColumnWidthAdjustment)3;
            ColProductName2.Attributes = 0UL;
            ColProductName2.BackColorIndex = unchecked((HTSColorIndex)(-1));
            ColProductName2.BaseFont = baseFontInfo10;
            ColProductName2.EditAttribute = 0;
            ColProductName2.ExcelHeaderText = "";
            ColProductName2.Filter = "";
            ColProductName2.ForeColorIndex = unchecked((HTSColorIndex)(-1));
            ColProductName2.Frozen = true;
            ColProductName2.HeaderImage = null;
            ColProductName2.HeaderText = "商品名稱2";
            ColProductName2.MinimumWidth = 6;
            ColProductName2.Name = "ColProductName2";
            ColProductName2.ReadOnly = true;
            ColProductName2.RtsCode = false;
            ColProductName2.Skip = false;
            ColProductName2.SortMode = DataGridViewColumnSortMode.NotSortable;
            ColProductName2.TxId = "";
            ColProductName2.TxIdMulti = "";
            ColProductName2.TxLength = 22;
            ColProductName2.Visible = false;
            ColProductName2.Width = 84;
            // 
            // ColMonth2
            // 
            ColMonth2.Adjustment = (modeColumnWidthAdjustment)3;
            ColMonth2.Attributes = 0UL;
            ColMonth2.BackColorIndex = unchecked((HTSColorIndex)(-1));
            ColMonth2.BaseFont = baseFontInfo11;
            ColMonth2.EditAttribute = 0;
            ColMonth2.ExcelHeaderText = "";
            ColMonth2.Filter = "";
            ColMonth2.ForeColorIndex = unchecked((HTSColorIndex)(-1));
            ColMonth2.Frozen = true;
            ColMonth2.HeaderImage = null;
            ColMonth2.HeaderText = "月份2";
            ColMonth2.MinimumWidth = 6;
            ColMonth2.Name = "ColMonth2";
            ColMonth2.ReadOnly = true;
            ColMonth2.RtsCode = false;
            ColMonth2.Skip = false;
            ColMonth2.SortMode = DataGridViewColumnSortMode.NotSortable;
            ColMonth2.TxId = "";
            ColMonth2.TxIdMulti = "";
            ColMonth2.TxLength = 6;
            ColMonth2.Visible = false;
            ColMonth2.Width = 53;
            // 
            // ColContractPrice2
            // 
            ColContractPrice2.Adjustment = (modeColumnWidthAdjustment)3;
            ColContractPrice2.Attributes = 0UL;
            ColContractPrice2.BackColorIndex = unchecked((HTSColorIndex)(-1));
            ColContractPrice2.BaseFont = baseFontInfo12;
            ColContractPrice2.EditAttribute = 0;
            ColContractPrice2.ExcelHeaderText = "";
            ColContractPrice2.Filter = "";
            ColContractPrice2.ForeColorIndex = unchecked((HTSColorIndex)(-1));
            ColContractPrice2.Frozen = true;
            ColContractPrice2.HeaderImage = null;
            ColContractPrice2.HeaderText = "履約價2";
            ColContractPrice2.MinimumWidth = 6;
            ColContractPrice2.Name = "ColContractPrice2";
            ColContractPrice2.ReadOnly = true;
            ColContractPrice2.RtsCode = false;
            ColContractPrice2.Skip = false;
            ColContractPrice2.SortMode = DataGridViewColumnSortMode.NotSortable;
            ColContractPrice2.TxId = "";
            ColContractPrice2.TxIdMulti = "";
            ColContractPrice2.TxLength = 10;
            ColContractPrice2.Visible = false;
            ColContractPrice2.Width = 69;
            // 
            // ColCP2
            // 
            ColCP2.Adjustment = (modeColumnWidthAdjustment)3;
            ColCP2.Attributes = 0UL;
            ColCP2.BackColorIndex = unchecked((HTSColorIndex)(-1));
            ColCP2.BaseFont = baseFontInfo13;
            ColCP2.EditAttribute = 0;
            ColCP2.ExcelHeaderText = "";
            ColCP2.Filter = "";
            ColCP2.ForeColorIndex = unchecked((HTSColorIndex)(-1));
            ColCP2.Frozen = true;
            ColCP2.HeaderImage = null;
            ColCP2.HeaderText = "期權別(C/P)2";
            ColCP2.MinimumWidth = 6;
            ColCP2.Name = "ColCP2";
            ColCP2.ReadOnly = true;
            ColCP2.RtsCode = false;
            ColCP2.Skip = false;
            ColCP2.SortMode = DataGridViewColumnSortMode.NotSortable;
            ColCP2.TxId = "";
            ColCP2.TxIdMulti = "";
            ColCP2.TxLength = 1;
            ColCP2.Visible = false;
            ColCP2.Width = 105;
            // 
            // ColCurPrice1
            // 
            ColCurPrice1.Adjustment = (modeColumnWidthAdjustment)3;
            ColCurPrice1.Attributes = 0UL;
            ColCurPrice1.BackColorIndex = unchecked((HTSColorIndex)(-1));
            ColCurPrice1.BaseFont = baseFontInfo14;
            ColCurPrice1.EditAttribute = 0;
            ColCurPrice1.ExcelHeaderText = "";
            ColCurPrice1.Filter = "";
            ColCurPrice1.ForeColorIndex = unchecked((HTSColorIndex)(-1));
            ColCurPrice1.Frozen = true;
            ColCurPrice1.HeaderImage = null;
            ColCurPrice1.HeaderText = "市價1";
            ColCurPrice1.MinimumWidth = 6;
            ColCurPrice1.Name = "ColCurPrice1";
            ColCurPrice1.ReadOnly = true;
            ColCurPrice1.RtsCode = false;
            ColCurPrice1.Skip = false;
            ColCurPrice1.SortMode = DataGridViewColumnSortMode.NotSortable;
            ColCurPrice1.TxId = "";
            ColCurPrice1.TxIdMulti = "";
            ColCurPrice1.TxLength = 8;
            ColCurPrice1.Visible = false;
            ColCurPrice1.Width = 53;
            // 
            // ColCurPrice2
            // 
            ColCurPrice2.Adjustment = (modeColumnWidthAdjustment)3;
            ColCurPrice2.Attributes = 0UL;
            ColCurPrice2.BackColorIndex = unchecked((HTSColorIndex)(-1));
            ColCurPrice2.BaseFont = baseFontInfo15;
            ColCurPrice2.EditAttribute = 0;
            ColCurPrice2.ExcelHeaderText = "";
            ColCurPrice2.Filter = "";
            ColCurPrice2.ForeColorIndex = unchecked((HTSColorIndex)(-1));
            ColCurPrice2.Frozen = true;
            ColCurPrice2.HeaderImage = null;
            ColCurPrice2.HeaderText = "市價2";
            ColCurPrice2.MinimumWidth = 6;
            ColCurPrice2.Name = "ColCurPrice2";
            ColCurPrice2.ReadOnly = true;
            ColCurPrice2.RtsCode = false;
            ColCurPrice2.Skip = false;
            ColCurPrice2.SortMode = DataGridViewColumnSortMode.NotSortable;
            ColCurPrice2.TxId = "";
            ColCurPrice2.TxIdMulti = "";
            ColCurPrice2.TxLength = 8;
            ColCurPrice2.Visible = false;
            ColCurPrice2.Width = 53;
            // 
            // ColProductName
            // 
            ColProductName.Adjustment = (modeColumnWidthAdjustment)3;
            ColProductName.Attributes = 0UL;
            ColProductName.BackColorIndex = (HTSColorIndex)146;
            ColProductName.BaseFont = baseFontInfo16;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ColProductName.DefaultCellStyle = dataGridViewCellStyle5;
            ColProductName.EditAttribute = 0;
            ColProductName.ExcelHeaderText = "";
            ColProductName.Filter = "";
            ColProductName.ForeColorIndex = (HTSColorIndex)5;
            ColProductName.Frozen = true;
            ColProductName.HeaderImage = null;
            ColProductName.HeaderText = "商品名稱";
            ColProductName.MinimumWidth = 6;
            ColProductName.Name = "ColProductName";
            ColProductName.ReadOnly = true;
            ColProductName.RtsCode = false;
            ColProductName.Skip = false;
            ColProductName.SortMode = DataGridViewColumnSortMode.NotSortable;
            ColProductName.TxId = "";
            ColProductName.TxIdMulti = "";
            ColProductName.TxLength = 30;
            ColProductName.Width = 112;
            // 
            // ColCurPrice
            // 
            ColCurPrice.Adjustment = (modeColumnWidthAdjustment)3;
            ColCurPrice.Attributes = 1057UL;
            ColCurPrice.BackColorIndex = (HTSColorIndex)146;
            ColCurPrice.BaseFont = baseFontInfo17;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            ColCurPrice.DefaultCellStyle = dataGridViewCellStyle6;
            ColCurPrice.EditAttribute = 0;
            ColCurPrice.ExcelHeaderText = "";
            ColCurPrice.Filter = "";
            ColCurPrice.ForeColorIndex = (HTSColorIndex)5;
            ColCurPrice.HeaderImage = null;
            ColCurPrice.HeaderText = "即時價位";
            ColCurPrice.MinimumWidth = 6;
            ColCurPrice.Name = "ColCurPrice";
            ColCurPrice.ReadOnly = true;
            ColCurPrice.RtsCode = false;
            ColCurPrice.Skip = false;
            ColCurPrice.SortMode = DataGridViewColumnSortMode.NotSortable;
            ColCurPrice.TxId = "";
            ColCurPrice.TxIdMulti = "";
            ColCurPrice.TxLength = 8;
            ColCurPrice.Width = 112;
            // 
            // ColFloatProfit
            // 
            ColFloatProfit.Adjustment = (modeColumnWidthAdjustment)3;
            ColFloatProfit.Attributes = 1UL;
            ColFloatProfit.BackColorIndex = (HTSColorIndex)146;
            ColFloatProfit.BaseFont = baseFontInfo18;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            ColFloatProfit.DefaultCellStyle = dataGridViewCellStyle7;
            ColFloatProfit.EditAttribute = 0;
            ColFloatProfit.ExcelHeaderText = "";
            ColFloatProfit.Filter = "";
            ColFloatProfit.ForeColorIndex = (HTSColorIndex)5;
            ColFloatProfit.HeaderImage = null;
            ColFloatProfit.HeaderText = "浮動損益";
            ColFloatProfit.MinimumWidth = 6;
            ColFloatProfit.Name = "ColFloatProfit";
            ColFloatProfit.ReadOnly = true;
            ColFloatProfit.RtsCode = false;
            ColFloatProfit.Skip = false;
            ColFloatProfit.SortMode = DataGridViewColumnSortMode.NotSortable;
            ColFloatProfit.TxId = "";
            ColFloatProfit.TxIdMulti = "";
            ColFloatProfit.TxLength = 10;
            ColFloatProfit.Width = 112;
            // 
            // ColPurePart
            // 
            ColPurePart.Adjustment = (modeColumnWidthAdjustment)3;
            ColPurePart.Attributes = 4097UL;
            ColPurePart.BackColorIndex = (HTSColorIndex)146;
            ColPurePart.BaseFont = baseFontInfo19;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            ColPurePart.DefaultCellStyle = dataGridViewCellStyle8;
            ColPurePart.EditAttribute = 0;
            ColPurePart.ExcelHeaderText = "";
            ColPurePart.Filter = "";
            ColPurePart.ForeColorIndex = (HTSColorIndex)5;
            ColPurePart.HeaderImage = null;
            ColPurePart.HeaderText = "淨部位";
            ColPurePart.MinimumWidth = 6;
            ColPurePart.Name = "ColPurePart";
            ColPurePart.ReadOnly = true;
            ColPurePart.RtsCode = false;
            ColPurePart.Skip = false;
            ColPurePart.SortMode = DataGridViewColumnSortMode.NotSortable;
            ColPurePart.TxId = "";
            ColPurePart.TxIdMulti = "";
            ColPurePart.TxLength = 9;
            ColPurePart.Width = 97;
            // 
            // ColRightCost
            // 
            ColRightCost.Adjustment = (modeColumnWidthAdjustment)3;
            ColRightCost.Attributes = 1UL;
            ColRightCost.BackColorIndex = unchecked((HTSColorIndex)(-1));
            ColRightCost.BaseFont = baseFontInfo20;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            ColRightCost.DefaultCellStyle = dataGridViewCellStyle9;
            ColRightCost.EditAttribute = 0;
            ColRightCost.ExcelHeaderText = "";
            ColRightCost.Filter = "";
            ColRightCost.ForeColorIndex = unchecked((HTSColorIndex)(-1));
            ColRightCost.HeaderImage = null;
            ColRightCost.HeaderText = "權利金市值";
            ColRightCost.MinimumWidth = 6;
            ColRightCost.Name = "ColRightCost";
            ColRightCost.ReadOnly = true;
            ColRightCost.RtsCode = false;
            ColRightCost.Skip = false;
            ColRightCost.SortMode = DataGridViewColumnSortMode.NotSortable;
            ColRightCost.TxId = "";
            ColRightCost.TxIdMulti = "";
            ColRightCost.TxLength = 10;
            ColRightCost.Width = 127;
            // 
            // ColTodayBuy
            // 
            ColTodayBuy.Adjustment = (modeColumnWidthAdjustment)3;
            ColTodayBuy.Attributes = 5121UL;
            ColTodayBuy.BackColorIndex = (HTSColorIndex)195;
            ColTodayBuy.BaseFont = baseFontInfo21;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            ColTodayBuy.DefaultCellStyle = dataGridViewCellStyle10;
            ColTodayBuy.EditAttribute = 0;
            ColTodayBuy.ExcelHeaderText = "";
            ColTodayBuy.Filter = "";
            ColTodayBuy.ForeColorIndex = (HTSColorIndex)1;
            ColTodayBuy.HeaderImage = null;
            ColTodayBuy.HeaderText = "今留倉買";
            ColTodayBuy.MinimumWidth = 6;
            ColTodayBuy.Name = "ColTodayBuy";
            ColTodayBuy.ReadOnly = true;
            ColTodayBuy.RtsCode = false;
            ColTodayBuy.Skip = false;
            ColTodayBuy.SortMode = DataGridViewColumnSortMode.NotSortable;
            ColTodayBuy.TxId = "";
            ColTodayBuy.TxIdMulti = "";
            ColTodayBuy.TxLength = 9;
            ColTodayBuy.Width = 111;
            // 
            // ColTodaySell
            // 
            ColTodaySell.Adjustment = (modeColumnWidthAdjustment)3;
            ColTodaySell.Attributes = 5121UL;
            ColTodaySell.BackColorIndex = (HTSColorIndex)195;
            ColTodaySell.BaseFont = baseFontInfo22;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            ColTodaySell.DefaultCellStyle = dataGridViewCellStyle11;
            ColTodaySell.EditAttribute = 0;
            ColTodaySell.ExcelHeaderText = "";
            ColTodaySell.Filter = "";
            ColTodaySell.ForeColorIndex = (HTSColorIndex)1;
            ColTodaySell.HeaderImage = null;
            ColTodaySell.HeaderText = "今留倉賣";
            ColTodaySell.MinimumWidth = 6;
            ColTodaySell.Name = "ColTodaySell";
            ColTodaySell.ReadOnly = true;
            ColTodaySell.RtsCode = false;
            ColTodaySell.Skip = false;
            ColTodaySell.SortMode = DataGridViewColumnSortMode.NotSortable;
            ColTodaySell.TxId = "";
            ColTodaySell.TxIdMulti = "";
            ColTodaySell.TxLength = 9;
            ColTodaySell.Width = 111;
            // 
            // Column11
            // 
            Column11.Adjustment = (modeColumnWidthAdjustment)3;
            Column11.Attributes = 5121UL;
            Column11.BackColorIndex = (HTSColorIndex)201;
            Column11.BaseFont = baseFontInfo23;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            Column11.DefaultCellStyle = dataGridViewCellStyle12;
            Column11.EditAttribute = 0;
            Column11.ExcelHeaderText = "";
            Column11.Filter = "";
            Column11.ForeColorIndex = (HTSColorIndex)1;
            Column11.HeaderImage = null;
            Column11.HeaderText = "昨留倉買";
            Column11.MinimumWidth = 6;
            Column11.Name = "Column11";
            Column11.ReadOnly = true;
            Column11.RtsCode = false;
            Column11.Skip = false;
            Column11.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column11.TxId = "912";
            Column11.TxIdMulti = "";
            Column11.TxLength = 9;
            Column11.Width = 111;
            // 
            // Column12
            // 
            Column12.Adjustment = (modeColumnWidthAdjustment)3;
            Column12.Attributes = 5121UL;
            Column12.BackColorIndex = (HTSColorIndex)201;
            Column12.BaseFont = baseFontInfo24;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            Column12.DefaultCellStyle = dataGridViewCellStyle13;
            Column12.EditAttribute = 0;
            Column12.ExcelHeaderText = "";
            Column12.Filter = "";
            Column12.ForeColorIndex = (HTSColorIndex)1;
            Column12.HeaderImage = null;
            Column12.HeaderText = "昨留倉賣";
            Column12.MinimumWidth = 6;
            Column12.Name = "Column12";
            Column12.ReadOnly = true;
            Column12.RtsCode = false;
            Column12.Skip = false;
            Column12.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column12.TxId = "";
            Column12.TxIdMulti = "";
            Column12.TxLength = 9;
            Column12.Width = 111;
            // 
            // Column13
            // 
            Column13.Adjustment = (modeColumnWidthAdjustment)3;
            Column13.Attributes = 5121UL;
            Column13.BackColorIndex = (HTSColorIndex)193;
            Column13.BaseFont = baseFontInfo25;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            Column13.DefaultCellStyle = dataGridViewCellStyle14;
            Column13.EditAttribute = 0;
            Column13.ExcelHeaderText = "";
            Column13.Filter = "";
            Column13.ForeColorIndex = (HTSColorIndex)1;
            Column13.HeaderImage = null;
            Column13.HeaderText = "今成買";
            Column13.MinimumWidth = 6;
            Column13.Name = "Column13";
            Column13.ReadOnly = true;
            Column13.RtsCode = false;
            Column13.Skip = false;
            Column13.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column13.TxId = "";
            Column13.TxIdMulti = "";
            Column13.TxLength = 9;
            Column13.Width = 96;
            // 
            // Column14
            // 
            Column14.Adjustment = (modeColumnWidthAdjustment)3;
            Column14.Attributes = 5121UL;
            Column14.BackColorIndex = (HTSColorIndex)193;
            Column14.BaseFont = baseFontInfo26;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            Column14.DefaultCellStyle = dataGridViewCellStyle15;
            Column14.EditAttribute = 0;
            Column14.ExcelHeaderText = "";
            Column14.Filter = "";
            Column14.ForeColorIndex = (HTSColorIndex)1;
            Column14.HeaderImage = null;
            Column14.HeaderText = "今成賣";
            Column14.MinimumWidth = 6;
            Column14.Name = "Column14";
            Column14.ReadOnly = true;
            Column14.RtsCode = false;
            Column14.Skip = false;
            Column14.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column14.TxId = "";
            Column14.TxIdMulti = "";
            Column14.TxLength = 9;
            Column14.Width = 96;
            // 
            // Column15
            // 
            Column15.Adjustment = (modeColumnWidthAdjustment)3;
            Column15.Attributes = 5121UL;
            Column15.BackColorIndex = (HTSColorIndex)194;
            Column15.BaseFont = baseFontInfo27;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            Column15.DefaultCellStyle = dataGridViewCellStyle16;
            Column15.EditAttribute = 0;
            Column15.ExcelHeaderText = "";
            Column15.Filter = "";
            Column15.ForeColorIndex = (HTSColorIndex)1;
            Column15.HeaderImage = null;
            Column15.HeaderText = "今委買";
            Column15.MinimumWidth = 6;
            Column15.Name = "Column15";
            Column15.ReadOnly = true;
            Column15.RtsCode = false;
            Column15.Skip = false;
            Column15.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column15.TxId = "";
            Column15.TxIdMulti = "";
            Column15.TxLength = 9;
            Column15.Width = 96;
            // 
            // Column16
            // 
            Column16.Adjustment = (modeColumnWidthAdjustment)3;
            Column16.Attributes = 5121UL;
            Column16.BackColorIndex = (HTSColorIndex)194;
            Column16.BaseFont = baseFontInfo28;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
            Column16.DefaultCellStyle = dataGridViewCellStyle17;
            Column16.EditAttribute = 0;
            Column16.ExcelHeaderText = "";
            Column16.Filter = "";
            Column16.ForeColorIndex = (HTSColorIndex)1;
            Column16.HeaderImage = null;
            Column16.HeaderText = "今委賣";
            Column16.MinimumWidth = 6;
            Column16.Name = "Column16";
            Column16.ReadOnly = true;
            Column16.RtsCode = false;
            Column16.Skip = false;
            Column16.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column16.TxId = "";
            Column16.TxIdMulti = "";
            Column16.TxLength = 9;
            Column16.Width = 96;
            // 
            // ColDayTradeBuy
            // 
            ColDayTradeBuy.Adjustment = (modeColumnWidthAdjustment)3;
            ColDayTradeBuy.Attributes = 5121UL;
            ColDayTradeBuy.BackColorIndex = (HTSColorIndex)195;
            ColDayTradeBuy.BaseFont = baseFontInfo29;
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
            ColDayTradeBuy.DefaultCellStyle = dataGridViewCellStyle18;
            ColDayTradeBuy.EditAttribute = 0;
            ColDayTradeBuy.ExcelHeaderText = "";
            ColDayTradeBuy.Filter = "";
            ColDayTradeBuy.ForeColorIndex = (HTSColorIndex)1;
            ColDayTradeBuy.HeaderImage = null;
            ColDayTradeBuy.HeaderText = "當沖買";
            ColDayTradeBuy.MinimumWidth = 6;
            ColDayTradeBuy.Name = "ColDayTradeBuy";
            ColDayTradeBuy.ReadOnly = true;
            ColDayTradeBuy.RtsCode = false;
            ColDayTradeBuy.Skip = false;
            ColDayTradeBuy.SortMode = DataGridViewColumnSortMode.NotSortable;
            ColDayTradeBuy.TxId = "";
            ColDayTradeBuy.TxIdMulti = "";
            ColDayTradeBuy.TxLength = 9;
            ColDayTradeBuy.Width = 96;
            // 
            // ColDayTradeSell
            // 
            ColDayTradeSell.Adjustment = (modeColumnWidthAdjustment)3;
            ColDayTradeSell.Attributes = 5121UL;
            ColDayTradeSell.BackColorIndex = (HTSColorIndex)195;
            ColDayTradeSell.BaseFont = baseFontInfo30;
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleRight;
            ColDayTradeSell.DefaultCellStyle = dataGridViewCellStyle19;
            ColDayTradeSell.EditAttribute = 0;
            ColDayTradeSell.ExcelHeaderText = "";
            ColDayTradeSell.Filter = "";
            ColDayTradeSell.ForeColorIndex = (HTSColorIndex)1;
            ColDayTradeSell.HeaderImage = null;
            ColDayTradeSell.HeaderText = "當沖賣";
            ColDayTradeSell.MinimumWidth = 6;
            ColDayTradeSell.Name = "ColDayTradeSell";
            ColDayTradeSell.ReadOnly = true;
            ColDayTradeSell.RtsCode = false;
            ColDayTradeSell.Skip = false;
            ColDayTradeSell.SortMode = DataGridViewColumnSortMode.NotSortable;
            ColDayTradeSell.TxId = "";
            ColDayTradeSell.TxIdMulti = "";
            ColDayTradeSell.TxLength = 9;
            ColDayTradeSell.Width = 96;
            // 
            // Column19
            // 
            Column19.Adjustment = (modeColumnWidthAdjustment)3;
            Column19.Attributes = 5121UL;
            Column19.BackColorIndex = (HTSColorIndex)196;
            Column19.BaseFont = baseFontInfo31;
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleRight;
            Column19.DefaultCellStyle = dataGridViewCellStyle20;
            Column19.EditAttribute = 0;
            Column19.ExcelHeaderText = "";
            Column19.Filter = "";
            Column19.ForeColorIndex = (HTSColorIndex)1;
            Column19.HeaderImage = null;
            Column19.HeaderText = "今撥入買";
            Column19.MinimumWidth = 6;
            Column19.Name = "Column19";
            Column19.ReadOnly = true;
            Column19.RtsCode = false;
            Column19.Skip = false;
            Column19.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column19.TxId = "";
            Column19.TxIdMulti = "";
            Column19.TxLength = 9;
            Column19.Width = 111;
            // 
            // Column20
            // 
            Column20.Adjustment = (modeColumnWidthAdjustment)3;
            Column20.Attributes = 5121UL;
            Column20.BackColorIndex = (HTSColorIndex)196;
            Column20.BaseFont = baseFontInfo32;
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleRight;
            Column20.DefaultCellStyle = dataGridViewCellStyle21;
            Column20.EditAttribute = 0;
            Column20.ExcelHeaderText = "";
            Column20.Filter = "";
            Column20.ForeColorIndex = (HTSColorIndex)1;
            Column20.HeaderImage = null;
            Column20.HeaderText = "今撥入賣";
            Column20.MinimumWidth = 6;
            Column20.Name = "Column20";
            Column20.ReadOnly = true;
            Column20.RtsCode = false;
            Column20.Skip = false;
            Column20.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column20.TxId = "";
            Column20.TxIdMulti = "";
            Column20.TxLength = 9;
            Column20.Width = 111;
            // 
            // Column21
            // 
            Column21.Adjustment = (modeColumnWidthAdjustment)3;
            Column21.Attributes = 5121UL;
            Column21.BackColorIndex = (HTSColorIndex)197;
            Column21.BaseFont = baseFontInfo33;
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleRight;
            Column21.DefaultCellStyle = dataGridViewCellStyle22;
            Column21.EditAttribute = 0;
            Column21.ExcelHeaderText = "";
            Column21.Filter = "";
            Column21.ForeColorIndex = (HTSColorIndex)1;
            Column21.HeaderImage = null;
            Column21.HeaderText = "今撥出買";
            Column21.MinimumWidth = 6;
            Column21.Name = "Column21";
            Column21.ReadOnly = true;
            Column21.RtsCode = false;
            Column21.Skip = false;
            Column21.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column21.TxId = "";
            Column21.TxIdMulti = "";
            Column21.TxLength = 9;
            Column21.Width = 111;
            // 
            // Column22
            // 
            Column22.Adjustment = (modeColumnWidthAdjustment)3;
            Column22.Attributes = 5121UL;
            Column22.BackColorIndex = (HTSColorIndex)197;
            Column22.BaseFont = baseFontInfo34;
            dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleRight;
            Column22.DefaultCellStyle = dataGridViewCellStyle23;
            Column22.EditAttribute = 0;
            Column22.ExcelHeaderText = "";
            Column22.Filter = "";
            Column22.ForeColorIndex = (HTSColorIndex)1;
            Column22.HeaderImage = null;
            Column22.HeaderText = "今撥出賣";
            Column22.MinimumWidth = 6;
            Column22.Name = "Column22";
            Column22.ReadOnly = true;
            Column22.RtsCode = false;
            Column22.Skip = false;
            Column22.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column22.TxId = "";
            Column22.TxIdMulti = "";
            Column22.TxLength = 9;
            Column22.Width = 111;
            // 
            // Column23
            // 
            Column23.Adjustment = (modeColumnWidthAdjustment)3;
            Column23.Attributes = 5121UL;
            Column23.BackColorIndex = (HTSColorIndex)193;
            Column23.BaseFont = baseFontInfo35;
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleRight;
            Column23.DefaultCellStyle = dataGridViewCellStyle24;
            Column23.EditAttribute = 0;
            Column23.ExcelHeaderText = "";
            Column23.Filter = "";
            Column23.ForeColorIndex = (HTSColorIndex)1;
            Column23.HeaderImage = null;
            Column23.HeaderText = "今調入買";
            Column23.MinimumWidth = 6;
            Column23.Name = "Column23";
            Column23.ReadOnly = true;
            Column23.RtsCode = false;
            Column23.Skip = false;
            Column23.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column23.TxId = "";
            Column23.TxIdMulti = "";
            Column23.TxLength = 9;
            Column23.Width = 111;
            // 
            // Column24
            // 
            Column24.Adjustment = (modeColumnWidthAdjustment)3;
            Column24.Attributes = 5121UL;
            Column24.BackColorIndex = (HTSColorIndex)193;
            Column24.BaseFont = baseFontInfo36;
            dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleRight;
            Column24.DefaultCellStyle = dataGridViewCellStyle25;
            Column24.EditAttribute = 0;
            Column24.ExcelHeaderText = "";
            Column24.Filter = "";
            Column24.ForeColorIndex = (HTSColorIndex)1;
            Column24.HeaderImage = null;
            Column24.HeaderText = "今調入賣";
            Column24.MinimumWidth = 6;
            Column24.Name = "Column24";
            Column24.ReadOnly = true;
            Column24.RtsCode = false;
            Column24.Skip = false;
            Column24.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column24.TxId = "";
            Column24.TxIdMulti = "";
            Column24.TxLength = 9;
            Column24.Width = 111;
            // 
            // Column25
            // 
            Column25.Adjustment = (modeColumnWidthAdjustment)3;
            Column25.Attributes = 5121UL;
            Column25.BackColorIndex = (HTSColorIndex)194;
            Column25.BaseFont = baseFontInfo37;
            dataGridViewCellStyle26.Alignment = DataGridViewContentAlignment.MiddleRight;
            Column25.DefaultCellStyle = dataGridViewCellStyle26;
            Column25.EditAttribute = 0;
            Column25.ExcelHeaderText = "";
            Column25.Filter = "";
            Column25.ForeColorIndex = (HTSColorIndex)1;
            Column25.HeaderImage = null;
            Column25.HeaderText = "今調出買";
            Column25.MinimumWidth = 6;
            Column25.Name = "Column25";
            Column25.ReadOnly = true;
            Column25.RtsCode = false;
            Column25.Skip = false;
            Column25.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column25.TxId = "";
            Column25.TxIdMulti = "";
            Column25.TxLength = 9;
            Column25.Width = 111;
            // 
            // Column26
            // 
            Column26.Adjustment = (modeColumnWidthAdjustment)3;
            Column26.Attributes = 5121UL;
            Column26.BackColorIndex = (HTSColorIndex)194;
            Column26.BaseFont = baseFontInfo38;
            dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleRight;
            Column26.DefaultCellStyle = dataGridViewCellStyle27;
            Column26.EditAttribute = 0;
            Column26.ExcelHeaderText = "";
            Column26.Filter = "";
            Column26.ForeColorIndex = (HTSColorIndex)1;
            Column26.HeaderImage = null;
            Column26.HeaderText = "今調出賣";
            Column26.MinimumWidth = 6;
            Column26.Name = "Column26";
            Column26.ReadOnly = true;
            Column26.RtsCode = false;
            Column26.Skip = false;
            Column26.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column26.TxId = "";
            Column26.TxIdMulti = "";
            Column26.TxLength = 9;
            Column26.Width = 111;
            // 
            // Column27
            // 
            Column27.Adjustment = (modeColumnWidthAdjustment)3;
            Column27.Attributes = 5121UL;
            Column27.BackColorIndex = (HTSColorIndex)195;
            Column27.BaseFont = baseFontInfo39;
            dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleRight;
            Column27.DefaultCellStyle = dataGridViewCellStyle28;
            Column27.EditAttribute = 0;
            Column27.ExcelHeaderText = "";
            Column27.Filter = "";
            Column27.ForeColorIndex = (HTSColorIndex)1;
            Column27.HeaderImage = null;
            Column27.HeaderText = "期權混合買";
            Column27.MinimumWidth = 6;
            Column27.Name = "Column27";
            Column27.ReadOnly = true;
            Column27.RtsCode = false;
            Column27.Skip = false;
            Column27.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column27.TxId = "";
            Column27.TxIdMulti = "";
            Column27.TxLength = 9;
            Column27.Width = 127;
            // 
            // Column28
            // 
            Column28.Adjustment = (modeColumnWidthAdjustment)3;
            Column28.Attributes = 5121UL;
            Column28.BackColorIndex = (HTSColorIndex)195;
            Column28.BaseFont = baseFontInfo40;
            dataGridViewCellStyle29.Alignment = DataGridViewContentAlignment.MiddleRight;
            Column28.DefaultCellStyle = dataGridViewCellStyle29;
            Column28.EditAttribute = 0;
            Column28.ExcelHeaderText = "";
            Column28.Filter = "";
            Column28.ForeColorIndex = (HTSColorIndex)1;
            Column28.HeaderImage = null;
            Column28.HeaderText = "期權混合賣";
            Column28.MinimumWidth = 6;
            Column28.Name = "Column28";
            Column28.ReadOnly = true;
            Column28.RtsCode = false;
            Column28.Skip = false;
            Column28.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column28.TxId = "";
            Column28.TxIdMulti = "";
            Column28.TxLength = 9;
            Column28.Width = 127;
            // 
            // Column29
            // 
            Column29.Adjustment = (modeColumnWidthAdjustment)3;
            Column29.Attributes = 5121UL;
            Column29.BackColorIndex = (HTSColorIndex)196;
            Column29.BaseFont = baseFontInfo41;
            dataGridViewCellStyle30.Alignment = DataGridViewContentAlignment.MiddleRight;
            Column29.DefaultCellStyle = dataGridViewCellStyle30;
            Column29.EditAttribute = 0;
            Column29.ExcelHeaderText = "";
            Column29.Filter = "";
            Column29.ForeColorIndex = (HTSColorIndex)1;
            Column29.HeaderImage = null;
            Column29.HeaderText = "抵繳口數";
            Column29.MinimumWidth = 6;
            Column29.Name = "Column29";
            Column29.ReadOnly = true;
            Column29.RtsCode = false;
            Column29.Skip = false;
            Column29.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column29.TxId = "";
            Column29.TxIdMulti = "";
            Column29.TxLength = 9;
            Column29.Width = 111;
            // 
            // ColBuyUnclose
            // 
            ColBuyUnclose.Adjustment = (modeColumnWidthAdjustment)3;
            ColBuyUnclose.Attributes = 0UL;
            ColBuyUnclose.BackColorIndex = (HTSColorIndex)146;
            ColBuyUnclose.BaseFont = baseFontInfo42;
            ColBuyUnclose.EditAttribute = 0;
            ColBuyUnclose.ExcelHeaderText = "";
            ColBuyUnclose.Filter = "";
            ColBuyUnclose.ForeColorIndex = (HTSColorIndex)1;
            ColBuyUnclose.HeaderImage = null;
            ColBuyUnclose.HeaderText = "昨日當沖買未平口數";
            ColBuyUnclose.MinimumWidth = 6;
            ColBuyUnclose.Name = "ColBuyUnclose";
            ColBuyUnclose.ReadOnly = true;
            ColBuyUnclose.RtsCode = false;
            ColBuyUnclose.Skip = false;
            ColBuyUnclose.SortMode = DataGridViewColumnSortMode.NotSortable;
            ColBuyUnclose.TxId = "";
            ColBuyUnclose.TxIdMulti = "";
            ColBuyUnclose.TxLength = 9;
            ColBuyUnclose.Visible = false;
            ColBuyUnclose.Width = 153;
            // 
            // ColSellUnclose
            // 
            ColSellUnclose.Adjustment = (modeColumnWidthAdjustment)3;
            ColSellUnclose.Attributes = 0UL;
            ColSellUnclose.BackColorIndex = (HTSColorIndex)146;
            ColSellUnclose.BaseFont = baseFontInfo43;
            ColSellUnclose.EditAttribute = 0;
            ColSellUnclose.ExcelHeaderText = "";
            ColSellUnclose.Filter = "";
            ColSellUnclose.ForeColorIndex = (HTSColorIndex)1;
            ColSellUnclose.HeaderImage = null;
            ColSellUnclose.HeaderText = "昨日當沖賣未平口數";
            ColSellUnclose.MinimumWidth = 6;
            ColSellUnclose.Name = "ColSellUnclose";
            ColSellUnclose.ReadOnly = true;
            ColSellUnclose.RtsCode = false;
            ColSellUnclose.Skip = false;
            ColSellUnclose.SortMode = DataGridViewColumnSortMode.NotSortable;
            ColSellUnclose.TxId = "";
            ColSellUnclose.TxIdMulti = "";
            ColSellUnclose.TxLength = 9;
            ColSellUnclose.Visible = false;
            ColSellUnclose.Width = 153;
            // 
            // Column32
            // 
            Column32.Adjustment = (modeColumnWidthAdjustment)3;
            Column32.Attributes = 4097UL;
            Column32.BackColorIndex = (HTSColorIndex)196;
            Column32.BaseFont = baseFontInfo44;
            dataGridViewCellStyle31.Alignment = DataGridViewContentAlignment.MiddleRight;
            Column32.DefaultCellStyle = dataGridViewCellStyle31;
            Column32.EditAttribute = 0;
            Column32.ExcelHeaderText = "";
            Column32.Filter = "";
            Column32.ForeColorIndex = (HTSColorIndex)1;
            Column32.HeaderImage = null;
            Column32.HeaderText = "保證金";
            Column32.MinimumWidth = 6;
            Column32.Name = "Column32";
            Column32.ReadOnly = true;
            Column32.RtsCode = false;
            Column32.Skip = false;
            Column32.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column32.TxId = "";
            Column32.TxIdMulti = "";
            Column32.TxLength = 10;
            Column32.Width = 96;
            // 
            // ColOrgMargin
            // 
            ColOrgMargin.Adjustment = (modeColumnWidthAdjustment)3;
            ColOrgMargin.Attributes = 0UL;
            ColOrgMargin.BackColorIndex = unchecked((HTSColorIndex)(-1));
            ColOrgMargin.BaseFont = baseFontInfo45;
            ColOrgMargin.EditAttribute = 0;
            ColOrgMargin.ExcelHeaderText = "";
            ColOrgMargin.Filter = "";
            ColOrgMargin.ForeColorIndex = unchecked((HTSColorIndex)(-1));
            ColOrgMargin.HeaderImage = null;
            ColOrgMargin.HeaderText = "期貨足額原始保證金";
            ColOrgMargin.MinimumWidth = 6;
            ColOrgMargin.Name = "ColOrgMargin";
            ColOrgMargin.ReadOnly = true;
            ColOrgMargin.RtsCode = false;
            ColOrgMargin.Skip = false;
            ColOrgMargin.SortMode = DataGridViewColumnSortMode.NotSortable;
            ColOrgMargin.TxId = "";
            ColOrgMargin.TxIdMulti = "";
            ColOrgMargin.TxLength = 10;
            ColOrgMargin.Visible = false;
            ColOrgMargin.Width = 153;
            // 
            // ColKeepMargin
            // 
            ColKeepMargin.Adjustment = (modeColumnWidthAdjustment)3;
            ColKeepMargin.Attributes = 0UL;
            ColKeepMargin.BackColorIndex = unchecked((HTSColorIndex)(-1));
            ColKeepMargin.BaseFont = baseFontInfo46;
            ColKeepMargin.EditAttribute = 0;
            ColKeepMargin.ExcelHeaderText = "";
            ColKeepMargin.Filter = "";
            ColKeepMargin.ForeColorIndex = unchecked((HTSColorIndex)(-1));
            ColKeepMargin.HeaderImage = null;
            ColKeepMargin.HeaderText = "期貨足額維持保證金";
            ColKeepMargin.MinimumWidth = 6;
            ColKeepMargin.Name = "ColKeepMargin";
            ColKeepMargin.ReadOnly = true;
            ColKeepMargin.RtsCode = false;
            ColKeepMargin.Skip = false;
            ColKeepMargin.SortMode = DataGridViewColumnSortMode.NotSortable;
            ColKeepMargin.TxId = "";
            ColKeepMargin.TxIdMulti = "";
            ColKeepMargin.TxLength = 10;
            ColKeepMargin.Visible = false;
            ColKeepMargin.Width = 153;
            // 
            // ColDayOrgMargin
            // 
            ColDayOrgMargin.Adjustment = (modeColumnWidthAdjustment)3;
            ColDayOrgMargin.Attributes = 0UL;
            ColDayOrgMargin.BackColorIndex = unchecked((HTSColorIndex)(-1));
            ColDayOrgMargin.BaseFont = baseFontInfo47;
            ColDayOrgMargin.EditAttribute = 0;
            ColDayOrgMargin.ExcelHeaderText = "";
            ColDayOrgMargin.Filter = "";
            ColDayOrgMargin.ForeColorIndex = unchecked((HTSColorIndex)(-1));
            ColDayOrgMargin.HeaderImage = null;
            ColDayOrgMargin.HeaderText = "期貨當沖原始保證金";
            ColDayOrgMargin.MinimumWidth = 6;
            ColDayOrgMargin.Name = "ColDayOrgMargin";
            ColDayOrgMargin.ReadOnly = true;
            ColDayOrgMargin.RtsCode = false;
            ColDayOrgMargin.Skip = false;
            ColDayOrgMargin.SortMode = DataGridViewColumnSortMode.NotSortable;
            ColDayOrgMargin.TxId = "";
            ColDayOrgMargin.TxIdMulti = "";
            ColDayOrgMargin.TxLength = 10;
            ColDayOrgMargin.Visible = false;
            ColDayOrgMargin.Width = 153;
            // 
            // ColDayKeepMargin
            // 
            ColDayKeepMargin.Adjustment = (modeColumnWidthAdjustment)3;
            ColDayKeepMargin.Attributes = 5121UL;
            ColDayKeepMargin.BackColorIndex = unchecked((HTSColorIndex)(-1));
            ColDayKeepMargin.BaseFont = baseFontInfo48;
            ColDayKeepMargin.EditAttribute = 0;
            ColDayKeepMargin.ExcelHeaderText = "";
            ColDayKeepMargin.Filter = "";
            ColDayKeepMargin.ForeColorIndex = unchecked((HTSColorIndex)(-1));
            ColDayKeepMargin.HeaderImage = null;
            ColDayKeepMargin.HeaderText = "期貨當沖維持保證金";
            ColDayKeepMargin.MinimumWidth = 6;
            ColDayKeepMargin.Name = "ColDayKeepMargin";
            ColDayKeepMargin.ReadOnly = true;
            ColDayKeepMargin.RtsCode = false;
            ColDayKeepMargin.Skip = false;
            ColDayKeepMargin.SortMode = DataGridViewColumnSortMode.NotSortable;
            ColDayKeepMargin.TxId = "";
            ColDayKeepMargin.TxIdMulti = "";
            ColDayKeepMargin.TxLength = 10;
            ColDayKeepMargin.Visible = false;
            ColDayKeepMargin.Width = 153;
            // 
            // Column37
            // 
            Column37.Adjustment = (modeColumnWidthAdjustment)3;
            Column37.Attributes = 0UL;
            Column37.BackColorIndex = (HTSColorIndex)20;
            Column37.BaseFont = baseFontInfo49;
            Column37.EditAttribute = 0;
            Column37.ExcelHeaderText = "";
            Column37.Filter = "";
            Column37.ForeColorIndex = (HTSColorIndex)1;
            Column37.HeaderImage = null;
            Column37.HeaderText = "幣別";
            Column37.MinimumWidth = 6;
            Column37.Name = "Column37";
            Column37.ReadOnly = true;
            Column37.RtsCode = false;
            Column37.Skip = false;
            Column37.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column37.TxId = "";
            Column37.TxIdMulti = "";
            Column37.TxLength = 3;
            Column37.Width = 80;
            // 
            // Column38
            // 
            Column38.Adjustment = (modeColumnWidthAdjustment)3;
            Column38.Attributes = 0UL;
            Column38.BackColorIndex = unchecked((HTSColorIndex)(-1));
            Column38.BaseFont = baseFontInfo50;
            Column38.EditAttribute = 0;
            Column38.ExcelHeaderText = "";
            Column38.Filter = "";
            Column38.ForeColorIndex = unchecked((HTSColorIndex)(-1));
            Column38.HeaderImage = null;
            Column38.HeaderText = "到期別";
            Column38.MinimumWidth = 6;
            Column38.Name = "Column38";
            Column38.ReadOnly = true;
            Column38.RtsCode = false;
            Column38.Skip = false;
            Column38.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column38.TxId = "";
            Column38.TxIdMulti = "";
            Column38.TxLength = 1;
            Column38.Visible = false;
            Column38.Width = 60;
            // 
            // contextMenuStrip
            // 
            contextMenuStrip.Font = new Font("Microsoft JhengHei UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            contextMenuStrip.ImageScalingSize = new Size(20, 20);
            contextMenuStrip.Items.AddRange(new ToolStripItem[] {
            FieldEditor,
            ExcelToolStripMenuItem});
            contextMenuStrip.Name = "contextMenuStrip";
            contextMenuStrip.Size = new Size(148, 52);
            // 
            // ExcelToolStripMenuItem
            // 
            ExcelToolStripMenuItem.Font = new Font("Microsoft JhengHei UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            ExcelToolStripMenuItem.Name = "ExcelToolStripMenuItem";
            ExcelToolStripMenuItem.Size = new Size(147, 24);
            ExcelToolStripMenuItem.Text = "匯出Excel";
            ExcelToolStripMenuItem.Click += new System.EventHandler(ToolStripMenuItem1_Click);
            // 
            // tbStatus
            // 
            tbStatus.AllowUserToAddRows = false;
            tbStatus.AllowUserToDeleteRows = false;
            tbStatus.AllowUserToResizeColumns = false;
            tbStatus.AllowUserToResizeRows = false;
            dataGridViewCellStyle32.BackColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle32.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle32.SelectionBackColor = Color.FromArgb(0, 0, 128);
            dataGridViewCellStyle32.SelectionForeColor = Color.FromArgb(255, 255, 255);
            tbStatus.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle32;
            tbStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tbStatus.AutoZoom = false;
            tbStatus.BackColorIndex = (HTSColorIndex)141;
            tbStatus.BackgroundColor = Color.FromArgb(255, 255, 255);
            tbStatus.BorderStyle = BorderStyle.None;
            tbStatus.CellPaddingSize = new SizeF(8F, 4F);
            tbStatus.ColumnHeadersHeight = 29;
            tbStatus.ColumnHeadersVisible = false;
            dataGridViewCellStyle33.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.BackColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle33.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle33.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle33.SelectionBackColor = Color.FromArgb(0, 0, 128);
            dataGridViewCellStyle33.SelectionForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle33.WrapMode = DataGridViewTriState.False;
            tbStatus.DefaultCellStyle = dataGridViewCellStyle33;
            tbStatus.EnableHeadersVisualStyles = false;
            tbStatus.EvenRowBackColorIndex = (HTSColorIndex)141;
            tbStatus.FillColumnsSize = true;
            tbStatus.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            tbStatus.GridColor = Color.FromArgb(102, 102, 102);
            tbStatus.IsModeDesigner = false;
            tbStatus.Location = new Point(0, 1354);
            tbStatus.Margin = new Padding(0);
            tbStatus.MultiSelect = false;
            tbStatus.Name = "tbStatus";
            tbStatus.OddRowBackColorIndex = (HTSColorIndex)141;
            tbStatus.ReadOnly = true;
            tbStatus.RowHeadersVisible = false;
            tbStatus.RowHeadersWidth = 51;
            tbStatus.RowTemplate.Height = 24;
            tbStatus.RtsShowyMode = (HTSRtsShowyMode)1;
            tbStatus.ScrollBars = ScrollBars.None;
            tbStatus.Size = new Size(3013, 26);
            tbStatus.TabIndex = 67;
            fTbCell1.Alignment = DataGridViewContentAlignment.NotSet;
            fTbCell1.Angle = 0F;
            fTbCell1.Attributes = 0UL;
            fTbCell1.BackColorIndex = unchecked((HTSColorIndex)(-1));
            fTbCell1.Border = true;
            fTbCell1.ColIndex = 0;
            fTbCell1.Font = null;
            fTbCell1.ForeColorIndex = unchecked((HTSColorIndex)(-1));
            fTbCell1.Gradient = 0;
            fTbCell1.Raw = "";
            fTbCell1.RowIndex = 0;
            fTbCell1.RtsShowyMode = (HTSRtsShowyMode)0;
            fTbCell1.RtsTime = 0L;
            fTbCell1.Skip = false;
            fTbCell1.Text = "";
            fTbCell1.TxId = "";
            fTbCell1.TxLength = 4;
            fTbCell1.TxMode = (HTSTxMode)2;
            fTbCell1.TxSeqNo = 1;
            fTbCell2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fTbCell2.Angle = 0F;
            fTbCell2.Attributes = 0UL;
            fTbCell2.BackColorIndex = unchecked((HTSColorIndex)(-1));
            fTbCell2.Border = true;
            fTbCell2.ColIndex = 1;
            fTbCell2.Font = null;
            fTbCell2.ForeColorIndex = (HTSColorIndex)94;
            fTbCell2.Gradient = 0;
            fTbCell2.Raw = "";
            fTbCell2.RowIndex = 0;
            fTbCell2.RtsShowyMode = (HTSRtsShowyMode)0;
            fTbCell2.RtsTime = 0L;
            fTbCell2.Skip = false;
            fTbCell2.Text = "";
            fTbCell2.TxId = "";
            fTbCell2.TxLength = 60;
            fTbCell2.TxMode = (HTSTxMode)2;
            fTbCell2.TxSeqNo = 2;
            fTbCell3.Alignment = DataGridViewContentAlignment.NotSet;
            fTbCell3.Angle = 0F;
            fTbCell3.Attributes = 0UL;
            fTbCell3.BackColorIndex = unchecked((HTSColorIndex)(-1));
            fTbCell3.Border = false;
            fTbCell3.ColIndex = 2;
            fTbCell3.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            fTbCell3.ForeColorIndex = (HTSColorIndex)1;
            fTbCell3.Gradient = 0;
            fTbCell3.Raw = "";
            fTbCell3.RowIndex = 0;
            fTbCell3.RtsShowyMode = (HTSRtsShowyMode)0;
            fTbCell3.RtsTime = 0L;
            fTbCell3.Skip = false;
            fTbCell3.Text = "查詢時間";
            fTbCell3.TxId = "";
            fTbCell3.TxLength = 0;
            fTbCell3.TxMode = (HTSTxMode)0;
            fTbCell3.TxSeqNo = 0;
            fTbCell4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fTbCell4.Angle = 0F;
            fTbCell4.Attributes = 256UL;
            fTbCell4.BackColorIndex = unchecked((HTSColorIndex)(-1));
            fTbCell4.Border = true;
            fTbCell4.ColIndex = 3;
            fTbCell4.Font = new Font("Verdana", 11.25F);
            fTbCell4.ForeColorIndex = (HTSColorIndex)94;
            fTbCell4.Gradient = 0;
            fTbCell4.Raw = "";
            fTbCell4.RowIndex = 0;
            fTbCell4.RtsShowyMode = (HTSRtsShowyMode)0;
            fTbCell4.RtsTime = 0L;
            fTbCell4.Skip = false;
            fTbCell4.Text = "";
            fTbCell4.TxId = "";
            fTbCell4.TxLength = 6;
            fTbCell4.TxMode = (HTSTxMode)2;
            fTbCell4.TxSeqNo = 3;
            tbStatus.TSettings.Cells.Add(fTbCell1);
            tbStatus.TSettings.Cells.Add(fTbCell2);
            tbStatus.TSettings.Cells.Add(fTbCell3);
            tbStatus.TSettings.Cells.Add(fTbCell4);
            fTbColumn1.Adjustment = (modeColumnWidthAdjustment)3;
            fTbColumn1.Appearance = (styleAppearance)1;
            fTbColumn1.Font = null;
            fTbColumn1.Visible = false;
            fTbColumn1.Width = 2;
            fTbColumn2.Adjustment = (modeColumnWidthAdjustment)3;
            fTbColumn2.Appearance = (styleAppearance)1;
            fTbColumn2.Font = null;
            fTbColumn2.Visible = true;
            fTbColumn2.Width = 2;
            fTbColumn3.Adjustment = (modeColumnWidthAdjustment)2;
            fTbColumn3.Appearance = (styleAppearance)1;
            fTbColumn3.Font = null;
            fTbColumn3.Visible = true;
            fTbColumn3.Width = 2;
            fTbColumn4.Adjustment = (modeColumnWidthAdjustment)3;
            fTbColumn4.Appearance = (styleAppearance)1;
            fTbColumn4.Font = null;
            fTbColumn4.Visible = true;
            fTbColumn4.Width = 2;
            tbStatus.TSettings.Cols.Add(fTbColumn1);
            tbStatus.TSettings.Cols.Add(fTbColumn2);
            tbStatus.TSettings.Cols.Add(fTbColumn3);
            tbStatus.TSettings.Cols.Add(fTbColumn4);
            fTbRow1.Adjustment = (modeRowHeightAdjustment)2;
            fTbRow1.Appearance = (styleAppearance)1;
            fTbRow1.Height = 2;
            fTbRow1.Visible = true;
            tbStatus.TSettings.Rows.Add(fTbRow1);
            tbStatus.TxId = "";
            tbStatus.TxIdValue = "";
            tbStatus.TxIOSeqNo = 1;
            tbStatus.TxMode = (HTSTxMode)2;
            // 
            // tAxIDAcno1
            // 
            tAxIDAcno1.AutoZoom = (HtsZoomApplyMode)2;
            tAxIDAcno1.AxPopupMenuSetting = 0UL;
            tAxIDAcno1.BackColor = Color.FromArgb(0, 0, 0);
            tAxIDAcno1.BackColorIndex = (HTSColorIndex)140;
            tAxIDAcno1.DLL = "";
            tAxIDAcno1.DLLInitialLoad = true;
            tAxIDAcno1.Font = new Font("微軟正黑體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            tAxIDAcno1.ForeColorIndex = unchecked((HTSColorIndex)(-1));
            tAxIDAcno1.Location = new Point(36, 0);
            tAxIDAcno1.Margin = new Padding(0);
            tAxIDAcno1.Name = "tAxIDAcno1";
            tAxIDAcno1.OptionParams = "";
            tAxIDAcno1.ProxyProp = 0;
            tAxIDAcno1.RTSSelfDispatch = false;
            tAxIDAcno1.RTSUpdateInterval = 50;
            tAxIDAcno1.Size = new Size(240, 24);
            tAxIDAcno1.SymbSync = (modeSymbSync)0;
            tAxIDAcno1.SymbSyncCode = "";
            tAxIDAcno1.SymbSyncId = "";
            tAxIDAcno1.SymbSyncMarket = (SymbMarket)3;
            tAxIDAcno1.SymbSyncMarketEx = (SymbMarket)7;
            tAxIDAcno1.SysPalette = true;
            tAxIDAcno1.TabIndex = 68;
            tAxIDAcno1.TriggerMode = (TriMode)0;
            tAxIDAcno1.TxCode = "vlhossox";
            tAxIDAcno1.TxPath = (HTSTxPath)1;
            tAxIDAcno1.TxState = ((byte)(2));
            tAxIDAcno1.onAccountSelectIndexChanged += new TAxIDAcno.eventComboChange(tAxIDAcno1_onAccSelIdxChanged);
            // 
            // Txcode
            // 
            Txcode.Angle = 0F;
            Txcode.Attributes = 0UL;
            Txcode.AutoSize = true;
            Txcode.AutoZoom = false;
            Txcode.BackColor = Color.Blue;
            Txcode.BackColorIndex = unchecked((HTSColorIndex)(-1));
            Txcode.ForeColor = Color.FromArgb(255, 255, 255);
            Txcode.ForeColorIndex = (HTSColorIndex)8;
            Txcode.Gradient = 0;
            Txcode.Location = new Point(0, 73);
            Txcode.Margin = new Padding(0);
            Txcode.Name = "Txcode";
            Txcode.RawData = "";
            Txcode.RtsShowyMode = (HTSRtsShowyMode)2;
            Txcode.Size = new Size(80, 19);
            Txcode.Skip = false;
            Txcode.TabIndex = 69;
            Txcode.Text = "ah066002";
            Txcode.TextAlign = ContentAlignment.MiddleLeft;
            Txcode.TxId = "";
            Txcode.TxIOSeqNo = 0;
            Txcode.TxLength = 8;
            Txcode.TxMode = (HTSTxMode)1;
            Txcode.UnitFormat = "";
            Txcode.Visible = false;
            // 
            // mcod
            // 
            mcod.Angle = 0F;
            mcod.Attributes = 0UL;
            mcod.AutoSize = true;
            mcod.AutoZoom = false;
            mcod.BackColor = Color.Blue;
            mcod.BackColorIndex = unchecked((HTSColorIndex)(-1));
            mcod.ForeColor = Color.FromArgb(255, 255, 255);
            mcod.ForeColorIndex = (HTSColorIndex)8;
            mcod.Gradient = 0;
            mcod.Location = new Point(89, 73);
            mcod.Margin = new Padding(0);
            mcod.Name = "mcod";
            mcod.RawData = "";
            mcod.RtsShowyMode = (HTSRtsShowyMode)2;
            mcod.Size = new Size(23, 19);
            mcod.Skip = false;
            mcod.TabIndex = 70;
            mcod.Text = " A";
            mcod.TextAlign = ContentAlignment.MiddleLeft;
            mcod.TxId = "";
            mcod.TxIOSeqNo = 1;
            mcod.TxLength = 1;
            mcod.TxMode = (HTSTxMode)1;
            mcod.UnitFormat = "";
            mcod.Visible = false;
            // 
            // super
            // 
            super.Angle = 0F;
            super.Attributes = 0UL;
            super.AutoSize = true;
            super.AutoZoom = false;
            super.BackColor = Color.Blue;
            super.BackColorIndex = unchecked((HTSColorIndex)(-1));
            super.ForeColor = Color.FromArgb(255, 255, 255);
            super.ForeColorIndex = (HTSColorIndex)8;
            super.Gradient = 0;
            super.Location = new Point(194, 74);
            super.Margin = new Padding(0);
            super.Name = "super";
            super.RawData = "";
            super.RtsShowyMode = (HTSRtsShowyMode)2;
            super.Size = new Size(13, 19);
            super.Skip = false;
            super.TabIndex = 71;
            super.Text = " ";
            super.TextAlign = ContentAlignment.MiddleLeft;
            super.TxId = "";
            super.TxIOSeqNo = 3;
            super.TxLength = 1;
            super.TxMode = (HTSTxMode)1;
            super.UnitFormat = "";
            super.Visible = false;
            // 
            // group
            // 
            group.Angle = 0F;
            group.Attributes = 0UL;
            group.AutoSize = true;
            group.AutoZoom = false;
            group.BackColor = Color.Blue;
            group.BackColorIndex = unchecked((HTSColorIndex)(-1));
            group.ForeColor = Color.FromArgb(255, 255, 255);
            group.ForeColorIndex = (HTSColorIndex)8;
            group.Gradient = 0;
            group.Location = new Point(219, 74);
            group.Margin = new Padding(0);
            group.Name = "group";
            group.RawData = "";
            group.RtsShowyMode = (HTSRtsShowyMode)2;
            group.Size = new Size(21, 19);
            group.Skip = false;
            group.TabIndex = 72;
            group.Text = "   ";
            group.TextAlign = ContentAlignment.MiddleLeft;
            group.TxId = "";
            group.TxIOSeqNo = 4;
            group.TxLength = 3;
            group.TxMode = (HTSTxMode)1;
            group.UnitFormat = "";
            group.Visible = false;
            // 
            // sales
            // 
            sales.Angle = 0F;
            sales.Attributes = 0UL;
            sales.AutoSize = true;
            sales.AutoZoom = false;
            sales.BackColor = Color.Blue;
            sales.BackColorIndex = unchecked((HTSColorIndex)(-1));
            sales.ForeColor = Color.FromArgb(255, 255, 255);
            sales.ForeColorIndex = (HTSColorIndex)8;
            sales.Gradient = 0;
            sales.Location = new Point(249, 74);
            sales.Margin = new Padding(0);
            sales.Name = "sales";
            sales.RawData = "";
            sales.RtsShowyMode = (HTSRtsShowyMode)2;
            sales.Size = new Size(33, 19);
            sales.Skip = false;
            sales.TabIndex = 73;
            sales.Text = "      ";
            sales.TextAlign = ContentAlignment.MiddleLeft;
            sales.TxId = "";
            sales.TxIOSeqNo = 5;
            sales.TxLength = 6;
            sales.TxMode = (HTSTxMode)1;
            sales.UnitFormat = "";
            sales.Visible = false;
            // 
            // ecode
            // 
            ecode.Angle = 0F;
            ecode.Attributes = 0UL;
            ecode.AutoSize = true;
            ecode.AutoZoom = false;
            ecode.BackColor = Color.Blue;
            ecode.BackColorIndex = unchecked((HTSColorIndex)(-1));
            ecode.ForeColor = Color.FromArgb(255, 255, 255);
            ecode.ForeColorIndex = (HTSColorIndex)8;
            ecode.Gradient = 0;
            ecode.Location = new Point(294, 74);
            ecode.Margin = new Padding(0);
            ecode.Name = "ecode";
            ecode.RawData = "";
            ecode.RtsShowyMode = (HTSRtsShowyMode)2;
            ecode.Size = new Size(53, 19);
            ecode.Skip = false;
            ecode.TabIndex = 74;
            ecode.Text = "TIMEX";
            ecode.TextAlign = ContentAlignment.MiddleLeft;
            ecode.TxId = "";
            ecode.TxIOSeqNo = 6;
            ecode.TxLength = 6;
            ecode.TxMode = (HTSTxMode)1;
            ecode.UnitFormat = "";
            ecode.Visible = false;
            // 
            // tAxLabel1
            // 
            tAxLabel1.Angle = 0F;
            tAxLabel1.Attributes = 0UL;
            tAxLabel1.AutoSize = true;
            tAxLabel1.AutoZoom = false;
            tAxLabel1.BackColorIndex = unchecked((HTSColorIndex)(-1));
            tAxLabel1.ForeColor = Color.FromArgb(255, 255, 255);
            tAxLabel1.ForeColorIndex = (HTSColorIndex)8;
            tAxLabel1.Gradient = 0;
            tAxLabel1.Location = new Point(0, 0);
            tAxLabel1.Margin = new Padding(0);
            tAxLabel1.Name = "tAxLabel1";
            tAxLabel1.RawData = "";
            tAxLabel1.RtsShowyMode = (HTSRtsShowyMode)2;
            tAxLabel1.Size = new Size(39, 19);
            tAxLabel1.Skip = false;
            tAxLabel1.TabIndex = 75;
            tAxLabel1.Text = "帳號";
            tAxLabel1.TextAlign = ContentAlignment.MiddleLeft;
            tAxLabel1.TxId = "";
            tAxLabel1.TxIOSeqNo = 0;
            tAxLabel1.TxLength = 0;
            tAxLabel1.TxMode = (HTSTxMode)0;
            tAxLabel1.UnitFormat = "";
            // 
            // btnField
            // 
            btnField.AutoEllipsisEx = false;
            btnField.AutoZoom = false;
            btnField.Cursor = Cursors.Hand;
            btnField.CustomBackgroundColor = false;
            btnField.FocusedWithoutFrame = true;
            btnField.Location = new Point(276, 0);
            btnField.Margin = new Padding(0);
            btnField.Name = "btnField";
            btnField.SelectedBackColor = Color.FromArgb(242, 189, 97);
            btnField.SelectedEx = false;
            btnField.Size = new Size(26, 24);
            btnField.TabIndex = 76;
            btnField.Text = "欄位編輯";
            btnField.TextAlignEx = (AxButtonTextAlignment)0;
            btnField.ToolTipText = "";
            btnField.UseVisualStyleBackColor = true;
            btnField.Click += new System.EventHandler(btnField_Click);
            // 
            // TX_FutOptPart
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoSize = true;
            AutoZoom = (HtsZoomApplyMode)2;
            AxPopupMenuSetting = 2UL;
            Controls.Add(InventGrid);
            Controls.Add(btnField);
            Controls.Add(comboAcno);
            Controls.Add(ecode);
            Controls.Add(sales);
            Controls.Add(group);
            Controls.Add(super);
            Controls.Add(mcod);
            Controls.Add(Txcode);
            Controls.Add(tbStatus);
            Controls.Add(btnReload);
            Controls.Add(btnExcel);
            Controls.Add(ACCNA_);
            Controls.Add(tAxIDAcno1);
            Controls.Add(tAxLabel1);
            Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            Location = new Point(0, 32);
            Name = "TX_FutOptPart";
            Size = new Size(3013, 1380);
            TxCode = "vaho0600";
            TxPath = (HTSTxPath)1;
            onBeforeTxSend += new eventTxTransaction(TX_FutOptPart_onBeforeTxSend);
            onAfterTxReceive += new eventTxTransaction(TX_FutOptPart_onAfterTxReceive);
            ((System.ComponentModel.ISupportInitialize)InventGrid).EndInit();
            contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tbStatus).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private TAxTextBox ACCNA_;
        private TAxComboBox comboAcno;
        private TAxButton btnExcel;
        private TAxButton btnReload;
        private TAxGrid InventGrid;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem ExcelToolStripMenuItem;
        private TAxGridTextBoxColumn Column1;
        private TAxGridTextBoxColumn Column2;
        private TAxGridTextBoxColumn Column3;
        private TAxGridTextBoxColumn Column4;
        private TAxGridTextBoxColumn Column5;
        private TAxGridTextBoxColumn Column6;
        private TAxGridTextBoxColumn ColContractPrice;
        private TAxGridTextBoxColumn ColCP;
        private TAxGridTextBoxColumn ColProductCode2;
        private TAxGridTextBoxColumn ColProductName2;
        private TAxGridTextBoxColumn ColMonth2;
        private TAxGridTextBoxColumn ColContractPrice2;
        private TAxGridTextBoxColumn ColCP2;
        private TAxGridTextBoxColumn ColCurPrice1;
        private TAxGridTextBoxColumn ColCurPrice2;
        private TAxGridTextBoxColumn ColProductName;
        private TAxGridTextBoxColumn ColCurPrice;
        private TAxGridTextBoxColumn ColFloatProfit;
        private TAxGridTextBoxColumn ColPurePart;
        private TAxGridTextBoxColumn ColRightCost;
        private TAxGridTextBoxColumn ColTodayBuy;
        private TAxGridTextBoxColumn ColTodaySell;
        private TAxGridTextBoxColumn Column11;
        private TAxGridTextBoxColumn Column12;
        private TAxGridTextBoxColumn Column13;
        private TAxGridTextBoxColumn Column14;
        private TAxGridTextBoxColumn Column15;
        private TAxGridTextBoxColumn Column16;
        private TAxGridTextBoxColumn ColDayTradeBuy;
        private TAxGridTextBoxColumn ColDayTradeSell;
        private TAxGridTextBoxColumn Column19;
        private TAxGridTextBoxColumn Column20;
        private TAxGridTextBoxColumn Column21;
        private TAxGridTextBoxColumn Column22;
        private TAxGridTextBoxColumn Column23;
        private TAxGridTextBoxColumn Column24;
        private TAxGridTextBoxColumn Column25;
        private TAxGridTextBoxColumn Column26;
        private TAxGridTextBoxColumn Column27;
        private TAxGridTextBoxColumn Column28;
        private TAxGridTextBoxColumn Column29;
        private TAxGridTextBoxColumn ColBuyUnclose;
        private TAxGridTextBoxColumn ColSellUnclose;
        private TAxGridTextBoxColumn Column32;
        private TAxGridTextBoxColumn ColOrgMargin;
        private TAxGridTextBoxColumn ColKeepMargin;
        private TAxGridTextBoxColumn ColDayOrgMargin;
        private TAxGridTextBoxColumn ColDayKeepMargin;
        private TAxGridTextBoxColumn Column37;
        private TAxGridTextBoxColumn Column38;
        private TAxTable tbStatus;
        private TAxIDAcno tAxIDAcno1;
        private TAxLabel Txcode;
        private TAxLabel mcod;
        private TAxLabel super;
        private TAxLabel group;
        private TAxLabel sales;
        private TAxLabel ecode;
        private TAxLabel tAxLabel1;
        private TAxButton btnField;
        private ToolStripMenuItem FieldEditor;
    }
}
