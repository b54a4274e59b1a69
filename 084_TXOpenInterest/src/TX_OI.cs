/*
 * Builds the form's layout: an account picker, a position grid with offset and detail buttons,
 * toolbar buttons, a status table, two timers and hidden request panels, each wired to event
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using TorneNex;
using QuaraNo;
using RalvoTia;
using System.Drawing.Text;
using System.Xml.Serialization;
using System.Threading;
using static RalvoTia.TAxComboBox;

namespace TX_OI
{
    public partial class TX_OI : TorneNex.TAxForm
    {
        /// <summary>
        /// Every control suspended or begun at the top is resumed or ended at the bottom, so new
        /// controls must keep that pairing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.FTbCell fTbCell1 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell2 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell3 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell4 = new RalvoTia.FTbCell();
            RalvoTia.FTbColumn fTbColumn1 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn2 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn3 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn4 = new RalvoTia.FTbColumn();
            RalvoTia.FTbRow fTbRow1 = new RalvoTia.FTbRow();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo13 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo14 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo15 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo16 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo17 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo18 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo19 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo20 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo21 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo22 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo23 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo24 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo25 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo26 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo27 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo28 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo29 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo30 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo31 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo32 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo33 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo34 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo35 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo36 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo37 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo38 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo39 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo40 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo41 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo42 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo43 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo44 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo45 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.FTbCell fTbCell5 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell6 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell7 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell8 = new RalvoTia.FTbCell();
            RalvoTia.FTbColumn fTbColumn5 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn6 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn7 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn8 = new RalvoTia.FTbColumn();
            RalvoTia.FTbRow fTbRow2 = new RalvoTia.FTbRow();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo46 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo47 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo48 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo49 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo50 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo51 = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.comboAcc = new RalvoTia.TAxComboBox();
            this.tbStatus = new RalvoTia.TAxTable();
            this.gridOI = new RalvoTia.TAxGrid();
            this.colOffset = new RalvoTia.TAxGridExButtonColumn();
            this.colDetail = new RalvoTia.TAxGridExButtonColumn();
            this.colCommodity = new RalvoTia.TAxGridTextBoxColumn();
            this.colBhno = new RalvoTia.TAxGridTextBoxColumn();
            this.colAcno = new RalvoTia.TAxGridTextBoxColumn();
            this.colExch = new RalvoTia.TAxGridTextBoxColumn();
            this.colCommType = new RalvoTia.TAxGridTextBoxColumn();
            this.colBS = new RalvoTia.TAxGridTextBoxColumn();
            this.colBSName = new RalvoTia.TAxGridTextBoxColumn();
            this.colComm = new RalvoTia.TAxGridTextBoxColumn();
            this.colCommName = new RalvoTia.TAxGridTextBoxColumn();
            this.colMon = new RalvoTia.TAxGridTextBoxColumn();
            this.colStrike = new RalvoTia.TAxGridTextBoxColumn();
            this.colCP = new RalvoTia.TAxGridTextBoxColumn();
            this.colQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colCommType2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colBS2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colComm2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colCommName2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colMon2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colStrike2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colCP2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colQty2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colStrategy = new RalvoTia.TAxGridTextBoxColumn();
            this.colSettlementDate = new RalvoTia.TAxGridTextBoxColumn();
            this.colPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colPrc2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colMPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colMPrc2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colA1 = new RalvoTia.TAxGridTextBoxColumn();
            this.ColProfitPercent = new RalvoTia.TAxGridTextBoxColumn();
            this.colA2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colProfit = new RalvoTia.TAxGridTextBoxColumn();
            this.colRoyalty = new RalvoTia.TAxGridTextBoxColumn();
            this.colMValue = new RalvoTia.TAxGridTextBoxColumn();
            this.colDTQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colCurrency = new RalvoTia.TAxGridTextBoxColumn();
            this.colMargin = new RalvoTia.TAxGridTextBoxColumn();
            this.colSymb = new RalvoTia.TAxGridTextBoxColumn();
            this.colSymb2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colMixQuan1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colMixQuan2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colCM001290_1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colCM001290_2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colProfitRate = new RalvoTia.TAxGridTextBoxColumn();
            this.menuOI = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miFieldEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.miExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRefresh = new RalvoTia.TAxButton();
            this.btnField = new RalvoTia.TAxButton();
            this.btnOffset = new RalvoTia.TAxButton();
            this.btnExcel = new RalvoTia.TAxButton();
            this.timerOffset = new System.Windows.Forms.Timer(this.components);
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.tbToolEx = new RalvoTia.TAxTable();
            this.panelEx = new TorneNex.TAxPanel();
            this.outEx = new RalvoTia.TAxLabel();
            this.outMsg = new RalvoTia.TAxLabel();
            this.inEx = new RalvoTia.TAxLabel();
            this.ACCNA_ = new RalvoTia.TAxLabel();
            this.tAxIDAcno1 = new QuaraNo.TAxIDAcno();
            this.tAxLabelAcc = new RalvoTia.TAxLabel();
            this.panelOOP = new OOPPanel(this.components);
            this.gridOOP = new RalvoTia.TAxGrid();
            this.colOOPSymb = new RalvoTia.TAxGridTextBoxColumn();
            this.colOOPCurr = new RalvoTia.TAxGridTextBoxColumn();
            this.colOOPBase = new RalvoTia.TAxGridTextBoxColumn();
            this.colOOPBid1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colOOPAsk1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colOOPUnit = new RalvoTia.TAxGridTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tbStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOI)).BeginInit();
            this.menuOI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbToolEx)).BeginInit();
            this.panelEx.SuspendLayout();
            this.panelOOP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOOP)).BeginInit();
            this.SuspendLayout();
            // 
            // comboAcc
            // 
            this.comboAcc.Attributes = ((ulong)(0ul));
            this.comboAcc.AutoTrigger = false;
            this.comboAcc.AutoZoom = false;
            this.comboAcc.BackColor = System.Drawing.SystemColors.Menu;
            this.comboAcc.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.comboAcc.CustomBackgroundColor = false;
            this.comboAcc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAcc.DropDownHeight = 184;
            this.comboAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAcc.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.comboAcc.FormattingEnabled = true;
            this.comboAcc.IntegralHeight = false;
            this.comboAcc.ItemHeight = 18;
            this.comboAcc.Location = new System.Drawing.Point(0, 0);
            this.comboAcc.Margin = new System.Windows.Forms.Padding(0);
            this.comboAcc.Name = "comboAcc";
            this.comboAcc.Size = new System.Drawing.Size(240, 24);
            this.comboAcc.Skip = false;
            this.comboAcc.TabIndex = 1;
            this.comboAcc.ToUpper = true;
            this.comboAcc.TxId = "ACCNFS";
            this.comboAcc.TxIOSeqNo = 0;
            this.comboAcc.TxLength = 0;
            this.comboAcc.TxMode = TorneNex.HTSTxMode.Normal;
            this.comboAcc.SelectedIndexChanged += new System.EventHandler(this.comboAcc_SelectedIndexChanged);
            // 
            // tbStatus
            // 
            this.tbStatus.AllowUserToAddRows = false;
            this.tbStatus.AllowUserToDeleteRows = false;
            this.tbStatus.AllowUserToResizeColumns = false;
            this.tbStatus.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbStatus.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbStatus.AutoZoom = false;
            this.tbStatus.BackColorIndex = TorneNex.HTSColorIndex.StatusBar;
            this.tbStatus.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbStatus.CellPaddingSize = new System.Drawing.SizeF(8F, 4F);
            this.tbStatus.ColumnHeadersHeight = 29;
            this.tbStatus.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tbStatus.DefaultCellStyle = dataGridViewCellStyle2;
            this.tbStatus.EnableHeadersVisualStyles = false;
            this.tbStatus.EvenRowBackColorIndex = TorneNex.HTSColorIndex.StatusBar;
            this.tbStatus.FillColumnsSize = true;
            this.tbStatus.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tbStatus.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tbStatus.IsModeDesigner = false;
            this.tbStatus.Location = new System.Drawing.Point(0, 366);
            this.tbStatus.Margin = new System.Windows.Forms.Padding(0);
            this.tbStatus.MultiSelect = false;
            this.tbStatus.Name = "tbStatus";
            this.tbStatus.OddRowBackColorIndex = TorneNex.HTSColorIndex.StatusBar;
            this.tbStatus.ReadOnly = true;
            this.tbStatus.RowHeadersVisible = false;
            this.tbStatus.RowHeadersWidth = 51;
            this.tbStatus.RowTemplate.Height = 24;
            this.tbStatus.RtsShowyMode = TorneNex.HTSRtsShowyMode.Category1;
            this.tbStatus.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbStatus.Size = new System.Drawing.Size(814, 28);
            this.tbStatus.TabIndex = 2;
            fTbCell1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell1.Angle = 0F;
            fTbCell1.Attributes = ((ulong)(0ul));
            fTbCell1.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            fTbCell1.Border = true;
            fTbCell1.ColIndex = 0;
            fTbCell1.Font = null;
            fTbCell1.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            fTbCell1.Gradient = 0;
            fTbCell1.Raw = "";
            fTbCell1.RowIndex = 0;
            fTbCell1.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell1.RtsTime = ((long)(0));
            fTbCell1.Skip = false;
            fTbCell1.Text = "";
            fTbCell1.TxId = "";
            fTbCell1.TxLength = 4;
            fTbCell1.TxMode = TorneNex.HTSTxMode.Static;
            fTbCell1.TxSeqNo = 1;
            fTbCell2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell2.Angle = 0F;
            fTbCell2.Attributes = ((ulong)(0ul));
            fTbCell2.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            fTbCell2.Border = true;
            fTbCell2.ColIndex = 1;
            fTbCell2.Font = null;
            fTbCell2.ForeColorIndex = TorneNex.HTSColorIndex.Yellow;
            fTbCell2.Gradient = 0;
            fTbCell2.Raw = "";
            fTbCell2.RowIndex = 0;
            fTbCell2.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell2.RtsTime = ((long)(0));
            fTbCell2.Skip = false;
            fTbCell2.Text = "";
            fTbCell2.TxId = "";
            fTbCell2.TxLength = 60;
            fTbCell2.TxMode = TorneNex.HTSTxMode.Static;
            fTbCell2.TxSeqNo = 2;
            fTbCell3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell3.Angle = 0F;
            fTbCell3.Attributes = ((ulong)(0ul));
            fTbCell3.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            fTbCell3.Border = false;
            fTbCell3.ColIndex = 2;
            fTbCell3.Font = null;
            fTbCell3.ForeColorIndex = TorneNex.HTSColorIndex.Black;
            fTbCell3.Gradient = 0;
            fTbCell3.Raw = "";
            fTbCell3.RowIndex = 0;
            fTbCell3.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell3.RtsTime = ((long)(0));
            fTbCell3.Skip = false;
            fTbCell3.Text = "查詢時間";
            fTbCell3.TxId = "";
            fTbCell3.TxLength = 0;
            fTbCell3.TxMode = TorneNex.HTSTxMode.Normal;
            fTbCell3.TxSeqNo = 0;
            fTbCell4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell4.Angle = 0F;
            fTbCell4.Attributes = ((ulong)(256ul));
            fTbCell4.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            fTbCell4.Border = true;
            fTbCell4.ColIndex = 3;
            fTbCell4.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            fTbCell4.ForeColorIndex = TorneNex.HTSColorIndex.Yellow;
            fTbCell4.Gradient = 0;
            fTbCell4.Raw = "";
            fTbCell4.RowIndex = 0;
            fTbCell4.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell4.RtsTime = ((long)(0));
            fTbCell4.Skip = false;
            fTbCell4.Text = "";
            fTbCell4.TxId = "";
            fTbCell4.TxLength = 6;
            fTbCell4.TxMode = TorneNex.HTSTxMode.Static;
            fTbCell4.TxSeqNo = 3;
            this.tbStatus.TSettings.Cells.Add(fTbCell1);
            this.tbStatus.TSettings.Cells.Add(fTbCell2);
            this.tbStatus.TSettings.Cells.Add(fTbCell3);
            this.tbStatus.TSettings.Cells.Add(fTbCell4);
            fTbColumn1.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            fTbColumn1.Appearance = RalvoTia.styleAppearance.Cell;
            fTbColumn1.Font = null;
            fTbColumn1.Visible = false;
            fTbColumn1.Width = 2;
            fTbColumn2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            fTbColumn2.Appearance = RalvoTia.styleAppearance.Cell;
            fTbColumn2.Font = null;
            fTbColumn2.Visible = true;
            fTbColumn2.Width = 2;
            fTbColumn3.Adjustment = RalvoTia.modeColumnWidthAdjustment.Independent;
            fTbColumn3.Appearance = RalvoTia.styleAppearance.Cell;
            fTbColumn3.Font = null;
            fTbColumn3.Visible = true;
            fTbColumn3.Width = 2;
            fTbColumn4.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            fTbColumn4.Appearance = RalvoTia.styleAppearance.Cell;
            fTbColumn4.Font = null;
            fTbColumn4.Visible = true;
            fTbColumn4.Width = 2;
            this.tbStatus.TSettings.Cols.Add(fTbColumn1);
            this.tbStatus.TSettings.Cols.Add(fTbColumn2);
            this.tbStatus.TSettings.Cols.Add(fTbColumn3);
            this.tbStatus.TSettings.Cols.Add(fTbColumn4);
            fTbRow1.Adjustment = RalvoTia.modeRowHeightAdjustment.Fixed;
            fTbRow1.Appearance = RalvoTia.styleAppearance.Cell;
            fTbRow1.Height = 2;
            fTbRow1.Visible = true;
            this.tbStatus.TSettings.Rows.Add(fTbRow1);
            this.tbStatus.TxId = "";
            this.tbStatus.TxIdValue = "";
            this.tbStatus.TxIOSeqNo = 1;
            this.tbStatus.TxMode = TorneNex.HTSTxMode.Static;
            // 
            // gridOI
            // 
            this.gridOI.AllowUserToAddRows = false;
            this.gridOI.AllowUserToDeleteRows = false;
            this.gridOI.AllowUserToOrderColumns = true;
            this.gridOI.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.gridOI.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridOI.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridOI.AutoZoom = true;
            this.gridOI.BackColorIndex = TorneNex.HTSColorIndex.Param3;
            this.gridOI.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridOI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridOI.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridOI.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridOI.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridOI.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridOI.ColumnHeadersHeight = 24;
            this.gridOI.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOffset,
            this.colDetail,
            this.colCommodity,
            this.colBhno,
            this.colAcno,
            this.colExch,
            this.colCommType,
            this.colBS,
            this.colBSName,
            this.colComm,
            this.colCommName,
            this.colMon,
            this.colStrike,
            this.colCP,
            this.colQty,
            this.colCommType2,
            this.colBS2,
            this.colComm2,
            this.colCommName2,
            this.colMon2,
            this.colStrike2,
            this.colCP2,
            this.colQty2,
            this.colStrategy,
            this.colSettlementDate,
            this.colPrc,
            this.colPrc2,
            this.colMPrc,
            this.colMPrc2,
            this.colA1,
            this.ColProfitPercent,
            this.colA2,
            this.colProfit,
            this.colRoyalty,
            this.colMValue,
            this.colDTQty,
            this.colCurrency,
            this.colMargin,
            this.colSymb,
            this.colSymb2,
            this.colMixQuan1,
            this.colMixQuan2,
            this.colCM001290_1,
            this.colCM001290_2,
            this.colProfitRate});
            this.gridOI.ContextMenuStrip = this.menuOI;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridOI.DefaultCellStyle = dataGridViewCellStyle5;
            this.gridOI.DisplayCellSize = 50;
            this.gridOI.EnableHeadersVisualStyles = false;
            this.gridOI.EvenRowBackColorIndex = TorneNex.HTSColorIndex.Param2;
            this.gridOI.FieldSettingExtName = "";
            this.gridOI.FillColumnsSize = true;
            this.gridOI.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridOI.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridOI.HeadBackColorIndex = TorneNex.HTSColorIndex.Param1;
            this.gridOI.HeadForeColorIndex = TorneNex.HTSColorIndex.White;
            this.gridOI.KeepPrevPage = false;
            this.gridOI.Location = new System.Drawing.Point(0, 23);
            this.gridOI.Margin = new System.Windows.Forms.Padding(0);
            this.gridOI.MaxRows = 30;
            this.gridOI.MergeHeader.RowCount = 1;
            this.gridOI.MultiSelect = false;
            this.gridOI.Name = "gridOI";
            this.gridOI.OddRowBackColorIndex = TorneNex.HTSColorIndex.Param;
            this.gridOI.PageScroll = false;
            this.gridOI.PageUpReSend = true;
            this.gridOI.RowHeadersVisible = false;
            this.gridOI.RowHeadersWidth = 51;
            this.gridOI.RowTemplate.Height = 24;
            this.gridOI.RtsShowyMode = TorneNex.HTSRtsShowyMode.Show;
            this.gridOI.RtsSymbolCode = "";
            this.gridOI.RtsUpdateMode = RalvoTia.HTSRtsMode.Cyclic;
            this.gridOI.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridOI.SelectionStyle = TorneNex.HTSSelectionStyle.FocusRow;
            this.gridOI.Size = new System.Drawing.Size(812, 343);
            this.gridOI.SortColName = "";
            this.gridOI.SortDir = ((byte)(0));
            this.gridOI.TabIndex = 3;
            this.gridOI.TxId = "";
            this.gridOI.TxIOSeqNo = 2;
            this.gridOI.TxMode = TorneNex.HTSTxMode.Static;
            this.gridOI.VisibleRows = 30;
            this.gridOI.onUserPaintContent += new RalvoTia.TAxTable.eventUserPaintContent(this.gridOI_onUserPaintContent);
            this.gridOI.onCellClickExec += new RalvoTia.TAxGrid.eventCellClickExec(this.gridOI_onCellClickExec);
            this.gridOI.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.GridOI_SortCompare);
            // 
            // colOffset
            // 
            this.colOffset.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colOffset.BaseFont = baseFontInfo1;
            this.colOffset.ButtonText = "平倉";
            this.colOffset.EditAttribute = 6;
            this.colOffset.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colOffset.Frozen = true;
            this.colOffset.HeaderImage = null;
            this.colOffset.HeaderText = "平倉";
            this.colOffset.MinimumWidth = 6;
            this.colOffset.Name = "colOffset";
            this.colOffset.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOffset.Width = 50;
            this.colOffset.WidthEx = 50;
            // 
            // colDetail
            // 
            this.colDetail.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colDetail.BaseFont = baseFontInfo2;
            this.colDetail.ButtonText = "明細";
            this.colDetail.EditAttribute = 6;
            this.colDetail.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colDetail.Frozen = true;
            this.colDetail.HeaderImage = null;
            this.colDetail.HeaderText = "明細";
            this.colDetail.MinimumWidth = 6;
            this.colDetail.Name = "colDetail";
            this.colDetail.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDetail.Width = 50;
            this.colDetail.WidthEx = 50;
            // 
            // colCommodity
            // 
            this.colCommodity.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colCommodity.Attributes = ((ulong)(0ul));
            this.colCommodity.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colCommodity.BaseFont = baseFontInfo3;
            this.colCommodity.EditAttribute = 3;
            this.colCommodity.ExcelHeaderText = "";
            this.colCommodity.Filter = "";
            this.colCommodity.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colCommodity.HeaderImage = null;
            this.colCommodity.HeaderText = "商品別";
            this.colCommodity.MinimumWidth = 6;
            this.colCommodity.Name = "colCommodity";
            this.colCommodity.ReadOnly = true;
            this.colCommodity.RtsCode = false;
            this.colCommodity.Skip = false;
            this.colCommodity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCommodity.TxId = "";
            this.colCommodity.TxIdMulti = "";
            this.colCommodity.TxLength = 1;
            this.colCommodity.Visible = false;
            this.colCommodity.Width = 60;
            // 
            // colBhno
            // 
            this.colBhno.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colBhno.Attributes = ((ulong)(0ul));
            this.colBhno.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colBhno.BaseFont = baseFontInfo4;
            this.colBhno.EditAttribute = 3;
            this.colBhno.ExcelHeaderText = "";
            this.colBhno.Filter = "";
            this.colBhno.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colBhno.HeaderImage = null;
            this.colBhno.HeaderText = "分公司";
            this.colBhno.MinimumWidth = 6;
            this.colBhno.Name = "colBhno";
            this.colBhno.ReadOnly = true;
            this.colBhno.RtsCode = false;
            this.colBhno.Skip = false;
            this.colBhno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBhno.TxId = "";
            this.colBhno.TxIdMulti = "";
            this.colBhno.TxLength = 3;
            this.colBhno.Visible = false;
            this.colBhno.Width = 60;
            // 
            // colAcno
            // 
            this.colAcno.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colAcno.Attributes = ((ulong)(0ul));
            this.colAcno.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colAcno.BaseFont = baseFontInfo5;
            this.colAcno.EditAttribute = 3;
            this.colAcno.ExcelHeaderText = "";
            this.colAcno.Filter = "";
            this.colAcno.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colAcno.HeaderImage = null;
            this.colAcno.HeaderText = "帳號";
            this.colAcno.MinimumWidth = 6;
            this.colAcno.Name = "colAcno";
            this.colAcno.ReadOnly = true;
            this.colAcno.RtsCode = false;
            this.colAcno.Skip = false;
            this.colAcno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAcno.TxId = "";
            this.colAcno.TxIdMulti = "";
            this.colAcno.TxLength = 7;
            this.colAcno.Visible = false;
            this.colAcno.Width = 44;
            // 
            // colExch
            // 
            this.colExch.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colExch.Attributes = ((ulong)(0ul));
            this.colExch.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colExch.BaseFont = baseFontInfo6;
            this.colExch.EditAttribute = 2;
            this.colExch.ExcelHeaderText = "";
            this.colExch.Filter = "";
            this.colExch.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colExch.HeaderImage = null;
            this.colExch.HeaderText = "交易所";
            this.colExch.MinimumWidth = 6;
            this.colExch.Name = "colExch";
            this.colExch.ReadOnly = true;
            this.colExch.RtsCode = false;
            this.colExch.Skip = false;
            this.colExch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colExch.TxId = "";
            this.colExch.TxIdMulti = "";
            this.colExch.TxLength = 6;
            this.colExch.Visible = false;
            this.colExch.Width = 60;
            // 
            // colCommType
            // 
            this.colCommType.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colCommType.Attributes = ((ulong)(0ul));
            this.colCommType.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colCommType.BaseFont = baseFontInfo7;
            this.colCommType.EditAttribute = 2;
            this.colCommType.ExcelHeaderText = "";
            this.colCommType.Filter = "";
            this.colCommType.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colCommType.HeaderImage = null;
            this.colCommType.HeaderText = "商品別1";
            this.colCommType.MinimumWidth = 6;
            this.colCommType.Name = "colCommType";
            this.colCommType.ReadOnly = true;
            this.colCommType.RtsCode = false;
            this.colCommType.Skip = false;
            this.colCommType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCommType.TxId = "";
            this.colCommType.TxIdMulti = "";
            this.colCommType.TxLength = 1;
            this.colCommType.Visible = false;
            this.colCommType.Width = 69;
            // 
            // colBS
            // 
            this.colBS.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colBS.Attributes = ((ulong)(0ul));
            this.colBS.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colBS.BaseFont = baseFontInfo8;
            this.colBS.EditAttribute = 2;
            this.colBS.ExcelHeaderText = "";
            this.colBS.Filter = "";
            this.colBS.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colBS.HeaderImage = null;
            this.colBS.HeaderText = "買賣別1";
            this.colBS.MinimumWidth = 6;
            this.colBS.Name = "colBS";
            this.colBS.ReadOnly = true;
            this.colBS.RtsCode = false;
            this.colBS.Skip = false;
            this.colBS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBS.TxId = "";
            this.colBS.TxIdMulti = "";
            this.colBS.TxLength = 1;
            this.colBS.Visible = false;
            this.colBS.Width = 69;
            // 
            // colBSName
            // 
            this.colBSName.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colBSName.Attributes = ((ulong)(0ul));
            this.colBSName.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colBSName.BaseFont = baseFontInfo9;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colBSName.DefaultCellStyle = dataGridViewCellStyle6;
            this.colBSName.EditAttribute = 0;
            this.colBSName.ExcelHeaderText = "";
            this.colBSName.Filter = "";
            this.colBSName.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colBSName.HeaderImage = null;
            this.colBSName.HeaderText = "買賣別";
            this.colBSName.MinimumWidth = 6;
            this.colBSName.Name = "colBSName";
            this.colBSName.ReadOnly = true;
            this.colBSName.RtsCode = false;
            this.colBSName.Skip = false;
            this.colBSName.TxId = "";
            this.colBSName.TxIdMulti = "";
            this.colBSName.TxLength = 6;
            this.colBSName.Width = 71;
            // 
            // colComm
            // 
            this.colComm.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colComm.Attributes = ((ulong)(0ul));
            this.colComm.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colComm.BaseFont = baseFontInfo10;
            this.colComm.EditAttribute = 2;
            this.colComm.ExcelHeaderText = "";
            this.colComm.Filter = "";
            this.colComm.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colComm.HeaderImage = null;
            this.colComm.HeaderText = "商品代號1";
            this.colComm.MinimumWidth = 6;
            this.colComm.Name = "colComm";
            this.colComm.ReadOnly = true;
            this.colComm.RtsCode = false;
            this.colComm.Skip = false;
            this.colComm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colComm.TxId = "";
            this.colComm.TxIdMulti = "";
            this.colComm.TxLength = 10;
            this.colComm.Visible = false;
            this.colComm.Width = 84;
            // 
            // colCommName
            // 
            this.colCommName.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colCommName.Attributes = ((ulong)(0ul));
            this.colCommName.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colCommName.BaseFont = baseFontInfo11;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCommName.DefaultCellStyle = dataGridViewCellStyle7;
            this.colCommName.EditAttribute = 2;
            this.colCommName.ExcelHeaderText = "";
            this.colCommName.Filter = "";
            this.colCommName.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colCommName.HeaderImage = null;
            this.colCommName.HeaderText = "商品名稱";
            this.colCommName.MinimumWidth = 6;
            this.colCommName.Name = "colCommName";
            this.colCommName.ReadOnly = true;
            this.colCommName.RtsCode = false;
            this.colCommName.Skip = false;
            this.colCommName.TxId = "";
            this.colCommName.TxIdMulti = "";
            this.colCommName.TxLength = 50;
            this.colCommName.Width = 86;
            // 
            // colMon
            // 
            this.colMon.Adjustment = RalvoTia.modeColumnWidthAdjustment.Independent;
            this.colMon.Attributes = ((ulong)(0ul));
            this.colMon.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colMon.BaseFont = baseFontInfo12;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colMon.DefaultCellStyle = dataGridViewCellStyle8;
            this.colMon.EditAttribute = 0;
            this.colMon.ExcelHeaderText = "";
            this.colMon.Filter = "";
            this.colMon.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colMon.HeaderImage = null;
            this.colMon.HeaderText = "月份";
            this.colMon.MinimumWidth = 6;
            this.colMon.Name = "colMon";
            this.colMon.ReadOnly = true;
            this.colMon.RtsCode = false;
            this.colMon.Skip = false;
            this.colMon.TxId = "";
            this.colMon.TxIdMulti = "";
            this.colMon.TxLength = 6;
            this.colMon.Width = 55;
            // 
            // colStrike
            // 
            this.colStrike.Adjustment = RalvoTia.modeColumnWidthAdjustment.Independent;
            this.colStrike.Attributes = ((ulong)(0ul));
            this.colStrike.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colStrike.BaseFont = baseFontInfo13;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colStrike.DefaultCellStyle = dataGridViewCellStyle9;
            this.colStrike.EditAttribute = 0;
            this.colStrike.ExcelHeaderText = "";
            this.colStrike.Filter = "";
            this.colStrike.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colStrike.HeaderImage = null;
            this.colStrike.HeaderText = "履約價";
            this.colStrike.MinimumWidth = 6;
            this.colStrike.Name = "colStrike";
            this.colStrike.ReadOnly = true;
            this.colStrike.RtsCode = false;
            this.colStrike.Skip = false;
            this.colStrike.TxId = "";
            this.colStrike.TxIdMulti = "";
            this.colStrike.TxLength = 20;
            this.colStrike.Width = 71;
            // 
            // colCP
            // 
            this.colCP.Adjustment = RalvoTia.modeColumnWidthAdjustment.Independent;
            this.colCP.Attributes = ((ulong)(0ul));
            this.colCP.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colCP.BaseFont = baseFontInfo14;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colCP.DefaultCellStyle = dataGridViewCellStyle10;
            this.colCP.EditAttribute = 0;
            this.colCP.ExcelHeaderText = "";
            this.colCP.Filter = "";
            this.colCP.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colCP.HeaderImage = null;
            this.colCP.HeaderText = "C/P";
            this.colCP.MinimumWidth = 6;
            this.colCP.Name = "colCP";
            this.colCP.ReadOnly = true;
            this.colCP.RtsCode = false;
            this.colCP.Skip = false;
            this.colCP.TxId = "";
            this.colCP.TxIdMulti = "";
            this.colCP.TxLength = 3;
            this.colCP.Width = 51;
            // 
            // colQty
            // 
            this.colQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colQty.Attributes = ((ulong)(1ul));
            this.colQty.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colQty.BaseFont = baseFontInfo15;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colQty.DefaultCellStyle = dataGridViewCellStyle11;
            this.colQty.EditAttribute = 0;
            this.colQty.ExcelHeaderText = "";
            this.colQty.Filter = "";
            this.colQty.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colQty.HeaderImage = null;
            this.colQty.HeaderText = "總口數";
            this.colQty.MinimumWidth = 6;
            this.colQty.Name = "colQty";
            this.colQty.ReadOnly = true;
            this.colQty.RtsCode = false;
            this.colQty.Skip = false;
            this.colQty.TxId = "";
            this.colQty.TxIdMulti = "";
            this.colQty.TxLength = 10;
            this.colQty.Width = 71;
            // 
            // colCommType2
            // 
            this.colCommType2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colCommType2.Attributes = ((ulong)(0ul));
            this.colCommType2.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colCommType2.BaseFont = baseFontInfo16;
            this.colCommType2.EditAttribute = 2;
            this.colCommType2.ExcelHeaderText = "";
            this.colCommType2.Filter = "";
            this.colCommType2.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colCommType2.HeaderImage = null;
            this.colCommType2.HeaderText = "商品別2";
            this.colCommType2.MinimumWidth = 6;
            this.colCommType2.Name = "colCommType2";
            this.colCommType2.ReadOnly = true;
            this.colCommType2.RtsCode = false;
            this.colCommType2.Skip = false;
            this.colCommType2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCommType2.TxId = "";
            this.colCommType2.TxIdMulti = "";
            this.colCommType2.TxLength = 1;
            this.colCommType2.Visible = false;
            this.colCommType2.Width = 69;
            // 
            // colBS2
            // 
            this.colBS2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colBS2.Attributes = ((ulong)(0ul));
            this.colBS2.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colBS2.BaseFont = baseFontInfo17;
            this.colBS2.EditAttribute = 2;
            this.colBS2.ExcelHeaderText = "";
            this.colBS2.Filter = "";
            this.colBS2.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colBS2.HeaderImage = null;
            this.colBS2.HeaderText = "買賣別2";
            this.colBS2.MinimumWidth = 6;
            this.colBS2.Name = "colBS2";
            this.colBS2.ReadOnly = true;
            this.colBS2.RtsCode = false;
            this.colBS2.Skip = false;
            this.colBS2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBS2.TxId = "";
            this.colBS2.TxIdMulti = "";
            this.colBS2.TxLength = 1;
            this.colBS2.Visible = false;
            this.colBS2.Width = 69;
            // 
            // colComm2
            // 
            this.colComm2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colComm2.Attributes = ((ulong)(0ul));
            this.colComm2.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colComm2.BaseFont = baseFontInfo18;
            this.colComm2.EditAttribute = 2;
            this.colComm2.ExcelHeaderText = "";
            this.colComm2.Filter = "";
            this.colComm2.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colComm2.HeaderImage = null;
            this.colComm2.HeaderText = "商品代碼2";
            this.colComm2.MinimumWidth = 6;
            this.colComm2.Name = "colComm2";
            this.colComm2.ReadOnly = true;
            this.colComm2.RtsCode = false;
            this.colComm2.Skip = false;
            this.colComm2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colComm2.TxId = "";
            this.colComm2.TxIdMulti = "";
            this.colComm2.TxLength = 10;
            this.colComm2.Visible = false;
            this.colComm2.Width = 84;
            // 
            // colCommName2
            // 
            this.colCommName2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colCommName2.Attributes = ((ulong)(0ul));
            this.colCommName2.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colCommName2.BaseFont = baseFontInfo19;
            this.colCommName2.EditAttribute = 2;
            this.colCommName2.ExcelHeaderText = "";
            this.colCommName2.Filter = "";
            this.colCommName2.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colCommName2.HeaderImage = null;
            this.colCommName2.HeaderText = "商品名稱2";
            this.colCommName2.MinimumWidth = 6;
            this.colCommName2.Name = "colCommName2";
            this.colCommName2.ReadOnly = true;
            this.colCommName2.RtsCode = false;
            this.colCommName2.Skip = false;
            this.colCommName2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCommName2.TxId = "";
            this.colCommName2.TxIdMulti = "";
            this.colCommName2.TxLength = 22;
            this.colCommName2.Visible = false;
            this.colCommName2.Width = 84;
            // 
            // colMon2
            // 
            this.colMon2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Independent;
            this.colMon2.Attributes = ((ulong)(0ul));
            this.colMon2.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colMon2.BaseFont = baseFontInfo20;
            this.colMon2.EditAttribute = 2;
            this.colMon2.ExcelHeaderText = "";
            this.colMon2.Filter = "";
            this.colMon2.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colMon2.HeaderImage = null;
            this.colMon2.HeaderText = "月份2";
            this.colMon2.MinimumWidth = 6;
            this.colMon2.Name = "colMon2";
            this.colMon2.ReadOnly = true;
            this.colMon2.RtsCode = false;
            this.colMon2.Skip = false;
            this.colMon2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMon2.TxId = "";
            this.colMon2.TxIdMulti = "";
            this.colMon2.TxLength = 6;
            this.colMon2.Visible = false;
            this.colMon2.Width = 53;
            // 
            // colStrike2
            // 
            this.colStrike2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Independent;
            this.colStrike2.Attributes = ((ulong)(0ul));
            this.colStrike2.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colStrike2.BaseFont = baseFontInfo21;
            this.colStrike2.EditAttribute = 2;
            this.colStrike2.ExcelHeaderText = "";
            this.colStrike2.Filter = "";
            this.colStrike2.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colStrike2.HeaderImage = null;
            this.colStrike2.HeaderText = "履約價2";
            this.colStrike2.MinimumWidth = 6;
            this.colStrike2.Name = "colStrike2";
            this.colStrike2.ReadOnly = true;
            this.colStrike2.RtsCode = false;
            this.colStrike2.Skip = false;
            this.colStrike2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colStrike2.TxId = "";
            this.colStrike2.TxIdMulti = "";
            this.colStrike2.TxLength = 10;
            this.colStrike2.Visible = false;
            this.colStrike2.Width = 69;
            // 
            // colCP2
            // 
            this.colCP2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Independent;
            this.colCP2.Attributes = ((ulong)(0ul));
            this.colCP2.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colCP2.BaseFont = baseFontInfo22;
            this.colCP2.EditAttribute = 2;
            this.colCP2.ExcelHeaderText = "";
            this.colCP2.Filter = "";
            this.colCP2.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colCP2.HeaderImage = null;
            this.colCP2.HeaderText = "C/P";
            this.colCP2.MinimumWidth = 6;
            this.colCP2.Name = "colCP2";
            this.colCP2.ReadOnly = true;
            this.colCP2.RtsCode = false;
            this.colCP2.Skip = false;
            this.colCP2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCP2.TxId = "";
            this.colCP2.TxIdMulti = "";
            this.colCP2.TxLength = 1;
            this.colCP2.Visible = false;
            this.colCP2.Width = 40;
            // 
            // colQty2
            // 
            this.colQty2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colQty2.Attributes = ((ulong)(0ul));
            this.colQty2.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colQty2.BaseFont = baseFontInfo23;
            this.colQty2.EditAttribute = 2;
            this.colQty2.ExcelHeaderText = "";
            this.colQty2.Filter = "";
            this.colQty2.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colQty2.HeaderImage = null;
            this.colQty2.HeaderText = "口數2";
            this.colQty2.MinimumWidth = 6;
            this.colQty2.Name = "colQty2";
            this.colQty2.ReadOnly = true;
            this.colQty2.RtsCode = false;
            this.colQty2.Skip = false;
            this.colQty2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colQty2.TxId = "";
            this.colQty2.TxIdMulti = "";
            this.colQty2.TxLength = 5;
            this.colQty2.Visible = false;
            this.colQty2.Width = 53;
            // 
            // colStrategy
            // 
            this.colStrategy.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colStrategy.Attributes = ((ulong)(0ul));
            this.colStrategy.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colStrategy.BaseFont = baseFontInfo24;
            this.colStrategy.EditAttribute = 2;
            this.colStrategy.ExcelHeaderText = "";
            this.colStrategy.Filter = "";
            this.colStrategy.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colStrategy.HeaderImage = null;
            this.colStrategy.HeaderText = "組合方式";
            this.colStrategy.MinimumWidth = 6;
            this.colStrategy.Name = "colStrategy";
            this.colStrategy.ReadOnly = true;
            this.colStrategy.RtsCode = false;
            this.colStrategy.Skip = false;
            this.colStrategy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colStrategy.TxId = "";
            this.colStrategy.TxIdMulti = "";
            this.colStrategy.TxLength = 1;
            this.colStrategy.Visible = false;
            this.colStrategy.Width = 75;
            // 
            // colSettlementDate
            // 
            this.colSettlementDate.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colSettlementDate.Attributes = ((ulong)(0ul));
            this.colSettlementDate.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colSettlementDate.BaseFont = baseFontInfo25;
            this.colSettlementDate.EditAttribute = 2;
            this.colSettlementDate.ExcelHeaderText = "";
            this.colSettlementDate.Filter = "";
            this.colSettlementDate.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colSettlementDate.HeaderImage = null;
            this.colSettlementDate.HeaderText = "交割日期";
            this.colSettlementDate.MinimumWidth = 6;
            this.colSettlementDate.Name = "colSettlementDate";
            this.colSettlementDate.ReadOnly = true;
            this.colSettlementDate.RtsCode = false;
            this.colSettlementDate.Skip = false;
            this.colSettlementDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSettlementDate.TxId = "";
            this.colSettlementDate.TxIdMulti = "";
            this.colSettlementDate.TxLength = 8;
            this.colSettlementDate.Visible = false;
            this.colSettlementDate.Width = 75;
            // 
            // colPrc
            // 
            this.colPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.Independent;
            this.colPrc.Attributes = ((ulong)(1ul));
            this.colPrc.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colPrc.BaseFont = baseFontInfo26;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colPrc.DefaultCellStyle = dataGridViewCellStyle12;
            this.colPrc.EditAttribute = 0;
            this.colPrc.ExcelHeaderText = "";
            this.colPrc.Filter = "";
            this.colPrc.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colPrc.HeaderImage = null;
            this.colPrc.HeaderText = "成交均價";
            this.colPrc.MinimumWidth = 6;
            this.colPrc.Name = "colPrc";
            this.colPrc.ReadOnly = true;
            this.colPrc.RtsCode = false;
            this.colPrc.Skip = false;
            this.colPrc.TxId = "";
            this.colPrc.TxIdMulti = "";
            this.colPrc.TxLength = 22;
            this.colPrc.Width = 86;
            // 
            // colPrc2
            // 
            this.colPrc2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Independent;
            this.colPrc2.Attributes = ((ulong)(1ul));
            this.colPrc2.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colPrc2.BaseFont = baseFontInfo27;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colPrc2.DefaultCellStyle = dataGridViewCellStyle13;
            this.colPrc2.EditAttribute = 0;
            this.colPrc2.ExcelHeaderText = "";
            this.colPrc2.Filter = "";
            this.colPrc2.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colPrc2.HeaderImage = null;
            this.colPrc2.HeaderText = "成交均價2";
            this.colPrc2.MinimumWidth = 6;
            this.colPrc2.Name = "colPrc2";
            this.colPrc2.ReadOnly = true;
            this.colPrc2.RtsCode = false;
            this.colPrc2.Skip = false;
            this.colPrc2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPrc2.TxId = "";
            this.colPrc2.TxIdMulti = "";
            this.colPrc2.TxLength = 10;
            this.colPrc2.Visible = false;
            this.colPrc2.Width = 84;
            // 
            // colMPrc
            // 
            this.colMPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colMPrc.Attributes = ((ulong)(1ul));
            this.colMPrc.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colMPrc.BaseFont = baseFontInfo28;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colMPrc.DefaultCellStyle = dataGridViewCellStyle14;
            this.colMPrc.EditAttribute = 0;
            this.colMPrc.ExcelHeaderText = "";
            this.colMPrc.Filter = "";
            this.colMPrc.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colMPrc.HeaderImage = null;
            this.colMPrc.HeaderText = "市價";
            this.colMPrc.MinimumWidth = 6;
            this.colMPrc.Name = "colMPrc";
            this.colMPrc.ReadOnly = true;
            this.colMPrc.RtsCode = false;
            this.colMPrc.Skip = false;
            this.colMPrc.TxId = "";
            this.colMPrc.TxIdMulti = "";
            this.colMPrc.TxLength = 18;
            this.colMPrc.Width = 55;
            // 
            // colMPrc2
            // 
            this.colMPrc2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colMPrc2.Attributes = ((ulong)(1ul));
            this.colMPrc2.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colMPrc2.BaseFont = baseFontInfo29;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colMPrc2.DefaultCellStyle = dataGridViewCellStyle15;
            this.colMPrc2.EditAttribute = 0;
            this.colMPrc2.ExcelHeaderText = "";
            this.colMPrc2.Filter = "";
            this.colMPrc2.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colMPrc2.HeaderImage = null;
            this.colMPrc2.HeaderText = "市價2";
            this.colMPrc2.MinimumWidth = 6;
            this.colMPrc2.Name = "colMPrc2";
            this.colMPrc2.ReadOnly = true;
            this.colMPrc2.RtsCode = false;
            this.colMPrc2.Skip = false;
            this.colMPrc2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMPrc2.TxId = "";
            this.colMPrc2.TxIdMulti = "";
            this.colMPrc2.TxLength = 8;
            this.colMPrc2.Visible = false;
            this.colMPrc2.Width = 53;
            // 
            // colA1
            // 
            this.colA1.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colA1.Attributes = ((ulong)(0ul));
            this.colA1.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colA1.BaseFont = baseFontInfo30;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colA1.DefaultCellStyle = dataGridViewCellStyle16;
            this.colA1.EditAttribute = 0;
            this.colA1.ExcelHeaderText = "";
            this.colA1.Filter = "";
            this.colA1.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colA1.HeaderImage = null;
            this.colA1.HeaderText = "賺賠(點)";
            this.colA1.MinimumWidth = 6;
            this.colA1.Name = "colA1";
            this.colA1.ReadOnly = true;
            this.colA1.RtsCode = false;
            this.colA1.Skip = false;
            this.colA1.TxId = "";
            this.colA1.TxIdMulti = "";
            this.colA1.TxLength = 24;
            this.colA1.Width = 81;
            // 
            // ColProfitPercent
            // 
            this.ColProfitPercent.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.ColProfitPercent.Attributes = ((ulong)(0ul));
            this.ColProfitPercent.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.ColProfitPercent.BaseFont = baseFontInfo31;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColProfitPercent.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColProfitPercent.EditAttribute = 0;
            this.ColProfitPercent.ExcelHeaderText = "";
            this.ColProfitPercent.Filter = "";
            this.ColProfitPercent.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.ColProfitPercent.HeaderImage = null;
            this.ColProfitPercent.HeaderText = "賺賠(%)";
            this.ColProfitPercent.MinimumWidth = 6;
            this.ColProfitPercent.Name = "ColProfitPercent";
            this.ColProfitPercent.RtsCode = false;
            this.ColProfitPercent.Skip = true;
            this.ColProfitPercent.TxId = "";
            this.ColProfitPercent.TxIdMulti = "";
            this.ColProfitPercent.TxLength = 0;
            this.ColProfitPercent.Visible = false;
            this.ColProfitPercent.Width = 79;
            // 
            // colA2
            // 
            this.colA2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colA2.Attributes = ((ulong)(0ul));
            this.colA2.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colA2.BaseFont = baseFontInfo32;
            this.colA2.EditAttribute = 2;
            this.colA2.ExcelHeaderText = "";
            this.colA2.Filter = "";
            this.colA2.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colA2.HeaderImage = null;
            this.colA2.HeaderText = "賺賠2(點)";
            this.colA2.MinimumWidth = 6;
            this.colA2.Name = "colA2";
            this.colA2.ReadOnly = true;
            this.colA2.RtsCode = false;
            this.colA2.Skip = false;
            this.colA2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colA2.TxId = "";
            this.colA2.TxIdMulti = "";
            this.colA2.TxLength = 12;
            this.colA2.Visible = false;
            this.colA2.Width = 79;
            // 
            // colProfit
            // 
            this.colProfit.Adjustment = RalvoTia.modeColumnWidthAdjustment.Independent;
            this.colProfit.Attributes = ((ulong)(0ul));
            this.colProfit.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colProfit.BaseFont = baseFontInfo33;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colProfit.DefaultCellStyle = dataGridViewCellStyle18;
            this.colProfit.EditAttribute = 0;
            this.colProfit.ExcelHeaderText = "";
            this.colProfit.Filter = "";
            this.colProfit.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colProfit.HeaderImage = null;
            this.colProfit.HeaderText = "未平倉損益";
            this.colProfit.MinimumWidth = 6;
            this.colProfit.Name = "colProfit";
            this.colProfit.ReadOnly = true;
            this.colProfit.RtsCode = false;
            this.colProfit.Skip = false;
            this.colProfit.TxId = "";
            this.colProfit.TxIdMulti = "";
            this.colProfit.TxLength = 12;
            this.colProfit.Width = 102;
            // 
            // colRoyalty
            // 
            this.colRoyalty.Adjustment = RalvoTia.modeColumnWidthAdjustment.Independent;
            this.colRoyalty.Attributes = ((ulong)(1025ul));
            this.colRoyalty.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colRoyalty.BaseFont = baseFontInfo34;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colRoyalty.DefaultCellStyle = dataGridViewCellStyle19;
            this.colRoyalty.EditAttribute = 0;
            this.colRoyalty.ExcelHeaderText = "";
            this.colRoyalty.Filter = "";
            this.colRoyalty.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colRoyalty.HeaderImage = null;
            this.colRoyalty.HeaderText = "權利金收支";
            this.colRoyalty.MinimumWidth = 6;
            this.colRoyalty.Name = "colRoyalty";
            this.colRoyalty.ReadOnly = true;
            this.colRoyalty.RtsCode = false;
            this.colRoyalty.Skip = false;
            this.colRoyalty.TxId = "";
            this.colRoyalty.TxIdMulti = "";
            this.colRoyalty.TxLength = 12;
            this.colRoyalty.Width = 102;
            // 
            // colMValue
            // 
            this.colMValue.Adjustment = RalvoTia.modeColumnWidthAdjustment.Independent;
            this.colMValue.Attributes = ((ulong)(1025ul));
            this.colMValue.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colMValue.BaseFont = baseFontInfo35;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colMValue.DefaultCellStyle = dataGridViewCellStyle20;
            this.colMValue.EditAttribute = 0;
            this.colMValue.ExcelHeaderText = "";
            this.colMValue.Filter = "";
            this.colMValue.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colMValue.HeaderImage = null;
            this.colMValue.HeaderText = "總市值";
            this.colMValue.MinimumWidth = 6;
            this.colMValue.Name = "colMValue";
            this.colMValue.ReadOnly = true;
            this.colMValue.RtsCode = false;
            this.colMValue.Skip = false;
            this.colMValue.TxId = "";
            this.colMValue.TxIdMulti = "";
            this.colMValue.TxLength = 14;
            this.colMValue.Width = 71;
            // 
            // colDTQty
            // 
            this.colDTQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.Independent;
            this.colDTQty.Attributes = ((ulong)(1025ul));
            this.colDTQty.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colDTQty.BaseFont = baseFontInfo36;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDTQty.DefaultCellStyle = dataGridViewCellStyle21;
            this.colDTQty.EditAttribute = 0;
            this.colDTQty.ExcelHeaderText = "";
            this.colDTQty.Filter = "";
            this.colDTQty.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colDTQty.HeaderImage = null;
            this.colDTQty.HeaderText = "當沖口數";
            this.colDTQty.MinimumWidth = 6;
            this.colDTQty.Name = "colDTQty";
            this.colDTQty.ReadOnly = true;
            this.colDTQty.RtsCode = false;
            this.colDTQty.Skip = false;
            this.colDTQty.TxId = "";
            this.colDTQty.TxIdMulti = "";
            this.colDTQty.TxLength = 5;
            this.colDTQty.Width = 86;
            // 
            // colCurrency
            // 
            this.colCurrency.Adjustment = RalvoTia.modeColumnWidthAdjustment.Independent;
            this.colCurrency.Attributes = ((ulong)(0ul));
            this.colCurrency.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colCurrency.BaseFont = baseFontInfo37;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colCurrency.DefaultCellStyle = dataGridViewCellStyle22;
            this.colCurrency.EditAttribute = 0;
            this.colCurrency.ExcelHeaderText = "";
            this.colCurrency.Filter = "";
            this.colCurrency.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colCurrency.HeaderImage = null;
            this.colCurrency.HeaderText = "幣別";
            this.colCurrency.MinimumWidth = 6;
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.ReadOnly = true;
            this.colCurrency.RtsCode = false;
            this.colCurrency.Skip = false;
            this.colCurrency.TxId = "";
            this.colCurrency.TxIdMulti = "";
            this.colCurrency.TxLength = 3;
            this.colCurrency.Width = 55;
            // 
            // colMargin
            // 
            this.colMargin.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colMargin.Attributes = ((ulong)(0ul));
            this.colMargin.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colMargin.BaseFont = baseFontInfo38;
            this.colMargin.EditAttribute = 2;
            this.colMargin.ExcelHeaderText = "";
            this.colMargin.Filter = "";
            this.colMargin.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colMargin.HeaderImage = null;
            this.colMargin.HeaderText = "剩餘保證金";
            this.colMargin.MinimumWidth = 6;
            this.colMargin.Name = "colMargin";
            this.colMargin.ReadOnly = true;
            this.colMargin.RtsCode = false;
            this.colMargin.Skip = false;
            this.colMargin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMargin.TxId = "";
            this.colMargin.TxIdMulti = "";
            this.colMargin.TxLength = 10;
            this.colMargin.Visible = false;
            this.colMargin.Width = 91;
            // 
            // colSymb
            // 
            this.colSymb.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colSymb.Attributes = ((ulong)(0ul));
            this.colSymb.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colSymb.BaseFont = baseFontInfo39;
            this.colSymb.EditAttribute = 2;
            this.colSymb.ExcelHeaderText = "";
            this.colSymb.Filter = "";
            this.colSymb.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colSymb.HeaderImage = null;
            this.colSymb.HeaderText = "交易所代碼";
            this.colSymb.MinimumWidth = 6;
            this.colSymb.Name = "colSymb";
            this.colSymb.ReadOnly = true;
            this.colSymb.RtsCode = false;
            this.colSymb.Skip = false;
            this.colSymb.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSymb.TxId = "";
            this.colSymb.TxIdMulti = "";
            this.colSymb.TxLength = 20;
            this.colSymb.Visible = false;
            this.colSymb.Width = 91;
            // 
            // colSymb2
            // 
            this.colSymb2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colSymb2.Attributes = ((ulong)(0ul));
            this.colSymb2.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colSymb2.BaseFont = baseFontInfo40;
            this.colSymb2.EditAttribute = 2;
            this.colSymb2.ExcelHeaderText = "";
            this.colSymb2.Filter = "";
            this.colSymb2.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colSymb2.HeaderImage = null;
            this.colSymb2.HeaderText = "交易所代碼2";
            this.colSymb2.MinimumWidth = 6;
            this.colSymb2.Name = "colSymb2";
            this.colSymb2.ReadOnly = true;
            this.colSymb2.RtsCode = false;
            this.colSymb2.Skip = false;
            this.colSymb2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSymb2.TxId = "";
            this.colSymb2.TxIdMulti = "";
            this.colSymb2.TxLength = 20;
            this.colSymb2.Visible = false;
            // 
            // colMixQuan1
            // 
            this.colMixQuan1.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colMixQuan1.Attributes = ((ulong)(0ul));
            this.colMixQuan1.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colMixQuan1.BaseFont = baseFontInfo41;
            this.colMixQuan1.EditAttribute = 2;
            this.colMixQuan1.ExcelHeaderText = "";
            this.colMixQuan1.Filter = "";
            this.colMixQuan1.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colMixQuan1.HeaderImage = null;
            this.colMixQuan1.HeaderText = "混合口數1";
            this.colMixQuan1.MinimumWidth = 6;
            this.colMixQuan1.Name = "colMixQuan1";
            this.colMixQuan1.RtsCode = false;
            this.colMixQuan1.Skip = false;
            this.colMixQuan1.TxId = "";
            this.colMixQuan1.TxIdMulti = "";
            this.colMixQuan1.TxLength = 5;
            this.colMixQuan1.Visible = false;
            this.colMixQuan1.Width = 95;
            // 
            // colMixQuan2
            // 
            this.colMixQuan2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colMixQuan2.Attributes = ((ulong)(0ul));
            this.colMixQuan2.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colMixQuan2.BaseFont = baseFontInfo42;
            this.colMixQuan2.EditAttribute = 2;
            this.colMixQuan2.ExcelHeaderText = "";
            this.colMixQuan2.Filter = "";
            this.colMixQuan2.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colMixQuan2.HeaderImage = null;
            this.colMixQuan2.HeaderText = "混合口數2";
            this.colMixQuan2.MinimumWidth = 6;
            this.colMixQuan2.Name = "colMixQuan2";
            this.colMixQuan2.RtsCode = false;
            this.colMixQuan2.Skip = false;
            this.colMixQuan2.TxId = "";
            this.colMixQuan2.TxIdMulti = "";
            this.colMixQuan2.TxLength = 5;
            this.colMixQuan2.Visible = false;
            this.colMixQuan2.Width = 95;
            // 
            // colCM001290_1
            // 
            this.colCM001290_1.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colCM001290_1.Attributes = ((ulong)(0ul));
            this.colCM001290_1.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colCM001290_1.BaseFont = baseFontInfo43;
            this.colCM001290_1.EditAttribute = 2;
            this.colCM001290_1.ExcelHeaderText = "";
            this.colCM001290_1.Filter = "";
            this.colCM001290_1.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colCM001290_1.HeaderImage = null;
            this.colCM001290_1.HeaderText = "到期別1";
            this.colCM001290_1.MinimumWidth = 6;
            this.colCM001290_1.Name = "colCM001290_1";
            this.colCM001290_1.RtsCode = false;
            this.colCM001290_1.Skip = false;
            this.colCM001290_1.TxId = "";
            this.colCM001290_1.TxIdMulti = "";
            this.colCM001290_1.TxLength = 1;
            this.colCM001290_1.Visible = false;
            this.colCM001290_1.Width = 80;
            // 
            // colCM001290_2
            // 
            this.colCM001290_2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colCM001290_2.Attributes = ((ulong)(0ul));
            this.colCM001290_2.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colCM001290_2.BaseFont = baseFontInfo44;
            this.colCM001290_2.EditAttribute = 2;
            this.colCM001290_2.ExcelHeaderText = "";
            this.colCM001290_2.Filter = "";
            this.colCM001290_2.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colCM001290_2.HeaderImage = null;
            this.colCM001290_2.HeaderText = "到期別2";
            this.colCM001290_2.MinimumWidth = 6;
            this.colCM001290_2.Name = "colCM001290_2";
            this.colCM001290_2.RtsCode = false;
            this.colCM001290_2.Skip = false;
            this.colCM001290_2.TxId = "";
            this.colCM001290_2.TxIdMulti = "";
            this.colCM001290_2.TxLength = 1;
            this.colCM001290_2.Visible = false;
            this.colCM001290_2.Width = 80;
            // 
            // colProfitRate
            // 
            this.colProfitRate.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colProfitRate.Attributes = ((ulong)(0ul));
            this.colProfitRate.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colProfitRate.BaseFont = baseFontInfo45;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colProfitRate.DefaultCellStyle = dataGridViewCellStyle23;
            this.colProfitRate.EditAttribute = 0;
            this.colProfitRate.ExcelHeaderText = "";
            this.colProfitRate.Filter = "";
            this.colProfitRate.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colProfitRate.HeaderImage = null;
            this.colProfitRate.HeaderText = "報酬率";
            this.colProfitRate.MinimumWidth = 6;
            this.colProfitRate.Name = "colProfitRate";
            this.colProfitRate.ReadOnly = true;
            this.colProfitRate.RtsCode = false;
            this.colProfitRate.Skip = true;
            this.colProfitRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colProfitRate.TxId = "";
            this.colProfitRate.TxIdMulti = "";
            this.colProfitRate.TxLength = 0;
            this.colProfitRate.Visible = false;
            this.colProfitRate.Width = 60;
            // 
            // menuOI
            // 
            this.menuOI.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.menuOI.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuOI.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFieldEditor,
            this.miExcel});
            this.menuOI.Name = "menuPortfolio";
            this.menuOI.Size = new System.Drawing.Size(148, 52);
            // 
            // miFieldEditor
            // 
            this.miFieldEditor.Name = "miFieldEditor";
            this.miFieldEditor.Size = new System.Drawing.Size(147, 24);
            this.miFieldEditor.Text = "欄位編輯...";
            this.miFieldEditor.Click += new System.EventHandler(this.btnField_Click);
            // 
            // miExcel
            // 
            this.miExcel.Name = "miExcel";
            this.miExcel.Size = new System.Drawing.Size(147, 24);
            this.miExcel.Text = "匯出Excel";
            this.miExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AutoEllipsisEx = false;
            this.btnRefresh.AutoZoom = false;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.CustomBackgroundColor = false;
            this.btnRefresh.FocusedWithoutFrame = true;
            this.btnRefresh.Location = new System.Drawing.Point(289, 0);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnRefresh.SelectedEx = false;
            this.btnRefresh.Size = new System.Drawing.Size(26, 24);
            this.btnRefresh.TabIndex = 19;
            this.btnRefresh.Text = "重新查詢";
            this.btnRefresh.TextAlignEx = RalvoTia.AxButtonTextAlignment.Middle;
            this.btnRefresh.ToolTipText = "";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnField
            // 
            this.btnField.AutoEllipsisEx = false;
            this.btnField.AutoZoom = false;
            this.btnField.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnField.CustomBackgroundColor = false;
            this.btnField.FocusedWithoutFrame = true;
            this.btnField.Location = new System.Drawing.Point(239, 0);
            this.btnField.Margin = new System.Windows.Forms.Padding(0);
            this.btnField.Name = "btnField";
            this.btnField.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnField.SelectedEx = false;
            this.btnField.Size = new System.Drawing.Size(26, 24);
            this.btnField.TabIndex = 20;
            this.btnField.Text = "欄位編輯";
            this.btnField.TextAlignEx = RalvoTia.AxButtonTextAlignment.Middle;
            this.btnField.ToolTipText = "";
            this.btnField.UseVisualStyleBackColor = true;
            this.btnField.Click += new System.EventHandler(this.btnField_Click);
            // 
            // btnOffset
            // 
            this.btnOffset.AutoEllipsisEx = false;
            this.btnOffset.AutoZoom = false;
            this.btnOffset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOffset.CustomBackgroundColor = false;
            this.btnOffset.FocusedWithoutFrame = true;
            this.btnOffset.Location = new System.Drawing.Point(314, 0);
            this.btnOffset.Margin = new System.Windows.Forms.Padding(0);
            this.btnOffset.Name = "btnOffset";
            this.btnOffset.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnOffset.SelectedEx = false;
            this.btnOffset.Size = new System.Drawing.Size(110, 24);
            this.btnOffset.TabIndex = 18;
            this.btnOffset.Text = "全部反向平倉";
            this.btnOffset.TextAlignEx = RalvoTia.AxButtonTextAlignment.RightMiddle;
            this.btnOffset.ToolTipText = "";
            this.btnOffset.UseVisualStyleBackColor = true;
            this.btnOffset.Click += new System.EventHandler(this.btnOffset_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.AutoEllipsisEx = false;
            this.btnExcel.AutoZoom = false;
            this.btnExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExcel.CustomBackgroundColor = false;
            this.btnExcel.FocusedWithoutFrame = true;
            this.btnExcel.Location = new System.Drawing.Point(264, 0);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnExcel.SelectedEx = false;
            this.btnExcel.Size = new System.Drawing.Size(26, 24);
            this.btnExcel.TabIndex = 21;
            this.btnExcel.Text = "匯出Excel";
            this.btnExcel.TextAlignEx = RalvoTia.AxButtonTextAlignment.Middle;
            this.btnExcel.ToolTipText = "";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // timerOffset
            // 
            this.timerOffset.Interval = 10;
            this.timerOffset.Tick += new System.EventHandler(this.timerOffset_Tick);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Interval = 500;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // tbToolEx
            // 
            this.tbToolEx.AllowUserToAddRows = false;
            this.tbToolEx.AllowUserToDeleteRows = false;
            this.tbToolEx.AllowUserToResizeColumns = false;
            this.tbToolEx.AllowUserToResizeRows = false;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            dataGridViewCellStyle24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbToolEx.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle24;
            this.tbToolEx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbToolEx.AutoZoom = true;
            this.tbToolEx.BackColorIndex = TorneNex.HTSColorIndex.Param3;
            this.tbToolEx.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbToolEx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbToolEx.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.tbToolEx.ColumnHeadersHeight = 29;
            this.tbToolEx.ColumnHeadersVisible = false;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle25.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tbToolEx.DefaultCellStyle = dataGridViewCellStyle25;
            this.tbToolEx.EnableHeadersVisualStyles = false;
            this.tbToolEx.EvenRowBackColorIndex = TorneNex.HTSColorIndex.Param2;
            this.tbToolEx.FillColumnsSize = true;
            this.tbToolEx.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tbToolEx.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tbToolEx.IsModeDesigner = false;
            this.tbToolEx.Location = new System.Drawing.Point(425, 0);
            this.tbToolEx.Margin = new System.Windows.Forms.Padding(0);
            this.tbToolEx.MultiSelect = false;
            this.tbToolEx.Name = "tbToolEx";
            this.tbToolEx.OddRowBackColorIndex = TorneNex.HTSColorIndex.Param;
            this.tbToolEx.ReadOnly = true;
            this.tbToolEx.RowHeadersVisible = false;
            this.tbToolEx.RowHeadersWidth = 51;
            this.tbToolEx.RowTemplate.Height = 24;
            this.tbToolEx.RtsShowyMode = TorneNex.HTSRtsShowyMode.Show;
            this.tbToolEx.Size = new System.Drawing.Size(390, 24);
            this.tbToolEx.TabIndex = 23;
            fTbCell5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell5.Angle = 0F;
            fTbCell5.Attributes = ((ulong)(0ul));
            fTbCell5.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            fTbCell5.Border = false;
            fTbCell5.ColIndex = 0;
            fTbCell5.Font = null;
            fTbCell5.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            fTbCell5.Gradient = 100;
            fTbCell5.Raw = "";
            fTbCell5.RowIndex = 0;
            fTbCell5.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell5.RtsTime = ((long)(0));
            fTbCell5.Skip = false;
            fTbCell5.Text = "累計損益";
            fTbCell5.TxId = "";
            fTbCell5.TxLength = 0;
            fTbCell5.TxMode = TorneNex.HTSTxMode.Normal;
            fTbCell5.TxSeqNo = 0;
            fTbCell6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell6.Angle = 0F;
            fTbCell6.Attributes = ((ulong)(5ul));
            fTbCell6.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            fTbCell6.Border = true;
            fTbCell6.ColIndex = 1;
            fTbCell6.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell6.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            fTbCell6.Gradient = 0;
            fTbCell6.Raw = "";
            fTbCell6.RowIndex = 0;
            fTbCell6.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell6.RtsTime = ((long)(0));
            fTbCell6.Skip = false;
            fTbCell6.Text = "";
            fTbCell6.TxId = "";
            fTbCell6.TxLength = 0;
            fTbCell6.TxMode = TorneNex.HTSTxMode.Normal;
            fTbCell6.TxSeqNo = 0;
            fTbCell7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell7.Angle = 0F;
            fTbCell7.Attributes = ((ulong)(0ul));
            fTbCell7.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            fTbCell7.Border = false;
            fTbCell7.ColIndex = 2;
            fTbCell7.Font = null;
            fTbCell7.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            fTbCell7.Gradient = 100;
            fTbCell7.Raw = "";
            fTbCell7.RowIndex = 0;
            fTbCell7.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell7.RtsTime = ((long)(0));
            fTbCell7.Skip = false;
            fTbCell7.Text = "權益數";
            fTbCell7.TxId = "";
            fTbCell7.TxLength = 0;
            fTbCell7.TxMode = TorneNex.HTSTxMode.Normal;
            fTbCell7.TxSeqNo = 0;
            fTbCell8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell8.Angle = 0F;
            fTbCell8.Attributes = ((ulong)(1ul));
            fTbCell8.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            fTbCell8.Border = true;
            fTbCell8.ColIndex = 3;
            fTbCell8.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell8.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            fTbCell8.Gradient = 0;
            fTbCell8.Raw = "";
            fTbCell8.RowIndex = 0;
            fTbCell8.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell8.RtsTime = ((long)(0));
            fTbCell8.Skip = false;
            fTbCell8.Text = "";
            fTbCell8.TxId = "";
            fTbCell8.TxLength = 0;
            fTbCell8.TxMode = TorneNex.HTSTxMode.Normal;
            fTbCell8.TxSeqNo = 0;
            this.tbToolEx.TSettings.Cells.Add(fTbCell5);
            this.tbToolEx.TSettings.Cells.Add(fTbCell6);
            this.tbToolEx.TSettings.Cells.Add(fTbCell7);
            this.tbToolEx.TSettings.Cells.Add(fTbCell8);
            fTbColumn5.Adjustment = RalvoTia.modeColumnWidthAdjustment.Independent;
            fTbColumn5.Appearance = RalvoTia.styleAppearance.Cell;
            fTbColumn5.Font = null;
            fTbColumn5.Visible = true;
            fTbColumn5.Width = 2;
            fTbColumn6.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            fTbColumn6.Appearance = RalvoTia.styleAppearance.Cell;
            fTbColumn6.Font = null;
            fTbColumn6.Visible = true;
            fTbColumn6.Width = 2;
            fTbColumn7.Adjustment = RalvoTia.modeColumnWidthAdjustment.Independent;
            fTbColumn7.Appearance = RalvoTia.styleAppearance.Cell;
            fTbColumn7.Font = null;
            fTbColumn7.Visible = true;
            fTbColumn7.Width = 2;
            fTbColumn8.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            fTbColumn8.Appearance = RalvoTia.styleAppearance.Cell;
            fTbColumn8.Font = null;
            fTbColumn8.Visible = true;
            fTbColumn8.Width = 2;
            this.tbToolEx.TSettings.Cols.Add(fTbColumn5);
            this.tbToolEx.TSettings.Cols.Add(fTbColumn6);
            this.tbToolEx.TSettings.Cols.Add(fTbColumn7);
            this.tbToolEx.TSettings.Cols.Add(fTbColumn8);
            fTbRow2.Adjustment = RalvoTia.modeRowHeightAdjustment.Fixed;
            fTbRow2.Appearance = RalvoTia.styleAppearance.Cell;
            fTbRow2.Height = 2;
            fTbRow2.Visible = true;
            this.tbToolEx.TSettings.Rows.Add(fTbRow2);
            this.tbToolEx.TxId = "";
            this.tbToolEx.TxIdValue = "";
            this.tbToolEx.TxIOSeqNo = 0;
            this.tbToolEx.TxMode = TorneNex.HTSTxMode.Normal;
            this.tbToolEx.Visible = false;
            // 
            // panelEx
            // 
            this.panelEx.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.panelEx.Controls.Add(this.outEx);
            this.panelEx.Controls.Add(this.outMsg);
            this.panelEx.Controls.Add(this.inEx);
            this.panelEx.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.panelEx.Location = new System.Drawing.Point(548, 69);
            this.panelEx.Margin = new System.Windows.Forms.Padding(0);
            this.panelEx.Name = "panelEx";
            this.panelEx.ProxyProp = 0;
            this.panelEx.RTSUpdateInterval = 50;
            this.panelEx.Size = new System.Drawing.Size(230, 138);
            this.panelEx.SysPalette = true;
            this.panelEx.TabIndex = 24;
            this.panelEx.TxCode = "vaho3600";
            this.panelEx.TxKey = ((byte)(0));
            this.panelEx.TxPath = TorneNex.HTSTxPath.HTS;
            this.panelEx.TxState = ((byte)(2));
            this.panelEx.Visible = false;
            this.panelEx.onAfterTxReceive += new TorneNex.eventTxTransaction(this.panelEx_onAfterTxReceive);
            // 
            // outEx
            // 
            this.outEx.Angle = 0F;
            this.outEx.Attributes = ((ulong)(0ul));
            this.outEx.AutoZoom = false;
            this.outEx.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.outEx.BackColorIndex = TorneNex.HTSColorIndex.Control;
            this.outEx.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.outEx.ForeColorIndex = TorneNex.HTSColorIndex.White;
            this.outEx.Gradient = 0;
            this.outEx.Location = new System.Drawing.Point(0, 42);
            this.outEx.Margin = new System.Windows.Forms.Padding(0);
            this.outEx.Name = "outEx";
            this.outEx.RawData = "";
            this.outEx.RtsShowyMode = TorneNex.HTSRtsShowyMode.Show;
            this.outEx.Size = new System.Drawing.Size(180, 20);
            this.outEx.Skip = false;
            this.outEx.TabIndex = 2;
            this.outEx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.outEx.TxId = "";
            this.outEx.TxIOSeqNo = 2;
            this.outEx.TxLength = 16;
            this.outEx.TxMode = TorneNex.HTSTxMode.Static;
            this.outEx.UnitFormat = "";
            // 
            // outMsg
            // 
            this.outMsg.Angle = 0F;
            this.outMsg.Attributes = ((ulong)(0ul));
            this.outMsg.AutoZoom = false;
            this.outMsg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.outMsg.BackColorIndex = TorneNex.HTSColorIndex.Control;
            this.outMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.outMsg.ForeColorIndex = TorneNex.HTSColorIndex.White;
            this.outMsg.Gradient = 0;
            this.outMsg.Location = new System.Drawing.Point(0, 21);
            this.outMsg.Margin = new System.Windows.Forms.Padding(0);
            this.outMsg.Name = "outMsg";
            this.outMsg.RawData = "";
            this.outMsg.RtsShowyMode = TorneNex.HTSRtsShowyMode.Show;
            this.outMsg.Size = new System.Drawing.Size(180, 20);
            this.outMsg.Skip = false;
            this.outMsg.TabIndex = 1;
            this.outMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.outMsg.TxId = "";
            this.outMsg.TxIOSeqNo = 1;
            this.outMsg.TxLength = 70;
            this.outMsg.TxMode = TorneNex.HTSTxMode.Static;
            this.outMsg.UnitFormat = "";
            // 
            // inEx
            // 
            this.inEx.Angle = 0F;
            this.inEx.Attributes = ((ulong)(0ul));
            this.inEx.AutoZoom = false;
            this.inEx.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.inEx.BackColorIndex = TorneNex.HTSColorIndex.Param1;
            this.inEx.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.inEx.ForeColorIndex = TorneNex.HTSColorIndex.White;
            this.inEx.Gradient = 0;
            this.inEx.Location = new System.Drawing.Point(0, 0);
            this.inEx.Margin = new System.Windows.Forms.Padding(0);
            this.inEx.Name = "inEx";
            this.inEx.RawData = "";
            this.inEx.RtsShowyMode = TorneNex.HTSRtsShowyMode.Show;
            this.inEx.Size = new System.Drawing.Size(180, 20);
            this.inEx.Skip = false;
            this.inEx.TabIndex = 0;
            this.inEx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.inEx.TxId = "";
            this.inEx.TxIOSeqNo = 1;
            this.inEx.TxLength = 0;
            this.inEx.TxMode = TorneNex.HTSTxMode.Output;
            this.inEx.UnitFormat = "";
            // 
            // ACCNA_
            // 
            this.ACCNA_.Angle = 0F;
            this.ACCNA_.Attributes = ((ulong)(0ul));
            this.ACCNA_.AutoZoom = false;
            this.ACCNA_.BackColor = System.Drawing.Color.Blue;
            this.ACCNA_.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.ACCNA_.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ACCNA_.ForeColorIndex = TorneNex.HTSColorIndex.White;
            this.ACCNA_.Gradient = 0;
            this.ACCNA_.Location = new System.Drawing.Point(21, 294);
            this.ACCNA_.Margin = new System.Windows.Forms.Padding(0);
            this.ACCNA_.Name = "ACCNA_";
            this.ACCNA_.RawData = "";
            this.ACCNA_.RtsShowyMode = TorneNex.HTSRtsShowyMode.Show;
            this.ACCNA_.Size = new System.Drawing.Size(68, 19);
            this.ACCNA_.Skip = false;
            this.ACCNA_.TabIndex = 25;
            this.ACCNA_.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ACCNA_.TxId = "";
            this.ACCNA_.TxIOSeqNo = 0;
            this.ACCNA_.TxLength = 12;
            this.ACCNA_.TxMode = TorneNex.HTSTxMode.Normal;
            this.ACCNA_.UnitFormat = "";
            this.ACCNA_.Visible = false;
            // 
            // tAxIDAcno1
            // 
            this.tAxIDAcno1.AutoZoom = TorneNex.HtsZoomApplyMode.AutoZoomAlways;
            this.tAxIDAcno1.AxPopupMenuSetting = ((ulong)(0ul));
            this.tAxIDAcno1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tAxIDAcno1.BackColorIndex = TorneNex.HTSColorIndex.Param3;
            this.tAxIDAcno1.DLL = "";
            this.tAxIDAcno1.DLLInitialLoad = true;
            this.tAxIDAcno1.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxIDAcno1.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.tAxIDAcno1.Location = new System.Drawing.Point(0, 0);
            this.tAxIDAcno1.Margin = new System.Windows.Forms.Padding(0);
            this.tAxIDAcno1.Name = "tAxIDAcno1";
            this.tAxIDAcno1.OptionParams = "";
            this.tAxIDAcno1.ProxyProp = 0;
            this.tAxIDAcno1.RTSSelfDispatch = false;
            this.tAxIDAcno1.RTSUpdateInterval = 50;
            this.tAxIDAcno1.Size = new System.Drawing.Size(240, 24);
            this.tAxIDAcno1.SymbSync = TorneNex.modeSymbSync.Active;
            this.tAxIDAcno1.SymbSyncCode = "";
            this.tAxIDAcno1.SymbSyncId = "";
            this.tAxIDAcno1.SymbSyncMarket = TorneNex.SymbMarket.Future;
            this.tAxIDAcno1.SymbSyncMarketEx = TorneNex.SymbMarket.Option;
            this.tAxIDAcno1.SysPalette = true;
            this.tAxIDAcno1.TabIndex = 26;
            this.tAxIDAcno1.TriggerMode = TorneNex.TriMode.AtOnce;
            this.tAxIDAcno1.TxCode = "vlhossox";
            this.tAxIDAcno1.TxPath = TorneNex.HTSTxPath.HTS;
            this.tAxIDAcno1.TxState = ((byte)(2));
            this.tAxIDAcno1.onAccountSelectIndexChanged += new QuaraNo.TAxIDAcno.eventComboChange(this.tAxIDAcno1_onAccSelIdxChanged);
            // 
            // tAxLabelAcc
            // 
            this.tAxLabelAcc.Angle = 0F;
            this.tAxLabelAcc.Attributes = ((ulong)(0ul));
            this.tAxLabelAcc.AutoSize = true;
            this.tAxLabelAcc.AutoZoom = false;
            this.tAxLabelAcc.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.tAxLabelAcc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxLabelAcc.ForeColorIndex = TorneNex.HTSColorIndex.White;
            this.tAxLabelAcc.Gradient = 0;
            this.tAxLabelAcc.Location = new System.Drawing.Point(0, 0);
            this.tAxLabelAcc.Margin = new System.Windows.Forms.Padding(0);
            this.tAxLabelAcc.Name = "tAxLabelAcc";
            this.tAxLabelAcc.RawData = "";
            this.tAxLabelAcc.RtsShowyMode = TorneNex.HTSRtsShowyMode.Show;
            this.tAxLabelAcc.Size = new System.Drawing.Size(39, 19);
            this.tAxLabelAcc.Skip = false;
            this.tAxLabelAcc.TabIndex = 27;
            this.tAxLabelAcc.Text = "帳號";
            this.tAxLabelAcc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabelAcc.TxId = "";
            this.tAxLabelAcc.TxIOSeqNo = 0;
            this.tAxLabelAcc.TxLength = 0;
            this.tAxLabelAcc.TxMode = TorneNex.HTSTxMode.Normal;
            this.tAxLabelAcc.UnitFormat = "";
            this.tAxLabelAcc.Visible = false;
            // 
            // panelOOP
            // 
            this.panelOOP.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.panelOOP.Codes = "";
            this.panelOOP.Controls.Add(this.gridOOP);
            this.panelOOP.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.panelOOP.Location = new System.Drawing.Point(25, 69);
            this.panelOOP.Margin = new System.Windows.Forms.Padding(0);
            this.panelOOP.Name = "panelOOP";
            this.panelOOP.Oub = "";
            this.panelOOP.ProxyProp = 0;
            this.panelOOP.Rows = 0;
            this.panelOOP.RTSUpdateInterval = 50;
            this.panelOOP.Size = new System.Drawing.Size(513, 138);
            this.panelOOP.SysPalette = true;
            this.panelOOP.TabIndex = 22;
            this.panelOOP.TxCode = "POOP0090";
            this.panelOOP.TxKey = ((byte)(0));
            this.panelOOP.TxPath = TorneNex.HTSTxPath.Direct;
            this.panelOOP.TxState = ((byte)(2));
            this.panelOOP.Visible = false;
            this.panelOOP.onAfterTxReceive += new TorneNex.eventTxTransaction(this.panelOOP_onAfterTxReceive);
            // 
            // gridOOP
            // 
            this.gridOOP.AllowUserToAddRows = false;
            this.gridOOP.AllowUserToDeleteRows = false;
            this.gridOOP.AllowUserToOrderColumns = true;
            this.gridOOP.AllowUserToResizeRows = false;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.gridOOP.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle26;
            this.gridOOP.AutoZoom = false;
            this.gridOOP.BackColorIndex = TorneNex.HTSColorIndex.Param3;
            this.gridOOP.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridOOP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridOOP.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridOOP.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridOOP.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle27.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridOOP.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.gridOOP.ColumnHeadersHeight = 24;
            this.gridOOP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOOPSymb,
            this.colOOPCurr,
            this.colOOPBase,
            this.colOOPBid1,
            this.colOOPAsk1,
            this.colOOPUnit});
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle28.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridOOP.DefaultCellStyle = dataGridViewCellStyle28;
            this.gridOOP.DisplayCellSize = 50;
            this.gridOOP.EnableHeadersVisualStyles = false;
            this.gridOOP.EvenRowBackColorIndex = TorneNex.HTSColorIndex.Param2;
            this.gridOOP.FieldSettingExtName = "";
            this.gridOOP.FillColumnsSize = true;
            this.gridOOP.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridOOP.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridOOP.HeadBackColorIndex = TorneNex.HTSColorIndex.Param1;
            this.gridOOP.HeadForeColorIndex = TorneNex.HTSColorIndex.White;
            this.gridOOP.KeepPrevPage = false;
            this.gridOOP.Location = new System.Drawing.Point(0, 0);
            this.gridOOP.Margin = new System.Windows.Forms.Padding(0);
            this.gridOOP.MaxRows = 100;
            this.gridOOP.MergeHeader.RowCount = 1;
            this.gridOOP.MultiSelect = false;
            this.gridOOP.Name = "gridOOP";
            this.gridOOP.OddRowBackColorIndex = TorneNex.HTSColorIndex.Param;
            this.gridOOP.PageScroll = false;
            this.gridOOP.PageUpReSend = true;
            this.gridOOP.RowHeadersVisible = false;
            this.gridOOP.RowHeadersWidth = 51;
            this.gridOOP.RowTemplate.Height = 24;
            this.gridOOP.RtsShowyMode = TorneNex.HTSRtsShowyMode.Show;
            this.gridOOP.RtsSymbolCode = "";
            this.gridOOP.RtsUpdateMode = RalvoTia.HTSRtsMode.Cyclic;
            this.gridOOP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridOOP.SelectionStyle = TorneNex.HTSSelectionStyle.RowOdd;
            this.gridOOP.Size = new System.Drawing.Size(513, 99);
            this.gridOOP.SortColName = "";
            this.gridOOP.SortDir = ((byte)(0));
            this.gridOOP.TabIndex = 0;
            this.gridOOP.TxId = "99999";
            this.gridOOP.TxIOSeqNo = 0;
            this.gridOOP.TxMode = TorneNex.HTSTxMode.Normal;
            this.gridOOP.Visible = false;
            this.gridOOP.VisibleRows = 30;
            this.gridOOP.onAfterRtsUpdateRow += new RalvoTia.TAxGrid.eventRtsUpdateRow(this.gridOOP_onAfterRtsUpdateRow);
            // 
            // colOOPSymb
            // 
            this.colOOPSymb.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colOOPSymb.Attributes = ((ulong)(0ul));
            this.colOOPSymb.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colOOPSymb.BaseFont = baseFontInfo46;
            this.colOOPSymb.EditAttribute = 0;
            this.colOOPSymb.ExcelHeaderText = "";
            this.colOOPSymb.Filter = "";
            this.colOOPSymb.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colOOPSymb.HeaderImage = null;
            this.colOOPSymb.HeaderText = "代碼";
            this.colOOPSymb.MinimumWidth = 6;
            this.colOOPSymb.Name = "colOOPSymb";
            this.colOOPSymb.RtsCode = true;
            this.colOOPSymb.Skip = false;
            this.colOOPSymb.TxId = "";
            this.colOOPSymb.TxIdMulti = "";
            this.colOOPSymb.TxLength = 0;
            this.colOOPSymb.Width = 77;
            // 
            // colOOPCurr
            // 
            this.colOOPCurr.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colOOPCurr.Attributes = ((ulong)(4ul));
            this.colOOPCurr.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colOOPCurr.BaseFont = baseFontInfo47;
            this.colOOPCurr.EditAttribute = 0;
            this.colOOPCurr.ExcelHeaderText = "";
            this.colOOPCurr.Filter = "";
            this.colOOPCurr.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colOOPCurr.HeaderImage = null;
            this.colOOPCurr.HeaderText = "現價";
            this.colOOPCurr.MinimumWidth = 6;
            this.colOOPCurr.Name = "colOOPCurr";
            this.colOOPCurr.RtsCode = false;
            this.colOOPCurr.Skip = false;
            this.colOOPCurr.TxId = "22124";
            this.colOOPCurr.TxIdMulti = "";
            this.colOOPCurr.TxLength = 0;
            this.colOOPCurr.Width = 77;
            // 
            // colOOPBase
            // 
            this.colOOPBase.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colOOPBase.Attributes = ((ulong)(4ul));
            this.colOOPBase.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colOOPBase.BaseFont = baseFontInfo48;
            this.colOOPBase.EditAttribute = 0;
            this.colOOPBase.ExcelHeaderText = "";
            this.colOOPBase.Filter = "";
            this.colOOPBase.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colOOPBase.HeaderImage = null;
            this.colOOPBase.HeaderText = "參考價";
            this.colOOPBase.MinimumWidth = 6;
            this.colOOPBase.Name = "colOOPBase";
            this.colOOPBase.RtsCode = false;
            this.colOOPBase.Skip = false;
            this.colOOPBase.TxId = "21405";
            this.colOOPBase.TxIdMulti = "";
            this.colOOPBase.TxLength = 0;
            this.colOOPBase.Width = 93;
            // 
            // colOOPBid1
            // 
            this.colOOPBid1.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colOOPBid1.Attributes = ((ulong)(4ul));
            this.colOOPBid1.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colOOPBid1.BaseFont = baseFontInfo49;
            this.colOOPBid1.EditAttribute = 0;
            this.colOOPBid1.ExcelHeaderText = "";
            this.colOOPBid1.Filter = "";
            this.colOOPBid1.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colOOPBid1.HeaderImage = null;
            this.colOOPBid1.HeaderText = "買一";
            this.colOOPBid1.MinimumWidth = 6;
            this.colOOPBid1.Name = "colOOPBid1";
            this.colOOPBid1.RtsCode = false;
            this.colOOPBid1.Skip = false;
            this.colOOPBid1.TxId = "23201";
            this.colOOPBid1.TxIdMulti = "";
            this.colOOPBid1.TxLength = 0;
            this.colOOPBid1.Width = 77;
            // 
            // colOOPAsk1
            // 
            this.colOOPAsk1.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colOOPAsk1.Attributes = ((ulong)(4ul));
            this.colOOPAsk1.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colOOPAsk1.BaseFont = baseFontInfo50;
            this.colOOPAsk1.EditAttribute = 0;
            this.colOOPAsk1.ExcelHeaderText = "";
            this.colOOPAsk1.Filter = "";
            this.colOOPAsk1.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colOOPAsk1.HeaderImage = null;
            this.colOOPAsk1.HeaderText = "賣一";
            this.colOOPAsk1.MinimumWidth = 6;
            this.colOOPAsk1.Name = "colOOPAsk1";
            this.colOOPAsk1.RtsCode = false;
            this.colOOPAsk1.Skip = false;
            this.colOOPAsk1.TxId = "23211";
            this.colOOPAsk1.TxIdMulti = "";
            this.colOOPAsk1.TxLength = 0;
            this.colOOPAsk1.Width = 77;
            // 
            // colOOPUnit
            // 
            this.colOOPUnit.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colOOPUnit.Attributes = ((ulong)(0ul));
            this.colOOPUnit.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colOOPUnit.BaseFont = baseFontInfo51;
            this.colOOPUnit.EditAttribute = 0;
            this.colOOPUnit.ExcelHeaderText = "";
            this.colOOPUnit.Filter = "";
            this.colOOPUnit.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colOOPUnit.HeaderImage = null;
            this.colOOPUnit.HeaderText = "每點價值";
            this.colOOPUnit.MinimumWidth = 6;
            this.colOOPUnit.Name = "colOOPUnit";
            this.colOOPUnit.RtsCode = false;
            this.colOOPUnit.Skip = false;
            this.colOOPUnit.TxId = "21430";
            this.colOOPUnit.TxIdMulti = "";
            this.colOOPUnit.TxLength = 0;
            this.colOOPUnit.Width = 108;
            // 
            // TX_OI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoZoom = TorneNex.HtsZoomApplyMode.AutoZoomAlways;
            this.AxPopupMenuSetting = 2ul;
            this.Controls.Add(this.gridOI);
            this.Controls.Add(this.tAxLabelAcc);
            this.Controls.Add(this.ACCNA_);
            this.Controls.Add(this.panelEx);
            this.Controls.Add(this.panelOOP);
            this.Controls.Add(this.tbToolEx);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.btnField);
            this.Controls.Add(this.btnOffset);
            this.Controls.Add(this.tbStatus);
            this.Controls.Add(this.comboAcc);
            this.Controls.Add(this.tAxIDAcno1);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_OI";
            this.ProxyProp = 5;
            this.Size = new System.Drawing.Size(812, 394);
            this.TxCode = "vaho0600";
            this.TxPath = TorneNex.HTSTxPath.HTS;
            this.onBeforeTxSend += new TorneNex.eventTxTransaction(this.TX_OI_onBeforeTxSend);
            this.onAfterTxReceive += new TorneNex.eventTxTransaction(this.TX_OI_onAfterTxReceive);
            ((System.ComponentModel.ISupportInitialize)(this.tbStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOI)).EndInit();
            this.menuOI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbToolEx)).EndInit();
            this.panelEx.ResumeLayout(false);
            this.panelOOP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridOOP)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
