/*
 * Shows a stock account's holdings with live quote columns in one grid. Sendah051032Data sends the
 * ah051032 query through a hidden panel, using the selected branch and account. That query's
 * outputs land in the panel's labels and in gridSymb. pl_ah051032_onAfterTxReceive then calls
 * TxSend, and MakeTxReqs builds the 91999 quote request from the symbols in gridSymb and the TxIds
 * of the grid's columns. The bFire flag blocks account-driven queries until onFire runs. A click
 * or double click on a quote row passes that row's symbol on to the base form's symbol and order
 * triggers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using TorneNex;
using RalvoTia;

namespace TX_StkInventory
{
    public class TX_StkInventory : TAxForm
    {
        /// <summary>
        /// Set only in onFire. Until then, comboAcno_SelectedIndexChanged does nothing, so filling
        /// or selecting accounts during setup sends no query.
        /// </summary>
        private bool bFire;

        private System.ComponentModel.IContainer components;
        private TAxComboBox comboAcno;
        private TAxButton btnReload;
        private TAxGrid gridStkInv;
        private TAxPanel pl_ah051032;
        private TAxLabel ah051032Input;
        private TAxLabel lboutflag;
        private TAxLabel lboutemsg;
        /// <summary>
        /// Hidden output grid of the ah051032 panel (TxIOSeqNo 4). It receives the holding symbols,
        /// and MakeTxReqs reads its first cell in each row as the symbol list.
        /// </summary>
        private TAxGrid gridSymb;
        private TAxGridTextBoxColumn colSymb;
        private TAxLabel lboutrow;
        private TAxLabel lbMsg;
        private ContextMenuStrip menuStkInventory;
        private ToolStripMenuItem miFieldEditor;
        private ToolStripMenuItem ExcelToolStripMenuItem;
        private TAxGridTextBoxColumn colRTS;
        private TAxGridTextBoxColumn ColCode;
        private TAxGridTextBoxColumn ColMkt;
        private TAxGridTextBoxColumn ColName;
        private TAxGridTextBoxColumn ColBuy;
        private TAxGridTextBoxColumn ColSell;
        private TAxGridTextBoxColumn ColDeal;
        private TAxGridTextBoxColumn ColUD;
        private TAxGridTextBoxColumn ColUDP;
        private TAxGridTextBoxColumn ColVol;
        private TAxGridTextBoxColumn ColAllVol;
        private TAxGridTextBoxColumn ColOpen;
        private TAxGridTextBoxColumn ColHigh;
        private TAxGridTextBoxColumn ColLow;
        private TAxGridTextBoxColumn ColBid;
        private TAxGridTextBoxColumn ColAsk;

        public TX_StkInventory()
        {
            InitializeComponent();
        }

        public override void onInitialize()
        {
            base.onInitialize();

            base.PopupMenuMergeTo(ref menuStkInventory,
                                  PopupMenuMergeInfo.StartAddBegin,
                                  PopupMenuMergeInfo.ConstSeparator | PopupMenuMergeInfo.StartAdd);
        }

        public override void onFire()
        {
            base.onFire();
            bFire = true;


            // The first query goes out as soon as the form fires, using whichever account is
            // selected at that moment.
            Sendah051032Data();
        }

        protected override bool MakeTxReqs(ref string TxReqs)
        {
            // With no holdings there is nothing to quote, so old quote rows are removed and
            // returning false stops the request.
            if(gridSymb.Rows.Count <= 0)
            {
                this.gridStkInv.DisposeRows(true);

                return false;
            }

            int columnCounts = 0;
            string sRealTime = string.Empty;

            // Builds the field list from every quote column that has a TxId, each ending in a tab.
            // With the designer setup all 16 columns qualify, giving columnCounts 16 and
            // "21400\t11011\t...\t23231\t".
            foreach (IHtsGridColInterface colTemp in this.gridStkInv.Columns)
            {
                if (string.IsNullOrEmpty(colTemp.TxId))
                {
                    continue;
                }
                sRealTime += string.Format(
                      "{0}"
                    + /* ASCII 09 */ "\t"
                    , colTemp.TxId);

                ++columnCounts;
            }

			int RowCount = gridSymb.Rows.Count;
            string RTS = string.Empty;

			// Each symbol ends in a tab. Three holdings give three tab-terminated codes in
			// gridSymb row order.
			for (int idx = 0 ; idx < RowCount ; idx ++)
			{
                RTS += string.Format(
					"{0}"
						+ /* ASCII 09 */ "\t"
                    , this.gridSymb.Rows[idx].Cells[0].Value.ToString() );
			}

			char chSep = (char) 27;
            // Layout is "91999$", the row count in a 2-wide field, the row count again in a 4-wide
            // field, "111", a 16-wide empty UID, "0", a 4-wide empty branch, an 80-wide empty
            // password, the 2-wide column count, the field list, the symbol list and a final char
            // 27.
            TxReqs = string.Format(
                  "91999$"
                + "{0}"
                + "{1}"
                + /* Basic Info */ "111" + "{2}" + "0"
                + /* Login Info */ "{3}" + "{4}" + "{5}"
                + "{6}" + "{7}" + "{8}"
                , TAxUtility.ToTxString(RowCount.ToString(), 2, System.Text.Encoding.Default) // 總商品檔數
                , TAxUtility.ToTxString(RowCount.ToString(), 4, System.Text.Encoding.Default) // 查詢顯示檔數

                , TAxUtility.ToTxString("", 16, System.Text.Encoding.Default)  // 使用者 UID
                , TAxUtility.ToTxString("", 4, System.Text.Encoding.Default) // VPN分行代號
                , TAxUtility.ToTxString("", 80, System.Text.Encoding.Default) // VPN交易密碼

                , TAxUtility.ToTxString(columnCounts.ToString(), 2, System.Text.Encoding.Default)   // 查詢欄位數
                , sRealTime                  // 查詢欄位

				, RTS            	// 商品代號串
				, chSep);	        // 間隔符號

            return true;
        }

        /// <summary>
        /// Market code "6" in the hidden ColMkt cell maps to TWSE, and every other value maps to
        /// TPEx. Negative row indexes, such as header clicks, are ignored.
        /// </summary>
        private void DoSymbolTrigger(int RowIndex)
        {
            if (RowIndex >= 0)
            {
                DataGridViewRow row = this.gridStkInv.Rows[RowIndex];
                if (row != null)
                {
                    string sId = row.Cells[this.ColCode.Name].Value as string;
                    string sMkt = row.Cells[this.ColMkt.Name].Value as string;

                    if (sMkt.Equals("6"))
                    {
                        base.TxSymbTrigger(SymbMarket.TWSE, sId);
                    }
                    else
                    {
                        base.TxSymbTrigger(SymbMarket.TPEx, sId);
                    }
                }
            }
        }

        private void DoOrderTrigger(int RowIndex, int ColumnIndex)
        {
            if (RowIndex >= 0)
            {
                DataGridViewRow row = this.gridStkInv.Rows[RowIndex];
                if (row != null)
                {
                    string sId = row.Cells[this.ColCode.Name].Value as string;
                    SymbMarket sMkt;
                    if ((row.Cells[this.ColMkt.Name].Value as string).Equals("6"))
                    {
                        sMkt = SymbMarket.TWSE;
                    }
                    else
                    {
                        sMkt = SymbMarket.TPEx;
                    }
                    // The clicked column picks the order mode: buy, sell, deal and name columns
                    // each have their own mode. Any other column gives NONE, but TxOrderTrigger is
                    // still called with it.
                    OrderTriggerMode TMode = ColumnIndex == this.ColBuy.Index ? OrderTriggerMode.ORDER_BUY :
                                             ColumnIndex == this.ColSell.Index ? OrderTriggerMode.ORDER_SELL :
                                             ColumnIndex == this.ColDeal.Index ? OrderTriggerMode.ORDER_BUYSELL :
                                             ColumnIndex == this.ColName.Index ? OrderTriggerMode.ORDER_DEFAULT :
                                                                                 OrderTriggerMode.NONE;

                    base.TxOrderTrigger(sMkt, sId, TMode, "0");
                }
            }
        }

        private void btnReload_Click(object sender, EventArgs e)
        {
            this.Sendah051032Data();
        }

        private void miFieldEditor_Click(object sender, EventArgs e)
        {
            gridStkInv.ShowColumnEditor();
        }

        /// <summary>
        /// Re-queries only after onFire, and only when the selection is an actual account item.
        /// </summary>
        private void comboAcno_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bFire)
                return;

            if (!(this.comboAcno.SelectedItem is TAxAccountItem))
                return;

            this.Sendah051032Data();
        }

        private void gridStkInv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DoSymbolTrigger(e.RowIndex);
        }

        private void gridStkInv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DoOrderTrigger(e.RowIndex, e.ColumnIndex);
        }

        private void ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridStkInv.ExcelExport("證券庫存行情");
        }

        private void gridStkInv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int rowIdx = e.RowIndex;
            // Columns are looked up by the designer Name strings "ColName" and "ColCode", so
            // renaming those columns breaks this tooltip, which shows the symbol code over the
            // product name.
            if (rowIdx >= 0 && e.ColumnIndex == this.gridStkInv.Columns["ColName"].Index && e.Value != null)
            {
                DataGridViewCell cell = this.gridStkInv.Rows[rowIdx].Cells[e.ColumnIndex];

                int codeIndex = this.gridStkInv.Columns["ColCode"].Index;
                string s = this.gridStkInv.Rows[rowIdx].Cells[codeIndex].Value as string;

                cell.ToolTipText = s;
            }
        }

        /// <summary>
        /// Returns silently when no account is selected.
        /// </summary>
        public void Sendah051032Data()
        {
            TAxAccountItem AccItem = this.comboAcno.SelectedItem as TAxAccountItem;

            if (AccItem == null)
                return;

            this.lboutflag.Text = string.Empty;
            this.lboutemsg.Text = string.Empty;
            this.lboutrow.Text = string.Empty;
            this.lbMsg.Text = string.Empty;
            // Clears old outputs and symbols first, so a failed or empty reply cannot leave the
            // previous account's symbols in place for MakeTxReqs.
            this.gridSymb.DisposeRows(true);

            this.ah051032Input.Text = string.Empty;
            // The input is "A" followed by branch-account padded to 12.
            this.ah051032Input.Text = string.Format("A{0}"
                                                , TAxUtility.ToTxString(AccItem.bhno + "-" + AccItem.acno, 12, Encoding.Default)
                                                , TAxUtility.ToTxString("", 6, Encoding.Default));


            this.pl_ah051032.TxSend();
        }

        /// <summary>
        /// Runs after the ah051032 reply arrives. The returned message is shown in the visible
        /// lbMsg, and then the form's own quote request is sent, built from the symbols just
        /// received.
        /// </summary>
        private bool pl_ah051032_onAfterTxReceive()
        {
            this.lbMsg.Text = this.lboutemsg.Text;

            TxSend();

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// TxId and TxIOSeqNo values tie controls to transaction fields. The ah051032 panel uses
        /// input 0 and outputs 1 to 4, and gridStkInv is the 91999 output, keyed on ColCode because
        /// its RtsCode is true.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo1 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo2 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo3 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo4 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo5 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo6 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo7 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo8 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo9 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo10 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo11 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo12 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo13 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo14 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo15 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo16 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo17 = new HTSZoomBase.BaseFontInfo();
            this.comboAcno = new TAxComboBox();
            this.btnReload = new TAxButton();
            this.gridStkInv = new TAxGrid();
            this.colRTS = new TAxGridTextBoxColumn();
            this.ColCode = new TAxGridTextBoxColumn();
            this.ColMkt = new TAxGridTextBoxColumn();
            this.ColName = new TAxGridTextBoxColumn();
            this.ColBuy = new TAxGridTextBoxColumn();
            this.ColSell = new TAxGridTextBoxColumn();
            this.ColDeal = new TAxGridTextBoxColumn();
            this.ColUD = new TAxGridTextBoxColumn();
            this.ColUDP = new TAxGridTextBoxColumn();
            this.ColVol = new TAxGridTextBoxColumn();
            this.ColAllVol = new TAxGridTextBoxColumn();
            this.ColOpen = new TAxGridTextBoxColumn();
            this.ColHigh = new TAxGridTextBoxColumn();
            this.ColLow = new TAxGridTextBoxColumn();
            this.ColBid = new TAxGridTextBoxColumn();
            this.ColAsk = new TAxGridTextBoxColumn();
            this.menuStkInventory = new ContextMenuStrip(this.components);
            this.miFieldEditor = new ToolStripMenuItem();
            this.ExcelToolStripMenuItem = new ToolStripMenuItem();
            this.pl_ah051032 = new TAxPanel();
            this.gridSymb = new TAxGrid();
            this.colSymb = new TAxGridTextBoxColumn();
            this.lboutrow = new TAxLabel();
            this.lboutemsg = new TAxLabel();
            this.lboutflag = new TAxLabel();
            this.ah051032Input = new TAxLabel();
            this.lbMsg = new TAxLabel();
            ((ISupportInitialize)(this.gridStkInv)).BeginInit();
            this.menuStkInventory.SuspendLayout();
            this.pl_ah051032.SuspendLayout();
            ((ISupportInitialize)(this.gridSymb)).BeginInit();
            this.SuspendLayout();
            // 
            // comboAcno
            // 
            this.comboAcno.Attributes = 0UL;
            this.comboAcno.AutoTrigger = false;
            this.comboAcno.AutoZoom = false;
            this.comboAcno.BackColorIndex = HTSColorIndex.None;
            this.comboAcno.CustomBackgroundColor = false;
            this.comboAcno.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboAcno.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboAcno.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.comboAcno.ForeColorIndex = HTSColorIndex.None;
            this.comboAcno.FormattingEnabled = true;
            this.comboAcno.ItemHeight = 18;
            this.comboAcno.Location = new Point(0, 0);
            this.comboAcno.Margin = new Padding(0);
            this.comboAcno.Name = "comboAcno";
            this.comboAcno.Size = new Size(296, 24);
            this.comboAcno.Skip = false;
            this.comboAcno.TabIndex = 1;
            this.comboAcno.ToUpper = true;
            this.comboAcno.TxId = "ACCNS";
            this.comboAcno.TxIOSeqNo = 0;
            this.comboAcno.TxLength = 0;
            this.comboAcno.TxMode = HTSTxMode.None;
            this.comboAcno.SelectedIndexChanged += new EventHandler(this.comboAcno_SelectedIndexChanged);
            // 
            // btnReload
            // 
            this.btnReload.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnReload.AutoEllipsisEx = false;
            this.btnReload.AutoZoom = false;
            this.btnReload.Cursor = Cursors.Hand;
            this.btnReload.CustomBackgroundColor = false;
            this.btnReload.FocusedWithoutFrame = true;
            this.btnReload.Font = new Font("微軟正黑體", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 136);
            this.btnReload.ForeColor = SystemColors.ControlText;
            this.btnReload.Location = new Point(688, 0);
            this.btnReload.Margin = new Padding(0);
            this.btnReload.Name = "btnReload";
            this.btnReload.SelectedBackColor = Color.FromArgb(242, 189, 97);
            this.btnReload.SelectedEx = false;
            this.btnReload.Size = new Size(90, 24);
            this.btnReload.TabIndex = 26;
            this.btnReload.Text = "重新查詢";
            this.btnReload.TextAlignEx = AxButtonTextAlignment.Center;
            this.btnReload.ToolTipText = "";
            this.btnReload.UseVisualStyleBackColor = true;
            this.btnReload.Click += new EventHandler(this.btnReload_Click);
            // 
            // gridStkInv
            // 
            this.gridStkInv.AllowUserToAddRows = false;
            this.gridStkInv.AllowUserToDeleteRows = false;
            this.gridStkInv.AllowUserToOrderColumns = true;
            this.gridStkInv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(30, 30, 30);
            this.gridStkInv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridStkInv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridStkInv.AutoZoom = true;
            this.gridStkInv.BackColorIndex = HTSColorIndex.GridBackground;
            this.gridStkInv.BackgroundColor = Color.FromArgb(0, 0, 0);
            this.gridStkInv.BorderStyle = BorderStyle.None;
            this.gridStkInv.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            this.gridStkInv.CellPaddingSize = new SizeF(8F, 0F);
            this.gridStkInv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(0, 0, 255);
            dataGridViewCellStyle2.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.gridStkInv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridStkInv.ColumnHeadersHeight = 24;
            this.gridStkInv.Columns.AddRange(new DataGridViewColumn[] {
                this.colRTS,
                this.ColCode,
                this.ColMkt,
                this.ColName,
                this.ColBuy,
                this.ColSell,
                this.ColDeal,
                this.ColUD,
                this.ColUDP,
                this.ColVol,
                this.ColAllVol,
                this.ColOpen,
                this.ColHigh,
                this.ColLow,
                this.ColBid,
                this.ColAsk});
            this.gridStkInv.ContextMenuStrip = this.menuStkInventory;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle3.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(0, 0, 128);
            dataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.gridStkInv.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridStkInv.EnableHeadersVisualStyles = false;
            this.gridStkInv.EvenRowBackColorIndex = HTSColorIndex.GridEvenRowBack;
            this.gridStkInv.FieldSettingExtName = "";
            this.gridStkInv.FillColumnsSize = true;
            this.gridStkInv.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.gridStkInv.GridColor = Color.FromArgb(102, 102, 102);
            this.gridStkInv.HeadBackColorIndex = HTSColorIndex.GridHeadBack;
            this.gridStkInv.HeadForeColorIndex = HTSColorIndex.White;
            this.gridStkInv.KeepPrevPage = false;
            this.gridStkInv.Location = new Point(0, 23);
            this.gridStkInv.Margin = new Padding(0);
            this.gridStkInv.MaxRows = 100;
            this.gridStkInv.MergeHeader.RowCount = 1;
            this.gridStkInv.MultiSelect = false;
            this.gridStkInv.Name = "gridStkInv";
            this.gridStkInv.OddRowBackColorIndex = HTSColorIndex.GridOddRowBack;
            this.gridStkInv.PageScroll = true;
            this.gridStkInv.PageUpReSend = false;
            this.gridStkInv.ReadOnly = true;
            this.gridStkInv.RowHeadersVisible = false;
            this.gridStkInv.RowTemplate.Height = 24;
            this.gridStkInv.RtsShowyMode = HTSRtsShowyMode.Showy;
            this.gridStkInv.RtsSymbolCode = "";
            this.gridStkInv.RtsUpdateMode = HTSRtsMode.Update;
            this.gridStkInv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridStkInv.SelectionStyle = HTSSelectionStyle.FullRow;
            this.gridStkInv.Size = new Size(778, 446);
            this.gridStkInv.SortColName = "";
            this.gridStkInv.SortDir = 0;
            this.gridStkInv.TabIndex = 27;
            this.gridStkInv.TxId = "91999";
            this.gridStkInv.TxIOSeqNo = 1;
            this.gridStkInv.TxMode = HTSTxMode.Output;
            this.gridStkInv.VisibleRows = 30;
            this.gridStkInv.CellClick += new DataGridViewCellEventHandler(this.gridStkInv_CellClick);
            this.gridStkInv.CellDoubleClick += new DataGridViewCellEventHandler(this.gridStkInv_CellDoubleClick);
            this.gridStkInv.CellFormatting += new DataGridViewCellFormattingEventHandler(this.gridStkInv_CellFormatting);
            // 
            // colRTS
            // 
            this.colRTS.Adjustment = modeColumnWidthAdjustment.Fixed;
            this.colRTS.Attributes = 0UL;
            this.colRTS.BackColorIndex = HTSColorIndex.None;
            this.colRTS.BaseFont = baseFontInfo1;
            this.colRTS.EditAttribute = 3;
            this.colRTS.Filter = "";
            this.colRTS.ForeColorIndex = HTSColorIndex.None;
            this.colRTS.HeaderImage = null;
            this.colRTS.HeaderText = "RTS";
            this.colRTS.Name = "colRTS";
            this.colRTS.ReadOnly = true;
            this.colRTS.RtsCode = false;
            this.colRTS.Skip = true;
            this.colRTS.TxId = "21400";
            this.colRTS.TxLength = 0;
            this.colRTS.Visible = false;
            this.colRTS.Width = 52;
            // 
            // ColCode
            // 
            this.ColCode.Adjustment = modeColumnWidthAdjustment.Fixed;
            this.ColCode.Attributes = 0UL;
            this.ColCode.BackColorIndex = HTSColorIndex.None;
            this.ColCode.BaseFont = baseFontInfo2;
            dataGridViewCellStyle4.Font = new Font("Verdana", 11.25F);
            this.ColCode.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColCode.EditAttribute = 6;
            this.ColCode.Filter = "";
            this.ColCode.ForeColorIndex = HTSColorIndex.None;
            this.ColCode.HeaderImage = null;
            this.ColCode.HeaderText = "代碼";
            this.ColCode.Name = "ColCode";
            this.ColCode.ReadOnly = true;
            this.ColCode.RtsCode = true;
            this.ColCode.Skip = false;
            this.ColCode.TxId = "11011";
            this.ColCode.TxLength = 0;
            this.ColCode.Width = 55;
            // 
            // ColMkt
            // 
            this.ColMkt.Adjustment = modeColumnWidthAdjustment.Fixed;
            this.ColMkt.Attributes = 0UL;
            this.ColMkt.BackColorIndex = HTSColorIndex.None;
            this.ColMkt.BaseFont = baseFontInfo3;
            this.ColMkt.EditAttribute = 3;
            this.ColMkt.Filter = "";
            this.ColMkt.ForeColorIndex = HTSColorIndex.None;
            this.ColMkt.HeaderImage = null;
            this.ColMkt.HeaderText = "市場";
            this.ColMkt.Name = "ColMkt";
            this.ColMkt.ReadOnly = true;
            this.ColMkt.RtsCode = false;
            this.ColMkt.Skip = false;
            this.ColMkt.TxId = "29999";
            this.ColMkt.TxLength = 0;
            this.ColMkt.Visible = false;
            this.ColMkt.Width = 55;
            // 
            // ColName
            // 
            this.ColName.Adjustment = modeColumnWidthAdjustment.Fixed;
            this.ColName.Attributes = 0UL;
            this.ColName.BackColorIndex = HTSColorIndex.None;
            this.ColName.BaseFont = baseFontInfo4;
            this.ColName.EditAttribute = 6;
            this.ColName.Filter = "";
            this.ColName.ForeColorIndex = HTSColorIndex.None;
            this.ColName.HeaderImage = null;
            this.ColName.HeaderText = "商品名稱";
            this.ColName.Name = "ColName";
            this.ColName.ReadOnly = true;
            this.ColName.RtsCode = false;
            this.ColName.Skip = false;
            this.ColName.TxId = "21402";
            this.ColName.TxLength = 0;
            this.ColName.Width = 86;
            // 
            // ColBuy
            // 
            this.ColBuy.Adjustment = modeColumnWidthAdjustment.Fixed;
            this.ColBuy.Attributes = 1029UL;
            this.ColBuy.BackColorIndex = HTSColorIndex.None;
            this.ColBuy.BaseFont = baseFontInfo5;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new Font("Verdana", 11.25F);
            this.ColBuy.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColBuy.EditAttribute = 6;
            this.ColBuy.Filter = "";
            this.ColBuy.ForeColorIndex = HTSColorIndex.None;
            this.ColBuy.HeaderImage = null;
            this.ColBuy.HeaderText = "買進";
            this.ColBuy.Name = "ColBuy";
            this.ColBuy.ReadOnly = true;
            this.ColBuy.RtsCode = false;
            this.ColBuy.Skip = false;
            this.ColBuy.TxId = "22135";
            this.ColBuy.TxLength = 0;
            this.ColBuy.Width = 55;
            // 
            // ColSell
            // 
            this.ColSell.Adjustment = modeColumnWidthAdjustment.Fixed;
            this.ColSell.Attributes = 1029UL;
            this.ColSell.BackColorIndex = HTSColorIndex.None;
            this.ColSell.BaseFont = baseFontInfo6;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new Font("Verdana", 11.25F);
            this.ColSell.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColSell.EditAttribute = 6;
            this.ColSell.Filter = "";
            this.ColSell.ForeColorIndex = HTSColorIndex.None;
            this.ColSell.HeaderImage = null;
            this.ColSell.HeaderText = "賣出";
            this.ColSell.Name = "ColSell";
            this.ColSell.ReadOnly = true;
            this.ColSell.RtsCode = false;
            this.ColSell.Skip = false;
            this.ColSell.TxId = "22136";
            this.ColSell.TxLength = 0;
            this.ColSell.Width = 55;
            // 
            // ColDeal
            // 
            this.ColDeal.Adjustment = modeColumnWidthAdjustment.Fixed;
            this.ColDeal.Attributes = 1029UL;
            this.ColDeal.BackColorIndex = HTSColorIndex.None;
            this.ColDeal.BaseFont = baseFontInfo7;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new Font("Verdana", 11.25F);
            this.ColDeal.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColDeal.EditAttribute = 0;
            this.ColDeal.Filter = "";
            this.ColDeal.ForeColorIndex = HTSColorIndex.None;
            this.ColDeal.HeaderImage = null;
            this.ColDeal.HeaderText = "成交";
            this.ColDeal.Name = "ColDeal";
            this.ColDeal.ReadOnly = true;
            this.ColDeal.RtsCode = false;
            this.ColDeal.Skip = false;
            this.ColDeal.TxId = "22124";
            this.ColDeal.TxLength = 0;
            this.ColDeal.Width = 55;
            // 
            // ColUD
            // 
            this.ColUD.Adjustment = modeColumnWidthAdjustment.Fixed;
            this.ColUD.Attributes = 7UL;
            this.ColUD.BackColorIndex = HTSColorIndex.None;
            this.ColUD.BaseFont = baseFontInfo8;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new Font("Verdana", 11.25F);
            this.ColUD.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColUD.EditAttribute = 0;
            this.ColUD.Filter = "";
            this.ColUD.ForeColorIndex = HTSColorIndex.None;
            this.ColUD.HeaderImage = null;
            this.ColUD.HeaderText = "漲跌";
            this.ColUD.Name = "ColUD";
            this.ColUD.ReadOnly = true;
            this.ColUD.RtsCode = false;
            this.ColUD.Skip = false;
            this.ColUD.TxId = "22125";
            this.ColUD.TxLength = 0;
            this.ColUD.Width = 55;
            // 
            // ColUDP
            // 
            this.ColUDP.Adjustment = modeColumnWidthAdjustment.Fixed;
            this.ColUDP.Attributes = 9UL;
            this.ColUDP.BackColorIndex = HTSColorIndex.None;
            this.ColUDP.BaseFont = baseFontInfo9;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new Font("Verdana", 11.25F);
            this.ColUDP.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColUDP.EditAttribute = 1;
            this.ColUDP.Filter = "";
            this.ColUDP.ForeColorIndex = HTSColorIndex.None;
            this.ColUDP.HeaderImage = null;
            this.ColUDP.HeaderText = "漲跌幅";
            this.ColUDP.Name = "ColUDP";
            this.ColUDP.ReadOnly = true;
            this.ColUDP.RtsCode = false;
            this.ColUDP.Skip = false;
            this.ColUDP.TxId = "22126";
            this.ColUDP.TxLength = 0;
            this.ColUDP.Width = 71;
            // 
            // ColVol
            // 
            this.ColVol.Adjustment = modeColumnWidthAdjustment.Fixed;
            this.ColVol.Attributes = 1033UL;
            this.ColVol.BackColorIndex = HTSColorIndex.None;
            this.ColVol.BaseFont = baseFontInfo10;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new Font("Verdana", 11.25F);
            this.ColVol.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColVol.EditAttribute = 0;
            this.ColVol.Filter = "";
            this.ColVol.ForeColorIndex = HTSColorIndex.None;
            this.ColVol.HeaderImage = null;
            this.ColVol.HeaderText = "單量";
            this.ColVol.Name = "ColVol";
            this.ColVol.ReadOnly = true;
            this.ColVol.RtsCode = false;
            this.ColVol.Skip = false;
            this.ColVol.TxId = "22128";
            this.ColVol.TxLength = 0;
            this.ColVol.Width = 55;
            // 
            // ColAllVol
            // 
            this.ColAllVol.Adjustment = modeColumnWidthAdjustment.Fixed;
            this.ColAllVol.Attributes = 1UL;
            this.ColAllVol.BackColorIndex = HTSColorIndex.None;
            this.ColAllVol.BaseFont = baseFontInfo11;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new Font("Verdana", 11.25F);
            this.ColAllVol.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColAllVol.EditAttribute = 0;
            this.ColAllVol.Filter = "";
            this.ColAllVol.ForeColorIndex = HTSColorIndex.None;
            this.ColAllVol.HeaderImage = null;
            this.ColAllVol.HeaderText = "成交量";
            this.ColAllVol.Name = "ColAllVol";
            this.ColAllVol.ReadOnly = true;
            this.ColAllVol.RtsCode = false;
            this.ColAllVol.Skip = false;
            this.ColAllVol.TxId = "22133";
            this.ColAllVol.TxLength = 0;
            this.ColAllVol.Width = 71;
            // 
            // ColOpen
            // 
            this.ColOpen.Adjustment = modeColumnWidthAdjustment.Fixed;
            this.ColOpen.Attributes = 1029UL;
            this.ColOpen.BackColorIndex = HTSColorIndex.None;
            this.ColOpen.BaseFont = baseFontInfo12;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Font = new Font("Verdana", 11.25F);
            this.ColOpen.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColOpen.EditAttribute = 1;
            this.ColOpen.Filter = "";
            this.ColOpen.ForeColorIndex = HTSColorIndex.None;
            this.ColOpen.HeaderImage = null;
            this.ColOpen.HeaderText = "開盤價";
            this.ColOpen.Name = "ColOpen";
            this.ColOpen.ReadOnly = true;
            this.ColOpen.RtsCode = false;
            this.ColOpen.Skip = false;
            this.ColOpen.TxId = "22130";
            this.ColOpen.TxLength = 0;
            this.ColOpen.Width = 71;
            // 
            // ColHigh
            // 
            this.ColHigh.Adjustment = modeColumnWidthAdjustment.Fixed;
            this.ColHigh.Attributes = 1029UL;
            this.ColHigh.BackColorIndex = HTSColorIndex.None;
            this.ColHigh.BaseFont = baseFontInfo13;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Font = new Font("Verdana", 11.25F);
            this.ColHigh.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColHigh.EditAttribute = 1;
            this.ColHigh.Filter = "";
            this.ColHigh.ForeColorIndex = HTSColorIndex.None;
            this.ColHigh.HeaderImage = null;
            this.ColHigh.HeaderText = "最高價";
            this.ColHigh.Name = "ColHigh";
            this.ColHigh.ReadOnly = true;
            this.ColHigh.RtsCode = false;
            this.ColHigh.Skip = false;
            this.ColHigh.TxId = "22131";
            this.ColHigh.TxLength = 0;
            this.ColHigh.Width = 71;
            // 
            // ColLow
            // 
            this.ColLow.Adjustment = modeColumnWidthAdjustment.Fixed;
            this.ColLow.Attributes = 1029UL;
            this.ColLow.BackColorIndex = HTSColorIndex.None;
            this.ColLow.BaseFont = baseFontInfo14;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Font = new Font("Verdana", 11.25F);
            this.ColLow.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColLow.EditAttribute = 1;
            this.ColLow.Filter = "";
            this.ColLow.ForeColorIndex = HTSColorIndex.None;
            this.ColLow.HeaderImage = null;
            this.ColLow.HeaderText = "最低價";
            this.ColLow.Name = "ColLow";
            this.ColLow.ReadOnly = true;
            this.ColLow.RtsCode = false;
            this.ColLow.Skip = false;
            this.ColLow.TxId = "22132";
            this.ColLow.TxLength = 0;
            this.ColLow.Width = 71;
            // 
            // ColBid
            // 
            this.ColBid.Adjustment = modeColumnWidthAdjustment.Fixed;
            this.ColBid.Attributes = 1UL;
            this.ColBid.BackColorIndex = HTSColorIndex.None;
            this.ColBid.BaseFont = baseFontInfo15;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Font = new Font("Verdana", 11.25F);
            this.ColBid.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColBid.EditAttribute = 1;
            this.ColBid.Filter = "";
            this.ColBid.ForeColorIndex = HTSColorIndex.None;
            this.ColBid.HeaderImage = null;
            this.ColBid.HeaderText = "委買量";
            this.ColBid.Name = "ColBid";
            this.ColBid.ReadOnly = true;
            this.ColBid.RtsCode = false;
            this.ColBid.Skip = false;
            this.ColBid.TxId = "23221";
            this.ColBid.TxLength = 0;
            this.ColBid.Width = 71;
            // 
            // ColAsk
            // 
            this.ColAsk.Adjustment = modeColumnWidthAdjustment.Fixed;
            this.ColAsk.Attributes = 1UL;
            this.ColAsk.BackColorIndex = HTSColorIndex.None;
            this.ColAsk.BaseFont = baseFontInfo16;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Font = new Font("Verdana", 11.25F);
            this.ColAsk.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColAsk.EditAttribute = 1;
            this.ColAsk.Filter = "";
            this.ColAsk.ForeColorIndex = HTSColorIndex.None;
            this.ColAsk.HeaderImage = null;
            this.ColAsk.HeaderText = "委賣量";
            this.ColAsk.Name = "ColAsk";
            this.ColAsk.ReadOnly = true;
            this.ColAsk.RtsCode = false;
            this.ColAsk.Skip = false;
            this.ColAsk.TxId = "23231";
            this.ColAsk.TxLength = 0;
            this.ColAsk.Width = 71;
            // 
            // menuStkInventory
            // 
            this.menuStkInventory.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.menuStkInventory.Items.AddRange(new ToolStripItem[] {
                this.miFieldEditor,
                this.ExcelToolStripMenuItem});
            this.menuStkInventory.Name = "menuStkInventory";
            this.menuStkInventory.Size = new Size(143, 52);
            // 
            // miFieldEditor
            // 
            this.miFieldEditor.Name = "miFieldEditor";
            this.miFieldEditor.Size = new Size(142, 24);
            this.miFieldEditor.Text = "欄位編輯";
            this.miFieldEditor.Click += new EventHandler(this.miFieldEditor_Click);
            // 
            // ExcelToolStripMenuItem
            // 
            this.ExcelToolStripMenuItem.Name = "ExcelToolStripMenuItem";
            this.ExcelToolStripMenuItem.Size = new Size(142, 24);
            this.ExcelToolStripMenuItem.Text = "匯出Excel";
            this.ExcelToolStripMenuItem.Click += new EventHandler(this.ExcelToolStripMenuItem_Click);
            // 
            // pl_ah051032
            // 
            this.pl_ah051032.BackColorIndex = HTSColorIndex.None;
            this.pl_ah051032.Controls.Add(this.gridSymb);
            this.pl_ah051032.Controls.Add(this.lboutrow);
            this.pl_ah051032.Controls.Add(this.lboutemsg);
            this.pl_ah051032.Controls.Add(this.lboutflag);
            this.pl_ah051032.Controls.Add(this.ah051032Input);
            this.pl_ah051032.ForeColorIndex = HTSColorIndex.None;
            this.pl_ah051032.Location = new Point(37, 45);
            this.pl_ah051032.Margin = new Padding(0);
            this.pl_ah051032.Name = "pl_ah051032";
            this.pl_ah051032.ProxyProp = 0;
            this.pl_ah051032.Size = new Size(508, 359);
            this.pl_ah051032.TabIndex = 28;
            this.pl_ah051032.TxCode = "ah051032";
            this.pl_ah051032.TxKey = 0;
            this.pl_ah051032.TxPath = HTSTxPath.Trade;
            this.pl_ah051032.TxState = 2;
            this.pl_ah051032.Visible = false;
            this.pl_ah051032.onAfterTxReceive += new eventTxTransaction(this.pl_ah051032_onAfterTxReceive);
            // 
            // gridSymb
            // 
            this.gridSymb.AllowUserToAddRows = false;
            this.gridSymb.AllowUserToDeleteRows = false;
            this.gridSymb.AllowUserToOrderColumns = true;
            this.gridSymb.AllowUserToResizeRows = false;
            dataGridViewCellStyle17.BackColor = Color.FromArgb(30, 30, 30);
            dataGridViewCellStyle17.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle17.SelectionBackColor = Color.FromArgb(0, 0, 128);
            dataGridViewCellStyle17.SelectionForeColor = Color.FromArgb(255, 255, 255);
            this.gridSymb.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle17;
            this.gridSymb.AutoZoom = false;
            this.gridSymb.BackColorIndex = HTSColorIndex.GridBackground;
            this.gridSymb.BackgroundColor = Color.FromArgb(0, 0, 0);
            this.gridSymb.BorderStyle = BorderStyle.None;
            this.gridSymb.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            this.gridSymb.CellPaddingSize = new SizeF(8F, 0F);
            this.gridSymb.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = Color.FromArgb(0, 0, 255);
            dataGridViewCellStyle18.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            dataGridViewCellStyle18.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle18.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = DataGridViewTriState.True;
            this.gridSymb.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.gridSymb.ColumnHeadersHeight = 24;
            this.gridSymb.Columns.AddRange(new DataGridViewColumn[] {
                this.colSymb});
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle19.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            dataGridViewCellStyle19.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle19.SelectionBackColor = Color.FromArgb(0, 0, 128);
            dataGridViewCellStyle19.SelectionForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle19.WrapMode = DataGridViewTriState.False;
            this.gridSymb.DefaultCellStyle = dataGridViewCellStyle19;
            this.gridSymb.EnableHeadersVisualStyles = false;
            this.gridSymb.EvenRowBackColorIndex = HTSColorIndex.GridEvenRowBack;
            this.gridSymb.FieldSettingExtName = "";
            this.gridSymb.FillColumnsSize = true;
            this.gridSymb.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.gridSymb.GridColor = Color.FromArgb(102, 102, 102);
            this.gridSymb.HeadBackColorIndex = HTSColorIndex.GridHeadBack;
            this.gridSymb.HeadForeColorIndex = HTSColorIndex.White;
            this.gridSymb.KeepPrevPage = false;
            this.gridSymb.Location = new Point(113, 65);
            this.gridSymb.Margin = new Padding(0);
            this.gridSymb.MaxRows = 30;
            this.gridSymb.MergeHeader.RowCount = 1;
            this.gridSymb.MultiSelect = false;
            this.gridSymb.Name = "gridSymb";
            this.gridSymb.OddRowBackColorIndex = HTSColorIndex.GridOddRowBack;
            this.gridSymb.PageScroll = false;
            this.gridSymb.PageUpReSend = false;
            this.gridSymb.ReadOnly = true;
            this.gridSymb.RowHeadersVisible = false;
            this.gridSymb.RowTemplate.Height = 24;
            this.gridSymb.RtsShowyMode = HTSRtsShowyMode.Normal;
            this.gridSymb.RtsSymbolCode = "";
            this.gridSymb.RtsUpdateMode = HTSRtsMode.Update;
            this.gridSymb.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridSymb.SelectionStyle = HTSSelectionStyle.FullRow;
            this.gridSymb.Size = new Size(240, 261);
            this.gridSymb.SortColName = "";
            this.gridSymb.SortDir = 0;
            this.gridSymb.TabIndex = 4;
            this.gridSymb.TxId = "";
            this.gridSymb.TxIOSeqNo = 4;
            this.gridSymb.TxMode = HTSTxMode.Output;
            this.gridSymb.VisibleRows = 30;
            // 
            // colSymb
            // 
            this.colSymb.Adjustment = modeColumnWidthAdjustment.Fixed;
            this.colSymb.Attributes = 0UL;
            this.colSymb.BackColorIndex = HTSColorIndex.None;
            this.colSymb.BaseFont = baseFontInfo17;
            this.colSymb.EditAttribute = 0;
            this.colSymb.Filter = "";
            this.colSymb.ForeColorIndex = HTSColorIndex.None;
            this.colSymb.HeaderImage = null;
            this.colSymb.HeaderText = "商品";
            this.colSymb.Name = "colSymb";
            this.colSymb.ReadOnly = true;
            this.colSymb.RtsCode = false;
            this.colSymb.Skip = false;
            this.colSymb.TxId = "";
            this.colSymb.TxLength = 8;
            this.colSymb.Width = 236;
            // 
            // lboutrow
            // 
            this.lboutrow.Angle = 0F;
            this.lboutrow.Attributes = 0UL;
            this.lboutrow.AutoZoom = false;
            this.lboutrow.BackColorIndex = HTSColorIndex.None;
            this.lboutrow.ForeColor = Color.FromArgb(255, 255, 255);
            this.lboutrow.ForeColorIndex = HTSColorIndex.White;
            this.lboutrow.Gradient = 0;
            this.lboutrow.Location = new Point(385, 27);
            this.lboutrow.Margin = new Padding(0);
            this.lboutrow.Name = "lboutrow";
            this.lboutrow.RawData = "";
            this.lboutrow.RtsShowyMode = HTSRtsShowyMode.Normal;
            this.lboutrow.Size = new Size(34, 23);
            this.lboutrow.Skip = false;
            this.lboutrow.TabIndex = 3;
            this.lboutrow.Text = "3";
            this.lboutrow.TextAlign = ContentAlignment.MiddleLeft;
            this.lboutrow.TxId = "";
            this.lboutrow.TxIOSeqNo = 3;
            this.lboutrow.TxLength = 4;
            this.lboutrow.TxMode = HTSTxMode.Output;
            this.lboutrow.UnitFormat = "";
            // 
            // lboutemsg
            // 
            this.lboutemsg.Angle = 0F;
            this.lboutemsg.Attributes = 0UL;
            this.lboutemsg.AutoZoom = false;
            this.lboutemsg.BackColorIndex = HTSColorIndex.None;
            this.lboutemsg.ForeColor = Color.FromArgb(255, 255, 255);
            this.lboutemsg.ForeColorIndex = HTSColorIndex.White;
            this.lboutemsg.Gradient = 0;
            this.lboutemsg.Location = new Point(319, 27);
            this.lboutemsg.Margin = new Padding(0);
            this.lboutemsg.Name = "lboutemsg";
            this.lboutemsg.RawData = "";
            this.lboutemsg.RtsShowyMode = HTSRtsShowyMode.Normal;
            this.lboutemsg.Size = new Size(34, 23);
            this.lboutemsg.Skip = false;
            this.lboutemsg.TabIndex = 2;
            this.lboutemsg.Text = "2";
            this.lboutemsg.TextAlign = ContentAlignment.MiddleLeft;
            this.lboutemsg.TxId = "";
            this.lboutemsg.TxIOSeqNo = 2;
            this.lboutemsg.TxLength = 60;
            this.lboutemsg.TxMode = HTSTxMode.Output;
            this.lboutemsg.UnitFormat = "";
            // 
            // lboutflag
            // 
            this.lboutflag.Angle = 0F;
            this.lboutflag.Attributes = 0UL;
            this.lboutflag.AutoZoom = false;
            this.lboutflag.BackColorIndex = HTSColorIndex.None;
            this.lboutflag.ForeColor = Color.FromArgb(255, 255, 255);
            this.lboutflag.ForeColorIndex = HTSColorIndex.White;
            this.lboutflag.Gradient = 0;
            this.lboutflag.Location = new Point(240, 27);
            this.lboutflag.Margin = new Padding(0);
            this.lboutflag.Name = "lboutflag";
            this.lboutflag.RawData = "";
            this.lboutflag.RtsShowyMode = HTSRtsShowyMode.Normal;
            this.lboutflag.Size = new Size(34, 23);
            this.lboutflag.Skip = false;
            this.lboutflag.TabIndex = 1;
            this.lboutflag.Text = "1";
            this.lboutflag.TextAlign = ContentAlignment.MiddleLeft;
            this.lboutflag.TxId = "";
            this.lboutflag.TxIOSeqNo = 1;
            this.lboutflag.TxLength = 1;
            this.lboutflag.TxMode = HTSTxMode.Output;
            this.lboutflag.UnitFormat = "";
            // 
            // ah051032Input
            // 
            this.ah051032Input.Angle = 0F;
            this.ah051032Input.Attributes = 0UL;
            this.ah051032Input.AutoZoom = false;
            this.ah051032Input.BackColorIndex = HTSColorIndex.None;
            this.ah051032Input.ForeColor = Color.FromArgb(255, 255, 255);
            this.ah051032Input.ForeColorIndex = HTSColorIndex.White;
            this.ah051032Input.Gradient = 0;
            this.ah051032Input.Location = new Point(42, 27);
            this.ah051032Input.Margin = new Padding(0);
            this.ah051032Input.Name = "ah051032Input";
            this.ah051032Input.RawData = "";
            this.ah051032Input.RtsShowyMode = HTSRtsShowyMode.Normal;
            this.ah051032Input.Size = new Size(38, 23);
            this.ah051032Input.Skip = false;
            this.ah051032Input.TabIndex = 0;
            this.ah051032Input.Text = "?";
            this.ah051032Input.TextAlign = ContentAlignment.MiddleLeft;
            this.ah051032Input.TxId = "";
            this.ah051032Input.TxIOSeqNo = 0;
            this.ah051032Input.TxLength = 19;
            this.ah051032Input.TxMode = HTSTxMode.Input;
            this.ah051032Input.UnitFormat = "";
            // 
            // lbMsg
            // 
            this.lbMsg.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbMsg.Angle = 0F;
            this.lbMsg.Attributes = 0UL;
            this.lbMsg.AutoZoom = false;
            this.lbMsg.BackColorIndex = HTSColorIndex.None;
            this.lbMsg.BorderStyle = BorderStyle.FixedSingle;
            this.lbMsg.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.lbMsg.ForeColor = Color.FromArgb(255, 255, 255);
            this.lbMsg.ForeColorIndex = HTSColorIndex.White;
            this.lbMsg.Gradient = 0;
            this.lbMsg.Location = new Point(558, 0);
            this.lbMsg.Margin = new Padding(0);
            this.lbMsg.Name = "lbMsg";
            this.lbMsg.RawData = "";
            this.lbMsg.RtsShowyMode = HTSRtsShowyMode.Normal;
            this.lbMsg.Size = new Size(130, 23);
            this.lbMsg.Skip = false;
            this.lbMsg.TabIndex = 5;
            this.lbMsg.TextAlign = ContentAlignment.MiddleCenter;
            this.lbMsg.TxId = "";
            this.lbMsg.TxIOSeqNo = 0;
            this.lbMsg.TxLength = 0;
            this.lbMsg.TxMode = HTSTxMode.None;
            this.lbMsg.UnitFormat = "";
            // 
            // TX_StkInventory
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoZoom = HtsZoomApplyMode.All;
            this.AxPopupMenuSetting = 3UL;
            this.ContextMenuStrip = null;
            this.Controls.Add(this.pl_ah051032);
            this.Controls.Add(this.gridStkInv);
            this.Controls.Add(this.lbMsg);
            this.Controls.Add(this.btnReload);
            this.Controls.Add(this.comboAcno);
            this.Font = new Font("細明體", 9F, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.Name = "TX_StkInventory";
            this.ProxyProp = 3;
            this.Size = new Size(778, 469);
            this.TxCode = "POOP0090";
            this.TxPath = HTSTxPath.Quote;
            ((ISupportInitialize)(this.gridStkInv)).EndInit();
            this.menuStkInventory.ResumeLayout(false);
            this.pl_ah051032.ResumeLayout(false);
            ((ISupportInitialize)(this.gridSymb)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
