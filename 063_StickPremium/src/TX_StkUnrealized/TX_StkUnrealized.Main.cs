/*
 * Queries unrealized stock profit and loss for an account and shows the reply rows in
 * gridUnrealized. Settings flow in through ParseOptionParams, which sets the Mode flags.
 * onInitialize reads Mode to choose between the ID/account picker and the plain account combo.
 * onFire sets default selections, raises m_bIsOnfire and sends the request, whose text MakeTxReqs
 * builds from the account, symbol filter, data range and type. The reply grid then feeds three
 * things: InitCurrency fills the currency combo, OnCurrencyChange writes per-currency totals into
 * tAxTable2, and cal_rate fills the what-if column ColPNL_UD. ShowDetail opens a detail view for
 * one row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using TorneNex;
using RalvoTia;
using QuaraNo;

namespace TX_StkUnrealized
{
    // 063: the main half of the class that no file of the part holds (fields of the decompiled InitializeComponent,
    // ctor, onInitialize/onFire, request, currency totals, 試算, 明細), written from its callers in TX_StkUnrealized.Code.cs
    public partial class TX_StkUnrealized : TAxForm
    {
        #region Controls
        private IContainer components = null;
        private TAxComboBox comboAcno;
        private TAxButton btnSelSymb;
        private TAxComboBox comboSymb;
        private TAxCheckBox chkSymb;
        private TAxGrid gridUnrealized;
        private TAxGridTextBoxColumn ColIdx;
        private TAxGridTextBoxColumn ColAccn;
        private TAxGridTextBoxColumn ColCode;
        private TAxGridTextBoxColumn ColSymbName;
        private TAxGridTextBoxColumn ColName;
        private TAxGridTextBoxColumn ColKind;
        private TAxGridTextBoxColumn ColType;
        private TAxGridTextBoxColumn ColQty;
        private TAxGridTextBoxColumn ColCostPri;
        private TAxGridTextBoxColumn ColCost;
        private TAxGridTextBoxColumn ColIncome;
        private TAxGridTextBoxColumn ColGain;
        private TAxGridTextBoxColumn ColGainRatio;
        private TAxGridTextBoxColumn ColPrice;
        private TAxGridTextBoxColumn colmvalue;
        private TAxGridExNumericSpinColumn ColEstimate;
        private TAxGridTextBoxColumn ColPNL_UD;
        private TAxGridTextBoxColumn ColCur;
        private TAxGridTextBoxColumn ColCrdbint;
        private TAxGridTextBoxColumn ColTax;
        private TAxGridTextBoxColumn ColFee;
        private TAxGridTextBoxColumn ColDFee;
        private TAxGridTextBoxColumn ColCRDBAMT;
        private TAxGridTextBoxColumn ColCRSFAMT;
        private TAxGridExButtonColumn ColDetail;
        private TAxGridExButtonColumn ColSell;
        private TAxGridTextBoxColumn ColAssetRealTmp;
        private TAxGridTextBoxColumn ColInsuFee;
        private TAxGridTextBoxColumn ColPriRate;
        private TAxGridTextBoxColumn ColCurrency;
        private ContextMenuStrip menuUnrealized;
        private ToolStripMenuItem miFieldEditor;
        private ToolStripMenuItem miExcel;
        private TAxButton btnReload;
        private TAxLabel lbOuttime;
        private TAxLabel tAxLabel1;
        private TAxComboBox comboData;
        private TAxLabel ACCNA_;
        private Timer timerRefresh;
        private TAxCheckBox tAxCheckBox1;
        private TAxButton btnExcel;
        private TAxIDAcno tAxIDAcno1;
        private TAxComboBox comboCurr;
        private TAxTable tAxTable1;
        private TAxTable tAxTable2;
        private TAxLabel tAxLabel4;
        private TAxComboBox comboType;
        private TAxButton btnIllustrate;
        private TAxButton btncal;
        private TAxTable tAxTable3;
        private TAxButton tAxButton1;
        private TAxSymbol axSymbol;
        #endregion

        /// <summary>
        /// Set only in onFire, so callTxSend sends nothing before the form's first onFire.
        /// </summary>
        private bool m_bIsOnfire;
        private bool m_bIsHideNotes;
        /// <summary>
        /// Flags built by ParseOptionParams; the IntraQuery flag hides comboAcno and ColSell and
        /// changes the second field ShowDetail passes.
        /// </summary>
        private OIMode Mode;

        public TX_StkUnrealized()
        {
            InitializeComponent();
            m_bIsOnfire = false;
            m_bIsHideNotes = false;
            Mode = OIMode.None;
        }

        #region Override
        public override void onLoadBasicSettings(string nodeParent, XmlDocument xmlDoc)
        {
            ParseOptionParams();
            base.onLoadBasicSettings(nodeParent, xmlDoc);
        }

        public override void onInitialize()
        {
            base.onInitialize();

            btnReload.Image = TAxUtility.StreamTSImage(GetHome, "REFRESH.PNG");
            btnSelSymb.Image = TAxUtility.StreamTSImage(GetHome, "SELSYMB.PNG");
            btnExcel.Image = TAxUtility.StreamTSImage(GetHome, "EXCEL.PNG");

            // 自訂(營業員)查詢: ID/帳號選單取代帳號選單, 不可下單
            tAxIDAcno1.Visible = Mode.HasFlag(OIMode.IntraQuery);
            // comboAcno and the ColSell button column are shown exactly when the ID/account picker
            // is hidden, that is, whenever Mode lacks IntraQuery.
            comboAcno.Visible = !tAxIDAcno1.Visible;
            ColSell.Visible = !tAxIDAcno1.Visible;

            axSymbol.SymbSyncMarket = SymbSyncMarket;
            axSymbol.SymbSyncMarketEx = SymbSyncMarketEx;
        }

        public override void onFire()
        {
            base.onFire();
            // Picking the first item only when nothing is selected keeps a user's earlier choice
            // on later fires and gives MakeTxReqs a code to read.
            if (comboData.Items.Count > 0 && comboData.SelectedIndex < 0) comboData.SelectedIndex = 0;
            if (comboType.Items.Count > 0 && comboType.SelectedIndex < 0) comboType.SelectedIndex = 0;
            SetNotesHide();
            m_bIsOnfire = true;
            callTxSend();
        }

        // 查詢: D + 帳號(12) + 依商品(1) + 商品(6) + 資料(2: A 全部, B 今日) + 類別(1) + AN (同 D1ReqParam 的明細)
        protected override bool MakeTxReqs(ref string TxReqs)
        {
            // Query flag "0" means all symbols; it becomes "1" only when the symbol filter is
            // checked and a symbol is typed.
            string query = "0";
            string symbol = string.Empty;
            if (chkSymb.Checked && !string.IsNullOrEmpty(comboSymb.Text))
            {
                query = "1";
                symbol = comboSymb.Text;
            }
            // With no item selected the codes fall back to "A" for data and "1" for type.
            string data = (comboData.SelectedItem as TAxComboItem)?.code ?? "A";
            string type = (comboType.SelectedItem as TAxComboItem)?.code ?? "1";
            // Example: with the filter checked and symbol "2330", the request is "D", then the
            // account fitted to width 12, then "1", then "2330" fitted to width 6, then "A" fitted
            // to width 2, then "1" fitted to width 1, and finally "AN".
            TxReqs = string.Format("D{0}{1}{2}{3}{4}AN", TAxUtility.ToTxString(ACCNA_.Text, 12), query,
                TAxUtility.ToTxString(symbol, 6), TAxUtility.ToTxString(data, 2), TAxUtility.ToTxString(type, 1));
            return true;
        }
        #endregion

        // OptionParams: layout=All|Narrow, custom=True (自訂查詢)
        private void ParseOptionParams()
        {
            string options = OptionParams;
            // Each pass takes one '|'-separated entry off the front of options, so
            // "layout=Narrow|custom=True" ends with Mode holding Narrow and IntraQuery.
            while (!string.IsNullOrEmpty(options))
            {
                string p = TAxUtility.Parser(ref options, '|');
                int pos = p.IndexOf('=');
                // Entries without '=' are skipped; keys and values are lower-cased, so
                // "Layout=NARROW" also matches.
                if (pos < 0) continue;
                string left = p.Substring(0, pos).Trim().ToLower();
                string right = p.Substring(pos + 1).Trim().ToLower();
                // Any layout value other than "narrow" adds All.
                if (left == "layout") Mode |= right == "narrow" ? OIMode.Narrow : OIMode.All;
                if (left == "custom" && right == "true") Mode |= OIMode.IntraQuery;
            }
        }

        private void callTxSend()
        {
            if (m_bIsOnfire)
            {
                TxSend();
            }
        }

        private static decimal ToDecimal(object value)
        {
            decimal d;
            // Commas, '%' and spaces are removed, so "1,234.5%" gives 1234.5; a non-string or
            // unparsable value gives 0, because TryParse leaves d at zero when it fails.
            decimal.TryParse((value as string ?? string.Empty).Replace(",", "").Trim('%', ' '), out d);
            return d;
        }

        // 幣別選單: 回覆中各筆的幣別
        private void InitCurrency()
        {
            string cur = comboCurr.Text;
            comboCurr.Items.Clear();
            foreach (DataGridViewRow row in gridUnrealized.Rows)
            {
                string name = row.Cells[ColCur.Name].Value as string;
                // Rows with no currency are skipped, and a currency already listed is added only
                // once.
                if (string.IsNullOrEmpty(name) || comboCurr.Items.Cast<TAxComboItem>().Any(i => i.name == name)) continue;
                comboCurr.Items.Add(new TAxComboItem(row.Cells[ColCurrency.Name].Value as string ?? name, name, HTSMember.MB_NONE));
            }
            if (comboCurr.Items.Count == 0) return;
            // The previous selection is restored by display text if it is still present; otherwise
            // the first currency is selected. When no row has a currency, the combo stays empty.
            int idx = comboCurr.FindStringExact(cur);
            comboCurr.SelectedIndex = idx >= 0 ? idx : 0;
        }

        // 幣別合計: 投資成本, 帳面收入, 損益, 損益率
        private void OnCurrencyChange(string curr)
        {
            decimal cost = 0, income = 0, gain = 0;
            foreach (DataGridViewRow row in gridUnrealized.Rows)
            {
                int i;
                // Only rows whose index cell parses as an integer are counted, so rows without a
                // numeric index never enter the totals.
                if (!int.TryParse(row.Cells[ColIdx.Name].Value as string, out i)) continue;
                if ((row.Cells[ColCur.Name].Value as string ?? string.Empty) != curr) continue;
                cost += ToDecimal(row.Cells[ColCost.Name].Value);
                income += ToDecimal(row.Cells[ColIncome.Name].Value);
                gain += ToDecimal(row.Cells[ColGain.Name].Value);
            }
            tAxTable2.Rows[0].Cells[1].Value = cost.ToString("#,0");
            tAxTable2.Rows[0].Cells[3].Value = income.ToString("#,0");
            tAxTable2.Rows[0].Cells[5].Value = gain.ToString("#,0");
            // Example: cost 100,000 and gain 5,000 give "5.00%". A zero cost shows "0.00%" instead
            // of dividing by zero.
            tAxTable2.Rows[0].Cells[7].Value = cost != 0 ? (gain / cost * 100).ToString("0.00") + "%" : "0.00%";
        }

        // 試算: 以試算價重算帳面收入 (價差, 手續費/交易稅差額) 與試算損益
        private void cal_rate()
        {
            foreach (DataGridViewRow row in gridUnrealized.Rows)
            {
                int i;
                if (!int.TryParse(row.Cells[ColIdx.Name].Value as string, out i)) continue;
                decimal est = (row.Cells[ColEstimate.Name] as TAxGridExNumericSpinCell).NumericValue;
                // A trial price of zero or less clears the row's what-if value rather than
                // computing one.
                if (est <= 0)
                {
                    row.Cells[ColPNL_UD.Name].Value = string.Empty;
                    continue;
                }
                decimal qty = ToDecimal(row.Cells[ColQty.Name].Value);
                decimal rate = ToDecimal(row.Cells[ColPriRate.Name].Value);
                // A zero or unparsable price rate is treated as 1, so market values are never
                // forced to zero.
                if (rate == 0) rate = 1;
                decimal feeRate = ToDecimal(row.Cells[ColFee.Name].Value);
                decimal taxRate = ToDecimal(row.Cells[ColTax.Name].Value);
                string kind = row.Cells[ColKind.Name].Value as string;
                bool isShort = kind == "4" || kind == "S";     // 融券, 現賣: 買回

                decimal mvOld = ToDecimal(row.Cells[ColPrice.Name].Value) * qty * rate;
                decimal mvNew = est * qty * rate;
                // The fee is floor(mv × feeRate) with a minimum of 20. Example: mv 10,000 at rate
                // 0.001425 gives floor(14.25) = 14, which is raised to 20.
                Func<decimal, decimal> fee = mv => mv > 0 ? Math.Max(20, Math.Floor(mv * feeRate)) : 0;
                Func<decimal, decimal> tax = mv => isShort ? 0 : Math.Floor(mv * taxRate);
                // Example for a long row: qty 1,000, price 50, trial price 52, rate 1, fee rate
                // 0.001425, tax rate 0.003. Values move from 50,000 to 52,000, the fee from 71 to
                // 74 and the tax from 150 to 156, so diff = 2,000 − 3 − 6 = 1,991. For kind "4" or
                // "S" the price difference is negated and the tax is zero.
                decimal diff = (mvNew - mvOld) * (isShort ? -1 : 1) - (fee(mvNew) - fee(mvOld)) - (tax(mvNew) - tax(mvOld));
                // Trial P/L = book income + diff − cost.
                decimal pnl = ToDecimal(row.Cells[ColIncome.Name].Value) + diff - ToDecimal(row.Cells[ColCost.Name].Value);
                row.Cells[ColPNL_UD.Name].Value = pnl.ToString("#,0");
                // Positive is red, negative is lime and zero is white.
                row.Cells[ColPNL_UD.Name].Style.ForeColor = pnl > 0 ? Color.Red : pnl < 0 ? Color.Lime : Color.White;
            }
        }

        // 明細: 未實現損益明細 TS056198 (acc;accname;x;y;IntraQuery;mid)
        private void ShowDetail(DataGridViewRow row)
        {
            if (row == null) return;
            string acc = row.Cells[ColAccn.Name].Value as string;
            // A row with no account falls back to the account shown in ACCNA_.
            if (string.IsNullOrEmpty(acc)) acc = ACCNA_.Text;
            string mid;
            D1ReqParam(acc, row, out mid);
            // The screen point at the centre of this form is passed so the detail view can place
            // itself there.
            Point pt = PointToScreen(new Point(Width / 2, Height / 2));
            // The second field is the row account in IntraQuery mode and the account combo text
            // otherwise; the IntraQuery flag itself is written as "True" or "False".
            string option = string.Format("/t/s/p5/d{0};{1};{2};{3};{4};{5}", acc,
                Mode.HasFlag(OIMode.IntraQuery) ? acc : comboAcno.Text, pt.X, pt.Y, Mode.HasFlag(OIMode.IntraQuery), mid);
            CreateView(userWHtype.BLK, "TS056198", option);
        }
    }
}
