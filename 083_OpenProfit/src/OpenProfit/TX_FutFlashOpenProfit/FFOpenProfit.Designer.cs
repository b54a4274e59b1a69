using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace FFOP
{
    partial class FFOpenProfit
    {
        private System.ComponentModel.IContainer components = null;
        private TAxTable tbInv;
        private TAxButton btnRefresh;
        private TAxPanel panelPoop;
        private TAxLabel PoopContract;
        private TAxLabel PoopCurr;
        private TAxLabel PoopBase;
        private TAxLabel PoopIn1;
        private TAxLabel Poop400;
        private TAxTable tbInv2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static void SetupCell(FTbCell cell, DataGridViewContentAlignment alignment, ulong attributes, HTSColorIndex backColorIndex, int rowIndex, int colIndex, string text, string txId = "")
        {
            cell.Alignment = alignment;
            cell.Angle = 0F;
            cell.Attributes = attributes;
            cell.BackColorIndex = backColorIndex;
            cell.Border = true;
            cell.ColIndex = colIndex;
            cell.Font = null;
            cell.ForeColorIndex = HTSColorIndex.None;
            cell.Gradient = 0;
            cell.Raw = "";
            cell.RowIndex = rowIndex;
            cell.RtsShowyMode = HTSRtsShowyMode.None;
            cell.RtsTime = 0L;
            cell.Skip = false;
            cell.Text = text;
            cell.TxId = txId;
            cell.TxLength = 0;
            cell.TxMode = HTSTxMode.None;
            cell.TxSeqNo = 0;
        }

        private static void SetupColumn(FTbColumn column, modeColumnWidthAdjustment adjustment)
        {
            column.Adjustment = adjustment;
            column.Appearance = styleAppearance.Normal;
            column.Font = null;
            column.Visible = true;
            column.Width = 2;
        }

        private static void SetupRow(FTbRow row)
        {
            row.Adjustment = modeRowHeightAdjustment.AutoFit;
            row.Appearance = styleAppearance.Normal;
            row.Height = 2;
            row.Visible = true;
        }

        private static void SetupTable(TAxTable table, DataGridViewCellStyle alternatingStyle, DataGridViewCellStyle defaultStyle)
        {
            table.AllowUserToAddRows = false;
            table.AllowUserToDeleteRows = false;
            table.AllowUserToResizeColumns = false;
            table.AllowUserToResizeRows = false;
            alternatingStyle.BackColor = Color.FromArgb(0, 0, 0);
            alternatingStyle.ForeColor = Color.FromArgb(255, 255, 255);
            alternatingStyle.SelectionBackColor = Color.FromArgb(0, 0, 128);
            alternatingStyle.SelectionForeColor = Color.FromArgb(255, 255, 255);
            table.AlternatingRowsDefaultCellStyle = alternatingStyle;
            table.AutoZoom = true;
            table.BackColorIndex = HTSColorIndex.TableBackColor;
            table.BackgroundColor = Color.FromArgb(0, 0, 0);
            table.BorderStyle = BorderStyle.None;
            table.CellPaddingSize = new SizeF(4F, 0F);
            table.ColumnHeadersVisible = false;
            defaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = Color.FromArgb(0, 0, 0);
            defaultStyle.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            defaultStyle.ForeColor = Color.FromArgb(255, 255, 255);
            defaultStyle.SelectionBackColor = Color.FromArgb(0, 0, 128);
            defaultStyle.SelectionForeColor = Color.FromArgb(255, 255, 255);
            defaultStyle.WrapMode = DataGridViewTriState.False;
            table.DefaultCellStyle = defaultStyle;
            table.EnableHeadersVisualStyles = false;
            table.EvenRowBackColorIndex = HTSColorIndex.TableBackColor;
            table.FillColumnsSize = true;
            table.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            table.GridColor = Color.FromArgb(102, 102, 102);
            table.IsModeDesigner = false;
            table.Margin = new Padding(0);
            table.MultiSelect = false;
            table.OddRowBackColorIndex = HTSColorIndex.TableBackColor;
            table.ReadOnly = true;
            table.RowHeadersVisible = false;
            table.RowTemplate.Height = 24;
            table.RtsShowyMode = HTSRtsShowyMode.Highlight;
            table.ScrollBars = ScrollBars.None;
        }

        private static void SetupLabel(TAxLabel label, string name, Color backColor, Point location, int tabIndex, string txId, int txIOSeqNo, HTSTxMode txMode)
        {
            label.Angle = 0F;
            label.Attributes = 0UL;
            label.AutoZoom = false;
            label.BackColor = backColor;
            label.BackColorIndex = HTSColorIndex.None;
            label.ForeColor = Color.FromArgb(255, 255, 255);
            label.ForeColorIndex = HTSColorIndex.EqualColor;
            label.Gradient = 0;
            label.Location = location;
            label.Margin = new Padding(0);
            label.Name = name;
            label.RawData = "";
            label.RtsShowyMode = HTSRtsShowyMode.Highlight;
            label.Size = new Size(29, 19);
            label.Skip = false;
            label.TabIndex = tabIndex;
            label.TextAlign = ContentAlignment.MiddleLeft;
            label.TxId = txId;
            label.TxIOSeqNo = txIOSeqNo;
            label.TxLength = 0;
            label.TxMode = txMode;
            label.UnitFormat = "";
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            FTbCell fTbCell1 = new FTbCell();
            FTbCell fTbCell2 = new FTbCell();
            FTbCell fTbCell3 = new FTbCell();
            FTbCell fTbCell4 = new FTbCell();
            FTbCell fTbCell5 = new FTbCell();
            FTbCell fTbCell6 = new FTbCell();
            FTbCell fTbCell7 = new FTbCell();
            FTbColumn fTbColumn1 = new FTbColumn();
            FTbColumn fTbColumn2 = new FTbColumn();
            FTbColumn fTbColumn3 = new FTbColumn();
            FTbColumn fTbColumn4 = new FTbColumn();
            FTbColumn fTbColumn5 = new FTbColumn();
            FTbColumn fTbColumn6 = new FTbColumn();
            FTbColumn fTbColumn7 = new FTbColumn();
            FTbRow fTbRow1 = new FTbRow();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            FTbCell fTbCell8 = new FTbCell();
            FTbCell fTbCell9 = new FTbCell();
            FTbCell fTbCell10 = new FTbCell();
            FTbCell fTbCell11 = new FTbCell();
            FTbCell fTbCell12 = new FTbCell();
            FTbCell fTbCell13 = new FTbCell();
            FTbCell fTbCell14 = new FTbCell();
            FTbCell fTbCell15 = new FTbCell();
            FTbCell fTbCell16 = new FTbCell();
            FTbCell fTbCell17 = new FTbCell();
            FTbColumn fTbColumn8 = new FTbColumn();
            FTbColumn fTbColumn9 = new FTbColumn();
            FTbColumn fTbColumn10 = new FTbColumn();
            FTbColumn fTbColumn11 = new FTbColumn();
            FTbColumn fTbColumn12 = new FTbColumn();
            FTbRow fTbRow2 = new FTbRow();
            FTbRow fTbRow3 = new FTbRow();
            this.tbInv = new TAxTable();
            this.btnRefresh = new TAxButton();
            this.panelPoop = new TAxPanel();
            this.PoopIn1 = new TAxLabel();
            this.Poop400 = new TAxLabel();
            this.PoopContract = new TAxLabel();
            this.PoopCurr = new TAxLabel();
            this.PoopBase = new TAxLabel();
            this.tbInv2 = new TAxTable();
            ((System.ComponentModel.ISupportInitialize)(this.tbInv)).BeginInit();
            this.panelPoop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbInv2)).BeginInit();
            this.SuspendLayout();
            // 
            // tbInv
            // 
            SetupTable(this.tbInv, dataGridViewCellStyle1, dataGridViewCellStyle2);
            this.tbInv.Location = new Point(0, 0);
            this.tbInv.Name = "tbInv";
            this.tbInv.Size = new Size(414, 25);
            this.tbInv.TabIndex = 0;
            SetupCell(fTbCell1, DataGridViewContentAlignment.NotSet, 0UL, HTSColorIndex.TableTitleBackColor, 0, 0, "");
            SetupCell(fTbCell2, DataGridViewContentAlignment.NotSet, 0UL, HTSColorIndex.TableTitleBackColor, 0, 1, "均價");
            SetupCell(fTbCell3, DataGridViewContentAlignment.MiddleCenter, 1UL, HTSColorIndex.None, 0, 2, "9999");
            SetupCell(fTbCell4, DataGridViewContentAlignment.NotSet, 0UL, HTSColorIndex.TableTitleBackColor, 0, 3, "留倉");
            SetupCell(fTbCell5, DataGridViewContentAlignment.MiddleCenter, 33UL, HTSColorIndex.None, 0, 4, "9999");
            SetupCell(fTbCell6, DataGridViewContentAlignment.NotSet, 0UL, HTSColorIndex.TableTitleBackColor, 0, 5, "損益");
            SetupCell(fTbCell7, DataGridViewContentAlignment.MiddleCenter, 5UL, HTSColorIndex.None, 0, 6, "9999");
            this.tbInv.TSettings.Cells.Add(fTbCell1);
            this.tbInv.TSettings.Cells.Add(fTbCell2);
            this.tbInv.TSettings.Cells.Add(fTbCell3);
            this.tbInv.TSettings.Cells.Add(fTbCell4);
            this.tbInv.TSettings.Cells.Add(fTbCell5);
            this.tbInv.TSettings.Cells.Add(fTbCell6);
            this.tbInv.TSettings.Cells.Add(fTbCell7);
            SetupColumn(fTbColumn1, modeColumnWidthAdjustment.AutoFit);
            SetupColumn(fTbColumn2, modeColumnWidthAdjustment.AutoFit);
            SetupColumn(fTbColumn3, modeColumnWidthAdjustment.Fill);
            SetupColumn(fTbColumn4, modeColumnWidthAdjustment.AutoFit);
            SetupColumn(fTbColumn5, modeColumnWidthAdjustment.Fill);
            SetupColumn(fTbColumn6, modeColumnWidthAdjustment.AutoFit);
            SetupColumn(fTbColumn7, modeColumnWidthAdjustment.Fill);
            this.tbInv.TSettings.Cols.Add(fTbColumn1);
            this.tbInv.TSettings.Cols.Add(fTbColumn2);
            this.tbInv.TSettings.Cols.Add(fTbColumn3);
            this.tbInv.TSettings.Cols.Add(fTbColumn4);
            this.tbInv.TSettings.Cols.Add(fTbColumn5);
            this.tbInv.TSettings.Cols.Add(fTbColumn6);
            this.tbInv.TSettings.Cols.Add(fTbColumn7);
            SetupRow(fTbRow1);
            this.tbInv.TSettings.Rows.Add(fTbRow1);
            this.tbInv.TxId = "";
            this.tbInv.TxIdValue = "";
            this.tbInv.TxIOSeqNo = 0;
            this.tbInv.TxMode = HTSTxMode.None;
            this.tbInv.CellClick += new DataGridViewCellEventHandler(this.tbInv_CellClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AutoEllipsisEx = false;
            this.btnRefresh.AutoZoom = false;
            this.btnRefresh.BackColor = Color.Gray;
            this.btnRefresh.Cursor = Cursors.Hand;
            this.btnRefresh.CustomBackgroundColor = true;
            this.btnRefresh.FocusedWithoutFrame = true;
            this.btnRefresh.Location = new Point(0, 0);
            this.btnRefresh.Margin = new Padding(0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.SelectedBackColor = Color.FromArgb(110, 110, 110);
            this.btnRefresh.SelectedEx = false;
            this.btnRefresh.Size = new Size(38, 20);
            this.btnRefresh.TabIndex = 4;
            this.btnRefresh.TextAlignEx = AxButtonTextAlignment.Center;
            this.btnRefresh.ToolTipText = "庫存重新查詢";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // panelPoop
            // 
            this.panelPoop.BackColor = Color.White;
            this.panelPoop.BackColorIndex = HTSColorIndex.None;
            this.panelPoop.Controls.Add(this.PoopIn1);
            this.panelPoop.Controls.Add(this.Poop400);
            this.panelPoop.Controls.Add(this.PoopContract);
            this.panelPoop.Controls.Add(this.PoopCurr);
            this.panelPoop.Controls.Add(this.PoopBase);
            this.panelPoop.ForeColorIndex = HTSColorIndex.None;
            this.panelPoop.Location = new Point(0, 88);
            this.panelPoop.Margin = new Padding(0);
            this.panelPoop.Name = "panelPoop";
            this.panelPoop.ProxyProp = 2;
            this.panelPoop.RTSUpdateInterval = 50;
            this.panelPoop.Size = new Size(249, 55);
            this.panelPoop.SysPalette = true;
            this.panelPoop.TabIndex = 6;
            this.panelPoop.TxCode = "pibopoop";
            this.panelPoop.TxKey = ((byte)(0));
            this.panelPoop.TxPath = HTSTxPath.Quote;
            this.panelPoop.TxState = ((byte)(2));
            this.panelPoop.onBeforeTxSend += new eventTxTransaction(this.panelPoop_onBeforeTxSend);
            this.panelPoop.onAfterTxReceive += new eventTxTransaction(this.panelPoop_onAfterTxReceive);
            // 
            // PoopIn1
            // 
            SetupLabel(this.PoopIn1, "PoopIn1", Color.Red, new Point(7, 4), 15, "31011", 1, HTSTxMode.Input);
            // 
            // Poop400
            // 
            SetupLabel(this.Poop400, "Poop400", Color.Blue, new Point(46, 4), 14, "31400", 2, HTSTxMode.Output);
            // 
            // PoopContract
            // 
            SetupLabel(this.PoopContract, "PoopContract", Color.Blue, new Point(157, 4), 8, "31430", 5, HTSTxMode.Output);
            // 
            // PoopCurr
            // 
            SetupLabel(this.PoopCurr, "PoopCurr", Color.Blue, new Point(120, 4), 7, "32124", 4, HTSTxMode.Output);
            this.PoopCurr.onAfterRtsUpdate += new eventRtsUpdate(this.PoopCurr_onAfterRtsUpdate);
            // 
            // PoopBase
            // 
            SetupLabel(this.PoopBase, "PoopBase", Color.Blue, new Point(83, 4), 6, "31405", 3, HTSTxMode.Output);
            // 
            // tbInv2
            // 
            SetupTable(this.tbInv2, dataGridViewCellStyle3, dataGridViewCellStyle4);
            this.tbInv2.Location = new Point(0, 34);
            this.tbInv2.Name = "tbInv2";
            this.tbInv2.Size = new Size(414, 54);
            this.tbInv2.TabIndex = 7;
            SetupCell(fTbCell8, DataGridViewContentAlignment.MiddleCenter, 0UL, HTSColorIndex.TableTitleBackColor, 0, 0, "");
            SetupCell(fTbCell9, DataGridViewContentAlignment.NotSet, 0UL, HTSColorIndex.TableTitleBackColor, 0, 1, "均");
            SetupCell(fTbCell10, DataGridViewContentAlignment.MiddleCenter, 1UL, HTSColorIndex.None, 0, 2, "9999");
            SetupCell(fTbCell11, DataGridViewContentAlignment.NotSet, 0UL, HTSColorIndex.TableTitleBackColor, 0, 3, "留");
            SetupCell(fTbCell12, DataGridViewContentAlignment.MiddleCenter, 33UL, HTSColorIndex.None, 0, 4, "9999");
            SetupCell(fTbCell13, DataGridViewContentAlignment.MiddleCenter, 0UL, HTSColorIndex.TableTitleBackColor, 1, 0, "", "yyy");
            SetupCell(fTbCell14, DataGridViewContentAlignment.NotSet, 0UL, HTSColorIndex.TableTitleBackColor, 1, 1, "損");
            SetupCell(fTbCell15, DataGridViewContentAlignment.MiddleCenter, 5UL, HTSColorIndex.None, 1, 2, "999999");
            SetupCell(fTbCell16, DataGridViewContentAlignment.MiddleCenter, 0UL, HTSColorIndex.None, 1, 3, "999999");
            SetupCell(fTbCell17, DataGridViewContentAlignment.MiddleCenter, 0UL, HTSColorIndex.None, 1, 4, "999999");
            this.tbInv2.TSettings.Cells.Add(fTbCell8);
            this.tbInv2.TSettings.Cells.Add(fTbCell9);
            this.tbInv2.TSettings.Cells.Add(fTbCell10);
            this.tbInv2.TSettings.Cells.Add(fTbCell11);
            this.tbInv2.TSettings.Cells.Add(fTbCell12);
            this.tbInv2.TSettings.Cells.Add(fTbCell13);
            this.tbInv2.TSettings.Cells.Add(fTbCell14);
            this.tbInv2.TSettings.Cells.Add(fTbCell15);
            this.tbInv2.TSettings.Cells.Add(fTbCell16);
            this.tbInv2.TSettings.Cells.Add(fTbCell17);
            SetupColumn(fTbColumn8, modeColumnWidthAdjustment.AutoFit);
            SetupColumn(fTbColumn9, modeColumnWidthAdjustment.AutoFit);
            SetupColumn(fTbColumn10, modeColumnWidthAdjustment.Fill);
            SetupColumn(fTbColumn11, modeColumnWidthAdjustment.AutoFit);
            SetupColumn(fTbColumn12, modeColumnWidthAdjustment.Fill);
            this.tbInv2.TSettings.Cols.Add(fTbColumn8);
            this.tbInv2.TSettings.Cols.Add(fTbColumn9);
            this.tbInv2.TSettings.Cols.Add(fTbColumn10);
            this.tbInv2.TSettings.Cols.Add(fTbColumn11);
            this.tbInv2.TSettings.Cols.Add(fTbColumn12);
            this.tbInv2.TSettings.Mergeds.Add(new Rectangle(2, 1, 3, 1));
            this.tbInv2.TSettings.Mergeds.Add(new Rectangle(0, 0, 1, 2));
            SetupRow(fTbRow2);
            SetupRow(fTbRow3);
            this.tbInv2.TSettings.Rows.Add(fTbRow2);
            this.tbInv2.TSettings.Rows.Add(fTbRow3);
            this.tbInv2.TxId = "";
            this.tbInv2.TxIdValue = "";
            this.tbInv2.TxIOSeqNo = 0;
            this.tbInv2.TxMode = HTSTxMode.None;
            this.tbInv2.CellClick += new DataGridViewCellEventHandler(this.tbInv2_CellClick);
            // 
            // FFOpenProfit
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AxPopupMenuSetting = 2UL;
            this.BackColorIndex = HTSColorIndex.FormBackColor;
            this.Controls.Add(this.tbInv2);
            this.Controls.Add(this.panelPoop);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.tbInv);
            this.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.Name = "FFOpenProfit";
            this.ProxyProp = 7;
            this.Size = new Size(414, 143);
            this.TxCode = "vaho0600";
            this.TxPath = HTSTxPath.Trade;
            this.onBeforeTxSend += new eventTxTransaction(this.FFOpenProfit_onBeforeTxSend);
            this.Resize += new System.EventHandler(this.FFOpenProfit_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.tbInv)).EndInit();
            this.panelPoop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbInv2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
