using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;
namespace QuaraNo
{
    /// <summary>
    /// PFlag and ButtonFlag are separate TPriceFlag values: a button can be offered without being
    /// chosen, and KeepPriceFlag links the two visually by highlighting the button that matches
    /// PFlag after each SetPrice.
    /// </summary>
    [ToolboxBitmap(typeof(TAxPrice), "Resources.Price.png")]
    [Description("超三專屬價格元件")]
    public class TAxPrice : TorneNex.TAxForm
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The only visible input; its Text is the one place a typed or picked price lives, so
        /// GetPrice(out) parses it back instead of keeping a separate number.
        /// </summary>
        private TickPriceUpDown TPrice;
        private TAxButton btnSel;
        private TAxButton btnCurr;
        private TAxButton btnMkt;
        private TAxButton btnULim;
        private TAxButton btnBase;
        private TAxButton btnDLim;
        /// <summary>
        /// Carries the symbol code as the send field (TxMode Snd in the designer); the tick helpers
        /// decode the instrument kind from its Text, and the up/down handlers return early while it
        /// is empty.
        /// </summary>
        private TAxLabel inCode;
        /// <summary>
        /// outCurr through outLow are hidden receive fields whose TxIds stay empty from the
        /// designer until ChangePriceFlagButton assigns market-specific ids; their Text is parsed
        /// with StringToDecimal wherever a price is needed.
        /// </summary>
        private TAxLabel outCurr;
        private TAxLabel outBase;
        private TAxLabel outULim;
        private TAxLabel outDLim;
        private TAxLabel outBid1;
        private TAxLabel outBid2;
        private TAxLabel outBid3;
        private TAxLabel outBid4;
        private TAxLabel outBid5;
        private TAxLabel outAsk5;
        private TAxLabel outAsk4;
        private TAxLabel outAsk3;
        private TAxLabel outAsk2;
        private TAxLabel outAsk1;
        private TAxLabel outAsk;
        private TAxLabel outBid;
        /// <summary>
        /// Holds a second set of receive fields (inOCode and the outO labels) with fixed ids, sent
        /// by ChangeSymbol only when the market is Option and ExtAttribute is MK_SPOption; GetPrice
        /// and SetPrice subtract its current price from outCurr in that case.
        /// </summary>
        private TAxPanel panelOpt2;
        private TAxLabel outOAsk;
        private TAxLabel inOCode;
        private TAxLabel outOBid;
        private TAxLabel outOCurr;
        private TAxLabel outODLim;
        private TAxLabel outOBase;
        private TAxLabel outOULim;
        /// <summary>
        /// btnBest through btnLow are not in the constructor's default ButtonFlag, so Rearrange
        /// leaves them unplaced until a flag set includes them; btnBest serves the first bid or the
        /// first ask level depending on which of Bid or Ask is set in ButtonFlag.
        /// </summary>
        private TAxButton btnBest;
        private TAxButton btnHigh;
        private TAxButton btnHigh1;
        private TAxButton btnHigh2;
        private TAxButton btnHigh3;
        private TAxLabel outHigh;
        private TAxLabel outLow;
        private TAxButton btnLow;
        /// <summary>
        /// Used for both onPriceChanged and onPriceClickChanged.
        /// </summary>
        public delegate void eventPriceChanged();
        /// <summary>
        /// 當輸入盒的價格變動時觸發
        /// </summary>
        [Browsable(true), Category("HTS"), Description("當輸入盒的價格變動時觸發")]
        public event eventPriceChanged onPriceChanged;
        /// <summary>
        /// Delegate type for onChangeFlagPriceButton, which DynaChangeMarket raises after
        /// ChangePriceFlagButton(true) has replaced ButtonFlag.
        /// </summary>
        public delegate void eventChangeFlagPriceButton();
        /// <summary>
        /// 當輸入盒的價格被點選變動時觸發
        /// </summary>
        [Browsable(true), Category("HTS"), Description("當輸入盒的價格被點選變動時觸發")]
        public event eventPriceChanged onPriceClickChanged;
        /// <summary>
        /// 當壓放[Enter]鍵時觸發
        /// </summary>
        [Browsable(true), Category("HTS"), Description("當壓放[Enter]鍵時觸發")]
        public new event eventPressEnter onPressEnter;
        /// <summary>
        /// 當變更旗標價格按鈕時觸發
        /// </summary>
        [Browsable(true), Category("HTS"), Description("當變更旗標價格按鈕時觸發")]
        public event eventChangeFlagPriceButton onChangeFlagPriceButton;
        /// <summary>
        /// 當壓放鍵盤時觸發
        /// </summary>
        [Browsable(true), Category("HTS"), Description("當壓放鍵盤時觸發")]
        public new event KeyPressEventHandler onKeyPress;
        /// <summary>
        /// 輸入盒的字型
        /// </summary>
        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
                // Layout is recomputed after the font changes, because Rearrange sizes the input
                // box from the width left over by the buttons.
                Rearrange();
            }
        }
        /// <summary>
        /// 市場別
        /// </summary>
        [Browsable(true), Category("HTS"), Description("市場別")]
        public new SymbMarket SymbSyncMarket
        {
            get
            {
                return base.SymbSyncMarket;
            }
            set
            {
                base.SymbSyncMarket = value;
                // Passing true discards any custom ButtonFlag and installs the new market's
                // default buttons, then rebinds the quote fields and clears the box.
                ChangePriceFlagButton(true);
            }
        }
        /// <summary>
        /// 市場附加屬性
        /// </summary>
        [Browsable(true), Category("HTS"), Description("市場附加屬性")]
        public MktExtAttribute ExtAttribute { get; set; }
        /// <summary>
        /// 價格旗標按鈕屬性
        /// </summary>
        [Browsable(true), Category("HTS"), Description("價格旗標按鈕屬性")]
        [Editor(typeof(ProButtonFlagUITypeEditor), typeof(UITypeEditor))]
        public ulong TPriceFlagButton
        {
            get
            {
                // Exposed as a raw ulong for the bit-set editor named in the Editor attribute
                // above.
                return (ulong)ButtonFlag;
            }
            set
            {
                // Setting replaces rather than merges: clear ButtonFlag, hide every button through
                // the parameterless ShowButton, then show exactly the bits given. ShowButton(flag,
                // true) never calls ResetPrice, so PFlag is left as it was even when its button is
                // no longer offered.
                ButtonFlag = TPriceFlag.None;
                ShowButton();
                ShowButton((TPriceFlag)value, true);
            }
        }
        [Browsable(false)]
        public override bool Focused
        {
            get
            {
                // True when the input box or any flag button has focus, visible or not; the hidden
                // labels are not checked.
                return TPrice.Focused || btnSel.Focused || btnCurr.Focused || btnMkt.Focused || btnULim.Focused || btnBase.Focused || btnDLim.Focused || btnBest.Focused || btnHigh.Focused || btnHigh1.Focused || btnHigh2.Focused || btnHigh3.Focused || btnLow.Focused;
            }
        }
        /// <summary>
        /// 保持並凸顯目前所選之價格旗標
        /// </summary>
        [Browsable(true), Category("HTS"), Description("保持並凸顯目前所選之價格旗標")]
        public bool KeepPriceFlag { get; set; }

        /// <summary>
        /// 建構元
        /// </summary>
        public TAxPrice()
        {
            InitializeComponent();
            // No price is chosen at start, and ButtonFlag defaults to the six basic buttons;
            // onInitialize keeps whatever ButtonFlag holds because it calls
            // ChangePriceFlagButton(false).
            PFlag = TPriceFlag.None;
            ButtonFlag = TPriceFlag.Select | TPriceFlag.Current | TPriceFlag.Market | TPriceFlag.ULimited | TPriceFlag.Base | TPriceFlag.DLimited;
        }
        /// <summary>
        /// Set from OptionParams; when true, the locking flags (Market, Base, RangeMarket and the
        /// stock limit flags) make the box read-only instead of disabling it.
        /// </summary>
        bool ReadOnlyLocking = false;

        private void ParseOptionParams()
        {
            // OptionParams is read as '|'-separated key=value pairs; keys are trimmed and compared
            // lower-cased, so "ReadOnlyLocking = TRUE|x=1" sets ReadOnlyLocking to true and
            // ignores x. The loop runs until para is empty or a segment lacks '='.
            for (string para = OptionParams; !String.IsNullOrEmpty(para);)
            {
                string stpara = TAxUtility.Parser(ref para, '|');
                int x = stpara.IndexOf('=');
                // A segment without '=' stops parsing, so any pairs after it are not read.
                if (x < 0) break;
                string field = stpara.Substring(0, x).Trim().ToLower();
                string value = stpara.Substring(x + 1).Trim();                
                // Any value other than "true" (case-insensitive) sets the field false, and if the
                // key repeats the last occurrence wins.
                if (field.Equals("readonlylocking")) ReadOnlyLocking = value.ToLower().Equals("true");

            }
        }

        /// <summary>
        /// Called with true when the market changes at run time and with false from onInitialize,
        /// where the existing ButtonFlag is kept. It takes the effective market from
        /// SyncMarketActually, optionally resets ButtonFlag to that market's defaults and shows
        /// them, sets TxCode and each hidden label's TxId for that market, then clears the box,
        /// re-lays out the buttons and calls TxCollection. For a market outside the five branches
        /// the bindings stay as they were, but the box is still cleared and laid out.
        /// </summary>
        private void ChangePriceFlagButton(bool PrcButton = true)
        {
            SymbMarket mkt = base.SyncMarketActually();
            if (mkt == SymbMarket.Stock)
            {
                if (PrcButton == true)
                {
                    // Stock adds BestPrice together with Bid, so btnBest defaults to the first bid
                    // level.
                    ButtonFlag = TPriceFlag.Select | TPriceFlag.Current | TPriceFlag.Market | TPriceFlag.ULimited | TPriceFlag.Base | TPriceFlag.DLimited | TPriceFlag.BestPrice | TPriceFlag.Bid;
                    ShowButton();
                }
                // btnBase is shared with RangeMarket in futures and options, so its text and
                // tooltip are set back here; the tooltip also becomes the box text when Base is
                // chosen.
                btnBase.Text = "平";
                btnBase.ToolTipText = "平盤價";
                // Derived from ButtonFlag even when PrcButton is false, so a kept flag set that
                // holds Ask instead of Bid gets the ask tooltip.
                btnBest.ToolTipText = this.ButtonFlag.HasFlag(TPriceFlag.Bid) ? "最佳買價" : "最佳賣價";
                TxCode = "pibopoop";
                inCode.TxId = "1011";
                outBase.TxId = "1405";
                outULim.TxId = "1406";
                outDLim.TxId = "1407";                

                // With MK_FractionalNormal only the quote fields (current, depth levels, bid/ask,
                // high/low) use a separate id set; the code, base and limit ids above are shared
                // with the other stock branch.
                if (ExtAttribute == MktExtAttribute.MK_FractionalNormal) //盤零股
                {
                    outCurr.TxId = "2703";
                    outBid1.TxId = "3740";
                    outBid2.TxId = "3741";
                    outBid3.TxId = "3742";
                    outBid4.TxId = "3743";
                    outBid5.TxId = "3744";
                    outAsk1.TxId = "3730";
                    outAsk2.TxId = "3731";
                    outAsk3.TxId = "3732";
                    outAsk4.TxId = "3733";
                    outAsk5.TxId = "3734";
                    outBid.TxId = "2761";
                    outAsk.TxId = "2762";
                    outHigh.TxId = "2768";
                    outLow.TxId = "2769";
                }
                else
                {
                    outCurr.TxId = "2124";
                    outBid1.TxId = "3201";
                    outBid2.TxId = "3202";
                    outBid3.TxId = "3203";
                    outBid4.TxId = "3204";
                    outBid5.TxId = "3205";
                    outAsk1.TxId = "3211";
                    outAsk2.TxId = "3212";
                    outAsk3.TxId = "3213";
                    outAsk4.TxId = "3214";
                    outAsk5.TxId = "3215";
                    outBid.TxId = "2135";
                    outAsk.TxId = "2136";
                    outHigh.TxId = "2131";
                    outLow.TxId = "2132";
                }
            }
            else if (mkt == SymbMarket.Future) //期貨
            {
                if (PrcButton == true)
                {
                    // Futures get RangeMarket instead of Base and no limit buttons; btnBase is
                    // relabelled because ShowButton and Rearrange use it for either flag.
                    ButtonFlag = TPriceFlag.Select | TPriceFlag.Current | TPriceFlag.Market | TPriceFlag.RangeMarket;
                    ShowButton();
                }
                btnBase.Text = "範";
                btnBase.ToolTipText = "範圍市價";

                TxCode = "pibopoop";
                inCode.TxId = "31011";
                outCurr.TxId = "32124";
                outBase.TxId = "31405";
                outULim.TxId = "31406";
                outDLim.TxId = "31407";

                outBid1.TxId = "33201";
                outBid2.TxId = "33202";
                outBid3.TxId = "33203";
                outBid4.TxId = "33204";
                outBid5.TxId = "33205";
                outAsk1.TxId = "33211";
                outAsk2.TxId = "33212";
                outAsk3.TxId = "33213";
                outAsk4.TxId = "33214";
                outAsk5.TxId = "33215";
                outBid.TxId = "32135";
                outAsk.TxId = "32136";
                outHigh.TxId = "32131";
                outLow.TxId = "32132";
            }
            else if (mkt == SymbMarket.Option)//選擇權
            {
                if (PrcButton == true)
                {
                    // Options take the same button set and btnBase labelling as futures, with
                    // their own field ids.
                    ButtonFlag = TPriceFlag.Select | TPriceFlag.Current | TPriceFlag.Market | TPriceFlag.RangeMarket;
                    ShowButton();
                }
                btnBase.Text = "範";
                btnBase.ToolTipText = "範圍市價";
                TxCode = "pibopoop";
                inCode.TxId = "41011";
                outCurr.TxId = "42124";
                outBase.TxId = "41405";
                outULim.TxId = "41406";
                outDLim.TxId = "41407";
                outBid1.TxId = "43201";
                outBid2.TxId = "43202";
                outBid3.TxId = "43203";
                outBid4.TxId = "43204";
                outBid5.TxId = "43205";
                outAsk1.TxId = "43211";
                outAsk2.TxId = "43212";
                outAsk3.TxId = "43213";
                outAsk4.TxId = "43214";
                outAsk5.TxId = "43215";
                outBid.TxId = "42135";
                outAsk.TxId = "42136";
                outHigh.TxId = "42131";
                outLow.TxId = "42132";
            }
            else if (mkt == SymbMarket.ForeignFuture)//國外期貨
            {
                if (PrcButton == true)
                {
                    // Only Select and Current are offered here, and TxCode differs from the other
                    // markets.
                    ButtonFlag = TPriceFlag.Select | TPriceFlag.Current;
                    ShowButton();
                }
                TxCode = "poopflds";
                inCode.TxId = "71011";
                outCurr.TxId = "72124";
                outBase.TxId = "71405";
                outULim.TxId = "71406";
                outDLim.TxId = "71407";
                outBid1.TxId = "73201";
                outBid2.TxId = "73202";
                outBid3.TxId = "73203";
                outBid4.TxId = "73204";
                outBid5.TxId = "73205";
                outAsk1.TxId = "73211";
                outAsk2.TxId = "73212";
                outAsk3.TxId = "73213";
                outAsk4.TxId = "73214";
                outAsk5.TxId = "73215";
                outBid.TxId = "72135";
                outAsk.TxId = "72136";
                outHigh.TxId = "72131";
                outLow.TxId = "72132";
            }
            else if (mkt == SymbMarket.Emerging)
            {
                if (PrcButton == true)
                {
                    // Emerging also offers only Select and Current.
                    ButtonFlag = TPriceFlag.Select | TPriceFlag.Current;
                    ShowButton();
                }
                TxCode = "pibopoop";
                // Emerging binds the same ids as the non-fractional stock branch.
                inCode.TxId = "1011";
                outCurr.TxId = "2124";
                outBase.TxId = "1405";
                outULim.TxId = "1406";
                outDLim.TxId = "1407";
                outBid1.TxId = "3201";
                outBid2.TxId = "3202";
                outBid3.TxId = "3203";
                outBid4.TxId = "3204";
                outBid5.TxId = "3205";
                outAsk1.TxId = "3211";
                outAsk2.TxId = "3212";
                outAsk3.TxId = "3213";
                outAsk4.TxId = "3214";
                outAsk5.TxId = "3215";
                outBid.TxId = "2135";
                outAsk.TxId = "2136";
                outHigh.TxId = "2131";
                outLow.TxId = "2132";
            }
            // Clears the box and sets PFlag to None, so a price shown for the previous market's
            // fields is not kept.
            SetPrice(TPriceFlag.None, 0.00m);
            Rearrange();
            TxCollection();
        }

        /// <summary>
        /// 輸入盒價格輔助按鈕、價格旗標按鈕的排列
        /// </summary>
        public void Rearrange()
        {
            // Buttons are packed right to left in a fixed order (Low, High3, High2, High1, High,
            // Best, DLim, Base/RangeMarket, ULim, Mkt, Curr, Sel), skipping any whose flag is
            // absent; the first placed sits flush with the right edge and each next one overlaps
            // the previous by 1 pixel. With the default six 27-pixel buttons in a 200-pixel
            // control: DLim at 173, Base 147, ULim 121, Mkt 95, Curr 69, Sel 43, and TPrice gets
            // width 44.
            try
            {
                // left tracks the x of the last placed button; top is the full height given to
                // every button and to the box. Any exception inside the block is caught and
                // ignored.
                int left = Width;
                int top = Height;
                if (ButtonFlag.HasFlag(TPriceFlag.Low))
                {
                    // left >= Width holds only before the first button is placed, which selects
                    // the flush-right formula.
                    left = left >= Width ? Width - btnLow.Width : left - btnLow.Width + 1;
                    btnLow.SetBounds(left, 0, 0, top, BoundsSpecified.X | BoundsSpecified.Height);
                }
                if (this.ButtonFlag.HasFlag(TPriceFlag.High3))
                {
                    left = left >= Width ? Width - btnHigh3.Width : left - btnHigh3.Width + 1;
                    btnHigh3.SetBounds(left, 0, 0, top, BoundsSpecified.X | BoundsSpecified.Height);
                }
                if (this.ButtonFlag.HasFlag(TPriceFlag.High2))
                {
                    left = left >= Width ? Width - btnHigh2.Width : left - btnHigh2.Width + 1;
                    btnHigh2.SetBounds(left, 0, 0, top, BoundsSpecified.X | BoundsSpecified.Height);
                }
                if (this.ButtonFlag.HasFlag(TPriceFlag.High1))
                {
                    left = left >= Width ? Width - btnHigh1.Width : left - btnHigh1.Width + 1;
                    btnHigh1.SetBounds(left, 0, 0, top, BoundsSpecified.X | BoundsSpecified.Height);
                }
                if (this.ButtonFlag.HasFlag(TPriceFlag.High))
                {
                    left = left >= Width ? Width - btnHigh.Width : left - btnHigh.Width + 1;
                    btnHigh.SetBounds(left, 0, 0, top, BoundsSpecified.X | BoundsSpecified.Height);
                }
                if (this.ButtonFlag.HasFlag(TPriceFlag.BestPrice))
                {
                    left = left >= Width ? Width - btnBest.Width : left - btnBest.Width + 1;
                    btnBest.SetBounds(left, 0, 0, top, BoundsSpecified.X | BoundsSpecified.Height);
                }
                if (ButtonFlag.HasFlag(TPriceFlag.DLimited))
                {
                    left = left >= Width ? Width - btnDLim.Width : left - btnDLim.Width + 1;
                    btnDLim.SetBounds(left, 0, 0, top, BoundsSpecified.X | BoundsSpecified.Height);
                }
                if (ButtonFlag.HasFlag(TPriceFlag.Base) || ButtonFlag.HasFlag(TPriceFlag.RangeMarket))
                {
                    left = left >= Width ? Width - btnBase.Width : left - btnBase.Width + 1;
                    btnBase.SetBounds(left, 0, 0, top, BoundsSpecified.X | BoundsSpecified.Height);
                }
                if (ButtonFlag.HasFlag(TPriceFlag.ULimited))
                {
                    left = left >= Width ? Width - btnULim.Width : left - btnULim.Width + 1;
                    btnULim.SetBounds(left, 0, 0, top, BoundsSpecified.X | BoundsSpecified.Height);
                }
                if (ButtonFlag.HasFlag(TPriceFlag.Market))
                {
                    left = left >= Width ? Width - btnMkt.Width : left - btnMkt.Width + 1;
                    btnMkt.SetBounds(left, 0, 0, top, BoundsSpecified.X | BoundsSpecified.Height);
                }
                if (ButtonFlag.HasFlag(TPriceFlag.Current))
                {
                    left = left >= Width ? Width - btnCurr.Width : left - btnCurr.Width + 1;
                    btnCurr.SetBounds(left, 0, 0, top, BoundsSpecified.X | BoundsSpecified.Height);
                }
                if (ButtonFlag.HasFlag(TPriceFlag.Select))
                {
                    left = left >= Width ? Width - btnSel.Width : left - btnSel.Width + 1;
                    btnSel.SetBounds(left, 0, 0, top, BoundsSpecified.X | BoundsSpecified.Height);
                }
                // The input box fills everything left of the last placed button plus the 1-pixel
                // overlap; with no buttons it gets Width + 1.
                TPrice.SetBounds(0, 0, left + 1, top, BoundsSpecified.Size);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Convert.ToDecimal parses under the current culture and accepts the thousands separators
        /// that the "#,0.##########" format writes, so shown prices read back; empty, unparsable or
        /// overflowing text yields 0 instead of an exception.
        /// </summary>
        private decimal StringToDecimal(string value)
        {
            try
            {
                return Convert.ToDecimal(value);
            }
            catch
            {
                return 0.00m;
            }
        }

        /// <summary>
        /// Trailing zeros and then a trailing point are stripped only when a '.' is present, so
        /// "12.500" becomes "12.5" and "10.00" becomes "10", while "100" is left intact; the result
        /// then goes through StringToDecimal.
        /// </summary>
        private decimal StringToSimpleDecimal(string value)
        {
            if (!string.IsNullOrEmpty(value) && value.IndexOf('.') >= 0)
            {
                value = value.TrimEnd(new char[] { '0' });
                value = value.TrimEnd(new char[] { '.' });
            }
            return StringToDecimal(value);
        }

        /// <summary>
        /// 取得目前價格數值與所選之價格旗標
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public TPriceFlag GetPrice(out decimal value)
        {
            // value is filled only for flags whose box holds a number; for Market, Base,
            // RangeMarket and the stock limit flags the box shows button text, so value stays 0
            // and the up/down handlers fetch the real price with GetPrice(flag).
            value = 0.0M;
            if (PFlag == TPriceFlag.None ||
                PFlag == TPriceFlag.Current ||
                PFlag == TPriceFlag.Bid ||
                PFlag == TPriceFlag.Ask ||
                PFlag == TPriceFlag.High ||
                PFlag == TPriceFlag.High1 ||
                PFlag == TPriceFlag.High2 ||
                PFlag == TPriceFlag.High3 ||
                PFlag == TPriceFlag.Low ||
                PFlag.HasFlag(TPriceFlag.BestPrice))
                value = StringToDecimal(TPrice.Text);
            return PFlag;
        }

        /// <summary>
        /// 取得指定價格旗標於畫面上所對應的數值
        /// </summary>
        /// <param name="flag">指定的價格旗標</param>
        /// <returns></returns>
        public decimal GetPrice(TPriceFlag flag)
        {
            // For Current, when the market is Option and ExtAttribute is MK_SPOption, the price is
            // outCurr minus outOCurr, e.g. 120 and 85 give 35; otherwise the label text is parsed
            // directly. Flags matching no branch return 0.
            if (flag == TPriceFlag.Current)
            {
                if (base.SyncMarketActually() == SymbMarket.Option && ExtAttribute == MktExtAttribute.MK_SPOption)
                    return StringToDecimal(outCurr.Text) - StringToDecimal(outOCurr.Text);
                else
                    return StringToDecimal(outCurr.Text);
            }
            else if (flag == TPriceFlag.Base)
                return StringToDecimal(outBase.Text);
            else if (flag == TPriceFlag.ULimited)
                return StringToDecimal(outULim.Text);
            else if (flag == TPriceFlag.DLimited)
                return StringToDecimal(outDLim.Text);
            else if (flag == TPriceFlag.Bid)
                return StringToDecimal(outBid.Text);
            else if (flag == TPriceFlag.Ask)
                return StringToDecimal(outAsk.Text);
            else if (flag.HasFlag(TPriceFlag.BestPrice))
            {
                // BestPrice is tested before High and Low; the Bid bit picks the first bid level,
                // otherwise the first ask level is used.
                if (flag.HasFlag(TPriceFlag.Bid))
                    return StringToDecimal(outBid1.Text);
                return StringToDecimal(outAsk1.Text);
            }
            else if (flag.HasFlag(TPriceFlag.High))
                return StringToDecimal(outHigh.Text);
            else if (flag.HasFlag(TPriceFlag.Low))
                return StringToDecimal(outLow.Text);
            else if (flag == TPriceFlag.Current1)
                return StringToDecimal(outCurr.Text);
            else if (flag == TPriceFlag.Current2)
                return StringToDecimal(outOCurr.Text);
            else if (flag == TPriceFlag.Base2)
                return StringToDecimal(outOBase.Text);
            else if (flag == TPriceFlag.Bid2)
                return StringToDecimal(outOBid.Text);
            else if (flag == TPriceFlag.Ask2)
                return StringToDecimal(outOAsk.Text);
            else if (flag == TPriceFlag.ULimited2)
                return StringToDecimal(outOULim.Text);
            else if (flag == TPriceFlag.DLimited2)
                return StringToDecimal(outODLim.Text);
            else
                return 0.0m;
        }

        /// <summary>
        /// 設定價格數值與價格旗標
        /// </summary>
        /// <param name="flag">指定的價格旗標</param>
        /// <param name="value">數值</param>
        public void SetPrice(TPriceFlag flag, decimal value = 0.0m)
        {
            // Each branch sets PFlag, fills the box, and either unlocks it (Enabled true, ReadOnly
            // false) or locks it. Every named flag ignores the value argument; it is used only in
            // the final branch for None and unmatched flags. Current with MK_SPOption recomputes
            // the difference of the two current prices, as GetPrice does.
            if (flag == TPriceFlag.Current)
            {
                PFlag = TPriceFlag.Current;
                if (base.SyncMarketActually() == SymbMarket.Option && ExtAttribute == MktExtAttribute.MK_SPOption)
                {
                    value = this.StringToDecimal(this.outCurr.Text) - this.StringToDecimal(this.outOCurr.Text);
                    TPrice.Text = this.StringToSimpleDecimal(value.ToString()).ToString("#,0.##########");
                }
                else
                    TPrice.Text = StringToSimpleDecimal(outCurr.Text).ToString("#,0.##########");
                TPrice.Enabled = true;
                TPrice.ReadOnly = false;
            }
            else if (flag == TPriceFlag.Market)
            {
                // Market, Base and RangeMarket show the button's tooltip instead of a number.
                // Locking sets ReadOnly when ReadOnlyLocking is on and otherwise disables the box;
                // neither locking path changes the other property.
                PFlag = TPriceFlag.Market;
                TPrice.Text = btnMkt.ToolTipText;
                if (ReadOnlyLocking)
                    TPrice.ReadOnly = true;
                else
                    TPrice.Enabled = false;
            }
            else if (flag == TPriceFlag.ULimited)
            {
                // Only Stock treats a limit as a locking flag; in other markets the limit price is
                // copied into the box as a plain number with PFlag None, so it can then be edited
                // like a typed price.
                if (base.SyncMarketActually() == SymbMarket.Stock)
                {
                    PFlag = TPriceFlag.ULimited;
                    TPrice.Text = btnULim.ToolTipText;
                    if (ReadOnlyLocking)
                        TPrice.ReadOnly = true;
                    else
                        TPrice.Enabled = false;
                    
                }
                else
                {
                    PFlag = TPriceFlag.None;
                    TPrice.Text = StringToSimpleDecimal(outULim.Text).ToString("#,0.##########");
                    TPrice.Enabled = true;
                    TPrice.ReadOnly = false;
                }
            }
            else if (flag == TPriceFlag.Base)
            {
                PFlag = TPriceFlag.Base;
                TPrice.Text = btnBase.ToolTipText;
                if (ReadOnlyLocking)
                    TPrice.ReadOnly = true;
                else
                    TPrice.Enabled = false;

            }
            else if (flag == TPriceFlag.RangeMarket)
            {
                PFlag = TPriceFlag.RangeMarket;
                TPrice.Text = btnBase.ToolTipText;
                if (ReadOnlyLocking)
                    TPrice.ReadOnly = true;
                else
                    TPrice.Enabled = false;
            }
            else if (flag == TPriceFlag.DLimited)
            {
                if (base.SyncMarketActually() == SymbMarket.Stock)
                {
                    PFlag = TPriceFlag.DLimited;
                    TPrice.Text = btnDLim.ToolTipText;
                    if (ReadOnlyLocking)
                        TPrice.ReadOnly = true;
                    else
                        TPrice.Enabled = false;
                }
                else
                {
                    PFlag = TPriceFlag.None;
                    TPrice.Text = StringToSimpleDecimal(outDLim.Text).ToString("#,0.##########");
                    TPrice.Enabled = true;
                    TPrice.ReadOnly = false;
                }
            }
            else if (flag == TPriceFlag.Bid)
            {
                PFlag = TPriceFlag.Bid;
                TPrice.Text = StringToSimpleDecimal(outBid.Text).ToString("#,0.##########");
                TPrice.Enabled = true;
                TPrice.ReadOnly = false;
            }
            else if (flag == TPriceFlag.Ask)
            {
                PFlag = TPriceFlag.Ask;
                TPrice.Text = StringToSimpleDecimal(outAsk.Text).ToString("#,0.##########");
                TPrice.Enabled = true;
                TPrice.ReadOnly = false;
            }
            else if (flag.HasFlag(TPriceFlag.BestPrice))
            {
                if (flag.HasFlag(TPriceFlag.Bid))
                {
                    // The side is stored together with BestPrice in PFlag, which is the exact
                    // combination SetAllBtnSelectedEx and GetPrice look for.
                    PFlag = TPriceFlag.Bid | TPriceFlag.BestPrice;
                    TPrice.Text = StringToSimpleDecimal(outBid1.Text).ToString("#,0.##########");
                }
                else
                {
                    PFlag = TPriceFlag.Ask | TPriceFlag.BestPrice;
                    TPrice.Text = StringToSimpleDecimal(outAsk1.Text).ToString("#,0.##########");
                }
                TPrice.Enabled = true;
                TPrice.ReadOnly = false;
            }
            else if (flag == TPriceFlag.Low)
            {
                PFlag = TPriceFlag.Low;
                TPrice.Text = StringToSimpleDecimal(outLow.Text).ToString("#,0.##########");
                TPrice.Enabled = true;
                TPrice.ReadOnly = false;
            }
            else if (flag == TPriceFlag.High)
            {
                PFlag = TPriceFlag.High;
                TPrice.Text = StringToSimpleDecimal(outHigh.Text).ToString("#,0.##########");
                TPrice.Enabled = true;
                TPrice.ReadOnly = false;
            }
            else if (flag == TPriceFlag.High1)
            {
                PFlag = TPriceFlag.High1;
                // High1 to High3 step the day's high up by one, two or three ticks through
                // TickPrice, capped at the up limit and floored at the down limit read from the
                // labels.
                TPrice.Text = TickPrice(StringToSimpleDecimal(outHigh.Text), 1, true, GetPrice(TPriceFlag.ULimited), GetPrice(TPriceFlag.DLimited)).ToString("#,0.##########");
                TPrice.Enabled = true;
                TPrice.ReadOnly = false;
            }
            else if (flag == TPriceFlag.High2)
            {
                PFlag = TPriceFlag.High2;
                TPrice.Text = TickPrice(StringToSimpleDecimal(outHigh.Text), 2, true, GetPrice(TPriceFlag.ULimited), GetPrice(TPriceFlag.DLimited)).ToString("#,0.##########");
                TPrice.Enabled = true;
                TPrice.ReadOnly = false;
            }
            else if (flag == TPriceFlag.High3)
            {
                PFlag = TPriceFlag.High3;
                TPrice.Text = TickPrice(StringToSimpleDecimal(outHigh.Text), 3, true, GetPrice(TPriceFlag.ULimited), GetPrice(TPriceFlag.DLimited)).ToString("#,0.##########");
                TPrice.Enabled = true;
                TPrice.ReadOnly = false;
            }
            else
            {
                PFlag = TPriceFlag.None;
                // Zero empties the box instead of showing "0"; this is how SetPrice(None, 0)
                // clears it after a market change. A value of 1234.50 is shown as "1,234.5".
                if (value.Equals(0.00m))
                    TPrice.Text = "";
                else
                    TPrice.Text = StringToSimpleDecimal(value.ToString()).ToString("#,0.##########");
                TPrice.Enabled = true;
                TPrice.ReadOnly = false;
            }

            // With KeepPriceFlag the button matching the new PFlag is highlighted and all others
            // cleared.
            if (KeepPriceFlag)
                SetAllBtnSelectedEx();
        }


        /// <summary>
        /// Adds tick units one at a time, recomputing each unit from the running price, using the
        /// Stock/Emerging, Future or Option kind decoded from inCode; any other market leaves the
        /// price unchanged apart from clamping. The result is clamped into [min, max], and the
        /// defaults allow ±99999999.
        /// </summary>
        private decimal TickPrice(decimal price, int tick, bool plus, decimal max = 99999999, decimal min = -99999999)
        {
            SymbMarket mkt = SyncMarketActually();
            if (mkt == SymbMarket.Stock || mkt == SymbMarket.Emerging)
            {
                AxStockKind kind = AxisCode.DecodeStkKind(this.inCode.Text);
                for (int i = 0; i < tick; i++)
                    price += AxisCode.StockTickUnit(kind, price, plus);
            }
            else if (mkt == SymbMarket.Future)
            {
                AxFutureKind kind = AxisCode.DecodeFutKind(this.inCode.Text);
                for (int i = 0; i < tick; i++)
                    price += AxisCode.FutureTickUnit(kind, price, plus);
            }
            else if (mkt == SymbMarket.Option)
            {
                AxOptionKind kind = AxisCode.DecodeOptKind(this.inCode.Text);
                for (int i = 0; i < tick; i++)
                    price += AxisCode.OptionTickUnit(kind, price, plus);
            }
            if (price > max)
                return max;
            else if (price < min)
                return min;
            return price;
        }

        /// <summary>
        /// 設定指定的價格旗標與數值
        /// </summary>
        /// <param name="flag">指定的價格旗標</param>
        /// <param name="value">數值</param>
        public void SetPrice(TPriceFlag flag, string value)
        {
            // The string is normalised by StringToSimpleDecimal, so unparsable text becomes 0,
            // which empties the box in the None branch.
            SetPrice(flag, StringToSimpleDecimal(value));
        }

        /// <summary>
        /// Each of these helpers first corrects the price to a legal tick value, passing the
        /// opposite of the step direction, and then adds one tick unit taken at that corrected
        /// price.
        /// </summary>
        private decimal StockChangePrice(decimal price, bool plus)
        {
            AxStockKind kind = AxisCode.DecodeStkKind(inCode.Text);
            price = AxisCode.StockTickPrice(kind, price, !plus);   //校正至合法價格
            price += AxisCode.StockTickUnit(kind, price, plus);      //調整價格
            return price;                                              //回傳價格
        }

        private decimal FutureChangePrice(decimal price, bool plus)
        {
            AxFutureKind kind = AxisCode.DecodeFutKind(inCode.Text);      //把代碼轉成型態
            price = AxisCode.FutureTickPrice(kind, price, !plus);  //校正至合法價格
            price += AxisCode.FutureTickUnit(kind, price, plus);     //調整價格
            return price;                                              //回傳價格
        }
        private decimal OptionChangePrice(decimal price, bool plus)
        {
            AxOptionKind kind = AxisCode.DecodeOptKind(inCode.Text);      //把代碼轉成型態
            price = AxisCode.OptionTickPrice(kind, price, !plus);  //校正至合法價格
            price += AxisCode.OptionTickUnit(kind, price, plus);     //調整價格
            return price;                                              //回傳價格
        }
        /// <summary>
        /// Foreign futures have no tick rule here, so the up and down arrows leave the price
        /// unchanged.
        /// </summary>
        private decimal ForeignFutureChangePrice(decimal price, bool plus)
        {
            return price;
        }

        /// <summary>
        /// Emerging uses the stock kind and stock tick rules.
        /// </summary>
        private decimal EmergingChangePrice(decimal price, bool plus)
        {
            TorneNex.AxStockKind kind = AxisCode.DecodeStkKind(inCode.Text);       //把代碼轉成型態
            price = AxisCode.StockTickPrice(kind, price, !plus);   //校正至合法價格
            price += AxisCode.StockTickUnit(kind, price, plus);      //調整價格
            return price;                                              //回傳價格
        }

        /// <summary>
        /// 顯示/隱藏指定的價格旗標按鈕
        /// </summary>
        /// <param name="flag">指定的價格旗標按鈕</param>
        /// <param name="show">true為顯示，false為隱藏</param>
        public void ShowButton(TPriceFlag flag, bool show)
        {
            // Each bit present in flag is handled on its own, so several buttons can be shown or
            // hidden in one call. Hiding a price button also calls ResetPrice, which moves the box
            // back to the current price if that button's flag was the chosen one; Current and
            // Select are hidden without that reset.
            if (flag.HasFlag(TPriceFlag.Current))
            {
                if (show) ButtonFlag |= TPriceFlag.Current; else ButtonFlag &= ~TPriceFlag.Current;
                btnCurr.Visible = show;
            }
            if (flag.HasFlag(TPriceFlag.ULimited))
            {
                if (show) ButtonFlag |= TPriceFlag.ULimited; else { ButtonFlag &= ~TPriceFlag.ULimited; ResetPrice(TPriceFlag.ULimited); }
                btnULim.Visible = show;
            }
            if (flag.HasFlag(TPriceFlag.DLimited))
            {
                if (show) ButtonFlag |= TPriceFlag.DLimited; else { ButtonFlag &= ~TPriceFlag.DLimited; ResetPrice(TPriceFlag.DLimited); }
                btnDLim.Visible = show;
            }
            if (flag.HasFlag(TPriceFlag.Base))
            {
                if (show) ButtonFlag |= TPriceFlag.Base; else { ButtonFlag &= ~TPriceFlag.Base; ResetPrice(TPriceFlag.Base); }
                btnBase.Visible = show;
            }
            if (flag.HasFlag(TPriceFlag.Market))
            {
                if (show) ButtonFlag |= TPriceFlag.Market; else { ButtonFlag &= ~TPriceFlag.Market; ResetPrice(TPriceFlag.Market); }
                btnMkt.Visible = show;
            }
            if (flag.HasFlag(TPriceFlag.RangeMarket))
            {
                // RangeMarket shares btnBase with Base, so hiding either flag hides the same
                // button.
                if (show) ButtonFlag |= TPriceFlag.RangeMarket; else { ButtonFlag &= ~TPriceFlag.RangeMarket; ResetPrice(TPriceFlag.RangeMarket); }
                btnBase.Visible = show;
            }
            if (flag.HasFlag(TPriceFlag.Select))
            {
                if (show) ButtonFlag |= TPriceFlag.Select; else ButtonFlag &= ~TPriceFlag.Select;
                btnSel.Visible = show;
            }
            if (flag.HasFlag(TPriceFlag.BestPrice))
            {
                // Bid and Ask are kept mutually exclusive in ButtonFlag; the side set here decides
                // the tooltip and what btnBest_Click passes to SetPrice.
                if (show)
                {
                    if (flag.HasFlag(TPriceFlag.Bid))
                    {
                        ButtonFlag |= TPriceFlag.Bid | TPriceFlag.BestPrice;
                        ButtonFlag &= ~TPriceFlag.Ask;
                        this.btnBest.ToolTipText = "最佳買價";
                    }
                    else
                    {
                        ButtonFlag |= TPriceFlag.Ask | TPriceFlag.BestPrice;
                        ButtonFlag &= ~TPriceFlag.Bid;
                        this.btnBest.ToolTipText = "最佳賣價";
                    }
                }
                else
                {
                    // Hiding BestPrice also clears both sides and does not call ResetPrice.
                    ButtonFlag &= ~TPriceFlag.BestPrice;
                    ButtonFlag &= ~TPriceFlag.Ask;
                    ButtonFlag &= ~TPriceFlag.Bid;
                    this.btnBest.ToolTipText = "";
                }
                btnBest.Visible = show;
            }
            if (flag.HasFlag(TPriceFlag.High))
            {
                if (show) ButtonFlag |= TPriceFlag.High; else { ButtonFlag &= ~TPriceFlag.High; ResetPrice(TPriceFlag.High); }
                btnHigh.Visible = show;
            }
            if (flag.HasFlag(TPriceFlag.High1))
            {
                if (show) ButtonFlag |= TPriceFlag.High1; else { ButtonFlag &= ~TPriceFlag.High1; ResetPrice(TPriceFlag.High1); }
                btnHigh1.Visible = show;
            }
            if (flag.HasFlag(TPriceFlag.High2))
            {
                if (show) ButtonFlag |= TPriceFlag.High2; else { ButtonFlag &= ~TPriceFlag.High2; ResetPrice(TPriceFlag.High2); }
                btnHigh2.Visible = show;
            }
            if (flag.HasFlag(TPriceFlag.High3))
            {
                if (show) ButtonFlag |= TPriceFlag.High3; else { ButtonFlag &= ~TPriceFlag.High3; ResetPrice(TPriceFlag.High3); }
                btnHigh3.Visible = show;
            }
            if (flag.HasFlag(TPriceFlag.Low))
            {
                if (show) ButtonFlag |= TPriceFlag.Low; else { ButtonFlag &= ~TPriceFlag.Low; ResetPrice(TPriceFlag.Low); }
                btnLow.Visible = show;
            }
            // Layout is recomputed once, after all bits are processed.
            Rearrange();
        }

        private void ShowButton()
        {
            // Sets every button's visibility from ButtonFlag without changing the flags or the
            // price; the callers shown assign ButtonFlag before calling it.
            btnSel.Visible = ButtonFlag.HasFlag(TPriceFlag.Select);
            btnCurr.Visible = ButtonFlag.HasFlag(TPriceFlag.Current);
            btnMkt.Visible = ButtonFlag.HasFlag(TPriceFlag.Market);
            btnULim.Visible = ButtonFlag.HasFlag(TPriceFlag.ULimited);
            btnBase.Visible = ButtonFlag.HasFlag(TPriceFlag.Base)|| ButtonFlag.HasFlag(TPriceFlag.RangeMarket);
            btnDLim.Visible = ButtonFlag.HasFlag(TPriceFlag.DLimited);
            btnBest.Visible = ButtonFlag.HasFlag(TPriceFlag.BestPrice);
            btnHigh.Visible = ButtonFlag.HasFlag(TPriceFlag.High);
            btnHigh1.Visible = ButtonFlag.HasFlag(TPriceFlag.High1);
            btnHigh2.Visible = ButtonFlag.HasFlag(TPriceFlag.High2);
            btnHigh3.Visible = ButtonFlag.HasFlag(TPriceFlag.High3);
            btnLow.Visible = ButtonFlag.HasFlag(TPriceFlag.Low);

        }


        /// <summary>
        /// 當按鈕在被選取的效果下，會順便變動高低價(今高或今低)，但外掛卻未接收到最新的高低價，
        /// 會造成套用正確旗標卻算不出正確高低價，此函數為在控件內一定要自行接收。
        /// </summary>
        /// <param name="flag"></param>
        private void ResetPrice(TPriceFlag flag)
        {
            decimal tempPrice;
            // GetPrice returns PFlag; only an exact match with the flag being hidden switches the
            // box to the current price.
            TPriceFlag tempflag = GetPrice(out tempPrice);
            if (tempflag == flag)
                SetPrice(TPriceFlag.Current, 0.00m);//用現價來填充，讓按鈕效果以現價為準
        }

        private void SelectPrice()
        {
            // Nothing happens before a symbol is loaded or before onInitialize has created
            // FormPrice.
            if (string.IsNullOrEmpty(this.inCode.Text) || this.FormPrice == null)
                return;
            SymbMarket mkt = this.SyncMarketActually();
            // Starts from btnSel's top-left in screen coordinates and the working area of the
            // monitor that contains it.
            Point point = base.PointToScreen(new Point(btnSel.Left, btnSel.Top));
            Rectangle screen = Screen.GetWorkingArea(point);
            // The narrower width applies to MK_SPFuture and to Emerging, which also skip Expand
            // below.
            if (ExtAttribute == MktExtAttribute.MK_SPFuture || mkt == SymbMarket.Emerging)
                FormPrice.Width = 140;
            else
                FormPrice.Width = 274;
            // The popup opens to the right of btnSel unless it would pass the working area's right
            // edge, in which case its right edge lands on btnSel's left edge.
            if (point.X + btnSel.Width + FormPrice.Width > screen.Right)
                point.X -= FormPrice.Width;
            else
                point.X += btnSel.Width;
            // The popup is centred vertically on btnSel's top and kept inside the working area:
            // with top 500, popup height 300 and an area from 0 to 1040, 500+150 fits and 500-150
            // is not above the top, so Y becomes 350.
            int fh = FormPrice.Height / 2;
            if (point.Y + fh > screen.Bottom)
                point.Y = screen.Bottom - FormPrice.Height;
            else if (point.Y - fh < screen.Top)
                point.Y = screen.Top;
            else
                point.Y -= fh;
            FormPrice.SetBounds(point.X, point.Y, 0, 0, BoundsSpecified.Location);
            // The twelve raw values are current, base, five bid levels and five ask levels, passed
            // before the popup is shown or expanded.
            FormPrice.SetValue(outCurr.RawData, outBase.RawData, outBid1.RawData, outBid2.RawData,
                outBid3.RawData, outBid4.RawData, outBid5.RawData, outAsk1.RawData, outAsk2.RawData,
                outAsk3.RawData, outAsk4.RawData, outAsk5.RawData);

            // These two cases only show the popup with the raw values; the others go on to Expand
            // with limits and base.
            if (ExtAttribute == MktExtAttribute.MK_SPFuture || mkt == SymbMarket.Emerging)
            {
                FormPrice.Show();
                return;
            }
            decimal ulim = StringToDecimal(outULim.Text);
            decimal dlim = StringToDecimal(outDLim.Text);
            decimal btrl = StringToDecimal(outBase.Text);
            // Empty limit labels parse as 0, so for Stock a down limit at or below 0.01, or an up
            // limit of 9999 or more, is replaced by the base ±20% snapped by StockTickPrice: a
            // base of 50 gives 60 and 40 before snapping.
            if (mkt == SymbMarket.Stock)
            {
                if (ulim >= 9999 || dlim <= 0.01M)
                {
                    ulim = AxisCode.StockTickPrice(inCode.Text, btrl + btrl * 0.2M, true);
                    dlim = AxisCode.StockTickPrice(inCode.Text, btrl - btrl * 0.2M, false);
                }
            }
            FormPrice.Expand(mkt, inCode.Text, ulim, dlim, btrl, StringToDecimal(outCurr.Text));
        }

        /// <summary>
        /// 設定游標焦點在價格輸入盒上
        /// </summary>
        public void SetPriceFocus()
        {
            // Selecting all text means the next typed digit replaces the shown price.
            TPrice.Focus();
            TPrice.Select(0, TPrice.Text.Length);
        }

        /// <summary>
        /// 取得價格輸入盒的高度
        /// </summary>
        /// <returns>高度</returns>
        public int TestHeight()
        {
            // Reads the input box's own height, not that of the composite control.
            return TPrice.Height;
        }

        /// <summary>
        /// 將所有按鈕都不選取成預設
        /// </summary>
        private void SetAllBtnSelectedEx()
        {
            // PFlag is matched exactly, so btnBest lights only for the Bid|BestPrice and
            // Ask|BestPrice combinations SetPrice stores; None, plain Bid or Ask and any unlisted
            // value fall to the default and clear every highlight.
            switch (PFlag)
            {
                case TPriceFlag.Current:
                    SetAllBtnSelectedEx(btnCurr);
                    break;
                case TPriceFlag.Market:
                    SetAllBtnSelectedEx(btnMkt);
                    break;
                case TPriceFlag.ULimited:
                    SetAllBtnSelectedEx(btnULim);
                    break;
                case TPriceFlag.Base:
                case TPriceFlag.RangeMarket:
                    SetAllBtnSelectedEx(btnBase);
                    break;
                case TPriceFlag.DLimited:
                    SetAllBtnSelectedEx(btnDLim);
                    break;
                case TPriceFlag.Bid | TPriceFlag.BestPrice:
                case TPriceFlag.Ask | TPriceFlag.BestPrice:
                    SetAllBtnSelectedEx(btnBest);
                    break;
                case TPriceFlag.High:
                    SetAllBtnSelectedEx(btnHigh);
                    break;
                case TPriceFlag.High1:
                    SetAllBtnSelectedEx(btnHigh1);
                    break;
                case TPriceFlag.High2:
                    SetAllBtnSelectedEx(btnHigh2);
                    break;
                case TPriceFlag.High3:
                    SetAllBtnSelectedEx(btnHigh3);
                    break;
                case TPriceFlag.Low:
                    SetAllBtnSelectedEx(btnLow);
                    break;
                default:
                    SetAllBtnSelectedEx(null);
                    break;
            }
        }

        /// <summary>
        /// 將所有按鈕都不選取成預設
        /// </summary>
        private void SetAllBtnSelectedEx(TAxButton axbutton)
        {
            // btnSel is never highlighted; all others are cleared before the given one is set, so
            // at most one shows as selected.
            btnCurr.SelectedEx = btnMkt.SelectedEx = btnULim.SelectedEx = btnBase.SelectedEx = btnDLim.SelectedEx = btnBest.SelectedEx =
            btnHigh.SelectedEx = btnHigh1.SelectedEx = btnHigh2.SelectedEx = btnHigh3.SelectedEx = btnLow.SelectedEx = false;
            if (axbutton != null)
                axbutton.SelectedEx = true;
        }

        /// <summary>
        /// 依照價格旗標變更按鈕顏色
        /// </summary>
        /// <param name="Priceflag">指定的價格旗標</param>
        /// <param name="crBackColor">背景顏色</param>
        /// <param name="crSelectedBackColor">當指定的價格旗標下背景顏色</param>
        public void SetPriceFlagColor(TPriceFlag Priceflag, Color crBackColor = new Color(), Color crSelectedBackColor = new Color())
        {
            TAxButton btnflag = null;
            // Flags are compared with Equals, so a combined flag maps to no button and BestPrice
            // must be passed alone; an unmatched flag changes nothing.
            if (Priceflag.Equals(TPriceFlag.Current))
                btnflag = btnCurr;
            else if (Priceflag.Equals(TPriceFlag.ULimited))
                btnflag = btnULim;
            else if (Priceflag.Equals(TPriceFlag.DLimited))
                btnflag = btnDLim;
            else if (Priceflag.Equals(TPriceFlag.Base) || Priceflag.Equals(TPriceFlag.RangeMarket))
                btnflag = btnBase;
            else if (Priceflag.Equals(TPriceFlag.Market))
                btnflag = btnMkt;
            else if (Priceflag.Equals(TPriceFlag.Select))
                btnflag = btnSel;
            else if (Priceflag.Equals(TPriceFlag.BestPrice))
                btnflag = btnBest;
            else if (Priceflag.Equals(TPriceFlag.High))
                btnflag = btnHigh;
            else if (Priceflag.Equals(TPriceFlag.High1))
                btnflag = btnHigh1;
            else if (Priceflag.Equals(TPriceFlag.High2))
                btnflag = btnHigh2;
            else if (Priceflag.Equals(TPriceFlag.High3))
                btnflag = btnHigh3;
            else if (Priceflag.Equals(TPriceFlag.Low))
                btnflag = btnLow;

            if (btnflag != null)
            {
                // A default (empty) Color leaves that colour untouched; setting the back colour
                // also marks it as custom on the button.
                if (!crBackColor.IsEmpty) { btnflag.BackColor = crBackColor; btnflag.CustomBackgroundColor = true; }
                if (!crSelectedBackColor.IsEmpty) btnflag.SelectedBackColor = crSelectedBackColor;
            }
        }

        #region 內部事件處理
        protected override void InitLayout()
        {
            base.InitLayout();
            // Layout runs once the control is laid out in its parent and again on each resize,
            // because button positions are computed from the current Width.
            Rearrange();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Each resize repositions the buttons and resizes the box against the new width.
            Rearrange();
        }

        //當Function().AddControl(Control ctl, handle, stktp)，被加入控制列表中會被觸發
        public override void onInitialize()
        {
            // OptionParams is parsed first, then the quote labels are bound for the market while
            // the current ButtonFlag is kept; only after that is the SelPrice popup created and
            // its kill-focus event wired. Until this runs FormPrice is null and SelectPrice does
            // nothing.
            base.onInitialize();
            ParseOptionParams();
            ChangePriceFlagButton(false);
            FormPrice = new SelPrice(this, AxisCode);
            // Losing focus in the popup raises onPriceClickChanged, the same event the flag
            // buttons raise.
            FormPrice.onKillFocus += new SelPrice.eventKillFocus(FormPrice_onKillFocus);
        }

        /// <summary>
        /// 判斷是否接受同步的代碼，僅接受股票、興櫃、期貨、選擇權與國外期貨
        /// </summary>
        /// <param name="synccode"></param>
        /// <returns></returns>
        public override bool SyncSymbol(string synccode)
        {
            // Both must agree: base.SyncSymbol has to accept the code, and SyncIdToMarket has to
            // map it to one of the five markets ChangePriceFlagButton handles.
            if (base.SyncSymbol(synccode))
            {
                SymbMarket mkt = TAxUtility.SyncIdToMarket(synccode);
                if (mkt == SymbMarket.Stock || mkt == SymbMarket.Future || mkt == SymbMarket.Option || mkt == SymbMarket.Emerging || mkt == SymbMarket.ForeignFuture)
                    return true;
            }
            return false;
        }

        public override void DynaChangeMarket(SymbMarket mkt)
        {
            base.DynaChangeMarket(mkt);
            // Rebuilds with the new market's default buttons, replacing any custom ButtonFlag,
            // before onChangeFlagPriceButton is raised.
            ChangePriceFlagButton(true);
            if (onChangeFlagPriceButton != null)
                onChangeFlagPriceButton();
        }

        public override object ChangeSymbol(string code, string symb, string name = "")
        {
            // The token Parser takes off symb at '@' becomes the main code given to the base class
            // and to inCode; whatever is left in symb afterwards is the second code.
            string strsymb = TAxUtility.Parser(ref symb, '@');
            base.ChangeSymbol(code, strsymb, name);
            inCode.Text = strsymb;
            // Requests data for the main code in inCode.
            TxSend();
            SymbMarket mkt = SyncMarketActually();
            if (!String.IsNullOrEmpty(symb))
            {
                // Only an Option symbol with MK_SPOption and a non-empty second code sends
                // panelOpt2, whose current price feeds the difference used for Current; the method
                // returns null in every case.
                if (mkt == SymbMarket.Option && ExtAttribute == MktExtAttribute.MK_SPOption)
                {
                    inOCode.Text = symb;
                    panelOpt2.TxSend();
                }
            }
            return null;
        }
        /// <summary>
        /// 價格元件送資料前會清掉資料，以防時間差造成價格異常
        /// </summary>
        /// <returns></returns>
        private bool TAxPrice_onBeforeTxSend()
        {
            // Covers the eighteen main quote labels and the six panelOpt2 labels, so no value from
            // the previous symbol is left behind.
            outCurr.RawData = String.Empty;
            outBase.RawData = String.Empty;
            outULim.RawData = String.Empty;
            outDLim.RawData = String.Empty;
            outBid1.RawData = String.Empty;
            outBid2.RawData = String.Empty;
            outBid3.RawData = String.Empty;
            outBid4.RawData = String.Empty;
            outBid5.RawData = String.Empty;
            outAsk1.RawData = String.Empty;
            outAsk2.RawData = String.Empty;
            outAsk3.RawData = String.Empty;
            outAsk4.RawData = String.Empty;
            outAsk5.RawData = String.Empty;
            outBid.RawData = String.Empty;
            outAsk.RawData = String.Empty;
            outHigh.RawData = String.Empty;
            outLow.RawData = String.Empty;
            outOCurr.RawData = String.Empty;
            outOBase.RawData = String.Empty;
            outOULim.RawData = String.Empty;
            outODLim.RawData = String.Empty;
            outOBid.RawData = String.Empty;
            outOAsk.RawData = String.Empty;
            return true;
        }

        private bool TAxPrice_onAfterTxReceive()
        {
            // With KeepPriceFlag and a chosen flag the same flag is reapplied, so a Market choice
            // stays Market and a High1 choice is recomputed from the new high; otherwise the box
            // is reset to the current price, which replaces a typed price.
            if (KeepPriceFlag && PFlag != TPriceFlag.None)
                SetPrice(PFlag, 0.00m);
            else
                SetPrice(TPriceFlag.Current, 0.00m);
            return true;
        }

        /// <summary>
        /// 往上按鈕
        /// </summary>
        /// <param name="sender"></param>
        /// <returns></returns>
        private bool TPrice_onUpButton(object sender)
        {
            // Without a symbol there is no kind to step with, so the key is ignored.
            if (string.IsNullOrEmpty(inCode.Text))
                return true;
            decimal price;
            // For locking flags the box holds button text, so the starting price comes from the
            // matching label instead: Base, a limit, or the current price for Market and
            // RangeMarket. With Stock, Market chosen and a current price of 50, stepping starts
            // from 50.
            TPriceFlag flag = GetPrice(out price);  //先得到目前的旗標及價格
            //把目前的價格定義為基準價
            if (flag == TPriceFlag.Base)
                price = GetPrice(TPriceFlag.Base);
            else if (flag == TPriceFlag.ULimited)
                price = GetPrice(TPriceFlag.ULimited);
            else if (flag == TPriceFlag.DLimited)
                price = GetPrice(TPriceFlag.DLimited);
            else if (flag == TPriceFlag.Market || flag == TPriceFlag.RangeMarket)
                price = GetPrice(TPriceFlag.Current);
            //計算出新的價格
            SymbMarket mkt = base.SyncMarketActually();
            // The step rule depends on the market; ForeignFuture leaves the price unchanged.
            if (mkt == SymbMarket.Stock)
                price = StockChangePrice(price, true);
            else if (mkt == SymbMarket.Future)
                price = FutureChangePrice(price, true);
            else if (mkt == SymbMarket.Option)
                price = OptionChangePrice(price, true);
            else if (mkt == SymbMarket.ForeignFuture)
                price = ForeignFutureChangePrice(price, true);
            else if (mkt == SymbMarket.Emerging)
                price = EmergingChangePrice(price, true);
            // Only Stock, Future and Option are capped at the up limit; Emerging and ForeignFuture
            // are not capped.
            if (mkt == SymbMarket.Stock ||
                mkt == SymbMarket.Future ||
                mkt == SymbMarket.Option)
            {
                decimal ulim;
                ulim = StringToDecimal(outULim.Text);
                if (ulim < price) price = ulim;           //超過漲停價防錯
            }
            // The result becomes a plain price with PFlag None; a result of 0 empties the box.
            SetPrice(TPriceFlag.None, price);                          //進行SetPrice(自動轉回平盤)
            return true;
        }

        /// <summary>
        /// 往下按鈕
        /// </summary>
        /// <param name="sender"></param>
        /// <returns></returns>
        private bool TPrice_onDownButton(object sender)
        {
            // Mirror of TPrice_onUpButton with the direction reversed and a floor at the down
            // limit instead of a cap.
            if (string.IsNullOrEmpty(inCode.Text))
                return true;
            decimal price;
            TPriceFlag flag = GetPrice(out price);  //先得到目前的旗標及價格
            //把目前的價格定義為基準價
            if (flag == TPriceFlag.Base)
                price = GetPrice(TPriceFlag.Base);
            else if (flag == TPriceFlag.ULimited)
                price = GetPrice(TPriceFlag.ULimited);
            else if (flag == TPriceFlag.DLimited)
                price = GetPrice(TPriceFlag.DLimited);
            else if (flag == TPriceFlag.Market || flag == TPriceFlag.RangeMarket)
                price = GetPrice(TPriceFlag.Current);
            //計算出新的價格
            SymbMarket mkt = base.SyncMarketActually();
            if (mkt == SymbMarket.Stock)
                price = StockChangePrice(price, false);
            else if (mkt == SymbMarket.Future)
                price = FutureChangePrice(price, false);
            else if (mkt == SymbMarket.Option)
                price = OptionChangePrice(price, false);
            else if (mkt == SymbMarket.ForeignFuture)
                price = ForeignFutureChangePrice(price, false);
            else if (mkt == SymbMarket.Emerging)
                price = EmergingChangePrice(price, false);
            if (mkt == SymbMarket.Stock ||
                mkt == SymbMarket.Future ||
                mkt == SymbMarket.Option)
            {
                decimal dlim;
                dlim = StringToDecimal(outDLim.Text);
                // With a down limit of 45 and a stepped price of 44.95, the price becomes 45.
                if (dlim > price) price = dlim;           //超過下限價防錯
            }
            SetPrice(TPriceFlag.None, price);                          //進行SetPrice(自動轉回平盤)
            return true;
        }

        /// <summary>
        /// The Current, BestPrice, High and Low handlers return focus to the box with its text
        /// selected; the Market, limit and Base handlers leave focus on the button.
        /// </summary>
        private void btnCurr_Click(object sender, EventArgs e)
        {
            SetPrice(TPriceFlag.Current, 0.00m);
            if(onPriceClickChanged != null)
                onPriceClickChanged();
            SetPriceFocus();
        }

        private void btnMkt_Click(object sender, EventArgs e)
        {
            SetPrice(TPriceFlag.Market, 0.00m);
            if (onPriceClickChanged != null)
                onPriceClickChanged();
        }

        private void btnULim_Click(object sender, EventArgs e)
        {
            SetPrice(TPriceFlag.ULimited, 0.00m);
            if (onPriceClickChanged != null)
                onPriceClickChanged();
        }

        private void btnBase_Click(object sender, EventArgs e)
        {
            // btnBase means Base only for Stock; in every other market a click selects
            // RangeMarket, even if ButtonFlag holds Base.
            if (base.SyncMarketActually() == SymbMarket.Stock)
                SetPrice(TPriceFlag.Base, 0.00m);
            else
                SetPrice(TPriceFlag.RangeMarket, 0.00m);
            if (onPriceClickChanged != null)
                onPriceClickChanged();
        }

        private void btnDLim_Click(object sender, EventArgs e)
        {
            SetPrice(TPriceFlag.DLimited, 0.00m);
            if (onPriceClickChanged != null)
                onPriceClickChanged();
        }

        private void btnBest_Click(object sender, EventArgs e)
        {
            // The side comes from the Bid bit in ButtonFlag, set by ShowButton or
            // ChangePriceFlagButton, not from PFlag.
            if (this.ButtonFlag.HasFlag(TPriceFlag.Bid))
                SetPrice(TPriceFlag.Bid | TPriceFlag.BestPrice, 0.00m);
            else
                SetPrice(TPriceFlag.Ask | TPriceFlag.BestPrice, 0.00m);
            if (onPriceClickChanged != null)
                onPriceClickChanged();
            SetPriceFocus();
        }

        private void btnHigh_Click(object sender, EventArgs e)
        {
            SetPrice(TPriceFlag.High, 0.00m);
            if (onPriceClickChanged != null)
                onPriceClickChanged();
            SetPriceFocus();
        }

        private void btnHigh1_Click(object sender, EventArgs e)
        {
            SetPrice(TPriceFlag.High1, 0.00m);
            if (onPriceClickChanged != null)
                onPriceClickChanged();
            SetPriceFocus();
        }

        private void btnHigh2_Click(object sender, EventArgs e)
        {
            SetPrice(TPriceFlag.High2, 0.00m);
            if (onPriceClickChanged != null)
                onPriceClickChanged();
            SetPriceFocus();
        }

        private void btnHigh3_Click(object sender, EventArgs e)
        {
            SetPrice(TPriceFlag.High3, 0.00m);
            if (onPriceClickChanged != null)
                onPriceClickChanged();
            SetPriceFocus();
        }

        private void btnLow_Click(object sender, EventArgs e)
        {
            SetPrice(TPriceFlag.Low, 0.00m);
            if (onPriceClickChanged != null)
                onPriceClickChanged();
            SetPriceFocus();
        }

        private void btnSel_Click(object sender, EventArgs e)
        {
            SelectPrice();
        }

        private void outValue_onAfterRtsUpdate(object sender, string id, string value)
        {
            // While the popup is open, each live update of a wired label (outCurr and the ten
            // bid/ask depth labels) is passed on with the label's TxId reduced by PureTxId.
            if (FormPrice.Visible && sender is TAxLabel)
                FormPrice.SetValue(TAxUtility.PureTxId(((TAxLabel)sender).TxId), ((TAxLabel)sender).RawData);
        }

        /// <summary>
        /// Created in onInitialize; null before it.
        /// </summary>
        private SelPrice FormPrice;
        /// <summary>
        /// The price kind the box currently stands for; None means the box holds a typed or stepped
        /// number.
        /// </summary>
        private TPriceFlag PFlag;
        /// <summary>
        /// Bit set of buttons offered; it also carries Bid or Ask to choose btnBest's side.
        /// </summary>
        private TPriceFlag ButtonFlag;

        private void TPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Subscribers see every key first, including keys rejected below.
            if (onKeyPress != null)
                onKeyPress(sender, e);
            // Printable ASCII is filtered: digits pass, '.' only if none is present yet, '-'
            // unless the box already parses as negative, and anything else, ',' included, is
            // dropped. Control keys such as Backspace and characters from 127 up are not filtered
            // here.
            if (e.KeyChar >= ' ' && e.KeyChar < 127)
            {
                if (e.KeyChar == '-')
                {
                    // An empty or unparsable box parses as 0, so '-' is allowed then.
                    if (StringToDecimal(TPrice.Text) < 0.00m)
                    {
                        e.Handled = true;
                        return;
                    }
                }
                else if (e.KeyChar == '.')
                {
                    if (TPrice.Text.IndexOf('.') >= 0)
                    {
                        e.Handled = true;
                        return;
                    }
                }
                else if (e.KeyChar < '0' || e.KeyChar > '9')
                {
                    e.Handled = true;
                    return;
                }
            }
            else if (e.KeyChar == '\r')
            {
                // Enter raises onPressEnter with the input box as argument and is not marked
                // handled.
                if (onPressEnter != null)
                    onPressEnter(TPrice);
            }
        }

        private void TPrice_TextChanged(object sender, EventArgs e)
        {
            // Fires on every Text change, including those SetPrice makes, not only on typing.
            if (onPriceChanged != null)
                onPriceChanged();
        }

        private void TPrice_Enter(object sender, EventArgs e)
        {
            // Entering the box selects all of its text.
            TPrice.Select(0, TPrice.Text.Length);
        }

        private void TPrice_Click(object sender, EventArgs e)
        {
            // Clicking does the same, so a click also selects the whole price.
            TPrice.Select(0, TPrice.Text.Length);
        }


        private void FormPrice_onKillFocus()
        {
            if (onPriceClickChanged != null)
                onPriceClickChanged();
        }

        #endregion

        #region 元件設計器

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when disposing is true, then lets the base
            // class release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: every quote label is hidden, in receive mode, with an empty TxId and a
        /// sequential TxIOSeqNo, while inCode and inOCode are send fields; only the panelOpt2
        /// labels carry fixed ids. Only outCurr and the ten bid/ask depth labels forward live
        /// updates to outValue_onAfterRtsUpdate, and the control's own onBeforeTxSend and
        /// onAfterTxReceive handlers are attached at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.outAsk5 = new RalvoTia.TAxLabel();
            this.outAsk4 = new RalvoTia.TAxLabel();
            this.outAsk3 = new RalvoTia.TAxLabel();
            this.outAsk2 = new RalvoTia.TAxLabel();
            this.outAsk1 = new RalvoTia.TAxLabel();
            this.outBid5 = new RalvoTia.TAxLabel();
            this.outBid4 = new RalvoTia.TAxLabel();
            this.outBid3 = new RalvoTia.TAxLabel();
            this.outBid2 = new RalvoTia.TAxLabel();
            this.outBid1 = new RalvoTia.TAxLabel();
            this.outDLim = new RalvoTia.TAxLabel();
            this.outULim = new RalvoTia.TAxLabel();
            this.outBase = new RalvoTia.TAxLabel();
            this.outCurr = new RalvoTia.TAxLabel();
            this.inCode = new RalvoTia.TAxLabel();
            this.btnDLim = new RalvoTia.TAxButton();
            this.btnBase = new RalvoTia.TAxButton();
            this.btnULim = new RalvoTia.TAxButton();
            this.btnMkt = new RalvoTia.TAxButton();
            this.btnCurr = new RalvoTia.TAxButton();
            this.btnSel = new RalvoTia.TAxButton();
            this.TPrice = new TickPriceUpDown();
            this.outAsk = new RalvoTia.TAxLabel();
            this.outBid = new RalvoTia.TAxLabel();
            this.panelOpt2 = new TorneNex.TAxPanel();
            this.outOAsk = new RalvoTia.TAxLabel();
            this.inOCode = new RalvoTia.TAxLabel();
            this.outOBid = new RalvoTia.TAxLabel();
            this.outOCurr = new RalvoTia.TAxLabel();
            this.outODLim = new RalvoTia.TAxLabel();
            this.outOBase = new RalvoTia.TAxLabel();
            this.outOULim = new RalvoTia.TAxLabel();
            this.btnBest = new RalvoTia.TAxButton();
            this.btnHigh = new RalvoTia.TAxButton();
            this.btnHigh1 = new RalvoTia.TAxButton();
            this.btnHigh2 = new RalvoTia.TAxButton();
            this.btnHigh3 = new RalvoTia.TAxButton();
            this.outHigh = new RalvoTia.TAxLabel();
            this.outLow = new RalvoTia.TAxLabel();
            this.btnLow = new RalvoTia.TAxButton();
            this.panelOpt2.SuspendLayout();
            this.SuspendLayout();
            // 
            // outAsk5
            // 
            this.outAsk5.Angle = 0F;
            this.outAsk5.Attributes = 5124ul;
            this.outAsk5.AutoZoom = false;
            this.outAsk5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.outAsk5.BackColorIndex = TorneNex.HTSColorIndex.dark_blue;
            this.outAsk5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.outAsk5.ForeColorIndex = TorneNex.HTSColorIndex.white;
            this.outAsk5.Gradient = 0;
            this.outAsk5.Location = new System.Drawing.Point(164, 71);
            this.outAsk5.Margin = new System.Windows.Forms.Padding(0);
            this.outAsk5.Name = "outAsk5";
            this.outAsk5.RawData = "";
            this.outAsk5.RtsShowyMode = TorneNex.HTSRtsShowyMode.flag;
            this.outAsk5.Size = new System.Drawing.Size(40, 16);
            this.outAsk5.Skip = false;
            this.outAsk5.TabIndex = 21;
            this.outAsk5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.outAsk5.TxId = "";
            this.outAsk5.TxIOSeqNo = 15;
            this.outAsk5.TxLength = 0;
            this.outAsk5.TxMode = TorneNex.HTSTxMode.Rcv;
            this.outAsk5.UnitFormat = "";
            this.outAsk5.Visible = false;
            this.outAsk5.onAfterRtsUpdate += new TorneNex.eventRtsUpdate(this.outValue_onAfterRtsUpdate);
            // 
            // outAsk4
            // 
            this.outAsk4.Angle = 0F;
            this.outAsk4.Attributes = 5124ul;
            this.outAsk4.AutoZoom = false;
            this.outAsk4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.outAsk4.BackColorIndex = TorneNex.HTSColorIndex.dark_blue;
            this.outAsk4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.outAsk4.ForeColorIndex = TorneNex.HTSColorIndex.white;
            this.outAsk4.Gradient = 0;
            this.outAsk4.Location = new System.Drawing.Point(123, 71);
            this.outAsk4.Margin = new System.Windows.Forms.Padding(0);
            this.outAsk4.Name = "outAsk4";
            this.outAsk4.RawData = "";
            this.outAsk4.RtsShowyMode = TorneNex.HTSRtsShowyMode.flag;
            this.outAsk4.Size = new System.Drawing.Size(40, 16);
            this.outAsk4.Skip = false;
            this.outAsk4.TabIndex = 20;
            this.outAsk4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.outAsk4.TxId = "";
            this.outAsk4.TxIOSeqNo = 14;
            this.outAsk4.TxLength = 0;
            this.outAsk4.TxMode = TorneNex.HTSTxMode.Rcv;
            this.outAsk4.UnitFormat = "";
            this.outAsk4.Visible = false;
            this.outAsk4.onAfterRtsUpdate += new TorneNex.eventRtsUpdate(this.outValue_onAfterRtsUpdate);
            // 
            // outAsk3
            // 
            this.outAsk3.Angle = 0F;
            this.outAsk3.Attributes = 5124ul;
            this.outAsk3.AutoZoom = false;
            this.outAsk3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.outAsk3.BackColorIndex = TorneNex.HTSColorIndex.dark_blue;
            this.outAsk3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.outAsk3.ForeColorIndex = TorneNex.HTSColorIndex.white;
            this.outAsk3.Gradient = 0;
            this.outAsk3.Location = new System.Drawing.Point(82, 71);
            this.outAsk3.Margin = new System.Windows.Forms.Padding(0);
            this.outAsk3.Name = "outAsk3";
            this.outAsk3.RawData = "";
            this.outAsk3.RtsShowyMode = TorneNex.HTSRtsShowyMode.flag;
            this.outAsk3.Size = new System.Drawing.Size(40, 16);
            this.outAsk3.Skip = false;
            this.outAsk3.TabIndex = 19;
            this.outAsk3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.outAsk3.TxId = "";
            this.outAsk3.TxIOSeqNo = 13;
            this.outAsk3.TxLength = 0;
            this.outAsk3.TxMode = TorneNex.HTSTxMode.Rcv;
            this.outAsk3.UnitFormat = "";
            this.outAsk3.Visible = false;
            this.outAsk3.onAfterRtsUpdate += new TorneNex.eventRtsUpdate(this.outValue_onAfterRtsUpdate);
            // 
            // outAsk2
            // 
            this.outAsk2.Angle = 0F;
            this.outAsk2.Attributes = 5124ul;
            this.outAsk2.AutoZoom = false;
            this.outAsk2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.outAsk2.BackColorIndex = TorneNex.HTSColorIndex.dark_blue;
            this.outAsk2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.outAsk2.ForeColorIndex = TorneNex.HTSColorIndex.white;
            this.outAsk2.Gradient = 0;
            this.outAsk2.Location = new System.Drawing.Point(41, 71);
            this.outAsk2.Margin = new System.Windows.Forms.Padding(0);
            this.outAsk2.Name = "outAsk2";
            this.outAsk2.RawData = "";
            this.outAsk2.RtsShowyMode = TorneNex.HTSRtsShowyMode.flag;
            this.outAsk2.Size = new System.Drawing.Size(40, 16);
            this.outAsk2.Skip = false;
            this.outAsk2.TabIndex = 18;
            this.outAsk2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.outAsk2.TxId = "";
            this.outAsk2.TxIOSeqNo = 12;
            this.outAsk2.TxLength = 0;
            this.outAsk2.TxMode = TorneNex.HTSTxMode.Rcv;
            this.outAsk2.UnitFormat = "";
            this.outAsk2.Visible = false;
            this.outAsk2.onAfterRtsUpdate += new TorneNex.eventRtsUpdate(this.outValue_onAfterRtsUpdate);
            // 
            // outAsk1
            // 
            this.outAsk1.Angle = 0F;
            this.outAsk1.Attributes = 5124ul;
            this.outAsk1.AutoZoom = false;
            this.outAsk1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.outAsk1.BackColorIndex = TorneNex.HTSColorIndex.dark_blue;
            this.outAsk1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.outAsk1.ForeColorIndex = TorneNex.HTSColorIndex.white;
            this.outAsk1.Gradient = 0;
            this.outAsk1.Location = new System.Drawing.Point(0, 71);
            this.outAsk1.Margin = new System.Windows.Forms.Padding(0);
            this.outAsk1.Name = "outAsk1";
            this.outAsk1.RawData = "";
            this.outAsk1.RtsShowyMode = TorneNex.HTSRtsShowyMode.flag;
            this.outAsk1.Size = new System.Drawing.Size(40, 16);
            this.outAsk1.Skip = false;
            this.outAsk1.TabIndex = 17;
            this.outAsk1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.outAsk1.TxId = "";
            this.outAsk1.TxIOSeqNo = 11;
            this.outAsk1.TxLength = 0;
            this.outAsk1.TxMode = TorneNex.HTSTxMode.Rcv;
            this.outAsk1.UnitFormat = "";
            this.outAsk1.Visible = false;
            this.outAsk1.onAfterRtsUpdate += new TorneNex.eventRtsUpdate(this.outValue_onAfterRtsUpdate);
            // 
            // outBid5
            // 
            this.outBid5.Angle = 0F;
            this.outBid5.Attributes = 5124ul;
            this.outBid5.AutoZoom = false;
            this.outBid5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.outBid5.BackColorIndex = TorneNex.HTSColorIndex.dark_blue;
            this.outBid5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.outBid5.ForeColorIndex = TorneNex.HTSColorIndex.white;
            this.outBid5.Gradient = 0;
            this.outBid5.Location = new System.Drawing.Point(164, 54);
            this.outBid5.Margin = new System.Windows.Forms.Padding(0);
            this.outBid5.Name = "outBid5";
            this.outBid5.RawData = "";
            this.outBid5.RtsShowyMode = TorneNex.HTSRtsShowyMode.flag;
            this.outBid5.Size = new System.Drawing.Size(40, 16);
            this.outBid5.Skip = false;
            this.outBid5.TabIndex = 16;
            this.outBid5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.outBid5.TxId = "";
            this.outBid5.TxIOSeqNo = 10;
            this.outBid5.TxLength = 0;
            this.outBid5.TxMode = TorneNex.HTSTxMode.Rcv;
            this.outBid5.UnitFormat = "";
            this.outBid5.Visible = false;
            this.outBid5.onAfterRtsUpdate += new TorneNex.eventRtsUpdate(this.outValue_onAfterRtsUpdate);
            // 
            // outBid4
            // 
            this.outBid4.Angle = 0F;
            this.outBid4.Attributes = 5124ul;
            this.outBid4.AutoZoom = false;
            this.outBid4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.outBid4.BackColorIndex = TorneNex.HTSColorIndex.dark_blue;
            this.outBid4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.outBid4.ForeColorIndex = TorneNex.HTSColorIndex.white;
            this.outBid4.Gradient = 0;
            this.outBid4.Location = new System.Drawing.Point(123, 54);
            this.outBid4.Margin = new System.Windows.Forms.Padding(0);
            this.outBid4.Name = "outBid4";
            this.outBid4.RawData = "";
            this.outBid4.RtsShowyMode = TorneNex.HTSRtsShowyMode.flag;
            this.outBid4.Size = new System.Drawing.Size(40, 16);
            this.outBid4.Skip = false;
            this.outBid4.TabIndex = 15;
            this.outBid4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.outBid4.TxId = "";
            this.outBid4.TxIOSeqNo = 9;
            this.outBid4.TxLength = 0;
            this.outBid4.TxMode = TorneNex.HTSTxMode.Rcv;
            this.outBid4.UnitFormat = "";
            this.outBid4.Visible = false;
            this.outBid4.onAfterRtsUpdate += new TorneNex.eventRtsUpdate(this.outValue_onAfterRtsUpdate);
            // 
            // outBid3
            // 
            this.outBid3.Angle = 0F;
            this.outBid3.Attributes = 5124ul;
            this.outBid3.AutoZoom = false;
            this.outBid3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.outBid3.BackColorIndex = TorneNex.HTSColorIndex.dark_blue;
            this.outBid3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.outBid3.ForeColorIndex = TorneNex.HTSColorIndex.white;
            this.outBid3.Gradient = 0;
            this.outBid3.Location = new System.Drawing.Point(82, 54);
            this.outBid3.Margin = new System.Windows.Forms.Padding(0);
            this.outBid3.Name = "outBid3";
            this.outBid3.RawData = "";
            this.outBid3.RtsShowyMode = TorneNex.HTSRtsShowyMode.flag;
            this.outBid3.Size = new System.Drawing.Size(40, 16);
            this.outBid3.Skip = false;
            this.outBid3.TabIndex = 14;
            this.outBid3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.outBid3.TxId = "";
            this.outBid3.TxIOSeqNo = 8;
            this.outBid3.TxLength = 0;
            this.outBid3.TxMode = TorneNex.HTSTxMode.Rcv;
            this.outBid3.UnitFormat = "";
            this.outBid3.Visible = false;
            this.outBid3.onAfterRtsUpdate += new TorneNex.eventRtsUpdate(this.outValue_onAfterRtsUpdate);
            // 
            // outBid2
            // 
            this.outBid2.Angle = 0F;
            this.outBid2.Attributes = 5124ul;
            this.outBid2.AutoZoom = false;
            this.outBid2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.outBid2.BackColorIndex = TorneNex.HTSColorIndex.dark_blue;
            this.outBid2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.outBid2.ForeColorIndex = TorneNex.HTSColorIndex.white;
            this.outBid2.Gradient = 0;
            this.outBid2.Location = new System.Drawing.Point(41, 54);
            this.outBid2.Margin = new System.Windows.Forms.Padding(0);
            this.outBid2.Name = "outBid2";
            this.outBid2.RawData = "";
            this.outBid2.RtsShowyMode = TorneNex.HTSRtsShowyMode.flag;
            this.outBid2.Size = new System.Drawing.Size(40, 16);
            this.outBid2.Skip = false;
            this.outBid2.TabIndex = 13;
            this.outBid2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.outBid2.TxId = "";
            this.outBid2.TxIOSeqNo = 7;
            this.outBid2.TxLength = 0;
            this.outBid2.TxMode = TorneNex.HTSTxMode.Rcv;
            this.outBid2.UnitFormat = "";
            this.outBid2.Visible = false;
            this.outBid2.onAfterRtsUpdate += new TorneNex.eventRtsUpdate(this.outValue_onAfterRtsUpdate);
            // 
            // outBid1
            // 
            this.outBid1.Angle = 0F;
            this.outBid1.Attributes = 5124ul;
            this.outBid1.AutoZoom = false;
            this.outBid1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.outBid1.BackColorIndex = TorneNex.HTSColorIndex.dark_blue;
            this.outBid1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.outBid1.ForeColorIndex = TorneNex.HTSColorIndex.white;
            this.outBid1.Gradient = 0;
            this.outBid1.Location = new System.Drawing.Point(0, 54);
            this.outBid1.Margin = new System.Windows.Forms.Padding(0);
            this.outBid1.Name = "outBid1";
            this.outBid1.RawData = "";
            this.outBid1.RtsShowyMode = TorneNex.HTSRtsShowyMode.flag;
            this.outBid1.Size = new System.Drawing.Size(40, 16);
            this.outBid1.Skip = false;
            this.outBid1.TabIndex = 12;
            this.outBid1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.outBid1.TxId = "";
            this.outBid1.TxIOSeqNo = 6;
            this.outBid1.TxLength = 0;
            this.outBid1.TxMode = TorneNex.HTSTxMode.Rcv;
            this.outBid1.UnitFormat = "";
            this.outBid1.Visible = false;
            this.outBid1.onAfterRtsUpdate += new TorneNex.eventRtsUpdate(this.outValue_onAfterRtsUpdate);
            // 
            // outDLim
            // 
            this.outDLim.Angle = 0F;
            this.outDLim.Attributes = 1028ul;
            this.outDLim.AutoZoom = false;
            this.outDLim.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.outDLim.BackColorIndex = TorneNex.HTSColorIndex.dark_blue;
            this.outDLim.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.outDLim.ForeColorIndex = TorneNex.HTSColorIndex.white;
            this.outDLim.Gradient = 0;
            this.outDLim.Location = new System.Drawing.Point(164, 37);
            this.outDLim.Margin = new System.Windows.Forms.Padding(0);
            this.outDLim.Name = "outDLim";
            this.outDLim.RawData = "";
            this.outDLim.RtsShowyMode = TorneNex.HTSRtsShowyMode.flag;
            this.outDLim.Size = new System.Drawing.Size(40, 16);
            this.outDLim.Skip = false;
            this.outDLim.TabIndex = 11;
            this.outDLim.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.outDLim.TxId = "";
            this.outDLim.TxIOSeqNo = 5;
            this.outDLim.TxLength = 0;
            this.outDLim.TxMode = TorneNex.HTSTxMode.Rcv;
            this.outDLim.UnitFormat = "";
            this.outDLim.Visible = false;
            // 
            // outULim
            // 
            this.outULim.Angle = 0F;
            this.outULim.Attributes = 1028ul;
            this.outULim.AutoZoom = false;
            this.outULim.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.outULim.BackColorIndex = TorneNex.HTSColorIndex.dark_blue;
            this.outULim.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.outULim.ForeColorIndex = TorneNex.HTSColorIndex.white;
            this.outULim.Gradient = 0;
            this.outULim.Location = new System.Drawing.Point(123, 37);
            this.outULim.Margin = new System.Windows.Forms.Padding(0);
            this.outULim.Name = "outULim";
            this.outULim.RawData = "";
            this.outULim.RtsShowyMode = TorneNex.HTSRtsShowyMode.flag;
            this.outULim.Size = new System.Drawing.Size(40, 16);
            this.outULim.Skip = false;
            this.outULim.TabIndex = 10;
            this.outULim.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.outULim.TxId = "";
            this.outULim.TxIOSeqNo = 4;
            this.outULim.TxLength = 0;
            this.outULim.TxMode = TorneNex.HTSTxMode.Rcv;
            this.outULim.UnitFormat = "";
            this.outULim.Visible = false;
            // 
            // outBase
            // 
            this.outBase.Angle = 0F;
            this.outBase.Attributes = 1028ul;
            this.outBase.AutoZoom = false;
            this.outBase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.outBase.BackColorIndex = TorneNex.HTSColorIndex.dark_blue;
            this.outBase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.outBase.ForeColorIndex = TorneNex.HTSColorIndex.white;
            this.outBase.Gradient = 0;
            this.outBase.Location = new System.Drawing.Point(82, 37);
            this.outBase.Margin = new System.Windows.Forms.Padding(0);
            this.outBase.Name = "outBase";
            this.outBase.RawData = "";
            this.outBase.RtsShowyMode = TorneNex.HTSRtsShowyMode.flag;
            this.outBase.Size = new System.Drawing.Size(40, 16);
            this.outBase.Skip = false;
            this.outBase.TabIndex = 9;
            this.outBase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.outBase.TxId = "";
            this.outBase.TxIOSeqNo = 3;
            this.outBase.TxLength = 0;
            this.outBase.TxMode = TorneNex.HTSTxMode.Rcv;
            this.outBase.UnitFormat = "";
            this.outBase.Visible = false;
            // 
            // outCurr
            // 
            this.outCurr.Angle = 0F;
            this.outCurr.Attributes = 1028ul;
            this.outCurr.AutoZoom = false;
            this.outCurr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.outCurr.BackColorIndex = TorneNex.HTSColorIndex.dark_blue;
            this.outCurr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.outCurr.ForeColorIndex = TorneNex.HTSColorIndex.white;
            this.outCurr.Gradient = 0;
            this.outCurr.Location = new System.Drawing.Point(41, 37);
            this.outCurr.Margin = new System.Windows.Forms.Padding(0);
            this.outCurr.Name = "outCurr";
            this.outCurr.RawData = "";
            this.outCurr.RtsShowyMode = TorneNex.HTSRtsShowyMode.flag;
            this.outCurr.Size = new System.Drawing.Size(40, 16);
            this.outCurr.Skip = false;
            this.outCurr.TabIndex = 8;
            this.outCurr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.outCurr.TxId = "";
            this.outCurr.TxIOSeqNo = 2;
            this.outCurr.TxLength = 0;
            this.outCurr.TxMode = TorneNex.HTSTxMode.Rcv;
            this.outCurr.UnitFormat = "";
            this.outCurr.Visible = false;
            this.outCurr.onAfterRtsUpdate += new TorneNex.eventRtsUpdate(this.outValue_onAfterRtsUpdate);
            // 
            // inCode
            // 
            this.inCode.Angle = 0F;
            this.inCode.Attributes = 0ul;
            this.inCode.AutoZoom = false;
            this.inCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.inCode.BackColorIndex = TorneNex.HTSColorIndex.blue;
            this.inCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.inCode.ForeColorIndex = TorneNex.HTSColorIndex.white;
            this.inCode.Gradient = 0;
            this.inCode.Location = new System.Drawing.Point(0, 37);
            this.inCode.Margin = new System.Windows.Forms.Padding(0);
            this.inCode.Name = "inCode";
            this.inCode.RawData = "";
            this.inCode.RtsShowyMode = TorneNex.HTSRtsShowyMode.flag;
            this.inCode.Size = new System.Drawing.Size(40, 16);
            this.inCode.Skip = false;
            this.inCode.TabIndex = 7;
            this.inCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.inCode.TxId = "";
            this.inCode.TxIOSeqNo = 1;
            this.inCode.TxLength = 0;
            this.inCode.TxMode = TorneNex.HTSTxMode.Snd;
            this.inCode.UnitFormat = "";
            this.inCode.Visible = false;
            // 
            // btnDLim
            // 
            this.btnDLim.AutoEllipsisEx = false;
            this.btnDLim.AutoZoom = false;
            this.btnDLim.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDLim.CustomBackgroundColor = false;
            this.btnDLim.FocusedWithoutFrame = true;
            this.btnDLim.ForeColor = System.Drawing.Color.Green;
            this.btnDLim.Location = new System.Drawing.Point(208, 0);
            this.btnDLim.Margin = new System.Windows.Forms.Padding(0);
            this.btnDLim.Name = "btnDLim";
            this.btnDLim.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnDLim.SelectedEx = false;
            this.btnDLim.Size = new System.Drawing.Size(27, 27);
            this.btnDLim.TabIndex = 6;
            this.btnDLim.Text = "跌";
            this.btnDLim.TextAlignEx = RalvoTia.AxButtonTextAlignment.center;
            this.btnDLim.ToolTipText = "跌停價";
            this.btnDLim.UseVisualStyleBackColor = false;
            this.btnDLim.Click += new System.EventHandler(this.btnDLim_Click);
            // 
            // btnBase
            // 
            this.btnBase.AutoEllipsisEx = false;
            this.btnBase.AutoZoom = false;
            this.btnBase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBase.CustomBackgroundColor = false;
            this.btnBase.FocusedWithoutFrame = true;
            this.btnBase.ForeColor = System.Drawing.Color.Blue;
            this.btnBase.Location = new System.Drawing.Point(182, 0);
            this.btnBase.Margin = new System.Windows.Forms.Padding(0);
            this.btnBase.Name = "btnBase";
            this.btnBase.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnBase.SelectedEx = false;
            this.btnBase.Size = new System.Drawing.Size(27, 27);
            this.btnBase.TabIndex = 5;
            this.btnBase.Text = "平";
            this.btnBase.TextAlignEx = RalvoTia.AxButtonTextAlignment.center;
            this.btnBase.ToolTipText = "平盤價";
            this.btnBase.UseVisualStyleBackColor = false;
            this.btnBase.Click += new System.EventHandler(this.btnBase_Click);
            // 
            // btnULim
            // 
            this.btnULim.AutoEllipsisEx = false;
            this.btnULim.AutoZoom = false;
            this.btnULim.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnULim.CustomBackgroundColor = false;
            this.btnULim.FocusedWithoutFrame = true;
            this.btnULim.ForeColor = System.Drawing.Color.Red;
            this.btnULim.Location = new System.Drawing.Point(156, 0);
            this.btnULim.Margin = new System.Windows.Forms.Padding(0);
            this.btnULim.Name = "btnULim";
            this.btnULim.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnULim.SelectedEx = false;
            this.btnULim.Size = new System.Drawing.Size(27, 27);
            this.btnULim.TabIndex = 4;
            this.btnULim.Text = "漲";
            this.btnULim.TextAlignEx = RalvoTia.AxButtonTextAlignment.center;
            this.btnULim.ToolTipText = "漲停價";
            this.btnULim.UseVisualStyleBackColor = false;
            this.btnULim.Click += new System.EventHandler(this.btnULim_Click);
            // 
            // btnMkt
            // 
            this.btnMkt.AutoEllipsisEx = false;
            this.btnMkt.AutoZoom = false;
            this.btnMkt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMkt.CustomBackgroundColor = false;
            this.btnMkt.FocusedWithoutFrame = true;
            this.btnMkt.Location = new System.Drawing.Point(130, 0);
            this.btnMkt.Margin = new System.Windows.Forms.Padding(0);
            this.btnMkt.Name = "btnMkt";
            this.btnMkt.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnMkt.SelectedEx = false;
            this.btnMkt.Size = new System.Drawing.Size(27, 27);
            this.btnMkt.TabIndex = 3;
            this.btnMkt.Text = "市";
            this.btnMkt.TextAlignEx = RalvoTia.AxButtonTextAlignment.center;
            this.btnMkt.ToolTipText = "市價";
            this.btnMkt.UseVisualStyleBackColor = true;
            this.btnMkt.Click += new System.EventHandler(this.btnMkt_Click);
            // 
            // btnCurr
            // 
            this.btnCurr.AutoEllipsisEx = false;
            this.btnCurr.AutoZoom = false;
            this.btnCurr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCurr.CustomBackgroundColor = false;
            this.btnCurr.FocusedWithoutFrame = true;
            this.btnCurr.Location = new System.Drawing.Point(104, 0);
            this.btnCurr.Margin = new System.Windows.Forms.Padding(0);
            this.btnCurr.Name = "btnCurr";
            this.btnCurr.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnCurr.SelectedEx = false;
            this.btnCurr.Size = new System.Drawing.Size(27, 27);
            this.btnCurr.TabIndex = 2;
            this.btnCurr.Text = "現";
            this.btnCurr.TextAlignEx = RalvoTia.AxButtonTextAlignment.center;
            this.btnCurr.ToolTipText = "現價";
            this.btnCurr.UseVisualStyleBackColor = true;
            this.btnCurr.Click += new System.EventHandler(this.btnCurr_Click);
            // 
            // btnSel
            // 
            this.btnSel.AutoEllipsisEx = false;
            this.btnSel.AutoZoom = false;
            this.btnSel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSel.CustomBackgroundColor = false;
            this.btnSel.FocusedWithoutFrame = true;
            this.btnSel.Location = new System.Drawing.Point(78, 0);
            this.btnSel.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel.Name = "btnSel";
            this.btnSel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSel.SelectedEx = false;
            this.btnSel.Size = new System.Drawing.Size(27, 27);
            this.btnSel.TabIndex = 1;
            this.btnSel.Text = "▼";
            this.btnSel.TextAlignEx = RalvoTia.AxButtonTextAlignment.center;
            this.btnSel.ToolTipText = "選取價格";
            this.btnSel.UseVisualStyleBackColor = true;
            this.btnSel.Click += new System.EventHandler(this.btnSel_Click);
            // 
            // TPrice
            // 
            this.TPrice.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TPrice.Location = new System.Drawing.Point(0, 0);
            this.TPrice.Margin = new System.Windows.Forms.Padding(0);
            this.TPrice.Name = "TPrice";
            this.TPrice.Size = new System.Drawing.Size(79, 27);
            this.TPrice.TabIndex = 0;
            this.TPrice.onUpButton += new TickPriceUpDown.eventUpDownButton(this.TPrice_onUpButton);
            this.TPrice.onDownButton += new TickPriceUpDown.eventUpDownButton(this.TPrice_onDownButton);
            this.TPrice.TextChanged += new System.EventHandler(this.TPrice_TextChanged);
            this.TPrice.Click += new System.EventHandler(this.TPrice_Click);
            this.TPrice.Enter += new System.EventHandler(this.TPrice_Enter);
            this.TPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TPrice_KeyPress);
            // 
            // outAsk
            // 
            this.outAsk.Angle = 0F;
            this.outAsk.Attributes = 1028ul;
            this.outAsk.AutoZoom = false;
            this.outAsk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.outAsk.BackColorIndex = TorneNex.HTSColorIndex.dark_blue;
            this.outAsk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.outAsk.ForeColorIndex = TorneNex.HTSColorIndex.white;
            this.outAsk.Gradient = 0;
            this.outAsk.Location = new System.Drawing.Point(246, 37);
            this.outAsk.Margin = new System.Windows.Forms.Padding(0);
            this.outAsk.Name = "outAsk";
            this.outAsk.RawData = "";
            this.outAsk.RtsShowyMode = TorneNex.HTSRtsShowyMode.flag;
            this.outAsk.Size = new System.Drawing.Size(40, 16);
            this.outAsk.Skip = false;
            this.outAsk.TabIndex = 23;
            this.outAsk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.outAsk.TxId = "";
            this.outAsk.TxIOSeqNo = 17;
            this.outAsk.TxLength = 0;
            this.outAsk.TxMode = TorneNex.HTSTxMode.Rcv;
            this.outAsk.UnitFormat = "";
            this.outAsk.Visible = false;
            // 
            // outBid
            // 
            this.outBid.Angle = 0F;
            this.outBid.Attributes = 1028ul;
            this.outBid.AutoZoom = false;
            this.outBid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.outBid.BackColorIndex = TorneNex.HTSColorIndex.dark_blue;
            this.outBid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.outBid.ForeColorIndex = TorneNex.HTSColorIndex.white;
            this.outBid.Gradient = 0;
            this.outBid.Location = new System.Drawing.Point(205, 37);
            this.outBid.Margin = new System.Windows.Forms.Padding(0);
            this.outBid.Name = "outBid";
            this.outBid.RawData = "";
            this.outBid.RtsShowyMode = TorneNex.HTSRtsShowyMode.flag;
            this.outBid.Size = new System.Drawing.Size(40, 16);
            this.outBid.Skip = false;
            this.outBid.TabIndex = 22;
            this.outBid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.outBid.TxId = "";
            this.outBid.TxIOSeqNo = 16;
            this.outBid.TxLength = 0;
            this.outBid.TxMode = TorneNex.HTSTxMode.Rcv;
            this.outBid.UnitFormat = "";
            this.outBid.Visible = false;
            // 
            // panelOpt2
            // 
            this.panelOpt2.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.panelOpt2.Controls.Add(this.outOAsk);
            this.panelOpt2.Controls.Add(this.inOCode);
            this.panelOpt2.Controls.Add(this.outOBid);
            this.panelOpt2.Controls.Add(this.outOCurr);
            this.panelOpt2.Controls.Add(this.outODLim);
            this.panelOpt2.Controls.Add(this.outOBase);
            this.panelOpt2.Controls.Add(this.outOULim);
            this.panelOpt2.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.panelOpt2.Location = new System.Drawing.Point(0, 100);
            this.panelOpt2.Margin = new System.Windows.Forms.Padding(0);
            this.panelOpt2.Name = "panelOpt2";
            this.panelOpt2.ProxyProp = 2;
            this.panelOpt2.RTSUpdateInterval = 50;
            this.panelOpt2.Size = new System.Drawing.Size(301, 32);
            this.panelOpt2.SysPalette = true;
            this.panelOpt2.TabIndex = 24;
            this.panelOpt2.TxCode = "pibopoop";
            this.panelOpt2.TxKey = ((byte)(0));
            this.panelOpt2.TxPath = TorneNex.HTSTxPath.Unspecified;
            this.panelOpt2.TxState = ((byte)(2));
            this.panelOpt2.Visible = false;
            // 
            // outOAsk
            // 
            this.outOAsk.Angle = 0F;
            this.outOAsk.Attributes = 1028ul;
            this.outOAsk.AutoZoom = false;
            this.outOAsk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.outOAsk.BackColorIndex = TorneNex.HTSColorIndex.dark_blue;
            this.outOAsk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.outOAsk.ForeColorIndex = TorneNex.HTSColorIndex.white;
            this.outOAsk.Gradient = 0;
            this.outOAsk.Location = new System.Drawing.Point(250, 4);
            this.outOAsk.Margin = new System.Windows.Forms.Padding(0);
            this.outOAsk.Name = "outOAsk";
            this.outOAsk.RawData = "";
            this.outOAsk.RtsShowyMode = TorneNex.HTSRtsShowyMode.flag;
            this.outOAsk.Size = new System.Drawing.Size(40, 16);
            this.outOAsk.Skip = false;
            this.outOAsk.TabIndex = 31;
            this.outOAsk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.outOAsk.TxId = "42136";
            this.outOAsk.TxIOSeqNo = 7;
            this.outOAsk.TxLength = 0;
            this.outOAsk.TxMode = TorneNex.HTSTxMode.Rcv;
            this.outOAsk.UnitFormat = "";
            this.outOAsk.Visible = false;
            // 
            // inOCode
            // 
            this.inOCode.Angle = 0F;
            this.inOCode.Attributes = 0ul;
            this.inOCode.AutoZoom = false;
            this.inOCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.inOCode.BackColorIndex = TorneNex.HTSColorIndex.blue;
            this.inOCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.inOCode.ForeColorIndex = TorneNex.HTSColorIndex.white;
            this.inOCode.Gradient = 0;
            this.inOCode.Location = new System.Drawing.Point(4, 4);
            this.inOCode.Margin = new System.Windows.Forms.Padding(0);
            this.inOCode.Name = "inOCode";
            this.inOCode.RawData = "";
            this.inOCode.RtsShowyMode = TorneNex.HTSRtsShowyMode.flag;
            this.inOCode.Size = new System.Drawing.Size(40, 16);
            this.inOCode.Skip = false;
            this.inOCode.TabIndex = 25;
            this.inOCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.inOCode.TxId = "41011";
            this.inOCode.TxIOSeqNo = 1;
            this.inOCode.TxLength = 0;
            this.inOCode.TxMode = TorneNex.HTSTxMode.Snd;
            this.inOCode.UnitFormat = "";
            this.inOCode.Visible = false;
            // 
            // outOBid
            // 
            this.outOBid.Angle = 0F;
            this.outOBid.Attributes = 1028ul;
            this.outOBid.AutoZoom = false;
            this.outOBid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.outOBid.BackColorIndex = TorneNex.HTSColorIndex.dark_blue;
            this.outOBid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.outOBid.ForeColorIndex = TorneNex.HTSColorIndex.white;
            this.outOBid.Gradient = 0;
            this.outOBid.Location = new System.Drawing.Point(209, 4);
            this.outOBid.Margin = new System.Windows.Forms.Padding(0);
            this.outOBid.Name = "outOBid";
            this.outOBid.RawData = "";
            this.outOBid.RtsShowyMode = TorneNex.HTSRtsShowyMode.flag;
            this.outOBid.Size = new System.Drawing.Size(40, 16);
            this.outOBid.Skip = false;
            this.outOBid.TabIndex = 30;
            this.outOBid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.outOBid.TxId = "42135";
            this.outOBid.TxIOSeqNo = 6;
            this.outOBid.TxLength = 0;
            this.outOBid.TxMode = TorneNex.HTSTxMode.Rcv;
            this.outOBid.UnitFormat = "";
            this.outOBid.Visible = false;
            // 
            // outOCurr
            // 
            this.outOCurr.Angle = 0F;
            this.outOCurr.Attributes = 1028ul;
            this.outOCurr.AutoZoom = false;
            this.outOCurr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.outOCurr.BackColorIndex = TorneNex.HTSColorIndex.dark_blue;
            this.outOCurr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.outOCurr.ForeColorIndex = TorneNex.HTSColorIndex.white;
            this.outOCurr.Gradient = 0;
            this.outOCurr.Location = new System.Drawing.Point(45, 4);
            this.outOCurr.Margin = new System.Windows.Forms.Padding(0);
            this.outOCurr.Name = "outOCurr";
            this.outOCurr.RawData = "";
            this.outOCurr.RtsShowyMode = TorneNex.HTSRtsShowyMode.flag;
            this.outOCurr.Size = new System.Drawing.Size(40, 16);
            this.outOCurr.Skip = false;
            this.outOCurr.TabIndex = 26;
            this.outOCurr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.outOCurr.TxId = "42124";
            this.outOCurr.TxIOSeqNo = 2;
            this.outOCurr.TxLength = 0;
            this.outOCurr.TxMode = TorneNex.HTSTxMode.Rcv;
            this.outOCurr.UnitFormat = "";
            this.outOCurr.Visible = false;
            // 
            // outODLim
            // 
            this.outODLim.Angle = 0F;
            this.outODLim.Attributes = 1028ul;
            this.outODLim.AutoZoom = false;
            this.outODLim.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.outODLim.BackColorIndex = TorneNex.HTSColorIndex.dark_blue;
            this.outODLim.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.outODLim.ForeColorIndex = TorneNex.HTSColorIndex.white;
            this.outODLim.Gradient = 0;
            this.outODLim.Location = new System.Drawing.Point(168, 4);
            this.outODLim.Margin = new System.Windows.Forms.Padding(0);
            this.outODLim.Name = "outODLim";
            this.outODLim.RawData = "";
            this.outODLim.RtsShowyMode = TorneNex.HTSRtsShowyMode.flag;
            this.outODLim.Size = new System.Drawing.Size(40, 16);
            this.outODLim.Skip = false;
            this.outODLim.TabIndex = 29;
            this.outODLim.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.outODLim.TxId = "41407";
            this.outODLim.TxIOSeqNo = 5;
            this.outODLim.TxLength = 0;
            this.outODLim.TxMode = TorneNex.HTSTxMode.Rcv;
            this.outODLim.UnitFormat = "";
            this.outODLim.Visible = false;
            // 
            // outOBase
            // 
            this.outOBase.Angle = 0F;
            this.outOBase.Attributes = 1028ul;
            this.outOBase.AutoZoom = false;
            this.outOBase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.outOBase.BackColorIndex = TorneNex.HTSColorIndex.dark_blue;
            this.outOBase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.outOBase.ForeColorIndex = TorneNex.HTSColorIndex.white;
            this.outOBase.Gradient = 0;
            this.outOBase.Location = new System.Drawing.Point(86, 4);
            this.outOBase.Margin = new System.Windows.Forms.Padding(0);
            this.outOBase.Name = "outOBase";
            this.outOBase.RawData = "";
            this.outOBase.RtsShowyMode = TorneNex.HTSRtsShowyMode.flag;
            this.outOBase.Size = new System.Drawing.Size(40, 16);
            this.outOBase.Skip = false;
            this.outOBase.TabIndex = 27;
            this.outOBase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.outOBase.TxId = "41405";
            this.outOBase.TxIOSeqNo = 3;
            this.outOBase.TxLength = 0;
            this.outOBase.TxMode = TorneNex.HTSTxMode.Rcv;
            this.outOBase.UnitFormat = "";
            this.outOBase.Visible = false;
            // 
            // outOULim
            // 
            this.outOULim.Angle = 0F;
            this.outOULim.Attributes = 1028ul;
            this.outOULim.AutoZoom = false;
            this.outOULim.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.outOULim.BackColorIndex = TorneNex.HTSColorIndex.dark_blue;
            this.outOULim.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.outOULim.ForeColorIndex = TorneNex.HTSColorIndex.white;
            this.outOULim.Gradient = 0;
            this.outOULim.Location = new System.Drawing.Point(127, 4);
            this.outOULim.Margin = new System.Windows.Forms.Padding(0);
            this.outOULim.Name = "outOULim";
            this.outOULim.RawData = "";
            this.outOULim.RtsShowyMode = TorneNex.HTSRtsShowyMode.flag;
            this.outOULim.Size = new System.Drawing.Size(40, 16);
            this.outOULim.Skip = false;
            this.outOULim.TabIndex = 28;
            this.outOULim.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.outOULim.TxId = "41406";
            this.outOULim.TxIOSeqNo = 4;
            this.outOULim.TxLength = 0;
            this.outOULim.TxMode = TorneNex.HTSTxMode.Rcv;
            this.outOULim.UnitFormat = "";
            this.outOULim.Visible = false;
            // 
            // btnBest
            // 
            this.btnBest.AutoEllipsisEx = false;
            this.btnBest.AutoZoom = false;
            this.btnBest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBest.CustomBackgroundColor = false;
            this.btnBest.FocusedWithoutFrame = true;
            this.btnBest.ForeColor = System.Drawing.Color.Purple;
            this.btnBest.Location = new System.Drawing.Point(234, 0);
            this.btnBest.Margin = new System.Windows.Forms.Padding(0);
            this.btnBest.Name = "btnBest";
            this.btnBest.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnBest.SelectedEx = false;
            this.btnBest.Size = new System.Drawing.Size(32, 27);
            this.btnBest.TabIndex = 25;
            this.btnBest.Text = "價1";
            this.btnBest.TextAlignEx = RalvoTia.AxButtonTextAlignment.center;
            this.btnBest.ToolTipText = "";
            this.btnBest.UseVisualStyleBackColor = false;
            this.btnBest.Click += new System.EventHandler(this.btnBest_Click);
            // 
            // btnHigh
            // 
            this.btnHigh.AutoEllipsisEx = false;
            this.btnHigh.AutoZoom = false;
            this.btnHigh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHigh.CustomBackgroundColor = false;
            this.btnHigh.FocusedWithoutFrame = true;
            this.btnHigh.ForeColor = System.Drawing.Color.Red;
            this.btnHigh.Location = new System.Drawing.Point(265, 0);
            this.btnHigh.Margin = new System.Windows.Forms.Padding(0);
            this.btnHigh.Name = "btnHigh";
            this.btnHigh.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnHigh.SelectedEx = false;
            this.btnHigh.Size = new System.Drawing.Size(27, 27);
            this.btnHigh.TabIndex = 26;
            this.btnHigh.Text = "高";
            this.btnHigh.TextAlignEx = RalvoTia.AxButtonTextAlignment.center;
            this.btnHigh.ToolTipText = "今高價";
            this.btnHigh.UseVisualStyleBackColor = false;
            this.btnHigh.Click += new System.EventHandler(this.btnHigh_Click);
            // 
            // btnHigh1
            // 
            this.btnHigh1.AutoEllipsisEx = false;
            this.btnHigh1.AutoZoom = false;
            this.btnHigh1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHigh1.CustomBackgroundColor = false;
            this.btnHigh1.FocusedWithoutFrame = true;
            this.btnHigh1.ForeColor = System.Drawing.Color.Red;
            this.btnHigh1.Location = new System.Drawing.Point(291, 0);
            this.btnHigh1.Margin = new System.Windows.Forms.Padding(0);
            this.btnHigh1.Name = "btnHigh1";
            this.btnHigh1.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnHigh1.SelectedEx = false;
            this.btnHigh1.Size = new System.Drawing.Size(32, 27);
            this.btnHigh1.TabIndex = 27;
            this.btnHigh1.Text = "高1";
            this.btnHigh1.TextAlignEx = RalvoTia.AxButtonTextAlignment.center;
            this.btnHigh1.ToolTipText = "今高價追1檔";
            this.btnHigh1.UseVisualStyleBackColor = false;
            this.btnHigh1.Click += new System.EventHandler(this.btnHigh1_Click);
            // 
            // btnHigh2
            // 
            this.btnHigh2.AutoEllipsisEx = false;
            this.btnHigh2.AutoZoom = false;
            this.btnHigh2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHigh2.CustomBackgroundColor = false;
            this.btnHigh2.FocusedWithoutFrame = true;
            this.btnHigh2.ForeColor = System.Drawing.Color.Red;
            this.btnHigh2.Location = new System.Drawing.Point(322, 0);
            this.btnHigh2.Margin = new System.Windows.Forms.Padding(0);
            this.btnHigh2.Name = "btnHigh2";
            this.btnHigh2.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnHigh2.SelectedEx = false;
            this.btnHigh2.Size = new System.Drawing.Size(32, 27);
            this.btnHigh2.TabIndex = 28;
            this.btnHigh2.Text = "高2";
            this.btnHigh2.TextAlignEx = RalvoTia.AxButtonTextAlignment.center;
            this.btnHigh2.ToolTipText = "今高價追2檔";
            this.btnHigh2.UseVisualStyleBackColor = false;
            this.btnHigh2.Click += new System.EventHandler(this.btnHigh2_Click);
            // 
            // btnHigh3
            // 
            this.btnHigh3.AutoEllipsisEx = false;
            this.btnHigh3.AutoZoom = false;
            this.btnHigh3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHigh3.CustomBackgroundColor = false;
            this.btnHigh3.FocusedWithoutFrame = true;
            this.btnHigh3.ForeColor = System.Drawing.Color.Red;
            this.btnHigh3.Location = new System.Drawing.Point(353, 0);
            this.btnHigh3.Margin = new System.Windows.Forms.Padding(0);
            this.btnHigh3.Name = "btnHigh3";
            this.btnHigh3.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnHigh3.SelectedEx = false;
            this.btnHigh3.Size = new System.Drawing.Size(32, 27);
            this.btnHigh3.TabIndex = 29;
            this.btnHigh3.Text = "高3";
            this.btnHigh3.TextAlignEx = RalvoTia.AxButtonTextAlignment.center;
            this.btnHigh3.ToolTipText = "今高價追3檔";
            this.btnHigh3.UseVisualStyleBackColor = false;
            this.btnHigh3.Click += new System.EventHandler(this.btnHigh3_Click);
            // 
            // outHigh
            // 
            this.outHigh.Angle = 0F;
            this.outHigh.Attributes = 1028ul;
            this.outHigh.AutoZoom = false;
            this.outHigh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.outHigh.BackColorIndex = TorneNex.HTSColorIndex.dark_blue;
            this.outHigh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.outHigh.ForeColorIndex = TorneNex.HTSColorIndex.white;
            this.outHigh.Gradient = 0;
            this.outHigh.Location = new System.Drawing.Point(287, 37);
            this.outHigh.Margin = new System.Windows.Forms.Padding(0);
            this.outHigh.Name = "outHigh";
            this.outHigh.RawData = "";
            this.outHigh.RtsShowyMode = TorneNex.HTSRtsShowyMode.flag;
            this.outHigh.Size = new System.Drawing.Size(40, 16);
            this.outHigh.Skip = false;
            this.outHigh.TabIndex = 30;
            this.outHigh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.outHigh.TxId = "";
            this.outHigh.TxIOSeqNo = 18;
            this.outHigh.TxLength = 0;
            this.outHigh.TxMode = TorneNex.HTSTxMode.Rcv;
            this.outHigh.UnitFormat = "";
            this.outHigh.Visible = false;
            // 
            // outLow
            // 
            this.outLow.Angle = 0F;
            this.outLow.Attributes = 1028ul;
            this.outLow.AutoZoom = false;
            this.outLow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.outLow.BackColorIndex = TorneNex.HTSColorIndex.dark_blue;
            this.outLow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.outLow.ForeColorIndex = TorneNex.HTSColorIndex.white;
            this.outLow.Gradient = 0;
            this.outLow.Location = new System.Drawing.Point(328, 37);
            this.outLow.Margin = new System.Windows.Forms.Padding(0);
            this.outLow.Name = "outLow";
            this.outLow.RawData = "";
            this.outLow.RtsShowyMode = TorneNex.HTSRtsShowyMode.flag;
            this.outLow.Size = new System.Drawing.Size(40, 16);
            this.outLow.Skip = false;
            this.outLow.TabIndex = 31;
            this.outLow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.outLow.TxId = "";
            this.outLow.TxIOSeqNo = 19;
            this.outLow.TxLength = 0;
            this.outLow.TxMode = TorneNex.HTSTxMode.Rcv;
            this.outLow.UnitFormat = "";
            this.outLow.Visible = false;
            // 
            // btnLow
            // 
            this.btnLow.AutoEllipsisEx = false;
            this.btnLow.AutoZoom = false;
            this.btnLow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLow.CustomBackgroundColor = false;
            this.btnLow.FocusedWithoutFrame = true;
            this.btnLow.ForeColor = System.Drawing.Color.Green;
            this.btnLow.Location = new System.Drawing.Point(384, 0);
            this.btnLow.Margin = new System.Windows.Forms.Padding(0);
            this.btnLow.Name = "btnLow";
            this.btnLow.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnLow.SelectedEx = false;
            this.btnLow.Size = new System.Drawing.Size(27, 27);
            this.btnLow.TabIndex = 32;
            this.btnLow.Text = "低";
            this.btnLow.TextAlignEx = RalvoTia.AxButtonTextAlignment.center;
            this.btnLow.ToolTipText = "今低價";
            this.btnLow.UseVisualStyleBackColor = false;
            this.btnLow.Click += new System.EventHandler(this.btnLow_Click);
            // 
            // TAxPrice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnLow);
            this.Controls.Add(this.outLow);
            this.Controls.Add(this.outHigh);
            this.Controls.Add(this.btnHigh3);
            this.Controls.Add(this.btnHigh2);
            this.Controls.Add(this.btnHigh1);
            this.Controls.Add(this.btnHigh);
            this.Controls.Add(this.btnBest);
            this.Controls.Add(this.panelOpt2);
            this.Controls.Add(this.outAsk);
            this.Controls.Add(this.outBid);
            this.Controls.Add(this.outAsk5);
            this.Controls.Add(this.outAsk4);
            this.Controls.Add(this.outAsk3);
            this.Controls.Add(this.outAsk2);
            this.Controls.Add(this.outAsk1);
            this.Controls.Add(this.outBid5);
            this.Controls.Add(this.outBid4);
            this.Controls.Add(this.outBid3);
            this.Controls.Add(this.outBid2);
            this.Controls.Add(this.outBid1);
            this.Controls.Add(this.outDLim);
            this.Controls.Add(this.outULim);
            this.Controls.Add(this.outBase);
            this.Controls.Add(this.outCurr);
            this.Controls.Add(this.inCode);
            this.Controls.Add(this.btnDLim);
            this.Controls.Add(this.btnBase);
            this.Controls.Add(this.btnULim);
            this.Controls.Add(this.btnMkt);
            this.Controls.Add(this.btnCurr);
            this.Controls.Add(this.btnSel);
            this.Controls.Add(this.TPrice);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TAxPrice";
            this.ProxyProp = 3;
            this.Size = new System.Drawing.Size(495, 147);
            this.TxPath = TorneNex.HTSTxPath.Unspecified;
            this.onBeforeTxSend += new TorneNex.eventTxTransaction(this.TAxPrice_onBeforeTxSend);
            this.onAfterTxReceive += new TorneNex.eventTxTransaction(this.TAxPrice_onAfterTxReceive);
            this.panelOpt2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
