using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuaraNo;
using RalvoTia;
using TorneNex;

namespace TX_Inventory
{
    //設計工具檔 (第一版未附, 依 TX_Inventory 三個片段所用的元件、欄位與事件補寫; 版面同 025 TX_MarginDetail)
    public partial class TX_Inventory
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
            this.CmbCCOD = new TAxComboBox();
            this.CmbASSET = new TAxComboBox();
            this.InvGrid = new TAxGrid();
            this.tbStatus = new TAxTable();
            this.tAxTable1 = new TAxTable();
            this.MenuInventory = new ContextMenuStrip(this.components);
            this.ExcelToolStripMenuItem = new ToolStripMenuItem();
            this.mcod = new TAxLabel();
            this.ACCNA_ = new TAxLabel();
            this.ACCNA_V = new TAxLabel();
            this.Check = new TAxLabel();
            this.ftype = new TAxLabel();
            this.atype = new TAxLabel();
            this.ColATYPE = new TAxGridTextBoxColumn();
            this.ColIDNO = new TAxGridTextBoxColumn();
            this.ColBHNO = new TAxGridTextBoxColumn();
            this.ColACNO = new TAxGridTextBoxColumn();
            this.ColACCNA_V = new TAxGridTextBoxColumn();
            this.ColSTOCK = new TAxGridTextBoxColumn();
            this.ColSNAME = new TAxGridTextBoxColumn();
            this.ColSNAME_A = new TAxGridTextBoxColumn();
            this.ColDEPOSIT = new TAxGridTextBoxColumn();
            this.ColDEPOSIT_V = new TAxGridTextBoxColumn();
            this.ColORDQUAN_DE_B = new TAxGridTextBoxColumn();
            this.ColMATCHQUAN_DE_B = new TAxGridTextBoxColumn();
            this.ColORDQUAN_DE_S = new TAxGridTextBoxColumn();
            this.ColMATCHQUAN_DE_S = new TAxGridTextBoxColumn();
            this.ColORDQUAN_DE_B_V = new TAxGridTextBoxColumn();
            this.ColMATCHQUAN_DE_B_V = new TAxGridTextBoxColumn();
            this.ColORDQUAN_DE_S_V = new TAxGridTextBoxColumn();
            this.ColMATCHQUAN_DE_S_V = new TAxGridTextBoxColumn();
            this.ColDEPOSIT1 = new TAxGridTextBoxColumn();
            this.ColDEPOSIT2 = new TAxGridTextBoxColumn();
            this.ColDEPOSIT3 = new TAxGridTextBoxColumn();
            this.ColDEPOSIT1_V = new TAxGridTextBoxColumn();
            this.ColD_CQTY = new TAxGridTextBoxColumn();
            this.ColCREDIT = new TAxGridTextBoxColumn();
            this.ColCREDIT_V = new TAxGridTextBoxColumn();
            this.ColORDQUAN_CR_B = new TAxGridTextBoxColumn();
            this.ColMATCHQUAN_CR_B = new TAxGridTextBoxColumn();
            this.ColORDQUAN_CR_S = new TAxGridTextBoxColumn();
            this.ColMATCHQUAN_CR_S = new TAxGridTextBoxColumn();
            this.ColORDQUAN_CR_B_V = new TAxGridTextBoxColumn();
            this.ColMATCHQUAN_CR_B_V = new TAxGridTextBoxColumn();
            this.ColORDQUAN_CR_S_V = new TAxGridTextBoxColumn();
            this.ColMATCHQUAN_CR_S_V = new TAxGridTextBoxColumn();
            this.ColCREDIT1 = new TAxGridTextBoxColumn();
            this.ColCREDIT2 = new TAxGridTextBoxColumn();
            this.ColCREDIT1_V = new TAxGridTextBoxColumn();
            this.ColC_CQTY = new TAxGridTextBoxColumn();
            this.CoLEND = new TAxGridTextBoxColumn();
            this.ColLEND_V = new TAxGridTextBoxColumn();
            this.ColORDQUAN_LE_B = new TAxGridTextBoxColumn();
            this.ColMATCHQUAN_LE_B = new TAxGridTextBoxColumn();
            this.ColORDQUAN_LE_S = new TAxGridTextBoxColumn();
            this.ColMATCHQUAN_LE_S = new TAxGridTextBoxColumn();
            this.ColORDQUAN_LE_B_V = new TAxGridTextBoxColumn();
            this.ColMATCHQUAN_LE_B_V = new TAxGridTextBoxColumn();
            this.ColORDQUAN_LE_S_V = new TAxGridTextBoxColumn();
            this.ColMATCHQUAN_LE_S_V = new TAxGridTextBoxColumn();
            this.ColLEND1 = new TAxGridTextBoxColumn();
            this.ColLEND2 = new TAxGridTextBoxColumn();
            this.ColLEND1_V = new TAxGridTextBoxColumn();
            this.ColL_CQTY_V = new TAxGridTextBoxColumn();
            this.ColDEPOSIT_ODD = new TAxGridTextBoxColumn();
            this.ColORDQUAN_DEODD_B = new TAxGridTextBoxColumn();
            this.ColMATCHQUAN_DEODD_B = new TAxGridTextBoxColumn();
            this.ColORDQUAN_DEODD_S = new TAxGridTextBoxColumn();
            this.ColMATCHQUAN_DEODD_S = new TAxGridTextBoxColumn();
            this.ColDEPOSIT_ODD1 = new TAxGridTextBoxColumn();
            this.ColDEPOSIT_ODD2 = new TAxGridTextBoxColumn();
            this.ColDEPOSIT_ODD3 = new TAxGridTextBoxColumn();
            this.ColDEPOSIT_ODD_V = new TAxGridTextBoxColumn();
            this.ColO_CQTY_V = new TAxGridTextBoxColumn();
            this.ColREMIT_QUAN = new TAxGridTextBoxColumn();
            this.ColRESTRICTED_QUAN = new TAxGridTextBoxColumn();
            this.ColMARGIN_SELLOUT_QUAN = new TAxGridTextBoxColumn();
            this.ColMARGIN_REDEEM_QUAN = new TAxGridTextBoxColumn();
            this.ColSHORT_SELLOUT_QUAN = new TAxGridTextBoxColumn();
            this.ColSHORT_REDEEM_QUAN = new TAxGridTextBoxColumn();
            this.ColMARKET_TYPE = new TAxGridTextBoxColumn();
            this.ColQUNIT = new TAxGridTextBoxColumn();
            this.ColEDN_QTY = new TAxGridTextBoxColumn();
            this.ColLSML04001 = new TAxGridTextBoxColumn();
            this.ColLSML04003 = new TAxGridTextBoxColumn();
            this.ColI_RQTY0 = new TAxGridTextBoxColumn();
            this.ColB_RQTY = new TAxGridTextBoxColumn();
            this.ColO_RQTY0 = new TAxGridTextBoxColumn();
            this.ColS_RQTY0 = new TAxGridTextBoxColumn();
            this.ColO_ORDQTY5 = new TAxGridTextBoxColumn();
            this.ColO_MATQTY5 = new TAxGridTextBoxColumn();
            this.ColAORDQTY5 = new TAxGridTextBoxColumn();
            this.ColSALEQTY5 = new TAxGridTextBoxColumn();
            this.ColLSSL0400 = new TAxGridTextBoxColumn();
            this.ColCURRENCY = new TAxGridTextBoxColumn();
            this.ColCURR_NAME = new TAxGridTextBoxColumn();
            this.ColDTCHECK0 = new TAxGridTextBoxColumn();
            this.ColRLPRICE = new TAxGridTextBoxColumn();
            this.SuspendLayout();
            // 
            // comboAcno (帳號由主程式填入)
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
            this.comboAcno.SelectedIndexChanged += new System.EventHandler(this.comboAcno_SelectedIndexChanged);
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
            this.tAxCheckEnableSymb.CheckedChanged += new System.EventHandler(this.tAxCheckEnableSymb_CheckedChanged);
            // 
            // comboSymb (電文輸入: 商品代碼)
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
            this.comboSymb.TxLength = 6;
            this.comboSymb.TxIOSeqNo = 4;
            this.comboSymb.TxMode = HTSTxMode.Input;
            this.comboSymb.SelectedValueChanged += new System.EventHandler(this.comboSymb_SelectedValueChanged);
            this.comboSymb.onPressEnter += new eventPressEnter(this.comboSymb_onPressEnter);
            // 
            // btnSelSymb
            // 
            this.btnSelSymb.Enabled = false;
            this.btnSelSymb.Location = new Point(478, 0);
            this.btnSelSymb.Name = "btnSelSymb";
            this.btnSelSymb.Size = new Size(23, 23);
            this.btnSelSymb.TabIndex = 4;
            this.btnSelSymb.Click += new System.EventHandler(this.btnSelSymb_Click);
            // 
            // axSymbol (商品連動)
            // 
            this.axSymbol.Enabled = false;
            this.axSymbol.Location = new Point(0, 0);
            this.axSymbol.Name = "axSymbol";
            this.axSymbol.Size = new Size(0, 0);
            this.axSymbol.Visible = false;
            // 
            // btnRefresh / btnExcel
            // 
            this.btnRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRefresh.Location = new Point(730, 0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(23, 23);
            this.btnRefresh.TabIndex = 5;
            this.btnRefresh.ToolTipText = "重新查詢";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnExcel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExcel.Location = new Point(754, 0);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new Size(23, 23);
            this.btnExcel.TabIndex = 6;
            this.btnExcel.ToolTipText = "匯出Excel";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // CmbCCOD / CmbASSET (第一段回覆: 幣別與各幣別資產總值)
            // 
            this.CmbCCOD.DrawMode = DrawMode.OwnerDrawFixed;
            this.CmbCCOD.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CmbCCOD.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.CmbCCOD.Location = new Point(507, 0);
            this.CmbCCOD.Name = "CmbCCOD";
            this.CmbCCOD.Size = new Size(100, 24);
            this.CmbCCOD.TabIndex = 7;
            this.CmbCCOD.TxId = "CCOD";
            this.CmbCCOD.TxLength = 3;
            this.CmbCCOD.TxMode = HTSTxMode.None;
            this.CmbCCOD.SelectedIndexChanged += new System.EventHandler(this.CmbCCOD_SelectedIndexChanged);
            this.CmbASSET.Name = "CmbASSET";
            this.CmbASSET.TxId = "ASSET";
            this.CmbASSET.TxLength = 3;
            this.CmbASSET.TxMode = HTSTxMode.None;
            this.CmbASSET.Visible = false;
            // 
            // 右鍵選單
            // 
            this.ExcelToolStripMenuItem.Name = "ExcelToolStripMenuItem";
            this.ExcelToolStripMenuItem.Text = "匯出Excel";
            this.ExcelToolStripMenuItem.Click += new System.EventHandler(this.ExcelToolStripMenuItem_Click);
            this.MenuInventory.Items.Add(this.ExcelToolStripMenuItem);
            this.MenuInventory.Name = "MenuInventory";
            // 
            // 格線欄位 (固定長度電文依各欄 TxLength; _V 為張數, 數量欄雙擊帶入下單)
            // 
            this.SetColumn(this.ColATYPE, "ColATYPE", "類別", 1, 90, false, false);
            this.SetColumn(this.ColIDNO, "ColIDNO", "身分證號", 10, 90, false, false);
            this.SetColumn(this.ColBHNO, "ColBHNO", "分公司", 4, 90, false, false);
            this.SetColumn(this.ColACNO, "ColACNO", "帳號", 7, 90, false, false);
            this.SetColumn(this.ColACCNA_V, "ColACCNA_V", "子帳號", 12, 90, false, false);
            this.SetColumn(this.ColSTOCK, "ColSTOCK", "代碼", 8, 70, false, true);
            this.SetColumn(this.ColSNAME, "ColSNAME", "名稱", 16, 90, false, false);
            this.SetColumn(this.ColSNAME_A, "ColSNAME_A", "股票名稱", 16, 110, false, true);
            this.SetColumn(this.ColDEPOSIT, "ColDEPOSIT", "現股昨日庫存", 10, 70, true, false);
            this.SetColumn(this.ColDEPOSIT_V, "ColDEPOSIT_V", "現股昨日\r\n庫存", 8, 70, true, true);
            this.SetColumn(this.ColORDQUAN_DE_B, "ColORDQUAN_DE_B", "現股委買", 10, 70, true, false);
            this.SetColumn(this.ColMATCHQUAN_DE_B, "ColMATCHQUAN_DE_B", "現股成買", 10, 70, true, false);
            this.SetColumn(this.ColORDQUAN_DE_S, "ColORDQUAN_DE_S", "現股委賣", 10, 70, true, false);
            this.SetColumn(this.ColMATCHQUAN_DE_S, "ColMATCHQUAN_DE_S", "現股成賣", 10, 70, true, false);
            this.SetColumn(this.ColORDQUAN_DE_B_V, "ColORDQUAN_DE_B_V", "委買", 8, 70, true, true);
            this.SetColumn(this.ColMATCHQUAN_DE_B_V, "ColMATCHQUAN_DE_B_V", "成買", 8, 70, true, true);
            this.SetColumn(this.ColORDQUAN_DE_S_V, "ColORDQUAN_DE_S_V", "委賣", 8, 70, true, true);
            this.SetColumn(this.ColMATCHQUAN_DE_S_V, "ColMATCHQUAN_DE_S_V", "成賣", 8, 70, true, true);
            this.SetColumn(this.ColDEPOSIT1, "ColDEPOSIT1", "現股今日庫存", 10, 70, true, false);
            this.SetColumn(this.ColDEPOSIT2, "ColDEPOSIT2", "現股可賣", 10, 70, true, false);
            this.SetColumn(this.ColDEPOSIT3, "ColDEPOSIT3", "現股可賣含零股", 10, 70, true, false);
            this.SetColumn(this.ColDEPOSIT1_V, "ColDEPOSIT1_V", "現股\r\n今日庫存", 8, 70, true, true);
            this.SetColumn(this.ColD_CQTY, "ColD_CQTY", "現股\r\n券差", 8, 70, true, true);
            this.SetColumn(this.ColCREDIT, "ColCREDIT", "融資昨日庫存", 10, 70, true, false);
            this.SetColumn(this.ColCREDIT_V, "ColCREDIT_V", "融資昨日\r\n庫存", 8, 70, true, true);
            this.SetColumn(this.ColORDQUAN_CR_B, "ColORDQUAN_CR_B", "融資委買", 10, 70, true, false);
            this.SetColumn(this.ColMATCHQUAN_CR_B, "ColMATCHQUAN_CR_B", "融資成買", 10, 70, true, false);
            this.SetColumn(this.ColORDQUAN_CR_S, "ColORDQUAN_CR_S", "融資委賣", 10, 70, true, false);
            this.SetColumn(this.ColMATCHQUAN_CR_S, "ColMATCHQUAN_CR_S", "融資成賣", 10, 70, true, false);
            this.SetColumn(this.ColORDQUAN_CR_B_V, "ColORDQUAN_CR_B_V", "委買", 8, 70, true, true);
            this.SetColumn(this.ColMATCHQUAN_CR_B_V, "ColMATCHQUAN_CR_B_V", "成買", 8, 70, true, true);
            this.SetColumn(this.ColORDQUAN_CR_S_V, "ColORDQUAN_CR_S_V", "委賣", 8, 70, true, true);
            this.SetColumn(this.ColMATCHQUAN_CR_S_V, "ColMATCHQUAN_CR_S_V", "成賣", 8, 70, true, true);
            this.SetColumn(this.ColCREDIT1, "ColCREDIT1", "融資今日庫存", 10, 70, true, false);
            this.SetColumn(this.ColCREDIT2, "ColCREDIT2", "融資可賣", 10, 70, true, false);
            this.SetColumn(this.ColCREDIT1_V, "ColCREDIT1_V", "融資\r\n今日庫存", 8, 70, true, true);
            this.SetColumn(this.ColC_CQTY, "ColC_CQTY", "融資\r\n券差", 8, 70, true, true);
            this.SetColumn(this.CoLEND, "CoLEND", "融券昨日庫存", 10, 70, true, false);
            this.SetColumn(this.ColLEND_V, "ColLEND_V", "融券昨日\r\n庫存", 8, 70, true, true);
            this.SetColumn(this.ColORDQUAN_LE_B, "ColORDQUAN_LE_B", "融券委買", 10, 70, true, false);
            this.SetColumn(this.ColMATCHQUAN_LE_B, "ColMATCHQUAN_LE_B", "融券成買", 10, 70, true, false);
            this.SetColumn(this.ColORDQUAN_LE_S, "ColORDQUAN_LE_S", "融券委賣", 10, 70, true, false);
            this.SetColumn(this.ColMATCHQUAN_LE_S, "ColMATCHQUAN_LE_S", "融券成賣", 10, 70, true, false);
            this.SetColumn(this.ColORDQUAN_LE_B_V, "ColORDQUAN_LE_B_V", "委買", 8, 70, true, true);
            this.SetColumn(this.ColMATCHQUAN_LE_B_V, "ColMATCHQUAN_LE_B_V", "成買", 8, 70, true, true);
            this.SetColumn(this.ColORDQUAN_LE_S_V, "ColORDQUAN_LE_S_V", "委賣", 8, 70, true, true);
            this.SetColumn(this.ColMATCHQUAN_LE_S_V, "ColMATCHQUAN_LE_S_V", "成賣", 8, 70, true, true);
            this.SetColumn(this.ColLEND1, "ColLEND1", "融券今日庫存", 10, 70, true, false);
            this.SetColumn(this.ColLEND2, "ColLEND2", "融券可買", 10, 70, true, false);
            this.SetColumn(this.ColLEND1_V, "ColLEND1_V", "融券\r\n今日庫存", 8, 70, true, true);
            this.SetColumn(this.ColL_CQTY_V, "ColL_CQTY_V", "融券\r\n券差", 8, 70, true, true);
            this.SetColumn(this.ColDEPOSIT_ODD, "ColDEPOSIT_ODD", "昨日庫存", 10, 70, true, false);
            this.SetColumn(this.ColORDQUAN_DEODD_B, "ColORDQUAN_DEODD_B", "委買", 10, 70, true, false);
            this.SetColumn(this.ColMATCHQUAN_DEODD_B, "ColMATCHQUAN_DEODD_B", "成買", 10, 70, true, false);
            this.SetColumn(this.ColORDQUAN_DEODD_S, "ColORDQUAN_DEODD_S", "委賣", 10, 70, true, false);
            this.SetColumn(this.ColMATCHQUAN_DEODD_S, "ColMATCHQUAN_DEODD_S", "成賣", 10, 70, true, false);
            this.SetColumn(this.ColDEPOSIT_ODD1, "ColDEPOSIT_ODD1", "零股今日庫存", 10, 70, true, false);
            this.SetColumn(this.ColDEPOSIT_ODD2, "ColDEPOSIT_ODD2", "零股可賣", 10, 70, true, false);
            this.SetColumn(this.ColDEPOSIT_ODD3, "ColDEPOSIT_ODD3", "零股可賣含盤後", 10, 70, true, false);
            this.SetColumn(this.ColDEPOSIT_ODD_V, "ColDEPOSIT_ODD_V", "今日庫存", 10, 70, true, false);
            this.SetColumn(this.ColO_CQTY_V, "ColO_CQTY_V", "零股券差", 8, 70, true, false);
            this.SetColumn(this.ColREMIT_QUAN, "ColREMIT_QUAN", "匯撥數量", 10, 70, true, false);
            this.SetColumn(this.ColRESTRICTED_QUAN, "ColRESTRICTED_QUAN", "扣押數量", 10, 70, true, false);
            this.SetColumn(this.ColMARGIN_SELLOUT_QUAN, "ColMARGIN_SELLOUT_QUAN", "融資賣出", 10, 70, true, false);
            this.SetColumn(this.ColMARGIN_REDEEM_QUAN, "ColMARGIN_REDEEM_QUAN", "融資現償", 10, 70, true, false);
            this.SetColumn(this.ColSHORT_SELLOUT_QUAN, "ColSHORT_SELLOUT_QUAN", "融券買進", 10, 70, true, false);
            this.SetColumn(this.ColSHORT_REDEEM_QUAN, "ColSHORT_REDEEM_QUAN", "融券現償", 10, 70, true, false);
            this.SetColumn(this.ColMARKET_TYPE, "ColMARKET_TYPE", "市場別", 1, 90, false, false);
            this.SetColumn(this.ColQUNIT, "ColQUNIT", "交易單位", 6, 70, true, false);
            this.SetColumn(this.ColEDN_QTY, "ColEDN_QTY", "券差\r\n借券", 8, 70, true, false);
            this.SetColumn(this.ColLSML04001, "ColLSML04001", "出借", 8, 70, true, false);
            this.SetColumn(this.ColLSML04003, "ColLSML04003", "可賣\r\n出借", 8, 70, true, false);
            this.SetColumn(this.ColI_RQTY0, "ColI_RQTY0", "借入\r\n券數", 8, 70, true, false);
            this.SetColumn(this.ColB_RQTY, "ColB_RQTY", "還券\r\n數量", 8, 70, true, false);
            this.SetColumn(this.ColO_RQTY0, "ColO_RQTY0", "可還\r\n券數", 8, 70, true, false);
            this.SetColumn(this.ColS_RQTY0, "ColS_RQTY0", "借出\r\n券數", 8, 70, true, false);
            this.SetColumn(this.ColO_ORDQTY5, "ColO_ORDQTY5", "委託\r\n數量", 8, 70, true, true);
            this.SetColumn(this.ColO_MATQTY5, "ColO_MATQTY5", "成交\r\n數量", 8, 70, true, true);
            this.SetColumn(this.ColAORDQTY5, "ColAORDQTY5", "可委託\r\n數量", 8, 70, true, true);
            this.SetColumn(this.ColSALEQTY5, "ColSALEQTY5", "已賣\r\n數量", 8, 70, true, true);
            this.SetColumn(this.ColLSSL0400, "ColLSSL0400", "借券\r\n餘額", 8, 70, true, true);
            this.SetColumn(this.ColCURRENCY, "ColCURRENCY", "幣別", 3, 90, false, false);
            this.SetColumn(this.ColCURR_NAME, "ColCURR_NAME", "幣別", 8, 90, false, true);
            this.SetColumn(this.ColDTCHECK0, "ColDTCHECK0", "當沖", 1, 90, false, false);
            this.SetColumn(this.ColRLPRICE, "ColRLPRICE", "參考價", 10, 70, true, false);
            this.ColEDN_QTY.Skip = true;
            this.InvGrid.Columns.AddRange(new DataGridViewColumn[] {
                this.ColATYPE, this.ColIDNO, this.ColBHNO, this.ColACNO, this.ColACCNA_V, this.ColSTOCK, this.ColSNAME, this.ColSNAME_A, this.ColDEPOSIT, this.ColDEPOSIT_V, this.ColORDQUAN_DE_B, this.ColMATCHQUAN_DE_B, this.ColORDQUAN_DE_S, this.ColMATCHQUAN_DE_S, this.ColORDQUAN_DE_B_V, this.ColMATCHQUAN_DE_B_V, this.ColORDQUAN_DE_S_V, this.ColMATCHQUAN_DE_S_V, this.ColDEPOSIT1, this.ColDEPOSIT2, this.ColDEPOSIT3, this.ColDEPOSIT1_V, this.ColD_CQTY, this.ColCREDIT, this.ColCREDIT_V, this.ColORDQUAN_CR_B, this.ColMATCHQUAN_CR_B, this.ColORDQUAN_CR_S, this.ColMATCHQUAN_CR_S, this.ColORDQUAN_CR_B_V, this.ColMATCHQUAN_CR_B_V, this.ColORDQUAN_CR_S_V, this.ColMATCHQUAN_CR_S_V, this.ColCREDIT1, this.ColCREDIT2, this.ColCREDIT1_V, this.ColC_CQTY, this.CoLEND, this.ColLEND_V, this.ColORDQUAN_LE_B, this.ColMATCHQUAN_LE_B, this.ColORDQUAN_LE_S, this.ColMATCHQUAN_LE_S, this.ColORDQUAN_LE_B_V, this.ColMATCHQUAN_LE_B_V, this.ColORDQUAN_LE_S_V, this.ColMATCHQUAN_LE_S_V, this.ColLEND1, this.ColLEND2, this.ColLEND1_V, this.ColL_CQTY_V, this.ColDEPOSIT_ODD, this.ColORDQUAN_DEODD_B, this.ColMATCHQUAN_DEODD_B, this.ColORDQUAN_DEODD_S, this.ColMATCHQUAN_DEODD_S, this.ColDEPOSIT_ODD1, this.ColDEPOSIT_ODD2, this.ColDEPOSIT_ODD3, this.ColDEPOSIT_ODD_V, this.ColO_CQTY_V, this.ColREMIT_QUAN, this.ColRESTRICTED_QUAN, this.ColMARGIN_SELLOUT_QUAN, this.ColMARGIN_REDEEM_QUAN, this.ColSHORT_SELLOUT_QUAN, this.ColSHORT_REDEEM_QUAN, this.ColMARKET_TYPE, this.ColQUNIT, this.ColEDN_QTY, this.ColLSML04001, this.ColLSML04003, this.ColI_RQTY0, this.ColB_RQTY, this.ColO_RQTY0, this.ColS_RQTY0, this.ColO_ORDQTY5, this.ColO_MATQTY5, this.ColAORDQTY5, this.ColSALEQTY5, this.ColLSSL0400, this.ColCURRENCY, this.ColCURR_NAME, this.ColDTCHECK0, this.ColRLPRICE });
            this.InvGrid.AllowUserToAddRows = false;
            this.InvGrid.AllowUserToDeleteRows = false;
            this.InvGrid.AllowUserToResizeRows = false;
            this.InvGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.InvGrid.AutoZoom = true;
            this.InvGrid.BackgroundColor = Color.FromArgb(0, 0, 0);
            this.InvGrid.BorderStyle = BorderStyle.None;
            this.InvGrid.ColumnHeadersHeight = 48;
            this.InvGrid.ContextMenuStrip = this.MenuInventory;
            this.InvGrid.DefaultCellStyle.BackColor = Color.FromArgb(0, 0, 0);
            this.InvGrid.DefaultCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
            this.InvGrid.DefaultCellStyle.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.InvGrid.EnableHeadersVisualStyles = false;
            this.InvGrid.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.InvGrid.Location = new Point(0, 50);
            this.InvGrid.MaxRows = 500;
            this.InvGrid.Name = "InvGrid";
            this.InvGrid.ReadOnly = true;
            this.InvGrid.RowHeadersVisible = false;
            this.InvGrid.RowTemplate.Height = 24;
            this.InvGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.InvGrid.Size = new Size(778, 340);
            this.InvGrid.TabIndex = 8;
            this.InvGrid.TxIOSeqNo = 11;
            this.InvGrid.TxMode = HTSTxMode.Output;
            this.InvGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.InvGrid_CellContentDBClick);
            this.InvGrid.SortCompare += new DataGridViewSortCompareEventHandler(this.InvGrid_SortCompare);
            // 
            // tbStatus: 0 訊息, 1 "幣別", 2 (幣別選單), 3 回覆碼, 4 "資產總值", 5 資產總值 (回覆: 回覆碼 4 + 訊息 66)
            // 
            this.tbStatus.Name = "tbStatus";
            this.tbStatus.BackgroundColor = Color.FromArgb(0, 0, 0);
            this.tbStatus.DefaultCellStyle.BackColor = Color.FromArgb(0, 0, 0);
            this.tbStatus.DefaultCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
            this.tbStatus.FillColumnsSize = true;
            this.tbStatus.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.tbStatus.Location = new Point(0, 26);
            this.tbStatus.Size = new Size(778, 24);
            this.tbStatus.TxIOSeqNo = 10;
            this.tbStatus.TxMode = HTSTxMode.Output;
            this.tbStatus.SetRowNum(1, false);
            this.tbStatus.SetColumnNum(6, false);
            this.tbStatus.FindTCell(0, 3).TxLength = 4;
            this.tbStatus.FindTCell(0, 3).TxSeqNo = 0;
            this.tbStatus.FindTCell(0, 3).TxMode = HTSTxMode.Output;
            this.tbStatus.FindTCell(0, 0).TxLength = 66;
            this.tbStatus.FindTCell(0, 0).TxSeqNo = 1;
            this.tbStatus.FindTCell(0, 0).TxMode = HTSTxMode.Output;
            this.tbStatus.FindTCell(0, 1).Text = "幣別";
            this.tbStatus.FindTCell(0, 4).Text = "資產總值";
            // 
            // tAxTable1 (備註)
            // 
            this.tAxTable1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tAxTable1.Name = "tAxTable1";
            this.tAxTable1.BackgroundColor = Color.FromArgb(0, 0, 0);
            this.tAxTable1.DefaultCellStyle.BackColor = Color.FromArgb(0, 0, 0);
            this.tAxTable1.DefaultCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
            this.tAxTable1.FillColumnsSize = true;
            this.tAxTable1.Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.tAxTable1.Location = new Point(0, 392);
            this.tAxTable1.Size = new Size(778, 76);
            this.tAxTable1.TxMode = HTSTxMode.None;
            this.tAxTable1.SetRowNum(3, false);
            this.tAxTable1.SetColumnNum(3, false);
            this.tAxTable1.FindTCell(0, 0).Text = "備註：";
            this.tAxTable1.FindTCell(0, 1).Text = "1.本功能為即時庫存。(按重新查詢鈕更新資料)";
            this.tAxTable1.FindTCell(1, 1).Text = "2.本系統提供之資料僅供參考，如有問題請洽您所屬營業員查詢。";
            // 
            // 電文輸入欄位 (依 TxIOSeqNo: 0 mcod 1 帳號 2 子帳號 3 指定商品 4 商品 5 ftype 6 atype)
            // 
            this.SetInput(this.mcod, "mcod", "0", 1, 0);
            this.SetInput(this.ACCNA_, "ACCNA_", "", 12, 1);
            this.SetInput(this.ACCNA_V, "ACCNA_V", "", 6, 2);
            this.SetInput(this.Check, "Check", "0", 1, 3);
            this.SetInput(this.ftype, "ftype", "A", 1, 5);
            this.SetInput(this.atype, "atype", "A", 1, 6);
            // 
            // TX_Inventory (ah051031)
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoZoom = HtsZoomApplyMode.All;
            this.Controls.Add(this.InvGrid);
            this.Controls.Add(this.tbStatus);
            this.Controls.Add(this.tAxTable1);
            this.Controls.Add(this.CmbCCOD);
            this.Controls.Add(this.CmbASSET);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.axSymbol);
            this.Controls.Add(this.btnSelSymb);
            this.Controls.Add(this.comboSymb);
            this.Controls.Add(this.tAxCheckEnableSymb);
            this.Controls.Add(this.tAxIDAcno1);
            this.Controls.Add(this.comboAcno);
            this.Controls.AddRange(new Control[] { this.mcod, this.ACCNA_, this.ACCNA_V, this.Check, this.ftype, this.atype });
            this.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.Name = "TX_Inventory";
            this.Size = new Size(778, 469);
            this.SymbSyncMarket = SymbMarket.Stock;
            this.TxCode = "ah051031";
            this.TxPath = HTSTxPath.Trade;
            this.onBeforeTxSend += new eventTxTransaction(this.TX_Inventory_onBeforeTxSend);
            this.ResumeLayout(false);
        }

        #endregion

        #region designer helpers

        private void SetColumn(TAxGridTextBoxColumn col, string name, string header, int txLength, int width, bool numeric, bool visible)
        {
            col.Name = name;
            col.HeaderText = header;
            col.ExcelHeaderText = header.Replace("\r\n", "");
            col.TxLength = txLength;
            col.Width = width;
            col.Visible = visible;
            col.ReadOnly = true;
            col.SortMode = DataGridViewColumnSortMode.Automatic;
            col.DefaultCellStyle.Alignment = numeric ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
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
