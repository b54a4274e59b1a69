/*
 * Shows buy and sell order and deal totals per account in a grid, using the form's transaction
 * framework. A change of account, kind or symbol filter, or a click on the refresh button, calls
 * RptRefresh. That sends a request whose text MakeTxReqs builds from the selected items. The
 * onBeforeTxSend and onAfterTxReceive handlers flip the transaction modes of the currency, amount,
 * message, time and grid controls around each send. Double-clicking a row opens a DealDetail form
 * for that row's account, name and type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Xml;
using TorneNex;
using RalvoTia;

namespace TX_RptDealSummary
{
    public class TX_RptDealSummary : TAxForm
    {
        private System.ComponentModel.IContainer components;
        private TAxPanel tAxPanel1;
        private TAxComboBox comboKind;
        private TAxLabel labKind;
        private TAxButton btnRefresh;
        private TAxButton btnField;
        private TAxComboBox comboAcc;
        private TAxLabel labSymbName;
        private TAxButton btnSelSymb;
        private TAxComboBox comboSymb;
        private TAxCheckBox cbSymb;
        private TAxGrid gridRpt;
        private TAxLabel tAxLabel1;
        private TAxLabel tAxLabel2;
        private TAxLabel tAxLabel3;
        private TAxButton btnExcel;
        private Panel panel1;
        private Label timeLabel;
        private Label PriceLabel;
        private TAxLabel lbOutmsgx;
        private TAxLabel lbOutt_time;
        private TAxComboBox comboCCOD;
        private TAxLabel lbAMT;
        /// <summary>
        /// Hidden list whose items line up by index with comboCCOD. comboCCOD_SelectedIndexChanged
        /// reads the code of the entry at the same index into lbAMT.
        /// </summary>
        private TAxComboBox comboBSAMT;
        private TAxGridTextBoxColumn account;
        private TAxGridTextBoxColumn s_scnam;
        private TAxGridTextBoxColumn s_otype;
        private TAxGridTextBoxColumn c_b_o_qty;
        private TAxGridTextBoxColumn c_b_deal_qty;
        private TAxGridTextBoxColumn c_b_a_prc;
        private TAxGridTextBoxColumn c_b_amt;
        private TAxGridTextBoxColumn c_s_o_qty;
        private TAxGridTextBoxColumn c_s_deal_qty;
        private TAxGridTextBoxColumn c_s_a_prc;
        private TAxGridTextBoxColumn c_s_amt;
        private TAxGridTextBoxColumn accData;
        private TAxGridTextBoxColumn s_currency;
        private TAxGridTextBoxColumn s_currname;
        public TX_RptDealSummary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lays the toolbar out left to right, placing each control from the Right edge of the one
        /// before it; only X changes. With comboAcc at X 0 and width 240, btnExcel lands at 239.
        /// Being 26 wide, btnExcel puts btnField at 264. The -1 offsets overlap neighbouring
        /// buttons by one pixel, while +2, +8 and -4 set the gaps around the kind and symbol
        /// groups.
        /// </summary>
        private void InitializeComponentEx()
        {
            this.btnExcel.SetBounds(this.comboAcc.Right - 1, 0, 0, 0, BoundsSpecified.X);
            this.btnField.SetBounds(this.btnExcel.Right - 1, 0, 0, 0, BoundsSpecified.X);
            this.btnRefresh.SetBounds(this.btnField.Right - 1, 0, 0, 0, BoundsSpecified.X);

            this.labKind.SetBounds(this.btnRefresh.Right + 2, 0, 0, 0, BoundsSpecified.X);
            this.comboKind.SetBounds(this.labKind.Right, 0, 0, 0, BoundsSpecified.X);

            this.cbSymb.SetBounds(this.comboKind.Right + 8, 0, 0, 0, BoundsSpecified.X);
            this.comboSymb.SetBounds(this.cbSymb.Right - 4, 0, 0, 0, BoundsSpecified.X);
            this.btnSelSymb.SetBounds(this.comboSymb.Right - 1, 0, 0, 0, BoundsSpecified.X);
            this.labSymbName.SetBounds(this.btnSelSymb.Right + 1, 0, 0, 0, BoundsSpecified.X);


        }

        /// <summary>
        /// Every selector change and the refresh button route through here, so they all issue the
        /// same request.
        /// </summary>
        private void RptRefresh()
        {
            TxSend();
        }

        /// <summary>
        /// Toggles all five controls between Tx and Rts, where any mode other than Tx becomes Tx.
        /// It then calls TxCollection and returns true, or returns false with nothing changed.
        /// comboCCOD and comboBSAMT both being in Tx marks the state before a send.
        /// </summary>
        private bool CheckAndSwitchTxMode(bool is_onAfterTxReceive = true)
        {
            Action<IHtsTxInterface> doSwitchTxMode = (HtsTx) =>
            {
                HtsTx.TxMode = (HtsTx.TxMode == HTSTxMode.Tx) ? HTSTxMode.Rts : HTSTxMode.Tx;
            };

            // With the designer modes, the before-send call (false) finds both combos in Tx and
            // switches them to Rts, and the labels and grid to Tx. The after-receive call (true)
            // finds them in Rts and switches everything back. A second send with no reply in
            // between finds the combos already in Rts and does nothing, so the modes cannot drift.
            bool is_onBeforTxSend = comboCCOD.TxMode == HTSTxMode.Tx && comboBSAMT.TxMode == HTSTxMode.Tx;

            if (is_onAfterTxReceive == is_onBeforTxSend)    //101: 送出前只由查詢前狀態切換 (帳號先選時種類未選, 未送出也已切換, 下次送出又切回, 回覆不入格線)
            {
                return false;
            }

            doSwitchTxMode(comboCCOD);
            doSwitchTxMode(comboBSAMT);
            doSwitchTxMode(lbOutmsgx);
            doSwitchTxMode(lbOutt_time);

            doSwitchTxMode(gridRpt);

            TxCollection();
            return true;
        }
        /// <summary>
        /// Returns the centre of the window's screen rectangle, or (0, 0) when the window is null
        /// or has no handle. A rectangle from (100, 50) to (900, 650) gives width 800, height 600
        /// and centre (500, 350).
        /// </summary>
        private Point OwnerCentralPoint(NativeWindow wnd)
        {
            Point ret = new Point(0, 0);
            Rect rect = default(Rect);
            if (wnd != null && wnd.Handle != System.IntPtr.Zero)
            {
                GetWindowRect(wnd.Handle, ref rect);
                int width = (rect.Right - rect.Left);
                int height = (rect.Bottom - rect.Top);
                ret.X = rect.Left + (width / 2);
                ret.Y = rect.Top + (height / 2);
            }
            return ret;
        }
        public override void onLoadBasicSettings(string nodeParent, XmlDocument xmlDoc)
        {
            base.onLoadBasicSettings(nodeParent, xmlDoc);
        }

        public override void onInitialize()
        {
            InitializeComponentEx();

            base.onInitialize();
            btnField.Image = TAxUtility.StreamTSImage(GetHome,"FIELD.PNG");
            btnRefresh.Image = TAxUtility.StreamTSImage(GetHome,"REFRESH.PNG");
            btnSelSymb.Image = TAxUtility.StreamTSImage(GetHome,"selsymb.png");
            btnExcel.Image = TAxUtility.StreamTSImage(GetHome,"EXCEL.PNG");
        }

        /// <summary>
        /// When these selections change the index, they raise the SelectedIndexChanged handlers,
        /// which call RptRefresh. The account is set first, while no kind is selected, so
        /// MakeTxReqs returns false for that refresh. The kind selection then supplies the missing
        /// field.
        /// </summary>
        public override void onFire()
        {
            base.onFire();
            if (this.comboAcc.Items.Count > 0)
            {
                this.comboAcc.SelectedIndex = 0;
            }
            if (this.comboKind.Items.Count > 0)
            {
                this.comboKind.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Returns false when no account or no kind is selected. Otherwise the request is 'H'
        /// followed by six fixed-width fields: account as bhno-acno (12), kind code (1), symbol
        /// (7), type (4), date (6) and key (1). The symbol field is '0' for all symbols. It becomes
        /// '1' plus the code only when the checkbox is on and the code is non-empty, so code 2330
        /// gives '12330'.
        /// </summary>
        protected override bool MakeTxReqs(ref string TxReqs)
        {
            TAxAccountItem item = comboAcc.SelectedItem as TAxAccountItem;
            if (item == null)
            {
                return false;
            }

            TAxComboItem itemKind = comboKind.SelectedItem as TAxComboItem;
            if (itemKind == null)
            {
                return false;
            }
            string symb = "0";
            string type = "1";
            string date = string.Empty;
            string key = " ";
            if (cbSymb.Checked == true  && this.comboSymb.Text != string.Empty)
            {
                symb = "1" + this.comboSymb.Text;
            }
            TxReqs = string.Format("H{0}{1}{2}{3}{4}{5}",
                    TAxUtility.ToTxString(item.bhno + "-" + item.acno, 12, Encoding.Default),
                    TAxUtility.ToTxString(itemKind.code, 1, Encoding.Default),
                    TAxUtility.ToTxString(symb, 7, Encoding.Default),
                    TAxUtility.ToTxString(type, 4, Encoding.Default),
                    TAxUtility.ToTxString(date, 6, Encoding.Default),
                    TAxUtility.ToTxString(key, 1, Encoding.Default)
                    );

            return true;
        }

        /// <summary>
        /// Enables the symbol controls along with the checkbox and queries again, since MakeTxReqs
        /// reads the symbol only while the box is checked.
        /// </summary>
        private void cbSymb_CheckedChanged(object sender, EventArgs e)
        {
            this.comboSymb.Enabled = this.cbSymb.Checked;
            this.btnSelSymb.Enabled = this.cbSymb.Checked;
            this.labSymbName.Enabled = this.cbSymb.Checked;
            RptRefresh();
        }


        /// <summary>
        /// Queries again only when GetCodeName returns a name for the typed code. An unknown code
        /// leaves the name label and the grid unchanged.
        /// </summary>
        private void comboSymb_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte mcat;
            string name = GetCodeName(this.comboSymb.Text, out mcat);
            if (!string.IsNullOrEmpty(name))
            {
                this.labSymbName.Text = name;
                RptRefresh();
            }
        }

        /// <summary>
        /// Opens the code dialog at the button's top-left corner in screen coordinates. A non-empty
        /// result is added to comboSymb; nothing happens when AxisCode is null.
        /// </summary>
        private void btnSelSymb_Click(object sender, EventArgs e)
        {
            if (AxisCode != null)
            {
                string code = AxisCode.GetCodeByDlg(this.PointToScreen(new Point(this.btnSelSymb.Left, this.btnSelSymb.Top)),
                                SymbMarket.Occur,
                                CodeDataKind.SymbStock,
                                this.GetMainScreen().AxisMainWindow);


                if (!string.IsNullOrEmpty(code))
                {
                    // The value Parser returns and code, as Parser leaves it through ref, both go
                    // into the new combo item.
                    String rawCode = TAxUtility.Parser(ref code,'\t');
                    
                    this.comboSymb.AddItem(new TAxComboItem(rawCode, code, TAxUtility.MemberType(this.comboSymb.TxId)),true);
                }
            }
        }

        private void comboAcc_SelectedIndexChanged(object sender, EventArgs e)
        {
            RptRefresh();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            gridRpt.ExcelExport("證券委託成交總表");
        }

        private void btnField_Click(object sender, EventArgs e)
        {
            gridRpt.ShowColumnEditor();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RptRefresh();
        }
        

        private void comboKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            RptRefresh();
        }

        /// <summary>
        /// An index of -1, or one past the end of comboBSAMT, returns without touching the amount
        /// label.
        /// </summary>
        private void comboCCOD_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = this.comboCCOD.SelectedIndex;
            if (index < 0 || index >= this.comboBSAMT.Items.Count)
            {
                return;
            }
            TAxComboItem item = this.comboBSAMT.Items[index] as TAxComboItem;

            if (item != null)
            {
                this.lbAMT.DataUpdate(item.code, false);
            }
        }
        /// <summary>
        /// When the modes have just flipped back and comboCCOD has entries, selects the first one
        /// so its handler can fill lbAMT.
        /// </summary>
        private bool TX_0516_onAfterTxReceive()
        {
            if (CheckAndSwitchTxMode() && this.comboCCOD.Items.Count > 0)
            {
                this.comboCCOD.SelectedIndex = 0;
            }
            return true;
        }

        /// <summary>
        /// Clears the currency text and amount label only when the modes were switched, that is, on
        /// the first send since the last reply.
        /// </summary>
        private bool TX_0516_onBeforeTxSend()
        {
            if (CheckAndSwitchTxMode(false))
            {
                this.comboCCOD.Text = string.Empty;
                this.lbAMT.Text = string.Empty;
            }
           
            return true;
        }


        /// <summary>
        /// Header clicks (row index -1) are ignored. The detail form is registered, shown at the
        /// centre of the main window, and only then asked for the row's data. Cell values are read
        /// with 'as string', so a cell that is null or not a string passes null to TxReq.
        /// </summary>
        private void gridRpt_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            DealDetail dealDetail = new DealDetail(GetHome);
            TxFormRegister(dealDetail,false);
            NativeWindow wnd = GetMainScreen().AxisMainWindow;
            dealDetail.TxShow(OwnerCentralPoint(wnd));

            string account = gridRpt.Rows[e.RowIndex].Cells["account"].Value as string;
            string s_scnam = gridRpt.Rows[e.RowIndex].Cells["s_scnam"].Value as string;
            string s_otype = gridRpt.Rows[e.RowIndex].Cells["s_otype"].Value as string;
            dealDetail.TxReq(account,s_scnam,s_otype);
        }


        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only on an explicit Dispose call, not from a
            // finalizer.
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
            TorneNex.TAxComboItem tAxComboItem1 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem2 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem3 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem4 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem5 = new TorneNex.TAxComboItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.TAxComboItem tAxComboItem6 = new TorneNex.TAxComboItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tAxPanel1 = new TorneNex.TAxPanel();
            this.btnExcel = new RalvoTia.TAxButton();
            this.labSymbName = new RalvoTia.TAxLabel();
            this.btnSelSymb = new RalvoTia.TAxButton();
            this.comboSymb = new RalvoTia.TAxComboBox();
            this.cbSymb = new RalvoTia.TAxCheckBox();
            this.comboKind = new RalvoTia.TAxComboBox();
            this.labKind = new RalvoTia.TAxLabel();
            this.btnRefresh = new RalvoTia.TAxButton();
            this.btnField = new RalvoTia.TAxButton();
            this.comboAcc = new RalvoTia.TAxComboBox();
            this.gridRpt = new RalvoTia.TAxGrid();
            this.tAxLabel1 = new RalvoTia.TAxLabel();
            this.tAxLabel2 = new RalvoTia.TAxLabel();
            this.tAxLabel3 = new RalvoTia.TAxLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBSAMT = new RalvoTia.TAxComboBox();
            this.lbAMT = new RalvoTia.TAxLabel();
            this.timeLabel = new System.Windows.Forms.Label();
            this.PriceLabel = new System.Windows.Forms.Label();
            this.lbOutmsgx = new RalvoTia.TAxLabel();
            this.lbOutt_time = new RalvoTia.TAxLabel();
            this.comboCCOD = new RalvoTia.TAxComboBox();
            this.account = new RalvoTia.TAxGridTextBoxColumn();
            this.s_scnam = new RalvoTia.TAxGridTextBoxColumn();
            this.s_otype = new RalvoTia.TAxGridTextBoxColumn();
            this.c_b_o_qty = new RalvoTia.TAxGridTextBoxColumn();
            this.c_b_deal_qty = new RalvoTia.TAxGridTextBoxColumn();
            this.c_b_a_prc = new RalvoTia.TAxGridTextBoxColumn();
            this.c_b_amt = new RalvoTia.TAxGridTextBoxColumn();
            this.c_s_o_qty = new RalvoTia.TAxGridTextBoxColumn();
            this.c_s_deal_qty = new RalvoTia.TAxGridTextBoxColumn();
            this.c_s_a_prc = new RalvoTia.TAxGridTextBoxColumn();
            this.c_s_amt = new RalvoTia.TAxGridTextBoxColumn();
            this.accData = new RalvoTia.TAxGridTextBoxColumn();
            this.s_currency = new RalvoTia.TAxGridTextBoxColumn();
            this.s_currname = new RalvoTia.TAxGridTextBoxColumn();
            this.tAxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRpt)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tAxPanel1
            // 
            this.tAxPanel1.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.tAxPanel1.Controls.Add(this.btnExcel);
            this.tAxPanel1.Controls.Add(this.labSymbName);
            this.tAxPanel1.Controls.Add(this.btnSelSymb);
            this.tAxPanel1.Controls.Add(this.comboSymb);
            this.tAxPanel1.Controls.Add(this.cbSymb);
            this.tAxPanel1.Controls.Add(this.comboKind);
            this.tAxPanel1.Controls.Add(this.labKind);
            this.tAxPanel1.Controls.Add(this.btnRefresh);
            this.tAxPanel1.Controls.Add(this.btnField);
            this.tAxPanel1.Controls.Add(this.comboAcc);
            this.tAxPanel1.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.tAxPanel1.Location = new System.Drawing.Point(0, 0);
            this.tAxPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tAxPanel1.Name = "tAxPanel1";
            this.tAxPanel1.ProxyProp = ((byte)(0));
            this.tAxPanel1.Size = new System.Drawing.Size(1234, 24);
            this.tAxPanel1.SysPalette = true;
            this.tAxPanel1.TabIndex = 0;
            this.tAxPanel1.TxCode = "";
            this.tAxPanel1.TxKey = ((byte)(0));
            this.tAxPanel1.TxPath = TorneNex.HTSTxPath.State;
            this.tAxPanel1.TxState = ((byte)(2));
            // 
            // btnExcel
            // 
            this.btnExcel.AutoEllipsisEx = false;
            this.btnExcel.AutoZoom = false;
            this.btnExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExcel.CustomBackgroundColor = false;
            this.btnExcel.FocusedWithoutFrame = true;
            this.btnExcel.Location = new System.Drawing.Point(239, 0);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnExcel.SelectedEx = false;
            this.btnExcel.Size = new System.Drawing.Size(26, 24);
            this.btnExcel.TabIndex = 24;
            this.btnExcel.Text = "匯出Excel";
            this.btnExcel.TextAlignEx = RalvoTia.AxButtonTextAlignment.TopLeft;
            this.btnExcel.ToolTipText = "";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // labSymbName
            // 
            this.labSymbName.Angle = ((float)(0f));
            this.labSymbName.Attributes = ((ulong)(0ul));
            this.labSymbName.AutoZoom = false;
            this.labSymbName.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.labSymbName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSymbName.Enabled = false;
            this.labSymbName.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSymbName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labSymbName.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.labSymbName.Gradient = 0;
            this.labSymbName.Location = new System.Drawing.Point(703, 0);
            this.labSymbName.Margin = new System.Windows.Forms.Padding(0);
            this.labSymbName.Name = "labSymbName";
            this.labSymbName.RawData = "";
            this.labSymbName.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(2));
            this.labSymbName.Size = new System.Drawing.Size(150, 24);
            this.labSymbName.Skip = false;
            this.labSymbName.TabIndex = 23;
            this.labSymbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labSymbName.TxId = "";
            this.labSymbName.TxIOSeqNo = 0;
            this.labSymbName.TxLength = 0;
            this.labSymbName.TxMode = TorneNex.HTSTxMode.Tx;
            this.labSymbName.UnitFormat = "";
            // 
            // btnSelSymb
            // 
            this.btnSelSymb.AutoEllipsisEx = false;
            this.btnSelSymb.AutoZoom = false;
            this.btnSelSymb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelSymb.CustomBackgroundColor = false;
            this.btnSelSymb.Enabled = false;
            this.btnSelSymb.FocusedWithoutFrame = true;
            this.btnSelSymb.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelSymb.Location = new System.Drawing.Point(676, 0);
            this.btnSelSymb.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelSymb.Name = "btnSelSymb";
            this.btnSelSymb.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSelSymb.SelectedEx = false;
            this.btnSelSymb.Size = new System.Drawing.Size(26, 24);
            this.btnSelSymb.TabIndex = 22;
            this.btnSelSymb.Text = "選擇商品";
            this.btnSelSymb.TextAlignEx = RalvoTia.AxButtonTextAlignment.TopLeft;
            this.btnSelSymb.ToolTipText = "";
            this.btnSelSymb.UseVisualStyleBackColor = true;
            this.btnSelSymb.Click += new System.EventHandler(this.btnSelSymb_Click);
            // 
            // comboSymb
            // 
            this.comboSymb.Attributes = ((ulong)(0ul));
            this.comboSymb.AutoTrigger = false;
            this.comboSymb.AutoZoom = false;
            this.comboSymb.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboSymb.CustomBackgroundColor = false;
            this.comboSymb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboSymb.DropDownHeight = 184;
            this.comboSymb.Enabled = false;
            this.comboSymb.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboSymb.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboSymb.FormattingEnabled = true;
            this.comboSymb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboSymb.IntegralHeight = false;
            this.comboSymb.ItemHeight = 18;
            this.comboSymb.Location = new System.Drawing.Point(577, 0);
            this.comboSymb.Margin = new System.Windows.Forms.Padding(0);
            this.comboSymb.Name = "comboSymb";
            this.comboSymb.Size = new System.Drawing.Size(100, 24);
            this.comboSymb.Skip = false;
            this.comboSymb.TabIndex = 21;
            this.comboSymb.ToUpper = true;
            this.comboSymb.TxId = "1011";
            this.comboSymb.TxIOSeqNo = 0;
            this.comboSymb.TxLength = 0;
            this.comboSymb.TxMode = TorneNex.HTSTxMode.Tx;
            this.comboSymb.SelectedIndexChanged += new System.EventHandler(this.comboSymb_SelectedIndexChanged);
            // 
            // cbSymb
            // 
            this.cbSymb.AutoSize = true;
            this.cbSymb.AutoZoom = false;
            this.cbSymb.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.cbSymb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbSymb.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.cbSymb.Location = new System.Drawing.Point(500, 0);
            this.cbSymb.Margin = new System.Windows.Forms.Padding(0);
            this.cbSymb.Name = "cbSymb";
            this.cbSymb.Size = new System.Drawing.Size(74, 29);
            this.cbSymb.TabIndex = 17;
            this.cbSymb.Text = "代碼";
            this.cbSymb.UseVisualStyleBackColor = true;
            this.cbSymb.CheckedChanged += new System.EventHandler(this.cbSymb_CheckedChanged);
            // 
            // comboKind
            // 
            this.comboKind.Attributes = ((ulong)(0ul));
            this.comboKind.AutoTrigger = false;
            this.comboKind.AutoZoom = false;
            this.comboKind.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboKind.CustomBackgroundColor = false;
            this.comboKind.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboKind.DropDownHeight = 184;
            this.comboKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboKind.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboKind.FormattingEnabled = true;
            this.comboKind.IntegralHeight = false;
            this.comboKind.ItemHeight = 18;
            tAxComboItem1.code = "*";
            tAxComboItem1.image = null;
            tAxComboItem1.name = "全部";
            tAxComboItem1.tag = null;
            tAxComboItem1.type = TorneNex.HTSMember.Common;
            tAxComboItem2.code = "0";
            tAxComboItem2.image = null;
            tAxComboItem2.name = "現股";
            tAxComboItem2.tag = null;
            tAxComboItem2.type = TorneNex.HTSMember.Common;
            tAxComboItem3.code = "1";
            tAxComboItem3.image = null;
            tAxComboItem3.name = "融資";
            tAxComboItem3.tag = null;
            tAxComboItem3.type = TorneNex.HTSMember.Common;
            tAxComboItem4.code = "2";
            tAxComboItem4.image = null;
            tAxComboItem4.name = "融券";
            tAxComboItem4.tag = null;
            tAxComboItem4.type = TorneNex.HTSMember.Common;
            tAxComboItem5.code = "6";
            tAxComboItem5.image = null;
            tAxComboItem5.name = "借券";
            tAxComboItem5.tag = null;
            tAxComboItem5.type = TorneNex.HTSMember.Common;
            this.comboKind.Items.AddRange(new object[] {
            tAxComboItem1,
            tAxComboItem2,
            tAxComboItem3,
            tAxComboItem4,
            tAxComboItem5});
            this.comboKind.Location = new System.Drawing.Point(373, 0);
            this.comboKind.Margin = new System.Windows.Forms.Padding(0);
            this.comboKind.Name = "comboKind";
            this.comboKind.Size = new System.Drawing.Size(100, 24);
            this.comboKind.Skip = false;
            this.comboKind.TabIndex = 8;
            this.comboKind.ToUpper = true;
            this.comboKind.TxId = "";
            this.comboKind.TxIOSeqNo = 2;
            this.comboKind.TxLength = 1;
            this.comboKind.TxMode = TorneNex.HTSTxMode.TxRts;
            this.comboKind.SelectedIndexChanged += new System.EventHandler(this.comboKind_SelectedIndexChanged);
            // 
            // labKind
            // 
            this.labKind.Angle = ((float)(0f));
            this.labKind.Attributes = ((ulong)(0ul));
            this.labKind.AutoSize = true;
            this.labKind.AutoZoom = false;
            this.labKind.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.labKind.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labKind.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.labKind.Gradient = 0;
            this.labKind.Location = new System.Drawing.Point(331, 0);
            this.labKind.Margin = new System.Windows.Forms.Padding(0);
            this.labKind.Name = "labKind";
            this.labKind.RawData = "";
            this.labKind.RtsShowyMode = TorneNex.HTSRtsShowyMode.Tx;
            this.labKind.Size = new System.Drawing.Size(57, 25);
            this.labKind.Skip = false;
            this.labKind.TabIndex = 20;
            this.labKind.Text = "種類:";
            this.labKind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labKind.TxId = "";
            this.labKind.TxIOSeqNo = 0;
            this.labKind.TxLength = 0;
            this.labKind.TxMode = TorneNex.HTSTxMode.Tx;
            this.labKind.UnitFormat = "";
            // 
            // btnRefresh
            // 
            this.btnRefresh.AutoEllipsisEx = false;
            this.btnRefresh.AutoZoom = false;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.CustomBackgroundColor = false;
            this.btnRefresh.FocusedWithoutFrame = true;
            this.btnRefresh.Location = new System.Drawing.Point(291, 0);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnRefresh.SelectedEx = false;
            this.btnRefresh.Size = new System.Drawing.Size(26, 24);
            this.btnRefresh.TabIndex = 19;
            this.btnRefresh.Text = "重新查詢";
            this.btnRefresh.TextAlignEx = RalvoTia.AxButtonTextAlignment.TopLeft;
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
            this.btnField.Location = new System.Drawing.Point(265, 0);
            this.btnField.Margin = new System.Windows.Forms.Padding(0);
            this.btnField.Name = "btnField";
            this.btnField.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnField.SelectedEx = false;
            this.btnField.Size = new System.Drawing.Size(26, 24);
            this.btnField.TabIndex = 18;
            this.btnField.Text = "欄位編輯";
            this.btnField.TextAlignEx = RalvoTia.AxButtonTextAlignment.TopLeft;
            this.btnField.ToolTipText = "";
            this.btnField.UseVisualStyleBackColor = true;
            this.btnField.Click += new System.EventHandler(this.btnField_Click);
            // 
            // comboAcc
            // 
            this.comboAcc.Attributes = ((ulong)(0ul));
            this.comboAcc.AutoTrigger = false;
            this.comboAcc.AutoZoom = false;
            this.comboAcc.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboAcc.CustomBackgroundColor = false;
            this.comboAcc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAcc.DropDownHeight = 184;
            this.comboAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAcc.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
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
            this.comboAcc.TxId = "ACCNAS";
            this.comboAcc.TxIOSeqNo = 0;
            this.comboAcc.TxLength = 0;
            this.comboAcc.TxMode = TorneNex.HTSTxMode.Tx;
            this.comboAcc.SelectedIndexChanged += new System.EventHandler(this.comboAcc_SelectedIndexChanged);
            // 
            // gridRpt
            // 
            this.gridRpt.AllowUserToAddRows = false;
            this.gridRpt.AllowUserToDeleteRows = false;
            this.gridRpt.AllowUserToOrderColumns = true;
            this.gridRpt.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.gridRpt.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridRpt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridRpt.AutoZoom = true;
            this.gridRpt.BackColorIndex = ((TorneNex.HTSColorIndex)140);
            this.gridRpt.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridRpt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridRpt.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridRpt.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridRpt.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridRpt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridRpt.ColumnHeadersHeight = 60;
            this.gridRpt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.account,
            this.s_scnam,
            this.s_otype,
            this.c_b_o_qty,
            this.c_b_deal_qty,
            this.c_b_a_prc,
            this.c_b_amt,
            this.c_s_o_qty,
            this.c_s_deal_qty,
            this.c_s_a_prc,
            this.c_s_amt,
            this.accData,
            this.s_currency,
            this.s_currname});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridRpt.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridRpt.EnableHeadersVisualStyles = false;
            this.gridRpt.EvenRowBackColorIndex = ((TorneNex.HTSColorIndex)152);
            this.gridRpt.FieldSettingExtName = "";
            this.gridRpt.FillColumnsSize = true;
            this.gridRpt.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridRpt.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridRpt.HeadBackColorIndex = ((TorneNex.HTSColorIndex)146);
            this.gridRpt.HeadForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.gridRpt.KeepPrevPage = false;
            this.gridRpt.Location = new System.Drawing.Point(0, 23);
            this.gridRpt.Margin = new System.Windows.Forms.Padding(0);
            this.gridRpt.MaxRows = 30;
            RalvoTia.MergeHeader mergeHeader1 = new RalvoTia.MergeHeader();
            mergeHeader1.BackColorIndex = ((TorneNex.HTSColorIndex)(6));
            mergeHeader1.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            mergeHeader1.Range = new System.Drawing.Rectangle(3, 0, 3, 0);
            mergeHeader1.Text = "買進";
            RalvoTia.MergeHeader mergeHeader2 = new RalvoTia.MergeHeader();
            mergeHeader2.BackColorIndex = ((TorneNex.HTSColorIndex)(7));
            mergeHeader2.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            mergeHeader2.Range = new System.Drawing.Rectangle(7, 0, 3, 0);
            mergeHeader2.Text = "賣出";
            this.gridRpt.MergeHeader.Merge.Add(mergeHeader1);
            this.gridRpt.MergeHeader.Merge.Add(mergeHeader2);
            this.gridRpt.MergeHeader.RowCount = 2;
            this.gridRpt.MultiSelect = false;
            this.gridRpt.Name = "gridRpt";
            this.gridRpt.OddRowBackColorIndex = ((TorneNex.HTSColorIndex)151);
            this.gridRpt.PageScroll = false;
            this.gridRpt.PageUpReSend = true;
            this.gridRpt.RowHeadersVisible = false;
            this.gridRpt.RowHeadersWidth = 51;
            this.gridRpt.RowTemplate.Height = 24;
            this.gridRpt.RtsShowyMode = TorneNex.HTSRtsShowyMode.Tx;
            this.gridRpt.RtsSymbolCode = "";
            this.gridRpt.RtsUpdateMode = RalvoTia.HTSRtsMode.Auto;
            this.gridRpt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridRpt.SelectionStyle = TorneNex.HTSSelectionStyle.Single;
            this.gridRpt.Size = new System.Drawing.Size(1234, 308);
            this.gridRpt.SortColName = "";
            this.gridRpt.SortDir = ((byte)(0));
            this.gridRpt.TabIndex = 7;
            this.gridRpt.TxId = "";
            this.gridRpt.TxIOSeqNo = 3;
            this.gridRpt.TxMode = TorneNex.HTSTxMode.Rts;
            this.gridRpt.VisibleRows = 30;
            this.gridRpt.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridRpt_CellDoubleClick);
            // 
            // tAxLabel1
            // 
            this.tAxLabel1.Angle = ((float)(0f));
            this.tAxLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tAxLabel1.Attributes = ((ulong)(0ul));
            this.tAxLabel1.AutoSize = true;
            this.tAxLabel1.AutoZoom = false;
            this.tAxLabel1.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.tAxLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxLabel1.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.tAxLabel1.Gradient = 0;
            this.tAxLabel1.Location = new System.Drawing.Point(0, 331);
            this.tAxLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.tAxLabel1.Name = "tAxLabel1";
            this.tAxLabel1.RawData = "";
            this.tAxLabel1.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(2));
            this.tAxLabel1.Size = new System.Drawing.Size(279, 25);
            this.tAxLabel1.Skip = false;
            this.tAxLabel1.TabIndex = 8;
            this.tAxLabel1.Text = "備註: 1.請按查詢鈕更新資料。";
            this.tAxLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel1.TxId = "";
            this.tAxLabel1.TxIOSeqNo = 0;
            this.tAxLabel1.TxLength = 0;
            this.tAxLabel1.TxMode = TorneNex.HTSTxMode.Tx;
            this.tAxLabel1.UnitFormat = "";
            // 
            // tAxLabel2
            // 
            this.tAxLabel2.Angle = ((float)(0f));
            this.tAxLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tAxLabel2.Attributes = ((ulong)(0ul));
            this.tAxLabel2.AutoSize = true;
            this.tAxLabel2.AutoZoom = false;
            this.tAxLabel2.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.tAxLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxLabel2.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.tAxLabel2.Gradient = 0;
            this.tAxLabel2.Location = new System.Drawing.Point(0, 355);
            this.tAxLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.tAxLabel2.Name = "tAxLabel2";
            this.tAxLabel2.RawData = "";
            this.tAxLabel2.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(2));
            this.tAxLabel2.Size = new System.Drawing.Size(499, 25);
            this.tAxLabel2.Skip = false;
            this.tAxLabel2.TabIndex = 9;
            this.tAxLabel2.Text = "          2.委託數量為有效委託股數，不含刪單、預約單。";
            this.tAxLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel2.TxId = "";
            this.tAxLabel2.TxIOSeqNo = 0;
            this.tAxLabel2.TxLength = 0;
            this.tAxLabel2.TxMode = TorneNex.HTSTxMode.Tx;
            this.tAxLabel2.UnitFormat = "";
            // 
            // tAxLabel3
            // 
            this.tAxLabel3.Angle = ((float)(0f));
            this.tAxLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tAxLabel3.Attributes = ((ulong)(0ul));
            this.tAxLabel3.AutoSize = true;
            this.tAxLabel3.AutoZoom = false;
            this.tAxLabel3.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.tAxLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxLabel3.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.tAxLabel3.Gradient = 0;
            this.tAxLabel3.Location = new System.Drawing.Point(0, 379);
            this.tAxLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.tAxLabel3.Name = "tAxLabel3";
            this.tAxLabel3.RawData = "";
            this.tAxLabel3.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(2));
            this.tAxLabel3.Size = new System.Drawing.Size(799, 25);
            this.tAxLabel3.Skip = false;
            this.tAxLabel3.TabIndex = 10;
            this.tAxLabel3.Text = "          3.若因不可抗之因素導致系統資料異常，請洽本公司客服中心或您所屬營業員查詢。";
            this.tAxLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel3.TxId = "";
            this.tAxLabel3.TxIOSeqNo = 0;
            this.tAxLabel3.TxLength = 0;
            this.tAxLabel3.TxMode = TorneNex.HTSTxMode.Tx;
            this.tAxLabel3.UnitFormat = "";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Controls.Add(this.comboBSAMT);
            this.panel1.Controls.Add(this.lbAMT);
            this.panel1.Controls.Add(this.timeLabel);
            this.panel1.Controls.Add(this.PriceLabel);
            this.panel1.Controls.Add(this.lbOutmsgx);
            this.panel1.Controls.Add(this.lbOutt_time);
            this.panel1.Controls.Add(this.comboCCOD);
            this.panel1.Location = new System.Drawing.Point(0, 403);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1234, 28);
            this.panel1.TabIndex = 37;
            // 
            // comboBSAMT
            // 
            this.comboBSAMT.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboBSAMT.Attributes = ((ulong)(0ul));
            this.comboBSAMT.AutoTrigger = false;
            this.comboBSAMT.AutoZoom = false;
            this.comboBSAMT.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboBSAMT.CustomBackgroundColor = false;
            this.comboBSAMT.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBSAMT.DropDownHeight = 244;
            this.comboBSAMT.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboBSAMT.FormattingEnabled = true;
            this.comboBSAMT.IntegralHeight = false;
            this.comboBSAMT.ItemHeight = 24;
            this.comboBSAMT.Location = new System.Drawing.Point(1139, -1);
            this.comboBSAMT.Margin = new System.Windows.Forms.Padding(0);
            this.comboBSAMT.Name = "comboBSAMT";
            this.comboBSAMT.Size = new System.Drawing.Size(83, 30);
            this.comboBSAMT.Skip = false;
            this.comboBSAMT.TabIndex = 39;
            this.comboBSAMT.ToUpper = true;
            this.comboBSAMT.TxId = "BSAMT";
            this.comboBSAMT.TxIOSeqNo = 2;
            this.comboBSAMT.TxLength = 14;
            this.comboBSAMT.TxMode = TorneNex.HTSTxMode.Tx;
            this.comboBSAMT.Visible = false;
            // 
            // lbAMT
            // 
            this.lbAMT.Angle = ((float)(0f));
            this.lbAMT.Attributes = ((ulong)(0x401ul));
            this.lbAMT.AutoSize = true;
            this.lbAMT.AutoZoom = false;
            this.lbAMT.BackColor = System.Drawing.Color.Silver;
            this.lbAMT.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.lbAMT.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            this.lbAMT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lbAMT.ForeColorIndex = ((TorneNex.HTSColorIndex)(94));
            this.lbAMT.Gradient = 0;
            this.lbAMT.Location = new System.Drawing.Point(219, 3);
            this.lbAMT.Margin = new System.Windows.Forms.Padding(0);
            this.lbAMT.Name = "lbAMT";
            this.lbAMT.RawData = "";
            this.lbAMT.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(2));
            this.lbAMT.Size = new System.Drawing.Size(154, 24);
            this.lbAMT.Skip = false;
            this.lbAMT.TabIndex = 36;
            this.lbAMT.Text = "999,999,999,999";
            this.lbAMT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbAMT.TxId = "";
            this.lbAMT.TxIOSeqNo = 0;
            this.lbAMT.TxLength = 20;
            this.lbAMT.TxMode = TorneNex.HTSTxMode.Tx;
            this.lbAMT.UnitFormat = "";
            // 
            // timeLabel
            // 
            this.timeLabel.AutoSize = true;
            this.timeLabel.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            this.timeLabel.Location = new System.Drawing.Point(379, 3);
            this.timeLabel.Name = "timeLabel";
            this.timeLabel.Size = new System.Drawing.Size(86, 24);
            this.timeLabel.TabIndex = 25;
            this.timeLabel.Text = "查詢時間";
            this.timeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PriceLabel
            // 
            this.PriceLabel.AutoSize = true;
            this.PriceLabel.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            this.PriceLabel.Location = new System.Drawing.Point(3, 3);
            this.PriceLabel.Name = "PriceLabel";
            this.PriceLabel.Size = new System.Drawing.Size(105, 24);
            this.PriceLabel.TabIndex = 24;
            this.PriceLabel.Text = "總成交金價";
            this.PriceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbOutmsgx
            // 
            this.lbOutmsgx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbOutmsgx.Angle = ((float)(0f));
            this.lbOutmsgx.Attributes = ((ulong)(0ul));
            this.lbOutmsgx.AutoSize = true;
            this.lbOutmsgx.AutoZoom = false;
            this.lbOutmsgx.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.lbOutmsgx.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            this.lbOutmsgx.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lbOutmsgx.ForeColorIndex = ((TorneNex.HTSColorIndex)(94));
            this.lbOutmsgx.Gradient = 0;
            this.lbOutmsgx.Location = new System.Drawing.Point(530, 3);
            this.lbOutmsgx.Margin = new System.Windows.Forms.Padding(0);
            this.lbOutmsgx.Name = "lbOutmsgx";
            this.lbOutmsgx.RawData = "";
            this.lbOutmsgx.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(2));
            this.lbOutmsgx.Size = new System.Drawing.Size(49, 24);
            this.lbOutmsgx.Skip = false;
            this.lbOutmsgx.TabIndex = 0;
            this.lbOutmsgx.Text = "msg";
            this.lbOutmsgx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbOutmsgx.TxId = "";
            this.lbOutmsgx.TxIOSeqNo = 2;
            this.lbOutmsgx.TxLength = 16;
            this.lbOutmsgx.TxMode = TorneNex.HTSTxMode.Rts;
            this.lbOutmsgx.UnitFormat = "";
            // 
            // lbOutt_time
            // 
            this.lbOutt_time.Angle = ((float)(0f));
            this.lbOutt_time.Attributes = ((ulong)(0x100ul));
            this.lbOutt_time.AutoSize = true;
            this.lbOutt_time.AutoZoom = false;
            this.lbOutt_time.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.lbOutt_time.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            this.lbOutt_time.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lbOutt_time.ForeColorIndex = ((TorneNex.HTSColorIndex)(94));
            this.lbOutt_time.Gradient = 0;
            this.lbOutt_time.Location = new System.Drawing.Point(451, 3);
            this.lbOutt_time.Margin = new System.Windows.Forms.Padding(0);
            this.lbOutt_time.Name = "lbOutt_time";
            this.lbOutt_time.RawData = "";
            this.lbOutt_time.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(2));
            this.lbOutt_time.Size = new System.Drawing.Size(84, 24);
            this.lbOutt_time.Skip = false;
            this.lbOutt_time.TabIndex = 2;
            this.lbOutt_time.Text = "99:99:99";
            this.lbOutt_time.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbOutt_time.TxId = "";
            this.lbOutt_time.TxIOSeqNo = 1;
            this.lbOutt_time.TxLength = 6;
            this.lbOutt_time.TxMode = TorneNex.HTSTxMode.Rts;
            this.lbOutt_time.UnitFormat = "";
            // 
            // comboCCOD
            // 
            this.comboCCOD.Attributes = ((ulong)(0ul));
            this.comboCCOD.AutoTrigger = true;
            this.comboCCOD.AutoZoom = false;
            this.comboCCOD.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboCCOD.CustomBackgroundColor = false;
            this.comboCCOD.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboCCOD.DropDownHeight = 184;
            this.comboCCOD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCCOD.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            this.comboCCOD.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboCCOD.FormattingEnabled = true;
            this.comboCCOD.IntegralHeight = false;
            this.comboCCOD.ItemHeight = 18;
            tAxComboItem6.code = "";
            tAxComboItem6.image = null;
            tAxComboItem6.name = "台幣";
            tAxComboItem6.tag = null;
            tAxComboItem6.type = TorneNex.HTSMember.Common;
            this.comboCCOD.Items.AddRange(new object[] {
            tAxComboItem6});
            this.comboCCOD.Location = new System.Drawing.Point(92, 2);
            this.comboCCOD.Margin = new System.Windows.Forms.Padding(0);
            this.comboCCOD.Name = "comboCCOD";
            this.comboCCOD.Size = new System.Drawing.Size(121, 24);
            this.comboCCOD.Skip = false;
            this.comboCCOD.TabIndex = 22;
            this.comboCCOD.ToUpper = true;
            this.comboCCOD.TxId = "CCOD";
            this.comboCCOD.TxIOSeqNo = 1;
            this.comboCCOD.TxLength = 3;
            this.comboCCOD.TxMode = TorneNex.HTSTxMode.Tx;
            this.comboCCOD.SelectedIndexChanged += new System.EventHandler(this.comboCCOD_SelectedIndexChanged);
            // 
            // account
            // 
            this.account.Adjustment = RalvoTia.modeColumnWidthAdjustment.FillWidth;
            this.account.Attributes = ((ulong)(0ul));
            this.account.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.account.BaseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.account.EditAttribute = 0;
            this.account.ExcelHeaderText = "";
            this.account.Filter = "";
            this.account.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.account.HeaderImage = null;
            this.account.HeaderText = "帳號";
            this.account.MinimumWidth = 6;
            this.account.Name = "account";
            this.account.ReadOnly = true;
            this.account.RtsCode = false;
            this.account.Skip = false;
            this.account.TxId = "";
            this.account.TxIdMulti = "";
            this.account.TxLength = 12;
            this.account.Width = 80;
            // 
            // s_scnam
            // 
            this.s_scnam.Adjustment = RalvoTia.modeColumnWidthAdjustment.FillWidth;
            this.s_scnam.Attributes = ((ulong)(0ul));
            this.s_scnam.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.s_scnam.BaseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.s_scnam.EditAttribute = 0;
            this.s_scnam.ExcelHeaderText = "";
            this.s_scnam.Filter = "";
            this.s_scnam.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.s_scnam.HeaderImage = null;
            this.s_scnam.HeaderText = "商品名稱";
            this.s_scnam.MinimumWidth = 6;
            this.s_scnam.Name = "s_scnam";
            this.s_scnam.ReadOnly = true;
            this.s_scnam.RtsCode = false;
            this.s_scnam.Skip = false;
            this.s_scnam.TxId = "";
            this.s_scnam.TxIdMulti = "";
            this.s_scnam.TxLength = 41;
            this.s_scnam.Width = 119;
            // 
            // s_otype
            // 
            this.s_otype.Adjustment = RalvoTia.modeColumnWidthAdjustment.FillWidth;
            this.s_otype.Attributes = ((ulong)(0ul));
            this.s_otype.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.s_otype.BaseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.s_otype.EditAttribute = 0;
            this.s_otype.ExcelHeaderText = "";
            this.s_otype.Filter = "";
            this.s_otype.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.s_otype.HeaderImage = null;
            this.s_otype.HeaderText = "種類";
            this.s_otype.MinimumWidth = 6;
            this.s_otype.Name = "s_otype";
            this.s_otype.ReadOnly = true;
            this.s_otype.RtsCode = false;
            this.s_otype.Skip = false;
            this.s_otype.TxId = "";
            this.s_otype.TxIdMulti = "";
            this.s_otype.TxLength = 4;
            this.s_otype.Width = 80;
            // 
            // c_b_o_qty
            // 
            this.c_b_o_qty.Adjustment = RalvoTia.modeColumnWidthAdjustment.FillWidth;
            this.c_b_o_qty.Attributes = ((ulong)(0x1ul));
            this.c_b_o_qty.BackColorIndex = ((TorneNex.HTSColorIndex)(6));
            this.c_b_o_qty.BaseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.c_b_o_qty.DefaultCellStyle = dataGridViewCellStyle5;
            this.c_b_o_qty.EditAttribute = 0;
            this.c_b_o_qty.ExcelHeaderText = "買進委託數量";
            this.c_b_o_qty.Filter = "";
            this.c_b_o_qty.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.c_b_o_qty.HeaderImage = null;
            this.c_b_o_qty.HeaderText = "委託數量";
            this.c_b_o_qty.MinimumWidth = 6;
            this.c_b_o_qty.Name = "c_b_o_qty";
            this.c_b_o_qty.ReadOnly = true;
            this.c_b_o_qty.RtsCode = false;
            this.c_b_o_qty.Skip = false;
            this.c_b_o_qty.TxId = "";
            this.c_b_o_qty.TxIdMulti = "";
            this.c_b_o_qty.TxLength = 9;
            this.c_b_o_qty.Width = 119;
            // 
            // c_b_deal_qty
            // 
            this.c_b_deal_qty.Adjustment = RalvoTia.modeColumnWidthAdjustment.FillWidth;
            this.c_b_deal_qty.Attributes = ((ulong)(0x1ul));
            this.c_b_deal_qty.BackColorIndex = ((TorneNex.HTSColorIndex)(6));
            this.c_b_deal_qty.BaseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c_b_deal_qty.DefaultCellStyle = dataGridViewCellStyle6;
            this.c_b_deal_qty.EditAttribute = 0;
            this.c_b_deal_qty.ExcelHeaderText = "買進成交數量";
            this.c_b_deal_qty.Filter = "";
            this.c_b_deal_qty.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.c_b_deal_qty.HeaderImage = null;
            this.c_b_deal_qty.HeaderText = "成交數量";
            this.c_b_deal_qty.MinimumWidth = 6;
            this.c_b_deal_qty.Name = "c_b_deal_qty";
            this.c_b_deal_qty.ReadOnly = true;
            this.c_b_deal_qty.RtsCode = false;
            this.c_b_deal_qty.Skip = false;
            this.c_b_deal_qty.TxId = "";
            this.c_b_deal_qty.TxIdMulti = "";
            this.c_b_deal_qty.TxLength = 9;
            this.c_b_deal_qty.Width = 119;
            // 
            // c_b_a_prc
            // 
            this.c_b_a_prc.Adjustment = RalvoTia.modeColumnWidthAdjustment.FillWidth;
            this.c_b_a_prc.Attributes = ((ulong)(0x1ul));
            this.c_b_a_prc.BackColorIndex = ((TorneNex.HTSColorIndex)(6));
            this.c_b_a_prc.BaseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c_b_a_prc.DefaultCellStyle = dataGridViewCellStyle7;
            this.c_b_a_prc.EditAttribute = 0;
            this.c_b_a_prc.ExcelHeaderText = "買進成交均價";
            this.c_b_a_prc.Filter = "";
            this.c_b_a_prc.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.c_b_a_prc.HeaderImage = null;
            this.c_b_a_prc.HeaderText = "成交均價";
            this.c_b_a_prc.MinimumWidth = 6;
            this.c_b_a_prc.Name = "c_b_a_prc";
            this.c_b_a_prc.ReadOnly = true;
            this.c_b_a_prc.RtsCode = false;
            this.c_b_a_prc.Skip = false;
            this.c_b_a_prc.TxId = "";
            this.c_b_a_prc.TxIdMulti = "";
            this.c_b_a_prc.TxLength = 8;
            this.c_b_a_prc.Width = 119;
            // 
            // c_b_amt
            // 
            this.c_b_amt.Adjustment = RalvoTia.modeColumnWidthAdjustment.FillWidth;
            this.c_b_amt.Attributes = ((ulong)(0x1ul));
            this.c_b_amt.BackColorIndex = ((TorneNex.HTSColorIndex)(6));
            this.c_b_amt.BaseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c_b_amt.DefaultCellStyle = dataGridViewCellStyle8;
            this.c_b_amt.EditAttribute = 0;
            this.c_b_amt.ExcelHeaderText = "買進成交價金";
            this.c_b_amt.Filter = "";
            this.c_b_amt.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.c_b_amt.HeaderImage = null;
            this.c_b_amt.HeaderText = "成交價金";
            this.c_b_amt.MinimumWidth = 6;
            this.c_b_amt.Name = "c_b_amt";
            this.c_b_amt.ReadOnly = true;
            this.c_b_amt.RtsCode = false;
            this.c_b_amt.Skip = false;
            this.c_b_amt.TxId = "";
            this.c_b_amt.TxIdMulti = "";
            this.c_b_amt.TxLength = 12;
            this.c_b_amt.Width = 119;
            // 
            // c_s_o_qty
            // 
            this.c_s_o_qty.Adjustment = RalvoTia.modeColumnWidthAdjustment.FillWidth;
            this.c_s_o_qty.Attributes = ((ulong)(0x1ul));
            this.c_s_o_qty.BackColorIndex = ((TorneNex.HTSColorIndex)(7));
            this.c_s_o_qty.BaseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c_s_o_qty.DefaultCellStyle = dataGridViewCellStyle9;
            this.c_s_o_qty.EditAttribute = 0;
            this.c_s_o_qty.ExcelHeaderText = "賣出委託數量";
            this.c_s_o_qty.Filter = "";
            this.c_s_o_qty.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.c_s_o_qty.HeaderImage = null;
            this.c_s_o_qty.HeaderText = "委託數量";
            this.c_s_o_qty.MinimumWidth = 6;
            this.c_s_o_qty.Name = "c_s_o_qty";
            this.c_s_o_qty.ReadOnly = true;
            this.c_s_o_qty.RtsCode = false;
            this.c_s_o_qty.Skip = false;
            this.c_s_o_qty.TxId = "";
            this.c_s_o_qty.TxIdMulti = "";
            this.c_s_o_qty.TxLength = 9;
            this.c_s_o_qty.Width = 119;
            // 
            // c_s_deal_qty
            // 
            this.c_s_deal_qty.Adjustment = RalvoTia.modeColumnWidthAdjustment.FillWidth;
            this.c_s_deal_qty.Attributes = ((ulong)(0x1ul));
            this.c_s_deal_qty.BackColorIndex = ((TorneNex.HTSColorIndex)(7));
            this.c_s_deal_qty.BaseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c_s_deal_qty.DefaultCellStyle = dataGridViewCellStyle10;
            this.c_s_deal_qty.EditAttribute = 0;
            this.c_s_deal_qty.ExcelHeaderText = "賣出成交數量";
            this.c_s_deal_qty.Filter = "";
            this.c_s_deal_qty.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.c_s_deal_qty.HeaderImage = null;
            this.c_s_deal_qty.HeaderText = "成交數量";
            this.c_s_deal_qty.MinimumWidth = 6;
            this.c_s_deal_qty.Name = "c_s_deal_qty";
            this.c_s_deal_qty.ReadOnly = true;
            this.c_s_deal_qty.RtsCode = false;
            this.c_s_deal_qty.Skip = false;
            this.c_s_deal_qty.TxId = "";
            this.c_s_deal_qty.TxIdMulti = "";
            this.c_s_deal_qty.TxLength = 9;
            this.c_s_deal_qty.Width = 119;
            // 
            // c_s_a_prc
            // 
            this.c_s_a_prc.Adjustment = RalvoTia.modeColumnWidthAdjustment.FillWidth;
            this.c_s_a_prc.Attributes = ((ulong)(0x1ul));
            this.c_s_a_prc.BackColorIndex = ((TorneNex.HTSColorIndex)(7));
            this.c_s_a_prc.BaseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c_s_a_prc.DefaultCellStyle = dataGridViewCellStyle11;
            this.c_s_a_prc.EditAttribute = 0;
            this.c_s_a_prc.ExcelHeaderText = "賣出成交均價";
            this.c_s_a_prc.Filter = "";
            this.c_s_a_prc.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.c_s_a_prc.HeaderImage = null;
            this.c_s_a_prc.HeaderText = "成交均價";
            this.c_s_a_prc.MinimumWidth = 6;
            this.c_s_a_prc.Name = "c_s_a_prc";
            this.c_s_a_prc.ReadOnly = true;
            this.c_s_a_prc.RtsCode = false;
            this.c_s_a_prc.Skip = false;
            this.c_s_a_prc.TxId = "";
            this.c_s_a_prc.TxIdMulti = "";
            this.c_s_a_prc.TxLength = 8;
            this.c_s_a_prc.Width = 119;
            // 
            // c_s_amt
            // 
            this.c_s_amt.Adjustment = RalvoTia.modeColumnWidthAdjustment.FillWidth;
            this.c_s_amt.Attributes = ((ulong)(0x1ul));
            this.c_s_amt.BackColorIndex = ((TorneNex.HTSColorIndex)(7));
            this.c_s_amt.BaseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c_s_amt.DefaultCellStyle = dataGridViewCellStyle12;
            this.c_s_amt.EditAttribute = 0;
            this.c_s_amt.ExcelHeaderText = "賣出成交金價";
            this.c_s_amt.Filter = "";
            this.c_s_amt.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.c_s_amt.HeaderImage = null;
            this.c_s_amt.HeaderText = "成交金價";
            this.c_s_amt.MinimumWidth = 6;
            this.c_s_amt.Name = "c_s_amt";
            this.c_s_amt.ReadOnly = true;
            this.c_s_amt.RtsCode = false;
            this.c_s_amt.Skip = false;
            this.c_s_amt.TxId = "";
            this.c_s_amt.TxIdMulti = "";
            this.c_s_amt.TxLength = 12;
            this.c_s_amt.Width = 118;
            // 
            // accData
            // 
            this.accData.Adjustment = RalvoTia.modeColumnWidthAdjustment.FillWidth;
            this.accData.Attributes = ((ulong)(0ul));
            this.accData.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.accData.BaseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.accData.EditAttribute = 3;
            this.accData.ExcelHeaderText = "";
            this.accData.Filter = "";
            this.accData.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.accData.HeaderImage = null;
            this.accData.HeaderText = "實際帳號";
            this.accData.MinimumWidth = 6;
            this.accData.Name = "accData";
            this.accData.RtsCode = false;
            this.accData.Skip = false;
            this.accData.TxId = "";
            this.accData.TxIdMulti = "";
            this.accData.TxLength = 12;
            this.accData.Visible = false;
            this.accData.Width = 103;
            // 
            // s_currency
            // 
            this.s_currency.Adjustment = RalvoTia.modeColumnWidthAdjustment.FillWidth;
            this.s_currency.Attributes = ((ulong)(0ul));
            this.s_currency.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.s_currency.BaseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.s_currency.EditAttribute = 3;
            this.s_currency.ExcelHeaderText = "";
            this.s_currency.Filter = "";
            this.s_currency.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.s_currency.HeaderImage = null;
            this.s_currency.HeaderText = "幣別種類";
            this.s_currency.MinimumWidth = 6;
            this.s_currency.Name = "s_currency";
            this.s_currency.RtsCode = false;
            this.s_currency.Skip = false;
            this.s_currency.TxId = "";
            this.s_currency.TxIdMulti = "";
            this.s_currency.TxLength = 8;
            this.s_currency.Visible = false;
            this.s_currency.Width = 103;
            // 
            // s_currname
            // 
            this.s_currname.Adjustment = RalvoTia.modeColumnWidthAdjustment.FillWidth;
            this.s_currname.Attributes = ((ulong)(0ul));
            this.s_currname.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.s_currname.BaseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.s_currname.EditAttribute = 1;
            this.s_currname.ExcelHeaderText = "";
            this.s_currname.Filter = "";
            this.s_currname.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.s_currname.HeaderImage = null;
            this.s_currname.HeaderText = "幣別";
            this.s_currname.MinimumWidth = 6;
            this.s_currname.Name = "s_currname";
            this.s_currname.RtsCode = false;
            this.s_currname.Skip = false;
            this.s_currname.TxId = "";
            this.s_currname.TxIdMulti = "";
            this.s_currname.TxLength = 32;
            this.s_currname.Visible = false;
            this.s_currname.Width = 64;
            // 
            // TX_RptDealSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoZoom = TorneNex.HtsZoomApplyMode.Auto;
            this.AxPopupMenuSetting = 3ul;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tAxLabel3);
            this.Controls.Add(this.tAxLabel2);
            this.Controls.Add(this.tAxLabel1);
            this.Controls.Add(this.tAxPanel1);
            this.Controls.Add(this.gridRpt);
            this.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_RptDealSummary";
            this.ProxyProp = 13;
            this.Size = new System.Drawing.Size(1234, 431);
            this.TxCode = "vrhos000";
            this.TxPath = TorneNex.HTSTxPath.Tx;
            this.onBeforeTxSend += new TorneNex.eventTxTransaction(this.TX_0516_onBeforeTxSend);
            this.onAfterTxReceive += new TorneNex.eventTxTransaction(this.TX_0516_onAfterTxReceive);
            this.tAxPanel1.ResumeLayout(false);
            this.tAxPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRpt)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
