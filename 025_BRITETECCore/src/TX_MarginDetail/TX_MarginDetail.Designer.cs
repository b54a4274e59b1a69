using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuaraNo;
using RalvoTia;
using TorneNex;

namespace TX_MarginDetail
{
    //設計工具檔 (第一版未附, 依 TX_MarginDetail.cs 各片段所用的元件、欄位與事件補寫)
    public partial class TX_MarginDetail
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new Container();
            this.comboAcno = new TAxComboBox();
            this.tAxIDAcno1 = new TAxIDAcno();
            this.tAxCheckEnableSymb = new TAxCheckBox();
            this.comboSymb = new TAxComboBox();
            this.btnSelSymb = new TAxButton();
            this.axSymbol = new TAxSymbol();
            this.btnRefresh = new TAxButton();
            this.btnExcel = new TAxButton();
            this.btnExcel2 = new TAxButton();
            this.MarginPanel = new TAxPanel();
            this.ShortPanel = new TAxPanel();
            this.tAxLabel1 = new TAxLabel();
            this.tAxLabel2 = new TAxLabel();
            this.MarginGrid = new TAxGrid();
            this.ShortGrid = new TAxGrid();
            this.SecurityMarginGrid = new TAxGrid();
            this.SecurityShortGrid = new TAxGrid();
            this.tbStatus = new TAxTable();
            this.tbStatus2 = new TAxTable();
            this.MenuInventory = new ContextMenuStrip(this.components);
            this.MenuInventory2 = new ContextMenuStrip(this.components);
            this.MenuSecurity = new ContextMenuStrip(this.components);
            this.MenuSecurity2 = new ContextMenuStrip(this.components);
            this.ExcelToolStripMenuItem = new ToolStripMenuItem();
            this.ExcelToolStripMenuItem2 = new ToolStripMenuItem();
            this.ExcelToolStripMenuItem3 = new ToolStripMenuItem();
            this.ExcelToolStripMenuItem4 = new ToolStripMenuItem();
            this.ACCNA_ = new TAxLabel();
            this.mcod = new TAxLabel();
            this.aptype = new TAxLabel();
            this.aptype2 = new TAxLabel();
            this.dtype = new TAxLabel();
            this.refresh = new TAxLabel();
            this.usesymb = new TAxLabel();
            this.stock = new TAxLabel();
            this.account_s = new TAxLabel();
            this.mcod_s = new TAxLabel();
            this.aptype_s = new TAxLabel();
            this.aptype2_s = new TAxLabel();
            this.dtype_s = new TAxLabel();
            this.refresh_s = new TAxLabel();
            this.usesymb_s = new TAxLabel();
            this.stock_s = new TAxLabel();
            this.ColSEQ = new TAxGridTextBoxColumn();
            this.ColSTOCK = new TAxGridTextBoxColumn();
            this.ColSNAME = new TAxGridTextBoxColumn();
            this.ColSNAME_A = new TAxGridTextBoxColumn();
            this.ColTDATE = new TAxGridTextBoxColumn();
            this.ColEDATE = new TAxGridTextBoxColumn();
            this.ColTERMSEQNO = new TAxGridTextBoxColumn();
            this.ColQTY0 = new TAxGridTextBoxColumn();
            this.ColRQTY = new TAxGridTextBoxColumn();
            this.ColORI_PRICE = new TAxGridTextBoxColumn();
            this.ColCRDBAMT0 = new TAxGridTextBoxColumn();
            this.ColCRDBAMT = new TAxGridTextBoxColumn();
            this.ColCRSFAMT0 = new TAxGridTextBoxColumn();
            this.ColCRSFAMT = new TAxGridTextBoxColumn();
            this.ColRTAMT = new TAxGridTextBoxColumn();
            this.ColCRDBINT = new TAxGridTextBoxColumn();
            this.ColBFINT = new TAxGridTextBoxColumn();
            this.ColSUTRATE = new TAxGridTextBoxColumn();
            this.ColADDAMTCODE = new TAxGridTextBoxColumn();
            this.ColSEQ2 = new TAxGridTextBoxColumn();
            this.ColSTOCK2 = new TAxGridTextBoxColumn();
            this.ColSNAME2 = new TAxGridTextBoxColumn();
            this.ColSNAME_A2 = new TAxGridTextBoxColumn();
            this.ColTDATE2 = new TAxGridTextBoxColumn();
            this.ColEDATE2 = new TAxGridTextBoxColumn();
            this.ColTERMSEQNO2 = new TAxGridTextBoxColumn();
            this.ColQTY02 = new TAxGridTextBoxColumn();
            this.ColRQTY2 = new TAxGridTextBoxColumn();
            this.ColORI_PRICE2 = new TAxGridTextBoxColumn();
            this.ColCRDBAMT02 = new TAxGridTextBoxColumn();
            this.ColCRDBAMT2 = new TAxGridTextBoxColumn();
            this.ColCRSFAMT02 = new TAxGridTextBoxColumn();
            this.ColCRSFAMT2 = new TAxGridTextBoxColumn();
            this.ColRTAMT2 = new TAxGridTextBoxColumn();
            this.ColCRDBINT2 = new TAxGridTextBoxColumn();
            this.ColBFINT2 = new TAxGridTextBoxColumn();
            this.ColSUTRATE2 = new TAxGridTextBoxColumn();
            this.ColADDAMTCODE2 = new TAxGridTextBoxColumn();
            this.ColSEQ_7 = new TAxGridTextBoxColumn();
            this.ColACCOUNT_7 = new TAxGridTextBoxColumn();
            this.ColSTOCK_7 = new TAxGridTextBoxColumn();
            this.CoSNAME_7 = new TAxGridTextBoxColumn();
            this.ColSNAME_A_7 = new TAxGridTextBoxColumn();
            this.ColOTYPE_7 = new TAxGridTextBoxColumn();
            this.ColTDATE_7 = new TAxGridTextBoxColumn();
            this.ColTERMSEQNO_7 = new TAxGridTextBoxColumn();
            this.ColSTOCK_RT_7 = new TAxGridTextBoxColumn();
            this.ColSNAME_RT_7 = new TAxGridTextBoxColumn();
            this.ColSNAME_RT_A = new TAxGridTextBoxColumn();
            this.ColQTY_7 = new TAxGridTextBoxColumn();
            this.ColDISCOUNT = new TAxGridTextBoxColumn();
            this.ColRPRICE = new TAxGridTextBoxColumn();
            this.ColRTAMT_7 = new TAxGridTextBoxColumn();
            this.ColSEQ_8 = new TAxGridTextBoxColumn();
            this.ColACCOUNT_8 = new TAxGridTextBoxColumn();
            this.ColSTOCK_8 = new TAxGridTextBoxColumn();
            this.ColSNAME_8 = new TAxGridTextBoxColumn();
            this.ColSNAME_A_8 = new TAxGridTextBoxColumn();
            this.ColOTYPE_8 = new TAxGridTextBoxColumn();
            this.ColTDATE_8 = new TAxGridTextBoxColumn();
            this.ColTERMSEQNO_8 = new TAxGridTextBoxColumn();
            this.ColSTOCK_RT_8 = new TAxGridTextBoxColumn();
            this.ColSNAME_RT_8 = new TAxGridTextBoxColumn();
            this.ColSNAME_RT_A_8 = new TAxGridTextBoxColumn();
            this.ColQTY_8 = new TAxGridTextBoxColumn();
            this.ColDISCOUNT_8 = new TAxGridTextBoxColumn();
            this.ColRPRICE_8 = new TAxGridTextBoxColumn();
            this.ColRTAMT_8 = new TAxGridTextBoxColumn();
            this.MarginPanel.SuspendLayout();
            this.ShortPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboAcno
            // 
            this.comboAcno.AutoTrigger = false;
            this.comboAcno.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboAcno.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboAcno.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.comboAcno.Location = new Point(0, 0);
            this.comboAcno.Name = "comboAcno";
            this.comboAcno.Size = new Size(260, 24);
            this.comboAcno.TabIndex = 0;
            this.comboAcno.TxId = "ACCNS";
            this.comboAcno.TxMode = HTSTxMode.None;
            this.comboAcno.SelectedIndexChanged += new EventHandler(this.comboAcno_SelectedIndexChanged);
            // 
            // tAxIDAcno1 (自訂查詢: 身分證帶出帳號)
            // 
            this.tAxIDAcno1.Location = new Point(0, 0);
            this.tAxIDAcno1.Name = "tAxIDAcno1";
            this.tAxIDAcno1.Size = new Size(260, 23);
            this.tAxIDAcno1.TabIndex = 1;
            this.tAxIDAcno1.Visible = false;
            this.tAxIDAcno1.onAccountSelectIndexChanged += new TAxIDAcno.eventComboChange(this.tAxIDAcno1_onAccSelIdxChanged);
            // 
            // tAxCheckEnableSymb
            // 
            this.tAxCheckEnableSymb.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.tAxCheckEnableSymb.Location = new Point(266, 0);
            this.tAxCheckEnableSymb.Name = "tAxCheckEnableSymb";
            this.tAxCheckEnableSymb.Size = new Size(90, 23);
            this.tAxCheckEnableSymb.TabIndex = 2;
            this.tAxCheckEnableSymb.Text = "指定商品";
            this.tAxCheckEnableSymb.CheckedChanged += new EventHandler(this.tAxCheckEnableSymb_CheckedChanged);
            // 
            // comboSymb
            // 
            this.comboSymb.AutoTrigger = false;
            this.comboSymb.Enabled = false;
            this.comboSymb.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.comboSymb.Location = new Point(358, 0);
            this.comboSymb.Name = "comboSymb";
            this.comboSymb.Size = new Size(120, 24);
            this.comboSymb.TabIndex = 3;
            this.comboSymb.ToUpper = true;
            this.comboSymb.TxId = "1011";
            this.comboSymb.TxMode = HTSTxMode.None;
            this.comboSymb.SelectedValueChanged += new EventHandler(this.comboSymb_SelectedValueChanged);
            this.comboSymb.onPressEnter += new eventPressEnter(this.comboSymb_onPressEnter);
            // 
            // btnSelSymb
            // 
            this.btnSelSymb.Enabled = false;
            this.btnSelSymb.Location = new Point(478, 0);
            this.btnSelSymb.Name = "btnSelSymb";
            this.btnSelSymb.Size = new Size(23, 23);
            this.btnSelSymb.TabIndex = 4;
            this.btnSelSymb.Click += new EventHandler(this.btnSelSymb_Click);
            // 
            // axSymbol (商品連動)
            // 
            this.axSymbol.Enabled = false;
            this.axSymbol.Location = new Point(0, 0);
            this.axSymbol.Name = "axSymbol";
            this.axSymbol.Size = new Size(0, 0);
            this.axSymbol.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRefresh.Location = new Point(706, 0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(23, 23);
            this.btnRefresh.TabIndex = 5;
            this.btnRefresh.ToolTipText = "重新查詢";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExcel.Location = new Point(730, 0);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new Size(23, 23);
            this.btnExcel.TabIndex = 6;
            this.btnExcel.ToolTipText = "融資匯出Excel";
            this.btnExcel.Click += new EventHandler(this.btnExcel_Click);
            // 
            // btnExcel2
            // 
            this.btnExcel2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExcel2.Location = new Point(754, 0);
            this.btnExcel2.Name = "btnExcel2";
            this.btnExcel2.Size = new Size(23, 23);
            this.btnExcel2.TabIndex = 7;
            this.btnExcel2.ToolTipText = "融券匯出Excel";
            this.btnExcel2.Click += new EventHandler(this.btnExcel2_Click);
            // 
            // 右鍵選單
            // 
            this.ExcelToolStripMenuItem.Name = "ExcelToolStripMenuItem";
            this.ExcelToolStripMenuItem.Text = "匯出Excel";
            this.ExcelToolStripMenuItem.Click += new EventHandler(this.ExcelToolStripMenuItem_Click);
            this.ExcelToolStripMenuItem2.Name = "ExcelToolStripMenuItem2";
            this.ExcelToolStripMenuItem2.Text = "匯出Excel";
            this.ExcelToolStripMenuItem2.Click += new EventHandler(this.ExcelToolStripMenuItem2_Click);
            this.ExcelToolStripMenuItem3.Name = "ExcelToolStripMenuItem3";
            this.ExcelToolStripMenuItem3.Text = "匯出Excel";
            this.ExcelToolStripMenuItem3.Click += new EventHandler(this.ExcelToolStripMenuItem_Click);
            this.ExcelToolStripMenuItem4.Name = "ExcelToolStripMenuItem4";
            this.ExcelToolStripMenuItem4.Text = "匯出Excel";
            this.ExcelToolStripMenuItem4.Click += new EventHandler(this.ExcelToolStripMenuItem2_Click);
            this.MenuInventory.Items.Add(this.ExcelToolStripMenuItem);
            this.MenuInventory.Name = "MenuInventory";
            this.MenuInventory2.Items.Add(this.ExcelToolStripMenuItem2);
            this.MenuInventory2.Name = "MenuInventory2";
            this.MenuSecurity.Items.Add(this.ExcelToolStripMenuItem3);
            this.MenuSecurity.Name = "MenuSecurity";
            this.MenuSecurity2.Items.Add(this.ExcelToolStripMenuItem4);
            this.MenuSecurity2.Name = "MenuSecurity2";
            // 
            // 格線欄位 (固定長度電文依各欄 TxLength)
            // 
            this.SetColumn(this.ColSEQ, "ColSEQ", "序號", 4, 44, false);
            this.SetColumn(this.ColSTOCK, "ColSTOCK", "代碼", 6, 60, false);
            this.SetColumn(this.ColSNAME, "ColSNAME", "名稱", 16, 90, false);
            this.SetColumn(this.ColSNAME_A, "ColSNAME_A", "全名", 16, 90, false);
            this.SetColumn(this.ColTDATE, "ColTDATE", "成交日", 8, 80, false);
            this.SetColumn(this.ColEDATE, "ColEDATE", "到期日", 8, 80, false);
            this.SetColumn(this.ColTERMSEQNO, "ColTERMSEQNO", "委託書號", 6, 70, false);
            this.SetColumn(this.ColQTY0, "ColQTY0", "原始股數", 10, 80, true);
            this.SetColumn(this.ColRQTY, "ColRQTY", "剩餘股數", 10, 80, true);
            this.SetColumn(this.ColORI_PRICE, "ColORI_PRICE", "成交價", 10, 70, true);
            this.SetColumn(this.ColCRDBAMT0, "ColCRDBAMT0", "原融資金額", 12, 90, true);
            this.SetColumn(this.ColCRDBAMT, "ColCRDBAMT", "融資金額", 12, 90, true);
            this.SetColumn(this.ColCRSFAMT0, "ColCRSFAMT0", "原自備款", 12, 90, true);
            this.SetColumn(this.ColCRSFAMT, "ColCRSFAMT", "自備款", 12, 90, true);
            this.SetColumn(this.ColRTAMT, "ColRTAMT", "擔保價值", 12, 90, true);
            this.SetColumn(this.ColCRDBINT, "ColCRDBINT", "融資利息", 10, 80, true);
            this.SetColumn(this.ColBFINT, "ColBFINT", "前日利息", 10, 80, true);
            this.SetColumn(this.ColSUTRATE, "ColSUTRATE", "維持率", 6, 70, true);
            this.SetColumn(this.ColADDAMTCODE, "ColADDAMTCODE", "追繳", 2, 50, false);
            this.SetColumn(this.ColSEQ2, "ColSEQ2", "序號", 4, 44, false);
            this.SetColumn(this.ColSTOCK2, "ColSTOCK2", "代碼", 6, 60, false);
            this.SetColumn(this.ColSNAME2, "ColSNAME2", "名稱", 16, 90, false);
            this.SetColumn(this.ColSNAME_A2, "ColSNAME_A2", "全名", 16, 90, false);
            this.SetColumn(this.ColTDATE2, "ColTDATE2", "成交日", 8, 80, false);
            this.SetColumn(this.ColEDATE2, "ColEDATE2", "到期日", 8, 80, false);
            this.SetColumn(this.ColTERMSEQNO2, "ColTERMSEQNO2", "委託書號", 6, 70, false);
            this.SetColumn(this.ColQTY02, "ColQTY02", "原始股數", 10, 80, true);
            this.SetColumn(this.ColRQTY2, "ColRQTY2", "剩餘股數", 10, 80, true);
            this.SetColumn(this.ColORI_PRICE2, "ColORI_PRICE2", "成交價", 10, 70, true);
            this.SetColumn(this.ColCRDBAMT02, "ColCRDBAMT02", "原融券賣出價款", 12, 90, true);
            this.SetColumn(this.ColCRDBAMT2, "ColCRDBAMT2", "融券賣出價款", 12, 90, true);
            this.SetColumn(this.ColCRSFAMT02, "ColCRSFAMT02", "原保證金", 12, 90, true);
            this.SetColumn(this.ColCRSFAMT2, "ColCRSFAMT2", "保證金", 12, 90, true);
            this.SetColumn(this.ColRTAMT2, "ColRTAMT2", "擔保價值", 12, 90, true);
            this.SetColumn(this.ColCRDBINT2, "ColCRDBINT2", "融資利息", 10, 80, true);
            this.SetColumn(this.ColBFINT2, "ColBFINT2", "前日利息", 10, 80, true);
            this.SetColumn(this.ColSUTRATE2, "ColSUTRATE2", "維持率", 6, 70, true);
            this.SetColumn(this.ColADDAMTCODE2, "ColADDAMTCODE2", "追繳", 2, 50, false);
            this.SetColumn(this.ColSEQ_7, "ColSEQ_7", "序號", 0, 44, false);
            this.SetColumn(this.ColACCOUNT_7, "ColACCOUNT_7", "帳號", 0, 100, false);
            this.SetColumn(this.ColSTOCK_7, "ColSTOCK_7", "代碼", 0, 60, false);
            this.SetColumn(this.CoSNAME_7, "CoSNAME_7", "名稱", 0, 90, false);
            this.SetColumn(this.ColSNAME_A_7, "ColSNAME_A_7", "全名", 0, 90, false);
            this.SetColumn(this.ColOTYPE_7, "ColOTYPE_7", "類別", 0, 50, false);
            this.SetColumn(this.ColTDATE_7, "ColTDATE_7", "成交日", 0, 80, false);
            this.SetColumn(this.ColTERMSEQNO_7, "ColTERMSEQNO_7", "委託書號", 0, 70, false);
            this.SetColumn(this.ColSTOCK_RT_7, "ColSTOCK_RT_7", "保證品代碼", 0, 80, false);
            this.SetColumn(this.ColSNAME_RT_7, "ColSNAME_RT_7", "保證品名稱", 0, 90, false);
            this.SetColumn(this.ColSNAME_RT_A, "ColSNAME_RT_A", "保證品全名", 0, 90, false);
            this.SetColumn(this.ColQTY_7, "ColQTY_7", "股數", 0, 70, true);
            this.SetColumn(this.ColDISCOUNT, "ColDISCOUNT", "成數", 0, 60, true);
            this.SetColumn(this.ColRPRICE, "ColRPRICE", "參考價", 0, 70, true);
            this.SetColumn(this.ColRTAMT_7, "ColRTAMT_7", "擔保價值", 0, 90, true);
            this.SetColumn(this.ColSEQ_8, "ColSEQ_8", "序號", 0, 44, false);
            this.SetColumn(this.ColACCOUNT_8, "ColACCOUNT_8", "帳號", 0, 100, false);
            this.SetColumn(this.ColSTOCK_8, "ColSTOCK_8", "代碼", 0, 60, false);
            this.SetColumn(this.ColSNAME_8, "ColSNAME_8", "名稱", 0, 90, false);
            this.SetColumn(this.ColSNAME_A_8, "ColSNAME_A_8", "全名", 0, 90, false);
            this.SetColumn(this.ColOTYPE_8, "ColOTYPE_8", "類別", 0, 50, false);
            this.SetColumn(this.ColTDATE_8, "ColTDATE_8", "成交日", 0, 80, false);
            this.SetColumn(this.ColTERMSEQNO_8, "ColTERMSEQNO_8", "委託書號", 0, 70, false);
            this.SetColumn(this.ColSTOCK_RT_8, "ColSTOCK_RT_8", "保證品代碼", 0, 80, false);
            this.SetColumn(this.ColSNAME_RT_8, "ColSNAME_RT_8", "保證品名稱", 0, 90, false);
            this.SetColumn(this.ColSNAME_RT_A_8, "ColSNAME_RT_A_8", "保證品全名", 0, 90, false);
            this.SetColumn(this.ColQTY_8, "ColQTY_8", "股數", 0, 70, true);
            this.SetColumn(this.ColDISCOUNT_8, "ColDISCOUNT_8", "成數", 0, 60, true);
            this.SetColumn(this.ColRPRICE_8, "ColRPRICE_8", "參考價", 0, 70, true);
            this.SetColumn(this.ColRTAMT_8, "ColRTAMT_8", "擔保價值", 0, 90, true);
            // 
            // MarginGrid / ShortGrid / SecurityMarginGrid / SecurityShortGrid
            // 
            this.MarginGrid.Columns.AddRange(new DataGridViewColumn[] { this.ColSEQ, this.ColSTOCK, this.ColSNAME, this.ColSNAME_A, this.ColTDATE, this.ColEDATE, this.ColTERMSEQNO, this.ColQTY0, this.ColRQTY, this.ColORI_PRICE, this.ColCRDBAMT0, this.ColCRDBAMT, this.ColCRSFAMT0, this.ColCRSFAMT, this.ColRTAMT, this.ColCRDBINT, this.ColBFINT, this.ColSUTRATE, this.ColADDAMTCODE });
            this.ShortGrid.Columns.AddRange(new DataGridViewColumn[] { this.ColSEQ2, this.ColSTOCK2, this.ColSNAME2, this.ColSNAME_A2, this.ColTDATE2, this.ColEDATE2, this.ColTERMSEQNO2, this.ColQTY02, this.ColRQTY2, this.ColORI_PRICE2, this.ColCRDBAMT02, this.ColCRDBAMT2, this.ColCRSFAMT02, this.ColCRSFAMT2, this.ColRTAMT2, this.ColCRDBINT2, this.ColBFINT2, this.ColSUTRATE2, this.ColADDAMTCODE2 });
            this.SecurityMarginGrid.Columns.AddRange(new DataGridViewColumn[] { this.ColSEQ_7, this.ColACCOUNT_7, this.ColSTOCK_7, this.CoSNAME_7, this.ColSNAME_A_7, this.ColOTYPE_7, this.ColTDATE_7, this.ColTERMSEQNO_7, this.ColSTOCK_RT_7, this.ColSNAME_RT_7, this.ColSNAME_RT_A, this.ColQTY_7, this.ColDISCOUNT, this.ColRPRICE, this.ColRTAMT_7 });
            this.SecurityShortGrid.Columns.AddRange(new DataGridViewColumn[] { this.ColSEQ_8, this.ColACCOUNT_8, this.ColSTOCK_8, this.ColSNAME_8, this.ColSNAME_A_8, this.ColOTYPE_8, this.ColTDATE_8, this.ColTERMSEQNO_8, this.ColSTOCK_RT_8, this.ColSNAME_RT_8, this.ColSNAME_RT_A_8, this.ColQTY_8, this.ColDISCOUNT_8, this.ColRPRICE_8, this.ColRTAMT_8 });
            this.SetGrid(this.MarginGrid, "MarginGrid", this.MenuInventory, HTSTxMode.Output, 11);
            this.SetGrid(this.ShortGrid, "ShortGrid", this.MenuInventory2, HTSTxMode.Output, 11);
            this.SetGrid(this.SecurityMarginGrid, "SecurityMarginGrid", this.MenuSecurity, HTSTxMode.None, 11);
            this.SetGrid(this.SecurityShortGrid, "SecurityShortGrid", this.MenuSecurity2, HTSTxMode.None, 11);
            this.SecurityMarginGrid.Visible = false;
            this.SecurityShortGrid.Visible = false;
            this.MarginGrid.SortCompare += new DataGridViewSortCompareEventHandler(this.MarginGrid_SortCompare);
            this.ShortGrid.SortCompare += new DataGridViewSortCompareEventHandler(this.ShortGrid_SortCompare);
            // 
            // tbStatus2 (融資): 0 回覆碼, 1 訊息, 2 筆數, 3 融資擔保價值, 4 融資金額
            // 
            this.SetStatus(this.tbStatus2, "tbStatus2", new int[] { 4, 40, 4, 16, 16 });
            // 
            // tbStatus (融券): 0 回覆碼, 1 訊息, 2 筆數, 3 訊息時間, 4 "整戶維持率", 5 整戶維持率, 6 融券擔保價值, 7 融券保證金, 8 KEY
            // 
            this.SetStatus(this.tbStatus, "tbStatus", new int[] { 4, 40, 4, 6, 0, 0, 16, 16, 10 });
            this.tbStatus.FindTCell(0, 4).Text = "整戶維持率";
            this.tbStatus.TSettings.Cols[6].Visible = false;
            this.tbStatus.TSettings.Cols[7].Visible = false;
            this.tbStatus.TSettings.Cols[8].Visible = false;
            // 
            // 電文輸入欄位 (依 TxIOSeqNo: 0 dtype 1 mcod 2 帳號 3 aptype 4 aptype2 6 refresh 7 usesymb 8 stock)
            // 
            this.SetInput(this.dtype, "dtype", "A", 1, 0);
            this.SetInput(this.mcod, "mcod", "A", 1, 1);
            this.SetInput(this.ACCNA_, "ACCNA_", "", 12, 2);
            this.SetInput(this.aptype, "aptype", "1", 1, 3);
            this.SetInput(this.aptype2, "aptype2", "0", 1, 4);
            this.SetInput(this.refresh, "refresh", "Y", 1, 6);
            this.SetInput(this.usesymb, "usesymb", "0", 1, 7);
            this.SetInput(this.stock, "stock", "", 6, 8);
            this.SetInput(this.dtype_s, "dtype_s", "B", 1, 0);
            this.SetInput(this.mcod_s, "mcod_s", "A", 1, 1);
            this.SetInput(this.account_s, "account_s", "", 12, 2);
            this.SetInput(this.aptype_s, "aptype_s", "1", 1, 3);
            this.SetInput(this.aptype2_s, "aptype2_s", "0", 1, 4);
            this.SetInput(this.refresh_s, "refresh_s", "Y", 1, 6);
            this.SetInput(this.usesymb_s, "usesymb_s", "0", 1, 7);
            this.SetInput(this.stock_s, "stock_s", "", 6, 8);
            // 
            // tAxLabel1 / tAxLabel2
            // 
            this.tAxLabel1.Font = new Font("微軟正黑體", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 136);
            this.tAxLabel1.Name = "tAxLabel1";
            this.tAxLabel1.Text = "融資庫存明細";
            this.tAxLabel1.TextAlign = ContentAlignment.MiddleLeft;
            this.tAxLabel2.Font = new Font("微軟正黑體", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 136);
            this.tAxLabel2.Name = "tAxLabel2";
            this.tAxLabel2.Text = "融券庫存明細";
            this.tAxLabel2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // MarginPanel (融資, ah051021)
            // 
            this.MarginPanel.Controls.Add(this.tAxLabel1);
            this.MarginPanel.Controls.Add(this.MarginGrid);
            this.MarginPanel.Controls.Add(this.SecurityMarginGrid);
            this.MarginPanel.Controls.Add(this.tbStatus2);
            this.MarginPanel.Controls.AddRange(new Control[] { this.dtype, this.mcod, this.ACCNA_, this.aptype, this.aptype2, this.refresh, this.usesymb, this.stock });
            this.MarginPanel.Name = "MarginPanel";
            this.MarginPanel.TxCode = "ah051021";
            this.MarginPanel.TxPath = HTSTxPath.Trade;
            this.MarginPanel.onBeforeTxSend += new eventTxTransaction(this.MarginPanel_onBeforeTXSend);
            this.MarginPanel.onAfterTxReceive += new eventTxTransaction(this.MarginPanel_onAfterTXReceive);
            // 
            // ShortPanel (融券, ah051021)
            // 
            this.ShortPanel.Controls.Add(this.tAxLabel2);
            this.ShortPanel.Controls.Add(this.ShortGrid);
            this.ShortPanel.Controls.Add(this.SecurityShortGrid);
            this.ShortPanel.Controls.Add(this.tbStatus);
            this.ShortPanel.Controls.AddRange(new Control[] { this.dtype_s, this.mcod_s, this.account_s, this.aptype_s, this.aptype2_s, this.refresh_s, this.usesymb_s, this.stock_s });
            this.ShortPanel.Name = "ShortPanel";
            this.ShortPanel.TxCode = "ah051021";
            this.ShortPanel.TxPath = HTSTxPath.Trade;
            this.ShortPanel.onBeforeTxSend += new eventTxTransaction(this.ShortPanel_onBeforeTXSend);
            this.ShortPanel.onAfterTxReceive += new eventTxTransaction(this.ShortPanel_onAfterTXReceive);
            // 
            // TX_MarginDetail
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoZoom = HtsZoomApplyMode.All;
            this.Controls.Add(this.ShortPanel);
            this.Controls.Add(this.MarginPanel);
            this.Controls.Add(this.btnExcel2);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.axSymbol);
            this.Controls.Add(this.btnSelSymb);
            this.Controls.Add(this.comboSymb);
            this.Controls.Add(this.tAxCheckEnableSymb);
            this.Controls.Add(this.tAxIDAcno1);
            this.Controls.Add(this.comboAcno);
            this.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.Name = "TX_MarginDetail";
            this.Size = new Size(778, 469);
            this.SymbSyncMarket = SymbMarket.Stock;
            this.SizeChanged += new EventHandler(this.TX_MarginDetail_SizeChanged);
            this.MarginPanel.ResumeLayout(false);
            this.ShortPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region designer helpers

        private void SetColumn(TAxGridTextBoxColumn col, string name, string header, int txLength, int width, bool numeric)
        {
            col.Name = name;
            col.HeaderText = header;
            col.TxLength = txLength;
            col.Width = width;
            col.ReadOnly = true;
            col.SortMode = DataGridViewColumnSortMode.Automatic;
            col.DefaultCellStyle.Alignment = numeric ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
        }

        private void SetGrid(TAxGrid grid, string name, ContextMenuStrip menu, HTSTxMode mode, int seqNo)
        {
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.AutoZoom = true;
            grid.BackgroundColor = Color.FromArgb(0, 0, 0);
            grid.BorderStyle = BorderStyle.None;
            grid.ColumnHeadersHeight = 24;
            grid.ContextMenuStrip = menu;
            grid.DefaultCellStyle.BackColor = Color.FromArgb(0, 0, 0);
            grid.DefaultCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
            grid.DefaultCellStyle.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            grid.EnableHeadersVisualStyles = false;
            grid.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            grid.MaxRows = 500;
            grid.Name = name;
            grid.ReadOnly = true;
            grid.RowHeadersVisible = false;
            grid.RowTemplate.Height = 24;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.TxIOSeqNo = seqNo;
            grid.TxMode = mode;
        }

        private void SetStatus(TAxTable table, string name, int[] txLengths)
        {
            table.Name = name;
            table.BackgroundColor = Color.FromArgb(0, 0, 0);
            table.DefaultCellStyle.BackColor = Color.FromArgb(0, 0, 0);
            table.DefaultCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
            table.FillColumnsSize = true;
            table.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            table.TxIOSeqNo = 10;
            table.TxMode = HTSTxMode.Output;
            table.SetRowNum(1, false);
            table.SetColumnNum(txLengths.Length, false);
            for (int c = 0; c < txLengths.Length; c++)
            {
                FTbCell cell = table.FindTCell(0, c);
                cell.TxLength = txLengths[c];
                cell.TxMode = txLengths[c] > 0 ? HTSTxMode.Output : HTSTxMode.None;
            }
        }

        private void SetInput(TAxLabel label, string name, string text, int txLength, int seqNo)
        {
            label.Name = name;
            label.Text = text;
            label.TxLength = txLength;
            label.TxIOSeqNo = seqNo;
            label.TxMode = HTSTxMode.Input;
            label.Visible = false;
        }

        #endregion
    }
}
