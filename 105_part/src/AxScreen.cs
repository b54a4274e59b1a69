/*
 * Shows a help screen of fixed formula text, all built in InitializeComponent. Three radio buttons
 * pick which of three same-sized panels is shown in the area under the top formula panel. Each
 * button's Click handler shows one panel, hides the other two and unchecks the other two buttons.
 * onFire passes the screen title to the main window as an unmanaged string.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel;
using TorneNex;

namespace TS056199
{
	public class AxScreen : TAxScreen
	{
		public bool Alive;

		private System.ComponentModel.IContainer components;
		private TorneNex.TAxPanel CalPanel;
		private RalvoTia.TAxLabel tAxLabel5;
		private RalvoTia.TAxRadioButton RadioStock;
		private RalvoTia.TAxRadioButton RadioDayTrade;
		private RalvoTia.TAxRadioButton RadioGold;
		private TorneNex.TAxPanel StockPanel;
		private TorneNex.TAxPanel tAxPanel1;
		private RalvoTia.TAxLabel tAxLabel11;
		private TorneNex.TAxPanel tAxPanel2;
		private RalvoTia.TAxLabel tAxLabel18;
		private TorneNex.TAxPanel DayTradePanel;
		private TorneNex.TAxPanel GoldPanel;
		private RalvoTia.TAxLabel tAxLabel6;
		private RalvoTia.TAxLabel tAxLabel8;
		private RalvoTia.TAxLabel tAxLabel7;
		private RalvoTia.TAxLabel tAxLabel1;
		private RalvoTia.TAxLabel tAxLabel9;
		private RalvoTia.TAxLabel tAxLabel2;
		
		public AxScreen()
		{
			InitializeComponent();

			Alive = false;
			// Runs after InitializeComponent, so this title replaces the one set there.
			ScreenTitle = "計算說明";
		}

		public override void onFire()
		{
			base.onFire();
			// The title is copied into an unmanaged ANSI buffer so its pointer can go in the
			// message's last argument. The buffer is freed as soon as SendMessage returns, so the
			// pointer is only valid during that call.
			IntPtr Memory = Marshal.StringToHGlobalAnsi("計算說明");
			TAxForm.SendMessage(GetMainScreen().AxisMainWindow.Handle, 2051u, TAxForm.GetParent(base.AxHwnd), Memory);
			Marshal.FreeHGlobal(Memory);
		}

		private void RadioStock_CheckedChanged(object sender, EventArgs e)
		{
			StockPanel.Visible = true;
			DayTradePanel.Visible = false;
			GoldPanel.Visible = false;
			RadioDayTrade.Checked = false;
			RadioGold.Checked = false;

		}

		private void RadioDayTrade_CheckedChanged(object sender, EventArgs e)
		{
			StockPanel.Visible = false;
			DayTradePanel.Visible = true;
			GoldPanel.Visible = false;
			RadioStock.Checked = false;
			RadioGold.Checked = false;

		}

		private void RadioGold_CheckedChanged(object sender, EventArgs e)
		{
			StockPanel.Visible = false;
			DayTradePanel.Visible = false;
			GoldPanel.Visible = true;
			RadioStock.Checked = false;
			RadioDayTrade.Checked = false;

		}

		private void RadioDayTrade_Click(object sender, EventArgs e)
		{
			StockPanel.Visible = false;
			DayTradePanel.Visible = true;
			GoldPanel.Visible = false;
			RadioStock.Checked = false;
			RadioGold.Checked = false;
		}

		/// <summary>
		/// StockPanel, DayTradePanel and GoldPanel sit at nearly the same spot, so each Click
		/// handler shows exactly one of them and unchecks the other two buttons to keep one choice.
		/// </summary>
		private void RadioStock_Click(object sender, EventArgs e)
		{
			StockPanel.Visible = true;
			DayTradePanel.Visible = false;
			GoldPanel.Visible = false;
			RadioDayTrade.Checked = false;
			RadioGold.Checked = false;
		}

		private void RadioGold_Click(object sender, EventArgs e)
		{
			StockPanel.Visible = false;
			DayTradePanel.Visible = false;
			GoldPanel.Visible = true;
			RadioStock.Checked = false;
			RadioDayTrade.Checked = false;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		
		/// <summary>
		/// The starting state matches what RadioStock_Click sets: RadioStock is checked, StockPanel
		/// is visible, and DayTradePanel and GoldPanel are hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.CalPanel = new TorneNex.TAxPanel();
			this.tAxLabel1 = new RalvoTia.TAxLabel();
			this.tAxLabel5 = new RalvoTia.TAxLabel();
			this.RadioStock = new RalvoTia.TAxRadioButton();
			this.RadioDayTrade = new RalvoTia.TAxRadioButton();
			this.RadioGold = new RalvoTia.TAxRadioButton();
			this.StockPanel = new TorneNex.TAxPanel();
			this.tAxLabel6 = new RalvoTia.TAxLabel();
			this.tAxPanel1 = new TorneNex.TAxPanel();
			this.tAxLabel9 = new RalvoTia.TAxLabel();
			this.tAxLabel11 = new RalvoTia.TAxLabel();
			this.tAxPanel2 = new TorneNex.TAxPanel();
			this.tAxLabel2 = new RalvoTia.TAxLabel();
			this.tAxLabel18 = new RalvoTia.TAxLabel();
			this.DayTradePanel = new TorneNex.TAxPanel();
			this.tAxLabel8 = new RalvoTia.TAxLabel();
			this.GoldPanel = new TorneNex.TAxPanel();
			this.tAxLabel7 = new RalvoTia.TAxLabel();
			this.CalPanel.SuspendLayout();
			this.StockPanel.SuspendLayout();
			this.tAxPanel1.SuspendLayout();
			this.tAxPanel2.SuspendLayout();
			this.DayTradePanel.SuspendLayout();
			this.GoldPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// CalPanel
			// 
			this.CalPanel.BackColorIndex = TorneNex.HTSColorIndex.SAME_AS_PARENT;
			this.CalPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CalPanel.Controls.Add(this.tAxLabel1);
			this.CalPanel.Controls.Add(this.tAxLabel5);
			this.CalPanel.ForeColor = System.Drawing.SystemColors.Control;
			this.CalPanel.ForeColorIndex = TorneNex.HTSColorIndex.SAME_AS_PARENT;
			this.CalPanel.Location = new System.Drawing.Point(9, 9);
			this.CalPanel.Margin = new System.Windows.Forms.Padding(0);
			this.CalPanel.Name = "CalPanel";
			this.CalPanel.ProxyProp = 0;
			this.CalPanel.RTSUpdateInterval = 50;
			this.CalPanel.Size = new System.Drawing.Size(525, 119);
			this.CalPanel.SysPalette = true;
			this.CalPanel.TabIndex = 4;
			this.CalPanel.TxCode = "";
			this.CalPanel.TxKey = ((byte)(0));
			this.CalPanel.TxPath = TorneNex.HTSTxPath.Auto;
			this.CalPanel.TxState = ((byte)(2));
			// 
			// tAxLabel1
			// 
			this.tAxLabel1.Angle = 0.0F;
			this.tAxLabel1.Attributes = 0;
			this.tAxLabel1.AutoSize = true;
			this.tAxLabel1.AutoZoom = false;
			this.tAxLabel1.BackColor = System.Drawing.Color.Transparent;
			this.tAxLabel1.BackColorIndex = TorneNex.HTSColorIndex.SAME_AS_PARENT;
			this.tAxLabel1.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.tAxLabel1.ForeColor = System.Drawing.Color.Black;
			this.tAxLabel1.ForeColorIndex = TorneNex.HTSColorIndex.TITLE;
			this.tAxLabel1.Gradient = 0;
			this.tAxLabel1.Location = new System.Drawing.Point(0, 33);
			this.tAxLabel1.Margin = new System.Windows.Forms.Padding(0);
			this.tAxLabel1.Name = "tAxLabel1";
			this.tAxLabel1.RawData = "";
			this.tAxLabel1.RtsShowyMode = TorneNex.HTSRtsShowyMode.UPDATE_ON_ALERT;
			this.tAxLabel1.Size = new System.Drawing.Size(393, 76);
			this.tAxLabel1.Skip = false;
			this.tAxLabel1.TabIndex = 5;
			this.tAxLabel1.Text = "損益 = 帳面收入 - 投資成本\r\n損益率 = 損益 ÷ 投資成本\r\n手續費 = 現價 × 股數 × 0.001425（不滿20元以20元計）\r\n交易稅 = 現價 × 股數 × 0.003";
			this.tAxLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tAxLabel1.TxId = "";
			this.tAxLabel1.TxIOSeqNo = 0;
			this.tAxLabel1.TxLength = 0;
			this.tAxLabel1.TxMode = TorneNex.HTSTxMode.Rts;
			this.tAxLabel1.UnitFormat = "";
			// 
			// tAxLabel5
			// 
			this.tAxLabel5.Angle = 0.0F;
			this.tAxLabel5.Attributes = 0;
			this.tAxLabel5.AutoSize = true;
			this.tAxLabel5.AutoZoom = false;
			this.tAxLabel5.BackColor = System.Drawing.Color.Transparent;
			this.tAxLabel5.BackColorIndex = TorneNex.HTSColorIndex.SAME_AS_PARENT;
			this.tAxLabel5.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.tAxLabel5.ForeColor = System.Drawing.Color.Black;
			this.tAxLabel5.ForeColorIndex = TorneNex.HTSColorIndex.TITLE;
			this.tAxLabel5.Gradient = 0;
			this.tAxLabel5.Location = new System.Drawing.Point(0, 0);
			this.tAxLabel5.Margin = new System.Windows.Forms.Padding(0);
			this.tAxLabel5.Name = "tAxLabel5";
			this.tAxLabel5.RawData = "";
			this.tAxLabel5.RtsShowyMode = TorneNex.HTSRtsShowyMode.UPDATE_ON_ALERT;
			this.tAxLabel5.Size = new System.Drawing.Size(116, 24);
			this.tAxLabel5.Skip = false;
			this.tAxLabel5.TabIndex = 4;
			this.tAxLabel5.Text = "計  算  公  式";
			this.tAxLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tAxLabel5.TxId = "";
			this.tAxLabel5.TxIOSeqNo = 0;
			this.tAxLabel5.TxLength = 0;
			this.tAxLabel5.TxMode = TorneNex.HTSTxMode.Rts;
			this.tAxLabel5.UnitFormat = "";
			// 
			// RadioStock
			// 
			this.RadioStock.AutoSize = true;
			this.RadioStock.AutoZoom = false;
			this.RadioStock.BackColorIndex = TorneNex.HTSColorIndex.SAME_AS_PARENT;
			this.RadioStock.Checked = true;
			this.RadioStock.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.RadioStock.ForeColor = System.Drawing.Color.Black;
			this.RadioStock.ForeColorIndex = TorneNex.HTSColorIndex.TITLE;
			this.RadioStock.Location = new System.Drawing.Point(12, 130);
			this.RadioStock.Margin = new System.Windows.Forms.Padding(0);
			this.RadioStock.Name = "RadioStock";
			this.RadioStock.Size = new System.Drawing.Size(104, 28);
			this.RadioStock.TabIndex = 6;
			this.RadioStock.TabStop = true;
			this.RadioStock.Text = "現股交易";
			this.RadioStock.UseVisualStyleBackColor = true;
			this.RadioStock.Click += new System.EventHandler(this.RadioStock_Click);
			// 
			// RadioDayTrade
			// 
			this.RadioDayTrade.AutoSize = true;
			this.RadioDayTrade.AutoZoom = false;
			this.RadioDayTrade.BackColorIndex = TorneNex.HTSColorIndex.SAME_AS_PARENT;
			this.RadioDayTrade.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.RadioDayTrade.ForeColor = System.Drawing.Color.Black;
			this.RadioDayTrade.ForeColorIndex = TorneNex.HTSColorIndex.TITLE;
			this.RadioDayTrade.Location = new System.Drawing.Point(133, 130);
			this.RadioDayTrade.Margin = new System.Windows.Forms.Padding(0);
			this.RadioDayTrade.Name = "RadioDayTrade";
			this.RadioDayTrade.Size = new System.Drawing.Size(192, 28);
			this.RadioDayTrade.TabIndex = 8;
			this.RadioDayTrade.Text = "現賣交易(先賣現沖)";
			this.RadioDayTrade.UseVisualStyleBackColor = true;
			this.RadioDayTrade.Click += new System.EventHandler(this.RadioDayTrade_Click);
			// 
			// RadioGold
			// 
			this.RadioGold.AutoSize = true;
			this.RadioGold.AutoZoom = false;
			this.RadioGold.BackColorIndex = TorneNex.HTSColorIndex.SAME_AS_PARENT;
			this.RadioGold.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.RadioGold.ForeColor = System.Drawing.Color.Black;
			this.RadioGold.ForeColorIndex = TorneNex.HTSColorIndex.TITLE;
			this.RadioGold.Location = new System.Drawing.Point(343, 130);
			this.RadioGold.Margin = new System.Windows.Forms.Padding(0);
			this.RadioGold.Name = "RadioGold";
			this.RadioGold.Size = new System.Drawing.Size(104, 28);
			this.RadioGold.TabIndex = 10;
			this.RadioGold.Text = "黃金交易";
			this.RadioGold.UseVisualStyleBackColor = true;
			this.RadioGold.Click += new System.EventHandler(this.RadioGold_Click);
			// 
			// StockPanel
			// 
			this.StockPanel.BackColorIndex = TorneNex.HTSColorIndex.SAME_AS_PARENT;
			this.StockPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.StockPanel.Controls.Add(this.tAxLabel6);
			this.StockPanel.ForeColor = System.Drawing.Color.White;
			this.StockPanel.ForeColorIndex = TorneNex.HTSColorIndex.SAME_AS_PARENT;
			this.StockPanel.Location = new System.Drawing.Point(9, 161);
			this.StockPanel.Margin = new System.Windows.Forms.Padding(0);
			this.StockPanel.Name = "StockPanel";
			this.StockPanel.ProxyProp = 0;
			this.StockPanel.RTSUpdateInterval = 50;
			this.StockPanel.Size = new System.Drawing.Size(525, 119);
			this.StockPanel.SysPalette = true;
			this.StockPanel.TabIndex = 5;
			this.StockPanel.TxCode = "";
			this.StockPanel.TxKey = ((byte)(0));
			this.StockPanel.TxPath = TorneNex.HTSTxPath.Auto;
			this.StockPanel.TxState = ((byte)(2));
			// 
			// tAxLabel6
			// 
			this.tAxLabel6.Angle = 0.0F;
			this.tAxLabel6.Attributes = 0;
			this.tAxLabel6.AutoZoom = false;
			this.tAxLabel6.BackColor = System.Drawing.Color.Transparent;
			this.tAxLabel6.BackColorIndex = TorneNex.HTSColorIndex.SAME_AS_PARENT;
			this.tAxLabel6.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.tAxLabel6.ForeColor = System.Drawing.Color.Black;
			this.tAxLabel6.ForeColorIndex = TorneNex.HTSColorIndex.TITLE;
			this.tAxLabel6.Gradient = 0;
			this.tAxLabel6.Location = new System.Drawing.Point(0, 0);
			this.tAxLabel6.Margin = new System.Windows.Forms.Padding(0);
			this.tAxLabel6.Name = "tAxLabel6";
			this.tAxLabel6.RawData = "";
			this.tAxLabel6.RtsShowyMode = TorneNex.HTSRtsShowyMode.UPDATE_ON_ALERT;
			this.tAxLabel6.Size = new System.Drawing.Size(522, 118);
			this.tAxLabel6.Skip = false;
			this.tAxLabel6.TabIndex = 0;
			this.tAxLabel6.Text = "投資成本 = 成交價 x 股數 + 手續費\r\n帳面收入 = 現價 x 股數 - 手續費 - 交易稅\r\n※(現償)投資成本 = 融資自備款 + 融資金額 + 利息\r\n※除權息時用除權息日的「前日收盤價」和「當日開盤基準價」的價差x股數，當成本的減項";
			this.tAxLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tAxLabel6.TxId = "";
			this.tAxLabel6.TxIOSeqNo = 0;
			this.tAxLabel6.TxLength = 0;
			this.tAxLabel6.TxMode = TorneNex.HTSTxMode.Rts;
			this.tAxLabel6.UnitFormat = "";
			// 
			// tAxPanel1
			// 
			this.tAxPanel1.BackColorIndex = TorneNex.HTSColorIndex.SAME_AS_PARENT;
			this.tAxPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tAxPanel1.Controls.Add(this.tAxLabel9);
			this.tAxPanel1.Controls.Add(this.tAxLabel11);
			this.tAxPanel1.ForeColor = System.Drawing.SystemColors.Control;
			this.tAxPanel1.ForeColorIndex = TorneNex.HTSColorIndex.SAME_AS_PARENT;
			this.tAxPanel1.Location = new System.Drawing.Point(9, 280);
			this.tAxPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.tAxPanel1.Name = "tAxPanel1";
			this.tAxPanel1.ProxyProp = 0;
			this.tAxPanel1.RTSUpdateInterval = 50;
			this.tAxPanel1.Size = new System.Drawing.Size(525, 132);
			this.tAxPanel1.SysPalette = true;
			this.tAxPanel1.TabIndex = 6;
			this.tAxPanel1.TxCode = "";
			this.tAxPanel1.TxKey = ((byte)(0));
			this.tAxPanel1.TxPath = TorneNex.HTSTxPath.Auto;
			this.tAxPanel1.TxState = ((byte)(2));
			// 
			// tAxLabel9
			// 
			this.tAxLabel9.Angle = 0.0F;
			this.tAxLabel9.Attributes = 0;
			this.tAxLabel9.AutoSize = true;
			this.tAxLabel9.AutoZoom = false;
			this.tAxLabel9.BackColor = System.Drawing.Color.Transparent;
			this.tAxLabel9.BackColorIndex = TorneNex.HTSColorIndex.SAME_AS_PARENT;
			this.tAxLabel9.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.tAxLabel9.ForeColor = System.Drawing.Color.Black;
			this.tAxLabel9.ForeColorIndex = TorneNex.HTSColorIndex.TITLE;
			this.tAxLabel9.Gradient = 0;
			this.tAxLabel9.Location = new System.Drawing.Point(0, 28);
			this.tAxLabel9.Margin = new System.Windows.Forms.Padding(0);
			this.tAxLabel9.Name = "tAxLabel9";
			this.tAxLabel9.RawData = "";
			this.tAxLabel9.RtsShowyMode = TorneNex.HTSRtsShowyMode.UPDATE_ON_ALERT;
			this.tAxLabel9.Size = new System.Drawing.Size(433, 95);
			this.tAxLabel9.Skip = false;
			this.tAxLabel9.TabIndex = 5;
			this.tAxLabel9.Text = "投資成本 = 融資自備款 + 手續費\r\n帳面收入 =  現價 x 股數 - 手續費 - 交易稅 - 融資金額 - 融資利息\r\n融資自備款 = 成交價 x 股數 - 融資金額\r\n融資金額 = 成交價 x 股數 x 成數（無條件捨去百位）\r\n融資利息 = 融資金額 x 融資利率 x 融資天數 ÷ 365";
			this.tAxLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tAxLabel9.TxId = "";
			this.tAxLabel9.TxIOSeqNo = 0;
			this.tAxLabel9.TxLength = 0;
			this.tAxLabel9.TxMode = TorneNex.HTSTxMode.Rts;
			this.tAxLabel9.UnitFormat = "";
			// 
			// tAxLabel11
			// 
			this.tAxLabel11.Angle = 0.0F;
			this.tAxLabel11.Attributes = 0;
			this.tAxLabel11.AutoSize = true;
			this.tAxLabel11.AutoZoom = false;
			this.tAxLabel11.BackColor = System.Drawing.Color.Transparent;
			this.tAxLabel11.BackColorIndex = TorneNex.HTSColorIndex.SAME_AS_PARENT;
			this.tAxLabel11.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.tAxLabel11.ForeColor = System.Drawing.Color.Black;
			this.tAxLabel11.ForeColorIndex = TorneNex.HTSColorIndex.TITLE;
			this.tAxLabel11.Gradient = 0;
			this.tAxLabel11.Location = new System.Drawing.Point(-1, -1);
			this.tAxLabel11.Margin = new System.Windows.Forms.Padding(0);
			this.tAxLabel11.Name = "tAxLabel11";
			this.tAxLabel11.RawData = "";
			this.tAxLabel11.RtsShowyMode = TorneNex.HTSRtsShowyMode.UPDATE_ON_ALERT;
			this.tAxLabel11.Size = new System.Drawing.Size(116, 24);
			this.tAxLabel11.Skip = false;
			this.tAxLabel11.TabIndex = 4;
			this.tAxLabel11.Text = "融  資  交  易";
			this.tAxLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tAxLabel11.TxId = "";
			this.tAxLabel11.TxIOSeqNo = 0;
			this.tAxLabel11.TxLength = 0;
			this.tAxLabel11.TxMode = TorneNex.HTSTxMode.Rts;
			this.tAxLabel11.UnitFormat = "";
			// 
			// tAxPanel2
			// 
			this.tAxPanel2.BackColorIndex = TorneNex.HTSColorIndex.SAME_AS_PARENT;
			this.tAxPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tAxPanel2.Controls.Add(this.tAxLabel2);
			this.tAxPanel2.Controls.Add(this.tAxLabel18);
			this.tAxPanel2.ForeColor = System.Drawing.SystemColors.Control;
			this.tAxPanel2.ForeColorIndex = TorneNex.HTSColorIndex.SAME_AS_PARENT;
			this.tAxPanel2.Location = new System.Drawing.Point(9, 412);
			this.tAxPanel2.Margin = new System.Windows.Forms.Padding(0);
			this.tAxPanel2.Name = "tAxPanel2";
			this.tAxPanel2.ProxyProp = 0;
			this.tAxPanel2.RTSUpdateInterval = 50;
			this.tAxPanel2.Size = new System.Drawing.Size(525, 156);
			this.tAxPanel2.SysPalette = true;
			this.tAxPanel2.TabIndex = 7;
			this.tAxPanel2.TxCode = "";
			this.tAxPanel2.TxKey = ((byte)(0));
			this.tAxPanel2.TxPath = TorneNex.HTSTxPath.Auto;
			this.tAxPanel2.TxState = ((byte)(2));
			// 
			// tAxLabel2
			// 
			this.tAxLabel2.Angle = 0.0F;
			this.tAxLabel2.Attributes = 0;
			this.tAxLabel2.AutoSize = true;
			this.tAxLabel2.AutoZoom = false;
			this.tAxLabel2.BackColor = System.Drawing.Color.Transparent;
			this.tAxLabel2.BackColorIndex = TorneNex.HTSColorIndex.SAME_AS_PARENT;
			this.tAxLabel2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.tAxLabel2.ForeColor = System.Drawing.Color.Black;
			this.tAxLabel2.ForeColorIndex = TorneNex.HTSColorIndex.TITLE;
			this.tAxLabel2.Gradient = 0;
			this.tAxLabel2.Location = new System.Drawing.Point(0, 33);
			this.tAxLabel2.Margin = new System.Windows.Forms.Padding(0);
			this.tAxLabel2.Name = "tAxLabel2";
			this.tAxLabel2.RawData = "";
			this.tAxLabel2.RtsShowyMode = TorneNex.HTSRtsShowyMode.UPDATE_ON_ALERT;
			this.tAxLabel2.Size = new System.Drawing.Size(511, 114);
			this.tAxLabel2.Skip = false;
			this.tAxLabel2.TabIndex = 5;
			this.tAxLabel2.Text = "投資成本 = 融券保證金 + 保證品\r\n帳面收入= 融券保證金+融券擔保品- 現價 x 股數- 手續費+融券利息- 標借費\r\n融券手續費 = 成交價 x 股數 x 0.0008\r\n融券擔保品 = 價金 - 手續費 - 交易稅 - 融券手續費\r\n融券保證金 = 成交價 x 股數 x 成數（無條件進位至百位）\r\n融券利息 = (融券擔保品 + 融券保證金) x 融券利率 x 融券天數 ÷ 365";
			this.tAxLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tAxLabel2.TxId = "";
			this.tAxLabel2.TxIOSeqNo = 0;
			this.tAxLabel2.TxLength = 0;
			this.tAxLabel2.TxMode = TorneNex.HTSTxMode.Rts;
			this.tAxLabel2.UnitFormat = "";
			// 
			// tAxLabel18
			// 
			this.tAxLabel18.Angle = 0.0F;
			this.tAxLabel18.Attributes = 0;
			this.tAxLabel18.AutoSize = true;
			this.tAxLabel18.AutoZoom = false;
			this.tAxLabel18.BackColor = System.Drawing.Color.Transparent;
			this.tAxLabel18.BackColorIndex = TorneNex.HTSColorIndex.SAME_AS_PARENT;
			this.tAxLabel18.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.tAxLabel18.ForeColor = System.Drawing.Color.Black;
			this.tAxLabel18.ForeColorIndex = TorneNex.HTSColorIndex.TITLE;
			this.tAxLabel18.Gradient = 0;
			this.tAxLabel18.Location = new System.Drawing.Point(-1, 0);
			this.tAxLabel18.Margin = new System.Windows.Forms.Padding(0);
			this.tAxLabel18.Name = "tAxLabel18";
			this.tAxLabel18.RawData = "";
			this.tAxLabel18.RtsShowyMode = TorneNex.HTSRtsShowyMode.UPDATE_ON_ALERT;
			this.tAxLabel18.Size = new System.Drawing.Size(116, 24);
			this.tAxLabel18.Skip = false;
			this.tAxLabel18.TabIndex = 4;
			this.tAxLabel18.Text = "融  券  交  易";
			this.tAxLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tAxLabel18.TxId = "";
			this.tAxLabel18.TxIOSeqNo = 0;
			this.tAxLabel18.TxLength = 0;
			this.tAxLabel18.TxMode = TorneNex.HTSTxMode.Rts;
			this.tAxLabel18.UnitFormat = "";
			// 
			// DayTradePanel
			// 
			this.DayTradePanel.BackColorIndex = TorneNex.HTSColorIndex.SAME_AS_PARENT;
			this.DayTradePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DayTradePanel.Controls.Add(this.tAxLabel8);
			this.DayTradePanel.ForeColor = System.Drawing.SystemColors.Control;
			this.DayTradePanel.ForeColorIndex = TorneNex.HTSColorIndex.SAME_AS_PARENT;
			this.DayTradePanel.Location = new System.Drawing.Point(9, 162);
			this.DayTradePanel.Margin = new System.Windows.Forms.Padding(0);
			this.DayTradePanel.Name = "DayTradePanel";
			this.DayTradePanel.ProxyProp = 0;
			this.DayTradePanel.RTSUpdateInterval = 50;
			this.DayTradePanel.Size = new System.Drawing.Size(525, 119);
			this.DayTradePanel.SysPalette = true;
			this.DayTradePanel.TabIndex = 6;
			this.DayTradePanel.TxCode = "";
			this.DayTradePanel.TxKey = ((byte)(0));
			this.DayTradePanel.TxPath = TorneNex.HTSTxPath.Auto;
			this.DayTradePanel.TxState = ((byte)(2));
			this.DayTradePanel.Visible = false;
			// 
			// tAxLabel8
			// 
			this.tAxLabel8.Angle = 0.0F;
			this.tAxLabel8.Attributes = 0;
			this.tAxLabel8.AutoZoom = false;
			this.tAxLabel8.BackColor = System.Drawing.Color.Transparent;
			this.tAxLabel8.BackColorIndex = TorneNex.HTSColorIndex.SAME_AS_PARENT;
			this.tAxLabel8.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.tAxLabel8.ForeColor = System.Drawing.Color.Black;
			this.tAxLabel8.ForeColorIndex = TorneNex.HTSColorIndex.TITLE;
			this.tAxLabel8.Gradient = 0;
			this.tAxLabel8.Location = new System.Drawing.Point(0, 0);
			this.tAxLabel8.Margin = new System.Windows.Forms.Padding(0);
			this.tAxLabel8.Name = "tAxLabel8";
			this.tAxLabel8.RawData = "";
			this.tAxLabel8.RtsShowyMode = TorneNex.HTSRtsShowyMode.UPDATE_ON_ALERT;
			this.tAxLabel8.Size = new System.Drawing.Size(523, 95);
			this.tAxLabel8.Skip = false;
			this.tAxLabel8.TabIndex = 0;
			this.tAxLabel8.Text = "投資成本 = 0\r\n帳面收入 = ( 成交價 x 股數 - 手續費 - 交易稅 ) -  ( 現價 x 股數 + 手續費 )\r\n損益 = 帳面收入 - 投資成本\r\n損益率 = 損益 ÷ ( 現價 x 股數 + 手續費 )";
			this.tAxLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tAxLabel8.TxId = "";
			this.tAxLabel8.TxIOSeqNo = 0;
			this.tAxLabel8.TxLength = 0;
			this.tAxLabel8.TxMode = TorneNex.HTSTxMode.Rts;
			this.tAxLabel8.UnitFormat = "";
			// 
			// GoldPanel
			// 
			this.GoldPanel.BackColorIndex = TorneNex.HTSColorIndex.SAME_AS_PARENT;
			this.GoldPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.GoldPanel.Controls.Add(this.tAxLabel7);
			this.GoldPanel.ForeColor = System.Drawing.Color.Black;
			this.GoldPanel.ForeColorIndex = TorneNex.HTSColorIndex.SAME_AS_PARENT;
			this.GoldPanel.Location = new System.Drawing.Point(9, 162);
			this.GoldPanel.Margin = new System.Windows.Forms.Padding(0);
			this.GoldPanel.Name = "GoldPanel";
			this.GoldPanel.ProxyProp = 0;
			this.GoldPanel.RTSUpdateInterval = 50;
			this.GoldPanel.Size = new System.Drawing.Size(525, 119);
			this.GoldPanel.SysPalette = true;
			this.GoldPanel.TabIndex = 7;
			this.GoldPanel.TxCode = "";
			this.GoldPanel.TxKey = ((byte)(0));
			this.GoldPanel.TxPath = TorneNex.HTSTxPath.Auto;
			this.GoldPanel.TxState = ((byte)(2));
			this.GoldPanel.Visible = false;
			// 
			// tAxLabel7
			// 
			this.tAxLabel7.Angle = 0.0F;
			this.tAxLabel7.Attributes = 0;
			this.tAxLabel7.AutoZoom = false;
			this.tAxLabel7.BackColor = System.Drawing.Color.Transparent;
			this.tAxLabel7.BackColorIndex = TorneNex.HTSColorIndex.SAME_AS_PARENT;
			this.tAxLabel7.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.tAxLabel7.ForeColor = System.Drawing.Color.Black;
			this.tAxLabel7.ForeColorIndex = TorneNex.HTSColorIndex.TITLE;
			this.tAxLabel7.Gradient = 0;
			this.tAxLabel7.Location = new System.Drawing.Point(0, 0);
			this.tAxLabel7.Margin = new System.Windows.Forms.Padding(0);
			this.tAxLabel7.Name = "tAxLabel7";
			this.tAxLabel7.RawData = "";
			this.tAxLabel7.RtsShowyMode = TorneNex.HTSRtsShowyMode.UPDATE_ON_ALERT;
			this.tAxLabel7.Size = new System.Drawing.Size(523, 95);
			this.tAxLabel7.Skip = false;
			this.tAxLabel7.TabIndex = 0;
			this.tAxLabel7.Text = "投資成本 =  成交價 x 10 x 數量 + 手續費\r\n帳面收入 = 現價 x 10 x 數量 - 手續費\r\n※價格單位：台錢；數量單位：台兩。（1台兩=10台錢)";
			this.tAxLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tAxLabel7.TxId = "";
			this.tAxLabel7.TxIOSeqNo = 0;
			this.tAxLabel7.TxLength = 0;
			this.tAxLabel7.TxMode = TorneNex.HTSTxMode.Rts;
			this.tAxLabel7.UnitFormat = "";
			// 
			// AxScreen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.White;
			this.BackColorIndex = TorneNex.HTSColorIndex.SAME_AS_PARENT;
			this.Controls.Add(this.tAxPanel2);
			this.Controls.Add(this.DayTradePanel);
			this.Controls.Add(this.tAxPanel1);
			this.Controls.Add(this.CalPanel);
			this.Controls.Add(this.GoldPanel);
			this.Controls.Add(this.StockPanel);
			this.Controls.Add(this.RadioDayTrade);
			this.Controls.Add(this.RadioGold);
			this.Controls.Add(this.RadioStock);
			this.DLLInitialLoad = false;
			this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.ForeColor = System.Drawing.Color.White;
			this.ForeColorIndex = TorneNex.HTSColorIndex.TEXT;
			this.MaximumSize = new System.Drawing.Size(545, 585);
			this.Name = "AxScreen";
			this.ScreenTitle = "追繳試算";
			this.Size = new System.Drawing.Size(545, 585);
			this.CalPanel.ResumeLayout(false);
			this.CalPanel.PerformLayout();
			this.StockPanel.ResumeLayout(false);
			this.tAxPanel1.ResumeLayout(false);
			this.tAxPanel1.PerformLayout();
			this.tAxPanel2.ResumeLayout(false);
			this.tAxPanel2.PerformLayout();
			this.DayTradePanel.ResumeLayout(false);
			this.GoldPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
