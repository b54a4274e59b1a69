/*
 * A symbol entry box: an upper-casing text box with a narrow "…" picker button docked inside a
 * TAxForm. Typing a code and pressing Enter, or picking one from the dialog, leads to ApplySymbol.
 * ApplySymbol normalises the code and looks up its name. It then updates this control through
 * ChangeSymbol and passes the symbol up to the nearest enclosing TAxForm, or raises a symbol
 * trigger when there is none.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;

namespace QuaraNo
{
    /// <summary>
    /// 商品代碼輸入元件: 輸入代碼(或按鈕選商品)後連動同畫面/其他畫面的商品
    /// </summary>
    [Description("超三專屬商品元件")]
    public class TAxSymbol : TAxForm
    {
        #region 實作欄位
        private readonly TextBox inCode;
        private readonly Button btnSel;
        #endregion
        #region 實作建構式
        public TAxSymbol()
        {
            inCode = new TextBox();
            inCode.Dock = DockStyle.Fill;
            // Upper-casing as the user types means the Text handed to ApplySymbol is already upper
            // case; ApplySymbol still upper-cases again for values set in code.
            inCode.CharacterCasing = CharacterCasing.Upper;
            inCode.ImeMode = ImeMode.Disable;
            inCode.KeyPress += new KeyPressEventHandler(inCode_KeyPress);
            inCode.Enter += new EventHandler(inCode_Enter);

            btnSel = new Button();
            btnSel.Dock = DockStyle.Right;
            btnSel.Width = 20;
            btnSel.Text = "…";
            // Tab moves straight past the picker button, so keyboard focus only lands in the text
            // box.
            btnSel.TabStop = false;
            btnSel.Click += new EventHandler(btnSel_Click);

            Controls.Add(inCode);
            Controls.Add(btnSel);
            Size = new Size(100, 22);
        }
        #endregion
        #region 實作屬性
        /// <summary>
        /// Text reads and writes the inner box directly, so setting Text does not run ApplySymbol
        /// or notify any screen.
        /// </summary>
        [Browsable(false)]
        public override string Text
        {
            get { return inCode.Text; }
            set { inCode.Text = value; }
        }

        [Browsable(false)]
        public override bool Focused { get { return inCode.Focused || btnSel.Focused; } }
        #endregion
        #region 實作方法
        /// <summary>
        /// 以輸入的代碼進行商品連動
        /// </summary>
        public void ApplySymbol(string symb)
        {
            // Null becomes empty, and " 2330 " becomes "2330"; a blank or whitespace-only code
            // stops here with no change.
            symb = (symb ?? string.Empty).Trim().ToUpper();
            if (string.IsNullOrEmpty(symb)) return;

            SymbMarket mkt = SyncMarketActually();
            string name = string.Empty;
            // When AxisCode is null or the lookup returns null, the typed code is kept and the
            // name stays empty.
            NrmCode nrm = AxisCode?.CommNrmCode(symb, mkt);
            if (nrm != null)
            {
                symb = nrm.Code;
                name = nrm.Name;
            }
            ChangeSymbol(symb, symb, name);
            // The search starts at Parent, so this control, itself a TAxForm, is skipped and the
            // first TAxForm ancestor is used.
            Control owner = Parent;
            while (owner != null && !(owner is TAxForm)) owner = owner.Parent;
            if (owner != null)
                ((TAxForm)owner).ChangeSymbol(TAxUtility.MarketToSyncId(mkt), symb, name);     //所屬畫面換商品: 其商品選單選定即查詢與連動
            else
                TxSymbTrigger(mkt, symb);
        }

        public override object ChangeSymbol(string code, string symb, string name)
        {
            base.ChangeSymbol(code, symb, name);
            // Assigning only on a real difference avoids rewriting the text box, and its caret and
            // TextChanged, when the code is unchanged.
            if (!inCode.Text.Equals(symb))
                inCode.Text = symb;
            inCode.SelectAll();
            return null;
        }
        #endregion
        #region 實作事件
        private void inCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                ApplySymbol(inCode.Text);
                // Marking Enter handled stops the key from reaching the single-line box as a
                // character.
                e.Handled = true;
            }
        }

        private void inCode_Enter(object sender, EventArgs e)
        {
            inCode.SelectAll();
        }

        private void btnSel_Click(object sender, EventArgs e)
        {
            if (AxisCode == null) return;
            // The dialog is placed at this control's bottom-left corner in screen coordinates,
            // just under the box.
            string symb = AxisCode.GetCodeByDlg(PointToScreen(new Point(0, Height)), SyncMarketActually(), CodeDataKind.kindALL, this);
            // The picked value goes through ApplySymbol, so it is trimmed, upper-cased and looked
            // up like typed input.
            if (!string.IsNullOrEmpty(symb)) ApplySymbol(TAxUtility.Parser(ref symb, '\t'));       //選擇視窗回傳 "代碼\t名稱"
        }
        #endregion
    }
}
