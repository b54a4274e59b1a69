namespace Smart
{
    public partial class MITSet : TorneNex.TAxForm, QuaraNo.IFlashMITSetInterface
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TorneNex.TAxComboItem taxComboItem = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem2 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem3 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem4 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem5 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem6 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem7 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem8 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem9 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem10 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem11 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem12 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem13 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem14 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem15 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem16 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem17 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem18 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem19 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem20 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem21 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem22 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem23 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem24 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem25 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem26 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem27 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem28 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem29 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem30 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem31 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem32 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem33 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem34 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem35 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem36 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem37 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem38 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem39 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem40 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem41 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem42 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem43 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem44 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem45 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem46 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem47 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem48 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem49 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem50 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem51 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem52 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem53 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem54 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem55 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem56 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem57 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem58 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem59 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem60 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem61 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem62 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem63 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem64 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem65 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem66 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem67 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem68 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem69 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem70 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem71 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem72 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem73 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem74 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem75 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem76 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem77 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem78 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem79 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem80 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem81 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem82 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem83 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem84 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem85 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem86 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem87 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem88 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem89 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem90 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem91 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem92 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem93 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem94 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem95 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem96 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem97 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem98 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem99 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem100 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem101 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem102 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem103 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem104 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem105 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem106 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem107 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem108 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem109 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem110 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem111 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem112 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem113 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem114 = new TorneNex.TAxComboItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.FTbCell ftbCell = new RalvoTia.FTbCell();
            RalvoTia.FTbCell ftbCell2 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell ftbCell3 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell ftbCell4 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell ftbCell5 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell ftbCell6 = new RalvoTia.FTbCell();
            RalvoTia.FTbColumn ftbColumn = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn ftbColumn2 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn ftbColumn3 = new RalvoTia.FTbColumn();
            RalvoTia.FTbRow ftbRow = new RalvoTia.FTbRow();
            RalvoTia.FTbRow ftbRow2 = new RalvoTia.FTbRow();
            this.panelBuy = new System.Windows.Forms.Panel();
            this.BDelSPOrd = new System.Windows.Forms.CheckBox();
            this.labBTCond = new System.Windows.Forms.Label();
            this.panelBTCondB = new System.Windows.Forms.Panel();
            this.BTCSpeSVolPrB = new RalvoTia.TAxComboBox();
            this.BTCSPVolPDirB = new RalvoTia.TAxComboBox();
            this.BTCSpeBVolPrB = new RalvoTia.TAxComboBox();
            this.BTCSpeAVolDirB = new RalvoTia.TAxButton();
            this.BTCTotVolPrB = new RalvoTia.TAxComboBox();
            this.BTCSPVolPrB = new RalvoTia.TAxComboBox();
            this.BTCSpeAVolB = new System.Windows.Forms.NumericUpDown();
            this.BTCVolPrB = new RalvoTia.TAxComboBox();
            this.BTCSPVolDirB = new RalvoTia.TAxButton();
            this.BTCSpeBVolDirB = new RalvoTia.TAxButton();
            this.BTCSPVolB = new System.Windows.Forms.NumericUpDown();
            this.BTCSpeBVolB = new System.Windows.Forms.NumericUpDown();
            this.BTCSPVolTimeB = new System.Windows.Forms.NumericUpDown();
            this.labBTCSPVolTimeB = new System.Windows.Forms.Label();
            this.checkBTCSPVolB = new System.Windows.Forms.CheckBox();
            this.BTCTotVolDirB = new RalvoTia.TAxButton();
            this.BTCTotVolB = new System.Windows.Forms.NumericUpDown();
            this.BTCVolDirB = new RalvoTia.TAxButton();
            this.BTCVolB = new System.Windows.Forms.NumericUpDown();
            this.BTCSpeSVolPDirB = new RalvoTia.TAxComboBox();
            this.checkBTCSpeAVolB = new System.Windows.Forms.CheckBox();
            this.labBTCSpeAVolB = new System.Windows.Forms.Label();
            this.BTCSpeBVolPDirB = new RalvoTia.TAxComboBox();
            this.checkBTCSpeBVolB = new System.Windows.Forms.CheckBox();
            this.labBTCSpeBVolB = new System.Windows.Forms.Label();
            this.BTCTotVolPDirB = new RalvoTia.TAxComboBox();
            this.checkBTCTotVolB = new System.Windows.Forms.CheckBox();
            this.labBTCTotVolB = new System.Windows.Forms.Label();
            this.BTCVolPDirB = new RalvoTia.TAxComboBox();
            this.checkBTCVolB = new System.Windows.Forms.CheckBox();
            this.labBTCVolB = new System.Windows.Forms.Label();
            this.labBTCSPVolB = new System.Windows.Forms.Label();
            this.BDelBOrd = new System.Windows.Forms.CheckBox();
            this.BDelSOrd = new System.Windows.Forms.CheckBox();
            this.panelBTCondA = new System.Windows.Forms.Panel();
            this.BTCPrcA = new RalvoTia.TAxComboBox();
            this.TBQty02 = new RalvoTia.TAxButton();
            this.TBQty01 = new RalvoTia.TAxButton();
            this.TBQty03 = new RalvoTia.TAxButton();
            this.BTCPrcDirA = new RalvoTia.TAxComboBox();
            this.TBQty04 = new RalvoTia.TAxButton();
            this.labBTCondA = new System.Windows.Forms.Label();
            this.TBQty05 = new RalvoTia.TAxButton();
            this.BTCTimeA = new System.Windows.Forms.NumericUpDown();
            this.TBQty06 = new RalvoTia.TAxButton();
            this.BTCVolDirA = new RalvoTia.TAxButton();
            this.BTCVolA = new System.Windows.Forms.NumericUpDown();
            this.BTCondA = new RalvoTia.TAxComboBox();
            this.checkBTCondA = new System.Windows.Forms.CheckBox();
            this.labBTCTimeA = new System.Windows.Forms.Label();
            this.HLmtLock = new System.Windows.Forms.CheckBox();
            this.HLmtMkt = new System.Windows.Forms.CheckBox();
            this.LLmtMkt = new System.Windows.Forms.CheckBox();
            this.labBAVol = new System.Windows.Forms.Label();
            this.BAVol = new System.Windows.Forms.NumericUpDown();
            this.panelSell = new System.Windows.Forms.Panel();
            this.SDelSPOrd = new System.Windows.Forms.CheckBox();
            this.labSTCond = new System.Windows.Forms.Label();
            this.panelSTCondB = new System.Windows.Forms.Panel();
            this.STCSpeSVolPrB = new RalvoTia.TAxComboBox();
            this.STCSpeBVolPrB = new RalvoTia.TAxComboBox();
            this.STCTotVolPrB = new RalvoTia.TAxComboBox();
            this.STCSPVolPrB = new RalvoTia.TAxComboBox();
            this.STCVolPrB = new RalvoTia.TAxComboBox();
            this.STCSPVolPDirB = new RalvoTia.TAxComboBox();
            this.labSTCSPVolB = new System.Windows.Forms.Label();
            this.STCSPVolDirB = new RalvoTia.TAxButton();
            this.STCSPVolB = new System.Windows.Forms.NumericUpDown();
            this.STCSPVolTimeB = new System.Windows.Forms.NumericUpDown();
            this.labSTCSPVolTimeB = new System.Windows.Forms.Label();
            this.checkSTCSPVolB = new System.Windows.Forms.CheckBox();
            this.STCSpeAVolDirB = new RalvoTia.TAxButton();
            this.STCSpeAVolB = new System.Windows.Forms.NumericUpDown();
            this.STCSpeBVolDirB = new RalvoTia.TAxButton();
            this.STCSpeBVolB = new System.Windows.Forms.NumericUpDown();
            this.STCTotVolDirB = new RalvoTia.TAxButton();
            this.STCTotVolB = new System.Windows.Forms.NumericUpDown();
            this.STCVolDirB = new RalvoTia.TAxButton();
            this.STCVolB = new System.Windows.Forms.NumericUpDown();
            this.STCSpeSVolPDirB = new RalvoTia.TAxComboBox();
            this.checkSTCSpeAVolB = new System.Windows.Forms.CheckBox();
            this.labSTCSpeAVolB = new System.Windows.Forms.Label();
            this.STCSpeBVolPDirB = new RalvoTia.TAxComboBox();
            this.checkSTCSpeBVolB = new System.Windows.Forms.CheckBox();
            this.labSTCSpeBVolB = new System.Windows.Forms.Label();
            this.STCTotVolPDirB = new RalvoTia.TAxComboBox();
            this.checkSTCTotVolB = new System.Windows.Forms.CheckBox();
            this.labSTCTotVolB = new System.Windows.Forms.Label();
            this.STCVolPDirB = new RalvoTia.TAxComboBox();
            this.checkSTCVolB = new System.Windows.Forms.CheckBox();
            this.labSTCVolB = new System.Windows.Forms.Label();
            this.SDelBOrd = new System.Windows.Forms.CheckBox();
            this.panelSTCondA = new System.Windows.Forms.Panel();
            this.STCPrcA = new RalvoTia.TAxComboBox();
            this.TSQty02 = new RalvoTia.TAxButton();
            this.TSQty01 = new RalvoTia.TAxButton();
            this.TSQty03 = new RalvoTia.TAxButton();
            this.STCPrcDirA = new RalvoTia.TAxComboBox();
            this.TSQty04 = new RalvoTia.TAxButton();
            this.TSQty05 = new RalvoTia.TAxButton();
            this.STCTimeA = new System.Windows.Forms.NumericUpDown();
            this.TSQty06 = new RalvoTia.TAxButton();
            this.STCVolDirA = new RalvoTia.TAxButton();
            this.STCVolA = new System.Windows.Forms.NumericUpDown();
            this.STCondA = new RalvoTia.TAxComboBox();
            this.checkSTCondA = new System.Windows.Forms.CheckBox();
            this.labSTCTimeA = new System.Windows.Forms.Label();
            this.labSTCondA = new System.Windows.Forms.Label();
            this.SDelSOrd = new System.Windows.Forms.CheckBox();
            this.Notice = new System.Windows.Forms.CheckBox();
            this.panelMisc = new System.Windows.Forms.GroupBox();
            this.axPrc = new QuaraNo.TAxPrice();
            this.lbPrice = new System.Windows.Forms.Label();
            this.tbQuot = new RalvoTia.TAxTable();
            this.comboSymb = new RalvoTia.TAxComboBox();
            this.btnSelSymb = new RalvoTia.TAxButton();
            this.labelSymb = new System.Windows.Forms.Label();
            this.btnInfo = new RalvoTia.TAxButton();
            this.btnSell = new RalvoTia.TAxButton();
            this.btnBuy = new RalvoTia.TAxButton();
            this.panelSymb = new System.Windows.Forms.GroupBox();
            this.labSymbName = new System.Windows.Forms.Label();
            this.FixStop = new System.Windows.Forms.CheckBox();
            this.panelBuy.SuspendLayout();
            this.panelBTCondB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTCSpeAVolB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTCSPVolB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTCSpeBVolB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTCSPVolTimeB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTCTotVolB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTCVolB)).BeginInit();
            this.panelBTCondA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTCTimeA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTCVolA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BAVol)).BeginInit();
            this.panelSell.SuspendLayout();
            this.panelSTCondB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.STCSPVolB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.STCSPVolTimeB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.STCSpeAVolB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.STCSpeBVolB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.STCTotVolB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.STCVolB)).BeginInit();
            this.panelSTCondA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.STCTimeA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.STCVolA)).BeginInit();
            this.panelMisc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbQuot)).BeginInit();
            this.panelSymb.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBuy
            // 
            this.panelBuy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(188)))), ((int)(((byte)(189)))));
            this.panelBuy.Controls.Add(this.BDelSPOrd);
            this.panelBuy.Controls.Add(this.labBTCond);
            this.panelBuy.Controls.Add(this.panelBTCondB);
            this.panelBuy.Controls.Add(this.BDelBOrd);
            this.panelBuy.Controls.Add(this.BDelSOrd);
            this.panelBuy.Controls.Add(this.panelBTCondA);
            this.panelBuy.Location = new System.Drawing.Point(174, 22);
            this.panelBuy.Margin = new System.Windows.Forms.Padding(0);
            this.panelBuy.Name = "panelBuy";
            this.panelBuy.Size = new System.Drawing.Size(156, 900);
            this.panelBuy.TabIndex = 0;
            this.panelBuy.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBuy_Paint);
            // 
            // BDelSPOrd
            // 
            this.BDelSPOrd.AutoSize = true;
            this.BDelSPOrd.Location = new System.Drawing.Point(3, 39);
            this.BDelSPOrd.Margin = new System.Windows.Forms.Padding(0);
            this.BDelSPOrd.Name = "BDelSPOrd";
            this.BDelSPOrd.Size = new System.Drawing.Size(118, 21);
            this.BDelSPOrd.TabIndex = 33;
            this.BDelSPOrd.Text = "指定價委託刪單";
            this.BDelSPOrd.UseVisualStyleBackColor = true;
            this.BDelSPOrd.CheckedChanged += new System.EventHandler(this.BDelSPOrd_CheckedChanged);
            // 
            // labBTCond
            // 
            this.labBTCond.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labBTCond.Location = new System.Drawing.Point(66, 60);
            this.labBTCond.Name = "labBTCond";
            this.labBTCond.Size = new System.Drawing.Size(80, 16);
            this.labBTCond.TabIndex = 30;
            this.labBTCond.Text = "觸價觸量條件";
            // 
            // panelBTCondB
            // 
            this.panelBTCondB.Controls.Add(this.BTCSpeSVolPrB);
            this.panelBTCondB.Controls.Add(this.BTCSPVolPDirB);
            this.panelBTCondB.Controls.Add(this.BTCSpeBVolPrB);
            this.panelBTCondB.Controls.Add(this.BTCSpeAVolDirB);
            this.panelBTCondB.Controls.Add(this.BTCTotVolPrB);
            this.panelBTCondB.Controls.Add(this.BTCSPVolPrB);
            this.panelBTCondB.Controls.Add(this.BTCSpeAVolB);
            this.panelBTCondB.Controls.Add(this.BTCVolPrB);
            this.panelBTCondB.Controls.Add(this.BTCSPVolDirB);
            this.panelBTCondB.Controls.Add(this.BTCSpeBVolDirB);
            this.panelBTCondB.Controls.Add(this.BTCSPVolB);
            this.panelBTCondB.Controls.Add(this.BTCSpeBVolB);
            this.panelBTCondB.Controls.Add(this.BTCSPVolTimeB);
            this.panelBTCondB.Controls.Add(this.labBTCSPVolTimeB);
            this.panelBTCondB.Controls.Add(this.checkBTCSPVolB);
            this.panelBTCondB.Controls.Add(this.BTCTotVolDirB);
            this.panelBTCondB.Controls.Add(this.BTCTotVolB);
            this.panelBTCondB.Controls.Add(this.BTCVolDirB);
            this.panelBTCondB.Controls.Add(this.BTCVolB);
            this.panelBTCondB.Controls.Add(this.BTCSpeSVolPDirB);
            this.panelBTCondB.Controls.Add(this.checkBTCSpeAVolB);
            this.panelBTCondB.Controls.Add(this.labBTCSpeAVolB);
            this.panelBTCondB.Controls.Add(this.BTCSpeBVolPDirB);
            this.panelBTCondB.Controls.Add(this.checkBTCSpeBVolB);
            this.panelBTCondB.Controls.Add(this.labBTCSpeBVolB);
            this.panelBTCondB.Controls.Add(this.BTCTotVolPDirB);
            this.panelBTCondB.Controls.Add(this.checkBTCTotVolB);
            this.panelBTCondB.Controls.Add(this.labBTCTotVolB);
            this.panelBTCondB.Controls.Add(this.BTCVolPDirB);
            this.panelBTCondB.Controls.Add(this.checkBTCVolB);
            this.panelBTCondB.Controls.Add(this.labBTCVolB);
            this.panelBTCondB.Controls.Add(this.labBTCSPVolB);
            this.panelBTCondB.Location = new System.Drawing.Point(3, 226);
            this.panelBTCondB.Name = "panelBTCondB";
            this.panelBTCondB.Size = new System.Drawing.Size(150, 450);
            this.panelBTCondB.TabIndex = 32;
            this.panelBTCondB.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBOPrcA_Paint);
            // 
            // BTCSpeSVolPrB
            // 
            this.BTCSpeSVolPrB.Attributes = ((ulong)(0ul));
            this.BTCSpeSVolPrB.AutoTrigger = true;
            this.BTCSpeSVolPrB.AutoZoom = false;
            this.BTCSpeSVolPrB.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.BTCSpeSVolPrB.CustomBackgroundColor = false;
            this.BTCSpeSVolPrB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.BTCSpeSVolPrB.DropDownHeight = 164;
            this.BTCSpeSVolPrB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BTCSpeSVolPrB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.BTCSpeSVolPrB.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.BTCSpeSVolPrB.FormattingEnabled = true;
            this.BTCSpeSVolPrB.IntegralHeight = false;
            this.BTCSpeSVolPrB.ItemHeight = 16;
            taxComboItem.code = "1001";
            taxComboItem.image = null;
            taxComboItem.name = "成交價";
            taxComboItem.tag = null;
            taxComboItem.type = 0;
            taxComboItem2.code = "1004";
            taxComboItem2.image = null;
            taxComboItem2.name = "賣價";
            taxComboItem2.tag = null;
            taxComboItem2.type = 0;
            this.BTCSpeSVolPrB.Items.AddRange(new object[] {
            taxComboItem,
            taxComboItem2});
            this.BTCSpeSVolPrB.Location = new System.Drawing.Point(13, 238);
            this.BTCSpeSVolPrB.Margin = new System.Windows.Forms.Padding(0);
            this.BTCSpeSVolPrB.Name = "BTCSpeSVolPrB";
            this.BTCSpeSVolPrB.Size = new System.Drawing.Size(58, 22);
            this.BTCSpeSVolPrB.Skip = false;
            this.BTCSpeSVolPrB.TabIndex = 116;
            this.BTCSpeSVolPrB.Tag = "1027";
            this.BTCSpeSVolPrB.ToUpper = true;
            this.BTCSpeSVolPrB.TxId = "";
            this.BTCSpeSVolPrB.TxIOSeqNo = 0;
            this.BTCSpeSVolPrB.TxLength = 0;
            this.BTCSpeSVolPrB.TxMode = ((TorneNex.HTSTxMode)(0));
            this.BTCSpeSVolPrB.SelectedIndexChanged += new System.EventHandler(this.BTCSpeSVolPrB_SelectedIndexChanged);
            // 
            // BTCSPVolPDirB
            // 
            this.BTCSPVolPDirB.Attributes = ((ulong)(0ul));
            this.BTCSPVolPDirB.AutoTrigger = true;
            this.BTCSPVolPDirB.AutoZoom = false;
            this.BTCSPVolPDirB.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.BTCSPVolPDirB.CustomBackgroundColor = false;
            this.BTCSPVolPDirB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.BTCSPVolPDirB.DropDownHeight = 164;
            this.BTCSPVolPDirB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BTCSPVolPDirB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.BTCSPVolPDirB.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.BTCSPVolPDirB.FormattingEnabled = true;
            this.BTCSPVolPDirB.IntegralHeight = false;
            this.BTCSPVolPDirB.ItemHeight = 16;
            taxComboItem3.code = "0";
            taxComboItem3.image = null;
            taxComboItem3.name = "自動";
            taxComboItem3.tag = null;
            taxComboItem3.type = 0;
            taxComboItem4.code = "3";
            taxComboItem4.image = null;
            taxComboItem4.name = ">";
            taxComboItem4.tag = null;
            taxComboItem4.type = 0;
            taxComboItem5.code = "5";
            taxComboItem5.image = null;
            taxComboItem5.name = "=";
            taxComboItem5.tag = null;
            taxComboItem5.type = 0;
            taxComboItem6.code = "4";
            taxComboItem6.image = null;
            taxComboItem6.name = "<";
            taxComboItem6.tag = null;
            taxComboItem6.type = 0;
            taxComboItem7.code = "1";
            taxComboItem7.image = null;
            taxComboItem7.name = "≧";
            taxComboItem7.tag = null;
            taxComboItem7.type = 0;
            taxComboItem8.code = "2";
            taxComboItem8.image = null;
            taxComboItem8.name = "≦";
            taxComboItem8.tag = null;
            taxComboItem8.type = 0;
            this.BTCSPVolPDirB.Items.AddRange(new object[] {
            taxComboItem3,
            taxComboItem4,
            taxComboItem5,
            taxComboItem6,
            taxComboItem7,
            taxComboItem8});
            this.BTCSPVolPDirB.Location = new System.Drawing.Point(69, 99);
            this.BTCSPVolPDirB.Margin = new System.Windows.Forms.Padding(0);
            this.BTCSPVolPDirB.Name = "BTCSPVolPDirB";
            this.BTCSPVolPDirB.Size = new System.Drawing.Size(46, 22);
            this.BTCSPVolPDirB.Skip = false;
            this.BTCSPVolPDirB.TabIndex = 115;
            this.BTCSPVolPDirB.Tag = "1011";
            this.BTCSPVolPDirB.ToUpper = true;
            this.BTCSPVolPDirB.TxId = "";
            this.BTCSPVolPDirB.TxIOSeqNo = 0;
            this.BTCSPVolPDirB.TxLength = 0;
            this.BTCSPVolPDirB.TxMode = ((TorneNex.HTSTxMode)(0));
            this.BTCSPVolPDirB.SelectedIndexChanged += new System.EventHandler(this.BTCSPVolPDirB_SelectedIndexChanged);
            // 
            // BTCSpeBVolPrB
            // 
            this.BTCSpeBVolPrB.Attributes = ((ulong)(0ul));
            this.BTCSpeBVolPrB.AutoTrigger = true;
            this.BTCSpeBVolPrB.AutoZoom = false;
            this.BTCSpeBVolPrB.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.BTCSpeBVolPrB.CustomBackgroundColor = false;
            this.BTCSpeBVolPrB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.BTCSpeBVolPrB.DropDownHeight = 164;
            this.BTCSpeBVolPrB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BTCSpeBVolPrB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.BTCSpeBVolPrB.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.BTCSpeBVolPrB.FormattingEnabled = true;
            this.BTCSpeBVolPrB.IntegralHeight = false;
            this.BTCSpeBVolPrB.ItemHeight = 16;
            taxComboItem9.code = "1001";
            taxComboItem9.image = null;
            taxComboItem9.name = "成交價";
            taxComboItem9.tag = null;
            taxComboItem9.type = 0;
            taxComboItem10.code = "1003";
            taxComboItem10.image = null;
            taxComboItem10.name = "買價";
            taxComboItem10.tag = null;
            taxComboItem10.type = 0;
            this.BTCSpeBVolPrB.Items.AddRange(new object[] {
            taxComboItem9,
            taxComboItem10});
            this.BTCSpeBVolPrB.Location = new System.Drawing.Point(13, 192);
            this.BTCSpeBVolPrB.Margin = new System.Windows.Forms.Padding(0);
            this.BTCSpeBVolPrB.Name = "BTCSpeBVolPrB";
            this.BTCSpeBVolPrB.Size = new System.Drawing.Size(58, 22);
            this.BTCSpeBVolPrB.Skip = false;
            this.BTCSpeBVolPrB.TabIndex = 115;
            this.BTCSpeBVolPrB.Tag = "1026";
            this.BTCSpeBVolPrB.ToUpper = true;
            this.BTCSpeBVolPrB.TxId = "";
            this.BTCSpeBVolPrB.TxIOSeqNo = 0;
            this.BTCSpeBVolPrB.TxLength = 0;
            this.BTCSpeBVolPrB.TxMode = ((TorneNex.HTSTxMode)(0));
            this.BTCSpeBVolPrB.SelectedIndexChanged += new System.EventHandler(this.BTCSpeBVolPrB_SelectedIndexChanged);
            // 
            // BTCSpeAVolDirB
            // 
            this.BTCSpeAVolDirB.AutoEllipsisEx = false;
            this.BTCSpeAVolDirB.AutoZoom = false;
            this.BTCSpeAVolDirB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTCSpeAVolDirB.CustomBackgroundColor = false;
            this.BTCSpeAVolDirB.FocusedWithoutFrame = true;
            this.BTCSpeAVolDirB.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.BTCSpeAVolDirB.Location = new System.Drawing.Point(79, 215);
            this.BTCSpeAVolDirB.Margin = new System.Windows.Forms.Padding(0);
            this.BTCSpeAVolDirB.Name = "BTCSpeAVolDirB";
            this.BTCSpeAVolDirB.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.BTCSpeAVolDirB.SelectedEx = false;
            this.BTCSpeAVolDirB.Size = new System.Drawing.Size(14, 22);
            this.BTCSpeAVolDirB.TabIndex = 60;
            this.BTCSpeAVolDirB.Tag = "1027";
            this.BTCSpeAVolDirB.Text = "≧";
            this.BTCSpeAVolDirB.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.BTCSpeAVolDirB.ToolTipText = "";
            this.BTCSpeAVolDirB.UseVisualStyleBackColor = true;
            this.BTCSpeAVolDirB.Click += new System.EventHandler(this.BTCVolDirB_Click);
            // 
            // BTCTotVolPrB
            // 
            this.BTCTotVolPrB.Attributes = ((ulong)(0ul));
            this.BTCTotVolPrB.AutoTrigger = true;
            this.BTCTotVolPrB.AutoZoom = false;
            this.BTCTotVolPrB.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.BTCTotVolPrB.CustomBackgroundColor = false;
            this.BTCTotVolPrB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.BTCTotVolPrB.DropDownHeight = 164;
            this.BTCTotVolPrB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BTCTotVolPrB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.BTCTotVolPrB.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.BTCTotVolPrB.FormattingEnabled = true;
            this.BTCTotVolPrB.IntegralHeight = false;
            this.BTCTotVolPrB.ItemHeight = 16;
            taxComboItem11.code = "1001";
            taxComboItem11.image = null;
            taxComboItem11.name = "成交價";
            taxComboItem11.tag = null;
            taxComboItem11.type = 0;
            taxComboItem12.code = "1003";
            taxComboItem12.image = null;
            taxComboItem12.name = "買價";
            taxComboItem12.tag = null;
            taxComboItem12.type = 0;
            taxComboItem13.code = "1004";
            taxComboItem13.image = null;
            taxComboItem13.name = "賣價";
            taxComboItem13.tag = null;
            taxComboItem13.type = 0;
            this.BTCTotVolPrB.Items.AddRange(new object[] {
            taxComboItem11,
            taxComboItem12,
            taxComboItem13});
            this.BTCTotVolPrB.Location = new System.Drawing.Point(13, 146);
            this.BTCTotVolPrB.Margin = new System.Windows.Forms.Padding(0);
            this.BTCTotVolPrB.Name = "BTCTotVolPrB";
            this.BTCTotVolPrB.Size = new System.Drawing.Size(58, 22);
            this.BTCTotVolPrB.Skip = false;
            this.BTCTotVolPrB.TabIndex = 114;
            this.BTCTotVolPrB.Tag = "1006";
            this.BTCTotVolPrB.ToUpper = true;
            this.BTCTotVolPrB.TxId = "";
            this.BTCTotVolPrB.TxIOSeqNo = 0;
            this.BTCTotVolPrB.TxLength = 0;
            this.BTCTotVolPrB.TxMode = ((TorneNex.HTSTxMode)(0));
            this.BTCTotVolPrB.SelectedIndexChanged += new System.EventHandler(this.BTCPrcB_SelectedIndexChanged);
            // 
            // BTCSPVolPrB
            // 
            this.BTCSPVolPrB.Attributes = ((ulong)(0ul));
            this.BTCSPVolPrB.AutoTrigger = true;
            this.BTCSPVolPrB.AutoZoom = false;
            this.BTCSPVolPrB.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.BTCSPVolPrB.CustomBackgroundColor = false;
            this.BTCSPVolPrB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.BTCSPVolPrB.DropDownHeight = 164;
            this.BTCSPVolPrB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BTCSPVolPrB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.BTCSPVolPrB.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.BTCSPVolPrB.FormattingEnabled = true;
            this.BTCSPVolPrB.IntegralHeight = false;
            this.BTCSPVolPrB.ItemHeight = 16;
            taxComboItem14.code = "1001";
            taxComboItem14.image = null;
            taxComboItem14.name = "成交價";
            taxComboItem14.tag = null;
            taxComboItem14.type = 0;
            taxComboItem15.code = "1003";
            taxComboItem15.image = null;
            taxComboItem15.name = "買價";
            taxComboItem15.tag = null;
            taxComboItem15.type = 0;
            taxComboItem16.code = "1004";
            taxComboItem16.image = null;
            taxComboItem16.name = "賣價";
            taxComboItem16.tag = null;
            taxComboItem16.type = 0;
            this.BTCSPVolPrB.Items.AddRange(new object[] {
            taxComboItem14,
            taxComboItem15,
            taxComboItem16});
            this.BTCSPVolPrB.Location = new System.Drawing.Point(13, 99);
            this.BTCSPVolPrB.Margin = new System.Windows.Forms.Padding(0);
            this.BTCSPVolPrB.Name = "BTCSPVolPrB";
            this.BTCSPVolPrB.Size = new System.Drawing.Size(58, 22);
            this.BTCSPVolPrB.Skip = false;
            this.BTCSPVolPrB.TabIndex = 113;
            this.BTCSPVolPrB.Tag = "1011";
            this.BTCSPVolPrB.ToUpper = true;
            this.BTCSPVolPrB.TxId = "";
            this.BTCSPVolPrB.TxIOSeqNo = 0;
            this.BTCSPVolPrB.TxLength = 0;
            this.BTCSPVolPrB.TxMode = ((TorneNex.HTSTxMode)(0));
            this.BTCSPVolPrB.SelectedIndexChanged += new System.EventHandler(this.BTCPrcB_SelectedIndexChanged);
            // 
            // BTCSpeAVolB
            // 
            this.BTCSpeAVolB.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTCSpeAVolB.Location = new System.Drawing.Point(93, 215);
            this.BTCSpeAVolB.Margin = new System.Windows.Forms.Padding(0);
            this.BTCSpeAVolB.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.BTCSpeAVolB.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.BTCSpeAVolB.Name = "BTCSpeAVolB";
            this.BTCSpeAVolB.Size = new System.Drawing.Size(59, 22);
            this.BTCSpeAVolB.TabIndex = 59;
            this.BTCSpeAVolB.Tag = "1@1027";
            this.BTCSpeAVolB.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.BTCSpeAVolB.ValueChanged += new System.EventHandler(this.BTCVolB_ValueChanged);
            // 
            // BTCVolPrB
            // 
            this.BTCVolPrB.Attributes = ((ulong)(0ul));
            this.BTCVolPrB.AutoTrigger = true;
            this.BTCVolPrB.AutoZoom = false;
            this.BTCVolPrB.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.BTCVolPrB.CustomBackgroundColor = false;
            this.BTCVolPrB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.BTCVolPrB.DropDownHeight = 164;
            this.BTCVolPrB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BTCVolPrB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.BTCVolPrB.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.BTCVolPrB.FormattingEnabled = true;
            this.BTCVolPrB.IntegralHeight = false;
            this.BTCVolPrB.ItemHeight = 16;
            taxComboItem17.code = "1001";
            taxComboItem17.image = null;
            taxComboItem17.name = "成交價";
            taxComboItem17.tag = null;
            taxComboItem17.type = 0;
            taxComboItem18.code = "1003";
            taxComboItem18.image = null;
            taxComboItem18.name = "買價";
            taxComboItem18.tag = null;
            taxComboItem18.type = 0;
            taxComboItem19.code = "1004";
            taxComboItem19.image = null;
            taxComboItem19.name = "賣價";
            taxComboItem19.tag = null;
            taxComboItem19.type = 0;
            this.BTCVolPrB.Items.AddRange(new object[] {
            taxComboItem17,
            taxComboItem18,
            taxComboItem19});
            this.BTCVolPrB.Location = new System.Drawing.Point(13, 31);
            this.BTCVolPrB.Margin = new System.Windows.Forms.Padding(0);
            this.BTCVolPrB.Name = "BTCVolPrB";
            this.BTCVolPrB.Size = new System.Drawing.Size(58, 22);
            this.BTCVolPrB.Skip = false;
            this.BTCVolPrB.TabIndex = 112;
            this.BTCVolPrB.Tag = "1005";
            this.BTCVolPrB.ToUpper = true;
            this.BTCVolPrB.TxId = "";
            this.BTCVolPrB.TxIOSeqNo = 0;
            this.BTCVolPrB.TxLength = 0;
            this.BTCVolPrB.TxMode = ((TorneNex.HTSTxMode)(0));
            this.BTCVolPrB.SelectedIndexChanged += new System.EventHandler(this.BTCPrcB_SelectedIndexChanged);
            // 
            // BTCSPVolDirB
            // 
            this.BTCSPVolDirB.AutoEllipsisEx = false;
            this.BTCSPVolDirB.AutoZoom = false;
            this.BTCSPVolDirB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTCSPVolDirB.CustomBackgroundColor = false;
            this.BTCSPVolDirB.FocusedWithoutFrame = true;
            this.BTCSPVolDirB.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.BTCSPVolDirB.Location = new System.Drawing.Point(79, 76);
            this.BTCSPVolDirB.Margin = new System.Windows.Forms.Padding(0);
            this.BTCSPVolDirB.Name = "BTCSPVolDirB";
            this.BTCSPVolDirB.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.BTCSPVolDirB.SelectedEx = false;
            this.BTCSPVolDirB.Size = new System.Drawing.Size(14, 22);
            this.BTCSPVolDirB.TabIndex = 113;
            this.BTCSPVolDirB.Tag = "1011";
            this.BTCSPVolDirB.Text = "≧";
            this.BTCSPVolDirB.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.BTCSPVolDirB.ToolTipText = "";
            this.BTCSPVolDirB.UseVisualStyleBackColor = true;
            this.BTCSPVolDirB.Click += new System.EventHandler(this.BTCSPVolDirB_Click);
            // 
            // BTCSpeBVolDirB
            // 
            this.BTCSpeBVolDirB.AutoEllipsisEx = false;
            this.BTCSpeBVolDirB.AutoZoom = false;
            this.BTCSpeBVolDirB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTCSpeBVolDirB.CustomBackgroundColor = false;
            this.BTCSpeBVolDirB.FocusedWithoutFrame = true;
            this.BTCSpeBVolDirB.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.BTCSpeBVolDirB.Location = new System.Drawing.Point(79, 169);
            this.BTCSpeBVolDirB.Margin = new System.Windows.Forms.Padding(0);
            this.BTCSpeBVolDirB.Name = "BTCSpeBVolDirB";
            this.BTCSpeBVolDirB.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.BTCSpeBVolDirB.SelectedEx = false;
            this.BTCSpeBVolDirB.Size = new System.Drawing.Size(14, 22);
            this.BTCSpeBVolDirB.TabIndex = 55;
            this.BTCSpeBVolDirB.Tag = "1026";
            this.BTCSpeBVolDirB.Text = "≧";
            this.BTCSpeBVolDirB.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.BTCSpeBVolDirB.ToolTipText = "";
            this.BTCSpeBVolDirB.UseVisualStyleBackColor = true;
            this.BTCSpeBVolDirB.Click += new System.EventHandler(this.BTCVolDirB_Click);
            // 
            // BTCSPVolB
            // 
            this.BTCSPVolB.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTCSPVolB.Location = new System.Drawing.Point(93, 76);
            this.BTCSPVolB.Margin = new System.Windows.Forms.Padding(0);
            this.BTCSPVolB.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.BTCSPVolB.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.BTCSPVolB.Name = "BTCSPVolB";
            this.BTCSPVolB.Size = new System.Drawing.Size(59, 22);
            this.BTCSPVolB.TabIndex = 112;
            this.BTCSPVolB.Tag = "1@1011";
            this.BTCSPVolB.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.BTCSPVolB.ValueChanged += new System.EventHandler(this.BTCSPVolB_ValueChanged);
            // 
            // BTCSpeBVolB
            // 
            this.BTCSpeBVolB.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTCSpeBVolB.Location = new System.Drawing.Point(93, 169);
            this.BTCSpeBVolB.Margin = new System.Windows.Forms.Padding(0);
            this.BTCSpeBVolB.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.BTCSpeBVolB.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.BTCSpeBVolB.Name = "BTCSpeBVolB";
            this.BTCSpeBVolB.Size = new System.Drawing.Size(59, 22);
            this.BTCSpeBVolB.TabIndex = 54;
            this.BTCSpeBVolB.Tag = "1@1026";
            this.BTCSpeBVolB.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.BTCSpeBVolB.ValueChanged += new System.EventHandler(this.BTCVolB_ValueChanged);
            // 
            // BTCSPVolTimeB
            // 
            this.BTCSPVolTimeB.DecimalPlaces = 1;
            this.BTCSPVolTimeB.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTCSPVolTimeB.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.BTCSPVolTimeB.Location = new System.Drawing.Point(12, 76);
            this.BTCSPVolTimeB.Margin = new System.Windows.Forms.Padding(0);
            this.BTCSPVolTimeB.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.BTCSPVolTimeB.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.BTCSPVolTimeB.Name = "BTCSPVolTimeB";
            this.BTCSPVolTimeB.Size = new System.Drawing.Size(53, 22);
            this.BTCSPVolTimeB.TabIndex = 109;
            this.BTCSPVolTimeB.Tag = "0.5";
            this.BTCSPVolTimeB.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.BTCSPVolTimeB.ValueChanged += new System.EventHandler(this.BTCSPVolTimeB_ValueChanged);
            // 
            // labBTCSPVolTimeB
            // 
            this.labBTCSPVolTimeB.AutoSize = true;
            this.labBTCSPVolTimeB.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labBTCSPVolTimeB.Location = new System.Drawing.Point(63, 78);
            this.labBTCSPVolTimeB.Margin = new System.Windows.Forms.Padding(0);
            this.labBTCSPVolTimeB.Name = "labBTCSPVolTimeB";
            this.labBTCSPVolTimeB.Size = new System.Drawing.Size(21, 17);
            this.labBTCSPVolTimeB.TabIndex = 110;
            this.labBTCSPVolTimeB.Text = "秒";
            // 
            // checkBTCSPVolB
            // 
            this.checkBTCSPVolB.AutoSize = true;
            this.checkBTCSPVolB.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.checkBTCSPVolB.Location = new System.Drawing.Point(0, 55);
            this.checkBTCSPVolB.Margin = new System.Windows.Forms.Padding(0);
            this.checkBTCSPVolB.Name = "checkBTCSPVolB";
            this.checkBTCSPVolB.Size = new System.Drawing.Size(105, 21);
            this.checkBTCSPVolB.TabIndex = 111;
            this.checkBTCSPVolB.Tag = "1011";
            this.checkBTCSPVolB.Text = "指定價累積量";
            this.checkBTCSPVolB.UseVisualStyleBackColor = true;
            this.checkBTCSPVolB.CheckedChanged += new System.EventHandler(this.BTConditionB_CheckedChanged);
            // 
            // BTCTotVolDirB
            // 
            this.BTCTotVolDirB.AutoEllipsisEx = false;
            this.BTCTotVolDirB.AutoZoom = false;
            this.BTCTotVolDirB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTCTotVolDirB.CustomBackgroundColor = false;
            this.BTCTotVolDirB.FocusedWithoutFrame = true;
            this.BTCTotVolDirB.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.BTCTotVolDirB.Location = new System.Drawing.Point(72, 123);
            this.BTCTotVolDirB.Margin = new System.Windows.Forms.Padding(0);
            this.BTCTotVolDirB.Name = "BTCTotVolDirB";
            this.BTCTotVolDirB.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.BTCTotVolDirB.SelectedEx = false;
            this.BTCTotVolDirB.Size = new System.Drawing.Size(14, 22);
            this.BTCTotVolDirB.TabIndex = 40;
            this.BTCTotVolDirB.Tag = "1006";
            this.BTCTotVolDirB.Text = "≧";
            this.BTCTotVolDirB.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.BTCTotVolDirB.ToolTipText = "";
            this.BTCTotVolDirB.UseVisualStyleBackColor = true;
            this.BTCTotVolDirB.Click += new System.EventHandler(this.BTCVolDirB_Click);
            // 
            // BTCTotVolB
            // 
            this.BTCTotVolB.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTCTotVolB.Location = new System.Drawing.Point(86, 123);
            this.BTCTotVolB.Margin = new System.Windows.Forms.Padding(0);
            this.BTCTotVolB.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.BTCTotVolB.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.BTCTotVolB.Name = "BTCTotVolB";
            this.BTCTotVolB.Size = new System.Drawing.Size(59, 22);
            this.BTCTotVolB.TabIndex = 39;
            this.BTCTotVolB.Tag = "1@1006";
            this.BTCTotVolB.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.BTCTotVolB.ValueChanged += new System.EventHandler(this.BTCVolB_ValueChanged);
            // 
            // BTCVolDirB
            // 
            this.BTCVolDirB.AutoEllipsisEx = false;
            this.BTCVolDirB.AutoZoom = false;
            this.BTCVolDirB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTCVolDirB.CustomBackgroundColor = false;
            this.BTCVolDirB.FocusedWithoutFrame = true;
            this.BTCVolDirB.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.BTCVolDirB.Location = new System.Drawing.Point(46, 8);
            this.BTCVolDirB.Margin = new System.Windows.Forms.Padding(0);
            this.BTCVolDirB.Name = "BTCVolDirB";
            this.BTCVolDirB.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.BTCVolDirB.SelectedEx = false;
            this.BTCVolDirB.Size = new System.Drawing.Size(14, 22);
            this.BTCVolDirB.TabIndex = 28;
            this.BTCVolDirB.Tag = "1005";
            this.BTCVolDirB.Text = "≧";
            this.BTCVolDirB.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.BTCVolDirB.ToolTipText = "";
            this.BTCVolDirB.UseVisualStyleBackColor = true;
            this.BTCVolDirB.Click += new System.EventHandler(this.BTCVolDirB_Click);
            // 
            // BTCVolB
            // 
            this.BTCVolB.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTCVolB.Location = new System.Drawing.Point(60, 8);
            this.BTCVolB.Margin = new System.Windows.Forms.Padding(0);
            this.BTCVolB.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.BTCVolB.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.BTCVolB.Name = "BTCVolB";
            this.BTCVolB.Size = new System.Drawing.Size(59, 22);
            this.BTCVolB.TabIndex = 27;
            this.BTCVolB.Tag = "1@1005";
            this.BTCVolB.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.BTCVolB.ValueChanged += new System.EventHandler(this.BTCVolB_ValueChanged);
            // 
            // BTCSpeSVolPDirB
            // 
            this.BTCSpeSVolPDirB.Attributes = ((ulong)(0ul));
            this.BTCSpeSVolPDirB.AutoTrigger = true;
            this.BTCSpeSVolPDirB.AutoZoom = false;
            this.BTCSpeSVolPDirB.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.BTCSpeSVolPDirB.CustomBackgroundColor = false;
            this.BTCSpeSVolPDirB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.BTCSpeSVolPDirB.DropDownHeight = 164;
            this.BTCSpeSVolPDirB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BTCSpeSVolPDirB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.BTCSpeSVolPDirB.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.BTCSpeSVolPDirB.FormattingEnabled = true;
            this.BTCSpeSVolPDirB.IntegralHeight = false;
            this.BTCSpeSVolPDirB.ItemHeight = 16;
            taxComboItem20.code = "0";
            taxComboItem20.image = null;
            taxComboItem20.name = "自動";
            taxComboItem20.tag = null;
            taxComboItem20.type = 0;
            taxComboItem21.code = "3";
            taxComboItem21.image = null;
            taxComboItem21.name = ">";
            taxComboItem21.tag = null;
            taxComboItem21.type = 0;
            taxComboItem22.code = "5";
            taxComboItem22.image = null;
            taxComboItem22.name = "=";
            taxComboItem22.tag = null;
            taxComboItem22.type = 0;
            taxComboItem23.code = "4";
            taxComboItem23.image = null;
            taxComboItem23.name = "<";
            taxComboItem23.tag = null;
            taxComboItem23.type = 0;
            taxComboItem24.code = "1";
            taxComboItem24.image = null;
            taxComboItem24.name = "≧";
            taxComboItem24.tag = null;
            taxComboItem24.type = 0;
            taxComboItem25.code = "2";
            taxComboItem25.image = null;
            taxComboItem25.name = "≦";
            taxComboItem25.tag = null;
            taxComboItem25.type = 0;
            this.BTCSpeSVolPDirB.Items.AddRange(new object[] {
            taxComboItem20,
            taxComboItem21,
            taxComboItem22,
            taxComboItem23,
            taxComboItem24,
            taxComboItem25});
            this.BTCSpeSVolPDirB.Location = new System.Drawing.Point(69, 238);
            this.BTCSpeSVolPDirB.Margin = new System.Windows.Forms.Padding(0);
            this.BTCSpeSVolPDirB.Name = "BTCSpeSVolPDirB";
            this.BTCSpeSVolPDirB.Size = new System.Drawing.Size(46, 22);
            this.BTCSpeSVolPDirB.Skip = false;
            this.BTCSpeSVolPDirB.TabIndex = 62;
            this.BTCSpeSVolPDirB.Tag = "1027";
            this.BTCSpeSVolPDirB.ToUpper = true;
            this.BTCSpeSVolPDirB.TxId = "";
            this.BTCSpeSVolPDirB.TxIOSeqNo = 0;
            this.BTCSpeSVolPDirB.TxLength = 0;
            this.BTCSpeSVolPDirB.TxMode = ((TorneNex.HTSTxMode)(0));
            this.BTCSpeSVolPDirB.SelectedIndexChanged += new System.EventHandler(this.BTCVolPDirB_SelectedIndexChanged);
            // 
            // checkBTCSpeAVolB
            // 
            this.checkBTCSpeAVolB.AutoSize = true;
            this.checkBTCSpeAVolB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.checkBTCSpeAVolB.Location = new System.Drawing.Point(0, 216);
            this.checkBTCSpeAVolB.Margin = new System.Windows.Forms.Padding(0);
            this.checkBTCSpeAVolB.Name = "checkBTCSpeAVolB";
            this.checkBTCSpeAVolB.Size = new System.Drawing.Size(87, 20);
            this.checkBTCSpeAVolB.TabIndex = 63;
            this.checkBTCSpeAVolB.Tag = "1027";
            this.checkBTCSpeAVolB.Text = "指定價賣量";
            this.checkBTCSpeAVolB.UseVisualStyleBackColor = true;
            this.checkBTCSpeAVolB.CheckedChanged += new System.EventHandler(this.BTConditionB_CheckedChanged);
            // 
            // labBTCSpeAVolB
            // 
            this.labBTCSpeAVolB.AutoSize = true;
            this.labBTCSpeAVolB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labBTCSpeAVolB.Location = new System.Drawing.Point(-1, 240);
            this.labBTCSpeAVolB.Margin = new System.Windows.Forms.Padding(0);
            this.labBTCSpeAVolB.Name = "labBTCSpeAVolB";
            this.labBTCSpeAVolB.Size = new System.Drawing.Size(158, 16);
            this.labBTCSpeAVolB.TabIndex = 61;
            this.labBTCSpeAVolB.Text = "且                                  指定價";
            // 
            // BTCSpeBVolPDirB
            // 
            this.BTCSpeBVolPDirB.Attributes = ((ulong)(0ul));
            this.BTCSpeBVolPDirB.AutoTrigger = true;
            this.BTCSpeBVolPDirB.AutoZoom = false;
            this.BTCSpeBVolPDirB.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.BTCSpeBVolPDirB.CustomBackgroundColor = false;
            this.BTCSpeBVolPDirB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.BTCSpeBVolPDirB.DropDownHeight = 164;
            this.BTCSpeBVolPDirB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BTCSpeBVolPDirB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.BTCSpeBVolPDirB.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.BTCSpeBVolPDirB.FormattingEnabled = true;
            this.BTCSpeBVolPDirB.IntegralHeight = false;
            this.BTCSpeBVolPDirB.ItemHeight = 16;
            taxComboItem26.code = "0";
            taxComboItem26.image = null;
            taxComboItem26.name = "自動";
            taxComboItem26.tag = null;
            taxComboItem26.type = 0;
            taxComboItem27.code = "3";
            taxComboItem27.image = null;
            taxComboItem27.name = ">";
            taxComboItem27.tag = null;
            taxComboItem27.type = 0;
            taxComboItem28.code = "5";
            taxComboItem28.image = null;
            taxComboItem28.name = "=";
            taxComboItem28.tag = null;
            taxComboItem28.type = 0;
            taxComboItem29.code = "4";
            taxComboItem29.image = null;
            taxComboItem29.name = "<";
            taxComboItem29.tag = null;
            taxComboItem29.type = 0;
            taxComboItem30.code = "1";
            taxComboItem30.image = null;
            taxComboItem30.name = "≧";
            taxComboItem30.tag = null;
            taxComboItem30.type = 0;
            taxComboItem31.code = "2";
            taxComboItem31.image = null;
            taxComboItem31.name = "≦";
            taxComboItem31.tag = null;
            taxComboItem31.type = 0;
            this.BTCSpeBVolPDirB.Items.AddRange(new object[] {
            taxComboItem26,
            taxComboItem27,
            taxComboItem28,
            taxComboItem29,
            taxComboItem30,
            taxComboItem31});
            this.BTCSpeBVolPDirB.Location = new System.Drawing.Point(69, 192);
            this.BTCSpeBVolPDirB.Margin = new System.Windows.Forms.Padding(0);
            this.BTCSpeBVolPDirB.Name = "BTCSpeBVolPDirB";
            this.BTCSpeBVolPDirB.Size = new System.Drawing.Size(46, 22);
            this.BTCSpeBVolPDirB.Skip = false;
            this.BTCSpeBVolPDirB.TabIndex = 57;
            this.BTCSpeBVolPDirB.Tag = "1026";
            this.BTCSpeBVolPDirB.ToUpper = true;
            this.BTCSpeBVolPDirB.TxId = "";
            this.BTCSpeBVolPDirB.TxIOSeqNo = 0;
            this.BTCSpeBVolPDirB.TxLength = 0;
            this.BTCSpeBVolPDirB.TxMode = ((TorneNex.HTSTxMode)(0));
            this.BTCSpeBVolPDirB.SelectedIndexChanged += new System.EventHandler(this.BTCVolPDirB_SelectedIndexChanged);
            // 
            // checkBTCSpeBVolB
            // 
            this.checkBTCSpeBVolB.AutoSize = true;
            this.checkBTCSpeBVolB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.checkBTCSpeBVolB.Location = new System.Drawing.Point(0, 170);
            this.checkBTCSpeBVolB.Margin = new System.Windows.Forms.Padding(0);
            this.checkBTCSpeBVolB.Name = "checkBTCSpeBVolB";
            this.checkBTCSpeBVolB.Size = new System.Drawing.Size(87, 20);
            this.checkBTCSpeBVolB.TabIndex = 58;
            this.checkBTCSpeBVolB.Tag = "1026";
            this.checkBTCSpeBVolB.Text = "指定價買量";
            this.checkBTCSpeBVolB.UseVisualStyleBackColor = true;
            this.checkBTCSpeBVolB.CheckedChanged += new System.EventHandler(this.BTConditionB_CheckedChanged);
            // 
            // labBTCSpeBVolB
            // 
            this.labBTCSpeBVolB.AutoSize = true;
            this.labBTCSpeBVolB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labBTCSpeBVolB.Location = new System.Drawing.Point(-1, 194);
            this.labBTCSpeBVolB.Margin = new System.Windows.Forms.Padding(0);
            this.labBTCSpeBVolB.Name = "labBTCSpeBVolB";
            this.labBTCSpeBVolB.Size = new System.Drawing.Size(158, 16);
            this.labBTCSpeBVolB.TabIndex = 56;
            this.labBTCSpeBVolB.Text = "且                                  指定價";
            // 
            // BTCTotVolPDirB
            // 
            this.BTCTotVolPDirB.Attributes = ((ulong)(0ul));
            this.BTCTotVolPDirB.AutoTrigger = true;
            this.BTCTotVolPDirB.AutoZoom = false;
            this.BTCTotVolPDirB.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.BTCTotVolPDirB.CustomBackgroundColor = false;
            this.BTCTotVolPDirB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.BTCTotVolPDirB.DropDownHeight = 164;
            this.BTCTotVolPDirB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BTCTotVolPDirB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.BTCTotVolPDirB.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.BTCTotVolPDirB.FormattingEnabled = true;
            this.BTCTotVolPDirB.IntegralHeight = false;
            this.BTCTotVolPDirB.ItemHeight = 16;
            taxComboItem32.code = "0";
            taxComboItem32.image = null;
            taxComboItem32.name = "自動";
            taxComboItem32.tag = null;
            taxComboItem32.type = 0;
            taxComboItem33.code = "3";
            taxComboItem33.image = null;
            taxComboItem33.name = ">";
            taxComboItem33.tag = null;
            taxComboItem33.type = 0;
            taxComboItem34.code = "5";
            taxComboItem34.image = null;
            taxComboItem34.name = "=";
            taxComboItem34.tag = null;
            taxComboItem34.type = 0;
            taxComboItem35.code = "4";
            taxComboItem35.image = null;
            taxComboItem35.name = "<";
            taxComboItem35.tag = null;
            taxComboItem35.type = 0;
            taxComboItem36.code = "1";
            taxComboItem36.image = null;
            taxComboItem36.name = "≧";
            taxComboItem36.tag = null;
            taxComboItem36.type = 0;
            taxComboItem37.code = "2";
            taxComboItem37.image = null;
            taxComboItem37.name = "≦";
            taxComboItem37.tag = null;
            taxComboItem37.type = 0;
            this.BTCTotVolPDirB.Items.AddRange(new object[] {
            taxComboItem32,
            taxComboItem33,
            taxComboItem34,
            taxComboItem35,
            taxComboItem36,
            taxComboItem37});
            this.BTCTotVolPDirB.Location = new System.Drawing.Point(69, 146);
            this.BTCTotVolPDirB.Margin = new System.Windows.Forms.Padding(0);
            this.BTCTotVolPDirB.Name = "BTCTotVolPDirB";
            this.BTCTotVolPDirB.Size = new System.Drawing.Size(46, 22);
            this.BTCTotVolPDirB.Skip = false;
            this.BTCTotVolPDirB.TabIndex = 42;
            this.BTCTotVolPDirB.Tag = "1006";
            this.BTCTotVolPDirB.ToUpper = true;
            this.BTCTotVolPDirB.TxId = "";
            this.BTCTotVolPDirB.TxIOSeqNo = 0;
            this.BTCTotVolPDirB.TxLength = 0;
            this.BTCTotVolPDirB.TxMode = ((TorneNex.HTSTxMode)(0));
            this.BTCTotVolPDirB.SelectedIndexChanged += new System.EventHandler(this.BTCVolPDirB_SelectedIndexChanged);
            // 
            // checkBTCTotVolB
            // 
            this.checkBTCTotVolB.AutoSize = true;
            this.checkBTCTotVolB.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.checkBTCTotVolB.Location = new System.Drawing.Point(0, 124);
            this.checkBTCTotVolB.Margin = new System.Windows.Forms.Padding(0);
            this.checkBTCTotVolB.Name = "checkBTCTotVolB";
            this.checkBTCTotVolB.Size = new System.Drawing.Size(79, 21);
            this.checkBTCTotVolB.TabIndex = 43;
            this.checkBTCTotVolB.Tag = "1006";
            this.checkBTCTotVolB.Text = "成交總量";
            this.checkBTCTotVolB.UseVisualStyleBackColor = true;
            this.checkBTCTotVolB.CheckedChanged += new System.EventHandler(this.BTConditionB_CheckedChanged);
            // 
            // labBTCTotVolB
            // 
            this.labBTCTotVolB.AutoSize = true;
            this.labBTCTotVolB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labBTCTotVolB.Location = new System.Drawing.Point(-1, 148);
            this.labBTCTotVolB.Margin = new System.Windows.Forms.Padding(0);
            this.labBTCTotVolB.Name = "labBTCTotVolB";
            this.labBTCTotVolB.Size = new System.Drawing.Size(158, 16);
            this.labBTCTotVolB.TabIndex = 41;
            this.labBTCTotVolB.Text = "且                                  指定價";
            // 
            // BTCVolPDirB
            // 
            this.BTCVolPDirB.Attributes = ((ulong)(0ul));
            this.BTCVolPDirB.AutoTrigger = true;
            this.BTCVolPDirB.AutoZoom = false;
            this.BTCVolPDirB.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.BTCVolPDirB.CustomBackgroundColor = false;
            this.BTCVolPDirB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.BTCVolPDirB.DropDownHeight = 164;
            this.BTCVolPDirB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BTCVolPDirB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.BTCVolPDirB.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.BTCVolPDirB.FormattingEnabled = true;
            this.BTCVolPDirB.IntegralHeight = false;
            this.BTCVolPDirB.ItemHeight = 16;
            taxComboItem38.code = "0";
            taxComboItem38.image = null;
            taxComboItem38.name = "自動";
            taxComboItem38.tag = null;
            taxComboItem38.type = 0;
            taxComboItem39.code = "3";
            taxComboItem39.image = null;
            taxComboItem39.name = ">";
            taxComboItem39.tag = null;
            taxComboItem39.type = 0;
            taxComboItem40.code = "5";
            taxComboItem40.image = null;
            taxComboItem40.name = "=";
            taxComboItem40.tag = null;
            taxComboItem40.type = 0;
            taxComboItem41.code = "4";
            taxComboItem41.image = null;
            taxComboItem41.name = "<";
            taxComboItem41.tag = null;
            taxComboItem41.type = 0;
            taxComboItem42.code = "1";
            taxComboItem42.image = null;
            taxComboItem42.name = "≧";
            taxComboItem42.tag = null;
            taxComboItem42.type = 0;
            taxComboItem43.code = "2";
            taxComboItem43.image = null;
            taxComboItem43.name = "≦";
            taxComboItem43.tag = null;
            taxComboItem43.type = 0;
            this.BTCVolPDirB.Items.AddRange(new object[] {
            taxComboItem38,
            taxComboItem39,
            taxComboItem40,
            taxComboItem41,
            taxComboItem42,
            taxComboItem43});
            this.BTCVolPDirB.Location = new System.Drawing.Point(69, 31);
            this.BTCVolPDirB.Margin = new System.Windows.Forms.Padding(0);
            this.BTCVolPDirB.Name = "BTCVolPDirB";
            this.BTCVolPDirB.Size = new System.Drawing.Size(46, 22);
            this.BTCVolPDirB.Skip = false;
            this.BTCVolPDirB.TabIndex = 30;
            this.BTCVolPDirB.Tag = "1005";
            this.BTCVolPDirB.ToUpper = true;
            this.BTCVolPDirB.TxId = "";
            this.BTCVolPDirB.TxIOSeqNo = 0;
            this.BTCVolPDirB.TxLength = 0;
            this.BTCVolPDirB.TxMode = ((TorneNex.HTSTxMode)(0));
            this.BTCVolPDirB.SelectedIndexChanged += new System.EventHandler(this.BTCVolPDirB_SelectedIndexChanged);
            // 
            // checkBTCVolB
            // 
            this.checkBTCVolB.AutoSize = true;
            this.checkBTCVolB.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.checkBTCVolB.Location = new System.Drawing.Point(0, 9);
            this.checkBTCVolB.Margin = new System.Windows.Forms.Padding(0);
            this.checkBTCVolB.Name = "checkBTCVolB";
            this.checkBTCVolB.Size = new System.Drawing.Size(53, 21);
            this.checkBTCVolB.TabIndex = 33;
            this.checkBTCVolB.Tag = "1005";
            this.checkBTCVolB.Text = "單量";
            this.checkBTCVolB.UseVisualStyleBackColor = true;
            this.checkBTCVolB.CheckedChanged += new System.EventHandler(this.BTConditionB_CheckedChanged);
            // 
            // labBTCVolB
            // 
            this.labBTCVolB.AutoSize = true;
            this.labBTCVolB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labBTCVolB.Location = new System.Drawing.Point(-1, 33);
            this.labBTCVolB.Margin = new System.Windows.Forms.Padding(0);
            this.labBTCVolB.Name = "labBTCVolB";
            this.labBTCVolB.Size = new System.Drawing.Size(158, 16);
            this.labBTCVolB.TabIndex = 29;
            this.labBTCVolB.Text = "且                                  指定價";
            // 
            // labBTCSPVolB
            // 
            this.labBTCSPVolB.AutoSize = true;
            this.labBTCSPVolB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labBTCSPVolB.Location = new System.Drawing.Point(-1, 101);
            this.labBTCSPVolB.Margin = new System.Windows.Forms.Padding(0);
            this.labBTCSPVolB.Name = "labBTCSPVolB";
            this.labBTCSPVolB.Size = new System.Drawing.Size(158, 16);
            this.labBTCSPVolB.TabIndex = 114;
            this.labBTCSPVolB.Text = "且                                  指定價";
            // 
            // BDelBOrd
            // 
            this.BDelBOrd.AutoSize = true;
            this.BDelBOrd.Location = new System.Drawing.Point(3, 1);
            this.BDelBOrd.Margin = new System.Windows.Forms.Padding(0);
            this.BDelBOrd.Name = "BDelBOrd";
            this.BDelBOrd.Size = new System.Drawing.Size(79, 21);
            this.BDelBOrd.TabIndex = 8;
            this.BDelBOrd.Text = "刪委買單";
            this.BDelBOrd.UseVisualStyleBackColor = true;
            this.BDelBOrd.CheckedChanged += new System.EventHandler(this.DelBuySellOrd_CheckedChanged);
            // 
            // BDelSOrd
            // 
            this.BDelSOrd.AutoSize = true;
            this.BDelSOrd.Location = new System.Drawing.Point(3, 20);
            this.BDelSOrd.Margin = new System.Windows.Forms.Padding(0);
            this.BDelSOrd.Name = "BDelSOrd";
            this.BDelSOrd.Size = new System.Drawing.Size(79, 21);
            this.BDelSOrd.TabIndex = 9;
            this.BDelSOrd.Text = "刪委賣單";
            this.BDelSOrd.UseVisualStyleBackColor = true;
            this.BDelSOrd.CheckedChanged += new System.EventHandler(this.DelBuySellOrd_CheckedChanged);
            // 
            // panelBTCondA
            // 
            this.panelBTCondA.Controls.Add(this.BTCPrcA);
            this.panelBTCondA.Controls.Add(this.TBQty02);
            this.panelBTCondA.Controls.Add(this.TBQty01);
            this.panelBTCondA.Controls.Add(this.TBQty03);
            this.panelBTCondA.Controls.Add(this.BTCPrcDirA);
            this.panelBTCondA.Controls.Add(this.TBQty04);
            this.panelBTCondA.Controls.Add(this.labBTCondA);
            this.panelBTCondA.Controls.Add(this.TBQty05);
            this.panelBTCondA.Controls.Add(this.BTCTimeA);
            this.panelBTCondA.Controls.Add(this.TBQty06);
            this.panelBTCondA.Controls.Add(this.BTCVolDirA);
            this.panelBTCondA.Controls.Add(this.BTCVolA);
            this.panelBTCondA.Controls.Add(this.BTCondA);
            this.panelBTCondA.Controls.Add(this.checkBTCondA);
            this.panelBTCondA.Controls.Add(this.labBTCTimeA);
            this.panelBTCondA.Location = new System.Drawing.Point(3, 70);
            this.panelBTCondA.Name = "panelBTCondA";
            this.panelBTCondA.Size = new System.Drawing.Size(150, 150);
            this.panelBTCondA.TabIndex = 29;
            this.panelBTCondA.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBOPrcA_Paint);
            // 
            // BTCPrcA
            // 
            this.BTCPrcA.Attributes = ((ulong)(0ul));
            this.BTCPrcA.AutoTrigger = true;
            this.BTCPrcA.AutoZoom = false;
            this.BTCPrcA.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.BTCPrcA.CustomBackgroundColor = false;
            this.BTCPrcA.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.BTCPrcA.DropDownHeight = 164;
            this.BTCPrcA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BTCPrcA.Enabled = false;
            this.BTCPrcA.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.BTCPrcA.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.BTCPrcA.FormattingEnabled = true;
            this.BTCPrcA.IntegralHeight = false;
            this.BTCPrcA.ItemHeight = 16;
            taxComboItem44.code = "1001";
            taxComboItem44.image = null;
            taxComboItem44.name = "成交價";
            taxComboItem44.tag = null;
            taxComboItem44.type = 0;
            taxComboItem45.code = "1003";
            taxComboItem45.image = null;
            taxComboItem45.name = "買價";
            taxComboItem45.tag = null;
            taxComboItem45.type = 0;
            taxComboItem46.code = "1004";
            taxComboItem46.image = null;
            taxComboItem46.name = "賣價";
            taxComboItem46.tag = null;
            taxComboItem46.type = 0;
            this.BTCPrcA.Items.AddRange(new object[] {
            taxComboItem44,
            taxComboItem45,
            taxComboItem46});
            this.BTCPrcA.Location = new System.Drawing.Point(13, 124);
            this.BTCPrcA.Margin = new System.Windows.Forms.Padding(0);
            this.BTCPrcA.Name = "BTCPrcA";
            this.BTCPrcA.Size = new System.Drawing.Size(58, 22);
            this.BTCPrcA.Skip = false;
            this.BTCPrcA.TabIndex = 28;
            this.BTCPrcA.ToUpper = true;
            this.BTCPrcA.TxId = "";
            this.BTCPrcA.TxIOSeqNo = 0;
            this.BTCPrcA.TxLength = 0;
            this.BTCPrcA.TxMode = ((TorneNex.HTSTxMode)(0));
            this.BTCPrcA.SelectedIndexChanged += new System.EventHandler(this.BTCPrcA_SelectedIndexChanged);
            // 
            // TBQty02
            // 
            this.TBQty02.AutoEllipsisEx = false;
            this.TBQty02.AutoZoom = false;
            this.TBQty02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TBQty02.CustomBackgroundColor = false;
            this.TBQty02.FocusedWithoutFrame = true;
            this.TBQty02.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBQty02.Location = new System.Drawing.Point(53, 8);
            this.TBQty02.Margin = new System.Windows.Forms.Padding(0);
            this.TBQty02.Name = "TBQty02";
            this.TBQty02.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.TBQty02.SelectedEx = false;
            this.TBQty02.Size = new System.Drawing.Size(46, 20);
            this.TBQty02.TabIndex = 14;
            this.TBQty02.Tag = "20";
            this.TBQty02.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.TBQty02.ToolTipText = "";
            this.TBQty02.UseVisualStyleBackColor = true;
            this.TBQty02.Click += new System.EventHandler(this.TBQty_Click);
            // 
            // TBQty01
            // 
            this.TBQty01.AutoEllipsisEx = false;
            this.TBQty01.AutoZoom = false;
            this.TBQty01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TBQty01.CustomBackgroundColor = false;
            this.TBQty01.FocusedWithoutFrame = true;
            this.TBQty01.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBQty01.Location = new System.Drawing.Point(6, 8);
            this.TBQty01.Margin = new System.Windows.Forms.Padding(0);
            this.TBQty01.Name = "TBQty01";
            this.TBQty01.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.TBQty01.SelectedEx = false;
            this.TBQty01.Size = new System.Drawing.Size(46, 20);
            this.TBQty01.TabIndex = 13;
            this.TBQty01.Tag = "10";
            this.TBQty01.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.TBQty01.ToolTipText = "";
            this.TBQty01.UseVisualStyleBackColor = true;
            this.TBQty01.Click += new System.EventHandler(this.TBQty_Click);
            // 
            // TBQty03
            // 
            this.TBQty03.AutoEllipsisEx = false;
            this.TBQty03.AutoZoom = false;
            this.TBQty03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TBQty03.CustomBackgroundColor = false;
            this.TBQty03.FocusedWithoutFrame = true;
            this.TBQty03.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBQty03.Location = new System.Drawing.Point(100, 8);
            this.TBQty03.Margin = new System.Windows.Forms.Padding(0);
            this.TBQty03.Name = "TBQty03";
            this.TBQty03.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.TBQty03.SelectedEx = false;
            this.TBQty03.Size = new System.Drawing.Size(46, 20);
            this.TBQty03.TabIndex = 15;
            this.TBQty03.Tag = "100";
            this.TBQty03.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.TBQty03.ToolTipText = "";
            this.TBQty03.UseVisualStyleBackColor = true;
            this.TBQty03.Click += new System.EventHandler(this.TBQty_Click);
            // 
            // BTCPrcDirA
            // 
            this.BTCPrcDirA.Attributes = ((ulong)(0ul));
            this.BTCPrcDirA.AutoTrigger = true;
            this.BTCPrcDirA.AutoZoom = false;
            this.BTCPrcDirA.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.BTCPrcDirA.CustomBackgroundColor = false;
            this.BTCPrcDirA.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.BTCPrcDirA.DropDownHeight = 164;
            this.BTCPrcDirA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BTCPrcDirA.Enabled = false;
            this.BTCPrcDirA.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.BTCPrcDirA.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.BTCPrcDirA.FormattingEnabled = true;
            this.BTCPrcDirA.IntegralHeight = false;
            this.BTCPrcDirA.ItemHeight = 16;
            taxComboItem47.code = "0";
            taxComboItem47.image = null;
            taxComboItem47.name = "自動";
            taxComboItem47.tag = null;
            taxComboItem47.type = 0;
            taxComboItem48.code = "3";
            taxComboItem48.image = null;
            taxComboItem48.name = ">";
            taxComboItem48.tag = null;
            taxComboItem48.type = 0;
            taxComboItem49.code = "5";
            taxComboItem49.image = null;
            taxComboItem49.name = "=";
            taxComboItem49.tag = null;
            taxComboItem49.type = 0;
            taxComboItem50.code = "4";
            taxComboItem50.image = null;
            taxComboItem50.name = "<";
            taxComboItem50.tag = null;
            taxComboItem50.type = 0;
            taxComboItem51.code = "1";
            taxComboItem51.image = null;
            taxComboItem51.name = "≧";
            taxComboItem51.tag = null;
            taxComboItem51.type = 0;
            taxComboItem52.code = "2";
            taxComboItem52.image = null;
            taxComboItem52.name = "≦";
            taxComboItem52.tag = null;
            taxComboItem52.type = 0;
            this.BTCPrcDirA.Items.AddRange(new object[] {
            taxComboItem47,
            taxComboItem48,
            taxComboItem49,
            taxComboItem50,
            taxComboItem51,
            taxComboItem52});
            this.BTCPrcDirA.Location = new System.Drawing.Point(69, 124);
            this.BTCPrcDirA.Margin = new System.Windows.Forms.Padding(0);
            this.BTCPrcDirA.Name = "BTCPrcDirA";
            this.BTCPrcDirA.Size = new System.Drawing.Size(46, 22);
            this.BTCPrcDirA.Skip = false;
            this.BTCPrcDirA.TabIndex = 26;
            this.BTCPrcDirA.ToUpper = true;
            this.BTCPrcDirA.TxId = "";
            this.BTCPrcDirA.TxIOSeqNo = 0;
            this.BTCPrcDirA.TxLength = 0;
            this.BTCPrcDirA.TxMode = ((TorneNex.HTSTxMode)(0));
            this.BTCPrcDirA.SelectedIndexChanged += new System.EventHandler(this.BTCPrcDirA_SelectedIndexChanged);
            // 
            // TBQty04
            // 
            this.TBQty04.AutoEllipsisEx = false;
            this.TBQty04.AutoZoom = false;
            this.TBQty04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TBQty04.CustomBackgroundColor = false;
            this.TBQty04.FocusedWithoutFrame = true;
            this.TBQty04.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBQty04.Location = new System.Drawing.Point(6, 29);
            this.TBQty04.Margin = new System.Windows.Forms.Padding(0);
            this.TBQty04.Name = "TBQty04";
            this.TBQty04.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.TBQty04.SelectedEx = false;
            this.TBQty04.Size = new System.Drawing.Size(46, 20);
            this.TBQty04.TabIndex = 16;
            this.TBQty04.Tag = "1000";
            this.TBQty04.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.TBQty04.ToolTipText = "";
            this.TBQty04.UseVisualStyleBackColor = true;
            this.TBQty04.Click += new System.EventHandler(this.TBQty_Click);
            // 
            // labBTCondA
            // 
            this.labBTCondA.AutoSize = true;
            this.labBTCondA.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labBTCondA.Location = new System.Drawing.Point(-1, 128);
            this.labBTCondA.Margin = new System.Windows.Forms.Padding(0);
            this.labBTCondA.Name = "labBTCondA";
            this.labBTCondA.Size = new System.Drawing.Size(158, 16);
            this.labBTCondA.TabIndex = 25;
            this.labBTCondA.Text = "且                                  指定價";
            // 
            // TBQty05
            // 
            this.TBQty05.AutoEllipsisEx = false;
            this.TBQty05.AutoZoom = false;
            this.TBQty05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TBQty05.CustomBackgroundColor = false;
            this.TBQty05.FocusedWithoutFrame = true;
            this.TBQty05.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBQty05.Location = new System.Drawing.Point(53, 29);
            this.TBQty05.Margin = new System.Windows.Forms.Padding(0);
            this.TBQty05.Name = "TBQty05";
            this.TBQty05.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.TBQty05.SelectedEx = false;
            this.TBQty05.Size = new System.Drawing.Size(46, 20);
            this.TBQty05.TabIndex = 17;
            this.TBQty05.Tag = "2000";
            this.TBQty05.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.TBQty05.ToolTipText = "";
            this.TBQty05.UseVisualStyleBackColor = true;
            this.TBQty05.Click += new System.EventHandler(this.TBQty_Click);
            // 
            // BTCTimeA
            // 
            this.BTCTimeA.DecimalPlaces = 1;
            this.BTCTimeA.Enabled = false;
            this.BTCTimeA.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTCTimeA.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.BTCTimeA.Location = new System.Drawing.Point(14, 102);
            this.BTCTimeA.Margin = new System.Windows.Forms.Padding(0);
            this.BTCTimeA.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.BTCTimeA.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.BTCTimeA.Name = "BTCTimeA";
            this.BTCTimeA.Size = new System.Drawing.Size(53, 22);
            this.BTCTimeA.TabIndex = 23;
            this.BTCTimeA.Tag = "0.5";
            this.BTCTimeA.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.BTCTimeA.Visible = false;
            this.BTCTimeA.ValueChanged += new System.EventHandler(this.BTCTimeA_ValueChanged);
            // 
            // TBQty06
            // 
            this.TBQty06.AutoEllipsisEx = false;
            this.TBQty06.AutoZoom = false;
            this.TBQty06.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TBQty06.CustomBackgroundColor = false;
            this.TBQty06.FocusedWithoutFrame = true;
            this.TBQty06.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBQty06.Location = new System.Drawing.Point(100, 29);
            this.TBQty06.Margin = new System.Windows.Forms.Padding(0);
            this.TBQty06.Name = "TBQty06";
            this.TBQty06.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.TBQty06.SelectedEx = false;
            this.TBQty06.Size = new System.Drawing.Size(46, 20);
            this.TBQty06.TabIndex = 18;
            this.TBQty06.Tag = "10000";
            this.TBQty06.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.TBQty06.ToolTipText = "";
            this.TBQty06.UseVisualStyleBackColor = true;
            this.TBQty06.Click += new System.EventHandler(this.TBQty_Click);
            // 
            // BTCVolDirA
            // 
            this.BTCVolDirA.AutoEllipsisEx = false;
            this.BTCVolDirA.AutoZoom = false;
            this.BTCVolDirA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTCVolDirA.CustomBackgroundColor = false;
            this.BTCVolDirA.Enabled = false;
            this.BTCVolDirA.FocusedWithoutFrame = true;
            this.BTCVolDirA.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.BTCVolDirA.Location = new System.Drawing.Point(14, 76);
            this.BTCVolDirA.Margin = new System.Windows.Forms.Padding(0);
            this.BTCVolDirA.Name = "BTCVolDirA";
            this.BTCVolDirA.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.BTCVolDirA.SelectedEx = false;
            this.BTCVolDirA.Size = new System.Drawing.Size(14, 22);
            this.BTCVolDirA.TabIndex = 22;
            this.BTCVolDirA.Text = "≧";
            this.BTCVolDirA.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.BTCVolDirA.ToolTipText = "";
            this.BTCVolDirA.UseVisualStyleBackColor = true;
            this.BTCVolDirA.Click += new System.EventHandler(this.BTCVolDirA_Click);
            // 
            // BTCVolA
            // 
            this.BTCVolA.Enabled = false;
            this.BTCVolA.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTCVolA.Location = new System.Drawing.Point(29, 76);
            this.BTCVolA.Margin = new System.Windows.Forms.Padding(0);
            this.BTCVolA.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.BTCVolA.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.BTCVolA.Name = "BTCVolA";
            this.BTCVolA.Size = new System.Drawing.Size(59, 22);
            this.BTCVolA.TabIndex = 21;
            this.BTCVolA.Tag = "1";
            this.BTCVolA.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.BTCVolA.ValueChanged += new System.EventHandler(this.BTCVolA_ValueChanged);
            // 
            // BTCondA
            // 
            this.BTCondA.Attributes = ((ulong)(0ul));
            this.BTCondA.AutoTrigger = true;
            this.BTCondA.AutoZoom = false;
            this.BTCondA.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.BTCondA.CustomBackgroundColor = false;
            this.BTCondA.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.BTCondA.DropDownHeight = 164;
            this.BTCondA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BTCondA.Enabled = false;
            this.BTCondA.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.BTCondA.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.BTCondA.FormattingEnabled = true;
            this.BTCondA.IntegralHeight = false;
            this.BTCondA.ItemHeight = 16;
            taxComboItem53.code = "1005";
            taxComboItem53.image = null;
            taxComboItem53.name = "單量";
            taxComboItem53.tag = null;
            taxComboItem53.type = 0;
            taxComboItem54.code = "1011";
            taxComboItem54.image = null;
            taxComboItem54.name = "指定價累積量";
            taxComboItem54.tag = null;
            taxComboItem54.type = 0;
            taxComboItem55.code = "1006";
            taxComboItem55.image = null;
            taxComboItem55.name = "成交總量";
            taxComboItem55.tag = null;
            taxComboItem55.type = 0;
            taxComboItem56.code = "1026";
            taxComboItem56.image = null;
            taxComboItem56.name = "指定價買量";
            taxComboItem56.tag = null;
            taxComboItem56.type = 0;
            taxComboItem57.code = "1027";
            taxComboItem57.image = null;
            taxComboItem57.name = "指定價賣量";
            taxComboItem57.tag = null;
            taxComboItem57.type = 0;
            this.BTCondA.Items.AddRange(new object[] {
            taxComboItem53,
            taxComboItem54,
            taxComboItem55,
            taxComboItem56,
            taxComboItem57});
            this.BTCondA.Location = new System.Drawing.Point(15, 51);
            this.BTCondA.Margin = new System.Windows.Forms.Padding(0);
            this.BTCondA.Name = "BTCondA";
            this.BTCondA.Size = new System.Drawing.Size(105, 22);
            this.BTCondA.Skip = false;
            this.BTCondA.TabIndex = 20;
            this.BTCondA.ToUpper = true;
            this.BTCondA.TxId = "";
            this.BTCondA.TxIOSeqNo = 0;
            this.BTCondA.TxLength = 0;
            this.BTCondA.TxMode = ((TorneNex.HTSTxMode)(0));
            this.BTCondA.SelectedIndexChanged += new System.EventHandler(this.BTCondA_SelectedIndexChanged);
            // 
            // checkBTCondA
            // 
            this.checkBTCondA.AutoSize = true;
            this.checkBTCondA.Location = new System.Drawing.Point(0, 55);
            this.checkBTCondA.Margin = new System.Windows.Forms.Padding(0);
            this.checkBTCondA.Name = "checkBTCondA";
            this.checkBTCondA.Size = new System.Drawing.Size(15, 14);
            this.checkBTCondA.TabIndex = 19;
            this.checkBTCondA.UseVisualStyleBackColor = true;
            this.checkBTCondA.CheckedChanged += new System.EventHandler(this.checkBTCondA_CheckedChanged);
            // 
            // labBTCTimeA
            // 
            this.labBTCTimeA.AutoSize = true;
            this.labBTCTimeA.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labBTCTimeA.Location = new System.Drawing.Point(65, 105);
            this.labBTCTimeA.Margin = new System.Windows.Forms.Padding(0);
            this.labBTCTimeA.Name = "labBTCTimeA";
            this.labBTCTimeA.Size = new System.Drawing.Size(21, 17);
            this.labBTCTimeA.TabIndex = 24;
            this.labBTCTimeA.Text = "秒";
            this.labBTCTimeA.Visible = false;
            // 
            // HLmtLock
            // 
            this.HLmtLock.AutoSize = true;
            this.HLmtLock.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.HLmtLock.Location = new System.Drawing.Point(3, 11);
            this.HLmtLock.Margin = new System.Windows.Forms.Padding(0);
            this.HLmtLock.Name = "HLmtLock";
            this.HLmtLock.Size = new System.Drawing.Size(92, 21);
            this.HLmtLock.TabIndex = 1;
            this.HLmtLock.Text = "將漲停鎖死";
            this.HLmtLock.UseVisualStyleBackColor = true;
            this.HLmtLock.CheckedChanged += new System.EventHandler(this.MiscCondition_CheckedChanged);
            // 
            // HLmtMkt
            // 
            this.HLmtMkt.AutoSize = true;
            this.HLmtMkt.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.HLmtMkt.Location = new System.Drawing.Point(3, 29);
            this.HLmtMkt.Margin = new System.Windows.Forms.Padding(0);
            this.HLmtMkt.Name = "HLmtMkt";
            this.HLmtMkt.Size = new System.Drawing.Size(79, 21);
            this.HLmtMkt.TabIndex = 2;
            this.HLmtMkt.Text = "漲停打開";
            this.HLmtMkt.UseVisualStyleBackColor = true;
            this.HLmtMkt.CheckedChanged += new System.EventHandler(this.MiscCondition_CheckedChanged);
            // 
            // LLmtMkt
            // 
            this.LLmtMkt.AutoSize = true;
            this.LLmtMkt.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.LLmtMkt.Location = new System.Drawing.Point(77, 29);
            this.LLmtMkt.Margin = new System.Windows.Forms.Padding(0);
            this.LLmtMkt.Name = "LLmtMkt";
            this.LLmtMkt.Size = new System.Drawing.Size(79, 21);
            this.LLmtMkt.TabIndex = 3;
            this.LLmtMkt.Text = "跌停打開";
            this.LLmtMkt.UseVisualStyleBackColor = true;
            this.LLmtMkt.CheckedChanged += new System.EventHandler(this.MiscCondition_CheckedChanged);
            // 
            // labBAVol
            // 
            this.labBAVol.AutoSize = true;
            this.labBAVol.Location = new System.Drawing.Point(5, 52);
            this.labBAVol.Margin = new System.Windows.Forms.Padding(0);
            this.labBAVol.Name = "labBAVol";
            this.labBAVol.Size = new System.Drawing.Size(70, 17);
            this.labBAVol.TabIndex = 4;
            this.labBAVol.Text = "委買賣量 ≦";
            // 
            // BAVol
            // 
            this.BAVol.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BAVol.Location = new System.Drawing.Point(75, 50);
            this.BAVol.Margin = new System.Windows.Forms.Padding(0);
            this.BAVol.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.BAVol.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.BAVol.Name = "BAVol";
            this.BAVol.Size = new System.Drawing.Size(60, 22);
            this.BAVol.TabIndex = 5;
            this.BAVol.Tag = "1";
            this.BAVol.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.BAVol.ValueChanged += new System.EventHandler(this.BAVol_ValueChanged);
            // 
            // panelSell
            // 
            this.panelSell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(226)))), ((int)(((byte)(254)))));
            this.panelSell.Controls.Add(this.SDelSPOrd);
            this.panelSell.Controls.Add(this.labSTCond);
            this.panelSell.Controls.Add(this.panelSTCondB);
            this.panelSell.Controls.Add(this.SDelBOrd);
            this.panelSell.Controls.Add(this.panelSTCondA);
            this.panelSell.Controls.Add(this.SDelSOrd);
            this.panelSell.Location = new System.Drawing.Point(352, 22);
            this.panelSell.Margin = new System.Windows.Forms.Padding(0);
            this.panelSell.Name = "panelSell";
            this.panelSell.Size = new System.Drawing.Size(156, 900);
            this.panelSell.TabIndex = 1;
            this.panelSell.Paint += new System.Windows.Forms.PaintEventHandler(this.panelSell_Paint);
            // 
            // SDelSPOrd
            // 
            this.SDelSPOrd.AutoSize = true;
            this.SDelSPOrd.Location = new System.Drawing.Point(3, 39);
            this.SDelSPOrd.Margin = new System.Windows.Forms.Padding(0);
            this.SDelSPOrd.Name = "SDelSPOrd";
            this.SDelSPOrd.Size = new System.Drawing.Size(118, 21);
            this.SDelSPOrd.TabIndex = 37;
            this.SDelSPOrd.Text = "指定價委託刪單";
            this.SDelSPOrd.UseVisualStyleBackColor = true;
            this.SDelSPOrd.CheckedChanged += new System.EventHandler(this.SDelSPOrd_CheckedChanged);
            // 
            // labSTCond
            // 
            this.labSTCond.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labSTCond.Location = new System.Drawing.Point(66, 60);
            this.labSTCond.Name = "labSTCond";
            this.labSTCond.Size = new System.Drawing.Size(80, 16);
            this.labSTCond.TabIndex = 36;
            this.labSTCond.Text = "觸價觸量條件";
            // 
            // panelSTCondB
            // 
            this.panelSTCondB.Controls.Add(this.STCSpeSVolPrB);
            this.panelSTCondB.Controls.Add(this.STCSpeBVolPrB);
            this.panelSTCondB.Controls.Add(this.STCTotVolPrB);
            this.panelSTCondB.Controls.Add(this.STCSPVolPrB);
            this.panelSTCondB.Controls.Add(this.STCVolPrB);
            this.panelSTCondB.Controls.Add(this.STCSPVolPDirB);
            this.panelSTCondB.Controls.Add(this.labSTCSPVolB);
            this.panelSTCondB.Controls.Add(this.STCSPVolDirB);
            this.panelSTCondB.Controls.Add(this.STCSPVolB);
            this.panelSTCondB.Controls.Add(this.STCSPVolTimeB);
            this.panelSTCondB.Controls.Add(this.labSTCSPVolTimeB);
            this.panelSTCondB.Controls.Add(this.checkSTCSPVolB);
            this.panelSTCondB.Controls.Add(this.STCSpeAVolDirB);
            this.panelSTCondB.Controls.Add(this.STCSpeAVolB);
            this.panelSTCondB.Controls.Add(this.STCSpeBVolDirB);
            this.panelSTCondB.Controls.Add(this.STCSpeBVolB);
            this.panelSTCondB.Controls.Add(this.STCTotVolDirB);
            this.panelSTCondB.Controls.Add(this.STCTotVolB);
            this.panelSTCondB.Controls.Add(this.STCVolDirB);
            this.panelSTCondB.Controls.Add(this.STCVolB);
            this.panelSTCondB.Controls.Add(this.STCSpeSVolPDirB);
            this.panelSTCondB.Controls.Add(this.checkSTCSpeAVolB);
            this.panelSTCondB.Controls.Add(this.labSTCSpeAVolB);
            this.panelSTCondB.Controls.Add(this.STCSpeBVolPDirB);
            this.panelSTCondB.Controls.Add(this.checkSTCSpeBVolB);
            this.panelSTCondB.Controls.Add(this.labSTCSpeBVolB);
            this.panelSTCondB.Controls.Add(this.STCTotVolPDirB);
            this.panelSTCondB.Controls.Add(this.checkSTCTotVolB);
            this.panelSTCondB.Controls.Add(this.labSTCTotVolB);
            this.panelSTCondB.Controls.Add(this.STCVolPDirB);
            this.panelSTCondB.Controls.Add(this.checkSTCVolB);
            this.panelSTCondB.Controls.Add(this.labSTCVolB);
            this.panelSTCondB.Location = new System.Drawing.Point(3, 226);
            this.panelSTCondB.Name = "panelSTCondB";
            this.panelSTCondB.Size = new System.Drawing.Size(150, 450);
            this.panelSTCondB.TabIndex = 34;
            this.panelSTCondB.Paint += new System.Windows.Forms.PaintEventHandler(this.panelSOPrcA_Paint);
            // 
            // STCSpeSVolPrB
            // 
            this.STCSpeSVolPrB.Attributes = ((ulong)(0ul));
            this.STCSpeSVolPrB.AutoTrigger = true;
            this.STCSpeSVolPrB.AutoZoom = false;
            this.STCSpeSVolPrB.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.STCSpeSVolPrB.CustomBackgroundColor = false;
            this.STCSpeSVolPrB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.STCSpeSVolPrB.DropDownHeight = 164;
            this.STCSpeSVolPrB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.STCSpeSVolPrB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.STCSpeSVolPrB.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.STCSpeSVolPrB.FormattingEnabled = true;
            this.STCSpeSVolPrB.IntegralHeight = false;
            this.STCSpeSVolPrB.ItemHeight = 16;
            taxComboItem58.code = "1001";
            taxComboItem58.image = null;
            taxComboItem58.name = "成交價";
            taxComboItem58.tag = null;
            taxComboItem58.type = 0;
            taxComboItem59.code = "1004";
            taxComboItem59.image = null;
            taxComboItem59.name = "賣價";
            taxComboItem59.tag = null;
            taxComboItem59.type = 0;
            this.STCSpeSVolPrB.Items.AddRange(new object[] {
            taxComboItem58,
            taxComboItem59});
            this.STCSpeSVolPrB.Location = new System.Drawing.Point(13, 238);
            this.STCSpeSVolPrB.Margin = new System.Windows.Forms.Padding(0);
            this.STCSpeSVolPrB.Name = "STCSpeSVolPrB";
            this.STCSpeSVolPrB.Size = new System.Drawing.Size(58, 22);
            this.STCSpeSVolPrB.Skip = false;
            this.STCSpeSVolPrB.TabIndex = 111;
            this.STCSpeSVolPrB.Tag = "1027";
            this.STCSpeSVolPrB.ToUpper = true;
            this.STCSpeSVolPrB.TxId = "";
            this.STCSpeSVolPrB.TxIOSeqNo = 0;
            this.STCSpeSVolPrB.TxLength = 0;
            this.STCSpeSVolPrB.TxMode = ((TorneNex.HTSTxMode)(0));
            this.STCSpeSVolPrB.SelectedIndexChanged += new System.EventHandler(this.STCSpeSVolPrB_SelectedIndexChanged);
            // 
            // STCSpeBVolPrB
            // 
            this.STCSpeBVolPrB.Attributes = ((ulong)(0ul));
            this.STCSpeBVolPrB.AutoTrigger = true;
            this.STCSpeBVolPrB.AutoZoom = false;
            this.STCSpeBVolPrB.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.STCSpeBVolPrB.CustomBackgroundColor = false;
            this.STCSpeBVolPrB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.STCSpeBVolPrB.DropDownHeight = 164;
            this.STCSpeBVolPrB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.STCSpeBVolPrB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.STCSpeBVolPrB.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.STCSpeBVolPrB.FormattingEnabled = true;
            this.STCSpeBVolPrB.IntegralHeight = false;
            this.STCSpeBVolPrB.ItemHeight = 16;
            taxComboItem60.code = "1001";
            taxComboItem60.image = null;
            taxComboItem60.name = "成交價";
            taxComboItem60.tag = null;
            taxComboItem60.type = 0;
            taxComboItem61.code = "1003";
            taxComboItem61.image = null;
            taxComboItem61.name = "買價";
            taxComboItem61.tag = null;
            taxComboItem61.type = 0;
            this.STCSpeBVolPrB.Items.AddRange(new object[] {
            taxComboItem60,
            taxComboItem61});
            this.STCSpeBVolPrB.Location = new System.Drawing.Point(13, 192);
            this.STCSpeBVolPrB.Margin = new System.Windows.Forms.Padding(0);
            this.STCSpeBVolPrB.Name = "STCSpeBVolPrB";
            this.STCSpeBVolPrB.Size = new System.Drawing.Size(58, 22);
            this.STCSpeBVolPrB.Skip = false;
            this.STCSpeBVolPrB.TabIndex = 110;
            this.STCSpeBVolPrB.Tag = "1026";
            this.STCSpeBVolPrB.ToUpper = true;
            this.STCSpeBVolPrB.TxId = "";
            this.STCSpeBVolPrB.TxIOSeqNo = 0;
            this.STCSpeBVolPrB.TxLength = 0;
            this.STCSpeBVolPrB.TxMode = ((TorneNex.HTSTxMode)(0));
            this.STCSpeBVolPrB.SelectedIndexChanged += new System.EventHandler(this.STCSpeBVolPrB_SelectedIndexChanged);
            // 
            // STCTotVolPrB
            // 
            this.STCTotVolPrB.Attributes = ((ulong)(0ul));
            this.STCTotVolPrB.AutoTrigger = true;
            this.STCTotVolPrB.AutoZoom = false;
            this.STCTotVolPrB.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.STCTotVolPrB.CustomBackgroundColor = false;
            this.STCTotVolPrB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.STCTotVolPrB.DropDownHeight = 164;
            this.STCTotVolPrB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.STCTotVolPrB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.STCTotVolPrB.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.STCTotVolPrB.FormattingEnabled = true;
            this.STCTotVolPrB.IntegralHeight = false;
            this.STCTotVolPrB.ItemHeight = 16;
            taxComboItem62.code = "1001";
            taxComboItem62.image = null;
            taxComboItem62.name = "成交價";
            taxComboItem62.tag = null;
            taxComboItem62.type = 0;
            taxComboItem63.code = "1003";
            taxComboItem63.image = null;
            taxComboItem63.name = "買價";
            taxComboItem63.tag = null;
            taxComboItem63.type = 0;
            taxComboItem64.code = "1004";
            taxComboItem64.image = null;
            taxComboItem64.name = "賣價";
            taxComboItem64.tag = null;
            taxComboItem64.type = 0;
            this.STCTotVolPrB.Items.AddRange(new object[] {
            taxComboItem62,
            taxComboItem63,
            taxComboItem64});
            this.STCTotVolPrB.Location = new System.Drawing.Point(13, 146);
            this.STCTotVolPrB.Margin = new System.Windows.Forms.Padding(0);
            this.STCTotVolPrB.Name = "STCTotVolPrB";
            this.STCTotVolPrB.Size = new System.Drawing.Size(58, 22);
            this.STCTotVolPrB.Skip = false;
            this.STCTotVolPrB.TabIndex = 109;
            this.STCTotVolPrB.Tag = "1006";
            this.STCTotVolPrB.ToUpper = true;
            this.STCTotVolPrB.TxId = "";
            this.STCTotVolPrB.TxIOSeqNo = 0;
            this.STCTotVolPrB.TxLength = 0;
            this.STCTotVolPrB.TxMode = ((TorneNex.HTSTxMode)(0));
            this.STCTotVolPrB.SelectedIndexChanged += new System.EventHandler(this.STCPrcB_SelectedIndexChanged);
            // 
            // STCSPVolPrB
            // 
            this.STCSPVolPrB.Attributes = ((ulong)(0ul));
            this.STCSPVolPrB.AutoTrigger = true;
            this.STCSPVolPrB.AutoZoom = false;
            this.STCSPVolPrB.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.STCSPVolPrB.CustomBackgroundColor = false;
            this.STCSPVolPrB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.STCSPVolPrB.DropDownHeight = 164;
            this.STCSPVolPrB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.STCSPVolPrB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.STCSPVolPrB.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.STCSPVolPrB.FormattingEnabled = true;
            this.STCSPVolPrB.IntegralHeight = false;
            this.STCSPVolPrB.ItemHeight = 16;
            taxComboItem65.code = "1001";
            taxComboItem65.image = null;
            taxComboItem65.name = "成交價";
            taxComboItem65.tag = null;
            taxComboItem65.type = 0;
            taxComboItem66.code = "1003";
            taxComboItem66.image = null;
            taxComboItem66.name = "買價";
            taxComboItem66.tag = null;
            taxComboItem66.type = 0;
            taxComboItem67.code = "1004";
            taxComboItem67.image = null;
            taxComboItem67.name = "賣價";
            taxComboItem67.tag = null;
            taxComboItem67.type = 0;
            this.STCSPVolPrB.Items.AddRange(new object[] {
            taxComboItem65,
            taxComboItem66,
            taxComboItem67});
            this.STCSPVolPrB.Location = new System.Drawing.Point(13, 99);
            this.STCSPVolPrB.Margin = new System.Windows.Forms.Padding(0);
            this.STCSPVolPrB.Name = "STCSPVolPrB";
            this.STCSPVolPrB.Size = new System.Drawing.Size(58, 22);
            this.STCSPVolPrB.Skip = false;
            this.STCSPVolPrB.TabIndex = 108;
            this.STCSPVolPrB.Tag = "1011";
            this.STCSPVolPrB.ToUpper = true;
            this.STCSPVolPrB.TxId = "";
            this.STCSPVolPrB.TxIOSeqNo = 0;
            this.STCSPVolPrB.TxLength = 0;
            this.STCSPVolPrB.TxMode = ((TorneNex.HTSTxMode)(0));
            this.STCSPVolPrB.SelectedIndexChanged += new System.EventHandler(this.STCPrcB_SelectedIndexChanged);
            // 
            // STCVolPrB
            // 
            this.STCVolPrB.Attributes = ((ulong)(0ul));
            this.STCVolPrB.AutoTrigger = true;
            this.STCVolPrB.AutoZoom = false;
            this.STCVolPrB.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.STCVolPrB.CustomBackgroundColor = false;
            this.STCVolPrB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.STCVolPrB.DropDownHeight = 164;
            this.STCVolPrB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.STCVolPrB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.STCVolPrB.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.STCVolPrB.FormattingEnabled = true;
            this.STCVolPrB.IntegralHeight = false;
            this.STCVolPrB.ItemHeight = 16;
            taxComboItem68.code = "1001";
            taxComboItem68.image = null;
            taxComboItem68.name = "成交價";
            taxComboItem68.tag = null;
            taxComboItem68.type = 0;
            taxComboItem69.code = "1003";
            taxComboItem69.image = null;
            taxComboItem69.name = "買價";
            taxComboItem69.tag = null;
            taxComboItem69.type = 0;
            taxComboItem70.code = "1004";
            taxComboItem70.image = null;
            taxComboItem70.name = "賣價";
            taxComboItem70.tag = null;
            taxComboItem70.type = 0;
            this.STCVolPrB.Items.AddRange(new object[] {
            taxComboItem68,
            taxComboItem69,
            taxComboItem70});
            this.STCVolPrB.Location = new System.Drawing.Point(13, 31);
            this.STCVolPrB.Margin = new System.Windows.Forms.Padding(0);
            this.STCVolPrB.Name = "STCVolPrB";
            this.STCVolPrB.Size = new System.Drawing.Size(58, 22);
            this.STCVolPrB.Skip = false;
            this.STCVolPrB.TabIndex = 28;
            this.STCVolPrB.Tag = "1005";
            this.STCVolPrB.ToUpper = true;
            this.STCVolPrB.TxId = "";
            this.STCVolPrB.TxIOSeqNo = 0;
            this.STCVolPrB.TxLength = 0;
            this.STCVolPrB.TxMode = ((TorneNex.HTSTxMode)(0));
            this.STCVolPrB.SelectedIndexChanged += new System.EventHandler(this.STCPrcB_SelectedIndexChanged);
            // 
            // STCSPVolPDirB
            // 
            this.STCSPVolPDirB.Attributes = ((ulong)(0ul));
            this.STCSPVolPDirB.AutoTrigger = true;
            this.STCSPVolPDirB.AutoZoom = false;
            this.STCSPVolPDirB.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.STCSPVolPDirB.CustomBackgroundColor = false;
            this.STCSPVolPDirB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.STCSPVolPDirB.DropDownHeight = 164;
            this.STCSPVolPDirB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.STCSPVolPDirB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.STCSPVolPDirB.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.STCSPVolPDirB.FormattingEnabled = true;
            this.STCSPVolPDirB.IntegralHeight = false;
            this.STCSPVolPDirB.ItemHeight = 16;
            taxComboItem71.code = "0";
            taxComboItem71.image = null;
            taxComboItem71.name = "自動";
            taxComboItem71.tag = null;
            taxComboItem71.type = 0;
            taxComboItem72.code = "3";
            taxComboItem72.image = null;
            taxComboItem72.name = ">";
            taxComboItem72.tag = null;
            taxComboItem72.type = 0;
            taxComboItem73.code = "5";
            taxComboItem73.image = null;
            taxComboItem73.name = "=";
            taxComboItem73.tag = null;
            taxComboItem73.type = 0;
            taxComboItem74.code = "4";
            taxComboItem74.image = null;
            taxComboItem74.name = "<";
            taxComboItem74.tag = null;
            taxComboItem74.type = 0;
            taxComboItem75.code = "1";
            taxComboItem75.image = null;
            taxComboItem75.name = "≧";
            taxComboItem75.tag = null;
            taxComboItem75.type = 0;
            taxComboItem76.code = "2";
            taxComboItem76.image = null;
            taxComboItem76.name = "≦";
            taxComboItem76.tag = null;
            taxComboItem76.type = 0;
            this.STCSPVolPDirB.Items.AddRange(new object[] {
            taxComboItem71,
            taxComboItem72,
            taxComboItem73,
            taxComboItem74,
            taxComboItem75,
            taxComboItem76});
            this.STCSPVolPDirB.Location = new System.Drawing.Point(69, 99);
            this.STCSPVolPDirB.Margin = new System.Windows.Forms.Padding(0);
            this.STCSPVolPDirB.Name = "STCSPVolPDirB";
            this.STCSPVolPDirB.Size = new System.Drawing.Size(46, 22);
            this.STCSPVolPDirB.Skip = false;
            this.STCSPVolPDirB.TabIndex = 107;
            this.STCSPVolPDirB.Tag = "1011";
            this.STCSPVolPDirB.ToUpper = true;
            this.STCSPVolPDirB.TxId = "";
            this.STCSPVolPDirB.TxIOSeqNo = 0;
            this.STCSPVolPDirB.TxLength = 0;
            this.STCSPVolPDirB.TxMode = ((TorneNex.HTSTxMode)(0));
            this.STCSPVolPDirB.SelectedIndexChanged += new System.EventHandler(this.STCSPVolPDirB_SelectedIndexChanged);
            // 
            // labSTCSPVolB
            // 
            this.labSTCSPVolB.AutoSize = true;
            this.labSTCSPVolB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labSTCSPVolB.Location = new System.Drawing.Point(-1, 101);
            this.labSTCSPVolB.Margin = new System.Windows.Forms.Padding(0);
            this.labSTCSPVolB.Name = "labSTCSPVolB";
            this.labSTCSPVolB.Size = new System.Drawing.Size(158, 16);
            this.labSTCSPVolB.TabIndex = 106;
            this.labSTCSPVolB.Text = "且                                  指定價";
            // 
            // STCSPVolDirB
            // 
            this.STCSPVolDirB.AutoEllipsisEx = false;
            this.STCSPVolDirB.AutoZoom = false;
            this.STCSPVolDirB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.STCSPVolDirB.CustomBackgroundColor = false;
            this.STCSPVolDirB.FocusedWithoutFrame = true;
            this.STCSPVolDirB.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.STCSPVolDirB.Location = new System.Drawing.Point(79, 75);
            this.STCSPVolDirB.Margin = new System.Windows.Forms.Padding(0);
            this.STCSPVolDirB.Name = "STCSPVolDirB";
            this.STCSPVolDirB.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.STCSPVolDirB.SelectedEx = false;
            this.STCSPVolDirB.Size = new System.Drawing.Size(14, 22);
            this.STCSPVolDirB.TabIndex = 105;
            this.STCSPVolDirB.Tag = "1011";
            this.STCSPVolDirB.Text = "≧";
            this.STCSPVolDirB.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.STCSPVolDirB.ToolTipText = "";
            this.STCSPVolDirB.UseVisualStyleBackColor = true;
            this.STCSPVolDirB.Click += new System.EventHandler(this.STCSPVolDirB_Click);
            // 
            // STCSPVolB
            // 
            this.STCSPVolB.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.STCSPVolB.Location = new System.Drawing.Point(93, 76);
            this.STCSPVolB.Margin = new System.Windows.Forms.Padding(0);
            this.STCSPVolB.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.STCSPVolB.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.STCSPVolB.Name = "STCSPVolB";
            this.STCSPVolB.Size = new System.Drawing.Size(59, 22);
            this.STCSPVolB.TabIndex = 104;
            this.STCSPVolB.Tag = "1@1011";
            this.STCSPVolB.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.STCSPVolB.ValueChanged += new System.EventHandler(this.STCSPVolB_ValueChanged);
            // 
            // STCSPVolTimeB
            // 
            this.STCSPVolTimeB.DecimalPlaces = 1;
            this.STCSPVolTimeB.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.STCSPVolTimeB.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.STCSPVolTimeB.Location = new System.Drawing.Point(12, 76);
            this.STCSPVolTimeB.Margin = new System.Windows.Forms.Padding(0);
            this.STCSPVolTimeB.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.STCSPVolTimeB.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.STCSPVolTimeB.Name = "STCSPVolTimeB";
            this.STCSPVolTimeB.Size = new System.Drawing.Size(53, 22);
            this.STCSPVolTimeB.TabIndex = 101;
            this.STCSPVolTimeB.Tag = "0.5";
            this.STCSPVolTimeB.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.STCSPVolTimeB.ValueChanged += new System.EventHandler(this.STCSPVolTimeB_ValueChanged);
            // 
            // labSTCSPVolTimeB
            // 
            this.labSTCSPVolTimeB.AutoSize = true;
            this.labSTCSPVolTimeB.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labSTCSPVolTimeB.Location = new System.Drawing.Point(63, 78);
            this.labSTCSPVolTimeB.Margin = new System.Windows.Forms.Padding(0);
            this.labSTCSPVolTimeB.Name = "labSTCSPVolTimeB";
            this.labSTCSPVolTimeB.Size = new System.Drawing.Size(21, 17);
            this.labSTCSPVolTimeB.TabIndex = 102;
            this.labSTCSPVolTimeB.Text = "秒";
            // 
            // checkSTCSPVolB
            // 
            this.checkSTCSPVolB.AutoSize = true;
            this.checkSTCSPVolB.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.checkSTCSPVolB.Location = new System.Drawing.Point(0, 55);
            this.checkSTCSPVolB.Margin = new System.Windows.Forms.Padding(0);
            this.checkSTCSPVolB.Name = "checkSTCSPVolB";
            this.checkSTCSPVolB.Size = new System.Drawing.Size(105, 21);
            this.checkSTCSPVolB.TabIndex = 103;
            this.checkSTCSPVolB.Tag = "1011";
            this.checkSTCSPVolB.Text = "指定價累積量";
            this.checkSTCSPVolB.UseVisualStyleBackColor = true;
            this.checkSTCSPVolB.CheckedChanged += new System.EventHandler(this.STConditionB_CheckedChanged);
            // 
            // STCSpeAVolDirB
            // 
            this.STCSpeAVolDirB.AutoEllipsisEx = false;
            this.STCSpeAVolDirB.AutoZoom = false;
            this.STCSpeAVolDirB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.STCSpeAVolDirB.CustomBackgroundColor = false;
            this.STCSpeAVolDirB.FocusedWithoutFrame = true;
            this.STCSpeAVolDirB.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.STCSpeAVolDirB.Location = new System.Drawing.Point(79, 215);
            this.STCSpeAVolDirB.Margin = new System.Windows.Forms.Padding(0);
            this.STCSpeAVolDirB.Name = "STCSpeAVolDirB";
            this.STCSpeAVolDirB.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.STCSpeAVolDirB.SelectedEx = false;
            this.STCSpeAVolDirB.Size = new System.Drawing.Size(14, 22);
            this.STCSpeAVolDirB.TabIndex = 97;
            this.STCSpeAVolDirB.Tag = "1027";
            this.STCSpeAVolDirB.Text = "≧";
            this.STCSpeAVolDirB.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.STCSpeAVolDirB.ToolTipText = "";
            this.STCSpeAVolDirB.UseVisualStyleBackColor = true;
            this.STCSpeAVolDirB.Click += new System.EventHandler(this.STCVolDirB_Click);
            // 
            // STCSpeAVolB
            // 
            this.STCSpeAVolB.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.STCSpeAVolB.Location = new System.Drawing.Point(93, 215);
            this.STCSpeAVolB.Margin = new System.Windows.Forms.Padding(0);
            this.STCSpeAVolB.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.STCSpeAVolB.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.STCSpeAVolB.Name = "STCSpeAVolB";
            this.STCSpeAVolB.Size = new System.Drawing.Size(59, 22);
            this.STCSpeAVolB.TabIndex = 96;
            this.STCSpeAVolB.Tag = "1@1027";
            this.STCSpeAVolB.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.STCSpeAVolB.ValueChanged += new System.EventHandler(this.STCVolB_ValueChanged);
            // 
            // STCSpeBVolDirB
            // 
            this.STCSpeBVolDirB.AutoEllipsisEx = false;
            this.STCSpeBVolDirB.AutoZoom = false;
            this.STCSpeBVolDirB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.STCSpeBVolDirB.CustomBackgroundColor = false;
            this.STCSpeBVolDirB.FocusedWithoutFrame = true;
            this.STCSpeBVolDirB.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.STCSpeBVolDirB.Location = new System.Drawing.Point(79, 169);
            this.STCSpeBVolDirB.Margin = new System.Windows.Forms.Padding(0);
            this.STCSpeBVolDirB.Name = "STCSpeBVolDirB";
            this.STCSpeBVolDirB.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.STCSpeBVolDirB.SelectedEx = false;
            this.STCSpeBVolDirB.Size = new System.Drawing.Size(14, 22);
            this.STCSpeBVolDirB.TabIndex = 92;
            this.STCSpeBVolDirB.Tag = "1026";
            this.STCSpeBVolDirB.Text = "≧";
            this.STCSpeBVolDirB.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.STCSpeBVolDirB.ToolTipText = "";
            this.STCSpeBVolDirB.UseVisualStyleBackColor = true;
            this.STCSpeBVolDirB.Click += new System.EventHandler(this.STCVolDirB_Click);
            // 
            // STCSpeBVolB
            // 
            this.STCSpeBVolB.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.STCSpeBVolB.Location = new System.Drawing.Point(93, 169);
            this.STCSpeBVolB.Margin = new System.Windows.Forms.Padding(0);
            this.STCSpeBVolB.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.STCSpeBVolB.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.STCSpeBVolB.Name = "STCSpeBVolB";
            this.STCSpeBVolB.Size = new System.Drawing.Size(59, 22);
            this.STCSpeBVolB.TabIndex = 91;
            this.STCSpeBVolB.Tag = "1@1026";
            this.STCSpeBVolB.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.STCSpeBVolB.ValueChanged += new System.EventHandler(this.STCVolB_ValueChanged);
            // 
            // STCTotVolDirB
            // 
            this.STCTotVolDirB.AutoEllipsisEx = false;
            this.STCTotVolDirB.AutoZoom = false;
            this.STCTotVolDirB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.STCTotVolDirB.CustomBackgroundColor = false;
            this.STCTotVolDirB.FocusedWithoutFrame = true;
            this.STCTotVolDirB.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.STCTotVolDirB.Location = new System.Drawing.Point(72, 123);
            this.STCTotVolDirB.Margin = new System.Windows.Forms.Padding(0);
            this.STCTotVolDirB.Name = "STCTotVolDirB";
            this.STCTotVolDirB.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.STCTotVolDirB.SelectedEx = false;
            this.STCTotVolDirB.Size = new System.Drawing.Size(14, 22);
            this.STCTotVolDirB.TabIndex = 77;
            this.STCTotVolDirB.Tag = "1006";
            this.STCTotVolDirB.Text = "≧";
            this.STCTotVolDirB.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.STCTotVolDirB.ToolTipText = "";
            this.STCTotVolDirB.UseVisualStyleBackColor = true;
            this.STCTotVolDirB.Click += new System.EventHandler(this.STCVolDirB_Click);
            // 
            // STCTotVolB
            // 
            this.STCTotVolB.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.STCTotVolB.Location = new System.Drawing.Point(86, 123);
            this.STCTotVolB.Margin = new System.Windows.Forms.Padding(0);
            this.STCTotVolB.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.STCTotVolB.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.STCTotVolB.Name = "STCTotVolB";
            this.STCTotVolB.Size = new System.Drawing.Size(59, 22);
            this.STCTotVolB.TabIndex = 76;
            this.STCTotVolB.Tag = "1@1006";
            this.STCTotVolB.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.STCTotVolB.ValueChanged += new System.EventHandler(this.STCVolB_ValueChanged);
            // 
            // STCVolDirB
            // 
            this.STCVolDirB.AutoEllipsisEx = false;
            this.STCVolDirB.AutoZoom = false;
            this.STCVolDirB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.STCVolDirB.CustomBackgroundColor = false;
            this.STCVolDirB.FocusedWithoutFrame = true;
            this.STCVolDirB.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.STCVolDirB.Location = new System.Drawing.Point(46, 8);
            this.STCVolDirB.Margin = new System.Windows.Forms.Padding(0);
            this.STCVolDirB.Name = "STCVolDirB";
            this.STCVolDirB.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.STCVolDirB.SelectedEx = false;
            this.STCVolDirB.Size = new System.Drawing.Size(14, 22);
            this.STCVolDirB.TabIndex = 66;
            this.STCVolDirB.Tag = "1005";
            this.STCVolDirB.Text = "≧";
            this.STCVolDirB.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.STCVolDirB.ToolTipText = "";
            this.STCVolDirB.UseVisualStyleBackColor = true;
            this.STCVolDirB.Click += new System.EventHandler(this.STCVolDirB_Click);
            // 
            // STCVolB
            // 
            this.STCVolB.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.STCVolB.Location = new System.Drawing.Point(60, 8);
            this.STCVolB.Margin = new System.Windows.Forms.Padding(0);
            this.STCVolB.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.STCVolB.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.STCVolB.Name = "STCVolB";
            this.STCVolB.Size = new System.Drawing.Size(59, 22);
            this.STCVolB.TabIndex = 65;
            this.STCVolB.Tag = "1@1005";
            this.STCVolB.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.STCVolB.ValueChanged += new System.EventHandler(this.STCVolB_ValueChanged);
            // 
            // STCSpeSVolPDirB
            // 
            this.STCSpeSVolPDirB.Attributes = ((ulong)(0ul));
            this.STCSpeSVolPDirB.AutoTrigger = true;
            this.STCSpeSVolPDirB.AutoZoom = false;
            this.STCSpeSVolPDirB.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.STCSpeSVolPDirB.CustomBackgroundColor = false;
            this.STCSpeSVolPDirB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.STCSpeSVolPDirB.DropDownHeight = 164;
            this.STCSpeSVolPDirB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.STCSpeSVolPDirB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.STCSpeSVolPDirB.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.STCSpeSVolPDirB.FormattingEnabled = true;
            this.STCSpeSVolPDirB.IntegralHeight = false;
            this.STCSpeSVolPDirB.ItemHeight = 16;
            taxComboItem77.code = "0";
            taxComboItem77.image = null;
            taxComboItem77.name = "自動";
            taxComboItem77.tag = null;
            taxComboItem77.type = 0;
            taxComboItem78.code = "3";
            taxComboItem78.image = null;
            taxComboItem78.name = ">";
            taxComboItem78.tag = null;
            taxComboItem78.type = 0;
            taxComboItem79.code = "5";
            taxComboItem79.image = null;
            taxComboItem79.name = "=";
            taxComboItem79.tag = null;
            taxComboItem79.type = 0;
            taxComboItem80.code = "4";
            taxComboItem80.image = null;
            taxComboItem80.name = "<";
            taxComboItem80.tag = null;
            taxComboItem80.type = 0;
            taxComboItem81.code = "1";
            taxComboItem81.image = null;
            taxComboItem81.name = "≧";
            taxComboItem81.tag = null;
            taxComboItem81.type = 0;
            taxComboItem82.code = "2";
            taxComboItem82.image = null;
            taxComboItem82.name = "≦";
            taxComboItem82.tag = null;
            taxComboItem82.type = 0;
            this.STCSpeSVolPDirB.Items.AddRange(new object[] {
            taxComboItem77,
            taxComboItem78,
            taxComboItem79,
            taxComboItem80,
            taxComboItem81,
            taxComboItem82});
            this.STCSpeSVolPDirB.Location = new System.Drawing.Point(69, 238);
            this.STCSpeSVolPDirB.Margin = new System.Windows.Forms.Padding(0);
            this.STCSpeSVolPDirB.Name = "STCSpeSVolPDirB";
            this.STCSpeSVolPDirB.Size = new System.Drawing.Size(46, 22);
            this.STCSpeSVolPDirB.Skip = false;
            this.STCSpeSVolPDirB.TabIndex = 99;
            this.STCSpeSVolPDirB.Tag = "1027";
            this.STCSpeSVolPDirB.ToUpper = true;
            this.STCSpeSVolPDirB.TxId = "";
            this.STCSpeSVolPDirB.TxIOSeqNo = 0;
            this.STCSpeSVolPDirB.TxLength = 0;
            this.STCSpeSVolPDirB.TxMode = ((TorneNex.HTSTxMode)(0));
            this.STCSpeSVolPDirB.SelectedIndexChanged += new System.EventHandler(this.STCVolPDirB_SelectedIndexChanged);
            // 
            // checkSTCSpeAVolB
            // 
            this.checkSTCSpeAVolB.AutoSize = true;
            this.checkSTCSpeAVolB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.checkSTCSpeAVolB.Location = new System.Drawing.Point(0, 216);
            this.checkSTCSpeAVolB.Margin = new System.Windows.Forms.Padding(0);
            this.checkSTCSpeAVolB.Name = "checkSTCSpeAVolB";
            this.checkSTCSpeAVolB.Size = new System.Drawing.Size(87, 20);
            this.checkSTCSpeAVolB.TabIndex = 100;
            this.checkSTCSpeAVolB.Tag = "1027";
            this.checkSTCSpeAVolB.Text = "指定價賣量";
            this.checkSTCSpeAVolB.UseVisualStyleBackColor = true;
            this.checkSTCSpeAVolB.CheckedChanged += new System.EventHandler(this.STConditionB_CheckedChanged);
            // 
            // labSTCSpeAVolB
            // 
            this.labSTCSpeAVolB.AutoSize = true;
            this.labSTCSpeAVolB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labSTCSpeAVolB.Location = new System.Drawing.Point(-1, 240);
            this.labSTCSpeAVolB.Margin = new System.Windows.Forms.Padding(0);
            this.labSTCSpeAVolB.Name = "labSTCSpeAVolB";
            this.labSTCSpeAVolB.Size = new System.Drawing.Size(158, 16);
            this.labSTCSpeAVolB.TabIndex = 98;
            this.labSTCSpeAVolB.Text = "且                                  指定價";
            // 
            // STCSpeBVolPDirB
            // 
            this.STCSpeBVolPDirB.Attributes = ((ulong)(0ul));
            this.STCSpeBVolPDirB.AutoTrigger = true;
            this.STCSpeBVolPDirB.AutoZoom = false;
            this.STCSpeBVolPDirB.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.STCSpeBVolPDirB.CustomBackgroundColor = false;
            this.STCSpeBVolPDirB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.STCSpeBVolPDirB.DropDownHeight = 164;
            this.STCSpeBVolPDirB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.STCSpeBVolPDirB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.STCSpeBVolPDirB.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.STCSpeBVolPDirB.FormattingEnabled = true;
            this.STCSpeBVolPDirB.IntegralHeight = false;
            this.STCSpeBVolPDirB.ItemHeight = 16;
            taxComboItem83.code = "0";
            taxComboItem83.image = null;
            taxComboItem83.name = "自動";
            taxComboItem83.tag = null;
            taxComboItem83.type = 0;
            taxComboItem84.code = "3";
            taxComboItem84.image = null;
            taxComboItem84.name = ">";
            taxComboItem84.tag = null;
            taxComboItem84.type = 0;
            taxComboItem85.code = "5";
            taxComboItem85.image = null;
            taxComboItem85.name = "=";
            taxComboItem85.tag = null;
            taxComboItem85.type = 0;
            taxComboItem86.code = "4";
            taxComboItem86.image = null;
            taxComboItem86.name = "<";
            taxComboItem86.tag = null;
            taxComboItem86.type = 0;
            taxComboItem87.code = "1";
            taxComboItem87.image = null;
            taxComboItem87.name = "≧";
            taxComboItem87.tag = null;
            taxComboItem87.type = 0;
            taxComboItem88.code = "2";
            taxComboItem88.image = null;
            taxComboItem88.name = "≦";
            taxComboItem88.tag = null;
            taxComboItem88.type = 0;
            this.STCSpeBVolPDirB.Items.AddRange(new object[] {
            taxComboItem83,
            taxComboItem84,
            taxComboItem85,
            taxComboItem86,
            taxComboItem87,
            taxComboItem88});
            this.STCSpeBVolPDirB.Location = new System.Drawing.Point(69, 192);
            this.STCSpeBVolPDirB.Margin = new System.Windows.Forms.Padding(0);
            this.STCSpeBVolPDirB.Name = "STCSpeBVolPDirB";
            this.STCSpeBVolPDirB.Size = new System.Drawing.Size(46, 22);
            this.STCSpeBVolPDirB.Skip = false;
            this.STCSpeBVolPDirB.TabIndex = 94;
            this.STCSpeBVolPDirB.Tag = "1026";
            this.STCSpeBVolPDirB.ToUpper = true;
            this.STCSpeBVolPDirB.TxId = "";
            this.STCSpeBVolPDirB.TxIOSeqNo = 0;
            this.STCSpeBVolPDirB.TxLength = 0;
            this.STCSpeBVolPDirB.TxMode = ((TorneNex.HTSTxMode)(0));
            this.STCSpeBVolPDirB.SelectedIndexChanged += new System.EventHandler(this.STCVolPDirB_SelectedIndexChanged);
            // 
            // checkSTCSpeBVolB
            // 
            this.checkSTCSpeBVolB.AutoSize = true;
            this.checkSTCSpeBVolB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.checkSTCSpeBVolB.Location = new System.Drawing.Point(0, 170);
            this.checkSTCSpeBVolB.Margin = new System.Windows.Forms.Padding(0);
            this.checkSTCSpeBVolB.Name = "checkSTCSpeBVolB";
            this.checkSTCSpeBVolB.Size = new System.Drawing.Size(87, 20);
            this.checkSTCSpeBVolB.TabIndex = 95;
            this.checkSTCSpeBVolB.Tag = "1026";
            this.checkSTCSpeBVolB.Text = "指定價買量";
            this.checkSTCSpeBVolB.UseVisualStyleBackColor = true;
            this.checkSTCSpeBVolB.CheckedChanged += new System.EventHandler(this.STConditionB_CheckedChanged);
            // 
            // labSTCSpeBVolB
            // 
            this.labSTCSpeBVolB.AutoSize = true;
            this.labSTCSpeBVolB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labSTCSpeBVolB.Location = new System.Drawing.Point(-1, 194);
            this.labSTCSpeBVolB.Margin = new System.Windows.Forms.Padding(0);
            this.labSTCSpeBVolB.Name = "labSTCSpeBVolB";
            this.labSTCSpeBVolB.Size = new System.Drawing.Size(158, 16);
            this.labSTCSpeBVolB.TabIndex = 93;
            this.labSTCSpeBVolB.Text = "且                                  指定價";
            // 
            // STCTotVolPDirB
            // 
            this.STCTotVolPDirB.Attributes = ((ulong)(0ul));
            this.STCTotVolPDirB.AutoTrigger = true;
            this.STCTotVolPDirB.AutoZoom = false;
            this.STCTotVolPDirB.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.STCTotVolPDirB.CustomBackgroundColor = false;
            this.STCTotVolPDirB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.STCTotVolPDirB.DropDownHeight = 164;
            this.STCTotVolPDirB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.STCTotVolPDirB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.STCTotVolPDirB.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.STCTotVolPDirB.FormattingEnabled = true;
            this.STCTotVolPDirB.IntegralHeight = false;
            this.STCTotVolPDirB.ItemHeight = 16;
            taxComboItem89.code = "0";
            taxComboItem89.image = null;
            taxComboItem89.name = "自動";
            taxComboItem89.tag = null;
            taxComboItem89.type = 0;
            taxComboItem90.code = "3";
            taxComboItem90.image = null;
            taxComboItem90.name = ">";
            taxComboItem90.tag = null;
            taxComboItem90.type = 0;
            taxComboItem91.code = "5";
            taxComboItem91.image = null;
            taxComboItem91.name = "=";
            taxComboItem91.tag = null;
            taxComboItem91.type = 0;
            taxComboItem92.code = "4";
            taxComboItem92.image = null;
            taxComboItem92.name = "<";
            taxComboItem92.tag = null;
            taxComboItem92.type = 0;
            taxComboItem93.code = "1";
            taxComboItem93.image = null;
            taxComboItem93.name = "≧";
            taxComboItem93.tag = null;
            taxComboItem93.type = 0;
            taxComboItem94.code = "2";
            taxComboItem94.image = null;
            taxComboItem94.name = "≦";
            taxComboItem94.tag = null;
            taxComboItem94.type = 0;
            this.STCTotVolPDirB.Items.AddRange(new object[] {
            taxComboItem89,
            taxComboItem90,
            taxComboItem91,
            taxComboItem92,
            taxComboItem93,
            taxComboItem94});
            this.STCTotVolPDirB.Location = new System.Drawing.Point(69, 146);
            this.STCTotVolPDirB.Margin = new System.Windows.Forms.Padding(0);
            this.STCTotVolPDirB.Name = "STCTotVolPDirB";
            this.STCTotVolPDirB.Size = new System.Drawing.Size(46, 22);
            this.STCTotVolPDirB.Skip = false;
            this.STCTotVolPDirB.TabIndex = 79;
            this.STCTotVolPDirB.Tag = "1006";
            this.STCTotVolPDirB.ToUpper = true;
            this.STCTotVolPDirB.TxId = "";
            this.STCTotVolPDirB.TxIOSeqNo = 0;
            this.STCTotVolPDirB.TxLength = 0;
            this.STCTotVolPDirB.TxMode = ((TorneNex.HTSTxMode)(0));
            this.STCTotVolPDirB.SelectedIndexChanged += new System.EventHandler(this.STCVolPDirB_SelectedIndexChanged);
            // 
            // checkSTCTotVolB
            // 
            this.checkSTCTotVolB.AutoSize = true;
            this.checkSTCTotVolB.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.checkSTCTotVolB.Location = new System.Drawing.Point(0, 124);
            this.checkSTCTotVolB.Margin = new System.Windows.Forms.Padding(0);
            this.checkSTCTotVolB.Name = "checkSTCTotVolB";
            this.checkSTCTotVolB.Size = new System.Drawing.Size(79, 21);
            this.checkSTCTotVolB.TabIndex = 80;
            this.checkSTCTotVolB.Tag = "1006";
            this.checkSTCTotVolB.Text = "成交總量";
            this.checkSTCTotVolB.UseVisualStyleBackColor = true;
            this.checkSTCTotVolB.CheckedChanged += new System.EventHandler(this.STConditionB_CheckedChanged);
            // 
            // labSTCTotVolB
            // 
            this.labSTCTotVolB.AutoSize = true;
            this.labSTCTotVolB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labSTCTotVolB.Location = new System.Drawing.Point(-1, 148);
            this.labSTCTotVolB.Margin = new System.Windows.Forms.Padding(0);
            this.labSTCTotVolB.Name = "labSTCTotVolB";
            this.labSTCTotVolB.Size = new System.Drawing.Size(158, 16);
            this.labSTCTotVolB.TabIndex = 78;
            this.labSTCTotVolB.Text = "且                                  指定價";
            // 
            // STCVolPDirB
            // 
            this.STCVolPDirB.Attributes = ((ulong)(0ul));
            this.STCVolPDirB.AutoTrigger = true;
            this.STCVolPDirB.AutoZoom = false;
            this.STCVolPDirB.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.STCVolPDirB.CustomBackgroundColor = false;
            this.STCVolPDirB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.STCVolPDirB.DropDownHeight = 164;
            this.STCVolPDirB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.STCVolPDirB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.STCVolPDirB.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.STCVolPDirB.FormattingEnabled = true;
            this.STCVolPDirB.IntegralHeight = false;
            this.STCVolPDirB.ItemHeight = 16;
            taxComboItem95.code = "0";
            taxComboItem95.image = null;
            taxComboItem95.name = "自動";
            taxComboItem95.tag = null;
            taxComboItem95.type = 0;
            taxComboItem96.code = "3";
            taxComboItem96.image = null;
            taxComboItem96.name = ">";
            taxComboItem96.tag = null;
            taxComboItem96.type = 0;
            taxComboItem97.code = "5";
            taxComboItem97.image = null;
            taxComboItem97.name = "=";
            taxComboItem97.tag = null;
            taxComboItem97.type = 0;
            taxComboItem98.code = "4";
            taxComboItem98.image = null;
            taxComboItem98.name = "<";
            taxComboItem98.tag = null;
            taxComboItem98.type = 0;
            taxComboItem99.code = "1";
            taxComboItem99.image = null;
            taxComboItem99.name = "≧";
            taxComboItem99.tag = null;
            taxComboItem99.type = 0;
            taxComboItem100.code = "2";
            taxComboItem100.image = null;
            taxComboItem100.name = "≦";
            taxComboItem100.tag = null;
            taxComboItem100.type = 0;
            this.STCVolPDirB.Items.AddRange(new object[] {
            taxComboItem95,
            taxComboItem96,
            taxComboItem97,
            taxComboItem98,
            taxComboItem99,
            taxComboItem100});
            this.STCVolPDirB.Location = new System.Drawing.Point(69, 31);
            this.STCVolPDirB.Margin = new System.Windows.Forms.Padding(0);
            this.STCVolPDirB.Name = "STCVolPDirB";
            this.STCVolPDirB.Size = new System.Drawing.Size(46, 22);
            this.STCVolPDirB.Skip = false;
            this.STCVolPDirB.TabIndex = 69;
            this.STCVolPDirB.Tag = "1005";
            this.STCVolPDirB.ToUpper = true;
            this.STCVolPDirB.TxId = "";
            this.STCVolPDirB.TxIOSeqNo = 0;
            this.STCVolPDirB.TxLength = 0;
            this.STCVolPDirB.TxMode = ((TorneNex.HTSTxMode)(0));
            this.STCVolPDirB.SelectedIndexChanged += new System.EventHandler(this.STCVolPDirB_SelectedIndexChanged);
            // 
            // checkSTCVolB
            // 
            this.checkSTCVolB.AutoSize = true;
            this.checkSTCVolB.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.checkSTCVolB.Location = new System.Drawing.Point(0, 9);
            this.checkSTCVolB.Margin = new System.Windows.Forms.Padding(0);
            this.checkSTCVolB.Name = "checkSTCVolB";
            this.checkSTCVolB.Size = new System.Drawing.Size(53, 21);
            this.checkSTCVolB.TabIndex = 70;
            this.checkSTCVolB.Tag = "1005";
            this.checkSTCVolB.Text = "單量";
            this.checkSTCVolB.UseVisualStyleBackColor = true;
            this.checkSTCVolB.CheckedChanged += new System.EventHandler(this.STConditionB_CheckedChanged);
            // 
            // labSTCVolB
            // 
            this.labSTCVolB.AutoSize = true;
            this.labSTCVolB.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labSTCVolB.Location = new System.Drawing.Point(-1, 33);
            this.labSTCVolB.Margin = new System.Windows.Forms.Padding(0);
            this.labSTCVolB.Name = "labSTCVolB";
            this.labSTCVolB.Size = new System.Drawing.Size(158, 16);
            this.labSTCVolB.TabIndex = 68;
            this.labSTCVolB.Text = "且                                  指定價";
            // 
            // SDelBOrd
            // 
            this.SDelBOrd.AutoSize = true;
            this.SDelBOrd.Location = new System.Drawing.Point(3, 1);
            this.SDelBOrd.Margin = new System.Windows.Forms.Padding(0);
            this.SDelBOrd.Name = "SDelBOrd";
            this.SDelBOrd.Size = new System.Drawing.Size(79, 21);
            this.SDelBOrd.TabIndex = 31;
            this.SDelBOrd.Text = "刪委買單";
            this.SDelBOrd.UseVisualStyleBackColor = true;
            this.SDelBOrd.CheckedChanged += new System.EventHandler(this.DelBuySellOrd_CheckedChanged);
            // 
            // panelSTCondA
            // 
            this.panelSTCondA.Controls.Add(this.STCPrcA);
            this.panelSTCondA.Controls.Add(this.TSQty02);
            this.panelSTCondA.Controls.Add(this.TSQty01);
            this.panelSTCondA.Controls.Add(this.TSQty03);
            this.panelSTCondA.Controls.Add(this.STCPrcDirA);
            this.panelSTCondA.Controls.Add(this.TSQty04);
            this.panelSTCondA.Controls.Add(this.TSQty05);
            this.panelSTCondA.Controls.Add(this.STCTimeA);
            this.panelSTCondA.Controls.Add(this.TSQty06);
            this.panelSTCondA.Controls.Add(this.STCVolDirA);
            this.panelSTCondA.Controls.Add(this.STCVolA);
            this.panelSTCondA.Controls.Add(this.STCondA);
            this.panelSTCondA.Controls.Add(this.checkSTCondA);
            this.panelSTCondA.Controls.Add(this.labSTCTimeA);
            this.panelSTCondA.Controls.Add(this.labSTCondA);
            this.panelSTCondA.Location = new System.Drawing.Point(3, 70);
            this.panelSTCondA.Name = "panelSTCondA";
            this.panelSTCondA.Size = new System.Drawing.Size(150, 150);
            this.panelSTCondA.TabIndex = 35;
            this.panelSTCondA.Paint += new System.Windows.Forms.PaintEventHandler(this.panelSOPrcA_Paint);
            // 
            // STCPrcA
            // 
            this.STCPrcA.Attributes = ((ulong)(0ul));
            this.STCPrcA.AutoTrigger = true;
            this.STCPrcA.AutoZoom = false;
            this.STCPrcA.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.STCPrcA.CustomBackgroundColor = false;
            this.STCPrcA.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.STCPrcA.DropDownHeight = 164;
            this.STCPrcA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.STCPrcA.Enabled = false;
            this.STCPrcA.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.STCPrcA.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.STCPrcA.FormattingEnabled = true;
            this.STCPrcA.IntegralHeight = false;
            this.STCPrcA.ItemHeight = 16;
            taxComboItem101.code = "1001";
            taxComboItem101.image = null;
            taxComboItem101.name = "成交價";
            taxComboItem101.tag = null;
            taxComboItem101.type = 0;
            taxComboItem102.code = "1003";
            taxComboItem102.image = null;
            taxComboItem102.name = "買價";
            taxComboItem102.tag = null;
            taxComboItem102.type = 0;
            taxComboItem103.code = "1004";
            taxComboItem103.image = null;
            taxComboItem103.name = "賣價";
            taxComboItem103.tag = null;
            taxComboItem103.type = 0;
            this.STCPrcA.Items.AddRange(new object[] {
            taxComboItem101,
            taxComboItem102,
            taxComboItem103});
            this.STCPrcA.Location = new System.Drawing.Point(13, 124);
            this.STCPrcA.Margin = new System.Windows.Forms.Padding(0);
            this.STCPrcA.Name = "STCPrcA";
            this.STCPrcA.Size = new System.Drawing.Size(58, 22);
            this.STCPrcA.Skip = false;
            this.STCPrcA.TabIndex = 27;
            this.STCPrcA.ToUpper = true;
            this.STCPrcA.TxId = "";
            this.STCPrcA.TxIOSeqNo = 0;
            this.STCPrcA.TxLength = 0;
            this.STCPrcA.TxMode = ((TorneNex.HTSTxMode)(0));
            this.STCPrcA.SelectedIndexChanged += new System.EventHandler(this.STCPrcA_SelectedIndexChanged);
            // 
            // TSQty02
            // 
            this.TSQty02.AutoEllipsisEx = false;
            this.TSQty02.AutoZoom = false;
            this.TSQty02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TSQty02.CustomBackgroundColor = false;
            this.TSQty02.FocusedWithoutFrame = true;
            this.TSQty02.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TSQty02.Location = new System.Drawing.Point(53, 8);
            this.TSQty02.Margin = new System.Windows.Forms.Padding(0);
            this.TSQty02.Name = "TSQty02";
            this.TSQty02.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.TSQty02.SelectedEx = false;
            this.TSQty02.Size = new System.Drawing.Size(46, 20);
            this.TSQty02.TabIndex = 14;
            this.TSQty02.Tag = "20";
            this.TSQty02.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.TSQty02.ToolTipText = "";
            this.TSQty02.UseVisualStyleBackColor = true;
            this.TSQty02.Click += new System.EventHandler(this.TSQty_Click);
            // 
            // TSQty01
            // 
            this.TSQty01.AutoEllipsisEx = false;
            this.TSQty01.AutoZoom = false;
            this.TSQty01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TSQty01.CustomBackgroundColor = false;
            this.TSQty01.FocusedWithoutFrame = true;
            this.TSQty01.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TSQty01.Location = new System.Drawing.Point(6, 8);
            this.TSQty01.Margin = new System.Windows.Forms.Padding(0);
            this.TSQty01.Name = "TSQty01";
            this.TSQty01.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.TSQty01.SelectedEx = false;
            this.TSQty01.Size = new System.Drawing.Size(46, 20);
            this.TSQty01.TabIndex = 13;
            this.TSQty01.Tag = "10";
            this.TSQty01.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.TSQty01.ToolTipText = "";
            this.TSQty01.UseVisualStyleBackColor = true;
            this.TSQty01.Click += new System.EventHandler(this.TSQty_Click);
            // 
            // TSQty03
            // 
            this.TSQty03.AutoEllipsisEx = false;
            this.TSQty03.AutoZoom = false;
            this.TSQty03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TSQty03.CustomBackgroundColor = false;
            this.TSQty03.FocusedWithoutFrame = true;
            this.TSQty03.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TSQty03.Location = new System.Drawing.Point(100, 8);
            this.TSQty03.Margin = new System.Windows.Forms.Padding(0);
            this.TSQty03.Name = "TSQty03";
            this.TSQty03.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.TSQty03.SelectedEx = false;
            this.TSQty03.Size = new System.Drawing.Size(46, 20);
            this.TSQty03.TabIndex = 15;
            this.TSQty03.Tag = "100";
            this.TSQty03.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.TSQty03.ToolTipText = "";
            this.TSQty03.UseVisualStyleBackColor = true;
            this.TSQty03.Click += new System.EventHandler(this.TSQty_Click);
            // 
            // STCPrcDirA
            // 
            this.STCPrcDirA.Attributes = ((ulong)(0ul));
            this.STCPrcDirA.AutoTrigger = true;
            this.STCPrcDirA.AutoZoom = false;
            this.STCPrcDirA.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.STCPrcDirA.CustomBackgroundColor = false;
            this.STCPrcDirA.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.STCPrcDirA.DropDownHeight = 164;
            this.STCPrcDirA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.STCPrcDirA.Enabled = false;
            this.STCPrcDirA.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.STCPrcDirA.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.STCPrcDirA.FormattingEnabled = true;
            this.STCPrcDirA.IntegralHeight = false;
            this.STCPrcDirA.ItemHeight = 16;
            taxComboItem104.code = "0";
            taxComboItem104.image = null;
            taxComboItem104.name = "自動";
            taxComboItem104.tag = null;
            taxComboItem104.type = 0;
            taxComboItem105.code = "3";
            taxComboItem105.image = null;
            taxComboItem105.name = ">";
            taxComboItem105.tag = null;
            taxComboItem105.type = 0;
            taxComboItem106.code = "5";
            taxComboItem106.image = null;
            taxComboItem106.name = "=";
            taxComboItem106.tag = null;
            taxComboItem106.type = 0;
            taxComboItem107.code = "4";
            taxComboItem107.image = null;
            taxComboItem107.name = "<";
            taxComboItem107.tag = null;
            taxComboItem107.type = 0;
            taxComboItem108.code = "1";
            taxComboItem108.image = null;
            taxComboItem108.name = "≧";
            taxComboItem108.tag = null;
            taxComboItem108.type = 0;
            taxComboItem109.code = "2";
            taxComboItem109.image = null;
            taxComboItem109.name = "≦";
            taxComboItem109.tag = null;
            taxComboItem109.type = 0;
            this.STCPrcDirA.Items.AddRange(new object[] {
            taxComboItem104,
            taxComboItem105,
            taxComboItem106,
            taxComboItem107,
            taxComboItem108,
            taxComboItem109});
            this.STCPrcDirA.Location = new System.Drawing.Point(69, 124);
            this.STCPrcDirA.Margin = new System.Windows.Forms.Padding(0);
            this.STCPrcDirA.Name = "STCPrcDirA";
            this.STCPrcDirA.Size = new System.Drawing.Size(46, 22);
            this.STCPrcDirA.Skip = false;
            this.STCPrcDirA.TabIndex = 26;
            this.STCPrcDirA.ToUpper = true;
            this.STCPrcDirA.TxId = "";
            this.STCPrcDirA.TxIOSeqNo = 0;
            this.STCPrcDirA.TxLength = 0;
            this.STCPrcDirA.TxMode = ((TorneNex.HTSTxMode)(0));
            this.STCPrcDirA.SelectedIndexChanged += new System.EventHandler(this.STCPrcDirA_SelectedIndexChanged);
            // 
            // TSQty04
            // 
            this.TSQty04.AutoEllipsisEx = false;
            this.TSQty04.AutoZoom = false;
            this.TSQty04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TSQty04.CustomBackgroundColor = false;
            this.TSQty04.FocusedWithoutFrame = true;
            this.TSQty04.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TSQty04.Location = new System.Drawing.Point(6, 29);
            this.TSQty04.Margin = new System.Windows.Forms.Padding(0);
            this.TSQty04.Name = "TSQty04";
            this.TSQty04.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.TSQty04.SelectedEx = false;
            this.TSQty04.Size = new System.Drawing.Size(46, 20);
            this.TSQty04.TabIndex = 16;
            this.TSQty04.Tag = "1000";
            this.TSQty04.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.TSQty04.ToolTipText = "";
            this.TSQty04.UseVisualStyleBackColor = true;
            this.TSQty04.Click += new System.EventHandler(this.TSQty_Click);
            // 
            // TSQty05
            // 
            this.TSQty05.AutoEllipsisEx = false;
            this.TSQty05.AutoZoom = false;
            this.TSQty05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TSQty05.CustomBackgroundColor = false;
            this.TSQty05.FocusedWithoutFrame = true;
            this.TSQty05.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TSQty05.Location = new System.Drawing.Point(53, 29);
            this.TSQty05.Margin = new System.Windows.Forms.Padding(0);
            this.TSQty05.Name = "TSQty05";
            this.TSQty05.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.TSQty05.SelectedEx = false;
            this.TSQty05.Size = new System.Drawing.Size(46, 20);
            this.TSQty05.TabIndex = 17;
            this.TSQty05.Tag = "2000";
            this.TSQty05.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.TSQty05.ToolTipText = "";
            this.TSQty05.UseVisualStyleBackColor = true;
            this.TSQty05.Click += new System.EventHandler(this.TSQty_Click);
            // 
            // STCTimeA
            // 
            this.STCTimeA.DecimalPlaces = 1;
            this.STCTimeA.Enabled = false;
            this.STCTimeA.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.STCTimeA.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.STCTimeA.Location = new System.Drawing.Point(14, 102);
            this.STCTimeA.Margin = new System.Windows.Forms.Padding(0);
            this.STCTimeA.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.STCTimeA.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.STCTimeA.Name = "STCTimeA";
            this.STCTimeA.Size = new System.Drawing.Size(53, 22);
            this.STCTimeA.TabIndex = 23;
            this.STCTimeA.Tag = "0.5";
            this.STCTimeA.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.STCTimeA.Visible = false;
            this.STCTimeA.ValueChanged += new System.EventHandler(this.STCTimeA_ValueChanged);
            // 
            // TSQty06
            // 
            this.TSQty06.AutoEllipsisEx = false;
            this.TSQty06.AutoZoom = false;
            this.TSQty06.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TSQty06.CustomBackgroundColor = false;
            this.TSQty06.FocusedWithoutFrame = true;
            this.TSQty06.Font = new System.Drawing.Font("Arial Narrow", 11.25F);
            this.TSQty06.Location = new System.Drawing.Point(100, 29);
            this.TSQty06.Margin = new System.Windows.Forms.Padding(0);
            this.TSQty06.Name = "TSQty06";
            this.TSQty06.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.TSQty06.SelectedEx = false;
            this.TSQty06.Size = new System.Drawing.Size(46, 20);
            this.TSQty06.TabIndex = 18;
            this.TSQty06.Tag = "10000";
            this.TSQty06.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.TSQty06.ToolTipText = "";
            this.TSQty06.UseVisualStyleBackColor = true;
            this.TSQty06.Click += new System.EventHandler(this.TSQty_Click);
            // 
            // STCVolDirA
            // 
            this.STCVolDirA.AutoEllipsisEx = false;
            this.STCVolDirA.AutoZoom = false;
            this.STCVolDirA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.STCVolDirA.CustomBackgroundColor = false;
            this.STCVolDirA.Enabled = false;
            this.STCVolDirA.FocusedWithoutFrame = true;
            this.STCVolDirA.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.STCVolDirA.Location = new System.Drawing.Point(14, 76);
            this.STCVolDirA.Margin = new System.Windows.Forms.Padding(0);
            this.STCVolDirA.Name = "STCVolDirA";
            this.STCVolDirA.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.STCVolDirA.SelectedEx = false;
            this.STCVolDirA.Size = new System.Drawing.Size(14, 22);
            this.STCVolDirA.TabIndex = 22;
            this.STCVolDirA.Text = "≧";
            this.STCVolDirA.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.STCVolDirA.ToolTipText = "";
            this.STCVolDirA.UseVisualStyleBackColor = true;
            this.STCVolDirA.Click += new System.EventHandler(this.STCVolDirA_Click);
            // 
            // STCVolA
            // 
            this.STCVolA.Enabled = false;
            this.STCVolA.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.STCVolA.Location = new System.Drawing.Point(29, 76);
            this.STCVolA.Margin = new System.Windows.Forms.Padding(0);
            this.STCVolA.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.STCVolA.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.STCVolA.Name = "STCVolA";
            this.STCVolA.Size = new System.Drawing.Size(59, 22);
            this.STCVolA.TabIndex = 21;
            this.STCVolA.Tag = "1";
            this.STCVolA.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.STCVolA.ValueChanged += new System.EventHandler(this.STCVolA_ValueChanged);
            // 
            // STCondA
            // 
            this.STCondA.Attributes = ((ulong)(0ul));
            this.STCondA.AutoTrigger = true;
            this.STCondA.AutoZoom = false;
            this.STCondA.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.STCondA.CustomBackgroundColor = false;
            this.STCondA.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.STCondA.DropDownHeight = 164;
            this.STCondA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.STCondA.Enabled = false;
            this.STCondA.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.STCondA.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.STCondA.FormattingEnabled = true;
            this.STCondA.IntegralHeight = false;
            this.STCondA.ItemHeight = 16;
            taxComboItem110.code = "1005";
            taxComboItem110.image = null;
            taxComboItem110.name = "單量";
            taxComboItem110.tag = null;
            taxComboItem110.type = 0;
            taxComboItem111.code = "1011";
            taxComboItem111.image = null;
            taxComboItem111.name = "指定價累積量";
            taxComboItem111.tag = null;
            taxComboItem111.type = 0;
            taxComboItem112.code = "1006";
            taxComboItem112.image = null;
            taxComboItem112.name = "成交總量";
            taxComboItem112.tag = null;
            taxComboItem112.type = 0;
            taxComboItem113.code = "1026";
            taxComboItem113.image = null;
            taxComboItem113.name = "指定價買量";
            taxComboItem113.tag = null;
            taxComboItem113.type = 0;
            taxComboItem114.code = "1027";
            taxComboItem114.image = null;
            taxComboItem114.name = "指定價賣量";
            taxComboItem114.tag = null;
            taxComboItem114.type = 0;
            this.STCondA.Items.AddRange(new object[] {
            taxComboItem110,
            taxComboItem111,
            taxComboItem112,
            taxComboItem113,
            taxComboItem114});
            this.STCondA.Location = new System.Drawing.Point(14, 51);
            this.STCondA.Margin = new System.Windows.Forms.Padding(0);
            this.STCondA.Name = "STCondA";
            this.STCondA.Size = new System.Drawing.Size(105, 22);
            this.STCondA.Skip = false;
            this.STCondA.TabIndex = 20;
            this.STCondA.ToUpper = true;
            this.STCondA.TxId = "";
            this.STCondA.TxIOSeqNo = 0;
            this.STCondA.TxLength = 0;
            this.STCondA.TxMode = ((TorneNex.HTSTxMode)(0));
            this.STCondA.SelectedIndexChanged += new System.EventHandler(this.STCondA_SelectedIndexChanged);
            // 
            // checkSTCondA
            // 
            this.checkSTCondA.AutoSize = true;
            this.checkSTCondA.Location = new System.Drawing.Point(0, 55);
            this.checkSTCondA.Margin = new System.Windows.Forms.Padding(0);
            this.checkSTCondA.Name = "checkSTCondA";
            this.checkSTCondA.Size = new System.Drawing.Size(15, 14);
            this.checkSTCondA.TabIndex = 19;
            this.checkSTCondA.UseVisualStyleBackColor = true;
            this.checkSTCondA.CheckedChanged += new System.EventHandler(this.checkSTCondA_CheckedChanged);
            // 
            // labSTCTimeA
            // 
            this.labSTCTimeA.AutoSize = true;
            this.labSTCTimeA.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labSTCTimeA.Location = new System.Drawing.Point(65, 105);
            this.labSTCTimeA.Margin = new System.Windows.Forms.Padding(0);
            this.labSTCTimeA.Name = "labSTCTimeA";
            this.labSTCTimeA.Size = new System.Drawing.Size(21, 17);
            this.labSTCTimeA.TabIndex = 24;
            this.labSTCTimeA.Text = "秒";
            this.labSTCTimeA.Visible = false;
            // 
            // labSTCondA
            // 
            this.labSTCondA.AutoSize = true;
            this.labSTCondA.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labSTCondA.Location = new System.Drawing.Point(-1, 128);
            this.labSTCondA.Margin = new System.Windows.Forms.Padding(0);
            this.labSTCondA.Name = "labSTCondA";
            this.labSTCondA.Size = new System.Drawing.Size(158, 16);
            this.labSTCondA.TabIndex = 25;
            this.labSTCondA.Text = "且                                  指定價";
            // 
            // SDelSOrd
            // 
            this.SDelSOrd.AutoSize = true;
            this.SDelSOrd.Location = new System.Drawing.Point(3, 20);
            this.SDelSOrd.Margin = new System.Windows.Forms.Padding(0);
            this.SDelSOrd.Name = "SDelSOrd";
            this.SDelSOrd.Size = new System.Drawing.Size(79, 21);
            this.SDelSOrd.TabIndex = 32;
            this.SDelSOrd.Text = "刪委賣單";
            this.SDelSOrd.UseVisualStyleBackColor = true;
            this.SDelSOrd.CheckedChanged += new System.EventHandler(this.DelBuySellOrd_CheckedChanged);
            // 
            // Notice
            // 
            this.Notice.Location = new System.Drawing.Point(3, 0);
            this.Notice.Margin = new System.Windows.Forms.Padding(0);
            this.Notice.Name = "Notice";
            this.Notice.Size = new System.Drawing.Size(79, 18);
            this.Notice.TabIndex = 8;
            this.Notice.Text = "觸發通知";
            this.Notice.UseVisualStyleBackColor = true;
            this.Notice.CheckedChanged += new System.EventHandler(this.Notice_CheckedChanged);
            // 
            // panelMisc
            // 
            this.panelMisc.Controls.Add(this.BAVol);
            this.panelMisc.Controls.Add(this.LLmtMkt);
            this.panelMisc.Controls.Add(this.labBAVol);
            this.panelMisc.Controls.Add(this.HLmtMkt);
            this.panelMisc.Controls.Add(this.HLmtLock);
            this.panelMisc.Location = new System.Drawing.Point(0, 32);
            this.panelMisc.Name = "panelMisc";
            this.panelMisc.Size = new System.Drawing.Size(156, 76);
            this.panelMisc.TabIndex = 10;
            this.panelMisc.TabStop = false;
            // 
            // axPrc
            // 
            this.axPrc.AutoZoom = TorneNex.HtsZoomApplyMode.Auto;
            this.axPrc.AxPopupMenuSetting = ((ulong)(0ul));
            this.axPrc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.axPrc.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.axPrc.DLL = "";
            this.axPrc.DLLInitialLoad = true;
            this.axPrc.ExtAttribute = QuaraNo.MktExtAttribute.NotApply;
            this.axPrc.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.axPrc.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.axPrc.KeepPriceFlag = false;
            this.axPrc.Location = new System.Drawing.Point(48, 89);
            this.axPrc.Margin = new System.Windows.Forms.Padding(0);
            this.axPrc.Name = "axPrc";
            this.axPrc.OptionParams = "";
            this.axPrc.ProxyProp = 3;
            this.axPrc.RTSSelfDispatch = false;
            this.axPrc.RTSUpdateInterval = 50;
            this.axPrc.Size = new System.Drawing.Size(106, 20);
            this.axPrc.SymbSync = TorneNex.modeSymbSync.Listen;
            this.axPrc.SymbSyncCode = "";
            this.axPrc.SymbSyncId = "MITAOrdB";
            this.axPrc.SymbSyncMarket = TorneNex.SymbMarket.TSE;
            this.axPrc.SymbSyncMarketEx = TorneNex.SymbMarket.TSE;
            this.axPrc.SysPalette = true;
            this.axPrc.TabIndex = 17;
            this.axPrc.TPriceFlagButton = ((ulong)(512ul));
            this.axPrc.TriggerMode = TorneNex.TriMode.Manual;
            this.axPrc.TxCode = "pibopoop";
            this.axPrc.TxPath = TorneNex.HTSTxPath.OPTPath;
            this.axPrc.TxState = ((byte)(2));
            this.axPrc.onAfterTxReceive += new TorneNex.eventTxTransaction(this.axPrc_onAfterTxReceive);
            // 
            // lbPrice
            // 
            this.lbPrice.AutoSize = true;
            this.lbPrice.Location = new System.Drawing.Point(1, 90);
            this.lbPrice.Name = "lbPrice";
            this.lbPrice.Size = new System.Drawing.Size(47, 17);
            this.lbPrice.TabIndex = 16;
            this.lbPrice.Text = "指定價";
            // 
            // tbQuot
            // 
            this.tbQuot.AllowUserToAddRows = false;
            this.tbQuot.AllowUserToDeleteRows = false;
            this.tbQuot.AllowUserToResizeColumns = false;
            this.tbQuot.AllowUserToResizeRows = false;
            dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbQuot.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
            this.tbQuot.AutoZoom = true;
            this.tbQuot.BackColorIndex = ((TorneNex.HTSColorIndex)(141));
            this.tbQuot.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbQuot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbQuot.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.tbQuot.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tbQuot.DefaultCellStyle = dataGridViewCellStyle2;
            this.tbQuot.EnableHeadersVisualStyles = false;
            this.tbQuot.EvenRowBackColorIndex = ((TorneNex.HTSColorIndex)(141));
            this.tbQuot.FillColumnsSize = true;
            this.tbQuot.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tbQuot.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tbQuot.IsModeDesigner = false;
            this.tbQuot.Location = new System.Drawing.Point(2, 51);
            this.tbQuot.Margin = new System.Windows.Forms.Padding(0);
            this.tbQuot.MultiSelect = false;
            this.tbQuot.Name = "tbQuot";
            this.tbQuot.OddRowBackColorIndex = ((TorneNex.HTSColorIndex)(141));
            this.tbQuot.ReadOnly = true;
            this.tbQuot.RowHeadersVisible = false;
            this.tbQuot.RowTemplate.Height = 24;
            this.tbQuot.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(2));
            this.tbQuot.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbQuot.Size = new System.Drawing.Size(155, 37);
            this.tbQuot.TabIndex = 15;
            ftbCell.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            ftbCell.Angle = 0F;
            ftbCell.Attributes = ((ulong)(0ul));
            ftbCell.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            ftbCell.Border = true;
            ftbCell.ColIndex = 0;
            ftbCell.Font = null;
            ftbCell.ForeColorIndex = ((TorneNex.HTSColorIndex)(1));
            ftbCell.Gradient = 0;
            ftbCell.Raw = "";
            ftbCell.RowIndex = 0;
            ftbCell.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(0));
            ftbCell.RtsTime = ((long)(0));
            ftbCell.Skip = false;
            ftbCell.Text = "成交";
            ftbCell.TxId = "";
            ftbCell.TxLength = 0;
            ftbCell.TxMode = ((TorneNex.HTSTxMode)(0));
            ftbCell.TxSeqNo = 0;
            this.tbQuot.TSettings.Cells.Add(ftbCell);
            ftbCell2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            ftbCell2.Angle = 0F;
            ftbCell2.Attributes = ((ulong)(1093ul));
            ftbCell2.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            ftbCell2.Border = true;
            ftbCell2.ColIndex = 0;
            ftbCell2.Font = new System.Drawing.Font("Verdana", 9F);
            ftbCell2.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            ftbCell2.Gradient = 0;
            ftbCell2.Raw = "";
            ftbCell2.RowIndex = 1;
            ftbCell2.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(0));
            ftbCell2.RtsTime = ((long)(0));
            ftbCell2.Skip = false;
            ftbCell2.Text = "";
            ftbCell2.TxId = "2124";
            ftbCell2.TxLength = 0;
            ftbCell2.TxMode = ((TorneNex.HTSTxMode)(2));
            ftbCell2.TxSeqNo = 1;
            this.tbQuot.TSettings.Cells.Add(ftbCell2);
            ftbCell3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            ftbCell3.Angle = 0F;
            ftbCell3.Attributes = ((ulong)(0ul));
            ftbCell3.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            ftbCell3.Border = true;
            ftbCell3.ColIndex = 1;
            ftbCell3.Font = null;
            ftbCell3.ForeColorIndex = ((TorneNex.HTSColorIndex)(1));
            ftbCell3.Gradient = 0;
            ftbCell3.Raw = "";
            ftbCell3.RowIndex = 0;
            ftbCell3.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(0));
            ftbCell3.RtsTime = ((long)(0));
            ftbCell3.Skip = false;
            ftbCell3.Text = "買價";
            ftbCell3.TxId = "";
            ftbCell3.TxLength = 0;
            ftbCell3.TxMode = ((TorneNex.HTSTxMode)(0));
            ftbCell3.TxSeqNo = 0;
            this.tbQuot.TSettings.Cells.Add(ftbCell3);
            ftbCell4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            ftbCell4.Angle = 0F;
            ftbCell4.Attributes = ((ulong)(1093ul));
            ftbCell4.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            ftbCell4.Border = true;
            ftbCell4.ColIndex = 1;
            ftbCell4.Font = new System.Drawing.Font("Verdana", 9F);
            ftbCell4.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            ftbCell4.Gradient = 0;
            ftbCell4.Raw = "";
            ftbCell4.RowIndex = 1;
            ftbCell4.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(0));
            ftbCell4.RtsTime = ((long)(0));
            ftbCell4.Skip = false;
            ftbCell4.Text = "";
            ftbCell4.TxId = "3201";
            ftbCell4.TxLength = 0;
            ftbCell4.TxMode = ((TorneNex.HTSTxMode)(2));
            ftbCell4.TxSeqNo = 2;
            this.tbQuot.TSettings.Cells.Add(ftbCell4);
            ftbCell5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            ftbCell5.Angle = 0F;
            ftbCell5.Attributes = ((ulong)(0ul));
            ftbCell5.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            ftbCell5.Border = true;
            ftbCell5.ColIndex = 2;
            ftbCell5.Font = null;
            ftbCell5.ForeColorIndex = ((TorneNex.HTSColorIndex)(1));
            ftbCell5.Gradient = 0;
            ftbCell5.Raw = "";
            ftbCell5.RowIndex = 0;
            ftbCell5.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(0));
            ftbCell5.RtsTime = ((long)(0));
            ftbCell5.Skip = false;
            ftbCell5.Text = "賣價";
            ftbCell5.TxId = "";
            ftbCell5.TxLength = 0;
            ftbCell5.TxMode = ((TorneNex.HTSTxMode)(0));
            ftbCell5.TxSeqNo = 0;
            this.tbQuot.TSettings.Cells.Add(ftbCell5);
            ftbCell6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            ftbCell6.Angle = 0F;
            ftbCell6.Attributes = ((ulong)(1093ul));
            ftbCell6.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            ftbCell6.Border = true;
            ftbCell6.ColIndex = 2;
            ftbCell6.Font = new System.Drawing.Font("Verdana", 9F);
            ftbCell6.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            ftbCell6.Gradient = 0;
            ftbCell6.Raw = "";
            ftbCell6.RowIndex = 1;
            ftbCell6.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(0));
            ftbCell6.RtsTime = ((long)(0));
            ftbCell6.Skip = false;
            ftbCell6.Text = "";
            ftbCell6.TxId = "3211";
            ftbCell6.TxLength = 0;
            ftbCell6.TxMode = ((TorneNex.HTSTxMode)(2));
            ftbCell6.TxSeqNo = 3;
            this.tbQuot.TSettings.Cells.Add(ftbCell6);
            ftbColumn.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)((RalvoTia.modeColumnWidthAdjustment.FillPercent | RalvoTia.modeColumnWidthAdjustment.KeepUnitedPercent)));
            ftbColumn.Appearance = RalvoTia.styleAppearance.Investor;
            ftbColumn.Font = null;
            ftbColumn.Visible = true;
            ftbColumn.Width = 2;
            ftbColumn2.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)((RalvoTia.modeColumnWidthAdjustment.FillPercent | RalvoTia.modeColumnWidthAdjustment.KeepUnitedPercent)));
            ftbColumn2.Appearance = RalvoTia.styleAppearance.Investor;
            ftbColumn2.Font = null;
            ftbColumn2.Visible = true;
            ftbColumn2.Width = 2;
            ftbColumn3.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)((RalvoTia.modeColumnWidthAdjustment.FillPercent | RalvoTia.modeColumnWidthAdjustment.KeepUnitedPercent)));
            ftbColumn3.Appearance = RalvoTia.styleAppearance.Investor;
            ftbColumn3.Font = null;
            ftbColumn3.Visible = true;
            ftbColumn3.Width = 2;
            this.tbQuot.TSettings.Cols.Add(ftbColumn);
            this.tbQuot.TSettings.Cols.Add(ftbColumn2);
            this.tbQuot.TSettings.Cols.Add(ftbColumn3);
            ftbRow.Adjustment = ((RalvoTia.modeRowHeightAdjustment)((RalvoTia.modeRowHeightAdjustment.FillPercent | RalvoTia.modeRowHeightAdjustment.KeepUnitedPercent)));
            ftbRow.Appearance = RalvoTia.styleAppearance.Investor;
            ftbRow.Height = 2;
            ftbRow.Visible = true;
            ftbRow2.Adjustment = ((RalvoTia.modeRowHeightAdjustment)((RalvoTia.modeRowHeightAdjustment.FillPercent | RalvoTia.modeRowHeightAdjustment.KeepUnitedPercent)));
            ftbRow2.Appearance = RalvoTia.styleAppearance.Investor;
            ftbRow2.Height = 2;
            ftbRow2.Visible = true;
            this.tbQuot.TSettings.Rows.Add(ftbRow);
            this.tbQuot.TSettings.Rows.Add(ftbRow2);
            this.tbQuot.TxId = "@@1011";
            this.tbQuot.TxIdValue = "";
            this.tbQuot.TxIOSeqNo = 0;
            this.tbQuot.TxMode = TorneNex.HTSTxMode.RealtimeSimple;
            // 
            // comboSymb
            // 
            this.comboSymb.Attributes = ((ulong)(0ul));
            this.comboSymb.AutoTrigger = false;
            this.comboSymb.AutoZoom = false;
            this.comboSymb.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboSymb.CustomBackgroundColor = false;
            this.comboSymb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboSymb.DropDownHeight = 144;
            this.comboSymb.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboSymb.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboSymb.FormattingEnabled = true;
            this.comboSymb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboSymb.IntegralHeight = false;
            this.comboSymb.ItemHeight = 14;
            this.comboSymb.Location = new System.Drawing.Point(2, 30);
            this.comboSymb.Margin = new System.Windows.Forms.Padding(0);
            this.comboSymb.Name = "comboSymb";
            this.comboSymb.Size = new System.Drawing.Size(54, 20);
            this.comboSymb.Skip = false;
            this.comboSymb.TabIndex = 13;
            this.comboSymb.ToUpper = true;
            this.comboSymb.TxId = "1011";
            this.comboSymb.TxIOSeqNo = 0;
            this.comboSymb.TxLength = 0;
            this.comboSymb.TxMode = ((TorneNex.HTSTxMode)(0));
            this.comboSymb.TextChanged += new System.EventHandler(this.comboSymb_TextChanged);
            // 
            // btnSelSymb
            // 
            this.btnSelSymb.AutoEllipsisEx = false;
            this.btnSelSymb.AutoZoom = false;
            this.btnSelSymb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelSymb.CustomBackgroundColor = false;
            this.btnSelSymb.FocusedWithoutFrame = true;
            this.btnSelSymb.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelSymb.Location = new System.Drawing.Point(55, 30);
            this.btnSelSymb.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelSymb.Name = "btnSelSymb";
            this.btnSelSymb.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSelSymb.SelectedEx = false;
            this.btnSelSymb.Size = new System.Drawing.Size(20, 20);
            this.btnSelSymb.TabIndex = 14;
            this.btnSelSymb.Text = "選擇商品";
            this.btnSelSymb.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleLeft;
            this.btnSelSymb.ToolTipText = "";
            this.btnSelSymb.UseVisualStyleBackColor = true;
            this.btnSelSymb.Click += new System.EventHandler(this.btnSelSymb_Click);
            // 
            // labelSymb
            // 
            this.labelSymb.AutoSize = true;
            this.labelSymb.Location = new System.Drawing.Point(1, 11);
            this.labelSymb.Name = "labelSymb";
            this.labelSymb.Size = new System.Drawing.Size(99, 17);
            this.labelSymb.TabIndex = 0;
            this.labelSymb.Text = "觸價量追蹤商品";
            // 
            // btnInfo
            // 
            this.btnInfo.AutoEllipsisEx = false;
            this.btnInfo.AutoZoom = false;
            this.btnInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInfo.CustomBackgroundColor = false;
            this.btnInfo.FocusedWithoutFrame = true;
            this.btnInfo.Location = new System.Drawing.Point(137, 0);
            this.btnInfo.Margin = new System.Windows.Forms.Padding(0);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnInfo.SelectedEx = false;
            this.btnInfo.Size = new System.Drawing.Size(18, 18);
            this.btnInfo.TabIndex = 11;
            this.btnInfo.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleLeft;
            this.btnInfo.ToolTipText = "";
            this.btnInfo.UseVisualStyleBackColor = true;
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btnSell
            // 
            this.btnSell.AutoEllipsisEx = false;
            this.btnSell.AutoZoom = false;
            this.btnSell.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSell.CustomBackgroundColor = false;
            this.btnSell.FocusedWithoutFrame = true;
            this.btnSell.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnSell.Location = new System.Drawing.Point(226, 0);
            this.btnSell.Margin = new System.Windows.Forms.Padding(0);
            this.btnSell.Name = "btnSell";
            this.btnSell.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(184)))), ((int)(((byte)(248)))));
            this.btnSell.SelectedEx = false;
            this.btnSell.Size = new System.Drawing.Size(50, 20);
            this.btnSell.TabIndex = 7;
            this.btnSell.Tag = "S";
            this.btnSell.Text = "賣出";
            this.btnSell.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnSell.ToolTipText = "";
            this.btnSell.UseVisualStyleBackColor = true;
            this.btnSell.Click += new System.EventHandler(this.btnBuySell_Click);
            // 
            // btnBuy
            // 
            this.btnBuy.AutoEllipsisEx = false;
            this.btnBuy.AutoZoom = false;
            this.btnBuy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuy.CustomBackgroundColor = false;
            this.btnBuy.FocusedWithoutFrame = true;
            this.btnBuy.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnBuy.Location = new System.Drawing.Point(174, 0);
            this.btnBuy.Margin = new System.Windows.Forms.Padding(0);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(111)))), ((int)(((byte)(136)))));
            this.btnBuy.SelectedEx = false;
            this.btnBuy.Size = new System.Drawing.Size(50, 20);
            this.btnBuy.TabIndex = 6;
            this.btnBuy.Tag = "B";
            this.btnBuy.Text = "買進";
            this.btnBuy.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnBuy.ToolTipText = "";
            this.btnBuy.UseVisualStyleBackColor = true;
            this.btnBuy.Click += new System.EventHandler(this.btnBuySell_Click);
            // 
            // panelSymb
            // 
            this.panelSymb.Controls.Add(this.labSymbName);
            this.panelSymb.Controls.Add(this.axPrc);
            this.panelSymb.Controls.Add(this.lbPrice);
            this.panelSymb.Controls.Add(this.btnSelSymb);
            this.panelSymb.Controls.Add(this.comboSymb);
            this.panelSymb.Controls.Add(this.tbQuot);
            this.panelSymb.Controls.Add(this.labelSymb);
            this.panelSymb.Location = new System.Drawing.Point(0, 101);
            this.panelSymb.Margin = new System.Windows.Forms.Padding(0);
            this.panelSymb.Name = "panelSymb";
            this.panelSymb.Size = new System.Drawing.Size(156, 114);
            this.panelSymb.TabIndex = 15;
            this.panelSymb.TabStop = false;
            // 
            // labSymbName
            // 
            this.labSymbName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSymbName.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labSymbName.ForeColor = System.Drawing.Color.Blue;
            this.labSymbName.Location = new System.Drawing.Point(76, 30);
            this.labSymbName.Name = "labSymbName";
            this.labSymbName.Size = new System.Drawing.Size(78, 20);
            this.labSymbName.TabIndex = 18;
            // 
            // FixStop
            // 
            this.FixStop.AutoSize = true;
            this.FixStop.Location = new System.Drawing.Point(3, 18);
            this.FixStop.Name = "FixStop";
            this.FixStop.Size = new System.Drawing.Size(131, 21);
            this.FixStop.TabIndex = 20;
            this.FixStop.Text = "套用停利停損設定";
            this.FixStop.UseVisualStyleBackColor = true;
            this.FixStop.CheckedChanged += new System.EventHandler(this.Notice_CheckedChanged);
            // 
            // MITSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColorIndex = ((TorneNex.HTSColorIndex)(141));
            this.Controls.Add(this.FixStop);
            this.Controls.Add(this.Notice);
            this.Controls.Add(this.btnInfo);
            this.Controls.Add(this.panelMisc);
            this.Controls.Add(this.panelSymb);
            this.Controls.Add(this.btnSell);
            this.Controls.Add(this.btnBuy);
            this.Controls.Add(this.panelSell);
            this.Controls.Add(this.panelBuy);
            this.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "MITSet";
            this.ProxyProp = 3;
            this.Size = new System.Drawing.Size(786, 1000);
            this.SymbSyncMarket = TorneNex.SymbMarket.TSE;
            this.TxCode = "pibopoop";
            this.TxPath = TorneNex.HTSTxPath.OPTPath;
            this.Resize += new System.EventHandler(this.MITSet_Resize);
            this.panelBuy.ResumeLayout(false);
            this.panelBuy.PerformLayout();
            this.panelBTCondB.ResumeLayout(false);
            this.panelBTCondB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTCSpeAVolB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTCSPVolB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTCSpeBVolB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTCSPVolTimeB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTCTotVolB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTCVolB)).EndInit();
            this.panelBTCondA.ResumeLayout(false);
            this.panelBTCondA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTCTimeA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTCVolA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BAVol)).EndInit();
            this.panelSell.ResumeLayout(false);
            this.panelSell.PerformLayout();
            this.panelSTCondB.ResumeLayout(false);
            this.panelSTCondB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.STCSPVolB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.STCSPVolTimeB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.STCSpeAVolB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.STCSpeBVolB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.STCTotVolB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.STCVolB)).EndInit();
            this.panelSTCondA.ResumeLayout(false);
            this.panelSTCondA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.STCTimeA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.STCVolA)).EndInit();
            this.panelMisc.ResumeLayout(false);
            this.panelMisc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbQuot)).EndInit();
            this.panelSymb.ResumeLayout(false);
            this.panelSymb.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
