/*
 * Builds a fixed-size dialog with two tabs, one for product groups and one for alert conditions
 * with an optional order prompt, and wires each control event to handlers in the other part of the
 * class.
 */
namespace DALVIREL
{
    partial class InterSetup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container holds timerMsg, so it is released only on an explicit Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TorneNex.TAxComboItem tAxComboItem1 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem2 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem3 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem4 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem5 = new TorneNex.TAxComboItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.FTbCell fTbCell1 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell2 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell3 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell4 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell5 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell6 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell7 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell8 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell9 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell10 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell11 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell12 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell13 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell14 = new RalvoTia.FTbCell();
            RalvoTia.FTbColumn fTbColumn1 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn2 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn3 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn4 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn5 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn6 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn7 = new RalvoTia.FTbColumn();
            RalvoTia.FTbRow fTbRow1 = new RalvoTia.FTbRow();
            RalvoTia.FTbRow fTbRow2 = new RalvoTia.FTbRow();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterSetup));
            this.tabSetup = new System.Windows.Forms.TabControl();
            this.pgInter = new System.Windows.Forms.TabPage();
            this.btnIntDelAll = new RalvoTia.TAxButton();
            this.btnIntNewAll = new RalvoTia.TAxButton();
            this.btnIntDel = new RalvoTia.TAxButton();
            this.btnIntNew = new RalvoTia.TAxButton();
            this.btnIntDelRow = new RalvoTia.TAxButton();
            this.btnIntInsRow = new RalvoTia.TAxButton();
            this.btnIntMoveDown = new RalvoTia.TAxButton();
            this.btnIntMoveUp = new RalvoTia.TAxButton();
            this.gpRegInter = new System.Windows.Forms.GroupBox();
            this.btnExport = new RalvoTia.TAxButton();
            this.btnImport = new RalvoTia.TAxButton();
            this.btnDownload = new RalvoTia.TAxButton();
            this.btnUpload = new RalvoTia.TAxButton();
            this.labNote = new System.Windows.Forms.Label();
            this.gridInter = new System.Windows.Forms.DataGridView();
            this.colICode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIMkt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIAlert = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textRegNum = new System.Windows.Forms.Label();
            this.labRegNum = new System.Windows.Forms.Label();
            this.gpComm = new System.Windows.Forms.GroupBox();
            this.txtPattern = new System.Windows.Forms.TextBox();
            this.labSymb = new System.Windows.Forms.Label();
            this.gridSymbList = new System.Windows.Forms.DataGridView();
            this.treeCatalog = new System.Windows.Forms.TreeView();
            this.gpInter = new System.Windows.Forms.GroupBox();
            this.btnGpMoveDown = new RalvoTia.TAxButton();
            this.btnGpMoveUp = new RalvoTia.TAxButton();
            this.btnGpDelAll = new RalvoTia.TAxButton();
            this.btnGpDel = new RalvoTia.TAxButton();
            this.btnGpRename = new RalvoTia.TAxButton();
            this.btnGpNew = new RalvoTia.TAxButton();
            this.gridGroup = new System.Windows.Forms.DataGridView();
            this.colGName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pgWarning = new System.Windows.Forms.TabPage();
            this.textCondAlert = new System.Windows.Forms.TextBox();
            this.btnASearch = new RalvoTia.TAxButton();
            this.btnATest = new RalvoTia.TAxButton();
            this.cbCondShowW = new System.Windows.Forms.CheckBox();
            this.cbCondMark = new System.Windows.Forms.CheckBox();
            this.cbCondAlert = new System.Windows.Forms.CheckBox();
            this.gpCond = new System.Windows.Forms.GroupBox();
            this.labCondMsg = new System.Windows.Forms.Label();
            this.panelCondCombine = new System.Windows.Forms.Panel();
            this.rbComTVol2 = new System.Windows.Forms.RadioButton();
            this.rbComTVol1 = new System.Windows.Forms.RadioButton();
            this.rbComVol2 = new System.Windows.Forms.RadioButton();
            this.rbComVol1 = new System.Windows.Forms.RadioButton();
            this.rbComRate2 = new System.Windows.Forms.RadioButton();
            this.rbComRate1 = new System.Windows.Forms.RadioButton();
            this.rbComBidM2 = new System.Windows.Forms.RadioButton();
            this.rbComBidM1 = new System.Windows.Forms.RadioButton();
            this.rbComBid2 = new System.Windows.Forms.RadioButton();
            this.rbComBid1 = new System.Windows.Forms.RadioButton();
            this.rbComAskM2 = new System.Windows.Forms.RadioButton();
            this.rbComAskM1 = new System.Windows.Forms.RadioButton();
            this.rbComAsk2 = new System.Windows.Forms.RadioButton();
            this.rbComAsk1 = new System.Windows.Forms.RadioButton();
            this.rbComDiff2 = new System.Windows.Forms.RadioButton();
            this.rbComDiff1 = new System.Windows.Forms.RadioButton();
            this.panelCondDir = new System.Windows.Forms.Panel();
            this.rbDirTVol2 = new System.Windows.Forms.RadioButton();
            this.rbDirTVol1 = new System.Windows.Forms.RadioButton();
            this.rbDirVol2 = new System.Windows.Forms.RadioButton();
            this.rbDirVol1 = new System.Windows.Forms.RadioButton();
            this.rbDirRate2 = new System.Windows.Forms.RadioButton();
            this.rbDirRate1 = new System.Windows.Forms.RadioButton();
            this.rbDirBid2 = new System.Windows.Forms.RadioButton();
            this.rbDirBid1 = new System.Windows.Forms.RadioButton();
            this.rbDirAsk2 = new System.Windows.Forms.RadioButton();
            this.rbDirAsk1 = new System.Windows.Forms.RadioButton();
            this.rbDirDiff2 = new System.Windows.Forms.RadioButton();
            this.rbDirDiff1 = new System.Windows.Forms.RadioButton();
            this.rbDirCurr2 = new System.Windows.Forms.RadioButton();
            this.rbDirCurr1 = new System.Windows.Forms.RadioButton();
            this.labCondName = new System.Windows.Forms.Label();
            this.labCondSymb = new System.Windows.Forms.Label();
            this.textCondTVol = new System.Windows.Forms.TextBox();
            this.cbCondTVol = new System.Windows.Forms.CheckBox();
            this.textCondVol = new System.Windows.Forms.TextBox();
            this.cbCondVol = new System.Windows.Forms.CheckBox();
            this.textCondRate = new System.Windows.Forms.TextBox();
            this.cbCondRate = new System.Windows.Forms.CheckBox();
            this.textCondBidM = new System.Windows.Forms.TextBox();
            this.cbCondBidM = new System.Windows.Forms.CheckBox();
            this.textCondBid = new System.Windows.Forms.TextBox();
            this.cbCondBid = new System.Windows.Forms.CheckBox();
            this.textCondAskM = new System.Windows.Forms.TextBox();
            this.cbCondAskM = new System.Windows.Forms.CheckBox();
            this.textCondAsk = new System.Windows.Forms.TextBox();
            this.cbCondAsk = new System.Windows.Forms.CheckBox();
            this.textCondDiff = new System.Windows.Forms.TextBox();
            this.cbCondDiff = new System.Windows.Forms.CheckBox();
            this.textCondCurr = new System.Windows.Forms.TextBox();
            this.labCond = new System.Windows.Forms.Label();
            this.cbCondCurr = new System.Windows.Forms.CheckBox();
            this.gpOrder = new System.Windows.Forms.GroupBox();
            this.textOrdPrc2 = new System.Windows.Forms.TextBox();
            this.labOrdPrc2 = new System.Windows.Forms.Label();
            this.cbOrdDTrade = new System.Windows.Forms.CheckBox();
            this.comboOrdType = new RalvoTia.TAxComboBox();
            this.labOrdType = new System.Windows.Forms.Label();
            this.labOrdBS = new System.Windows.Forms.Label();
            this.textOrdPrc = new System.Windows.Forms.TextBox();
            this.comboOrdBS = new RalvoTia.TAxComboBox();
            this.labOrdPrc = new System.Windows.Forms.Label();
            this.labOrdKind = new System.Windows.Forms.Label();
            this.comboOrdCond = new RalvoTia.TAxComboBox();
            this.comboOrdKind = new RalvoTia.TAxComboBox();
            this.labOrdCond = new System.Windows.Forms.Label();
            this.labOrdQty = new System.Windows.Forms.Label();
            this.textOrdQty = new System.Windows.Forms.TextBox();
            this.cbOrder = new System.Windows.Forms.CheckBox();
            this.btnWDelAll = new RalvoTia.TAxButton();
            this.btnWDel = new RalvoTia.TAxButton();
            this.btnWUpdate = new RalvoTia.TAxButton();
            this.gpRegWarning = new System.Windows.Forms.GroupBox();
            this.labRegMsg = new System.Windows.Forms.Label();
            this.gridRegW = new System.Windows.Forms.DataGridView();
            this.colRWSeq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRWName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRWState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnWNew = new RalvoTia.TAxButton();
            this.gpWarning = new System.Windows.Forms.GroupBox();
            this.gridWComm = new System.Windows.Forms.DataGridView();
            this.colWCommName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWCommCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWCommMkt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comboWGroup = new RalvoTia.TAxComboBox();
            this.labWMsg = new System.Windows.Forms.Label();
            this.btnQuot = new RalvoTia.TAxButton();
            this.tbQuot = new RalvoTia.TAxTable();
            this.progressUD = new System.Windows.Forms.ProgressBar();
            this.btnOK = new RalvoTia.TAxButton();
            this.btnCancel = new RalvoTia.TAxButton();
            this.labMsg = new System.Windows.Forms.Label();
            this.timerMsg = new System.Windows.Forms.Timer(this.components);
            this.tabSetup.SuspendLayout();
            this.pgInter.SuspendLayout();
            this.gpRegInter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInter)).BeginInit();
            this.gpComm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSymbList)).BeginInit();
            this.gpInter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroup)).BeginInit();
            this.pgWarning.SuspendLayout();
            this.gpCond.SuspendLayout();
            this.panelCondCombine.SuspendLayout();
            this.panelCondDir.SuspendLayout();
            this.gpOrder.SuspendLayout();
            this.gpRegWarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRegW)).BeginInit();
            this.gpWarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridWComm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQuot)).BeginInit();
            this.SuspendLayout();
            // 
            // tabSetup
            // 
            this.tabSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabSetup.Controls.Add(this.pgInter);
            this.tabSetup.Controls.Add(this.pgWarning);
            this.tabSetup.Location = new System.Drawing.Point(4, 6);
            this.tabSetup.Margin = new System.Windows.Forms.Padding(0);
            this.tabSetup.Name = "tabSetup";
            this.tabSetup.Padding = new System.Drawing.Point(0, 0);
            this.tabSetup.SelectedIndex = 0;
            this.tabSetup.Size = new System.Drawing.Size(828, 573);
            this.tabSetup.TabIndex = 0;
            this.tabSetup.SelectedIndexChanged += new System.EventHandler(this.tabSetup_SelectedIndexChanged);
            // 
            // pgInter
            // 
            this.pgInter.Controls.Add(this.btnIntDelAll);
            this.pgInter.Controls.Add(this.btnIntNewAll);
            this.pgInter.Controls.Add(this.btnIntDel);
            this.pgInter.Controls.Add(this.btnIntNew);
            this.pgInter.Controls.Add(this.btnIntDelRow);
            this.pgInter.Controls.Add(this.btnIntInsRow);
            this.pgInter.Controls.Add(this.btnIntMoveDown);
            this.pgInter.Controls.Add(this.btnIntMoveUp);
            this.pgInter.Controls.Add(this.gpRegInter);
            this.pgInter.Controls.Add(this.gpComm);
            this.pgInter.Controls.Add(this.gpInter);
            this.pgInter.Location = new System.Drawing.Point(4, 28);
            this.pgInter.Name = "pgInter";
            this.pgInter.Padding = new System.Windows.Forms.Padding(3);
            this.pgInter.Size = new System.Drawing.Size(820, 541);
            this.pgInter.TabIndex = 0;
            this.pgInter.Text = "自選股設定";
            this.pgInter.UseVisualStyleBackColor = true;
            // 
            // btnIntDelAll
            // 
            this.btnIntDelAll.AutoEllipsisEx = false;
            this.btnIntDelAll.AutoZoom = false;
            this.btnIntDelAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIntDelAll.CustomBackgroundColor = false;
            this.btnIntDelAll.FocusedWithoutFrame = true;
            this.btnIntDelAll.Location = new System.Drawing.Point(472, 408);
            this.btnIntDelAll.Margin = new System.Windows.Forms.Padding(0);
            this.btnIntDelAll.Name = "btnIntDelAll";
            this.btnIntDelAll.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnIntDelAll.SelectedEx = false;
            this.btnIntDelAll.Size = new System.Drawing.Size(40, 30);
            this.btnIntDelAll.TabIndex = 10;
            this.btnIntDelAll.Text = "全刪";
            this.btnIntDelAll.TextAlignEx = RalvoTia.AxButtonTextAlignment.MidCenter;
            this.btnIntDelAll.ToolTipText = "";
            this.btnIntDelAll.UseVisualStyleBackColor = true;
            this.btnIntDelAll.Click += new System.EventHandler(this.btnIntDelAll_Click);
            // 
            // btnIntNewAll
            // 
            this.btnIntNewAll.AutoEllipsisEx = false;
            this.btnIntNewAll.AutoZoom = false;
            this.btnIntNewAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIntNewAll.CustomBackgroundColor = false;
            this.btnIntNewAll.FocusedWithoutFrame = true;
            this.btnIntNewAll.Location = new System.Drawing.Point(472, 365);
            this.btnIntNewAll.Margin = new System.Windows.Forms.Padding(0);
            this.btnIntNewAll.Name = "btnIntNewAll";
            this.btnIntNewAll.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnIntNewAll.SelectedEx = false;
            this.btnIntNewAll.Size = new System.Drawing.Size(40, 30);
            this.btnIntNewAll.TabIndex = 9;
            this.btnIntNewAll.Text = "全加";
            this.btnIntNewAll.TextAlignEx = RalvoTia.AxButtonTextAlignment.MidCenter;
            this.btnIntNewAll.ToolTipText = "";
            this.btnIntNewAll.UseVisualStyleBackColor = true;
            this.btnIntNewAll.Click += new System.EventHandler(this.btnIntNewAll_Click);
            // 
            // btnIntDel
            // 
            this.btnIntDel.AutoEllipsisEx = false;
            this.btnIntDel.AutoZoom = false;
            this.btnIntDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIntDel.CustomBackgroundColor = false;
            this.btnIntDel.FocusedWithoutFrame = true;
            this.btnIntDel.Location = new System.Drawing.Point(472, 322);
            this.btnIntDel.Margin = new System.Windows.Forms.Padding(0);
            this.btnIntDel.Name = "btnIntDel";
            this.btnIntDel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnIntDel.SelectedEx = false;
            this.btnIntDel.Size = new System.Drawing.Size(40, 30);
            this.btnIntDel.TabIndex = 8;
            this.btnIntDel.Text = "刪除";
            this.btnIntDel.TextAlignEx = RalvoTia.AxButtonTextAlignment.MidCenter;
            this.btnIntDel.ToolTipText = "";
            this.btnIntDel.UseVisualStyleBackColor = true;
            this.btnIntDel.Click += new System.EventHandler(this.btnIntDel_Click);
            // 
            // btnIntNew
            // 
            this.btnIntNew.AutoEllipsisEx = false;
            this.btnIntNew.AutoZoom = false;
            this.btnIntNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIntNew.CustomBackgroundColor = false;
            this.btnIntNew.FocusedWithoutFrame = true;
            this.btnIntNew.Location = new System.Drawing.Point(472, 279);
            this.btnIntNew.Margin = new System.Windows.Forms.Padding(0);
            this.btnIntNew.Name = "btnIntNew";
            this.btnIntNew.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnIntNew.SelectedEx = false;
            this.btnIntNew.Size = new System.Drawing.Size(40, 30);
            this.btnIntNew.TabIndex = 7;
            this.btnIntNew.Text = "加入";
            this.btnIntNew.TextAlignEx = RalvoTia.AxButtonTextAlignment.MidCenter;
            this.btnIntNew.ToolTipText = "";
            this.btnIntNew.UseVisualStyleBackColor = true;
            this.btnIntNew.Click += new System.EventHandler(this.btnIntNew_Click);
            // 
            // btnIntDelRow
            // 
            this.btnIntDelRow.AutoEllipsisEx = false;
            this.btnIntDelRow.AutoZoom = false;
            this.btnIntDelRow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIntDelRow.CustomBackgroundColor = false;
            this.btnIntDelRow.FocusedWithoutFrame = true;
            this.btnIntDelRow.Location = new System.Drawing.Point(472, 179);
            this.btnIntDelRow.Margin = new System.Windows.Forms.Padding(0);
            this.btnIntDelRow.Name = "btnIntDelRow";
            this.btnIntDelRow.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnIntDelRow.SelectedEx = false;
            this.btnIntDelRow.Size = new System.Drawing.Size(40, 30);
            this.btnIntDelRow.TabIndex = 6;
            this.btnIntDelRow.Text = "刪行";
            this.btnIntDelRow.TextAlignEx = RalvoTia.AxButtonTextAlignment.MidCenter;
            this.btnIntDelRow.ToolTipText = "";
            this.btnIntDelRow.UseVisualStyleBackColor = true;
            this.btnIntDelRow.Click += new System.EventHandler(this.btnIntDelRow_Click);
            // 
            // btnIntInsRow
            // 
            this.btnIntInsRow.AutoEllipsisEx = false;
            this.btnIntInsRow.AutoZoom = false;
            this.btnIntInsRow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIntInsRow.CustomBackgroundColor = false;
            this.btnIntInsRow.FocusedWithoutFrame = true;
            this.btnIntInsRow.Location = new System.Drawing.Point(472, 136);
            this.btnIntInsRow.Margin = new System.Windows.Forms.Padding(0);
            this.btnIntInsRow.Name = "btnIntInsRow";
            this.btnIntInsRow.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnIntInsRow.SelectedEx = false;
            this.btnIntInsRow.Size = new System.Drawing.Size(40, 30);
            this.btnIntInsRow.TabIndex = 5;
            this.btnIntInsRow.Text = "插行";
            this.btnIntInsRow.TextAlignEx = RalvoTia.AxButtonTextAlignment.MidCenter;
            this.btnIntInsRow.ToolTipText = "";
            this.btnIntInsRow.UseVisualStyleBackColor = true;
            this.btnIntInsRow.Click += new System.EventHandler(this.btnIntInsRow_Click);
            // 
            // btnIntMoveDown
            // 
            this.btnIntMoveDown.AutoEllipsisEx = false;
            this.btnIntMoveDown.AutoZoom = false;
            this.btnIntMoveDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIntMoveDown.CustomBackgroundColor = false;
            this.btnIntMoveDown.FocusedWithoutFrame = true;
            this.btnIntMoveDown.Location = new System.Drawing.Point(472, 93);
            this.btnIntMoveDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnIntMoveDown.Name = "btnIntMoveDown";
            this.btnIntMoveDown.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnIntMoveDown.SelectedEx = false;
            this.btnIntMoveDown.Size = new System.Drawing.Size(40, 30);
            this.btnIntMoveDown.TabIndex = 4;
            this.btnIntMoveDown.Text = "下移";
            this.btnIntMoveDown.TextAlignEx = RalvoTia.AxButtonTextAlignment.MidCenter;
            this.btnIntMoveDown.ToolTipText = "";
            this.btnIntMoveDown.UseVisualStyleBackColor = true;
            this.btnIntMoveDown.Click += new System.EventHandler(this.btnIntMoveDown_Click);
            // 
            // btnIntMoveUp
            // 
            this.btnIntMoveUp.AutoEllipsisEx = false;
            this.btnIntMoveUp.AutoZoom = false;
            this.btnIntMoveUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIntMoveUp.CustomBackgroundColor = false;
            this.btnIntMoveUp.FocusedWithoutFrame = true;
            this.btnIntMoveUp.Location = new System.Drawing.Point(472, 50);
            this.btnIntMoveUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnIntMoveUp.Name = "btnIntMoveUp";
            this.btnIntMoveUp.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnIntMoveUp.SelectedEx = false;
            this.btnIntMoveUp.Size = new System.Drawing.Size(40, 30);
            this.btnIntMoveUp.TabIndex = 3;
            this.btnIntMoveUp.Text = "上移";
            this.btnIntMoveUp.TextAlignEx = RalvoTia.AxButtonTextAlignment.MidCenter;
            this.btnIntMoveUp.ToolTipText = "";
            this.btnIntMoveUp.UseVisualStyleBackColor = true;
            this.btnIntMoveUp.Click += new System.EventHandler(this.btnIntMoveUp_Click);
            // 
            // gpRegInter
            // 
            this.gpRegInter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpRegInter.Controls.Add(this.btnExport);
            this.gpRegInter.Controls.Add(this.btnImport);
            this.gpRegInter.Controls.Add(this.btnDownload);
            this.gpRegInter.Controls.Add(this.btnUpload);
            this.gpRegInter.Controls.Add(this.labNote);
            this.gpRegInter.Controls.Add(this.gridInter);
            this.gpRegInter.Controls.Add(this.textRegNum);
            this.gpRegInter.Controls.Add(this.labRegNum);
            this.gpRegInter.Location = new System.Drawing.Point(516, 4);
            this.gpRegInter.Name = "gpRegInter";
            this.gpRegInter.Size = new System.Drawing.Size(300, 536);
            this.gpRegInter.TabIndex = 2;
            this.gpRegInter.TabStop = false;
            this.gpRegInter.Text = "已註冊商品";
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExport.AutoEllipsisEx = false;
            this.btnExport.AutoZoom = false;
            this.btnExport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExport.CustomBackgroundColor = false;
            this.btnExport.FocusedWithoutFrame = true;
            this.btnExport.Location = new System.Drawing.Point(4, 508);
            this.btnExport.Margin = new System.Windows.Forms.Padding(0);
            this.btnExport.Name = "btnExport";
            this.btnExport.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnExport.SelectedEx = false;
            this.btnExport.Size = new System.Drawing.Size(145, 24);
            this.btnExport.TabIndex = 14;
            this.btnExport.Text = "自選股匯出";
            this.btnExport.TextAlignEx = RalvoTia.AxButtonTextAlignment.MidCenter;
            this.btnExport.ToolTipText = "";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImport.AutoEllipsisEx = false;
            this.btnImport.AutoZoom = false;
            this.btnImport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImport.CustomBackgroundColor = false;
            this.btnImport.FocusedWithoutFrame = true;
            this.btnImport.Location = new System.Drawing.Point(151, 508);
            this.btnImport.Margin = new System.Windows.Forms.Padding(0);
            this.btnImport.Name = "btnImport";
            this.btnImport.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnImport.SelectedEx = false;
            this.btnImport.Size = new System.Drawing.Size(145, 24);
            this.btnImport.TabIndex = 13;
            this.btnImport.Text = "自選股匯入";
            this.btnImport.TextAlignEx = RalvoTia.AxButtonTextAlignment.MidCenter;
            this.btnImport.ToolTipText = "";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDownload.AutoEllipsisEx = false;
            this.btnDownload.AutoZoom = false;
            this.btnDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDownload.CustomBackgroundColor = false;
            this.btnDownload.FocusedWithoutFrame = true;
            this.btnDownload.Location = new System.Drawing.Point(151, 482);
            this.btnDownload.Margin = new System.Windows.Forms.Padding(0);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnDownload.SelectedEx = false;
            this.btnDownload.Size = new System.Drawing.Size(145, 24);
            this.btnDownload.TabIndex = 12;
            this.btnDownload.Text = "至雲端下載自選股";
            this.btnDownload.TextAlignEx = RalvoTia.AxButtonTextAlignment.MidCenter;
            this.btnDownload.ToolTipText = "";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUpload.AutoEllipsisEx = false;
            this.btnUpload.AutoZoom = false;
            this.btnUpload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpload.CustomBackgroundColor = false;
            this.btnUpload.FocusedWithoutFrame = true;
            this.btnUpload.Location = new System.Drawing.Point(4, 482);
            this.btnUpload.Margin = new System.Windows.Forms.Padding(0);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnUpload.SelectedEx = false;
            this.btnUpload.Size = new System.Drawing.Size(145, 24);
            this.btnUpload.TabIndex = 11;
            this.btnUpload.Text = "自選股上傳至雲端";
            this.btnUpload.TextAlignEx = RalvoTia.AxButtonTextAlignment.MidCenter;
            this.btnUpload.ToolTipText = "";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // labNote
            // 
            this.labNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labNote.AutoSize = true;
            this.labNote.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labNote.Location = new System.Drawing.Point(2, 440);
            this.labNote.Name = "labNote";
            this.labNote.Size = new System.Drawing.Size(257, 34);
            this.labNote.TabIndex = 3;
            this.labNote.Text = "✽ 自選股最多可設定30個群組，每個群組可\r\n　註冊40支商品。";
            // 
            // gridInter
            // 
            this.gridInter.AllowDrop = true;
            this.gridInter.AllowUserToAddRows = false;
            this.gridInter.AllowUserToDeleteRows = false;
            this.gridInter.AllowUserToResizeRows = false;
            this.gridInter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridInter.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridInter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridInter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridInter.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colICode,
            this.colIName,
            this.colIMkt,
            this.colIAlert});
            this.gridInter.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.gridInter.Location = new System.Drawing.Point(4, 46);
            this.gridInter.Name = "gridInter";
            this.gridInter.RowHeadersVisible = false;
            this.gridInter.RowHeadersWidth = 20;
            this.gridInter.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridInter.RowTemplate.Height = 24;
            this.gridInter.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridInter.Size = new System.Drawing.Size(292, 387);
            this.gridInter.TabIndex = 2;
            this.gridInter.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridInter_CellEndEdit);
            this.gridInter.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridInter_EditingControlShowing);
            // 
            // colICode
            // 
            this.colICode.HeaderText = "商品代碼";
            this.colICode.Name = "colICode";
            this.colICode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colIName
            // 
            this.colIName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colIName.HeaderText = "商品名稱";
            this.colIName.Name = "colIName";
            this.colIName.ReadOnly = true;
            this.colIName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colIMkt
            // 
            this.colIMkt.HeaderText = "市場";
            this.colIMkt.Name = "colIMkt";
            this.colIMkt.Visible = false;
            // 
            // colIAlert
            // 
            this.colIAlert.HeaderText = "警示";
            this.colIAlert.Name = "colIAlert";
            this.colIAlert.Visible = false;
            // 
            // textRegNum
            // 
            this.textRegNum.AutoSize = true;
            this.textRegNum.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textRegNum.Location = new System.Drawing.Point(110, 24);
            this.textRegNum.Name = "textRegNum";
            this.textRegNum.Size = new System.Drawing.Size(0, 18);
            this.textRegNum.TabIndex = 1;
            // 
            // labRegNum
            // 
            this.labRegNum.AutoSize = true;
            this.labRegNum.Location = new System.Drawing.Point(4, 24);
            this.labRegNum.Name = "labRegNum";
            this.labRegNum.Size = new System.Drawing.Size(102, 19);
            this.labRegNum.TabIndex = 0;
            this.labRegNum.Text = "已註冊商品數:";
            // 
            // gpComm
            // 
            this.gpComm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gpComm.Controls.Add(this.txtPattern);
            this.gpComm.Controls.Add(this.labSymb);
            this.gpComm.Controls.Add(this.gridSymbList);
            this.gpComm.Controls.Add(this.treeCatalog);
            this.gpComm.Location = new System.Drawing.Point(178, 4);
            this.gpComm.Name = "gpComm";
            this.gpComm.Size = new System.Drawing.Size(290, 536);
            this.gpComm.TabIndex = 1;
            this.gpComm.TabStop = false;
            this.gpComm.Text = "商品";
            // 
            // txtPattern
            // 
            this.txtPattern.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPattern.Location = new System.Drawing.Point(85, 227);
            this.txtPattern.Name = "txtPattern";
            this.txtPattern.Size = new System.Drawing.Size(201, 27);
            this.txtPattern.TabIndex = 17;
            this.txtPattern.TextChanged += new System.EventHandler(this.txtPattern_TextChanged);
            this.txtPattern.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPattern_KeyPress);
            // 
            // labSymb
            // 
            this.labSymb.AutoSize = true;
            this.labSymb.Location = new System.Drawing.Point(4, 230);
            this.labSymb.Name = "labSymb";
            this.labSymb.Size = new System.Drawing.Size(78, 19);
            this.labSymb.TabIndex = 16;
            this.labSymb.Text = "代碼/名稱:";
            // 
            // gridSymbList
            // 
            this.gridSymbList.AllowUserToAddRows = false;
            this.gridSymbList.AllowUserToDeleteRows = false;
            this.gridSymbList.AllowUserToResizeRows = false;
            this.gridSymbList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSymbList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridSymbList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridSymbList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridSymbList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridSymbList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSymbList.Location = new System.Drawing.Point(4, 257);
            this.gridSymbList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridSymbList.Name = "gridSymbList";
            this.gridSymbList.ReadOnly = true;
            this.gridSymbList.RowHeadersVisible = false;
            this.gridSymbList.RowTemplate.Height = 24;
            this.gridSymbList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridSymbList.Size = new System.Drawing.Size(282, 275);
            this.gridSymbList.TabIndex = 15;
            this.gridSymbList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSymbList_CellDoubleClick);
            // 
            // treeCatalog
            // 
            this.treeCatalog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeCatalog.Location = new System.Drawing.Point(4, 24);
            this.treeCatalog.Name = "treeCatalog";
            this.treeCatalog.Size = new System.Drawing.Size(282, 200);
            this.treeCatalog.TabIndex = 0;
            this.treeCatalog.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeCatalog_AfterSelect);
            // 
            // gpInter
            // 
            this.gpInter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gpInter.Controls.Add(this.btnGpMoveDown);
            this.gpInter.Controls.Add(this.btnGpMoveUp);
            this.gpInter.Controls.Add(this.btnGpDelAll);
            this.gpInter.Controls.Add(this.btnGpDel);
            this.gpInter.Controls.Add(this.btnGpRename);
            this.gpInter.Controls.Add(this.btnGpNew);
            this.gpInter.Controls.Add(this.gridGroup);
            this.gpInter.Location = new System.Drawing.Point(4, 4);
            this.gpInter.Name = "gpInter";
            this.gpInter.Size = new System.Drawing.Size(168, 536);
            this.gpInter.TabIndex = 0;
            this.gpInter.TabStop = false;
            this.gpInter.Text = "自選群組";
            // 
            // btnGpMoveDown
            // 
            this.btnGpMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGpMoveDown.AutoEllipsisEx = false;
            this.btnGpMoveDown.AutoZoom = false;
            this.btnGpMoveDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGpMoveDown.CustomBackgroundColor = false;
            this.btnGpMoveDown.FocusedWithoutFrame = true;
            this.btnGpMoveDown.Location = new System.Drawing.Point(85, 508);
            this.btnGpMoveDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnGpMoveDown.Name = "btnGpMoveDown";
            this.btnGpMoveDown.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnGpMoveDown.SelectedEx = false;
            this.btnGpMoveDown.Size = new System.Drawing.Size(79, 24);
            this.btnGpMoveDown.TabIndex = 9;
            this.btnGpMoveDown.Text = "下移";
            this.btnGpMoveDown.TextAlignEx = RalvoTia.AxButtonTextAlignment.MidCenter;
            this.btnGpMoveDown.ToolTipText = "";
            this.btnGpMoveDown.UseVisualStyleBackColor = true;
            this.btnGpMoveDown.Click += new System.EventHandler(this.btnGpMoveDown_Click);
            // 
            // btnGpMoveUp
            // 
            this.btnGpMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGpMoveUp.AutoEllipsisEx = false;
            this.btnGpMoveUp.AutoZoom = false;
            this.btnGpMoveUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGpMoveUp.CustomBackgroundColor = false;
            this.btnGpMoveUp.FocusedWithoutFrame = true;
            this.btnGpMoveUp.Location = new System.Drawing.Point(4, 508);
            this.btnGpMoveUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnGpMoveUp.Name = "btnGpMoveUp";
            this.btnGpMoveUp.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnGpMoveUp.SelectedEx = false;
            this.btnGpMoveUp.Size = new System.Drawing.Size(80, 24);
            this.btnGpMoveUp.TabIndex = 8;
            this.btnGpMoveUp.Text = "上移";
            this.btnGpMoveUp.TextAlignEx = RalvoTia.AxButtonTextAlignment.MidCenter;
            this.btnGpMoveUp.ToolTipText = "";
            this.btnGpMoveUp.UseVisualStyleBackColor = true;
            this.btnGpMoveUp.Click += new System.EventHandler(this.btnGpMoveUp_Click);
            // 
            // btnGpDelAll
            // 
            this.btnGpDelAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGpDelAll.AutoEllipsisEx = false;
            this.btnGpDelAll.AutoZoom = false;
            this.btnGpDelAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGpDelAll.CustomBackgroundColor = false;
            this.btnGpDelAll.FocusedWithoutFrame = true;
            this.btnGpDelAll.Location = new System.Drawing.Point(85, 483);
            this.btnGpDelAll.Margin = new System.Windows.Forms.Padding(0);
            this.btnGpDelAll.Name = "btnGpDelAll";
            this.btnGpDelAll.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnGpDelAll.SelectedEx = false;
            this.btnGpDelAll.Size = new System.Drawing.Size(79, 24);
            this.btnGpDelAll.TabIndex = 7;
            this.btnGpDelAll.Text = "全刪除";
            this.btnGpDelAll.TextAlignEx = RalvoTia.AxButtonTextAlignment.MidCenter;
            this.btnGpDelAll.ToolTipText = "";
            this.btnGpDelAll.UseVisualStyleBackColor = true;
            this.btnGpDelAll.Click += new System.EventHandler(this.btnGpDelAll_Click);
            // 
            // btnGpDel
            // 
            this.btnGpDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGpDel.AutoEllipsisEx = false;
            this.btnGpDel.AutoZoom = false;
            this.btnGpDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGpDel.CustomBackgroundColor = false;
            this.btnGpDel.FocusedWithoutFrame = true;
            this.btnGpDel.Location = new System.Drawing.Point(4, 483);
            this.btnGpDel.Margin = new System.Windows.Forms.Padding(0);
            this.btnGpDel.Name = "btnGpDel";
            this.btnGpDel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnGpDel.SelectedEx = false;
            this.btnGpDel.Size = new System.Drawing.Size(80, 24);
            this.btnGpDel.TabIndex = 6;
            this.btnGpDel.Text = "刪除";
            this.btnGpDel.TextAlignEx = RalvoTia.AxButtonTextAlignment.MidCenter;
            this.btnGpDel.ToolTipText = "";
            this.btnGpDel.UseVisualStyleBackColor = true;
            this.btnGpDel.Click += new System.EventHandler(this.btnGpDel_Click);
            // 
            // btnGpRename
            // 
            this.btnGpRename.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGpRename.AutoEllipsisEx = false;
            this.btnGpRename.AutoZoom = false;
            this.btnGpRename.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGpRename.CustomBackgroundColor = false;
            this.btnGpRename.FocusedWithoutFrame = true;
            this.btnGpRename.Location = new System.Drawing.Point(85, 458);
            this.btnGpRename.Margin = new System.Windows.Forms.Padding(0);
            this.btnGpRename.Name = "btnGpRename";
            this.btnGpRename.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnGpRename.SelectedEx = false;
            this.btnGpRename.Size = new System.Drawing.Size(79, 24);
            this.btnGpRename.TabIndex = 5;
            this.btnGpRename.Text = "更名";
            this.btnGpRename.TextAlignEx = RalvoTia.AxButtonTextAlignment.MidCenter;
            this.btnGpRename.ToolTipText = "";
            this.btnGpRename.UseVisualStyleBackColor = true;
            this.btnGpRename.Click += new System.EventHandler(this.btnGpRename_Click);
            // 
            // btnGpNew
            // 
            this.btnGpNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGpNew.AutoEllipsisEx = false;
            this.btnGpNew.AutoZoom = false;
            this.btnGpNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGpNew.CustomBackgroundColor = false;
            this.btnGpNew.FocusedWithoutFrame = true;
            this.btnGpNew.Location = new System.Drawing.Point(4, 458);
            this.btnGpNew.Margin = new System.Windows.Forms.Padding(0);
            this.btnGpNew.Name = "btnGpNew";
            this.btnGpNew.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnGpNew.SelectedEx = false;
            this.btnGpNew.Size = new System.Drawing.Size(80, 24);
            this.btnGpNew.TabIndex = 4;
            this.btnGpNew.Text = "新增";
            this.btnGpNew.TextAlignEx = RalvoTia.AxButtonTextAlignment.MidCenter;
            this.btnGpNew.ToolTipText = "";
            this.btnGpNew.UseVisualStyleBackColor = true;
            this.btnGpNew.Click += new System.EventHandler(this.btnGpNew_Click);
            // 
            // gridGroup
            // 
            this.gridGroup.AllowUserToAddRows = false;
            this.gridGroup.AllowUserToDeleteRows = false;
            this.gridGroup.AllowUserToResizeRows = false;
            this.gridGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridGroup.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridGroup.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridGroup.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridGroup.ColumnHeadersVisible = false;
            this.gridGroup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colGName});
            this.gridGroup.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.gridGroup.Location = new System.Drawing.Point(4, 24);
            this.gridGroup.MultiSelect = false;
            this.gridGroup.Name = "gridGroup";
            this.gridGroup.RowHeadersVisible = false;
            this.gridGroup.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridGroup.RowTemplate.Height = 24;
            this.gridGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridGroup.Size = new System.Drawing.Size(160, 431);
            this.gridGroup.TabIndex = 0;
            this.gridGroup.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gridGroup_CellValidating);
            this.gridGroup.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridGroup_EditingControlShowing);
            this.gridGroup.SelectionChanged += new System.EventHandler(this.gridGroup_SelectionChanged);
            // 
            // colGName
            // 
            this.colGName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colGName.HeaderText = "名稱";
            this.colGName.Name = "colGName";
            // 
            // pgWarning
            // 
            this.pgWarning.Controls.Add(this.textCondAlert);
            this.pgWarning.Controls.Add(this.btnASearch);
            this.pgWarning.Controls.Add(this.btnATest);
            this.pgWarning.Controls.Add(this.cbCondShowW);
            this.pgWarning.Controls.Add(this.cbCondMark);
            this.pgWarning.Controls.Add(this.cbCondAlert);
            this.pgWarning.Controls.Add(this.gpCond);
            this.pgWarning.Controls.Add(this.gpOrder);
            this.pgWarning.Controls.Add(this.btnWDelAll);
            this.pgWarning.Controls.Add(this.btnWDel);
            this.pgWarning.Controls.Add(this.btnWUpdate);
            this.pgWarning.Controls.Add(this.gpRegWarning);
            this.pgWarning.Controls.Add(this.btnWNew);
            this.pgWarning.Controls.Add(this.gpWarning);
            this.pgWarning.Controls.Add(this.labWMsg);
            this.pgWarning.Controls.Add(this.btnQuot);
            this.pgWarning.Controls.Add(this.tbQuot);
            this.pgWarning.Location = new System.Drawing.Point(4, 28);
            this.pgWarning.Name = "pgWarning";
            this.pgWarning.Padding = new System.Windows.Forms.Padding(3);
            this.pgWarning.Size = new System.Drawing.Size(820, 541);
            this.pgWarning.TabIndex = 1;
            this.pgWarning.Text = "警示設定";
            this.pgWarning.UseVisualStyleBackColor = true;
            // 
            // textCondAlert
            // 
            this.textCondAlert.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textCondAlert.Location = new System.Drawing.Point(282, 438);
            this.textCondAlert.Name = "textCondAlert";
            this.textCondAlert.ReadOnly = true;
            this.textCondAlert.Size = new System.Drawing.Size(178, 23);
            this.textCondAlert.TabIndex = 7;
            // 
            // btnASearch
            // 
            this.btnASearch.AutoEllipsisEx = false;
            this.btnASearch.AutoZoom = false;
            this.btnASearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnASearch.CustomBackgroundColor = false;
            this.btnASearch.FocusedWithoutFrame = true;
            this.btnASearch.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnASearch.Location = new System.Drawing.Point(461, 438);
            this.btnASearch.Margin = new System.Windows.Forms.Padding(0);
            this.btnASearch.Name = "btnASearch";
            this.btnASearch.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnASearch.SelectedEx = false;
            this.btnASearch.Size = new System.Drawing.Size(34, 23);
            this.btnASearch.TabIndex = 8;
            this.btnASearch.Text = "搜尋";
            this.btnASearch.TextAlignEx = RalvoTia.AxButtonTextAlignment.MidCenter;
            this.btnASearch.ToolTipText = "";
            this.btnASearch.UseVisualStyleBackColor = true;
            this.btnASearch.Click += new System.EventHandler(this.btnASearch_Click);
            // 
            // btnATest
            // 
            this.btnATest.AutoEllipsisEx = false;
            this.btnATest.AutoZoom = false;
            this.btnATest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnATest.CustomBackgroundColor = false;
            this.btnATest.FocusedWithoutFrame = true;
            this.btnATest.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnATest.Location = new System.Drawing.Point(496, 438);
            this.btnATest.Margin = new System.Windows.Forms.Padding(0);
            this.btnATest.Name = "btnATest";
            this.btnATest.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnATest.SelectedEx = false;
            this.btnATest.Size = new System.Drawing.Size(34, 23);
            this.btnATest.TabIndex = 9;
            this.btnATest.Text = "試聽";
            this.btnATest.TextAlignEx = RalvoTia.AxButtonTextAlignment.MidCenter;
            this.btnATest.ToolTipText = "";
            this.btnATest.UseVisualStyleBackColor = true;
            this.btnATest.Click += new System.EventHandler(this.btnATest_Click);
            // 
            // cbCondShowW
            // 
            this.cbCondShowW.AutoSize = true;
            this.cbCondShowW.Location = new System.Drawing.Point(178, 416);
            this.cbCondShowW.Margin = new System.Windows.Forms.Padding(0);
            this.cbCondShowW.Name = "cbCondShowW";
            this.cbCondShowW.Size = new System.Drawing.Size(148, 23);
            this.cbCondShowW.TabIndex = 4;
            this.cbCondShowW.Text = "顯示行情警示視窗";
            this.cbCondShowW.UseVisualStyleBackColor = true;
            this.cbCondShowW.CheckedChanged += new System.EventHandler(this.cbCondShowW_CheckedChanged);
            // 
            // cbCondMark
            // 
            this.cbCondMark.AutoSize = true;
            this.cbCondMark.Location = new System.Drawing.Point(334, 416);
            this.cbCondMark.Margin = new System.Windows.Forms.Padding(0);
            this.cbCondMark.Name = "cbCondMark";
            this.cbCondMark.Size = new System.Drawing.Size(133, 23);
            this.cbCondMark.TabIndex = 5;
            this.cbCondMark.Text = "標記符合的商品";
            this.cbCondMark.UseVisualStyleBackColor = true;
            this.cbCondMark.CheckedChanged += new System.EventHandler(this.cbCondMark_CheckedChanged);
            // 
            // cbCondAlert
            // 
            this.cbCondAlert.AutoSize = true;
            this.cbCondAlert.Location = new System.Drawing.Point(178, 441);
            this.cbCondAlert.Margin = new System.Windows.Forms.Padding(0);
            this.cbCondAlert.Name = "cbCondAlert";
            this.cbCondAlert.Size = new System.Drawing.Size(103, 23);
            this.cbCondAlert.TabIndex = 6;
            this.cbCondAlert.Text = "啟用警示聲";
            this.cbCondAlert.UseVisualStyleBackColor = true;
            this.cbCondAlert.CheckedChanged += new System.EventHandler(this.cbCondAlert_CheckedChanged);
            // 
            // gpCond
            // 
            this.gpCond.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gpCond.Controls.Add(this.labCondMsg);
            this.gpCond.Controls.Add(this.panelCondCombine);
            this.gpCond.Controls.Add(this.panelCondDir);
            this.gpCond.Controls.Add(this.labCondName);
            this.gpCond.Controls.Add(this.labCondSymb);
            this.gpCond.Controls.Add(this.textCondTVol);
            this.gpCond.Controls.Add(this.cbCondTVol);
            this.gpCond.Controls.Add(this.textCondVol);
            this.gpCond.Controls.Add(this.cbCondVol);
            this.gpCond.Controls.Add(this.textCondRate);
            this.gpCond.Controls.Add(this.cbCondRate);
            this.gpCond.Controls.Add(this.textCondBidM);
            this.gpCond.Controls.Add(this.cbCondBidM);
            this.gpCond.Controls.Add(this.textCondBid);
            this.gpCond.Controls.Add(this.cbCondBid);
            this.gpCond.Controls.Add(this.textCondAskM);
            this.gpCond.Controls.Add(this.cbCondAskM);
            this.gpCond.Controls.Add(this.textCondAsk);
            this.gpCond.Controls.Add(this.cbCondAsk);
            this.gpCond.Controls.Add(this.textCondDiff);
            this.gpCond.Controls.Add(this.cbCondDiff);
            this.gpCond.Controls.Add(this.textCondCurr);
            this.gpCond.Controls.Add(this.labCond);
            this.gpCond.Controls.Add(this.cbCondCurr);
            this.gpCond.Location = new System.Drawing.Point(178, 4);
            this.gpCond.Margin = new System.Windows.Forms.Padding(0);
            this.gpCond.Name = "gpCond";
            this.gpCond.Size = new System.Drawing.Size(308, 313);
            this.gpCond.TabIndex = 6;
            this.gpCond.TabStop = false;
            this.gpCond.Text = "條件設定";
            // 
            // labCondMsg
            // 
            this.labCondMsg.BackColor = System.Drawing.SystemColors.Window;
            this.labCondMsg.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labCondMsg.ForeColor = System.Drawing.Color.Red;
            this.labCondMsg.Location = new System.Drawing.Point(141, 21);
            this.labCondMsg.Name = "labCondMsg";
            this.labCondMsg.Size = new System.Drawing.Size(162, 18);
            this.labCondMsg.TabIndex = 29;
            this.labCondMsg.Text = "[監控範圍不包含盤中零股]";
            this.labCondMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelCondCombine
            // 
            this.panelCondCombine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCondCombine.Controls.Add(this.rbComTVol2);
            this.panelCondCombine.Controls.Add(this.rbComTVol1);
            this.panelCondCombine.Controls.Add(this.rbComVol2);
            this.panelCondCombine.Controls.Add(this.rbComVol1);
            this.panelCondCombine.Controls.Add(this.rbComRate2);
            this.panelCondCombine.Controls.Add(this.rbComRate1);
            this.panelCondCombine.Controls.Add(this.rbComBidM2);
            this.panelCondCombine.Controls.Add(this.rbComBidM1);
            this.panelCondCombine.Controls.Add(this.rbComBid2);
            this.panelCondCombine.Controls.Add(this.rbComBid1);
            this.panelCondCombine.Controls.Add(this.rbComAskM2);
            this.panelCondCombine.Controls.Add(this.rbComAskM1);
            this.panelCondCombine.Controls.Add(this.rbComAsk2);
            this.panelCondCombine.Controls.Add(this.rbComAsk1);
            this.panelCondCombine.Controls.Add(this.rbComDiff2);
            this.panelCondCombine.Controls.Add(this.rbComDiff1);
            this.panelCondCombine.Location = new System.Drawing.Point(243, 64);
            this.panelCondCombine.Margin = new System.Windows.Forms.Padding(0);
            this.panelCondCombine.Name = "panelCondCombine";
            this.panelCondCombine.Size = new System.Drawing.Size(61, 240);
            this.panelCondCombine.TabIndex = 3;
            // 
            // rbComTVol2
            // 
            this.rbComTVol2.AutoCheck = false;
            this.rbComTVol2.AutoSize = true;
            this.rbComTVol2.Checked = true;
            this.rbComTVol2.Enabled = false;
            this.rbComTVol2.Location = new System.Drawing.Point(37, 219);
            this.rbComTVol2.Name = "rbComTVol2";
            this.rbComTVol2.Size = new System.Drawing.Size(14, 13);
            this.rbComTVol2.TabIndex = 19;
            this.rbComTVol2.TabStop = true;
            this.rbComTVol2.UseVisualStyleBackColor = true;
            this.rbComTVol2.Click += new System.EventHandler(this.ConditionRadioButton_CheckedChanged);
            // 
            // rbComTVol1
            // 
            this.rbComTVol1.AutoCheck = false;
            this.rbComTVol1.AutoSize = true;
            this.rbComTVol1.Enabled = false;
            this.rbComTVol1.Location = new System.Drawing.Point(10, 219);
            this.rbComTVol1.Name = "rbComTVol1";
            this.rbComTVol1.Size = new System.Drawing.Size(14, 13);
            this.rbComTVol1.TabIndex = 18;
            this.rbComTVol1.UseVisualStyleBackColor = true;
            this.rbComTVol1.Click += new System.EventHandler(this.ConditionRadioButton_CheckedChanged);
            // 
            // rbComVol2
            // 
            this.rbComVol2.AutoCheck = false;
            this.rbComVol2.AutoSize = true;
            this.rbComVol2.Checked = true;
            this.rbComVol2.Enabled = false;
            this.rbComVol2.Location = new System.Drawing.Point(37, 192);
            this.rbComVol2.Name = "rbComVol2";
            this.rbComVol2.Size = new System.Drawing.Size(14, 13);
            this.rbComVol2.TabIndex = 17;
            this.rbComVol2.UseVisualStyleBackColor = true;
            this.rbComVol2.Click += new System.EventHandler(this.ConditionRadioButton_CheckedChanged);
            // 
            // rbComVol1
            // 
            this.rbComVol1.AutoCheck = false;
            this.rbComVol1.AutoSize = true;
            this.rbComVol1.Enabled = false;
            this.rbComVol1.Location = new System.Drawing.Point(10, 192);
            this.rbComVol1.Name = "rbComVol1";
            this.rbComVol1.Size = new System.Drawing.Size(14, 13);
            this.rbComVol1.TabIndex = 16;
            this.rbComVol1.UseVisualStyleBackColor = true;
            this.rbComVol1.Click += new System.EventHandler(this.ConditionRadioButton_CheckedChanged);
            // 
            // rbComRate2
            // 
            this.rbComRate2.AutoCheck = false;
            this.rbComRate2.AutoSize = true;
            this.rbComRate2.Checked = true;
            this.rbComRate2.Enabled = false;
            this.rbComRate2.Location = new System.Drawing.Point(37, 165);
            this.rbComRate2.Name = "rbComRate2";
            this.rbComRate2.Size = new System.Drawing.Size(14, 13);
            this.rbComRate2.TabIndex = 15;
            this.rbComRate2.UseVisualStyleBackColor = true;
            this.rbComRate2.Click += new System.EventHandler(this.ConditionRadioButton_CheckedChanged);
            // 
            // rbComRate1
            // 
            this.rbComRate1.AutoCheck = false;
            this.rbComRate1.AutoSize = true;
            this.rbComRate1.Enabled = false;
            this.rbComRate1.Location = new System.Drawing.Point(10, 165);
            this.rbComRate1.Name = "rbComRate1";
            this.rbComRate1.Size = new System.Drawing.Size(14, 13);
            this.rbComRate1.TabIndex = 14;
            this.rbComRate1.UseVisualStyleBackColor = true;
            this.rbComRate1.Click += new System.EventHandler(this.ConditionRadioButton_CheckedChanged);
            // 
            // rbComBidM2
            // 
            this.rbComBidM2.AutoCheck = false;
            this.rbComBidM2.AutoSize = true;
            this.rbComBidM2.Checked = true;
            this.rbComBidM2.Enabled = false;
            this.rbComBidM2.Location = new System.Drawing.Point(37, 139);
            this.rbComBidM2.Name = "rbComBidM2";
            this.rbComBidM2.Size = new System.Drawing.Size(14, 13);
            this.rbComBidM2.TabIndex = 13;
            this.rbComBidM2.UseVisualStyleBackColor = true;
            this.rbComBidM2.Click += new System.EventHandler(this.ConditionRadioButton_CheckedChanged);
            // 
            // rbComBidM1
            // 
            this.rbComBidM1.AutoCheck = false;
            this.rbComBidM1.AutoSize = true;
            this.rbComBidM1.Enabled = false;
            this.rbComBidM1.Location = new System.Drawing.Point(10, 139);
            this.rbComBidM1.Name = "rbComBidM1";
            this.rbComBidM1.Size = new System.Drawing.Size(14, 13);
            this.rbComBidM1.TabIndex = 12;
            this.rbComBidM1.UseVisualStyleBackColor = true;
            this.rbComBidM1.Click += new System.EventHandler(this.ConditionRadioButton_CheckedChanged);
            // 
            // rbComBid2
            // 
            this.rbComBid2.AutoCheck = false;
            this.rbComBid2.AutoSize = true;
            this.rbComBid2.Checked = true;
            this.rbComBid2.Enabled = false;
            this.rbComBid2.Location = new System.Drawing.Point(37, 112);
            this.rbComBid2.Name = "rbComBid2";
            this.rbComBid2.Size = new System.Drawing.Size(14, 13);
            this.rbComBid2.TabIndex = 11;
            this.rbComBid2.UseVisualStyleBackColor = true;
            this.rbComBid2.Click += new System.EventHandler(this.ConditionRadioButton_CheckedChanged);
            // 
            // rbComBid1
            // 
            this.rbComBid1.AutoCheck = false;
            this.rbComBid1.AutoSize = true;
            this.rbComBid1.Enabled = false;
            this.rbComBid1.Location = new System.Drawing.Point(10, 112);
            this.rbComBid1.Name = "rbComBid1";
            this.rbComBid1.Size = new System.Drawing.Size(14, 13);
            this.rbComBid1.TabIndex = 10;
            this.rbComBid1.UseVisualStyleBackColor = true;
            this.rbComBid1.Click += new System.EventHandler(this.ConditionRadioButton_CheckedChanged);
            // 
            // rbComAskM2
            // 
            this.rbComAskM2.AutoCheck = false;
            this.rbComAskM2.AutoSize = true;
            this.rbComAskM2.Checked = true;
            this.rbComAskM2.Enabled = false;
            this.rbComAskM2.Location = new System.Drawing.Point(37, 85);
            this.rbComAskM2.Name = "rbComAskM2";
            this.rbComAskM2.Size = new System.Drawing.Size(14, 13);
            this.rbComAskM2.TabIndex = 9;
            this.rbComAskM2.UseVisualStyleBackColor = true;
            this.rbComAskM2.Click += new System.EventHandler(this.ConditionRadioButton_CheckedChanged);
            // 
            // rbComAskM1
            // 
            this.rbComAskM1.AutoCheck = false;
            this.rbComAskM1.AutoSize = true;
            this.rbComAskM1.Enabled = false;
            this.rbComAskM1.Location = new System.Drawing.Point(10, 85);
            this.rbComAskM1.Name = "rbComAskM1";
            this.rbComAskM1.Size = new System.Drawing.Size(14, 13);
            this.rbComAskM1.TabIndex = 8;
            this.rbComAskM1.UseVisualStyleBackColor = true;
            this.rbComAskM1.Click += new System.EventHandler(this.ConditionRadioButton_CheckedChanged);
            // 
            // rbComAsk2
            // 
            this.rbComAsk2.AutoCheck = false;
            this.rbComAsk2.AutoSize = true;
            this.rbComAsk2.Checked = true;
            this.rbComAsk2.Enabled = false;
            this.rbComAsk2.Location = new System.Drawing.Point(37, 59);
            this.rbComAsk2.Name = "rbComAsk2";
            this.rbComAsk2.Size = new System.Drawing.Size(14, 13);
            this.rbComAsk2.TabIndex = 7;
            this.rbComAsk2.UseVisualStyleBackColor = true;
            this.rbComAsk2.Click += new System.EventHandler(this.ConditionRadioButton_CheckedChanged);
            // 
            // rbComAsk1
            // 
            this.rbComAsk1.AutoCheck = false;
            this.rbComAsk1.AutoSize = true;
            this.rbComAsk1.Enabled = false;
            this.rbComAsk1.Location = new System.Drawing.Point(10, 59);
            this.rbComAsk1.Name = "rbComAsk1";
            this.rbComAsk1.Size = new System.Drawing.Size(14, 13);
            this.rbComAsk1.TabIndex = 6;
            this.rbComAsk1.UseVisualStyleBackColor = true;
            this.rbComAsk1.Click += new System.EventHandler(this.ConditionRadioButton_CheckedChanged);
            // 
            // rbComDiff2
            // 
            this.rbComDiff2.AutoCheck = false;
            this.rbComDiff2.AutoSize = true;
            this.rbComDiff2.Checked = true;
            this.rbComDiff2.Enabled = false;
            this.rbComDiff2.Location = new System.Drawing.Point(37, 32);
            this.rbComDiff2.Name = "rbComDiff2";
            this.rbComDiff2.Size = new System.Drawing.Size(14, 13);
            this.rbComDiff2.TabIndex = 1;
            this.rbComDiff2.UseVisualStyleBackColor = true;
            this.rbComDiff2.Click += new System.EventHandler(this.ConditionRadioButton_CheckedChanged);
            // 
            // rbComDiff1
            // 
            this.rbComDiff1.AutoCheck = false;
            this.rbComDiff1.AutoSize = true;
            this.rbComDiff1.Enabled = false;
            this.rbComDiff1.Location = new System.Drawing.Point(10, 32);
            this.rbComDiff1.Name = "rbComDiff1";
            this.rbComDiff1.Size = new System.Drawing.Size(14, 13);
            this.rbComDiff1.TabIndex = 0;
            this.rbComDiff1.UseVisualStyleBackColor = true;
            this.rbComDiff1.Click += new System.EventHandler(this.ConditionRadioButton_CheckedChanged);
            // 
            // panelCondDir
            // 
            this.panelCondDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCondDir.Controls.Add(this.rbDirTVol2);
            this.panelCondDir.Controls.Add(this.rbDirTVol1);
            this.panelCondDir.Controls.Add(this.rbDirVol2);
            this.panelCondDir.Controls.Add(this.rbDirVol1);
            this.panelCondDir.Controls.Add(this.rbDirRate2);
            this.panelCondDir.Controls.Add(this.rbDirRate1);
            this.panelCondDir.Controls.Add(this.rbDirBid2);
            this.panelCondDir.Controls.Add(this.rbDirBid1);
            this.panelCondDir.Controls.Add(this.rbDirAsk2);
            this.panelCondDir.Controls.Add(this.rbDirAsk1);
            this.panelCondDir.Controls.Add(this.rbDirDiff2);
            this.panelCondDir.Controls.Add(this.rbDirDiff1);
            this.panelCondDir.Controls.Add(this.rbDirCurr2);
            this.panelCondDir.Controls.Add(this.rbDirCurr1);
            this.panelCondDir.Location = new System.Drawing.Point(180, 64);
            this.panelCondDir.Margin = new System.Windows.Forms.Padding(0);
            this.panelCondDir.Name = "panelCondDir";
            this.panelCondDir.Size = new System.Drawing.Size(61, 240);
            this.panelCondDir.TabIndex = 2;
            // 
            // rbDirTVol2
            // 
            this.rbDirTVol2.AutoCheck = false;
            this.rbDirTVol2.AutoSize = true;
            this.rbDirTVol2.Enabled = false;
            this.rbDirTVol2.Location = new System.Drawing.Point(37, 218);
            this.rbDirTVol2.Name = "rbDirTVol2";
            this.rbDirTVol2.Size = new System.Drawing.Size(14, 13);
            this.rbDirTVol2.TabIndex = 13;
            this.rbDirTVol2.UseVisualStyleBackColor = true;
            this.rbDirTVol2.Click += new System.EventHandler(this.ConditionRadioButton_CheckedChanged);
            // 
            // rbDirTVol1
            // 
            this.rbDirTVol1.AutoCheck = false;
            this.rbDirTVol1.AutoSize = true;
            this.rbDirTVol1.Checked = true;
            this.rbDirTVol1.Enabled = false;
            this.rbDirTVol1.Location = new System.Drawing.Point(10, 218);
            this.rbDirTVol1.Name = "rbDirTVol1";
            this.rbDirTVol1.Size = new System.Drawing.Size(14, 13);
            this.rbDirTVol1.TabIndex = 12;
            this.rbDirTVol1.TabStop = true;
            this.rbDirTVol1.UseVisualStyleBackColor = true;
            this.rbDirTVol1.Click += new System.EventHandler(this.ConditionRadioButton_CheckedChanged);
            // 
            // rbDirVol2
            // 
            this.rbDirVol2.AutoCheck = false;
            this.rbDirVol2.AutoSize = true;
            this.rbDirVol2.Enabled = false;
            this.rbDirVol2.Location = new System.Drawing.Point(37, 191);
            this.rbDirVol2.Name = "rbDirVol2";
            this.rbDirVol2.Size = new System.Drawing.Size(14, 13);
            this.rbDirVol2.TabIndex = 11;
            this.rbDirVol2.UseVisualStyleBackColor = true;
            this.rbDirVol2.Click += new System.EventHandler(this.ConditionRadioButton_CheckedChanged);
            // 
            // rbDirVol1
            // 
            this.rbDirVol1.AutoCheck = false;
            this.rbDirVol1.AutoSize = true;
            this.rbDirVol1.Checked = true;
            this.rbDirVol1.Enabled = false;
            this.rbDirVol1.Location = new System.Drawing.Point(10, 191);
            this.rbDirVol1.Name = "rbDirVol1";
            this.rbDirVol1.Size = new System.Drawing.Size(14, 13);
            this.rbDirVol1.TabIndex = 10;
            this.rbDirVol1.UseVisualStyleBackColor = true;
            this.rbDirVol1.Click += new System.EventHandler(this.ConditionRadioButton_CheckedChanged);
            // 
            // rbDirRate2
            // 
            this.rbDirRate2.AutoCheck = false;
            this.rbDirRate2.AutoSize = true;
            this.rbDirRate2.Enabled = false;
            this.rbDirRate2.Location = new System.Drawing.Point(37, 165);
            this.rbDirRate2.Name = "rbDirRate2";
            this.rbDirRate2.Size = new System.Drawing.Size(14, 13);
            this.rbDirRate2.TabIndex = 9;
            this.rbDirRate2.UseVisualStyleBackColor = true;
            this.rbDirRate2.Click += new System.EventHandler(this.ConditionRadioButton_CheckedChanged);
            // 
            // rbDirRate1
            // 
            this.rbDirRate1.AutoCheck = false;
            this.rbDirRate1.AutoSize = true;
            this.rbDirRate1.Checked = true;
            this.rbDirRate1.Enabled = false;
            this.rbDirRate1.Location = new System.Drawing.Point(10, 165);
            this.rbDirRate1.Name = "rbDirRate1";
            this.rbDirRate1.Size = new System.Drawing.Size(14, 13);
            this.rbDirRate1.TabIndex = 8;
            this.rbDirRate1.UseVisualStyleBackColor = true;
            this.rbDirRate1.Click += new System.EventHandler(this.ConditionRadioButton_CheckedChanged);
            // 
            // rbDirBid2
            // 
            this.rbDirBid2.AutoCheck = false;
            this.rbDirBid2.AutoSize = true;
            this.rbDirBid2.Enabled = false;
            this.rbDirBid2.Location = new System.Drawing.Point(37, 112);
            this.rbDirBid2.Name = "rbDirBid2";
            this.rbDirBid2.Size = new System.Drawing.Size(14, 13);
            this.rbDirBid2.TabIndex = 7;
            this.rbDirBid2.UseVisualStyleBackColor = true;
            this.rbDirBid2.Click += new System.EventHandler(this.ConditionRadioButton_CheckedChanged);
            // 
            // rbDirBid1
            // 
            this.rbDirBid1.AutoCheck = false;
            this.rbDirBid1.AutoSize = true;
            this.rbDirBid1.Checked = true;
            this.rbDirBid1.Enabled = false;
            this.rbDirBid1.Location = new System.Drawing.Point(10, 112);
            this.rbDirBid1.Name = "rbDirBid1";
            this.rbDirBid1.Size = new System.Drawing.Size(14, 13);
            this.rbDirBid1.TabIndex = 6;
            this.rbDirBid1.UseVisualStyleBackColor = true;
            this.rbDirBid1.Click += new System.EventHandler(this.ConditionRadioButton_CheckedChanged);
            // 
            // rbDirAsk2
            // 
            this.rbDirAsk2.AutoCheck = false;
            this.rbDirAsk2.AutoSize = true;
            this.rbDirAsk2.Enabled = false;
            this.rbDirAsk2.Location = new System.Drawing.Point(37, 59);
            this.rbDirAsk2.Name = "rbDirAsk2";
            this.rbDirAsk2.Size = new System.Drawing.Size(14, 13);
            this.rbDirAsk2.TabIndex = 5;
            this.rbDirAsk2.UseVisualStyleBackColor = true;
            this.rbDirAsk2.Click += new System.EventHandler(this.ConditionRadioButton_CheckedChanged);
            // 
            // rbDirAsk1
            // 
            this.rbDirAsk1.AutoCheck = false;
            this.rbDirAsk1.AutoSize = true;
            this.rbDirAsk1.Checked = true;
            this.rbDirAsk1.Enabled = false;
            this.rbDirAsk1.Location = new System.Drawing.Point(10, 59);
            this.rbDirAsk1.Name = "rbDirAsk1";
            this.rbDirAsk1.Size = new System.Drawing.Size(14, 13);
            this.rbDirAsk1.TabIndex = 4;
            this.rbDirAsk1.UseVisualStyleBackColor = true;
            this.rbDirAsk1.Click += new System.EventHandler(this.ConditionRadioButton_CheckedChanged);
            // 
            // rbDirDiff2
            // 
            this.rbDirDiff2.AutoCheck = false;
            this.rbDirDiff2.AutoSize = true;
            this.rbDirDiff2.Enabled = false;
            this.rbDirDiff2.Location = new System.Drawing.Point(37, 32);
            this.rbDirDiff2.Name = "rbDirDiff2";
            this.rbDirDiff2.Size = new System.Drawing.Size(14, 13);
            this.rbDirDiff2.TabIndex = 3;
            this.rbDirDiff2.UseVisualStyleBackColor = true;
            this.rbDirDiff2.Click += new System.EventHandler(this.ConditionRadioButton_CheckedChanged);
            // 
            // rbDirDiff1
            // 
            this.rbDirDiff1.AutoCheck = false;
            this.rbDirDiff1.AutoSize = true;
            this.rbDirDiff1.Checked = true;
            this.rbDirDiff1.Enabled = false;
            this.rbDirDiff1.Location = new System.Drawing.Point(10, 32);
            this.rbDirDiff1.Name = "rbDirDiff1";
            this.rbDirDiff1.Size = new System.Drawing.Size(14, 13);
            this.rbDirDiff1.TabIndex = 2;
            this.rbDirDiff1.UseVisualStyleBackColor = true;
            this.rbDirDiff1.Click += new System.EventHandler(this.ConditionRadioButton_CheckedChanged);
            // 
            // rbDirCurr2
            // 
            this.rbDirCurr2.AutoCheck = false;
            this.rbDirCurr2.AutoSize = true;
            this.rbDirCurr2.Enabled = false;
            this.rbDirCurr2.Location = new System.Drawing.Point(37, 6);
            this.rbDirCurr2.Name = "rbDirCurr2";
            this.rbDirCurr2.Size = new System.Drawing.Size(14, 13);
            this.rbDirCurr2.TabIndex = 1;
            this.rbDirCurr2.UseVisualStyleBackColor = true;
            this.rbDirCurr2.Click += new System.EventHandler(this.ConditionRadioButton_CheckedChanged);
            // 
            // rbDirCurr1
            // 
            this.rbDirCurr1.AutoCheck = false;
            this.rbDirCurr1.AutoSize = true;
            this.rbDirCurr1.Checked = true;
            this.rbDirCurr1.Enabled = false;
            this.rbDirCurr1.Location = new System.Drawing.Point(10, 6);
            this.rbDirCurr1.Name = "rbDirCurr1";
            this.rbDirCurr1.Size = new System.Drawing.Size(14, 13);
            this.rbDirCurr1.TabIndex = 0;
            this.rbDirCurr1.UseVisualStyleBackColor = true;
            this.rbDirCurr1.Click += new System.EventHandler(this.ConditionRadioButton_CheckedChanged);
            // 
            // labCondName
            // 
            this.labCondName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labCondName.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labCondName.ForeColor = System.Drawing.Color.Blue;
            this.labCondName.Location = new System.Drawing.Point(4, 20);
            this.labCondName.Name = "labCondName";
            this.labCondName.Size = new System.Drawing.Size(300, 20);
            this.labCondName.TabIndex = 30;
            // 
            // labCondSymb
            // 
            this.labCondSymb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labCondSymb.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labCondSymb.ForeColor = System.Drawing.Color.Blue;
            this.labCondSymb.Location = new System.Drawing.Point(4, 42);
            this.labCondSymb.Name = "labCondSymb";
            this.labCondSymb.Size = new System.Drawing.Size(151, 20);
            this.labCondSymb.TabIndex = 28;
            // 
            // textCondTVol
            // 
            this.textCondTVol.Enabled = false;
            this.textCondTVol.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textCondTVol.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textCondTVol.Location = new System.Drawing.Point(75, 278);
            this.textCondTVol.Margin = new System.Windows.Forms.Padding(0);
            this.textCondTVol.Name = "textCondTVol";
            this.textCondTVol.Size = new System.Drawing.Size(80, 26);
            this.textCondTVol.TabIndex = 27;
            this.textCondTVol.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textCondTVol.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Integer_KeyPress);
            // 
            // cbCondTVol
            // 
            this.cbCondTVol.AutoSize = true;
            this.cbCondTVol.Location = new System.Drawing.Point(4, 280);
            this.cbCondTVol.Margin = new System.Windows.Forms.Padding(0);
            this.cbCondTVol.Name = "cbCondTVol";
            this.cbCondTVol.Size = new System.Drawing.Size(178, 23);
            this.cbCondTVol.TabIndex = 26;
            this.cbCondTVol.Text = "成交量\u3000\u3000\u3000\u3000\u3000\u3000張";
            this.cbCondTVol.UseVisualStyleBackColor = true;
            this.cbCondTVol.CheckedChanged += new System.EventHandler(this.cbCondTVol_CheckedChanged);
            // 
            // textCondVol
            // 
            this.textCondVol.Enabled = false;
            this.textCondVol.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textCondVol.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textCondVol.Location = new System.Drawing.Point(75, 251);
            this.textCondVol.Margin = new System.Windows.Forms.Padding(0);
            this.textCondVol.Name = "textCondVol";
            this.textCondVol.Size = new System.Drawing.Size(80, 26);
            this.textCondVol.TabIndex = 25;
            this.textCondVol.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textCondVol.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Integer_KeyPress);
            // 
            // cbCondVol
            // 
            this.cbCondVol.AutoSize = true;
            this.cbCondVol.Location = new System.Drawing.Point(4, 253);
            this.cbCondVol.Margin = new System.Windows.Forms.Padding(0);
            this.cbCondVol.Name = "cbCondVol";
            this.cbCondVol.Size = new System.Drawing.Size(178, 23);
            this.cbCondVol.TabIndex = 24;
            this.cbCondVol.Text = "單量\u3000\u3000\u3000\u3000\u3000\u3000\u3000張";
            this.cbCondVol.UseVisualStyleBackColor = true;
            this.cbCondVol.CheckedChanged += new System.EventHandler(this.cbCondVol_CheckedChanged);
            // 
            // textCondRate
            // 
            this.textCondRate.Enabled = false;
            this.textCondRate.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textCondRate.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textCondRate.Location = new System.Drawing.Point(75, 224);
            this.textCondRate.Margin = new System.Windows.Forms.Padding(0);
            this.textCondRate.Name = "textCondRate";
            this.textCondRate.Size = new System.Drawing.Size(80, 26);
            this.textCondRate.TabIndex = 23;
            this.textCondRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textCondRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Decimal_KeyPress);
            // 
            // cbCondRate
            // 
            this.cbCondRate.AutoSize = true;
            this.cbCondRate.Location = new System.Drawing.Point(4, 226);
            this.cbCondRate.Margin = new System.Windows.Forms.Padding(0);
            this.cbCondRate.Name = "cbCondRate";
            this.cbCondRate.Size = new System.Drawing.Size(176, 23);
            this.cbCondRate.TabIndex = 22;
            this.cbCondRate.Text = "漲跌幅\u3000\u3000\u3000\u3000\u3000\u3000%";
            this.cbCondRate.UseVisualStyleBackColor = true;
            this.cbCondRate.CheckedChanged += new System.EventHandler(this.cbCondRate_CheckedChanged);
            // 
            // textCondBidM
            // 
            this.textCondBidM.Enabled = false;
            this.textCondBidM.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textCondBidM.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textCondBidM.Location = new System.Drawing.Point(75, 198);
            this.textCondBidM.Margin = new System.Windows.Forms.Padding(0);
            this.textCondBidM.Name = "textCondBidM";
            this.textCondBidM.ReadOnly = true;
            this.textCondBidM.Size = new System.Drawing.Size(80, 25);
            this.textCondBidM.TabIndex = 21;
            this.textCondBidM.Text = "市價";
            this.textCondBidM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbCondBidM
            // 
            this.cbCondBidM.AutoSize = true;
            this.cbCondBidM.Location = new System.Drawing.Point(4, 200);
            this.cbCondBidM.Margin = new System.Windows.Forms.Padding(0);
            this.cbCondBidM.Name = "cbCondBidM";
            this.cbCondBidM.Size = new System.Drawing.Size(58, 23);
            this.cbCondBidM.TabIndex = 20;
            this.cbCondBidM.Text = "買價";
            this.cbCondBidM.UseVisualStyleBackColor = true;
            this.cbCondBidM.CheckedChanged += new System.EventHandler(this.cbCondBidM_CheckedChanged);
            // 
            // textCondBid
            // 
            this.textCondBid.Enabled = false;
            this.textCondBid.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textCondBid.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textCondBid.Location = new System.Drawing.Point(75, 171);
            this.textCondBid.Margin = new System.Windows.Forms.Padding(0);
            this.textCondBid.Name = "textCondBid";
            this.textCondBid.Size = new System.Drawing.Size(80, 26);
            this.textCondBid.TabIndex = 19;
            this.textCondBid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textCondBid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Decimal_KeyPress);
            // 
            // cbCondBid
            // 
            this.cbCondBid.AutoSize = true;
            this.cbCondBid.Location = new System.Drawing.Point(4, 173);
            this.cbCondBid.Margin = new System.Windows.Forms.Padding(0);
            this.cbCondBid.Name = "cbCondBid";
            this.cbCondBid.Size = new System.Drawing.Size(58, 23);
            this.cbCondBid.TabIndex = 18;
            this.cbCondBid.Text = "買價";
            this.cbCondBid.UseVisualStyleBackColor = true;
            this.cbCondBid.CheckedChanged += new System.EventHandler(this.cbCondBid_CheckedChanged);
            // 
            // textCondAskM
            // 
            this.textCondAskM.Enabled = false;
            this.textCondAskM.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textCondAskM.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textCondAskM.Location = new System.Drawing.Point(75, 145);
            this.textCondAskM.Margin = new System.Windows.Forms.Padding(0);
            this.textCondAskM.Name = "textCondAskM";
            this.textCondAskM.ReadOnly = true;
            this.textCondAskM.Size = new System.Drawing.Size(80, 25);
            this.textCondAskM.TabIndex = 17;
            this.textCondAskM.Text = "市價";
            this.textCondAskM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbCondAskM
            // 
            this.cbCondAskM.AutoSize = true;
            this.cbCondAskM.Location = new System.Drawing.Point(4, 147);
            this.cbCondAskM.Margin = new System.Windows.Forms.Padding(0);
            this.cbCondAskM.Name = "cbCondAskM";
            this.cbCondAskM.Size = new System.Drawing.Size(58, 23);
            this.cbCondAskM.TabIndex = 16;
            this.cbCondAskM.Text = "賣價";
            this.cbCondAskM.UseVisualStyleBackColor = true;
            this.cbCondAskM.CheckedChanged += new System.EventHandler(this.cbCondAskM_CheckedChanged);
            // 
            // textCondAsk
            // 
            this.textCondAsk.Enabled = false;
            this.textCondAsk.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textCondAsk.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textCondAsk.Location = new System.Drawing.Point(75, 118);
            this.textCondAsk.Margin = new System.Windows.Forms.Padding(0);
            this.textCondAsk.Name = "textCondAsk";
            this.textCondAsk.Size = new System.Drawing.Size(80, 26);
            this.textCondAsk.TabIndex = 15;
            this.textCondAsk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textCondAsk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Decimal_KeyPress);
            // 
            // cbCondAsk
            // 
            this.cbCondAsk.AutoSize = true;
            this.cbCondAsk.Location = new System.Drawing.Point(4, 120);
            this.cbCondAsk.Margin = new System.Windows.Forms.Padding(0);
            this.cbCondAsk.Name = "cbCondAsk";
            this.cbCondAsk.Size = new System.Drawing.Size(58, 23);
            this.cbCondAsk.TabIndex = 14;
            this.cbCondAsk.Text = "賣價";
            this.cbCondAsk.UseVisualStyleBackColor = true;
            this.cbCondAsk.CheckedChanged += new System.EventHandler(this.cbCondAsk_CheckedChanged);
            // 
            // textCondDiff
            // 
            this.textCondDiff.Enabled = false;
            this.textCondDiff.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textCondDiff.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textCondDiff.Location = new System.Drawing.Point(75, 91);
            this.textCondDiff.Margin = new System.Windows.Forms.Padding(0);
            this.textCondDiff.Name = "textCondDiff";
            this.textCondDiff.Size = new System.Drawing.Size(80, 26);
            this.textCondDiff.TabIndex = 13;
            this.textCondDiff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textCondDiff.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Decimal_KeyPress);
            // 
            // cbCondDiff
            // 
            this.cbCondDiff.AutoSize = true;
            this.cbCondDiff.Location = new System.Drawing.Point(4, 93);
            this.cbCondDiff.Margin = new System.Windows.Forms.Padding(0);
            this.cbCondDiff.Name = "cbCondDiff";
            this.cbCondDiff.Size = new System.Drawing.Size(58, 23);
            this.cbCondDiff.TabIndex = 12;
            this.cbCondDiff.Text = "漲跌";
            this.cbCondDiff.UseVisualStyleBackColor = true;
            this.cbCondDiff.CheckedChanged += new System.EventHandler(this.cbCondDiff_CheckedChanged);
            // 
            // textCondCurr
            // 
            this.textCondCurr.Enabled = false;
            this.textCondCurr.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textCondCurr.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textCondCurr.Location = new System.Drawing.Point(75, 64);
            this.textCondCurr.Margin = new System.Windows.Forms.Padding(0);
            this.textCondCurr.Name = "textCondCurr";
            this.textCondCurr.Size = new System.Drawing.Size(80, 26);
            this.textCondCurr.TabIndex = 1;
            this.textCondCurr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textCondCurr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Decimal_KeyPress);
            // 
            // labCond
            // 
            this.labCond.AutoSize = true;
            this.labCond.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labCond.Location = new System.Drawing.Point(181, 46);
            this.labCond.Name = "labCond";
            this.labCond.Size = new System.Drawing.Size(123, 17);
            this.labCond.TabIndex = 3;
            this.labCond.Text = "以上 以下   AND OR";
            // 
            // cbCondCurr
            // 
            this.cbCondCurr.AutoSize = true;
            this.cbCondCurr.Location = new System.Drawing.Point(4, 66);
            this.cbCondCurr.Margin = new System.Windows.Forms.Padding(0);
            this.cbCondCurr.Name = "cbCondCurr";
            this.cbCondCurr.Size = new System.Drawing.Size(58, 23);
            this.cbCondCurr.TabIndex = 0;
            this.cbCondCurr.Text = "現價";
            this.cbCondCurr.UseVisualStyleBackColor = true;
            this.cbCondCurr.CheckedChanged += new System.EventHandler(this.cbCondCurr_CheckedChanged);
            // 
            // gpOrder
            // 
            this.gpOrder.Controls.Add(this.textOrdPrc2);
            this.gpOrder.Controls.Add(this.labOrdPrc2);
            this.gpOrder.Controls.Add(this.cbOrdDTrade);
            this.gpOrder.Controls.Add(this.comboOrdType);
            this.gpOrder.Controls.Add(this.labOrdType);
            this.gpOrder.Controls.Add(this.labOrdBS);
            this.gpOrder.Controls.Add(this.textOrdPrc);
            this.gpOrder.Controls.Add(this.comboOrdBS);
            this.gpOrder.Controls.Add(this.labOrdPrc);
            this.gpOrder.Controls.Add(this.labOrdKind);
            this.gpOrder.Controls.Add(this.comboOrdCond);
            this.gpOrder.Controls.Add(this.comboOrdKind);
            this.gpOrder.Controls.Add(this.labOrdCond);
            this.gpOrder.Controls.Add(this.labOrdQty);
            this.gpOrder.Controls.Add(this.textOrdQty);
            this.gpOrder.Controls.Add(this.cbOrder);
            this.gpOrder.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gpOrder.Location = new System.Drawing.Point(178, 314);
            this.gpOrder.Name = "gpOrder";
            this.gpOrder.Size = new System.Drawing.Size(352, 100);
            this.gpOrder.TabIndex = 12;
            this.gpOrder.TabStop = false;
            // 
            // textOrdPrc2
            // 
            this.textOrdPrc2.Enabled = false;
            this.textOrdPrc2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textOrdPrc2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textOrdPrc2.Location = new System.Drawing.Point(215, 68);
            this.textOrdPrc2.Margin = new System.Windows.Forms.Padding(0);
            this.textOrdPrc2.Name = "textOrdPrc2";
            this.textOrdPrc2.Size = new System.Drawing.Size(130, 23);
            this.textOrdPrc2.TabIndex = 14;
            this.textOrdPrc2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textOrdPrc2.Visible = false;
            this.textOrdPrc2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Decimal_KeyPress);
            // 
            // labOrdPrc2
            // 
            this.labOrdPrc2.AutoSize = true;
            this.labOrdPrc2.Location = new System.Drawing.Point(165, 71);
            this.labOrdPrc2.Name = "labOrdPrc2";
            this.labOrdPrc2.Size = new System.Drawing.Size(47, 17);
            this.labOrdPrc2.TabIndex = 13;
            this.labOrdPrc2.Text = "停損價";
            this.labOrdPrc2.Visible = false;
            // 
            // cbOrdDTrade
            // 
            this.cbOrdDTrade.AutoSize = true;
            this.cbOrdDTrade.Enabled = false;
            this.cbOrdDTrade.Location = new System.Drawing.Point(8, 71);
            this.cbOrdDTrade.Name = "cbOrdDTrade";
            this.cbOrdDTrade.Size = new System.Drawing.Size(53, 21);
            this.cbOrdDTrade.TabIndex = 12;
            this.cbOrdDTrade.Tag = "3";
            this.cbOrdDTrade.Text = "當沖";
            this.cbOrdDTrade.UseVisualStyleBackColor = true;
            this.cbOrdDTrade.Visible = false;
            // 
            // comboOrdType
            // 
            this.comboOrdType.Attributes = ((ulong)(0ul));
            this.comboOrdType.AutoTrigger = true;
            this.comboOrdType.AutoZoom = false;
            this.comboOrdType.BackColorIndex = TorneNex.HTSColorIndex.DefaultColor;
            this.comboOrdType.CustomBackgroundColor = false;
            this.comboOrdType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboOrdType.DropDownHeight = 174;
            this.comboOrdType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrdType.Enabled = false;
            this.comboOrdType.ForeColorIndex = TorneNex.HTSColorIndex.DefaultColor;
            this.comboOrdType.FormattingEnabled = true;
            this.comboOrdType.IntegralHeight = false;
            this.comboOrdType.ItemHeight = 17;
            this.comboOrdType.Location = new System.Drawing.Point(215, 68);
            this.comboOrdType.Margin = new System.Windows.Forms.Padding(0);
            this.comboOrdType.Name = "comboOrdType";
            this.comboOrdType.Size = new System.Drawing.Size(130, 23);
            this.comboOrdType.Skip = false;
            this.comboOrdType.TabIndex = 11;
            this.comboOrdType.ToUpper = true;
            this.comboOrdType.TxId = "";
            this.comboOrdType.TxIOSeqNo = 0;
            this.comboOrdType.TxLength = 0;
            this.comboOrdType.TxMode = TorneNex.HTSTxMode.None;
            // 
            // labOrdType
            // 
            this.labOrdType.AutoSize = true;
            this.labOrdType.Location = new System.Drawing.Point(177, 71);
            this.labOrdType.Name = "labOrdType";
            this.labOrdType.Size = new System.Drawing.Size(34, 17);
            this.labOrdType.TabIndex = 10;
            this.labOrdType.Text = "倉別";
            // 
            // labOrdBS
            // 
            this.labOrdBS.AutoSize = true;
            this.labOrdBS.Location = new System.Drawing.Point(4, 23);
            this.labOrdBS.Name = "labOrdBS";
            this.labOrdBS.Size = new System.Drawing.Size(34, 17);
            this.labOrdBS.TabIndex = 0;
            this.labOrdBS.Text = "買賣";
            // 
            // textOrdPrc
            // 
            this.textOrdPrc.Enabled = false;
            this.textOrdPrc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textOrdPrc.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textOrdPrc.Location = new System.Drawing.Point(215, 44);
            this.textOrdPrc.Margin = new System.Windows.Forms.Padding(0);
            this.textOrdPrc.Name = "textOrdPrc";
            this.textOrdPrc.Size = new System.Drawing.Size(130, 23);
            this.textOrdPrc.TabIndex = 9;
            this.textOrdPrc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textOrdPrc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Decimal_KeyPress);
            // 
            // comboOrdBS
            // 
            this.comboOrdBS.Attributes = ((ulong)(0ul));
            this.comboOrdBS.AutoTrigger = true;
            this.comboOrdBS.AutoZoom = false;
            this.comboOrdBS.BackColorIndex = TorneNex.HTSColorIndex.DefaultColor;
            this.comboOrdBS.CustomBackgroundColor = false;
            this.comboOrdBS.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboOrdBS.DropDownHeight = 174;
            this.comboOrdBS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrdBS.Enabled = false;
            this.comboOrdBS.ForeColorIndex = TorneNex.HTSColorIndex.DefaultColor;
            this.comboOrdBS.FormattingEnabled = true;
            this.comboOrdBS.IntegralHeight = false;
            this.comboOrdBS.ItemHeight = 17;
            tAxComboItem1.code = "1";
            tAxComboItem1.image = null;
            tAxComboItem1.name = "賣出";
            tAxComboItem1.tag = null;
            tAxComboItem1.type = TorneNex.HTSMember.None;
            tAxComboItem2.code = "2";
            tAxComboItem2.image = null;
            tAxComboItem2.name = "買進";
            tAxComboItem2.tag = null;
            tAxComboItem2.type = TorneNex.HTSMember.None;
            this.comboOrdBS.Items.AddRange(new object[] {
            tAxComboItem1,
            tAxComboItem2});
            this.comboOrdBS.Location = new System.Drawing.Point(42, 20);
            this.comboOrdBS.Margin = new System.Windows.Forms.Padding(0);
            this.comboOrdBS.Name = "comboOrdBS";
            this.comboOrdBS.Size = new System.Drawing.Size(130, 23);
            this.comboOrdBS.Skip = false;
            this.comboOrdBS.TabIndex = 1;
            this.comboOrdBS.ToUpper = true;
            this.comboOrdBS.TxId = "";
            this.comboOrdBS.TxIOSeqNo = 0;
            this.comboOrdBS.TxLength = 0;
            this.comboOrdBS.TxMode = TorneNex.HTSTxMode.None;
            this.comboOrdBS.SelectedIndexChanged += new System.EventHandler(this.comboOrdBS_SelectedIndexChanged);
            // 
            // labOrdPrc
            // 
            this.labOrdPrc.AutoSize = true;
            this.labOrdPrc.Location = new System.Drawing.Point(177, 47);
            this.labOrdPrc.Name = "labOrdPrc";
            this.labOrdPrc.Size = new System.Drawing.Size(34, 17);
            this.labOrdPrc.TabIndex = 8;
            this.labOrdPrc.Text = "價格";
            // 
            // labOrdKind
            // 
            this.labOrdKind.AutoSize = true;
            this.labOrdKind.Location = new System.Drawing.Point(177, 23);
            this.labOrdKind.Name = "labOrdKind";
            this.labOrdKind.Size = new System.Drawing.Size(34, 17);
            this.labOrdKind.TabIndex = 2;
            this.labOrdKind.Text = "類別";
            // 
            // comboOrdCond
            // 
            this.comboOrdCond.Attributes = ((ulong)(0ul));
            this.comboOrdCond.AutoTrigger = true;
            this.comboOrdCond.AutoZoom = false;
            this.comboOrdCond.BackColorIndex = TorneNex.HTSColorIndex.DefaultColor;
            this.comboOrdCond.CustomBackgroundColor = false;
            this.comboOrdCond.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboOrdCond.DropDownHeight = 174;
            this.comboOrdCond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrdCond.Enabled = false;
            this.comboOrdCond.ForeColorIndex = TorneNex.HTSColorIndex.DefaultColor;
            this.comboOrdCond.FormattingEnabled = true;
            this.comboOrdCond.IntegralHeight = false;
            this.comboOrdCond.ItemHeight = 17;
            tAxComboItem3.code = "0";
            tAxComboItem3.image = null;
            tAxComboItem3.name = "ROD";
            tAxComboItem3.tag = null;
            tAxComboItem3.type = TorneNex.HTSMember.None;
            tAxComboItem4.code = "1";
            tAxComboItem4.image = null;
            tAxComboItem4.name = "FOK";
            tAxComboItem4.tag = null;
            tAxComboItem4.type = TorneNex.HTSMember.None;
            tAxComboItem5.code = "2";
            tAxComboItem5.image = null;
            tAxComboItem5.name = "IOC";
            tAxComboItem5.tag = null;
            tAxComboItem5.type = TorneNex.HTSMember.None;
            this.comboOrdCond.Items.AddRange(new object[] {
            tAxComboItem3,
            tAxComboItem4,
            tAxComboItem5});
            this.comboOrdCond.Location = new System.Drawing.Point(42, 68);
            this.comboOrdCond.Margin = new System.Windows.Forms.Padding(0);
            this.comboOrdCond.Name = "comboOrdCond";
            this.comboOrdCond.Size = new System.Drawing.Size(130, 23);
            this.comboOrdCond.Skip = false;
            this.comboOrdCond.TabIndex = 7;
            this.comboOrdCond.ToUpper = true;
            this.comboOrdCond.TxId = "";
            this.comboOrdCond.TxIOSeqNo = 0;
            this.comboOrdCond.TxLength = 0;
            this.comboOrdCond.TxMode = TorneNex.HTSTxMode.None;
            // 
            // comboOrdKind
            // 
            this.comboOrdKind.Attributes = ((ulong)(0ul));
            this.comboOrdKind.AutoTrigger = true;
            this.comboOrdKind.AutoZoom = false;
            this.comboOrdKind.BackColorIndex = TorneNex.HTSColorIndex.DefaultColor;
            this.comboOrdKind.CustomBackgroundColor = false;
            this.comboOrdKind.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboOrdKind.DropDownHeight = 174;
            this.comboOrdKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrdKind.Enabled = false;
            this.comboOrdKind.ForeColorIndex = TorneNex.HTSColorIndex.DefaultColor;
            this.comboOrdKind.FormattingEnabled = true;
            this.comboOrdKind.IntegralHeight = false;
            this.comboOrdKind.ItemHeight = 17;
            this.comboOrdKind.Location = new System.Drawing.Point(215, 20);
            this.comboOrdKind.Margin = new System.Windows.Forms.Padding(0);
            this.comboOrdKind.Name = "comboOrdKind";
            this.comboOrdKind.Size = new System.Drawing.Size(130, 23);
            this.comboOrdKind.Skip = false;
            this.comboOrdKind.TabIndex = 3;
            this.comboOrdKind.ToUpper = true;
            this.comboOrdKind.TxId = "";
            this.comboOrdKind.TxIOSeqNo = 0;
            this.comboOrdKind.TxLength = 0;
            this.comboOrdKind.TxMode = TorneNex.HTSTxMode.None;
            // 
            // labOrdCond
            // 
            this.labOrdCond.AutoSize = true;
            this.labOrdCond.Location = new System.Drawing.Point(4, 71);
            this.labOrdCond.Name = "labOrdCond";
            this.labOrdCond.Size = new System.Drawing.Size(34, 17);
            this.labOrdCond.TabIndex = 6;
            this.labOrdCond.Text = "條件";
            // 
            // labOrdQty
            // 
            this.labOrdQty.AutoSize = true;
            this.labOrdQty.Location = new System.Drawing.Point(4, 47);
            this.labOrdQty.Name = "labOrdQty";
            this.labOrdQty.Size = new System.Drawing.Size(34, 17);
            this.labOrdQty.TabIndex = 4;
            this.labOrdQty.Text = "張數";
            // 
            // textOrdQty
            // 
            this.textOrdQty.Enabled = false;
            this.textOrdQty.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textOrdQty.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textOrdQty.Location = new System.Drawing.Point(42, 44);
            this.textOrdQty.Margin = new System.Windows.Forms.Padding(0);
            this.textOrdQty.Name = "textOrdQty";
            this.textOrdQty.Size = new System.Drawing.Size(130, 23);
            this.textOrdQty.TabIndex = 5;
            this.textOrdQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textOrdQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Integer_KeyPress);
            // 
            // cbOrder
            // 
            this.cbOrder.AutoSize = true;
            this.cbOrder.Enabled = false;
            this.cbOrder.Location = new System.Drawing.Point(10, 2);
            this.cbOrder.Margin = new System.Windows.Forms.Padding(0);
            this.cbOrder.Name = "cbOrder";
            this.cbOrder.Size = new System.Drawing.Size(79, 21);
            this.cbOrder.TabIndex = 11;
            this.cbOrder.Text = "提示下單";
            this.cbOrder.UseVisualStyleBackColor = true;
            this.cbOrder.CheckedChanged += new System.EventHandler(this.cbOrder_CheckedChanged);
            // 
            // btnWDelAll
            // 
            this.btnWDelAll.AutoEllipsisEx = false;
            this.btnWDelAll.AutoZoom = false;
            this.btnWDelAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWDelAll.CustomBackgroundColor = false;
            this.btnWDelAll.FocusedWithoutFrame = true;
            this.btnWDelAll.Location = new System.Drawing.Point(490, 240);
            this.btnWDelAll.Margin = new System.Windows.Forms.Padding(0);
            this.btnWDelAll.Name = "btnWDelAll";
            this.btnWDelAll.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnWDelAll.SelectedEx = false;
            this.btnWDelAll.Size = new System.Drawing.Size(40, 30);
            this.btnWDelAll.TabIndex = 10;
            this.btnWDelAll.Text = "全刪";
            this.btnWDelAll.TextAlignEx = RalvoTia.AxButtonTextAlignment.MidCenter;
            this.btnWDelAll.ToolTipText = "";
            this.btnWDelAll.UseVisualStyleBackColor = true;
            this.btnWDelAll.Click += new System.EventHandler(this.btnWDelAll_Click);
            // 
            // btnWDel
            // 
            this.btnWDel.AutoEllipsisEx = false;
            this.btnWDel.AutoZoom = false;
            this.btnWDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWDel.CustomBackgroundColor = false;
            this.btnWDel.FocusedWithoutFrame = true;
            this.btnWDel.Location = new System.Drawing.Point(490, 180);
            this.btnWDel.Margin = new System.Windows.Forms.Padding(0);
            this.btnWDel.Name = "btnWDel";
            this.btnWDel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnWDel.SelectedEx = false;
            this.btnWDel.Size = new System.Drawing.Size(40, 30);
            this.btnWDel.TabIndex = 9;
            this.btnWDel.Text = "刪除";
            this.btnWDel.TextAlignEx = RalvoTia.AxButtonTextAlignment.MidCenter;
            this.btnWDel.ToolTipText = "";
            this.btnWDel.UseVisualStyleBackColor = true;
            this.btnWDel.Click += new System.EventHandler(this.btnWDel_Click);
            // 
            // btnWUpdate
            // 
            this.btnWUpdate.AutoEllipsisEx = false;
            this.btnWUpdate.AutoZoom = false;
            this.btnWUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWUpdate.CustomBackgroundColor = false;
            this.btnWUpdate.FocusedWithoutFrame = true;
            this.btnWUpdate.Location = new System.Drawing.Point(490, 120);
            this.btnWUpdate.Margin = new System.Windows.Forms.Padding(0);
            this.btnWUpdate.Name = "btnWUpdate";
            this.btnWUpdate.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnWUpdate.SelectedEx = false;
            this.btnWUpdate.Size = new System.Drawing.Size(40, 30);
            this.btnWUpdate.TabIndex = 8;
            this.btnWUpdate.Text = "更新";
            this.btnWUpdate.TextAlignEx = RalvoTia.AxButtonTextAlignment.MidCenter;
            this.btnWUpdate.ToolTipText = "";
            this.btnWUpdate.UseVisualStyleBackColor = true;
            this.btnWUpdate.Click += new System.EventHandler(this.btnWUpdate_Click);
            // 
            // gpRegWarning
            // 
            this.gpRegWarning.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpRegWarning.Controls.Add(this.labRegMsg);
            this.gpRegWarning.Controls.Add(this.gridRegW);
            this.gpRegWarning.Location = new System.Drawing.Point(534, 4);
            this.gpRegWarning.Margin = new System.Windows.Forms.Padding(0);
            this.gpRegWarning.Name = "gpRegWarning";
            this.gpRegWarning.Size = new System.Drawing.Size(282, 461);
            this.gpRegWarning.TabIndex = 6;
            this.gpRegWarning.TabStop = false;
            this.gpRegWarning.Text = "已註冊的商品";
            // 
            // labRegMsg
            // 
            this.labRegMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labRegMsg.BackColor = System.Drawing.SystemColors.Window;
            this.labRegMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labRegMsg.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labRegMsg.ForeColor = System.Drawing.Color.Red;
            this.labRegMsg.Location = new System.Drawing.Point(4, 433);
            this.labRegMsg.Name = "labRegMsg";
            this.labRegMsg.Size = new System.Drawing.Size(274, 24);
            this.labRegMsg.TabIndex = 5;
            this.labRegMsg.Text = "註冊商品上限80個";
            this.labRegMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridRegW
            // 
            this.gridRegW.AllowUserToAddRows = false;
            this.gridRegW.AllowUserToDeleteRows = false;
            this.gridRegW.AllowUserToResizeRows = false;
            this.gridRegW.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridRegW.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridRegW.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridRegW.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridRegW.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRWSeq,
            this.colRWName,
            this.colRWState});
            this.gridRegW.Location = new System.Drawing.Point(4, 22);
            this.gridRegW.MultiSelect = false;
            this.gridRegW.Name = "gridRegW";
            this.gridRegW.ReadOnly = true;
            this.gridRegW.RowHeadersVisible = false;
            this.gridRegW.RowTemplate.Height = 24;
            this.gridRegW.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridRegW.Size = new System.Drawing.Size(274, 408);
            this.gridRegW.TabIndex = 4;
            this.gridRegW.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridRegW_CellClick);
            this.gridRegW.SelectionChanged += new System.EventHandler(this.gridRegW_SelectionChanged);
            // 
            // colRWSeq
            // 
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colRWSeq.DefaultCellStyle = dataGridViewCellStyle1;
            this.colRWSeq.HeaderText = "";
            this.colRWSeq.Name = "colRWSeq";
            this.colRWSeq.ReadOnly = true;
            this.colRWSeq.Width = 28;
            // 
            // colRWName
            // 
            this.colRWName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRWName.HeaderText = "商品名稱";
            this.colRWName.Name = "colRWName";
            this.colRWName.ReadOnly = true;
            // 
            // colRWState
            // 
            this.colRWState.HeaderText = "狀態";
            this.colRWState.Name = "colRWState";
            this.colRWState.ReadOnly = true;
            this.colRWState.Width = 62;
            // 
            // btnWNew
            // 
            this.btnWNew.AutoEllipsisEx = false;
            this.btnWNew.AutoZoom = false;
            this.btnWNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWNew.CustomBackgroundColor = false;
            this.btnWNew.FocusedWithoutFrame = true;
            this.btnWNew.Location = new System.Drawing.Point(490, 60);
            this.btnWNew.Margin = new System.Windows.Forms.Padding(0);
            this.btnWNew.Name = "btnWNew";
            this.btnWNew.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnWNew.SelectedEx = false;
            this.btnWNew.Size = new System.Drawing.Size(40, 30);
            this.btnWNew.TabIndex = 7;
            this.btnWNew.Text = "新增";
            this.btnWNew.TextAlignEx = RalvoTia.AxButtonTextAlignment.MidCenter;
            this.btnWNew.ToolTipText = "";
            this.btnWNew.UseVisualStyleBackColor = true;
            this.btnWNew.Click += new System.EventHandler(this.btnWNew_Click);
            // 
            // gpWarning
            // 
            this.gpWarning.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gpWarning.Controls.Add(this.gridWComm);
            this.gpWarning.Controls.Add(this.comboWGroup);
            this.gpWarning.Location = new System.Drawing.Point(4, 4);
            this.gpWarning.Margin = new System.Windows.Forms.Padding(0);
            this.gpWarning.Name = "gpWarning";
            this.gpWarning.Size = new System.Drawing.Size(168, 461);
            this.gpWarning.TabIndex = 5;
            this.gpWarning.TabStop = false;
            this.gpWarning.Text = "自選股群組";
            // 
            // gridWComm
            // 
            this.gridWComm.AllowUserToAddRows = false;
            this.gridWComm.AllowUserToDeleteRows = false;
            this.gridWComm.AllowUserToResizeRows = false;
            this.gridWComm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridWComm.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridWComm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridWComm.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridWComm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridWComm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colWCommName,
            this.colWCommCode,
            this.colWCommMkt});
            this.gridWComm.Location = new System.Drawing.Point(4, 50);
            this.gridWComm.MultiSelect = false;
            this.gridWComm.Name = "gridWComm";
            this.gridWComm.ReadOnly = true;
            this.gridWComm.RowHeadersVisible = false;
            this.gridWComm.RowTemplate.Height = 24;
            this.gridWComm.Size = new System.Drawing.Size(160, 407);
            this.gridWComm.TabIndex = 3;
            this.gridWComm.SelectionChanged += new System.EventHandler(this.gridWComm_SelectionChanged);
            // 
            // colWCommName
            // 
            this.colWCommName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colWCommName.HeaderText = "商品名稱";
            this.colWCommName.Name = "colWCommName";
            this.colWCommName.ReadOnly = true;
            this.colWCommName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colWCommCode
            // 
            this.colWCommCode.HeaderText = "代碼";
            this.colWCommCode.Name = "colWCommCode";
            this.colWCommCode.ReadOnly = true;
            this.colWCommCode.Visible = false;
            // 
            // colWCommMkt
            // 
            this.colWCommMkt.HeaderText = "市場";
            this.colWCommMkt.Name = "colWCommMkt";
            this.colWCommMkt.ReadOnly = true;
            this.colWCommMkt.Visible = false;
            // 
            // comboWGroup
            // 
            this.comboWGroup.Attributes = ((ulong)(0ul));
            this.comboWGroup.AutoTrigger = false;
            this.comboWGroup.AutoZoom = false;
            this.comboWGroup.BackColorIndex = TorneNex.HTSColorIndex.DefaultColor;
            this.comboWGroup.CustomBackgroundColor = false;
            this.comboWGroup.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboWGroup.DropDownHeight = 204;
            this.comboWGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboWGroup.ForeColorIndex = TorneNex.HTSColorIndex.DefaultColor;
            this.comboWGroup.FormattingEnabled = true;
            this.comboWGroup.IntegralHeight = false;
            this.comboWGroup.ItemHeight = 20;
            this.comboWGroup.Location = new System.Drawing.Point(4, 22);
            this.comboWGroup.Margin = new System.Windows.Forms.Padding(0);
            this.comboWGroup.Name = "comboWGroup";
            this.comboWGroup.Size = new System.Drawing.Size(160, 26);
            this.comboWGroup.Skip = false;
            this.comboWGroup.TabIndex = 0;
            this.comboWGroup.ToUpper = true;
            this.comboWGroup.TxId = "";
            this.comboWGroup.TxIOSeqNo = 0;
            this.comboWGroup.TxLength = 0;
            this.comboWGroup.TxMode = TorneNex.HTSTxMode.None;
            this.comboWGroup.SelectedIndexChanged += new System.EventHandler(this.comboWGroup_SelectedIndexChanged);
            // 
            // labWMsg
            // 
            this.labWMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labWMsg.BackColor = System.Drawing.SystemColors.Window;
            this.labWMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labWMsg.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labWMsg.ForeColor = System.Drawing.Color.Red;
            this.labWMsg.Location = new System.Drawing.Point(4, 467);
            this.labWMsg.Name = "labWMsg";
            this.labWMsg.Size = new System.Drawing.Size(812, 24);
            this.labWMsg.TabIndex = 4;
            this.labWMsg.Text = "注意: 條件在(1)程式開啟中才會有效  (2)在取消此設定前，未被行情觸發前會持續有效(並非僅有當日有效)";
            this.labWMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQuot
            // 
            this.btnQuot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnQuot.AutoEllipsisEx = false;
            this.btnQuot.AutoZoom = false;
            this.btnQuot.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuot.CustomBackgroundColor = false;
            this.btnQuot.FocusedWithoutFrame = true;
            this.btnQuot.Location = new System.Drawing.Point(4, 493);
            this.btnQuot.Margin = new System.Windows.Forms.Padding(0);
            this.btnQuot.Name = "btnQuot";
            this.btnQuot.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnQuot.SelectedEx = false;
            this.btnQuot.Size = new System.Drawing.Size(52, 45);
            this.btnQuot.TabIndex = 1;
            this.btnQuot.Text = "重新\r\n整理";
            this.btnQuot.TextAlignEx = RalvoTia.AxButtonTextAlignment.MidCenter;
            this.btnQuot.ToolTipText = "";
            this.btnQuot.UseVisualStyleBackColor = true;
            this.btnQuot.Click += new System.EventHandler(this.btnQuot_Click);
            // 
            // tbQuot
            // 
            this.tbQuot.AllowUserToAddRows = false;
            this.tbQuot.AllowUserToDeleteRows = false;
            this.tbQuot.AllowUserToResizeColumns = false;
            this.tbQuot.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbQuot.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.tbQuot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbQuot.AutoZoom = true;
            this.tbQuot.BackColorIndex = TorneNex.HTSColorIndex.Div5;
            this.tbQuot.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbQuot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbQuot.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.tbQuot.ColumnHeadersVisible = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tbQuot.DefaultCellStyle = dataGridViewCellStyle3;
            this.tbQuot.EnableHeadersVisualStyles = false;
            this.tbQuot.EvenRowBackColorIndex = TorneNex.HTSColorIndex.Div5;
            this.tbQuot.FillColumnsSize = true;
            this.tbQuot.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tbQuot.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tbQuot.IsModeDesigner = false;
            this.tbQuot.Location = new System.Drawing.Point(59, 493);
            this.tbQuot.Margin = new System.Windows.Forms.Padding(0);
            this.tbQuot.MultiSelect = false;
            this.tbQuot.Name = "tbQuot";
            this.tbQuot.OddRowBackColorIndex = TorneNex.HTSColorIndex.Div5;
            this.tbQuot.ReadOnly = true;
            this.tbQuot.RowHeadersVisible = false;
            this.tbQuot.RowTemplate.Height = 24;
            this.tbQuot.RtsShowyMode = TorneNex.HTSRtsShowyMode.Flash;
            this.tbQuot.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbQuot.Size = new System.Drawing.Size(760, 48);
            this.tbQuot.TabIndex = 0;
            fTbCell1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            fTbCell1.Angle = 0F;
            fTbCell1.Attributes = ((ulong)(0ul));
            fTbCell1.BackColorIndex = TorneNex.HTSColorIndex.DefaultColor;
            fTbCell1.Border = true;
            fTbCell1.ColIndex = 0;
            fTbCell1.Font = null;
            fTbCell1.ForeColorIndex = TorneNex.HTSColorIndex.InputLabelKey;
            fTbCell1.Gradient = 0;
            fTbCell1.Raw = "";
            fTbCell1.RowIndex = 0;
            fTbCell1.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell1.RtsTime = 0L;
            fTbCell1.Skip = false;
            fTbCell1.Text = "現價";
            fTbCell1.TxId = "";
            fTbCell1.TxLength = 0;
            fTbCell1.TxMode = TorneNex.HTSTxMode.None;
            fTbCell1.TxSeqNo = 0;
            fTbCell2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell2.Angle = 0F;
            fTbCell2.Attributes = ((ulong)(1029ul));
            fTbCell2.BackColorIndex = TorneNex.HTSColorIndex.DefaultColor;
            fTbCell2.Border = true;
            fTbCell2.ColIndex = 0;
            fTbCell2.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell2.ForeColorIndex = TorneNex.HTSColorIndex.DefaultColor;
            fTbCell2.Gradient = 0;
            fTbCell2.Raw = "";
            fTbCell2.RowIndex = 1;
            fTbCell2.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell2.RtsTime = 0L;
            fTbCell2.Skip = false;
            fTbCell2.Text = "";
            fTbCell2.TxId = "2124";
            fTbCell2.TxLength = 0;
            fTbCell2.TxMode = TorneNex.HTSTxMode.Mid;
            fTbCell2.TxSeqNo = 1;
            fTbCell3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            fTbCell3.Angle = 0F;
            fTbCell3.Attributes = ((ulong)(0ul));
            fTbCell3.BackColorIndex = TorneNex.HTSColorIndex.DefaultColor;
            fTbCell3.Border = true;
            fTbCell3.ColIndex = 1;
            fTbCell3.Font = null;
            fTbCell3.ForeColorIndex = TorneNex.HTSColorIndex.InputLabelKey;
            fTbCell3.Gradient = 0;
            fTbCell3.Raw = "";
            fTbCell3.RowIndex = 0;
            fTbCell3.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell3.RtsTime = 0L;
            fTbCell3.Skip = false;
            fTbCell3.Text = "漲跌";
            fTbCell3.TxId = "";
            fTbCell3.TxLength = 0;
            fTbCell3.TxMode = TorneNex.HTSTxMode.None;
            fTbCell3.TxSeqNo = 0;
            fTbCell4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell4.Angle = 0F;
            fTbCell4.Attributes = ((ulong)(7ul));
            fTbCell4.BackColorIndex = TorneNex.HTSColorIndex.DefaultColor;
            fTbCell4.Border = true;
            fTbCell4.ColIndex = 1;
            fTbCell4.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell4.ForeColorIndex = TorneNex.HTSColorIndex.DefaultColor;
            fTbCell4.Gradient = 0;
            fTbCell4.Raw = "";
            fTbCell4.RowIndex = 1;
            fTbCell4.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell4.RtsTime = 0L;
            fTbCell4.Skip = false;
            fTbCell4.Text = "";
            fTbCell4.TxId = "2125";
            fTbCell4.TxLength = 0;
            fTbCell4.TxMode = TorneNex.HTSTxMode.Mid;
            fTbCell4.TxSeqNo = 2;
            fTbCell5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            fTbCell5.Angle = 0F;
            fTbCell5.Attributes = ((ulong)(0ul));
            fTbCell5.BackColorIndex = TorneNex.HTSColorIndex.DefaultColor;
            fTbCell5.Border = true;
            fTbCell5.ColIndex = 2;
            fTbCell5.Font = null;
            fTbCell5.ForeColorIndex = TorneNex.HTSColorIndex.InputLabelKey;
            fTbCell5.Gradient = 0;
            fTbCell5.Raw = "";
            fTbCell5.RowIndex = 0;
            fTbCell5.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell5.RtsTime = 0L;
            fTbCell5.Skip = false;
            fTbCell5.Text = "賣價";
            fTbCell5.TxId = "";
            fTbCell5.TxLength = 0;
            fTbCell5.TxMode = TorneNex.HTSTxMode.None;
            fTbCell5.TxSeqNo = 0;
            fTbCell6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell6.Angle = 0F;
            fTbCell6.Attributes = ((ulong)(1029ul));
            fTbCell6.BackColorIndex = TorneNex.HTSColorIndex.DefaultColor;
            fTbCell6.Border = true;
            fTbCell6.ColIndex = 2;
            fTbCell6.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell6.ForeColorIndex = TorneNex.HTSColorIndex.DefaultColor;
            fTbCell6.Gradient = 0;
            fTbCell6.Raw = "";
            fTbCell6.RowIndex = 1;
            fTbCell6.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell6.RtsTime = 0L;
            fTbCell6.Skip = false;
            fTbCell6.Text = "";
            fTbCell6.TxId = "2136";
            fTbCell6.TxLength = 0;
            fTbCell6.TxMode = TorneNex.HTSTxMode.Mid;
            fTbCell6.TxSeqNo = 3;
            fTbCell7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            fTbCell7.Angle = 0F;
            fTbCell7.Attributes = ((ulong)(0ul));
            fTbCell7.BackColorIndex = TorneNex.HTSColorIndex.DefaultColor;
            fTbCell7.Border = true;
            fTbCell7.ColIndex = 3;
            fTbCell7.Font = null;
            fTbCell7.ForeColorIndex = TorneNex.HTSColorIndex.InputLabelKey;
            fTbCell7.Gradient = 0;
            fTbCell7.Raw = "";
            fTbCell7.RowIndex = 0;
            fTbCell7.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell7.RtsTime = 0L;
            fTbCell7.Skip = false;
            fTbCell7.Text = "買價";
            fTbCell7.TxId = "";
            fTbCell7.TxLength = 0;
            fTbCell7.TxMode = TorneNex.HTSTxMode.None;
            fTbCell7.TxSeqNo = 0;
            fTbCell8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell8.Angle = 0F;
            fTbCell8.Attributes = ((ulong)(1029ul));
            fTbCell8.BackColorIndex = TorneNex.HTSColorIndex.DefaultColor;
            fTbCell8.Border = true;
            fTbCell8.ColIndex = 3;
            fTbCell8.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell8.ForeColorIndex = TorneNex.HTSColorIndex.DefaultColor;
            fTbCell8.Gradient = 0;
            fTbCell8.Raw = "";
            fTbCell8.RowIndex = 1;
            fTbCell8.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell8.RtsTime = 0L;
            fTbCell8.Skip = false;
            fTbCell8.Text = "";
            fTbCell8.TxId = "2135";
            fTbCell8.TxLength = 0;
            fTbCell8.TxMode = TorneNex.HTSTxMode.Mid;
            fTbCell8.TxSeqNo = 4;
            fTbCell9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            fTbCell9.Angle = 0F;
            fTbCell9.Attributes = ((ulong)(0ul));
            fTbCell9.BackColorIndex = TorneNex.HTSColorIndex.DefaultColor;
            fTbCell9.Border = true;
            fTbCell9.ColIndex = 4;
            fTbCell9.Font = null;
            fTbCell9.ForeColorIndex = TorneNex.HTSColorIndex.InputLabelKey;
            fTbCell9.Gradient = 0;
            fTbCell9.Raw = "";
            fTbCell9.RowIndex = 0;
            fTbCell9.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell9.RtsTime = 0L;
            fTbCell9.Skip = false;
            fTbCell9.Text = "交易量";
            fTbCell9.TxId = "";
            fTbCell9.TxLength = 0;
            fTbCell9.TxMode = TorneNex.HTSTxMode.None;
            fTbCell9.TxSeqNo = 0;
            fTbCell10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell10.Angle = 0F;
            fTbCell10.Attributes = ((ulong)(1ul));
            fTbCell10.BackColorIndex = TorneNex.HTSColorIndex.DefaultColor;
            fTbCell10.Border = true;
            fTbCell10.ColIndex = 4;
            fTbCell10.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell10.ForeColorIndex = TorneNex.HTSColorIndex.DefaultColor;
            fTbCell10.Gradient = 0;
            fTbCell10.Raw = "";
            fTbCell10.RowIndex = 1;
            fTbCell10.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell10.RtsTime = 0L;
            fTbCell10.Skip = false;
            fTbCell10.Text = "";
            fTbCell10.TxId = "2133";
            fTbCell10.TxLength = 0;
            fTbCell10.TxMode = TorneNex.HTSTxMode.Mid;
            fTbCell10.TxSeqNo = 5;
            fTbCell11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            fTbCell11.Angle = 0F;
            fTbCell11.Attributes = ((ulong)(0ul));
            fTbCell11.BackColorIndex = TorneNex.HTSColorIndex.DefaultColor;
            fTbCell11.Border = true;
            fTbCell11.ColIndex = 5;
            fTbCell11.Font = null;
            fTbCell11.ForeColorIndex = TorneNex.HTSColorIndex.InputLabelKey;
            fTbCell11.Gradient = 0;
            fTbCell11.Raw = "";
            fTbCell11.RowIndex = 0;
            fTbCell11.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell11.RtsTime = 0L;
            fTbCell11.Skip = false;
            fTbCell11.Text = "單量";
            fTbCell11.TxId = "";
            fTbCell11.TxLength = 0;
            fTbCell11.TxMode = TorneNex.HTSTxMode.None;
            fTbCell11.TxSeqNo = 0;
            fTbCell12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell12.Angle = 0F;
            fTbCell12.Attributes = ((ulong)(9ul));
            fTbCell12.BackColorIndex = TorneNex.HTSColorIndex.DefaultColor;
            fTbCell12.Border = true;
            fTbCell12.ColIndex = 5;
            fTbCell12.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell12.ForeColorIndex = TorneNex.HTSColorIndex.DefaultColor;
            fTbCell12.Gradient = 0;
            fTbCell12.Raw = "";
            fTbCell12.RowIndex = 1;
            fTbCell12.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell12.RtsTime = 0L;
            fTbCell12.Skip = false;
            fTbCell12.Text = "";
            fTbCell12.TxId = "2128";
            fTbCell12.TxLength = 0;
            fTbCell12.TxMode = TorneNex.HTSTxMode.Mid;
            fTbCell12.TxSeqNo = 6;
            fTbCell13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            fTbCell13.Angle = 0F;
            fTbCell13.Attributes = ((ulong)(0ul));
            fTbCell13.BackColorIndex = TorneNex.HTSColorIndex.DefaultColor;
            fTbCell13.Border = true;
            fTbCell13.ColIndex = 6;
            fTbCell13.Font = null;
            fTbCell13.ForeColorIndex = TorneNex.HTSColorIndex.InputLabelKey;
            fTbCell13.Gradient = 0;
            fTbCell13.Raw = "";
            fTbCell13.RowIndex = 0;
            fTbCell13.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell13.RtsTime = 0L;
            fTbCell13.Skip = false;
            fTbCell13.Text = "漲跌幅";
            fTbCell13.TxId = "";
            fTbCell13.TxLength = 0;
            fTbCell13.TxMode = TorneNex.HTSTxMode.None;
            fTbCell13.TxSeqNo = 0;
            fTbCell14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell14.Angle = 0F;
            fTbCell14.Attributes = ((ulong)(9ul));
            fTbCell14.BackColorIndex = TorneNex.HTSColorIndex.DefaultColor;
            fTbCell14.Border = true;
            fTbCell14.ColIndex = 6;
            fTbCell14.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell14.ForeColorIndex = TorneNex.HTSColorIndex.DefaultColor;
            fTbCell14.Gradient = 0;
            fTbCell14.Raw = "";
            fTbCell14.RowIndex = 1;
            fTbCell14.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell14.RtsTime = 0L;
            fTbCell14.Skip = false;
            fTbCell14.Text = "";
            fTbCell14.TxId = "2126";
            fTbCell14.TxLength = 0;
            fTbCell14.TxMode = TorneNex.HTSTxMode.Mid;
            fTbCell14.TxSeqNo = 7;
            this.tbQuot.TSettings.Cells.Add(fTbCell1);
            this.tbQuot.TSettings.Cells.Add(fTbCell2);
            this.tbQuot.TSettings.Cells.Add(fTbCell3);
            this.tbQuot.TSettings.Cells.Add(fTbCell4);
            this.tbQuot.TSettings.Cells.Add(fTbCell5);
            this.tbQuot.TSettings.Cells.Add(fTbCell6);
            this.tbQuot.TSettings.Cells.Add(fTbCell7);
            this.tbQuot.TSettings.Cells.Add(fTbCell8);
            this.tbQuot.TSettings.Cells.Add(fTbCell9);
            this.tbQuot.TSettings.Cells.Add(fTbCell10);
            this.tbQuot.TSettings.Cells.Add(fTbCell11);
            this.tbQuot.TSettings.Cells.Add(fTbCell12);
            this.tbQuot.TSettings.Cells.Add(fTbCell13);
            this.tbQuot.TSettings.Cells.Add(fTbCell14);
            fTbColumn1.Adjustment = RalvoTia.modeColumnWidthAdjustment.Percent;
            fTbColumn1.Appearance = RalvoTia.styleAppearance.Show;
            fTbColumn1.Font = null;
            fTbColumn1.Visible = true;
            fTbColumn1.Width = 2;
            fTbColumn2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Percent;
            fTbColumn2.Appearance = RalvoTia.styleAppearance.Show;
            fTbColumn2.Font = null;
            fTbColumn2.Visible = true;
            fTbColumn2.Width = 2;
            fTbColumn3.Adjustment = RalvoTia.modeColumnWidthAdjustment.Percent;
            fTbColumn3.Appearance = RalvoTia.styleAppearance.Show;
            fTbColumn3.Font = null;
            fTbColumn3.Visible = true;
            fTbColumn3.Width = 2;
            fTbColumn4.Adjustment = RalvoTia.modeColumnWidthAdjustment.Percent;
            fTbColumn4.Appearance = RalvoTia.styleAppearance.Show;
            fTbColumn4.Font = null;
            fTbColumn4.Visible = true;
            fTbColumn4.Width = 2;
            fTbColumn5.Adjustment = RalvoTia.modeColumnWidthAdjustment.Percent;
            fTbColumn5.Appearance = RalvoTia.styleAppearance.Show;
            fTbColumn5.Font = null;
            fTbColumn5.Visible = true;
            fTbColumn5.Width = 2;
            fTbColumn6.Adjustment = RalvoTia.modeColumnWidthAdjustment.Percent;
            fTbColumn6.Appearance = RalvoTia.styleAppearance.Show;
            fTbColumn6.Font = null;
            fTbColumn6.Visible = true;
            fTbColumn6.Width = 2;
            fTbColumn7.Adjustment = RalvoTia.modeColumnWidthAdjustment.Percent;
            fTbColumn7.Appearance = RalvoTia.styleAppearance.Show;
            fTbColumn7.Font = null;
            fTbColumn7.Visible = true;
            fTbColumn7.Width = 2;
            this.tbQuot.TSettings.Cols.Add(fTbColumn1);
            this.tbQuot.TSettings.Cols.Add(fTbColumn2);
            this.tbQuot.TSettings.Cols.Add(fTbColumn3);
            this.tbQuot.TSettings.Cols.Add(fTbColumn4);
            this.tbQuot.TSettings.Cols.Add(fTbColumn5);
            this.tbQuot.TSettings.Cols.Add(fTbColumn6);
            this.tbQuot.TSettings.Cols.Add(fTbColumn7);
            fTbRow1.Adjustment = RalvoTia.modeRowHeightAdjustment.Pixel;
            fTbRow1.Appearance = RalvoTia.styleAppearance.Show;
            fTbRow1.Height = 2;
            fTbRow1.Visible = true;
            fTbRow2.Adjustment = RalvoTia.modeRowHeightAdjustment.Pixel;
            fTbRow2.Appearance = RalvoTia.styleAppearance.Show;
            fTbRow2.Height = 2;
            fTbRow2.Visible = true;
            this.tbQuot.TSettings.Rows.Add(fTbRow1);
            this.tbQuot.TSettings.Rows.Add(fTbRow2);
            this.tbQuot.TxId = "";
            this.tbQuot.TxIdValue = "";
            this.tbQuot.TxIOSeqNo = 0;
            this.tbQuot.TxMode = TorneNex.HTSTxMode.Output;
            this.tbQuot.onUserPaintContent += new RalvoTia.TAxTable.eventUserPaintContent(this.tbQuot_onUserPaintContent);
            // 
            // progressUD
            // 
            this.progressUD.Location = new System.Drawing.Point(525, 4);
            this.progressUD.Name = "progressUD";
            this.progressUD.Size = new System.Drawing.Size(304, 24);
            this.progressUD.Step = 1;
            this.progressUD.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressUD.TabIndex = 13;
            this.progressUD.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.AutoEllipsisEx = false;
            this.btnOK.AutoZoom = false;
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.CustomBackgroundColor = false;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FocusedWithoutFrame = true;
            this.btnOK.Location = new System.Drawing.Point(667, 581);
            this.btnOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnOK.Name = "btnOK";
            this.btnOK.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnOK.SelectedEx = false;
            this.btnOK.Size = new System.Drawing.Size(80, 24);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "確定";
            this.btnOK.TextAlignEx = RalvoTia.AxButtonTextAlignment.MidCenter;
            this.btnOK.ToolTipText = "";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoEllipsisEx = false;
            this.btnCancel.AutoZoom = false;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.CustomBackgroundColor = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FocusedWithoutFrame = true;
            this.btnCancel.Location = new System.Drawing.Point(750, 581);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnCancel.SelectedEx = false;
            this.btnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlignEx = RalvoTia.AxButtonTextAlignment.MidCenter;
            this.btnCancel.ToolTipText = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // labMsg
            // 
            this.labMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labMsg.BackColor = System.Drawing.SystemColors.Window;
            this.labMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labMsg.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labMsg.ForeColor = System.Drawing.Color.Red;
            this.labMsg.Location = new System.Drawing.Point(4, 581);
            this.labMsg.Name = "labMsg";
            this.labMsg.Size = new System.Drawing.Size(660, 24);
            this.labMsg.TabIndex = 3;
            this.labMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timerMsg
            // 
            this.timerMsg.Interval = 5000;
            this.timerMsg.Tick += new System.EventHandler(this.timerMsg_Tick);
            // 
            // InterSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(834, 611);
            this.Controls.Add(this.progressUD);
            this.Controls.Add(this.labMsg);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tabSetup);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InterSetup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "自選股設定";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InterSetup_FormClosed);
            this.Load += new System.EventHandler(this.InterSetup_Load);
            this.tabSetup.ResumeLayout(false);
            this.pgInter.ResumeLayout(false);
            this.gpRegInter.ResumeLayout(false);
            this.gpRegInter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInter)).EndInit();
            this.gpComm.ResumeLayout(false);
            this.gpComm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSymbList)).EndInit();
            this.gpInter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridGroup)).EndInit();
            this.pgWarning.ResumeLayout(false);
            this.pgWarning.PerformLayout();
            this.gpCond.ResumeLayout(false);
            this.gpCond.PerformLayout();
            this.panelCondCombine.ResumeLayout(false);
            this.panelCondCombine.PerformLayout();
            this.panelCondDir.ResumeLayout(false);
            this.panelCondDir.PerformLayout();
            this.gpOrder.ResumeLayout(false);
            this.gpOrder.PerformLayout();
            this.gpRegWarning.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRegW)).EndInit();
            this.gpWarning.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridWComm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQuot)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
