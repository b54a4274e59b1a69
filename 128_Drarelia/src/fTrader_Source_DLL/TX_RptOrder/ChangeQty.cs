/*
 * Shows one working order's details in read-only labels and asks for a new quantity in the axQty
 * input. Initialize must run before AddStock or AddFuture: it sets the market attribute that
 * AddStock uses to pick the trade unit, and it sets the Buy and Sell colours used for the side
 * label. The OK handler lets the dialog close only when the entry is below the shown remaining
 * quantity.
 */
using System;
using System.Windows.Forms;
using TorneNex;
using QuaraNo;

namespace TX_RptOrder
{
	public class ChangeQty : System.Windows.Forms.Form
	{
		/// <summary>
		/// 設計工具所需的變數。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labMsg;
		private TAxAmount axQty;
		private System.Windows.Forms.Panel panelContent;
		private System.Windows.Forms.Label labAcc;
		private RalvoTia.TAxButton btnOK;
		private RalvoTia.TAxButton btnCancel;
		private System.Windows.Forms.Label txtAcc;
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

		/// <summary>
		/// Divisor that turns the raw stock quantity into displayed units; only AddStock sets it.
		/// </summary>
		int Unit { set; get; }

		/// <summary>
		/// Side colours set by Initialize; the side label gets Buy when the record's buys field is
		/// "B", otherwise Sell.
		/// </summary>
		System.Drawing.Color Buy { set; get; }
		System.Drawing.Color Sell { set; get; }

		public ChangeQty()
		{
			//
			// Windows Form 設計工具支援的必要項
			//
			InitializeComponent();
		}

		/// <summary>
		/// Read by the caller after the dialog closes; the value comes from the input control, not
		/// from the labels.
		/// </summary>
		public decimal GetQty { get { return axQty.GetQty(); } }

		//初始化
		public void Initialize(TAxForm axform, SymbMarket mkt, MktExtAttribute ext = MktExtAttribute.None)
		{
			axQty.SymbSyncMarket = mkt;
			axQty.ExtAttribute = ext;
			// AxReleaseComponent undoes this registration with the same false flag.
			axform.TxFormRegister(axQty, false);

			BackColor = axform.GetIndexColor(HTSColorIndex.DlgClient);

			txtAcc.BackColor = txtOdno.BackColor = txtSymb.BackColor = txtBS.BackColor = txtPrc.BackColor = txtWQty.BackColor = axform.GetIndexColor(HTSColorIndex.DlgEdit);
			labAcc.ForeColor = txtAcc.ForeColor = labOdno.ForeColor = labSymb.ForeColor = txtSymb.ForeColor = labBS.ForeColor = labPrc.ForeColor = labWQty.ForeColor = txtPrc.ForeColor = axform.GetIndexColor(HTSColorIndex.DlgStaticText);

			txtOdno.ForeColor = txtWQty.ForeColor = axform.GetIndexColor(HTSColorIndex.Red);

			labMsg.BackColor = axform.GetIndexColor(HTSColorIndex.TitleBar);
			labMsg.ForeColor = txtAcc.ForeColor;

			Buy = axform.GetIndexColor(HTSColorIndex.Red);
			Sell = axform.GetIndexColor(HTSColorIndex.Blue);
		}

		//清除自訂控制項(應該所有自訂控制項都要清除一次)
		public void AxReleaseComponent(TAxForm axform)
		{
			axform.TxFormUnregister(axQty, false);
		}

		public void AddStock(SRptRec rec, string accname)
		{
			int sQty;
			try
			{
				// A work quantity that cannot be parsed is shown as 0 instead of throwing.
				sQty = Convert.ToInt32(rec.work_qty);
			}
			catch
			{
				sQty = 0;
			}

			//交易單位，由電文取回
			if (axQty.ExtAttribute != MktExtAttribute.Stock && axQty.ExtAttribute != MktExtAttribute.UsStock)
			{
				try
				{
					// Markets other than stock and US stock take the unit from the record; 0 or an
					// unparseable value falls back to 1000.
					Unit = Convert.ToInt32(rec.tradeunit);
					if (Unit == 0)
						Unit = 1000;
				}
				catch
				{
					Unit = 1000;
				}
			}
			else
				Unit = 1;

			txtAcc.Text = accname;
			txtOdno.Text = rec.order_no;
			txtSymb.Text = rec.scnam;
			txtBS.Text = rec.s_buys;
			txtPrc.Text = rec.o_prc;
			// Integer division truncates. A work_qty of 5500 with a unit of 1000 shows 5; with a
			// unit of 1 it shows 5,500.
			txtWQty.Text = (sQty / Unit).ToString("#,#.##########");

			txtBS.ForeColor = rec.buys.Equals("B") ? Buy : Sell;

			// Fills the input with the full remaining quantity, which the OK check rejects until
			// it is lowered.
			axQty.SetQty(txtWQty.Text);
		}


		public void AddFuture(FRptRec rec, string accname)
		{
			txtAcc.Text = accname;
			txtOdno.Text = rec.order_no;
			txtSymb.Text = rec.scnam;
			txtBS.Text = rec.s_buys;
			txtPrc.Text = rec.o_prc;
			// Futures quantities are shown as received, with no unit conversion.
			txtWQty.Text = rec.work_qty;

			txtBS.ForeColor = rec.buys.Equals("B") ? Buy : Sell;

			axQty.SetQty(txtWQty.Text);
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			decimal wqty;
			try
			{
				// Text that fails to parse counts as 0, so an entry of 0 or more is then rejected.
				wqty = Convert.ToDecimal(txtWQty.Text);
			}
			catch
			{
				wqty = 0;
			}

			if (axQty.GetQty() >= wqty)
			{
				MessageBox.Show("數量錯誤，請重新輸入！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				// Resetting DialogResult keeps the dialog open instead of closing it with the
				// button's OK result.
				this.DialogResult = DialogResult.None;
				axQty.SetQtyFocus();
			}
		}

		/// <summary>
		/// 清除任何使用中的資源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeQty));
			this.labMsg = new System.Windows.Forms.Label();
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
			this.btnOK = new RalvoTia.TAxButton();
			this.btnCancel = new RalvoTia.TAxButton();
			this.axQty = new TAxAmount();
			this.panelContent.SuspendLayout();
			this.SuspendLayout();
			// 
			// labMsg
			// 
			this.labMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.labMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labMsg.Location = new System.Drawing.Point(2, 152);
			this.labMsg.Name = "labMsg";
			this.labMsg.Size = new System.Drawing.Size(494, 41);
			this.labMsg.TabIndex = 4;
			this.labMsg.Text = "請輸入欲保留的數量：";
			this.labMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.panelContent.TabIndex = 6;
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
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.AutoEllipsisEx = false;
			this.btnOK.AutoZoom = false;
			this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(175)))), ((int)(((byte)(175)))));
			this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnOK.CustomBackgroundColor = true;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.FocusedWithoutFrame = true;
			this.btnOK.Location = new System.Drawing.Point(329, 159);
			this.btnOK.Margin = new System.Windows.Forms.Padding(0);
			this.btnOK.Name = "btnOK";
			this.btnOK.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
			this.btnOK.SelectedEx = false;
			this.btnOK.Size = new System.Drawing.Size(80, 27);
			this.btnOK.TabIndex = 7;
			this.btnOK.Text = "確定";
			this.btnOK.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
			this.btnOK.ToolTipText = "";
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.AutoEllipsisEx = false;
			this.btnCancel.AutoZoom = false;
			this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(182)))), ((int)(((byte)(232)))));
			this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnCancel.CustomBackgroundColor = true;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.FocusedWithoutFrame = true;
			this.btnCancel.Location = new System.Drawing.Point(411, 159);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(148)))), ((int)(((byte)(217)))));
			this.btnCancel.SelectedEx = false;
			this.btnCancel.Size = new System.Drawing.Size(80, 27);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "取消";
			this.btnCancel.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
			this.btnCancel.ToolTipText = "";
			this.btnCancel.UseVisualStyleBackColor = false;
			// 
			// axQty
			// 
			this.axQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.axQty.AutoZoom = TorneNex.HtsZoomApplyMode.None;
			this.axQty.AxPopupMenuSetting = ((ulong)(0ul));
			this.axQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.axQty.BackColorIndex = TorneNex.HTSColorIndex.DlgEdit;
			this.axQty.DLL = "";
			this.axQty.DLLInitialLoad = true;
			this.axQty.ExtAttribute = QuaraNo.MktExtAttribute.None;
			this.axQty.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.axQty.ForeColorIndex = TorneNex.HTSColorIndex.None;
			this.axQty.Location = new System.Drawing.Point(160, 159);
			this.axQty.Margin = new System.Windows.Forms.Padding(0);
			this.axQty.MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.axQty.Name = "axQty";
			this.axQty.OptionParams = "";
			this.axQty.ProxyProp = 1;
			this.axQty.Size = new System.Drawing.Size(120, 27);
			this.axQty.SymbSync = TorneNex.modeSymbSync.SymbSyncOff;
			this.axQty.SymbSyncCode = "";
			this.axQty.SymbSyncId = "";
			this.axQty.SymbSyncMarket = TorneNex.SymbMarket.TW;
			this.axQty.SymbSyncMarketEx = TorneNex.SymbMarket.STOCK;
			this.axQty.TabIndex = 5;
			this.axQty.TriggerMode = TorneNex.TriMode.Disable;
			this.axQty.TxCode = "";
			this.axQty.TxPath = TorneNex.HTSTxPath.DLL;
			this.axQty.TxState = 2;
			// 
			// ChangeQty
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(498, 195);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.panelContent);
			this.Controls.Add(this.axQty);
			this.Controls.Add(this.labMsg);
			this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ChangeQty";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "減量確認";
			this.panelContent.ResumeLayout(false);
			this.panelContent.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
