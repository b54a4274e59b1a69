/*
 * Estimates how much a margin account must top up to reach a target maintenance ratio, using a
 * summary grid of current ratio, target ratio and the two amounts to cover. On load, OptionParams
 * supplies the account for the header label and the current ratio for the grid, then only three
 * grid cells are left editable. The calculate button calls TxSend, and MakeTxReqs builds the
 * request from the account and those editable cells. While a cell is edited, key and text handlers
 * limit input to digits and regroup the digits with separators.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using TorneNex;
using RalvoTia;


namespace TX_Refinancing
{
    public class TX_Refinancing : TAxForm
    {
        #region Dispose override
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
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
            RalvoTia.FTbColumn fTbColumn1 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn2 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn3 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn4 = new RalvoTia.FTbColumn();
            RalvoTia.FTbRow fTbRow1 = new RalvoTia.FTbRow();
            RalvoTia.FTbRow fTbRow2 = new RalvoTia.FTbRow();
            RalvoTia.FTbRow fTbRow3 = new RalvoTia.FTbRow();
            this.tAxLabel1 = new RalvoTia.TAxLabel();
            this.tAxLabel7 = new RalvoTia.TAxLabel();
            this.labelAcc = new RalvoTia.TAxLabel();
            this.btnCalculate = new RalvoTia.TAxButton();
            this.tableSummary = new RalvoTia.TAxTable();
            ((System.ComponentModel.ISupportInitialize)(this.tableSummary)).BeginInit();
            this.SuspendLayout();
            // 
            // tAxLabel1
            // 
            this.tAxLabel1.Angle = 0F;
            this.tAxLabel1.Attributes = ((ulong)(0ul));
            this.tAxLabel1.AutoSize = true;
            this.tAxLabel1.AutoZoom = false;
            this.tAxLabel1.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.tAxLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxLabel1.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.tAxLabel1.Gradient = 0;
            this.tAxLabel1.Location = new System.Drawing.Point(3, 88);
            this.tAxLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.tAxLabel1.Name = "tAxLabel1";
            this.tAxLabel1.RawData = "";
            this.tAxLabel1.RtsShowyMode = TorneNex.HTSRtsShowyMode.Time;
            this.tAxLabel1.Size = new System.Drawing.Size(621, 114);
            this.tAxLabel1.Skip = false;
            this.tAxLabel1.TabIndex = 0;
            this.tAxLabel1.Text = "備註：\r\n1.本功能可估算欲提高至目標維持率所需補繳金額。\r\n2.本功能估算補繳金額未考慮您融資買進『應付利息』" +
    "，故實際補繳金額將大於本試算金額，\r\n   補繳前請洽詢營業員。\r\n3.本補繳資金試算僅提供參考，實際補繳金額請以分公" +
    "司通知為準。\r\n4.本系統提供之資料僅供參考，如有問題請洽您所屬營業員查詢。";
            this.tAxLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel1.TxId = "";
            this.tAxLabel1.TxIOSeqNo = 0;
            this.tAxLabel1.TxLength = 0;
            this.tAxLabel1.TxMode = TorneNex.HTSTxMode.None;
            this.tAxLabel1.UnitFormat = "";
            // 
            // tAxLabel7
            // 
            this.tAxLabel7.Angle = 0F;
            this.tAxLabel7.Attributes = ((ulong)(0ul));
            this.tAxLabel7.AutoSize = true;
            this.tAxLabel7.AutoZoom = false;
            this.tAxLabel7.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.tAxLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxLabel7.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.tAxLabel7.Gradient = 0;
            this.tAxLabel7.Location = new System.Drawing.Point(3, 2);
            this.tAxLabel7.Margin = new System.Windows.Forms.Padding(0);
            this.tAxLabel7.Name = "tAxLabel7";
            this.tAxLabel7.RawData = "";
            this.tAxLabel7.RtsShowyMode = TorneNex.HTSRtsShowyMode.Time;
            this.tAxLabel7.Size = new System.Drawing.Size(39, 19);
            this.tAxLabel7.Skip = false;
            this.tAxLabel7.TabIndex = 23;
            this.tAxLabel7.Text = "帳號";
            this.tAxLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel7.TxId = "";
            this.tAxLabel7.TxIOSeqNo = 0;
            this.tAxLabel7.TxLength = 0;
            this.tAxLabel7.TxMode = TorneNex.HTSTxMode.None;
            this.tAxLabel7.UnitFormat = "";
            // 
            // labelAcc
            // 
            this.labelAcc.Angle = 0F;
            this.labelAcc.Attributes = ((ulong)(0ul));
            this.labelAcc.AutoSize = true;
            this.labelAcc.AutoZoom = false;
            this.labelAcc.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.labelAcc.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAcc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelAcc.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.labelAcc.Gradient = 0;
            this.labelAcc.Location = new System.Drawing.Point(45, 3);
            this.labelAcc.Margin = new System.Windows.Forms.Padding(0);
            this.labelAcc.Name = "labelAcc";
            this.labelAcc.RawData = "";
            this.labelAcc.RtsShowyMode = TorneNex.HTSRtsShowyMode.Time;
            this.labelAcc.Size = new System.Drawing.Size(67, 18);
            this.labelAcc.Skip = false;
            this.labelAcc.TabIndex = 24;
            this.labelAcc.Text = "account";
            this.labelAcc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelAcc.TxId = "";
            this.labelAcc.TxIOSeqNo = 0;
            this.labelAcc.TxLength = 0;
            this.labelAcc.TxMode = TorneNex.HTSTxMode.None;
            this.labelAcc.UnitFormat = "";
            // 
            // btnCalculate
            // 
            this.btnCalculate.AutoEllipsisEx = false;
            this.btnCalculate.AutoZoom = false;
            this.btnCalculate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCalculate.CustomBackgroundColor = false;
            this.btnCalculate.FocusedWithoutFrame = true;
            this.btnCalculate.Location = new System.Drawing.Point(555, 3);
            this.btnCalculate.Margin = new System.Windows.Forms.Padding(0);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnCalculate.SelectedEx = false;
            this.btnCalculate.Size = new System.Drawing.Size(75, 23);
            this.btnCalculate.TabIndex = 25;
            this.btnCalculate.Text = "試算";
            this.btnCalculate.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnCalculate.ToolTipText = "";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // tableSummary
            // 
            this.tableSummary.AllowUserToAddRows = false;
            this.tableSummary.AllowUserToDeleteRows = false;
            this.tableSummary.AllowUserToResizeColumns = false;
            this.tableSummary.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tableSummary.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tableSummary.AutoZoom = true;
            this.tableSummary.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.tableSummary.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tableSummary.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tableSummary.CellPaddingSize = new System.Drawing.SizeF(4F, 0F);
            this.tableSummary.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tableSummary.DefaultCellStyle = dataGridViewCellStyle2;
            this.tableSummary.EnableHeadersVisualStyles = false;
            this.tableSummary.EvenRowBackColorIndex = ((TorneNex.HTSColorIndex)(152));
            this.tableSummary.FillColumnsSize = true;
            this.tableSummary.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tableSummary.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tableSummary.IsModeDesigner = false;
            this.tableSummary.Location = new System.Drawing.Point(3, 30);
            this.tableSummary.Margin = new System.Windows.Forms.Padding(0);
            this.tableSummary.MultiSelect = false;
            this.tableSummary.Name = "tableSummary";
            this.tableSummary.OddRowBackColorIndex = ((TorneNex.HTSColorIndex)(152));
            this.tableSummary.ReadOnly = true;
            this.tableSummary.RowHeadersVisible = false;
            this.tableSummary.RowTemplate.Height = 24;
            this.tableSummary.RtsShowyMode = TorneNex.HTSRtsShowyMode.Time;
            this.tableSummary.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tableSummary.Size = new System.Drawing.Size(634, 58);
            this.tableSummary.TabIndex = 32;
            fTbCell1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell1.Angle = 0F;
            fTbCell1.Attributes = ((ulong)(0ul));
            fTbCell1.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell1.Border = true;
            fTbCell1.ColIndex = 0;
            fTbCell1.Font = null;
            fTbCell1.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell1.Gradient = 0;
            fTbCell1.Raw = "";
            fTbCell1.RowIndex = 0;
            fTbCell1.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell1.RtsTime = ((long)(0));
            fTbCell1.Skip = false;
            fTbCell1.Text = "目前整戶維持率";
            fTbCell1.TxId = "";
            fTbCell1.TxLength = 0;
            fTbCell1.TxMode = TorneNex.HTSTxMode.None;
            fTbCell1.TxSeqNo = 0;
            fTbCell2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell2.Angle = 0F;
            fTbCell2.Attributes = ((ulong)(0ul));
            fTbCell2.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell2.Border = true;
            fTbCell2.ColIndex = 0;
            fTbCell2.Font = null;
            fTbCell2.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell2.Gradient = 0;
            fTbCell2.Raw = "";
            fTbCell2.RowIndex = 1;
            fTbCell2.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell2.RtsTime = ((long)(0));
            fTbCell2.Skip = false;
            fTbCell2.Text = "須補繳融資金額";
            fTbCell2.TxId = "";
            fTbCell2.TxLength = 0;
            fTbCell2.TxMode = TorneNex.HTSTxMode.None;
            fTbCell2.TxSeqNo = 0;
            fTbCell3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell3.Angle = 0F;
            fTbCell3.Attributes = ((ulong)(0ul));
            fTbCell3.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell3.Border = true;
            fTbCell3.ColIndex = 1;
            fTbCell3.Font = null;
            fTbCell3.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell3.Gradient = 0;
            fTbCell3.Raw = "";
            fTbCell3.RowIndex = 0;
            fTbCell3.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell3.RtsTime = ((long)(0));
            fTbCell3.Skip = false;
            fTbCell3.Text = "";
            fTbCell3.TxId = "";
            fTbCell3.TxLength = 0;
            fTbCell3.TxMode = TorneNex.HTSTxMode.None;
            fTbCell3.TxSeqNo = 0;
            fTbCell4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell4.Angle = 0F;
            fTbCell4.Attributes = ((ulong)(1ul));
            fTbCell4.BackColorIndex = ((TorneNex.HTSColorIndex)(141));
            fTbCell4.Border = true;
            fTbCell4.ColIndex = 1;
            fTbCell4.Font = null;
            fTbCell4.ForeColorIndex = ((TorneNex.HTSColorIndex)(255));
            fTbCell4.Gradient = 0;
            fTbCell4.Raw = "";
            fTbCell4.RowIndex = 1;
            fTbCell4.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell4.RtsTime = ((long)(0));
            fTbCell4.Skip = false;
            fTbCell4.Text = "";
            fTbCell4.TxId = "";
            fTbCell4.TxLength = 14;
            fTbCell4.TxMode = TorneNex.HTSTxMode.Private;
            fTbCell4.TxSeqNo = 5;
            fTbCell5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell5.Angle = 0F;
            fTbCell5.Attributes = ((ulong)(0ul));
            fTbCell5.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell5.Border = true;
            fTbCell5.ColIndex = 2;
            fTbCell5.Font = null;
            fTbCell5.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell5.Gradient = 0;
            fTbCell5.Raw = "";
            fTbCell5.RowIndex = 0;
            fTbCell5.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell5.RtsTime = ((long)(0));
            fTbCell5.Skip = false;
            fTbCell5.Text = "輸入目標維持率(%)";
            fTbCell5.TxId = "";
            fTbCell5.TxLength = 0;
            fTbCell5.TxMode = TorneNex.HTSTxMode.None;
            fTbCell5.TxSeqNo = 0;
            fTbCell6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell6.Angle = 0F;
            fTbCell6.Attributes = ((ulong)(0ul));
            fTbCell6.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell6.Border = true;
            fTbCell6.ColIndex = 2;
            fTbCell6.Font = null;
            fTbCell6.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell6.Gradient = 0;
            fTbCell6.Raw = "";
            fTbCell6.RowIndex = 1;
            fTbCell6.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell6.RtsTime = ((long)(0));
            fTbCell6.Skip = false;
            fTbCell6.Text = "須補繳融券金額";
            fTbCell6.TxId = "";
            fTbCell6.TxLength = 0;
            fTbCell6.TxMode = TorneNex.HTSTxMode.None;
            fTbCell6.TxSeqNo = 0;
            fTbCell7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell7.Angle = 0F;
            fTbCell7.Attributes = ((ulong)(0ul));
            fTbCell7.BackColorIndex = ((TorneNex.HTSColorIndex)(141));
            fTbCell7.Border = true;
            fTbCell7.ColIndex = 3;
            fTbCell7.Font = null;
            fTbCell7.ForeColorIndex = ((TorneNex.HTSColorIndex)(255));
            fTbCell7.Gradient = 0;
            fTbCell7.Raw = "";
            fTbCell7.RowIndex = 0;
            fTbCell7.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell7.RtsTime = ((long)(0));
            fTbCell7.Skip = false;
            fTbCell7.Text = "";
            fTbCell7.TxId = "";
            fTbCell7.TxLength = 3;
            fTbCell7.TxMode = TorneNex.HTSTxMode.Private;
            fTbCell7.TxSeqNo = 4;
            fTbCell8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell8.Angle = 0F;
            fTbCell8.Attributes = ((ulong)(0ul));
            fTbCell8.BackColorIndex = ((TorneNex.HTSColorIndex)(141));
            fTbCell8.Border = true;
            fTbCell8.ColIndex = 3;
            fTbCell8.Font = null;
            fTbCell8.ForeColorIndex = ((TorneNex.HTSColorIndex)(255));
            fTbCell8.Gradient = 0;
            fTbCell8.Raw = "";
            fTbCell8.RowIndex = 1;
            fTbCell8.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell8.RtsTime = ((long)(0));
            fTbCell8.Skip = false;
            fTbCell8.Text = "";
            fTbCell8.TxId = "";
            fTbCell8.TxLength = 14;
            fTbCell8.TxMode = TorneNex.HTSTxMode.Private;
            fTbCell8.TxSeqNo = 6;
            fTbCell9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell9.Angle = 0F;
            fTbCell9.Attributes = ((ulong)(0ul));
            fTbCell9.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell9.Border = true;
            fTbCell9.ColIndex = 0;
            fTbCell9.Font = null;
            fTbCell9.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell9.Gradient = 0;
            fTbCell9.Raw = "";
            fTbCell9.RowIndex = 2;
            fTbCell9.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell9.RtsTime = ((long)(0));
            fTbCell9.Skip = false;
            fTbCell9.Text = "errc";
            fTbCell9.TxId = "";
            fTbCell9.TxLength = 4;
            fTbCell9.TxMode = TorneNex.HTSTxMode.Private;
            fTbCell9.TxSeqNo = 1;
            fTbCell10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell10.Angle = 0F;
            fTbCell10.Attributes = ((ulong)(0ul));
            fTbCell10.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell10.Border = true;
            fTbCell10.ColIndex = 1;
            fTbCell10.Font = null;
            fTbCell10.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell10.Gradient = 0;
            fTbCell10.Raw = "";
            fTbCell10.RowIndex = 2;
            fTbCell10.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell10.RtsTime = ((long)(0));
            fTbCell10.Skip = false;
            fTbCell10.Text = "emsg";
            fTbCell10.TxId = "";
            fTbCell10.TxLength = 60;
            fTbCell10.TxMode = TorneNex.HTSTxMode.Private;
            fTbCell10.TxSeqNo = 2;
            fTbCell11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell11.Angle = 0F;
            fTbCell11.Attributes = ((ulong)(0ul));
            fTbCell11.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell11.Border = true;
            fTbCell11.ColIndex = 2;
            fTbCell11.Font = null;
            fTbCell11.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell11.Gradient = 0;
            fTbCell11.Raw = "";
            fTbCell11.RowIndex = 2;
            fTbCell11.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell11.RtsTime = ((long)(0));
            fTbCell11.Skip = false;
            fTbCell11.Text = "t_time";
            fTbCell11.TxId = "";
            fTbCell11.TxLength = 6;
            fTbCell11.TxMode = TorneNex.HTSTxMode.Private;
            fTbCell11.TxSeqNo = 3;
            fTbCell12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell12.Angle = 0F;
            fTbCell12.Attributes = ((ulong)(0ul));
            fTbCell12.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell12.Border = true;
            fTbCell12.ColIndex = 3;
            fTbCell12.Font = null;
            fTbCell12.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell12.Gradient = 0;
            fTbCell12.Raw = "";
            fTbCell12.RowIndex = 2;
            fTbCell12.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell12.RtsTime = ((long)(0));
            fTbCell12.Skip = false;
            fTbCell12.Text = "";
            fTbCell12.TxId = "";
            fTbCell12.TxLength = 0;
            fTbCell12.TxMode = TorneNex.HTSTxMode.None;
            fTbCell12.TxSeqNo = 0;
            this.tableSummary.TSettings.Cells.Add(fTbCell1);
            this.tableSummary.TSettings.Cells.Add(fTbCell2);
            this.tableSummary.TSettings.Cells.Add(fTbCell3);
            this.tableSummary.TSettings.Cells.Add(fTbCell4);
            this.tableSummary.TSettings.Cells.Add(fTbCell5);
            this.tableSummary.TSettings.Cells.Add(fTbCell6);
            this.tableSummary.TSettings.Cells.Add(fTbCell7);
            this.tableSummary.TSettings.Cells.Add(fTbCell8);
            this.tableSummary.TSettings.Cells.Add(fTbCell9);
            this.tableSummary.TSettings.Cells.Add(fTbCell10);
            this.tableSummary.TSettings.Cells.Add(fTbCell11);
            this.tableSummary.TSettings.Cells.Add(fTbCell12);
            fTbColumn1.Adjustment = RalvoTia.modeColumnWidthAdjustment.Percentage;
            fTbColumn1.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn1.Font = null;
            fTbColumn1.Visible = true;
            fTbColumn1.Width = 116;
            fTbColumn2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Percentage;
            fTbColumn2.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn2.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbColumn2.Visible = true;
            fTbColumn2.Width = 186;
            fTbColumn3.Adjustment = RalvoTia.modeColumnWidthAdjustment.Percentage;
            fTbColumn3.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn3.Font = null;
            fTbColumn3.Visible = true;
            fTbColumn3.Width = 138;
            fTbColumn4.Adjustment = RalvoTia.modeColumnWidthAdjustment.Percentage;
            fTbColumn4.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn4.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbColumn4.Visible = true;
            fTbColumn4.Width = 186;
            this.tableSummary.TSettings.Cols.Add(fTbColumn1);
            this.tableSummary.TSettings.Cols.Add(fTbColumn2);
            this.tableSummary.TSettings.Cols.Add(fTbColumn3);
            this.tableSummary.TSettings.Cols.Add(fTbColumn4);
            fTbRow1.Adjustment = RalvoTia.modeRowHeightAdjustment.Percentage;
            fTbRow1.Appearance = RalvoTia.styleAppearance.Normal;
            fTbRow1.Height = 27;
            fTbRow1.Visible = true;
            fTbRow2.Adjustment = RalvoTia.modeRowHeightAdjustment.Percentage;
            fTbRow2.Appearance = RalvoTia.styleAppearance.Normal;
            fTbRow2.Height = 27;
            fTbRow2.Visible = true;
            fTbRow3.Adjustment = RalvoTia.modeRowHeightAdjustment.Fixed;
            fTbRow3.Appearance = RalvoTia.styleAppearance.Normal;
            fTbRow3.Height = 2;
            fTbRow3.Visible = false;
            this.tableSummary.TSettings.Rows.Add(fTbRow1);
            this.tableSummary.TSettings.Rows.Add(fTbRow2);
            this.tableSummary.TSettings.Rows.Add(fTbRow3);
            this.tableSummary.TxId = "";
            this.tableSummary.TxIdValue = "";
            this.tableSummary.TxIOSeqNo = 0;
            this.tableSummary.TxMode = TorneNex.HTSTxMode.Private;
            this.tableSummary.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.tableSummary_EditingControlShowing);
            // 
            // TX_Refinancing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.btnCalculate);
            this.Controls.Add(this.labelAcc);
            this.Controls.Add(this.tAxLabel7);
            this.Controls.Add(this.tAxLabel1);
            this.Controls.Add(this.tableSummary);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_Refinancing";
            this.Size = new System.Drawing.Size(634, 214);
            this.TxCode = "ah051024";
            this.TxPath = TorneNex.HTSTxPath.Hiber;
            ((System.ComponentModel.ISupportInitialize)(this.tableSummary)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.ComponentModel.IContainer components;
        private RalvoTia.TAxLabel tAxLabel1;
        private RalvoTia.TAxLabel tAxLabel7;
        private RalvoTia.TAxLabel labelAcc;
        private RalvoTia.TAxButton btnCalculate;
        private RalvoTia.TAxTable tableSummary;

        /// <summary>
        /// Account from the first option line and the request type set by MakeTxReqs; both start
        /// empty, so missing options leave empty strings.
        /// </summary>
        private string _account, _aptype;

        #region Public Members

        public TX_Refinancing()
        {
            InitializeComponent();

            _account = string.Empty;
            _aptype = string.Empty;
        }

        #endregion

        #region Events Overrides

        public override void onLoadBasicSettings(string nodeParent, System.Xml.XmlDocument xmlDoc)
        {
            // Parsing must run first because InitializeComponentEx copies _account into labelAcc.
            ParseOptionParams();

            InitializeComponentEx();

            base.onLoadBasicSettings(nodeParent, xmlDoc);
        }

        #endregion

        private void ParseOptionParams()
        {
            // Needs at least two newline-separated lines: the first gives the account, the second
            // the current ratio for row 0, column 1; with fewer lines nothing changes.
            string[] options = this.OptionParams.Split('\n');
            if (options != null && options.Count() >= 2)
            {
                // get 帳號參數
                _account = ParseData(options[0]);

                // get 現況維持率參數
                tableSummary.DataUpdate(0, 1, ParseData(options[1]), false);
            }
        }

        private string ParseData(string data)
        {
            // A line must split into exactly two tab fields, e.g. "x\t12345" gives "12345"; no tab
            // or extra tabs give an empty string.
            string[] row = data.Split('\t');
            if (row.Count() == 2)
                return row[1];

            return string.Empty;
        }

        private void InitializeComponentEx()
        {
            // 設定帳號
            this.labelAcc.Text = _account;

            InitializeEditableCells();
        }

        private void InitializeEditableCells()
        {
            this.tableSummary.ReadOnly = false;
            this.tableSummary.EditMode = DataGridViewEditMode.EditOnEnter;

            // Every cell becomes read-only except row 0 column 3 (target ratio) and row 1 columns
            // 1 and 3 (the amounts), the cells MakeTxReqs reads.
            for (int i = 0; i < this.tableSummary.Rows.Count; i++)
            {
                for (int j = 0; j < this.tableSummary.Rows[i].Cells.Count; j++)
                {
                    if (i != 0 || j != 3)
                    {
                        if (i == 1)
                        {
                            if (j == 1 || j == 3)
                                continue;
                        }
                        this.tableSummary.Rows[i].Cells[j].ReadOnly = true;
                    }
                }
            }
        }

        protected override bool MakeTxReqs(ref string TxReqs)
        {
            decimal cashtoCover = StringToDecimal(this.tableSummary.Rows[0].Cells[3].Value.ToString());
            decimal cashToCoverLtd = StringToDecimal(this.tableSummary.Rows[1].Cells[1].Value.ToString());
            decimal cashToCoverCrd = StringToDecimal(this.tableSummary.Rows[1].Cells[3].Value.ToString());

            // Type 2 is chosen only when the target ratio is 0 and an amount is non-zero;
            // otherwise type 1 sends both amounts as 0, e.g. target 150 with amount 5000 still
            // sends 0.
            _aptype = "1";
            if (cashtoCover == 0 && (cashToCoverLtd != 0 || cashToCoverCrd != 0))
            {
                _aptype = "2";
            }
            else
            {
                cashToCoverLtd = 0;
                cashToCoverCrd = 0;
            }
            
            // After a leading A come account, type, target ratio and the two amounts, with widths
            // 12, 1, 3, 14 and 14 passed to ToTxString.
            TxReqs = string.Format("A{0}{1}{2}{3}{4}",
                TAxUtility.ToTxString(_account, 12),
                TAxUtility.ToTxString(_aptype, 1),
                TAxUtility.ToTxString(cashtoCover.ToString(), 3),
                TAxUtility.ToTxString(cashToCoverLtd.ToString(), 14),
                TAxUtility.ToTxString(cashToCoverCrd.ToString(), 14));

            return true;
        }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            TxSend();
        }

        private decimal StringToDecimal(string s)
        {
            try
            {
                // Text that Convert.ToDecimal rejects, such as letters, yields 0 instead of an
                // exception.
                return Convert.ToDecimal(s);
            }
            catch
            {
                return 0;
            }
        }

        private void tableSummary_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Removing before adding keeps one subscription per handler when the grid reuses its
            // editing control.
            e.Control.KeyPress -= new KeyPressEventHandler(Control_KeyPress);
            e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress);
            e.Control.TextChanged -= new EventHandler(Control_TextChanged);
            e.Control.TextChanged += new EventHandler(Control_TextChanged);
        }

        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            //allow numbers 0 to 9
            if ((e.KeyChar >= 32 && e.KeyChar <= 47) || (e.KeyChar >= 58 && e.KeyChar <= 126))
            {
                // Blocks printable ASCII except digits 48–57, so '.' and '-' are rejected; control
                // keys such as backspace pass.
                e.Handled = true;
            }
        }

        private void Control_TextChanged(object sender, EventArgs e)
        {
            DataGridViewTextBoxEditingControl tb = sender as DataGridViewTextBoxEditingControl;
            if (tb != null)
            {
                string ctrlName = tb.Name;
                // Commas are stripped so the digits are regrouped from scratch; the editing
                // control named OSummaryRs0 uses the Private attribute instead of Comma.
                string s = tb.Text.Replace(",", string.Empty);
                TAxUtility.MakeCommaValue(ctrlName == "OSummaryRs0" ? HTSAttribute.Private : HTSAttribute.Comma, ref s);
                tb.Text = s;
                // Assigning Text moves the caret to the start, so it is put back at the end for
                // continued typing.
                tb.SelectionStart = tb.Text.Length;
            }
        }
    }
}
