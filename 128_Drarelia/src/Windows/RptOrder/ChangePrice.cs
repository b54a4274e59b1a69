/*
 * Shows one working order's account, order number, symbol, side, price and remaining quantity in a
 * dialog, and takes a new price through the axPrice control. The caller first runs Initialize with
 * the host form and market, then AddStock or AddFuture to fill the fields, then reads GetPrice and
 * GetCondition after OK, and finally calls AxReleaseComponent. For futures and options, the price
 * type and the ROD/IOC/FOK buttons are kept consistent in both directions through SetCondition and
 * PriceChangeCondition. btnOK_Click keeps the dialog open when a plain price of zero is entered.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using TorneNex;
using QuaraNo;
using RalvoTia;

namespace TX_RptOrder
{
    public class ChangePrice : Form
    {
        private System.ComponentModel.IContainer components;
        private TAxButton btnCancel;
        private TAxButton btnOK;
        private System.Windows.Forms.Panel panelContent;
        private System.Windows.Forms.Label txtOdno;
        private System.Windows.Forms.Label labOdno;
        private System.Windows.Forms.Label txtPrc;
        private System.Windows.Forms.Label labPrc;
        private System.Windows.Forms.Label txtWQty;
        private System.Windows.Forms.Label labWQty;
        private System.Windows.Forms.Label txtBS;
        private System.Windows.Forms.Label labBS;
        private System.Windows.Forms.Label txtSymb;
        private System.Windows.Forms.Label labSymb;
        private System.Windows.Forms.Label txtAcc;
        private System.Windows.Forms.Label labAcc;
        private System.Windows.Forms.Label labMsg;
        private TAxPrice axPrice;
        private TAxButton btnFOK;
        private TAxButton btnIOC;
        private TAxButton btnROD;


        public ChangePrice()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Set only in Initialize and used to colour the side text, so AddStock or AddFuture called
        /// before Initialize would use the default Color.
        /// </summary>
        Color Buy { get; set; }
        Color Sell { get; set; }

        /// <summary>
        /// Must run before AddStock or AddFuture, because it sets the Buy and Sell colours, the
        /// price control's market and the button states they rely on.
        /// </summary>
        public void Initialize(TAxForm axform, SymbMarket mkt)
        {
            this.axPrice.SymbSyncMarket = mkt;
            axform.TxFormRegister(this.axPrice, false);
            this.BackColor = axform.GetIndexColor(HTSColorIndex.DlgBKGD1);
            this.txtSymb.BackColor = this.txtPrc.BackColor = this.txtBS.BackColor = this.txtWQty.BackColor = this.txtAcc.BackColor =
            this.txtOdno.BackColor = axform.GetIndexColor(HTSColorIndex.FillBlue);
            this.labAcc.ForeColor = this.txtAcc.ForeColor = this.labOdno.ForeColor = this.labSymb.ForeColor = this.txtSymb.ForeColor = this.labBS.ForeColor =
            this.labPrc.ForeColor = this.txtPrc.ForeColor = this.labWQty.ForeColor = axform.GetIndexColor(HTSColorIndex.TxtBlue);
            this.txtOdno.ForeColor = axform.GetIndexColor(HTSColorIndex.TxtRed);
            this.txtWQty.ForeColor = axform.GetIndexColor(HTSColorIndex.TxtRed);
            this.labMsg.BackColor = axform.GetIndexColor(HTSColorIndex.TxtWhite);
            this.labMsg.ForeColor = this.txtAcc.ForeColor;

            // The condition buttons are shown only for futures and options, so for stock all three
            // stay unselected and GetCondition returns "R".
            this.btnROD.Visible = this.btnIOC.Visible = this.btnFOK.Visible = (mkt == SymbMarket.Future || mkt == SymbMarket.Option);

            // Clearing all three lets the first SetCondition call in AddFuture pass its
            // already-selected early return.
            this.btnROD.SelectedEx = this.btnIOC.SelectedEx = this.btnFOK.SelectedEx = false;
            this.Buy = axform.GetIndexColor(HTSColorIndex.TxtRed);
            this.Sell = axform.GetIndexColor(HTSColorIndex.TxtGreen);
            // The host form's value under this key decides whether the F price button is
            // highlighted in yellow or hidden.
            if ("Y".Equals(axform.Pop("TS054000-ModifyPriceLimitToMarket")))
                this.axPrice.SetPriceFlagColor(TPriceFlag.F, Color.Yellow);
            else
                this.axPrice.ShowButton(TPriceFlag.F, false);
        }
        /// <summary>
        /// Undoes the TxFormRegister done in Initialize.
        /// </summary>
        public void AxReleaseComponent(TAxForm axform)
        {
            axform.TxFormUnregister(this.axPrice, false);
        }
        public void AddStock(SRptRec rec, string accname)
        {
            int work_qty;
            try
            {
                // An unparsable quantity is shown as 0.
                work_qty = Convert.ToInt32(rec.work_qty);
            }
            catch
            {
                work_qty = 0;
            }
            int tradeunit;
            try
            {
                tradeunit = Convert.ToInt32(rec.tradeunit);
                if (tradeunit == 0)
                    tradeunit = 1000;
            }
            catch
            {
                tradeunit = 1000;
            }
            this.txtAcc.Text = accname;
            this.txtOdno.Text = rec.order_no;
            this.txtSymb.Text = rec.scnam;
            this.txtBS.Text = rec.s_buys;
            this.txtPrc.Text = rec.o_prc;
            // Shows the quantity in trade units, without trailing zeros. For example, 2500 / 1000
            // gives "2.5" and 12000 / 1000 gives "12".
            this.txtWQty.Text = ((decimal)work_qty / tradeunit).ToString("#,#.##########");
            // Any value other than "B" is coloured as a sell.
            this.txtBS.ForeColor = rec.buys.Equals("B") ? this.Buy : this.Sell;

            // Stock orders always switch the price control to the stock market, whatever market
            // was passed to Initialize.
            this.axPrice.ChangeSymbol(TAxUtility.MarketToSyncId(SymbMarket.Stock), rec.symb);

            // An order price kind that matches none of the four values maps to TPriceFlag.None.
            TPriceFlag pf = rec.o_prck.Equals(OrdPrcf.Reference.GetStringValue()) ? TPriceFlag.R :
                rec.o_prck.Equals(OrdPrcf.Limit.GetStringValue()) ? TPriceFlag.L :
                rec.o_prck.Equals(OrdPrcf.Market.GetStringValue()) ? TPriceFlag.F :
                rec.o_prck.Equals(OrdPrcf.Magriket.GetStringValue()) ? TPriceFlag.M : TPriceFlag.None;
            this.axPrice.SetPrice(pf, rec.o_prc);

            // Shows E together with U for a buy or B for a sell.
            this.axPrice.ShowButton(TPriceFlag.E | (rec.buys.Equals("B") ? TPriceFlag.U : TPriceFlag.B), true);
        }

        public void AddFuture(FRptRec rec, string accname)
        {
            this.txtAcc.Text = accname;
            this.txtOdno.Text = rec.order_no;
            this.txtSymb.Text = rec.scnam;
            this.txtBS.Text = rec.s_buys;
            this.txtPrc.Text = rec.o_prc;
            this.txtWQty.Text = rec.work_qty;
            this.txtBS.ForeColor = rec.buys.Equals("B") ? this.Buy : this.Sell;

            this.SetCondition(rec.s_kind.IndexOf("IOC") >= 0 ? this.btnIOC : rec.s_kind.IndexOf("FOK") >= 0 ? this.btnFOK : this.btnROD);

            // Any omkt other than "F" is treated as an option.
            this.axPrice.ChangeSymbol(TAxUtility.MarketToSyncId(rec.omkt.Equals("F") ? SymbMarket.Future : SymbMarket.Option), rec.symb);

            TPriceFlag pf = rec.o_type.Equals(FutOrdType.LimitPrice.GetStringValue()) ? TPriceFlag.L :
            rec.o_type.Equals(FutOrdType.MarketPrice.GetStringValue()) ? TPriceFlag.P :
            TPriceFlag.None;
            this.axPrice.SetPrice(pf, rec.o_prc);
        }
        /// <summary>
        /// Acts like a radio group: unless sender is null or already selected, exactly one button
        /// ends up selected. Choosing ROD clears an F or P price, so ROD never keeps a market-type
        /// price.
        /// </summary>
        void SetCondition(TAxButton sender)
        {
            if (sender == null || sender.SelectedEx)
                return;
            this.btnIOC.SelectedEx = this.btnFOK.SelectedEx = this.btnROD.SelectedEx = false;
            sender.SelectedEx = true;
            if (this.btnROD.SelectedEx)
            {
                decimal price;
                TPriceFlag pf = this.axPrice.GetPrice(out price);
                if (pf == TPriceFlag.F || pf == TPriceFlag.P)
                    this.axPrice.SetPrice(TPriceFlag.None, "");
            }
        }
        /// <summary>
        /// Runs after each futures or options price change. An F or P price moves a ROD selection
        /// to IOC, and any other price moves the selection back to ROD. The ROD branch only clears
        /// F or P, which cannot hold here, so there is no loop back through SetPrice.
        /// </summary>
        void PriceChangeCondition()
        {
            decimal price;
            TPriceFlag pf = this.axPrice.GetPrice(out price);
            if (pf == TPriceFlag.F || pf == TPriceFlag.P)
            {
                if (this.btnROD.SelectedEx)
                    this.SetCondition(this.btnIOC);
            }
            else
            {
                if (!this.btnROD.SelectedEx)
                    this.SetCondition(this.btnROD);
            }
        }
        public TPriceFlag GetPrice(out decimal price)
        {
            return this.axPrice.GetPrice(out price);
        }
        /// <summary>
        /// Returns "R" when neither IOC nor FOK is selected, which includes stock orders.
        /// </summary>
        public string GetCondition()
        {
            return this.btnIOC.SelectedEx ? "I" : (this.btnFOK.SelectedEx ? "F" : "R");
        }
        /// <summary>
        /// Rejects a zero price only for the None and N flags; other flags pass even with a zero
        /// price. Resetting DialogResult to None overrides the button's OK result, so the dialog
        /// stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            decimal price;
            TPriceFlag pf = this.axPrice.GetPrice(out price);
            if (pf == TPriceFlag.None || pf == TPriceFlag.N)
            {
                if (price == decimal.Zero)
                {
                    MessageBox.Show("價格錯誤，請重新輸入！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.DialogResult = DialogResult.None;
                    this.axPrice.SetPriceFocus();
                }
            }
        }
        private void btnCondition_Click(object sender, EventArgs e)
        {
            this.SetCondition(sender as TAxButton);
        }

        private void axPrice_onPriceChanged()
        {
            if (axPrice.SymbSyncMarket == SymbMarket.Future || axPrice.SymbSyncMarket == SymbMarket.Option)
                this.PriceChangeCondition();
        }

        /// <summary>
        /// Puts focus back on the price input after each transaction the control receives.
        /// </summary>
        private bool axPrice_onAfterTxReceive()
        {
            this.axPrice.SetPriceFocus();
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
        /// Wires btnOK to the zero-price check, all three condition buttons to one shared handler,
        /// and the price control's events. AcceptButton and CancelButton map Enter and Esc to OK
        /// and Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangePrice));
            this.btnCancel = new TAxButton();
            this.btnOK = new TAxButton();
            this.panelContent = new System.Windows.Forms.Panel();
            this.txtOdno = new System.Windows.Forms.Label();
            this.labOdno = new System.Windows.Forms.Label();
            this.txtPrc = new System.Windows.Forms.Label();
            this.labPrc = new System.Windows.Forms.Label();
            this.txtWQty = new System.Windows.Forms.Label();
            this.labWQty = new System.Windows.Forms.Label();
            this.txtBS = new System.Windows.Forms.Label();
            this.labBS = new System.Windows.Forms.Label();
            this.txtSymb = new System.Windows.Forms.Label();
            this.labSymb = new System.Windows.Forms.Label();
            this.txtAcc = new System.Windows.Forms.Label();
            this.labAcc = new System.Windows.Forms.Label();
            this.labMsg = new System.Windows.Forms.Label();
            this.axPrice = new TAxPrice();
            this.btnFOK = new TAxButton();
            this.btnIOC = new TAxButton();
            this.btnROD = new TAxButton();
            this.panelContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoEllipsisEx = false;
            this.btnCancel.AutoZoom = false;
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(98, 182, 232);
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.CustomBackgroundColor = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FocusedWithoutFrame = true;
            this.btnCancel.Location = new System.Drawing.Point(411, 180);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SelectedBackColor = System.Drawing.Color.FromArgb(32, 148, 217);
            this.btnCancel.SelectedEx = false;
            this.btnCancel.Size = new System.Drawing.Size(80, 27);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlignEx = AxButtonTextAlignment.Center;
            this.btnCancel.ToolTipText = "";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.AutoEllipsisEx = false;
            this.btnOK.AutoZoom = false;
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(255, 175, 175);
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.CustomBackgroundColor = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FocusedWithoutFrame = true;
            this.btnOK.Location = new System.Drawing.Point(329, 180);
            this.btnOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnOK.Name = "btnOK";
            this.btnOK.SelectedBackColor = System.Drawing.Color.FromArgb(255, 117, 117);
            this.btnOK.SelectedEx = false;
            this.btnOK.Size = new System.Drawing.Size(80, 27);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "確定";
            this.btnOK.TextAlignEx = AxButtonTextAlignment.Center;
            this.btnOK.ToolTipText = "";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panelContent
            // 
            this.panelContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelContent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelContent.Controls.Add(this.txtOdno);
            this.panelContent.Controls.Add(this.labOdno);
            this.panelContent.Controls.Add(this.txtPrc);
            this.panelContent.Controls.Add(this.labPrc);
            this.panelContent.Controls.Add(this.txtWQty);
            this.panelContent.Controls.Add(this.labWQty);
            this.panelContent.Controls.Add(this.txtBS);
            this.panelContent.Controls.Add(this.labBS);
            this.panelContent.Controls.Add(this.txtSymb);
            this.panelContent.Controls.Add(this.labSymb);
            this.panelContent.Controls.Add(this.txtAcc);
            this.panelContent.Controls.Add(this.labAcc);
            this.panelContent.Location = new System.Drawing.Point(2, 2);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(494, 148);
            this.panelContent.TabIndex = 10;
            // 
            // txtOdno
            // 
            this.txtOdno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOdno.Location = new System.Drawing.Point(414, 8);
            this.txtOdno.Name = "txtOdno";
            this.txtOdno.Size = new System.Drawing.Size(71, 28);
            this.txtOdno.TabIndex = 12;
            this.txtOdno.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labOdno
            // 
            this.labOdno.AutoSize = true;
            this.labOdno.Location = new System.Drawing.Point(372, 13);
            this.labOdno.Name = "labOdno";
            this.labOdno.Size = new System.Drawing.Size(39, 19);
            this.labOdno.TabIndex = 11;
            this.labOdno.Text = "書號";
            // 
            // txtPrc
            // 
            this.txtPrc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrc.Location = new System.Drawing.Point(295, 76);
            this.txtPrc.Name = "txtPrc";
            this.txtPrc.Size = new System.Drawing.Size(190, 28);
            this.txtPrc.TabIndex = 10;
            this.txtPrc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labPrc
            // 
            this.labPrc.AutoSize = true;
            this.labPrc.Location = new System.Drawing.Point(250, 81);
            this.labPrc.Name = "labPrc";
            this.labPrc.Size = new System.Drawing.Size(39, 19);
            this.labPrc.TabIndex = 9;
            this.labPrc.Text = "價格";
            // 
            // txtWQty
            // 
            this.txtWQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWQty.Location = new System.Drawing.Point(81, 110);
            this.txtWQty.Name = "txtWQty";
            this.txtWQty.Size = new System.Drawing.Size(160, 28);
            this.txtWQty.TabIndex = 8;
            this.txtWQty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labWQty
            // 
            this.labWQty.AutoSize = true;
            this.labWQty.Location = new System.Drawing.Point(6, 115);
            this.labWQty.Name = "labWQty";
            this.labWQty.Size = new System.Drawing.Size(69, 19);
            this.labWQty.TabIndex = 7;
            this.labWQty.Text = "未成交量";
            // 
            // txtBS
            // 
            this.txtBS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBS.Location = new System.Drawing.Point(81, 76);
            this.txtBS.Name = "txtBS";
            this.txtBS.Size = new System.Drawing.Size(160, 28);
            this.txtBS.TabIndex = 6;
            this.txtBS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labBS
            // 
            this.labBS.AutoSize = true;
            this.labBS.Location = new System.Drawing.Point(6, 81);
            this.labBS.Name = "labBS";
            this.labBS.Size = new System.Drawing.Size(54, 19);
            this.labBS.TabIndex = 5;
            this.labBS.Text = "買賣別";
            // 
            // txtSymb
            // 
            this.txtSymb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSymb.Location = new System.Drawing.Point(81, 42);
            this.txtSymb.Name = "txtSymb";
            this.txtSymb.Size = new System.Drawing.Size(404, 28);
            this.txtSymb.TabIndex = 4;
            this.txtSymb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labSymb
            // 
            this.labSymb.AutoSize = true;
            this.labSymb.Location = new System.Drawing.Point(6, 47);
            this.labSymb.Name = "labSymb";
            this.labSymb.Size = new System.Drawing.Size(69, 19);
            this.labSymb.TabIndex = 3;
            this.labSymb.Text = "商品名稱";
            // 
            // txtAcc
            // 
            this.txtAcc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAcc.Location = new System.Drawing.Point(81, 8);
            this.txtAcc.Name = "txtAcc";
            this.txtAcc.Size = new System.Drawing.Size(285, 28);
            this.txtAcc.TabIndex = 2;
            this.txtAcc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAcc
            // 
            this.labAcc.AutoSize = true;
            this.labAcc.Location = new System.Drawing.Point(6, 13);
            this.labAcc.Name = "labAcc";
            this.labAcc.Size = new System.Drawing.Size(39, 19);
            this.labAcc.TabIndex = 0;
            this.labAcc.Text = "帳號";
            // 
            // labMsg
            // 
            this.labMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labMsg.Location = new System.Drawing.Point(0, 152);
            this.labMsg.Name = "labMsg";
            this.labMsg.Padding = new System.Windows.Forms.Padding(3, 4, 0, 0);
            this.labMsg.Size = new System.Drawing.Size(494, 63);
            this.labMsg.TabIndex = 9;
            this.labMsg.Text = "請輸入修改後的價格：";
            // 
            // axPrice
            // 
            this.axPrice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.axPrice.AutoZoom = default(HtsZoomApplyMode);
            this.axPrice.AxPopupMenuSetting = ((ulong)(0ul));
            this.axPrice.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.axPrice.BackColorIndex = HTSColorIndex.FillBlue;
            this.axPrice.DLL = "";
            this.axPrice.DLLInitialLoad = true;
            this.axPrice.ExtAttribute = default(MktExtAttribute);
            this.axPrice.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.axPrice.ForeColorIndex = HTSColorIndex.None;
            this.axPrice.Location = new System.Drawing.Point(8, 180);
            this.axPrice.Margin = new System.Windows.Forms.Padding(0);
            this.axPrice.Name = "axPrice";
            this.axPrice.OptionParams = "";
            this.axPrice.ProxyProp = 3;
            this.axPrice.Size = new System.Drawing.Size(310, 27);
            this.axPrice.SymbSync = default(modeSymbSync);
            this.axPrice.SymbSyncCode = "";
            this.axPrice.SymbSyncId = "";
            this.axPrice.SymbSyncMarket = default(SymbMarket);
            this.axPrice.SymbSyncMarketEx = SymbMarket.Stock;
            this.axPrice.SysPalette = true;
            this.axPrice.TabIndex = 0;
            this.axPrice.TPriceFlagButton = ((ulong)(591ul));
            this.axPrice.TriggerMode = default(TriMode);
            this.axPrice.TxCode = "";
            this.axPrice.TxPath = default(HTSTxPath);
            this.axPrice.TxState = ((byte)(2));
            this.axPrice.onPriceChanged += new TAxPrice.eventPriceChanged(this.axPrice_onPriceChanged);
            this.axPrice.onAfterTxReceive += new eventTxTransaction(this.axPrice_onAfterTxReceive);
            // 
            // btnFOK
            // 
            this.btnFOK.AutoEllipsisEx = false;
            this.btnFOK.AutoZoom = false;
            this.btnFOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFOK.CustomBackgroundColor = false;
            this.btnFOK.FocusedWithoutFrame = true;
            this.btnFOK.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFOK.Location = new System.Drawing.Point(276, 156);
            this.btnFOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnFOK.Name = "btnFOK";
            this.btnFOK.SelectedBackColor = System.Drawing.Color.FromArgb(190, 230, 32);
            this.btnFOK.SelectedEx = false;
            this.btnFOK.Size = new System.Drawing.Size(42, 22);
            this.btnFOK.TabIndex = 3;
            this.btnFOK.Text = "FOK";
            this.btnFOK.TextAlignEx = AxButtonTextAlignment.Center;
            this.btnFOK.ToolTipText = "";
            this.btnFOK.UseVisualStyleBackColor = true;
            this.btnFOK.Click += new System.EventHandler(this.btnCondition_Click);
            // 
            // btnIOC
            // 
            this.btnIOC.AutoEllipsisEx = false;
            this.btnIOC.AutoZoom = false;
            this.btnIOC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIOC.CustomBackgroundColor = false;
            this.btnIOC.FocusedWithoutFrame = true;
            this.btnIOC.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIOC.Location = new System.Drawing.Point(235, 156);
            this.btnIOC.Margin = new System.Windows.Forms.Padding(0);
            this.btnIOC.Name = "btnIOC";
            this.btnIOC.SelectedBackColor = System.Drawing.Color.FromArgb(190, 230, 32);
            this.btnIOC.SelectedEx = false;
            this.btnIOC.Size = new System.Drawing.Size(42, 22);
            this.btnIOC.TabIndex = 2;
            this.btnIOC.Text = "IOC";
            this.btnIOC.TextAlignEx = AxButtonTextAlignment.Center;
            this.btnIOC.ToolTipText = "";
            this.btnIOC.UseVisualStyleBackColor = true;
            this.btnIOC.Click += new System.EventHandler(this.btnCondition_Click);
            // 
            // btnROD
            // 
            this.btnROD.AutoEllipsisEx = false;
            this.btnROD.AutoZoom = false;
            this.btnROD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnROD.CustomBackgroundColor = false;
            this.btnROD.FocusedWithoutFrame = true;
            this.btnROD.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnROD.Location = new System.Drawing.Point(194, 156);
            this.btnROD.Margin = new System.Windows.Forms.Padding(0);
            this.btnROD.Name = "btnROD";
            this.btnROD.SelectedBackColor = System.Drawing.Color.FromArgb(190, 230, 32);
            this.btnROD.SelectedEx = false;
            this.btnROD.Size = new System.Drawing.Size(42, 22);
            this.btnROD.TabIndex = 1;
            this.btnROD.Text = "ROD";
            this.btnROD.TextAlignEx = AxButtonTextAlignment.Center;
            this.btnROD.ToolTipText = "";
            this.btnROD.UseVisualStyleBackColor = true;
            this.btnROD.Click += new System.EventHandler(this.btnCondition_Click);
            // 
            // ChangePrice
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(498, 217);
            this.Controls.Add(this.btnROD);
            this.Controls.Add(this.btnIOC);
            this.Controls.Add(this.btnFOK);
            this.Controls.Add(this.axPrice);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.panelContent);
            this.Controls.Add(this.labMsg);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangePrice";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "改價確認";
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
