/*
 * Shows a futures spread quote grid for a chosen futures product and a pair of contract months,
 * and turns grid clicks into shared-symbol and order triggers. Two requests run in sequence:
 * onFire sends the pl_pibo0313 panel request, whose before-send handler clears the grid and both
 * month lists, and whose after-receive handler sends the form's own request built by MakeTxReqs.
 * The form's reply handler selects the first month in each list, sets the two finish flags and,
 * once both are set, calls TxCollection. From then on, any change of product or month resends the
 * form request.
 */
#region Using

using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using TorneNex;
using RalvoTia;

#endregion

namespace TX_FutSpread
{
    /// <summary>
    /// 期貨價差行情。
    /// </summary>
    public class TX_FutSpread : TAxForm
    {
        /// <summary>
        /// Set once the reply handler has auto-selected a month in each list. Nothing in this class
        /// sets them back to false, so after the first cycle both selection handlers resend on
        /// every change.
        /// </summary>
        private bool bCombo1Finish = false;
        private bool bCombo2Finish = false;

        private System.ComponentModel.IContainer components;
        private TAxComboBox cmbYYMM1;
        private TAxComboBox cmbYYMM2;
        private TAxGrid gridFut;
        private TAxPanel pl_pibo0313;
        private TAxComboBox comboFut;
        private TAxLabel lbInput;

        private TAxGridTextBoxColumn Colrsymb;
        private TAxGridTextBoxColumn Colsymb;
        private TAxGridTextBoxColumn ColSymbName;
        private TAxGridTextBoxColumn Colbuyp;
        private TAxGridTextBoxColumn Colselp;
        private TAxGridTextBoxColumn Colcurr;
        private TAxGridTextBoxColumn Coldiff;
        private TAxGridTextBoxColumn Colvolx;
        private TAxGridTextBoxColumn Coltbyq;
        private TAxGridTextBoxColumn Coltseq;
        private ContextMenuStrip menuFutSpread;
        private ToolStripMenuItem ExcelToolStripMenuItem;

        /// <summary>
        /// Gates order triggers on double-click; it is on by default and is turned off only by the
        /// option triorder=false.
        /// </summary>
        private bool TriOrder = true;

        public TX_FutSpread()
        {
            this.InitializeComponent();
        }

        public override void onInitialize()
        {
            base.onInitialize();

            //動態配置右鍵選單
            this.PopupMenuMergeTo(ref this.menuFutSpread, PopupMenuMergeInfo.PopupMenuSymbSyncOrder
                , 0);

            this.ParseOptionParams();
        }

        public override void onFire()
        {
            base.onFire();

            // Starts with the panel request; its after-receive handler then chains to the form's
            // own request.
            this.pl_pibo0313.TxSend();
        }

        protected override bool MakeTxReqs(ref string TxReqs)
        {
            // With no product selected there is nothing to ask for, so the request is withheld.
            if (this.comboFut.Items.Count <= 0)
                return false;

            // Both branches build 16 characters. With no months loaded the request is M, the
            // 3-character product code and 12 blanks (1+3+12). Otherwise it is a blank, the
            // product code, the near month (6) and the far month (6), giving 1+3+6+6.
            if (this.cmbYYMM1.Items.Count <= 0)
            {
                /*
				 * 前1格字元: M.
				*/

                TxReqs = "M" + TAxUtility.ToTxString(((TAxComboItem)comboFut.SelectedItem).code, 3,Encoding.Default) +
                    /* 0301  
                     * IN-1  用戶附加Field 
					 * TYPE=A
					 * LENGTH=12
					*/
                    TAxUtility.ToTxString("", 12,Encoding.Default);

            }
            else
            {
                TxReqs = " " + TAxUtility.ToTxString(((TAxComboItem)comboFut.SelectedItem).code, 3, Encoding.Default) +
                    /* 1002  YYMM1      近月
					 * TYPE=A
					 * LENGTH=6*/
                    TAxUtility.ToTxString(((TAxComboItem)this.cmbYYMM1.SelectedItem).code, 6,Encoding.Default) +
                    /* 1004  YYMM2      遠月
					 * TYPE=A
					 * LENGTH=6*/
                    TAxUtility.ToTxString(((TAxComboItem)this.cmbYYMM2.SelectedItem).code, 6, Encoding.Default); 
            }

            return true;
        }

        /// <summary>
        /// 解析功能參數。
        /// </summary>
        private void ParseOptionParams()
        {
            //解析功能參數。
            string OptionParams = this.OptionParams;

            // Items are split on '|' and read as key=value; keys are trimmed and lower-cased, and
            // items without '=' or with unknown keys are ignored. Example: "TriOrder =
            // FALSE|Foo=1" leaves TriOrder false.
            while (!string.IsNullOrEmpty(OptionParams))
            {
                string Item = TAxUtility.Parser(ref OptionParams, '|');

                int i = Item.IndexOf('=');

                if (i >= 0)
                {
                    string Key = Item.Substring(0, i).Trim().ToLower();
                    string Value = Item.Substring(i + 1).Trim();

                    switch (Key)
                    {
                        case "triorder":
                            //雙擊買賣。
                            this.TriOrder = !Value.ToLower().Equals("false");
                            break;
                    }
                }
            }
        }

        private void DoSymbolTrigger(int RowIndex)
        {
            if (RowIndex < 0)
                return;

            DataGridViewRow Row = this.gridFut.Rows[RowIndex];

            if (Row == null)
                return;

            // The hidden Colsymb column holds the code used for triggers; the as-cast yields null
            // if the cell is not a string.
            string Symb = Row.Cells[this.Colsymb.Name].Value as string;


            //設定為「共用下單商品」。
            this.TxSymbTrigger(SymbMarket.Futures, Symb);
        }

        private void DoOrderTrigger(int RowIndex, int ColumnIndex)
        {
            if (RowIndex < 0)
                return;

            DataGridViewRow Row = this.gridFut.Rows[RowIndex];

            if (Row == null)
                return;

            string Symb = Row.Cells[this.Colsymb.Name].Value as string;


            SymbMarket Market = SymbMarket.Futures;
            // Buy price maps to Buy, sell price to Sell, last price to Market and the name column
            // to ShowDataValid; every other column maps to None.
            OrderTriggerMode Mode = ColumnIndex == this.Colbuyp.Index ? OrderTriggerMode.Buy :
                ColumnIndex == this.Colselp.Index ? OrderTriggerMode.Sell :
                ColumnIndex == this.Colcurr.Index ? OrderTriggerMode.Market :
                ColumnIndex == this.ColSymbName.Index ? OrderTriggerMode.ShowDataValid : OrderTriggerMode.None;
            const string Qty = "0";

            this.TxOrderTrigger(Market, Symb, Mode, Qty);
        }

        private bool pl_pibo0313_onAfterTxReceive()
        {
            TxSend();
            return true;
        }
        private bool pl_pibo0313_onBeforeTxSend()
        {
            // Runs before each panel request, so the following form request takes the M branch of
            // MakeTxReqs unless the month list has been refilled by then.
            this.gridFut.Rows.Clear();
            this.cmbYYMM1.Items.Clear();
            this.cmbYYMM2.Items.Clear();
            return true;
        }
        /// <summary>
        /// 回應後。
        /// </summary>
        /// <returns></returns>
        private bool TX_FutSpread_onAfterTxReceive()
        {
            //觸發第一個月份依序觸發交易組合的處理
            if (this.cmbYYMM1.Items.Count > 0 && this.cmbYYMM1.SelectedIndex < 0)
            {
                // The selection is made before the flag is set, so in the first round this change
                // does not resend. Selecting month 2 then finds bCombo2Finish still false, and
                // only the block below fires.
                this.cmbYYMM1.SelectedIndex = 0;
                this.bCombo1Finish = true;
            }
            //觸發第二個月份
            if (this.cmbYYMM2.Items.Count > 0 && this.cmbYYMM2.SelectedIndex < 0)
            {
                this.cmbYYMM2.SelectedIndex = 0;
                this.bCombo2Finish = true;
            }
            // Skip works as a run-once guard: it is set true here together with TxMode None, so
            // TxCollection is called a single time.
            if (!this.cmbYYMM1.Skip && this.bCombo1Finish && this.bCombo2Finish)
            {
                this.cmbYYMM1.TxMode = HTSTxMode.None;
                this.cmbYYMM2.TxMode = HTSTxMode.None;
                this.cmbYYMM1.Skip = true;
                this.cmbYYMM2.Skip = true;
                this.TxCollection();
            }
            return true;
        }



        /// <summary>
        /// Shared by both month combos; the flags keep the automatic first selections from sending
        /// during the first round.
        /// </summary>
        private void cmbYYMM_SelectedIndexChanged(object sender, EventArgs e)
        {
            //當兩個月份都有設定選項則查詢
            if (this.bCombo1Finish && this.bCombo2Finish)
                this.TxSend();
        }

        private void gridFut_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            this.DoSymbolTrigger(e.RowIndex);
        }

        private void gridFut_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Single clicks always set the shared symbol; only double-clicks place order triggers,
            // and only when TriOrder is on.
            if (this.TriOrder)
                this.DoOrderTrigger(e.RowIndex, e.ColumnIndex);
        }

        private void comboFut_SelectedIndexChanged(object sender, EventArgs e)
        {
            //當兩個月份設定都有選項則查詢
            if (this.bCombo1Finish && this.bCombo2Finish)
                this.TxSend();
        }

        private void ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the grid's current rows under that sheet title.
            this.gridFut.ExcelExport("期貨價差行情");
        }





        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each grid column carries a TxId and TxLength; Colrsymb and Colsymb are hidden, yet
        /// Colsymb is the column the click handlers read. The panel hosts comboFut and a hidden
        /// send-only label, and the handlers for the panel and the form are wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gridFut = new RalvoTia.TAxGrid();
            this.Colrsymb = new RalvoTia.TAxGridTextBoxColumn();
            this.Colsymb = new RalvoTia.TAxGridTextBoxColumn();
            this.ColSymbName = new RalvoTia.TAxGridTextBoxColumn();
            this.Colbuyp = new RalvoTia.TAxGridTextBoxColumn();
            this.Colselp = new RalvoTia.TAxGridTextBoxColumn();
            this.Colcurr = new RalvoTia.TAxGridTextBoxColumn();
            this.Coldiff = new RalvoTia.TAxGridTextBoxColumn();
            this.Colvolx = new RalvoTia.TAxGridTextBoxColumn();
            this.Coltbyq = new RalvoTia.TAxGridTextBoxColumn();
            this.Coltseq = new RalvoTia.TAxGridTextBoxColumn();
            this.menuFutSpread = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmbYYMM2 = new RalvoTia.TAxComboBox();
            this.cmbYYMM1 = new RalvoTia.TAxComboBox();
            this.pl_pibo0313 = new TorneNex.TAxPanel();
            this.comboFut = new RalvoTia.TAxComboBox();
            this.lbInput = new RalvoTia.TAxLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gridFut)).BeginInit();
            this.menuFutSpread.SuspendLayout();
            this.pl_pibo0313.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridFut
            // 
            this.gridFut.AllowUserToAddRows = false;
            this.gridFut.AllowUserToDeleteRows = false;
            this.gridFut.AllowUserToOrderColumns = true;
            this.gridFut.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.gridFut.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.gridFut.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.gridFut.AutoZoom = true;
            this.gridFut.BackColorIndex = TorneNex.HTSColorIndex.MSHTS_COLOR_INDEX_SOB_BG;
            this.gridFut.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridFut.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridFut.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridFut.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridFut.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFut.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.gridFut.ColumnHeadersHeight = 24;
            this.gridFut.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Colrsymb,
            this.Colsymb,
            this.ColSymbName,
            this.Colbuyp,
            this.Colselp,
            this.Colcurr,
            this.Coldiff,
            this.Colvolx,
            this.Coltbyq,
            this.Coltseq});
            this.gridFut.ContextMenuStrip = this.menuFutSpread;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridFut.DefaultCellStyle = dataGridViewCellStyle6;
            this.gridFut.EnableHeadersVisualStyles = false;
            this.gridFut.EvenRowBackColorIndex = TorneNex.HTSColorIndex.MSHTS_COLOR_INDEX_ORDER_LINE3;
            this.gridFut.FieldSettingExtName = "";
            this.gridFut.FillColumnsSize = true;
            this.gridFut.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridFut.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridFut.HeadBackColorIndex = TorneNex.HTSColorIndex.MSHTS_COLOR_INDEX_ORDER_BODY;
            this.gridFut.HeadForeColorIndex = TorneNex.HTSColorIndex.MSHTS_COLOR_INDEX_BUY;
            this.gridFut.KeepPrevPage = false;
            this.gridFut.Location = new System.Drawing.Point(0, 23);
            this.gridFut.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.gridFut.MaxRows = 100;
            this.gridFut.MergeHeader.RowCount = 1;
            this.gridFut.MultiSelect = false;
            this.gridFut.Name = "gridFut";
            this.gridFut.OddRowBackColorIndex = TorneNex.HTSColorIndex.MSHTS_COLOR_INDEX_ORDER_LINE2;
            this.gridFut.PageScroll = false;
            this.gridFut.PageUpReSend = false;
            this.gridFut.ReadOnly = true;
            this.gridFut.RowHeadersVisible = false;
            this.gridFut.RowTemplate.Height = 24;
            this.gridFut.RtsShowyMode = TorneNex.HTSRtsShowyMode.Focus;
            this.gridFut.RtsSymbolCode = "";
            this.gridFut.RtsUpdateMode = RalvoTia.HTSRtsMode.SymbolTableAll;
            this.gridFut.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridFut.SelectionStyle = TorneNex.HTSSelectionStyle.Default;
            this.gridFut.Size = new System.Drawing.Size(777, 423);
            this.gridFut.SortColName = "";
            this.gridFut.SortDir = ((byte)(0));
            this.gridFut.TabIndex = 6;
            this.gridFut.TxId = "1234";
            this.gridFut.TxIOSeqNo = 3;
            this.gridFut.TxMode = TorneNex.HTSTxMode.ReceiveOnly;
            this.gridFut.VisibleRows = 30;
            this.gridFut.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridFut_CellClick);
            this.gridFut.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridFut_CellDoubleClick);
            // 
            // Colrsymb
            // 
            this.Colrsymb.Adjustment = RalvoTia.modeColumnWidthAdjustment.FitCaptionFont;
            this.Colrsymb.Attributes = ((ulong)(0ul));
            this.Colrsymb.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Colrsymb.BaseFont = baseFontInfo1;
            this.Colrsymb.EditAttribute = 0;
            this.Colrsymb.Filter = "";
            this.Colrsymb.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Colrsymb.HeaderImage = null;
            this.Colrsymb.HeaderText = "rsymb";
            this.Colrsymb.Name = "Colrsymb";
            this.Colrsymb.ReadOnly = true;
            this.Colrsymb.RtsCode = true;
            this.Colrsymb.Skip = false;
            this.Colrsymb.TxId = "31400";
            this.Colrsymb.TxLength = ((ushort)(12));
            this.Colrsymb.Visible = false;
            this.Colrsymb.Width = 69;
            // 
            // Colsymb
            // 
            this.Colsymb.Adjustment = RalvoTia.modeColumnWidthAdjustment.FitCaptionFont;
            this.Colsymb.Attributes = ((ulong)(0ul));
            this.Colsymb.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Colsymb.BaseFont = baseFontInfo2;
            this.Colsymb.EditAttribute = 0;
            this.Colsymb.Filter = "";
            this.Colsymb.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Colsymb.HeaderImage = null;
            this.Colsymb.HeaderText = "symb";
            this.Colsymb.Name = "Colsymb";
            this.Colsymb.ReadOnly = true;
            this.Colsymb.RtsCode = false;
            this.Colsymb.Skip = false;
            this.Colsymb.TxId = "31011";
            this.Colsymb.TxLength = ((ushort)(12));
            this.Colsymb.Visible = false;
            this.Colsymb.Width = 64;
            // 
            // ColSymbName
            // 
            this.ColSymbName.Adjustment = RalvoTia.modeColumnWidthAdjustment.FitCaptionFont;
            this.ColSymbName.Attributes = ((ulong)(0ul));
            this.ColSymbName.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColSymbName.BaseFont = baseFontInfo3;
            this.ColSymbName.EditAttribute = 0;
            this.ColSymbName.Filter = "";
            this.ColSymbName.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColSymbName.HeaderImage = null;
            this.ColSymbName.HeaderText = "名稱";
            this.ColSymbName.Name = "ColSymbName";
            this.ColSymbName.ReadOnly = true;
            this.ColSymbName.RtsCode = false;
            this.ColSymbName.Skip = false;
            this.ColSymbName.TxId = "31402";
            this.ColSymbName.TxLength = ((ushort)(24));
            this.ColSymbName.Width = 89;
            // 
            // Colbuyp
            // 
            this.Colbuyp.Adjustment = RalvoTia.modeColumnWidthAdjustment.FitCaptionFont;
            this.Colbuyp.Attributes = ((ulong)(5ul));
            this.Colbuyp.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Colbuyp.BaseFont = baseFontInfo4;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.Colbuyp.DefaultCellStyle = dataGridViewCellStyle1;
            this.Colbuyp.EditAttribute = 0;
            this.Colbuyp.Filter = "";
            this.Colbuyp.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Colbuyp.HeaderImage = null;
            this.Colbuyp.HeaderText = "買進價";
            this.Colbuyp.Name = "Colbuyp";
            this.Colbuyp.ReadOnly = true;
            this.Colbuyp.RtsCode = false;
            this.Colbuyp.Skip = false;
            this.Colbuyp.TxId = "32135";
            this.Colbuyp.TxLength = ((ushort)(10));
            this.Colbuyp.Width = 105;
            // 
            // Colselp
            // 
            this.Colselp.Adjustment = RalvoTia.modeColumnWidthAdjustment.FitCaptionFont;
            this.Colselp.Attributes = ((ulong)(5ul));
            this.Colselp.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Colselp.BaseFont = baseFontInfo5;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.Colselp.DefaultCellStyle = dataGridViewCellStyle2;
            this.Colselp.EditAttribute = 0;
            this.Colselp.Filter = "";
            this.Colselp.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Colselp.HeaderImage = null;
            this.Colselp.HeaderText = "賣出價";
            this.Colselp.Name = "Colselp";
            this.Colselp.ReadOnly = true;
            this.Colselp.RtsCode = false;
            this.Colselp.Skip = false;
            this.Colselp.TxId = "32136";
            this.Colselp.TxLength = ((ushort)(10));
            this.Colselp.Width = 105;
            // 
            // Colcurr
            // 
            this.Colcurr.Adjustment = RalvoTia.modeColumnWidthAdjustment.FitCaptionFont;
            this.Colcurr.Attributes = ((ulong)(1029ul));
            this.Colcurr.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Colcurr.BaseFont = baseFontInfo6;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.Colcurr.DefaultCellStyle = dataGridViewCellStyle3;
            this.Colcurr.EditAttribute = 0;
            this.Colcurr.Filter = "";
            this.Colcurr.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Colcurr.HeaderImage = null;
            this.Colcurr.HeaderText = "成交價";
            this.Colcurr.Name = "Colcurr";
            this.Colcurr.ReadOnly = true;
            this.Colcurr.RtsCode = false;
            this.Colcurr.Skip = false;
            this.Colcurr.TxId = "32124";
            this.Colcurr.TxLength = ((ushort)(10));
            this.Colcurr.Width = 105;
            // 
            // Coldiff
            // 
            this.Coldiff.Adjustment = RalvoTia.modeColumnWidthAdjustment.FitCaptionFont;
            this.Coldiff.Attributes = ((ulong)(1031ul));
            this.Coldiff.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Coldiff.BaseFont = baseFontInfo7;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.Coldiff.DefaultCellStyle = dataGridViewCellStyle7;
            this.Coldiff.EditAttribute = 0;
            this.Coldiff.Filter = "";
            this.Coldiff.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Coldiff.HeaderImage = null;
            this.Coldiff.HeaderText = "漲跌";
            this.Coldiff.Name = "Coldiff";
            this.Coldiff.ReadOnly = true;
            this.Coldiff.RtsCode = false;
            this.Coldiff.Skip = false;
            this.Coldiff.TxId = "32125";
            this.Coldiff.TxLength = ((ushort)(7));
            this.Coldiff.Width = 89;
            // 
            // Colvolx
            // 
            this.Colvolx.Adjustment = RalvoTia.modeColumnWidthAdjustment.FitCaptionFont;
            this.Colvolx.Attributes = ((ulong)(1025ul));
            this.Colvolx.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Colvolx.BaseFont = baseFontInfo8;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.Colvolx.DefaultCellStyle = dataGridViewCellStyle8;
            this.Colvolx.EditAttribute = 0;
            this.Colvolx.Filter = "";
            this.Colvolx.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Colvolx.HeaderImage = null;
            this.Colvolx.HeaderText = "成交量";
            this.Colvolx.Name = "Colvolx";
            this.Colvolx.ReadOnly = true;
            this.Colvolx.RtsCode = false;
            this.Colvolx.Skip = false;
            this.Colvolx.TxId = "32133";
            this.Colvolx.TxLength = ((ushort)(10));
            this.Colvolx.Width = 104;
            // 
            // Coltbyq
            // 
            this.Coltbyq.Adjustment = RalvoTia.modeColumnWidthAdjustment.FitCaptionFont;
            this.Coltbyq.Attributes = ((ulong)(1025ul));
            this.Coltbyq.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Coltbyq.BaseFont = baseFontInfo9;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.Coltbyq.DefaultCellStyle = dataGridViewCellStyle9;
            this.Coltbyq.EditAttribute = 0;
            this.Coltbyq.Filter = "";
            this.Coltbyq.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Coltbyq.HeaderImage = null;
            this.Coltbyq.HeaderText = "買量";
            this.Coltbyq.Name = "Coltbyq";
            this.Coltbyq.ReadOnly = true;
            this.Coltbyq.RtsCode = false;
            this.Coltbyq.Skip = false;
            this.Coltbyq.TxId = "32284";
            this.Coltbyq.TxLength = ((ushort)(8));
            this.Coltbyq.Width = 88;
            // 
            // Coltseq
            // 
            this.Coltseq.Adjustment = RalvoTia.modeColumnWidthAdjustment.FitCaptionFont;
            this.Coltseq.Attributes = ((ulong)(1025ul));
            this.Coltseq.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Coltseq.BaseFont = baseFontInfo10;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.Coltseq.DefaultCellStyle = dataGridViewCellStyle10;
            this.Coltseq.EditAttribute = 0;
            this.Coltseq.Filter = "";
            this.Coltseq.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Coltseq.HeaderImage = null;
            this.Coltseq.HeaderText = "賣量";
            this.Coltseq.Name = "Coltseq";
            this.Coltseq.ReadOnly = true;
            this.Coltseq.RtsCode = false;
            this.Coltseq.Skip = false;
            this.Coltseq.TxId = "32285";
            this.Coltseq.TxLength = ((ushort)(8));
            this.Coltseq.Width = 88;
            // 
            // menuFutSpread
            // 
            this.menuFutSpread.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.menuFutSpread.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExcelToolStripMenuItem});
            this.menuFutSpread.Name = "menuStkInventory";
            this.menuFutSpread.Size = new System.Drawing.Size(143, 28);
            // 
            // ExcelToolStripMenuItem
            // 
            this.ExcelToolStripMenuItem.Name = "ExcelToolStripMenuItem";
            this.ExcelToolStripMenuItem.Size = new System.Drawing.Size(142, 24);
            this.ExcelToolStripMenuItem.Text = "匯出Excel";
            this.ExcelToolStripMenuItem.Click += new System.EventHandler(this.ExcelToolStripMenuItem_Click);
            // 
            // cmbYYMM2
            // 
            this.cmbYYMM2.Attributes = ((ulong)(0ul));
            this.cmbYYMM2.AutoTrigger = true;
            this.cmbYYMM2.AutoZoom = false;
            this.cmbYYMM2.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.cmbYYMM2.CustomBackgroundColor = false;
            this.cmbYYMM2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbYYMM2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYYMM2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.cmbYYMM2.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.cmbYYMM2.FormattingEnabled = true;
            this.cmbYYMM2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbYYMM2.ItemHeight = 18;
            this.cmbYYMM2.Location = new System.Drawing.Point(277, 0);
            this.cmbYYMM2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.cmbYYMM2.Name = "cmbYYMM2";
            this.cmbYYMM2.Size = new System.Drawing.Size(120, 24);
            this.cmbYYMM2.Skip = false;
            this.cmbYYMM2.TabIndex = 5;
            this.cmbYYMM2.ToUpper = true;
            this.cmbYYMM2.TxId = "YYMM2";
            this.cmbYYMM2.TxIOSeqNo = 2;
            this.cmbYYMM2.TxLength = ((ushort)(6));
            this.cmbYYMM2.TxMode = TorneNex.HTSTxMode.ReceiveOnly;
            this.cmbYYMM2.SelectedIndexChanged += new System.EventHandler(this.cmbYYMM_SelectedIndexChanged);
            // 
            // cmbYYMM1
            // 
            this.cmbYYMM1.Attributes = ((ulong)(0ul));
            this.cmbYYMM1.AutoTrigger = true;
            this.cmbYYMM1.AutoZoom = false;
            this.cmbYYMM1.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.cmbYYMM1.CustomBackgroundColor = false;
            this.cmbYYMM1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbYYMM1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYYMM1.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.cmbYYMM1.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.cmbYYMM1.FormattingEnabled = true;
            this.cmbYYMM1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbYYMM1.ItemHeight = 18;
            this.cmbYYMM1.Location = new System.Drawing.Point(158, 0);
            this.cmbYYMM1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.cmbYYMM1.Name = "cmbYYMM1";
            this.cmbYYMM1.Size = new System.Drawing.Size(120, 24);
            this.cmbYYMM1.Skip = false;
            this.cmbYYMM1.TabIndex = 4;
            this.cmbYYMM1.ToUpper = true;
            this.cmbYYMM1.TxId = "YYMM1";
            this.cmbYYMM1.TxIOSeqNo = 1;
            this.cmbYYMM1.TxLength = ((ushort)(6));
            this.cmbYYMM1.TxMode = TorneNex.HTSTxMode.ReceiveOnly;
            this.cmbYYMM1.SelectedIndexChanged += new System.EventHandler(this.cmbYYMM_SelectedIndexChanged);
            // 
            // pl_pibo0313
            // 
            this.pl_pibo0313.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.pl_pibo0313.Controls.Add(this.comboFut);
            this.pl_pibo0313.Controls.Add(this.lbInput);
            this.pl_pibo0313.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.pl_pibo0313.Location = new System.Drawing.Point(0, 0);
            this.pl_pibo0313.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.pl_pibo0313.Name = "pl_pibo0313";
            this.pl_pibo0313.ProxyProp = 0;
            this.pl_pibo0313.Size = new System.Drawing.Size(163, 24);
            this.pl_pibo0313.TabIndex = 11;
            this.pl_pibo0313.TxCode = "pibo0313";
            this.pl_pibo0313.TxKey = ((byte)(0));
            this.pl_pibo0313.TxPath = TorneNex.HTSTxPath.Auto;
            this.pl_pibo0313.TxState = ((byte)(2));
            this.pl_pibo0313.onBeforeTxSend += new TorneNex.eventTxTransaction(this.pl_pibo0313_onBeforeTxSend);
            this.pl_pibo0313.onAfterTxReceive += new TorneNex.eventTxTransaction(this.pl_pibo0313_onAfterTxReceive);
            // 
            // comboFut
            // 
            this.comboFut.Attributes = ((ulong)(0ul));
            this.comboFut.AutoTrigger = false;
            this.comboFut.AutoZoom = false;
            this.comboFut.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboFut.CustomBackgroundColor = false;
            this.comboFut.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboFut.DropDownHeight = 100;
            this.comboFut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFut.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboFut.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboFut.FormattingEnabled = true;
            this.comboFut.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboFut.IntegralHeight = false;
            this.comboFut.ItemHeight = 18;
            this.comboFut.Location = new System.Drawing.Point(0, 0);
            this.comboFut.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboFut.Name = "comboFut";
            this.comboFut.Size = new System.Drawing.Size(159, 24);
            this.comboFut.Skip = false;
            this.comboFut.TabIndex = 9;
            this.comboFut.ToUpper = true;
            this.comboFut.TxId = "";
            this.comboFut.TxIOSeqNo = 1;
            this.comboFut.TxLength = ((ushort)(0));
            this.comboFut.TxMode = TorneNex.HTSTxMode.ReceiveOnly;
            this.comboFut.SelectedIndexChanged += new System.EventHandler(this.comboFut_SelectedIndexChanged);
            // 
            // lbInput
            // 
            this.lbInput.Angle = 0F;
            this.lbInput.Attributes = ((ulong)(0ul));
            this.lbInput.AutoZoom = false;
            this.lbInput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lbInput.BackColorIndex = TorneNex.HTSColorIndex.MSHTS_COLOR_INDEX_ORDER_BODY;
            this.lbInput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbInput.ForeColorIndex = TorneNex.HTSColorIndex.MSHTS_COLOR_INDEX_BUY;
            this.lbInput.Gradient = TorneNex.HTSGradient.None;
            this.lbInput.Location = new System.Drawing.Point(159, 2);
            this.lbInput.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lbInput.Name = "lbInput";
            this.lbInput.RawData = "";
            this.lbInput.RtsShowyMode = TorneNex.HTSRtsShowyMode.Refresh;
            this.lbInput.Size = new System.Drawing.Size(66, 22);
            this.lbInput.Skip = false;
            this.lbInput.TabIndex = 10;
            this.lbInput.Text = "S";
            this.lbInput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbInput.TxId = "";
            this.lbInput.TxIOSeqNo = 0;
            this.lbInput.TxLength = ((ushort)(16));
            this.lbInput.TxMode = TorneNex.HTSTxMode.SendOnly;
            this.lbInput.UnitFormat = "";
            this.lbInput.Visible = false;
            // 
            // TX_FutSpread
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoZoom = TorneNex.HtsZoomApplyMode.Both;
            this.AxPopupMenuSetting = ((ulong)(3ul));
            this.Controls.Add(this.gridFut);
            this.Controls.Add(this.cmbYYMM2);
            this.Controls.Add(this.cmbYYMM1);
            this.Controls.Add(this.pl_pibo0313);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_FutSpread";
            this.ProxyProp = 2;
            this.Size = new System.Drawing.Size(777, 446);
            this.SymbSyncMarket = TorneNex.SymbMarket.Futures;
            this.TxCode = "pibo0313";
            this.TxPath = TorneNex.HTSTxPath.Auto;
            this.onAfterTxReceive += new TorneNex.eventTxTransaction(this.TX_FutSpread_onAfterTxReceive);
            ((System.ComponentModel.ISupportInitialize)(this.gridFut)).EndInit();
            this.menuFutSpread.ResumeLayout(false);
            this.pl_pibo0313.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
