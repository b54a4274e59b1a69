/*
 * Shows a pop-up order detail window for one account and order sequence. TxReq clears the grid,
 * writes a fixed-width request into the hidden inReq label, sets the panel's transaction code and
 * calls TxSend. The refresh button sends again with whatever request and code TxReq last set, so
 * TxReq must run first. Both a user close and losing focus hide the form rather than dispose it,
 * so one instance can be reused.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using TorneNex;
using RalvoTia;

namespace TX_RptOrder
{
    public class Detail : Form
    {
        /// <summary> 設計工具所需的變數。 </summary>
        private System.ComponentModel.IContainer components = null;

        public Detail()
        {
            InitializeComponent();
        }

        public void TxShow(Point pt)
        {
            this.Show();

            // A point with either coordinate at zero keeps the current position. Otherwise, for a
            // 900x300 form and pt (1000,500), the form moves to (400,350), so the point sits
            // two-thirds across and halfway down.
            if (pt.X != 0 && pt.Y != 0)
            {
                pt.X -= this.Width * 2 / 3;
                pt.Y -= this.Height / 2;
                this.SetBounds(pt.X, pt.Y, 0, 0, BoundsSpecified.Location);
            }
        }

        public void TxReq(string txcode, string omkt, string acc, string accname, string oseq)
        {
            gridDtl.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            gridDtl.DisposeRows(true);
            gridDtl.EraseSortGlyphDirection();
            gridDtl.AutoFit();

            // Falls back to the account number when the name is null or empty.
            labAccName.Text = !String.IsNullOrEmpty(accname) ? accname : acc;
            // Field widths are 1 + 1 + 1 + 8 + 12 + 20 = 43, which equals inReq.TxLength.
            inReq.Text = String.Format("E{0}C{1}{2}{3}",
                TAxUtility.ToTxString(omkt, 1, Encoding.Default),
                TAxUtility.ToTxString("", 8, Encoding.Default),
                TAxUtility.ToTxString(acc, 12, Encoding.Default),
                TAxUtility.ToTxString(oseq, 20, Encoding.Default));

            panelDtl.TxCode = txcode;
            panelDtl.TxSend();
        }

        private void Detail_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Close() called from code also reports UserClosing, so the Deactivate handler hides
            // the form as well.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Resends the request already held in inReq with the TxCode that TxReq set.
            gridDtl.EraseSortGlyphDirection();
            panelDtl.TxSend();
        }

        private void Detail_Deactivate(object sender, EventArgs e)
        {
            // Hides the form through the FormClosing handler whenever it loses focus.
            this.Close();
        }

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo13 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo14 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo15 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo16 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo17 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo18 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo19 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo20 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo21 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo22 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo23 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo24 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Detail));
            this.panelDtl = new TorneNex.TAxPanel();
            this.inReq = new RalvoTia.TAxLabel();
            this.outMsg = new RalvoTia.TAxLabel();
            this.gridDtl = new RalvoTia.TAxGrid();
            this.colFunc = new RalvoTia.TAxGridTextBoxColumn();
            this.colTsmsg = new RalvoTia.TAxGridTextBoxColumn();
            this.colName1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colYYMM1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colBuys1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colName2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colYYMM2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colbuys2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colName = new RalvoTia.TAxGridTextBoxColumn();
            this.colOknd = new RalvoTia.TAxGridTextBoxColumn();
            this.colBuys = new RalvoTia.TAxGridTextBoxColumn();
            this.colBSName = new RalvoTia.TAxGridTextBoxColumn();
            this.colOPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colOqty = new RalvoTia.TAxGridTextBoxColumn();
            this.colOdno = new RalvoTia.TAxGridTextBoxColumn();
            this.colODate = new RalvoTia.TAxGridTextBoxColumn();
            this.colOTime = new RalvoTia.TAxGridTextBoxColumn();
            this.colRTime = new RalvoTia.TAxGridTextBoxColumn();
            this.colOSrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colOLin = new RalvoTia.TAxGridTextBoxColumn();
            this.colOseq = new RalvoTia.TAxGridTextBoxColumn();
            this.colECode = new RalvoTia.TAxGridTextBoxColumn();
            this.colEMsg = new RalvoTia.TAxGridTextBoxColumn();
            this.colRbno = new RalvoTia.TAxGridTextBoxColumn();
            this.btnRefresh = new RalvoTia.TAxButton();
            this.labAccName = new RalvoTia.TAxLabel();
            this.labAcno = new RalvoTia.TAxLabel();
            this.panelDtl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDtl)).BeginInit();
            this.SuspendLayout();
            // 
            // panelDtl
            // 
            this.panelDtl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDtl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panelDtl.BackColorIndex = TorneNex.HTSColorIndex.COL_DETAIL;
            this.panelDtl.Controls.Add(this.inReq);
            this.panelDtl.Controls.Add(this.outMsg);
            this.panelDtl.Controls.Add(this.gridDtl);
            this.panelDtl.Controls.Add(this.btnRefresh);
            this.panelDtl.Controls.Add(this.labAccName);
            this.panelDtl.Controls.Add(this.labAcno);
            this.panelDtl.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.panelDtl.Location = new System.Drawing.Point(2, 2);
            this.panelDtl.Margin = new System.Windows.Forms.Padding(0);
            this.panelDtl.Name = "panelDtl";
            this.panelDtl.ProxyProp = 0;
            this.panelDtl.Size = new System.Drawing.Size(880, 266);
            this.panelDtl.TabIndex = 0;
            this.panelDtl.TxCode = "";
            this.panelDtl.TxKey = ((byte)(0));
            this.panelDtl.TxPath = TorneNex.HTSTxPath.Indirect;
            this.panelDtl.TxState = ((byte)(2));
            // 
            // inReq
            // 
            this.inReq.Angle = 0F;
            this.inReq.Attributes = ((ulong)(0ul));
            this.inReq.AutoZoom = false;
            this.inReq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(224)))), ((int)(((byte)(226)))));
            this.inReq.BackColorIndex = TorneNex.HTSColorIndex.COL_LIGHT_GRAY;
            this.inReq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.inReq.ForeColorIndex = TorneNex.HTSColorIndex.COL_WHITE;
            this.inReq.Gradient = ((int)(RalvoTia.modeGradientType.None));
            this.inReq.Location = new System.Drawing.Point(346, 80);
            this.inReq.Margin = new System.Windows.Forms.Padding(0);
            this.inReq.Name = "inReq";
            this.inReq.RawData = "";
            this.inReq.RtsShowyMode = TorneNex.HTSRtsShowyMode.SAME;
            this.inReq.Size = new System.Drawing.Size(81, 20);
            this.inReq.Skip = false;
            this.inReq.TabIndex = 5;
            this.inReq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.inReq.TxId = "";
            this.inReq.TxIOSeqNo = 1;
            this.inReq.TxLength = 43;
            this.inReq.TxMode = TorneNex.HTSTxMode.TxMode_Send;
            this.inReq.UnitFormat = "";
            this.inReq.Visible = false;
            // 
            // outMsg
            // 
            this.outMsg.Angle = 0F;
            this.outMsg.Attributes = ((ulong)(0ul));
            this.outMsg.AutoZoom = false;
            this.outMsg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.outMsg.BackColorIndex = TorneNex.HTSColorIndex.COL_LIGHT_BLUE;
            this.outMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.outMsg.ForeColorIndex = TorneNex.HTSColorIndex.COL_WHITE;
            this.outMsg.Gradient = ((int)(RalvoTia.modeGradientType.None));
            this.outMsg.Location = new System.Drawing.Point(400, 0);
            this.outMsg.Margin = new System.Windows.Forms.Padding(0);
            this.outMsg.Name = "outMsg";
            this.outMsg.RawData = "";
            this.outMsg.RtsShowyMode = TorneNex.HTSRtsShowyMode.SAME;
            this.outMsg.Size = new System.Drawing.Size(40, 20);
            this.outMsg.Skip = false;
            this.outMsg.TabIndex = 4;
            this.outMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.outMsg.TxId = "";
            this.outMsg.TxIOSeqNo = 1;
            this.outMsg.TxLength = 16;
            this.outMsg.TxMode = TorneNex.HTSTxMode.TxMode_Recv;
            this.outMsg.UnitFormat = "";
            this.outMsg.Visible = false;
            // 
            // gridDtl
            // 
            this.gridDtl.AllowUserToAddRows = false;
            this.gridDtl.AllowUserToDeleteRows = false;
            this.gridDtl.AllowUserToOrderColumns = true;
            this.gridDtl.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.gridDtl.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridDtl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDtl.AutoZoom = false;
            this.gridDtl.BackColorIndex = TorneNex.HTSColorIndex.COL_DETAIL;
            this.gridDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridDtl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridDtl.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridDtl.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridDtl.ColumnHeadersHeight = 24;
            this.gridDtl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFunc,
            this.colTsmsg,
            this.colName1,
            this.colYYMM1,
            this.colBuys1,
            this.colName2,
            this.colYYMM2,
            this.colbuys2,
            this.colName,
            this.colOknd,
            this.colBuys,
            this.colBSName,
            this.colOPrc,
            this.colOqty,
            this.colOdno,
            this.colODate,
            this.colOTime,
            this.colRTime,
            this.colOSrc,
            this.colOLin,
            this.colOseq,
            this.colECode,
            this.colEMsg,
            this.colRbno});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridDtl.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridDtl.EnableHeadersVisualStyles = false;
            this.gridDtl.EvenRowBackColorIndex = TorneNex.HTSColorIndex.COL_BROWN;
            this.gridDtl.FieldSettingExtName = "";
            this.gridDtl.FillColumnsSize = true;
            this.gridDtl.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridDtl.HeadBackColorIndex = TorneNex.HTSColorIndex.COL_LIGHT_BLUE;
            this.gridDtl.HeadForeColorIndex = TorneNex.HTSColorIndex.COL_WHITE;
            this.gridDtl.KeepPrevPage = false;
            this.gridDtl.Location = new System.Drawing.Point(0, 24);
            this.gridDtl.Margin = new System.Windows.Forms.Padding(0);
            this.gridDtl.MaxRows = 30;
            this.gridDtl.MergeHeader.RowCount = 1;
            this.gridDtl.MultiSelect = false;
            this.gridDtl.Name = "gridDtl";
            this.gridDtl.OddRowBackColorIndex = TorneNex.HTSColorIndex.COL_SYS_GRAY;
            this.gridDtl.PageScroll = false;
            this.gridDtl.PageUpReSend = true;
            this.gridDtl.ReadOnly = true;
            this.gridDtl.RowHeadersVisible = false;
            this.gridDtl.RowTemplate.Height = 24;
            this.gridDtl.RtsShowyMode = TorneNex.HTSRtsShowyMode.SAME;
            this.gridDtl.RtsSymbolCode = "";
            this.gridDtl.RtsUpdateMode = RalvoTia.HTSRtsMode.Append;
            this.gridDtl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDtl.SelectionStyle = TorneNex.HTSSelectionStyle.Style_Row;
            this.gridDtl.Size = new System.Drawing.Size(880, 242);
            this.gridDtl.SortColName = "";
            this.gridDtl.SortDir = ((byte)(0));
            this.gridDtl.TabIndex = 0;
            this.gridDtl.TxId = "";
            this.gridDtl.TxIOSeqNo = 2;
            this.gridDtl.TxMode = TorneNex.HTSTxMode.TxMode_Recv;
            this.gridDtl.VisibleRows = 30;
            // 
            // colFunc
            // 
            this.colFunc.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjust_Header;
            this.colFunc.Attributes = ((ulong)(0ul));
            this.colFunc.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colFunc.BaseFont = baseFontInfo1;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colFunc.DefaultCellStyle = dataGridViewCellStyle4;
            this.colFunc.EditAttribute = ((int)(RalvoTia.HTSEditAttribute.none));
            this.colFunc.Filter = "";
            this.colFunc.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colFunc.HeaderImage = null;
            this.colFunc.HeaderText = "交易性質";
            this.colFunc.Name = "colFunc";
            this.colFunc.ReadOnly = true;
            this.colFunc.RtsCode = false;
            this.colFunc.Skip = false;
            this.colFunc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFunc.TxId = "";
            this.colFunc.TxLength = 8;
            this.colFunc.Width = 75;
            // 
            // colTsmsg
            // 
            this.colTsmsg.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjust_Header;
            this.colTsmsg.Attributes = ((ulong)(0ul));
            this.colTsmsg.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colTsmsg.BaseFont = baseFontInfo2;
            this.colTsmsg.EditAttribute = ((int)(RalvoTia.HTSEditAttribute.none));
            this.colTsmsg.Filter = "";
            this.colTsmsg.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colTsmsg.HeaderImage = null;
            this.colTsmsg.HeaderText = "狀態訊息";
            this.colTsmsg.Name = "colTsmsg";
            this.colTsmsg.ReadOnly = true;
            this.colTsmsg.RtsCode = false;
            this.colTsmsg.Skip = false;
            this.colTsmsg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTsmsg.TxId = "";
            this.colTsmsg.TxLength = 24;
            this.colTsmsg.Width = 75;
            // 
            // colName1
            // 
            this.colName1.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjust_Header;
            this.colName1.Attributes = ((ulong)(0ul));
            this.colName1.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colName1.BaseFont = baseFontInfo3;
            this.colName1.EditAttribute = ((int)(RalvoTia.HTSEditAttribute.none));
            this.colName1.Filter = "";
            this.colName1.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colName1.HeaderImage = null;
            this.colName1.HeaderText = "名稱一";
            this.colName1.Name = "colName1";
            this.colName1.ReadOnly = true;
            this.colName1.RtsCode = false;
            this.colName1.Skip = false;
            this.colName1.TxId = "";
            this.colName1.TxLength = 32;
            this.colName1.Visible = false;
            this.colName1.Width = 71;
            // 
            // colYYMM1
            // 
            this.colYYMM1.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjust_Header;
            this.colYYMM1.Attributes = ((ulong)(0ul));
            this.colYYMM1.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colYYMM1.BaseFont = baseFontInfo4;
            this.colYYMM1.EditAttribute = ((int)(RalvoTia.HTSEditAttribute.none));
            this.colYYMM1.Filter = "";
            this.colYYMM1.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colYYMM1.HeaderImage = null;
            this.colYYMM1.HeaderText = "月份一";
            this.colYYMM1.Name = "colYYMM1";
            this.colYYMM1.ReadOnly = true;
            this.colYYMM1.RtsCode = false;
            this.colYYMM1.Skip = false;
            this.colYYMM1.TxId = "";
            this.colYYMM1.TxLength = 8;
            this.colYYMM1.Visible = false;
            this.colYYMM1.Width = 71;
            // 
            // colBuys1
            // 
            this.colBuys1.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjust_Header;
            this.colBuys1.Attributes = ((ulong)(0ul));
            this.colBuys1.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colBuys1.BaseFont = baseFontInfo5;
            this.colBuys1.EditAttribute = ((int)(RalvoTia.HTSEditAttribute.none));
            this.colBuys1.Filter = "";
            this.colBuys1.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colBuys1.HeaderImage = null;
            this.colBuys1.HeaderText = "買賣別一";
            this.colBuys1.Name = "colBuys1";
            this.colBuys1.ReadOnly = true;
            this.colBuys1.RtsCode = false;
            this.colBuys1.Skip = false;
            this.colBuys1.TxId = "";
            this.colBuys1.TxLength = 1;
            this.colBuys1.Visible = false;
            this.colBuys1.Width = 86;
            // 
            // colName2
            // 
            this.colName2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjust_Header;
            this.colName2.Attributes = ((ulong)(0ul));
            this.colName2.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colName2.BaseFont = baseFontInfo6;
            this.colName2.EditAttribute = ((int)(RalvoTia.HTSEditAttribute.none));
            this.colName2.Filter = "";
            this.colName2.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colName2.HeaderImage = null;
            this.colName2.HeaderText = "名稱二";
            this.colName2.Name = "colName2";
            this.colName2.ReadOnly = true;
            this.colName2.RtsCode = false;
            this.colName2.Skip = false;
            this.colName2.TxId = "";
            this.colName2.TxLength = 32;
            this.colName2.Visible = false;
            this.colName2.Width = 71;
            // 
            // colYYMM2
            // 
            this.colYYMM2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjust_Header;
            this.colYYMM2.Attributes = ((ulong)(0ul));
            this.colYYMM2.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colYYMM2.BaseFont = baseFontInfo7;
            this.colYYMM2.EditAttribute = ((int)(RalvoTia.HTSEditAttribute.none));
            this.colYYMM2.Filter = "";
            this.colYYMM2.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colYYMM2.HeaderImage = null;
            this.colYYMM2.HeaderText = "月份二";
            this.colYYMM2.Name = "colYYMM2";
            this.colYYMM2.ReadOnly = true;
            this.colYYMM2.RtsCode = false;
            this.colYYMM2.Skip = false;
            this.colYYMM2.TxId = "";
            this.colYYMM2.TxLength = 8;
            this.colYYMM2.Visible = false;
            this.colYYMM2.Width = 71;
            // 
            // colbuys2
            // 
            this.colbuys2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjust_Header;
            this.colbuys2.Attributes = ((ulong)(0ul));
            this.colbuys2.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colbuys2.BaseFont = baseFontInfo8;
            this.colbuys2.EditAttribute = ((int)(RalvoTia.HTSEditAttribute.none));
            this.colbuys2.Filter = "";
            this.colbuys2.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colbuys2.HeaderImage = null;
            this.colbuys2.HeaderText = "買賣別二";
            this.colbuys2.Name = "colbuys2";
            this.colbuys2.ReadOnly = true;
            this.colbuys2.RtsCode = false;
            this.colbuys2.Skip = false;
            this.colbuys2.TxId = "";
            this.colbuys2.TxLength = 1;
            this.colbuys2.Visible = false;
            this.colbuys2.Width = 86;
            // 
            // colName
            // 
            this.colName.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjust_Header;
            this.colName.Attributes = ((ulong)(0ul));
            this.colName.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colName.BaseFont = baseFontInfo9;
            this.colName.EditAttribute = ((int)(RalvoTia.HTSEditAttribute.none));
            this.colName.Filter = "";
            this.colName.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colName.HeaderImage = null;
            this.colName.HeaderText = "商品名稱";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.RtsCode = false;
            this.colName.Skip = false;
            this.colName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colName.TxId = "";
            this.colName.TxLength = 40;
            this.colName.Width = 75;
            // 
            // colOknd
            // 
            this.colOknd.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjust_Header;
            this.colOknd.Attributes = ((ulong)(0ul));
            this.colOknd.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colOknd.BaseFont = baseFontInfo10;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colOknd.DefaultCellStyle = dataGridViewCellStyle5;
            this.colOknd.EditAttribute = ((int)(RalvoTia.HTSEditAttribute.none));
            this.colOknd.Filter = "";
            this.colOknd.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colOknd.HeaderImage = null;
            this.colOknd.HeaderText = "委託種類";
            this.colOknd.Name = "colOknd";
            this.colOknd.ReadOnly = true;
            this.colOknd.RtsCode = false;
            this.colOknd.Skip = false;
            this.colOknd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOknd.TxId = "";
            this.colOknd.TxLength = 8;
            this.colOknd.Width = 75;
            // 
            // colBuys
            // 
            this.colBuys.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjust_Header;
            this.colBuys.Attributes = ((ulong)(0ul));
            this.colBuys.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colBuys.BaseFont = baseFontInfo11;
            this.colBuys.EditAttribute = ((int)(RalvoTia.HTSEditAttribute.none));
            this.colBuys.Filter = "";
            this.colBuys.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colBuys.HeaderImage = null;
            this.colBuys.HeaderText = "買賣別";
            this.colBuys.Name = "colBuys";
            this.colBuys.ReadOnly = true;
            this.colBuys.RtsCode = false;
            this.colBuys.Skip = false;
            this.colBuys.TxId = "";
            this.colBuys.TxLength = 1;
            this.colBuys.Visible = false;
            this.colBuys.Width = 71;
            // 
            // colBSName
            // 
            this.colBSName.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjust_Header;
            this.colBSName.Attributes = ((ulong)(0ul));
            this.colBSName.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colBSName.BaseFont = baseFontInfo12;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colBSName.DefaultCellStyle = dataGridViewCellStyle6;
            this.colBSName.EditAttribute = ((int)(RalvoTia.HTSEditAttribute.none));
            this.colBSName.Filter = "";
            this.colBSName.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colBSName.HeaderImage = null;
            this.colBSName.HeaderText = "買賣別";
            this.colBSName.Name = "colBSName";
            this.colBSName.ReadOnly = true;
            this.colBSName.RtsCode = false;
            this.colBSName.Skip = false;
            this.colBSName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBSName.TxId = "";
            this.colBSName.TxLength = 8;
            this.colBSName.Width = 60;
            // 
            // colOPrc
            // 
            this.colOPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjust_Header;
            this.colOPrc.Attributes = ((ulong)(1ul));
            this.colOPrc.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colOPrc.BaseFont = baseFontInfo13;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOPrc.DefaultCellStyle = dataGridViewCellStyle7;
            this.colOPrc.EditAttribute = ((int)(RalvoTia.HTSEditAttribute.none));
            this.colOPrc.Filter = "";
            this.colOPrc.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colOPrc.HeaderImage = null;
            this.colOPrc.HeaderText = "委託價";
            this.colOPrc.Name = "colOPrc";
            this.colOPrc.ReadOnly = true;
            this.colOPrc.RtsCode = false;
            this.colOPrc.Skip = false;
            this.colOPrc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOPrc.TxId = "";
            this.colOPrc.TxLength = 8;
            this.colOPrc.Width = 60;
            // 
            // colOqty
            // 
            this.colOqty.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjust_Header;
            this.colOqty.Attributes = ((ulong)(1ul));
            this.colOqty.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colOqty.BaseFont = baseFontInfo14;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOqty.DefaultCellStyle = dataGridViewCellStyle8;
            this.colOqty.EditAttribute = ((int)(RalvoTia.HTSEditAttribute.none));
            this.colOqty.Filter = "";
            this.colOqty.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colOqty.HeaderImage = null;
            this.colOqty.HeaderText = "委託量";
            this.colOqty.Name = "colOqty";
            this.colOqty.ReadOnly = true;
            this.colOqty.RtsCode = false;
            this.colOqty.Skip = false;
            this.colOqty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOqty.TxId = "";
            this.colOqty.TxLength = 6;
            this.colOqty.Width = 60;
            // 
            // colOdno
            // 
            this.colOdno.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjust_Header;
            this.colOdno.Attributes = ((ulong)(0ul));
            this.colOdno.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colOdno.BaseFont = baseFontInfo15;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOdno.DefaultCellStyle = dataGridViewCellStyle9;
            this.colOdno.EditAttribute = ((int)(RalvoTia.HTSEditAttribute.none));
            this.colOdno.Filter = "";
            this.colOdno.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colOdno.HeaderImage = null;
            this.colOdno.HeaderText = "委託序號";
            this.colOdno.Name = "colOdno";
            this.colOdno.ReadOnly = true;
            this.colOdno.RtsCode = false;
            this.colOdno.Skip = false;
            this.colOdno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOdno.TxId = "";
            this.colOdno.TxLength = 6;
            this.colOdno.Width = 75;
            // 
            // colODate
            // 
            this.colODate.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjust_Header;
            this.colODate.Attributes = ((ulong)(512ul));
            this.colODate.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colODate.BaseFont = baseFontInfo16;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colODate.DefaultCellStyle = dataGridViewCellStyle10;
            this.colODate.EditAttribute = ((int)(RalvoTia.HTSEditAttribute.none));
            this.colODate.Filter = "";
            this.colODate.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colODate.HeaderImage = null;
            this.colODate.HeaderText = "委託日期";
            this.colODate.Name = "colODate";
            this.colODate.ReadOnly = true;
            this.colODate.RtsCode = false;
            this.colODate.Skip = false;
            this.colODate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colODate.TxId = "";
            this.colODate.TxLength = 8;
            this.colODate.Width = 75;
            // 
            // colOTime
            // 
            this.colOTime.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjust_Header;
            this.colOTime.Attributes = ((ulong)(256ul));
            this.colOTime.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colOTime.BaseFont = baseFontInfo17;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOTime.DefaultCellStyle = dataGridViewCellStyle11;
            this.colOTime.EditAttribute = ((int)(RalvoTia.HTSEditAttribute.none));
            this.colOTime.Filter = "";
            this.colOTime.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colOTime.HeaderImage = null;
            this.colOTime.HeaderText = "委託時間";
            this.colOTime.Name = "colOTime";
            this.colOTime.ReadOnly = true;
            this.colOTime.RtsCode = false;
            this.colOTime.Skip = false;
            this.colOTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOTime.TxId = "";
            this.colOTime.TxLength = 9;
            this.colOTime.Width = 75;
            // 
            // colRTime
            // 
            this.colRTime.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjust_Header;
            this.colRTime.Attributes = ((ulong)(256ul));
            this.colRTime.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colRTime.BaseFont = baseFontInfo18;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colRTime.DefaultCellStyle = dataGridViewCellStyle12;
            this.colRTime.EditAttribute = ((int)(RalvoTia.HTSEditAttribute.none));
            this.colRTime.Filter = "";
            this.colRTime.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colRTime.HeaderImage = null;
            this.colRTime.HeaderText = "回報時間";
            this.colRTime.Name = "colRTime";
            this.colRTime.ReadOnly = true;
            this.colRTime.RtsCode = false;
            this.colRTime.Skip = false;
            this.colRTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRTime.TxId = "";
            this.colRTime.TxLength = 9;
            this.colRTime.Width = 75;
            // 
            // colOSrc
            // 
            this.colOSrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjust_Header;
            this.colOSrc.Attributes = ((ulong)(0ul));
            this.colOSrc.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colOSrc.BaseFont = baseFontInfo19;
            this.colOSrc.EditAttribute = ((int)(RalvoTia.HTSEditAttribute.none));
            this.colOSrc.Filter = "";
            this.colOSrc.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colOSrc.HeaderImage = null;
            this.colOSrc.HeaderText = "管道別";
            this.colOSrc.Name = "colOSrc";
            this.colOSrc.ReadOnly = true;
            this.colOSrc.RtsCode = false;
            this.colOSrc.Skip = false;
            this.colOSrc.TxId = "";
            this.colOSrc.TxLength = 1;
            this.colOSrc.Visible = false;
            this.colOSrc.Width = 71;
            // 
            // colOLin
            // 
            this.colOLin.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjust_Header;
            this.colOLin.Attributes = ((ulong)(0ul));
            this.colOLin.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colOLin.BaseFont = baseFontInfo20;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOLin.DefaultCellStyle = dataGridViewCellStyle13;
            this.colOLin.EditAttribute = ((int)(RalvoTia.HTSEditAttribute.none));
            this.colOLin.Filter = "";
            this.colOLin.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colOLin.HeaderImage = null;
            this.colOLin.HeaderText = "來源別";
            this.colOLin.Name = "colOLin";
            this.colOLin.ReadOnly = true;
            this.colOLin.RtsCode = false;
            this.colOLin.Skip = false;
            this.colOLin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOLin.TxId = "";
            this.colOLin.TxLength = 4;
            this.colOLin.Width = 60;
            // 
            // colOseq
            // 
            this.colOseq.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjust_Header;
            this.colOseq.Attributes = ((ulong)(0ul));
            this.colOseq.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colOseq.BaseFont = baseFontInfo21;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOseq.DefaultCellStyle = dataGridViewCellStyle14;
            this.colOseq.EditAttribute = ((int)(RalvoTia.HTSEditAttribute.none));
            this.colOseq.Filter = "";
            this.colOseq.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colOseq.HeaderImage = null;
            this.colOseq.HeaderText = "網路單號";
            this.colOseq.Name = "colOseq";
            this.colOseq.ReadOnly = true;
            this.colOseq.RtsCode = false;
            this.colOseq.Skip = false;
            this.colOseq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOseq.TxId = "";
            this.colOseq.TxLength = 20;
            this.colOseq.Width = 75;
            // 
            // colECode
            // 
            this.colECode.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjust_Header;
            this.colECode.Attributes = ((ulong)(0ul));
            this.colECode.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colECode.BaseFont = baseFontInfo22;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colECode.DefaultCellStyle = dataGridViewCellStyle15;
            this.colECode.EditAttribute = ((int)(RalvoTia.HTSEditAttribute.none));
            this.colECode.Filter = "";
            this.colECode.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colECode.HeaderImage = null;
            this.colECode.HeaderText = "錯誤代碼";
            this.colECode.Name = "colECode";
            this.colECode.ReadOnly = true;
            this.colECode.RtsCode = false;
            this.colECode.Skip = false;
            this.colECode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colECode.TxId = "";
            this.colECode.TxLength = 8;
            this.colECode.Width = 75;
            // 
            // colEMsg
            // 
            this.colEMsg.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjust_Header;
            this.colEMsg.Attributes = ((ulong)(0ul));
            this.colEMsg.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colEMsg.BaseFont = baseFontInfo23;
            this.colEMsg.EditAttribute = ((int)(RalvoTia.HTSEditAttribute.none));
            this.colEMsg.Filter = "";
            this.colEMsg.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colEMsg.HeaderImage = null;
            this.colEMsg.HeaderText = "錯誤訊息";
            this.colEMsg.Name = "colEMsg";
            this.colEMsg.ReadOnly = true;
            this.colEMsg.RtsCode = false;
            this.colEMsg.Skip = false;
            this.colEMsg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEMsg.TxId = "";
            this.colEMsg.TxLength = 80;
            this.colEMsg.Width = 75;
            // 
            // colRbno
            // 
            this.colRbno.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjust_Header;
            this.colRbno.Attributes = ((ulong)(0ul));
            this.colRbno.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colRbno.BaseFont = baseFontInfo24;
            this.colRbno.EditAttribute = ((int)(RalvoTia.HTSEditAttribute.none));
            this.colRbno.Filter = "";
            this.colRbno.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colRbno.HeaderImage = null;
            this.colRbno.HeaderText = "推薦券商";
            this.colRbno.Name = "colRbno";
            this.colRbno.ReadOnly = true;
            this.colRbno.RtsCode = false;
            this.colRbno.Skip = false;
            this.colRbno.TxId = "";
            this.colRbno.TxLength = 24;
            this.colRbno.Visible = false;
            this.colRbno.Width = 86;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.AutoEllipsisEx = false;
            this.btnRefresh.AutoZoom = false;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.CustomBackgroundColor = false;
            this.btnRefresh.FocusedWithoutFrame = true;
            this.btnRefresh.Location = new System.Drawing.Point(800, 0);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnRefresh.SelectedEx = false;
            this.btnRefresh.Size = new System.Drawing.Size(80, 24);
            this.btnRefresh.TabIndex = 3;
            this.btnRefresh.Text = "重新查詢";
            this.btnRefresh.TextAlignEx = RalvoTia.AxButtonTextAlignment.HTSButtonTextAlign_MiddleCenter;
            this.btnRefresh.ToolTipText = "";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // labAccName
            // 
            this.labAccName.Angle = 0F;
            this.labAccName.Attributes = ((ulong)(0ul));
            this.labAccName.AutoSize = true;
            this.labAccName.AutoZoom = false;
            this.labAccName.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.labAccName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labAccName.ForeColorIndex = TorneNex.HTSColorIndex.COL_WHITE;
            this.labAccName.Gradient = ((int)(RalvoTia.modeGradientType.None));
            this.labAccName.Location = new System.Drawing.Point(44, 0);
            this.labAccName.Margin = new System.Windows.Forms.Padding(0);
            this.labAccName.Name = "labAccName";
            this.labAccName.RawData = "";
            this.labAccName.RtsShowyMode = TorneNex.HTSRtsShowyMode.SAME;
            this.labAccName.Size = new System.Drawing.Size(0, 19);
            this.labAccName.Skip = false;
            this.labAccName.TabIndex = 2;
            this.labAccName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labAccName.TxId = "";
            this.labAccName.TxIOSeqNo = 0;
            this.labAccName.TxLength = 0;
            this.labAccName.TxMode = TorneNex.HTSTxMode.TxMode_None;
            this.labAccName.UnitFormat = "";
            // 
            // labAcno
            // 
            this.labAcno.Angle = 0F;
            this.labAcno.Attributes = ((ulong)(0ul));
            this.labAcno.AutoSize = true;
            this.labAcno.AutoZoom = false;
            this.labAcno.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.labAcno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labAcno.ForeColorIndex = TorneNex.HTSColorIndex.COL_WHITE;
            this.labAcno.Gradient = ((int)(RalvoTia.modeGradientType.None));
            this.labAcno.Location = new System.Drawing.Point(2, 0);
            this.labAcno.Margin = new System.Windows.Forms.Padding(0);
            this.labAcno.Name = "labAcno";
            this.labAcno.RawData = "";
            this.labAcno.RtsShowyMode = TorneNex.HTSRtsShowyMode.SAME;
            this.labAcno.Size = new System.Drawing.Size(42, 19);
            this.labAcno.Skip = false;
            this.labAcno.TabIndex = 1;
            this.labAcno.Text = "帳號:";
            this.labAcno.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labAcno.TxId = "";
            this.labAcno.TxIOSeqNo = 0;
            this.labAcno.TxLength = 0;
            this.labAcno.TxMode = TorneNex.HTSTxMode.TxMode_None;
            this.labAcno.UnitFormat = "";
            // 
            // Detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(884, 271);
            this.Controls.Add(this.panelDtl);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Detail";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "委託明細";
            this.Deactivate += new System.EventHandler(this.Detail_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Detail_FormClosing);
            this.panelDtl.ResumeLayout(false);
            this.panelDtl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDtl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TAxPanel panelDtl;
        private TAxGrid gridDtl;
        private TAxButton btnRefresh;
        private TAxLabel labAccName;
        private TAxLabel labAcno;
        private TAxLabel outMsg;
        private TAxLabel inReq;
        private TAxGridTextBoxColumn colFunc;
        private TAxGridTextBoxColumn colTsmsg;
        private TAxGridTextBoxColumn colName1;
        private TAxGridTextBoxColumn colYYMM1;
        private TAxGridTextBoxColumn colBuys1;
        private TAxGridTextBoxColumn colName2;
        private TAxGridTextBoxColumn colYYMM2;
        private TAxGridTextBoxColumn colbuys2;
        private TAxGridTextBoxColumn colName;
        private TAxGridTextBoxColumn colOknd;
        private TAxGridTextBoxColumn colBuys;
        private TAxGridTextBoxColumn colBSName;
        private TAxGridTextBoxColumn colOPrc;
        private TAxGridTextBoxColumn colOqty;
        private TAxGridTextBoxColumn colOdno;
        private TAxGridTextBoxColumn colODate;
        private TAxGridTextBoxColumn colOTime;
        private TAxGridTextBoxColumn colRTime;
        private TAxGridTextBoxColumn colOSrc;
        private TAxGridTextBoxColumn colOLin;
        private TAxGridTextBoxColumn colOseq;
        private TAxGridTextBoxColumn colECode;
        private TAxGridTextBoxColumn colEMsg;
        private TAxGridTextBoxColumn colRbno;
    }
}
