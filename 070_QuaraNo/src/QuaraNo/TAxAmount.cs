/*
 * Provides a quantity entry control made of an up/down text box and a drop-down button that opens
 * a SelQty pop-up. The upper limit comes from MaxMinQty, which looks at the synced market and the
 * future or option kind, unless SetUserMaxMinValue stored custom limits; the up/down handlers and
 * the pop-up read these limits. onInitialize must run before the drop-down works, because it
 * creates the pop-up. The text box only accepts digits, and the value is read back by parsing its
 * text, so anything unparsable counts as zero.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace QuaraNo {
    [Description("超三專屬數量元件"),
    ToolboxBitmap(typeof(TAxPrice), "Resources.Amount.png")]
    public class TAxAmount : TAxForm {
        public TAxAmount() {
            InitializeComponent();
        }

        #region 物件屬性設定
        [Category("HTS"), Description("最小數值，內定值為1"), Browsable(true)]
        public decimal MinimumValue { get; set; } = 1;
        #endregion
        #region 事件

        [Category("HTS"), Description("當輸入盒的數量變動時觸發"), Browsable(true)]
        public event TAxPrice.eventPriceChanged onAmountChanged;

        [Category("HTS"), Description("當輸入盒的數量被點選變動時觸發"), Browsable(true)]
        public event TAxPrice.eventPriceChanged onAmountClickChanged;

        [Category("HTS"), Description("當壓放[Enter]鍵時觸發"), Browsable(true)]
        public event eventPressEnter onPressEnter;

        #endregion

        public override Font Font {
            get { return base.Font; }
            // Re-runs the layout after the base font is applied, so the button and text box follow
            // the control's current size.
            set {
                base.Font = value;
                Rearrange();
            }
        }

        [Category("HTS"), Description("市場附加屬性"), Browsable(true)]
        public MktExtAttribute ExtAttribute { get; set; }

        [Category("HTS"), Description("表示如何對齊編輯方塊中的數量"), Browsable(true)]
        public HorizontalAlignment QtyAlign {
            get { return TQty.TextAlign; }
            set { TQty.TextAlign = value; }
        }

        [Browsable(false)]
        public override bool Focused { get { return TQty.Focused || btnSel.Focused; } }

        public void Rearrange() {
            // With the designer sizes (width 113, button 27), the button goes to x 86 and the text
            // box gets width 87, overlapping the button by one pixel.
            int EWidth = Width - btnSel.Width;
            int Heigth = Height;
            btnSel.SetBounds(EWidth, 0, 0, Heigth, BoundsSpecified.X | BoundsSpecified.Height);
            TQty.SetBounds(0, 0, EWidth + 1, Heigth, BoundsSpecified.Size);
        }

        private void MaxMinQty(out decimal max, out decimal min) {
            // Min is always MinimumValue. Max also stays MinimumValue for markets not listed
            // below, e.g. a TWSE symbol with a fractional attribute gets max 999.
            max = min = MinimumValue;
            SymbMarket mkt = SyncMarketActually();
            if (mkt == SymbMarket.htsMktTWSE || mkt == SymbMarket.htsMktOTC) {
                if (ExtAttribute == MktExtAttribute.MK_Fractional || ExtAttribute == MktExtAttribute.MK_FractionalNormal)
                    max = 999;
                else
                    max = 499;
            } else if (mkt == SymbMarket.htsMktFutures) {
                AxFutureKind futkind = AxisCode.DecodeFutKind(SymbSyncCode);
                if (futkind == AxFutureKind.FK_Ambulant || futkind == AxFutureKind.FK_Minis)
                    max = 499;
                else
                    max = 100; 
            } else if (mkt == SymbMarket.htsMktOption) {
                AxOptionKind optkind = AxisCode.DecodeOptKind(SymbSyncCode);
                if (optkind == AxOptionKind.OK_Mini || optkind == AxOptionKind.OK_Ordinary)
                    max = 499;
                else
                    max = 200;
            } else if (mkt == SymbMarket.htsMktProductFutures) {
                max = 99;
            }
        }

        /// <summary>
        /// 字串轉成小數
        /// </summary>
        /// <param name="value">字串值</param>
        /// <returns>小數值</returns>
        private decimal StringToDecimal(string value) {
            try {
                return Convert.ToDecimal(value);
            } catch {
                return decimal.Zero;
            }
        }

        /// <summary>
        /// 取得輸入盒的數量
        /// </summary>
        /// <returns>數量</returns>
        public decimal GetQty() {
            return StringToDecimal(TQty.Text);
        }

        /// <summary>
        /// 設定輸入盒的數量
        /// </summary>
        /// <param name="qty">數量</param>
        public void SetQty(decimal qty) {
            // The "#,#.##########" pattern renders zero as an empty string, so a literal "0" is
            // written only when MinimumValue is zero; otherwise 1234.5 shows as "1,234.5".
            if (qty == decimal.Zero && MinimumValue == decimal.Zero)
                TQty.Text = qty.ToString();
            else
                TQty.Text = qty.ToString("#,#.##########");
        }

        /// <summary>
        /// 設定輸入盒的數量
        /// </summary>
        /// <param name="qty">數量</param>
        public void SetQty(string qty) {
            SetQty(StringToDecimal(qty));
        }

        /// <summary>
        /// 顯示數量視窗
        /// </summary>
        private void SelectQty() {
            if (FormQty == null) return;
            Point pt = PointToScreen(new Point(btnSel.Left, btnSel.Top));
            Rectangle rc = Screen.GetWorkingArea(pt);
            
            if (pt.X + FormQty.Width > rc.Right)
                pt.X -= FormQty.Width;
            // Opens below the button, or above it when the pop-up would pass the bottom of the
            // work area, and shifts left when it would pass the right edge.
            if (pt.Y + btnSel.Height + FormQty.Height > rc.Bottom)
                pt.Y -= FormQty.Height;
            else
                pt.Y += btnSel.Height;
            decimal max, min;
            MaxMinQty(out max, out min);
            // Only the computed max is passed to the pop-up, so custom limits from
            // SetUserMaxMinValue do not reach it.
            FormQty.Show(max);    //一定要Show出來，那麼後續的移動位置與設定大小才會生效
            FormQty.SetBounds(pt.X, pt.Y, 0, 0, BoundsSpecified.Location);
        }

        public void SetQtyFocus() {
            TQty.Focus();
            TQty.Select(0, TQty.Text.Length);
        }

        public int TestHeight() {
            return TQty.Height;
        }

        /// <summary>
        /// 設定使用者自訂的委託數量區間
        /// </summary>
        /// <param name="max">最大數量</param>
        /// <param name="min">最小數量</param>
        /// <param name="reset">預設為false，true時會重設為系統的預設最大、最小數量</param>
        public void SetUserMaxMinValue(decimal max, decimal min, bool reset = false) {
            // Reset puts the unset marker back and recomputes max and min from the market, so the
            // clamp below uses the system limits instead of the arguments.
            if (reset) {
                UserMaxValue = new decimal(-99999999);
                UserMinValue = new decimal(-99999999);
                MaxMinQty(out max, out min);
            } else {
                UserMaxValue = max;
                UserMinValue = min;
            }
            // Clamps the current value into range at once, e.g. min 1, max 10 and a quantity of 15
            // becomes 10.
            decimal num = GetQty();
            if (num < min)
                SetQty(min);
            else if (num > max)
                SetQty(max);
        }

        private decimal UserMaxValue = new decimal(-99999999);    //表示未設定自訂的最大值
        private decimal UserMinValue = new decimal(-99999999);    //表示未設定自訂的最小值

        #region 物件事件實作

        public override void onInitialize() {
            base.onInitialize();
            FormQty = new SelQty(this);
            FormQty.onKillFocus += new SelPrice.eventKillFocus(FormQty_onKillFocus);
        }

        public override bool SyncSymbol(string synccode) {
            if (base.SyncSymbol(synccode)) {
                SymbMarket mkt = TAxUtility.SyncIdToMarket(synccode);
                // Accepts only if the base accepts and the market falls in one of two enum ranges,
                // so this depends on the order of the SymbMarket members.
                if ((mkt >= SymbMarket.htsMktFutures && mkt <= SymbMarket.htsMktOption) || (mkt >= SymbMarket.htsMktOTC && mkt <= SymbMarket.htsMktProductFutures))
                    return true;
            }
            return false;
        }

        public override object ChangeSymbol(string code, string symb, string name) {
            base.ChangeSymbol(code, symb, name);
            // Empty or unparsable text reads as zero, so a new symbol always starts from at least
            // 1.
            if (GetQty() <= decimal.Zero)
                SetQty(decimal.One);
            return null;
        }

        private bool TQty_onUpButton(object sender) {
            decimal max, min; 
            decimal value = GetQty() + 1;
            // A stored custom max wins; otherwise the market limit applies, e.g. 499 on a normal
            // TWSE symbol makes the step 500 clamp back to 499.
            if (UserMaxValue != new decimal(-99999999))
                max = UserMaxValue;
            else
                MaxMinQty(out max, out min);
            if (value > max)
                value = max;
            SetQty(value);
            return true;
        }

        private bool TQty_onDownButton(object sender) {
            decimal max, min;
            decimal value = GetQty() - 1;
            // Down steps below the minimum are clamped, so with MinimumValue 1, a quantity of 1
            // stays at 1.
            if (UserMinValue != new decimal(-99999999))
                min = UserMinValue;
            else
                MaxMinQty(out max, out min);
            if (value < min)
                value = min;
            SetQty(value);
            return true;
        }

        private SelQty FormQty;

        private void TQty_KeyPress(object sender, KeyPressEventArgs e) {
            // Printable ASCII non-digits such as '.', '-' or ',' are swallowed, while control keys
            // such as Backspace pass through; Enter raises onPressEnter with the text box as its
            // argument.
            if (e.KeyChar >= (char)32 && e.KeyChar < (char)127) {
                if (e.KeyChar < '0' || e.KeyChar > '9') {
                    e.Handled = true;
                    return;
                }
            } else if (e.KeyChar == '\r') {
                onPressEnter?.Invoke(TQty);
            }
        }
        private void btnSel_Click(object sender, EventArgs e) {
            SelectQty();
        }

        private void TQty_TextChanged(object sender, EventArgs e) {
            // Fires for every text change, including those made by SetQty and the up/down
            // handlers, not just typing.
            onAmountChanged?.Invoke();
        }

        private void TQty_Enter(object sender, EventArgs e) {
            TQty.Select(0, TQty.Text.Length);
        }

        private void TQty_Click(object sender, EventArgs e) {
            TQty.Select(0, TQty.Text.Length);
        }

        /// <summary>
        /// The pop-up losing focus is reported as a pick-driven change, separate from the
        /// text-change event.
        /// </summary>
        private void FormQty_onKillFocus() {
            onAmountClickChanged?.Invoke();
        }
        #endregion

        #region 元件設計程式碼

        /// <summary>
        ///  清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// 元件設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent() {
            this.btnSel = new RalvoTia.TAxButton();
            this.TQty = new QuaraNo.TickPriceUpDown();
            this.SuspendLayout();
            // 
            // btnSel
            // 
            this.btnSel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSel.AutoEllipsisEx = false;
            this.btnSel.AutoZoom = false;
            this.btnSel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSel.CustomBackgroundColor = false;
            this.btnSel.FocusedWithoutFrame = true;
            this.btnSel.Location = new System.Drawing.Point(86, 0);
            this.btnSel.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel.Name = "btnSel";
            this.btnSel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSel.SelectedEx = false;
            this.btnSel.Size = new System.Drawing.Size(27, 27);
            this.btnSel.TabIndex = 1;
            this.btnSel.Text = "▼";
            this.btnSel.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnSel.ToolTipText = "選取數量";
            this.btnSel.UseVisualStyleBackColor = true;
            this.btnSel.Click += new System.EventHandler(this.btnSel_Click);
            // 
            // TQty
            // 
            this.TQty.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TQty.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TQty.Location = new System.Drawing.Point(0, 0);
            this.TQty.Margin = new System.Windows.Forms.Padding(0);
            this.TQty.Name = "TQty";
            this.TQty.Size = new System.Drawing.Size(87, 27);
            this.TQty.TabIndex = 0;
            this.TQty.onUpButton += new QuaraNo.TickPriceUpDown.eventUpDownButton(this.TQty_onUpButton);
            this.TQty.onDownButton += new QuaraNo.TickPriceUpDown.eventUpDownButton(this.TQty_onDownButton);
            this.TQty.TextChanged += new System.EventHandler(this.TQty_TextChanged);
            this.TQty.Click += new System.EventHandler(this.TQty_Click);
            this.TQty.Enter += new System.EventHandler(this.TQty_Enter);
            this.TQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TQty_KeyPress);
            // 
            // TAxAmount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSel);
            this.Controls.Add(this.TQty);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TAxAmount";
            this.ProxyProp = 1;
            this.Size = new System.Drawing.Size(113, 27);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        #region 元件設計
        private RalvoTia.TAxButton btnSel;
        private System.ComponentModel.IContainer components;
        private QuaraNo.TickPriceUpDown TQty;

        #endregion

    }
}
