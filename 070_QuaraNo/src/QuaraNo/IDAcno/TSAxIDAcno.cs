/*
 * Looks up accounts for an entered ID. Pressing Enter in the text box or clicking the 查 button
 * starts TxSend, and the before-send handler checks the input. After the reply, the account combo
 * selects its first entry. Account changes are reported through onAccountSelectIndexChanged with
 * the selected item's code. Hidden labels hold extra transaction fields, one of them set to "S" or
 * "F" from the market.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;
namespace QuaraNo
{
	[ToolboxBitmap(typeof(TextBox))]
	[Description("超三專屬身分證帶出帳號元件")]
	public class TAxIDAcno : TAxForm
	{
		public delegate void eventComboChange(string CurSel);

		private IContainer components;

		private TAxLabel mod1;

		private TAxTextBox InputID;

		private TAxLabel mid3;

		private TAxLabel mid1;

		private TAxButton btnRefresh;

		private TAxComboBox comboAcc;

		[Browsable(true)]
		[Category("HTS")]
		[Description("帳號改變時通知")]
		public event eventComboChange onAccountSelectIndexChanged;

		[Browsable(true)]
		[Category("HTS")]
		[Description("商品連動市場別")]
		public new SymbMarket SymbSyncMarket
		{
			get
			{
				return base.SymbSyncMarket;
			}
			set
			{
				base.SymbSyncMarket = value;
				if (base.SymbSyncMarket.Equals(SymbMarket.TWS))
				{
					mid3.Text = "S";
				}
				else
				{
					mid3.Text = "F";
				}
			}
		}

		[Browsable(true)]
		[Category("HTS")]
		[Description("元件字型")]
		public override Font Font
		{
			get
			{
				return base.Font;
			}
			set
			{
				base.Font = value;
				// Sizes follow the text box height: a height of 25 gives a 25×25 button and an
				// item height of 19, and the combo is placed from the button's right edge across
				// the rest of the width.
				comboAcc.ItemHeight = InputID.Height - 6;
				btnRefresh.SetBounds(0, 0, InputID.Height, InputID.Height, BoundsSpecified.Size);
				comboAcc.SetBounds(btnRefresh.Right, 0, base.Width - btnRefresh.Right, 0, BoundsSpecified.X | BoundsSpecified.Width);
			}
		}

		public TAxIDAcno()
		{
			InitializeComponent();
		}

		public override void onInitialize()
		{
			base.onInitialize();
			base.TxCode = "vlhossox";
			mid1.Text = "vlhoaccn";
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			// Runs only after WinixInit; the combo keeps its X position and only its width is
			// recomputed.
			if (base.WinixInit)
			{
				comboAcc.SetBounds(0, 0, base.Width - btnRefresh.Right, 0, BoundsSpecified.Width);
			}
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			TxSend();
		}

		private void comboAcc_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.onAccountSelectIndexChanged != null)
			{
				this.onAccountSelectIndexChanged(GetCurAcc());
				return;
			}
		}

		public string GetCurAcc()
		{
			TAxComboItem taxComboItem = comboAcc.SelectedItem as TAxComboItem;
			if (taxComboItem == null)
			{
				// No selection, or an item that is not a TAxComboItem, gives an empty code.
				return "";
			}
			return taxComboItem.code;
		}

		private bool TAxIDAcno_onAfterTxReceive()
		{
			// When accounts came back, selecting index 0 leaves the notification to the
			// SelectedIndexChanged handler; when none came back, listeners are told directly with
			// an empty code.
			if (0 < comboAcc.Items.Count)
			{
				comboAcc.SelectedIndex = 0;
			}
			else
			{
				if (this.onAccountSelectIndexChanged != null)
				{
					this.onAccountSelectIndexChanged(GetCurAcc());
				}
				comboAcc.Invalidate();
			}
			return true;
		}

		private void InputID_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				TxSend();
			}
		}

		private bool TAxIDAcno_onBeforeTxSend()
		{
			if (string.IsNullOrEmpty(InputID.Text))
			{
				return false;
			}
			// An entry containing "-" is taken as an account itself: it becomes the only combo
			// item, the box is cleared, and false is returned instead of sending.
			if (0 <= InputID.Text.IndexOf("-"))
			{
				comboAcc.Items.Clear();
				comboAcc.AddItem(new TAxComboItem(InputID.Text, InputID.Text), false);
				comboAcc.SelectedIndex = 0;
				InputID.Text = "";
				return false;
			}
			return true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.mod1 = new TAxLabel();
			this.InputID = new TAxTextBox();
			this.mid3 = new TAxLabel();
			this.mid1 = new TAxLabel();
			this.btnRefresh = new TAxButton();
			this.comboAcc = new TAxComboBox();
			this.SuspendLayout();
			// 
			// mod1
			// 
			this.mod1.Angle = 0F;
			this.mod1.Attributes = 0UL;
			this.mod1.AutoZoom = false;
			this.mod1.BackColor = Color.FromArgb(128, 255, 255);
			this.mod1.BackColorIndex = (HTSColorIndex)205;
			this.mod1.ForeColor = Color.FromArgb(0, 0, 0);
			this.mod1.ForeColorIndex = (HTSColorIndex)1;
			this.mod1.Gradient = 0;
			this.mod1.Location = new Point(12, 85);
			this.mod1.Margin = new Padding(0);
			this.mod1.Name = "mod1";
			this.mod1.RawData = "";
			this.mod1.RtsShowyMode = (HTSRtsShowyMode)2;
			this.mod1.Size = new Size(36, 21);
			this.mod1.Skip = false;
			this.mod1.TabIndex = 20;
			this.mod1.Text = "txcd";
			this.mod1.TextAlign = ContentAlignment.MiddleLeft;
			this.mod1.TxId = "";
			this.mod1.TxIOSeqNo = 0;
			this.mod1.TxLength = 80;
			this.mod1.TxMode = (HTSTxMode)2;
			this.mod1.UnitFormat = "";
			this.mod1.Visible = false;
			// 
			// InputID
			// 
			this.InputID.Attributes = 0UL;
			this.InputID.AutoTrigger = true;
			this.InputID.AutoZoom = false;
			this.InputID.BackColorIndex = (HTSColorIndex)(-1);
			this.InputID.ForeColorIndex = (HTSColorIndex)(-1);
			this.InputID.Location = new Point(0, 0);
			this.InputID.Margin = new Padding(0);
			this.InputID.MaxLength = 12;
			this.InputID.Name = "InputID";
			this.InputID.Size = new Size(102, 25);
			this.InputID.Skip = false;
			this.InputID.TabIndex = 19;
			this.InputID.TxId = "";
			this.InputID.TxIOSeqNo = 1;
			this.InputID.TxLength = 12;
			this.InputID.TxMode = (HTSTxMode)1;
			this.InputID.KeyDown += new KeyEventHandler(this.InputID_KeyDown);
			// 
			// mid3
			// 
			this.mid3.Angle = 0F;
			this.mid3.Attributes = 0UL;
			this.mid3.AutoZoom = false;
			this.mid3.BackColor = Color.FromArgb(128, 255, 255);
			this.mid3.BackColorIndex = (HTSColorIndex)205;
			this.mid3.ForeColor = Color.FromArgb(0, 0, 0);
			this.mid3.ForeColorIndex = (HTSColorIndex)1;
			this.mid3.Gradient = 0;
			this.mid3.Location = new Point(53, 40);
			this.mid3.Margin = new Padding(0);
			this.mid3.Name = "mid3";
			this.mid3.RawData = "";
			this.mid3.RtsShowyMode = (HTSRtsShowyMode)2;
			this.mid3.Size = new Size(36, 21);
			this.mid3.Skip = false;
			this.mid3.TabIndex = 18;
			this.mid3.Text = "type";
			this.mid3.TextAlign = ContentAlignment.MiddleLeft;
			this.mid3.TxId = "";
			this.mid3.TxIOSeqNo = 2;
			this.mid3.TxLength = 1;
			this.mid3.TxMode = (HTSTxMode)1;
			this.mid3.UnitFormat = "";
			this.mid3.Visible = false;
			// 
			// mid1
			// 
			this.mid1.Angle = 0F;
			this.mid1.Attributes = 0UL;
			this.mid1.AutoZoom = false;
			this.mid1.BackColor = Color.FromArgb(128, 255, 255);
			this.mid1.BackColorIndex = (HTSColorIndex)205;
			this.mid1.ForeColor = Color.FromArgb(0, 0, 0);
			this.mid1.ForeColorIndex = (HTSColorIndex)1;
			this.mid1.Gradient = 0;
			this.mid1.Location = new Point(12, 40);
			this.mid1.Margin = new Padding(0);
			this.mid1.Name = "mid1";
			this.mid1.RawData = "";
			this.mid1.RtsShowyMode = (HTSRtsShowyMode)2;
			this.mid1.Size = new Size(36, 21);
			this.mid1.Skip = false;
			this.mid1.TabIndex = 17;
			this.mid1.Text = "txcd";
			this.mid1.TextAlign = ContentAlignment.MiddleLeft;
			this.mid1.TxId = "";
			this.mid1.TxIOSeqNo = 0;
			this.mid1.TxLength = 8;
			this.mid1.TxMode = (HTSTxMode)1;
			this.mid1.UnitFormat = "";
			this.mid1.Visible = false;
			// 
			// btnRefresh
			// 
			this.btnRefresh.AutoEllipsisEx = false;
			this.btnRefresh.AutoZoom = false;
			this.btnRefresh.Cursor = Cursors.Hand;
			this.btnRefresh.CustomBackgroundColor = false;
			this.btnRefresh.FocusedWithoutFrame = true;
			this.btnRefresh.Font = new Font("微軟正黑體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
			this.btnRefresh.Location = new Point(101, 0);
			this.btnRefresh.Margin = new Padding(0);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.SelectedBackColor = Color.FromArgb(242, 189, 97);
			this.btnRefresh.SelectedEx = false;
			this.btnRefresh.Size = new Size(25, 25);
			this.btnRefresh.TabIndex = 16;
			this.btnRefresh.Text = "查";
			this.btnRefresh.TextAlignEx = (AxButtonTextAlignment)1;
			this.btnRefresh.ToolTipText = "";
			this.btnRefresh.UseVisualStyleBackColor = true;
			this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
			// 
			// comboAcc
			// 
			this.comboAcc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.comboAcc.Attributes = 0UL;
			this.comboAcc.AutoTrigger = false;
			this.comboAcc.AutoZoom = false;
			this.comboAcc.BackColorIndex = (HTSColorIndex)(-1);
			this.comboAcc.CustomBackgroundColor = false;
			this.comboAcc.DrawMode = DrawMode.OwnerDrawFixed;
			this.comboAcc.DropDownHeight = 194;
			this.comboAcc.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboAcc.ForeColorIndex = (HTSColorIndex)(-1);
			this.comboAcc.FormattingEnabled = true;
			this.comboAcc.IntegralHeight = false;
			this.comboAcc.ItemHeight = 19;
			this.comboAcc.Location = new Point(125, 0);
			this.comboAcc.Margin = new Padding(0);
			this.comboAcc.Name = "comboAcc";
			this.comboAcc.Size = new Size(244, 25);
			this.comboAcc.Skip = false;
			this.comboAcc.TabIndex = 15;
			this.comboAcc.ToUpper = true;
			this.comboAcc.TxId = "ACCT";
			this.comboAcc.TxIOSeqNo = 1;
			this.comboAcc.TxLength = 12;
			this.comboAcc.TxMode = (HTSTxMode)2;
			this.comboAcc.SelectedIndexChanged += new EventHandler(this.comboAcc_SelectedIndexChanged);
			// 
			// TAxIDAcno
			// 
			this.AutoScaleDimensions = new SizeF(8F, 17F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.mod1);
			this.Controls.Add(this.InputID);
			this.Controls.Add(this.mid3);
			this.Controls.Add(this.mid1);
			this.Controls.Add(this.btnRefresh);
			this.Controls.Add(this.comboAcc);
			this.Font = new Font("微軟正黑體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
			this.Name = "TAxIDAcno";
			this.Size = new Size(371, 26);
			this.TxCode = "vlhossox";
			this.TxPath = (HTSTxPath)1;
			this.onBeforeTxSend += new eventTxTransaction(this.TAxIDAcno_onBeforeTxSend);
			this.onAfterTxReceive += new eventTxTransaction(this.TAxIDAcno_onAfterTxReceive);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
