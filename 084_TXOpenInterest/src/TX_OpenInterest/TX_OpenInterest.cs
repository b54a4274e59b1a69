/*
 * Recomputes the open-interest grid (gridOI) whenever a quote arrives for one symbol, and provides
 * the order and detail-query actions for a selected row. Unit sizes and prices come from rows of
 * the quote grid gridOOP. The row update finds the market price, market value, per-unit
 * difference, profit and profit rate for each row whose leg matches the quoted code. Two-leg rows,
 * where the commodity cell is "3", combine both legs. Rows whose currency starts with "TWD" are
 * summed into the last grid row. Other methods build a fixed-width query string, open the detail
 * window centred on the main window, or send an order on the opposite side of a row.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TorneNex;
using QuaraNo;

namespace TX_OI
{
    public partial class TX_OI : TorneNex.TAxForm
    {
        /// <summary>
        /// Runs once per quote for code and walks every gridOI row. Matching rows get new prices,
        /// values and profits, and every TWD row adds to the totals. The flash flag is passed
        /// through to DataUpdate for the price, value, profit and rate cells.
        /// </summary>
        private void CurrUpdateProfit(string code, decimal curr, decimal basp, decimal bid1, decimal ask1, decimal unit, bool flash)
        {
            string showstr;
            // Totals over rows whose currency starts with "TWD", written to the last row after the
            // loop.
            decimal ymvalue = 0, yprofit = 0;
            // Per-unit price differences produced by the calculation helper; A2 also receives the
            // second-leg difference in the two-leg branches.
            decimal A1 = 0, A2 = 0;

            foreach (DataGridViewRow r in gridOI.Rows)
            {
                // The row carrying this fixed label is skipped, so it never adds to the totals it
                // displays.
                if ("台幣小計".Equals(r.Cells[colCommName.Name].Value))
                {
                    continue;
                }
                string comm = r.Cells[colCommodity.Name].Value as string;
                string currency = r.Cells[colCurrency.Name].Value as string;
                // Quantity and royalty are parsed from cell text; royalty is the divisor for the
                // profit rate below.
                decimal qty = StringToDecimal(r.Cells[colQty.Name].Value as string);
                decimal royalty = StringToDecimal(r.Cells[colRoyalty.Name].Value as string);
                decimal mvalue, profit;
                // Commodity "3" rows hold two legs, so the quoted code may match the first symbol,
                // the second symbol, or neither.
                if ("3".Equals(comm))
                {
                    // First leg quoted: leg 1 gets the new price, while leg 2 keeps the price
                    // already shown in its own cell.
                    if (code.Equals(r.Cells[colSymb.Name].Value as string))
                    {
                        string bs1 = r.Cells[colBS.Name].Value as string;
                        // The price is parsed back from its trimmed text, so the value formatted
                        // below comes from that text form and not from the raw decimal.
                        decimal mprc1 = StringToDecimal(DecimalToSimple(ProfitCurr(curr, basp, bid1, ask1, bs1)));
                        decimal aprc1 = StringToDecimal(r.Cells[colPrc.Name].Value as string);
                        string bs2 = r.Cells[colBS2.Name].Value as string;
                        // The displayed leg-2 price carries a one-character prefix; RtsString
                        // removes it before parsing, e.g. "5 40.5" becomes "40.5".
                        decimal mprc2Orig = StringToDecimal(RtsString(r.Cells[colMPrc2.Name].Value as string));
                        decimal aprc2 = StringToDecimal(r.Cells[colPrc2.Name].Value as string);
                        // Leg 2's unit comes from gridOOP; an unknown symbol gives 0, so that leg
                        // then adds nothing to value or profit.
                        decimal unit2 = SymbolUnit(r.Cells[colSymb2.Name].Value as string);
                        // Example with buy leg 1 at 105 against 100 and sell leg 2 at 40 against
                        // 30, unit 50 and qty 2: value is |4000 - 10500| = 6500 and profit is 500
                        // - 1000 = -500.
                        CurrUpdateProfit(out A1, out A2, out mvalue, out profit, mprc1, aprc1, unit, qty, bs1, mprc2Orig, aprc2, unit2, bs2);
                        // The prefix is "2" above the base price, "5" below it and "3" equal; the
                        // text is stored straight into the cell, not through DataUpdate.
                        showstr = mprc1 > basp ? string.Format("2 {0}", mprc1) :
                                    mprc1 < basp ? string.Format("5 {0}", mprc1) : string.Format("3 {0}", mprc1);
                        r.Cells[colMPrc.Name].Value = showstr;

                        // Market value is shown as trimmed text with no prefix.
                        gridOI.DataUpdate(r.Index, colMValue.Index, DecimalToSimple(mvalue), flash);
                        // 下面兩個資料先更新，再去Format
                        r.Cells[colA1.Name].Value = DecimalToSimple(A1);
                        profit = StringToDecimal(DecimalToSimple(profit));
                        showstr = profit > 0 ? string.Format("2 {0}", profit) :
                                    profit < 0 ? string.Format("5 {0}", profit) : string.Format("3 {0}", profit);
                        gridOI.DataUpdate(r.Index, colProfit.Index, HTSAttribute.UpDownColor, showstr, flash);
                        // A zero royalty yields a 0 rate and avoids division by zero; e.g. profit
                        // 500 on royalty 2000 gives 25%.
                        decimal profitRate = royalty == 0 ? 0 : Math.Round(profit * 100 / royalty, 2);
                        showstr = profitRate > 0 ? string.Format("2 {0}%", profitRate) :
                                    profitRate < 0 ? string.Format("5 {0}%", profitRate) : string.Format("3 {0}%", profitRate);
                        gridOI.DataUpdate(r.Index, colProfitRate.Index, HTSAttribute.UpDownColor, showstr, flash);
                    }
                    else if (code.Equals(r.Cells[colSymb2.Name].Value as string))
                    {
                        // Second leg quoted: the mirror of the branch above, with leg 1 re-read
                        // from its display cell and leg 2 priced from the quote.
                        string bs1 = r.Cells[colBS.Name].Value as string;
                        decimal mprc1Orig = StringToDecimal(RtsString(r.Cells[colMPrc.Name].Value as string));
                        decimal aprc1 = StringToDecimal(r.Cells[colPrc.Name].Value as string);
                        decimal unit1 = SymbolUnit(r.Cells[colSymb.Name].Value as string);
                        string bs2 = r.Cells[colBS2.Name].Value as string;
                        decimal mprc2 = StringToDecimal(DecimalToSimple(ProfitCurr(curr, basp, bid1, ask1, bs2)));
                        decimal aprc2 = StringToDecimal(r.Cells[colPrc2.Name].Value as string);
                        // Leg 1's difference goes into a throwaway variable, so only colA2 is
                        // rewritten in this branch.
                        decimal A1Tmp;
                        CurrUpdateProfit(out A1Tmp, out A2, out mvalue, out profit, mprc1Orig, aprc1, unit1, qty, bs1, mprc2, aprc2, unit, bs2);
                        showstr = mprc2 > basp ? string.Format("2 {0}", mprc2) :
                            mprc2 < basp ? string.Format("5 {0}", mprc2) : string.Format("3 {0}", mprc2);
                        r.Cells[colMPrc2.Name].Value = showstr;
                        // The leg-1 price cell is repainted as well, although its value is
                        // unchanged here.
                        gridOI.InvalidateCell(colMPrc.Index, r.Index);

                        gridOI.DataUpdate(r.Index, colMValue.Index, DecimalToSimple(mvalue), flash);
                        r.Cells[colA2.Name].Value = DecimalToSimple(A2);
                        profit = StringToDecimal(DecimalToSimple(profit));
                        showstr = profit > 0 ? string.Format("2 {0}", profit) :
                                    profit < 0 ? string.Format("5 {0}", profit) : string.Format("3 {0}", profit);
                        gridOI.DataUpdate(r.Index, colProfit.Index, HTSAttribute.UpDownColor, showstr, flash);
                        decimal profitRate = royalty == 0 ? 0 : Math.Round(profit * 100 / royalty, 2);
                        showstr = profitRate > 0 ? string.Format("2 {0}%", profitRate) :
                                    profitRate < 0 ? string.Format("5 {0}%", profitRate) : string.Format("3 {0}%", profitRate);
                        gridOI.DataUpdate(r.Index, colProfitRate.Index, HTSAttribute.UpDownColor, showstr, flash);
                    }
                    else
                    {
                        // Rows that do not match keep their shown value and profit, which are
                        // parsed so they still count in the TWD totals.
                        mvalue = StringToDecimal(r.Cells[colMValue.Name].Value as string);
                        profit = StringToDecimal(r.Cells[colProfit.Name].Value as string);
                    }
                }
                else
                {
                    // Single-leg row: only the first symbol is compared with the quoted code.
                    if (code.Equals(r.Cells[colSymb.Name].Value as string))
                    {
                        string bs = r.Cells[colBS.Name].Value as string;
                        decimal mprc = StringToDecimal(DecimalToSimple(ProfitCurr(curr, basp, bid1, ask1, bs)));
                        decimal aprc = StringToDecimal(r.Cells[colPrc.Name].Value as string);
                        decimal A1Rebuilt;
                        // With no second-leg arguments the helper sets A2 to 0, and value and
                        // profit cover this leg alone.
                        CurrUpdateProfit(out A1Rebuilt, out A2, out mvalue, out profit, mprc, aprc, unit, qty, bs);
                        showstr = mprc > basp ? string.Format("2 {0}", mprc) :
                                    mprc < basp ? string.Format("5 {0}", mprc) : string.Format("3 {0}", mprc);
                        // Unlike the two-leg rows, this price goes through DataUpdate with the
                        // up/down colour and right alignment attributes.
                        gridOI.DataUpdate(r.Index, colMPrc.Index, HTSAttribute.UpDownColor | HTSAttribute.AlignRight, showstr, flash);
                        gridOI.DataUpdate(r.Index, colMValue.Index, DecimalToSimple(mvalue), flash);
                        A1Rebuilt = StringToDecimal(DecimalToSimple(A1Rebuilt));
                        showstr = A1Rebuilt > 0 ? string.Format("2 {0}", A1Rebuilt) :
                                    A1Rebuilt < 0 ? string.Format("5 {0}", A1Rebuilt) : string.Format("3 {0}", A1Rebuilt);
                        // The per-unit difference gets the same sign prefix but is always written
                        // with flash off.
                        gridOI.DataUpdate(r.Index, colA1.Index, HTSAttribute.UpDownColor, showstr, false);
                        profit = StringToDecimal(DecimalToSimple(profit));
                        showstr = profit > 0 ? string.Format("2 {0}", profit) :
                                    profit < 0 ? string.Format("5 {0}", profit) : string.Format("3 {0}", profit);
                        gridOI.DataUpdate(r.Index, colProfit.Index, HTSAttribute.UpDownColor, showstr, flash);
                        decimal profitRate = royalty == 0 ? 0 : Math.Round(profit * 100 / royalty, 2);
                        showstr = profitRate > 0 ? string.Format("2 {0}%", profitRate) :
                                    profitRate < 0 ? string.Format("5 {0}%", profitRate) : string.Format("3 {0}%", profitRate);
                        gridOI.DataUpdate(r.Index, colProfitRate.Index, HTSAttribute.UpDownColor, showstr, flash);
                    }
                    else
                    {
                        mvalue = StringToDecimal(r.Cells[colMValue.Name].Value as string);
                        profit = StringToDecimal(r.Cells[colProfit.Name].Value as string);
                    }
                }
                // Only currencies whose text begins with "TWD" are summed; other currencies are
                // left out of the totals.
                if (currency.IndexOf("TWD") == 0)
                {
                    ymvalue += mvalue;
                    yprofit += profit;
                }
            } // foreach (DataGridViewRow r in gridOI.Rows)
            // The last grid row receives the totals; its rate uses the royalty already held in
            // that row.
            if (gridOI.RowCount > 0)
            {
                int idx = gridOI.RowCount - 1;
                showstr = yprofit > 0 ? string.Format("2 {0}", yprofit) :
                    yprofit < 0 ? string.Format("5 {0}", yprofit) : string.Format("3 {0}", yprofit);
                gridOI.DataUpdate(idx, colProfit.Index, HTSAttribute.UpDownColor, showstr, flash);
                gridOI.DataUpdate(idx, colMValue.Index, DecimalToSimple(ymvalue), flash);
                decimal royalty = StringToDecimal(gridOI.Rows[idx].Cells[colRoyalty.Name].Value as string);
                decimal profitRate = royalty == 0 ? 0 : Math.Round(yprofit * 100 / royalty, 2);
                showstr = profitRate > 0 ? string.Format("2 {0}%", profitRate) :
                    profitRate < 0 ? string.Format("5 {0}%", profitRate) : string.Format("3 {0}%", profitRate);
                gridOI.DataUpdate(idx, colProfitRate.Index, HTSAttribute.UpDownColor, showstr, flash);
            }
        }
        /// <summary>
        /// Drops the first character and trims, undoing the "2 ", "5 " or "3 " prefix; null or
        /// empty input returns "".
        /// </summary>
        private string RtsString(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                return value.Substring(1).Trim();
            }
            return "";
        }
        #region  相關試算共用函式
        /// <summary>
        /// Value is price × unit × qty; the difference is (price - cost), negated unless side is
        /// "B"; profit is difference × unit × qty. Example: sell at 95 against cost 100, unit 50,
        /// qty 1 gives difference 5 and profit 250.
        /// </summary>
        private void CurrUpdateProfit(out decimal A1, out decimal A2, out decimal mvalue, out decimal profit,
                            decimal mprc, decimal aprc, decimal unit, decimal qty, string bs, decimal mprc2 = -99999999m, decimal aprc2 = 0, decimal unit2 = 0, string bs2 = "")
        {
            mvalue = mprc * unit * qty;
            A1 = (mprc - aprc) * ("B".Equals(bs) ? 1 : -1);
            profit = A1 * unit * qty;
            // The default -99999999 marks a call without a second leg.
            if (mprc2 == -99999999m)
            {
                A2 = 0;
            }
            else
            {
                // For two legs the value is the absolute gap between the two legs' values, and leg
                // 2's profit is added to leg 1's.
                mvalue = Math.Abs(mprc2 * unit2 * qty - mvalue);
                A2 = (mprc2 - aprc2) * ("B".Equals(bs2) ? 1 : -1);
                profit += A2 * unit2 * qty;
            }
        }
        /// <summary>
        /// For a pair the price is a spread: buying gives leg-1 ask minus leg-2 bid (e.g. 12 - 5 =
        /// 7), selling gives leg-1 bid minus leg-2 ask. With one symbol it is that symbol's current
        /// price.
        /// </summary>
        private decimal GetOrderPrice(string symb1, string symb2 = "", OrdBS bs1 = OrdBS.Buy)
        {
            if (!string.IsNullOrEmpty(symb2))
            {
                decimal bid1, ask1, bid2, ask2;
                bid1 = ask1 = bid2 = ask2 = 0; ;
                SymbolMiltiOptionPrice(symb1, out ask1, out bid1);
                SymbolMiltiOptionPrice(symb2, out ask2, out bid2);
                return bs1 == OrdBS.Buy ? ask1 - bid2 : bid1 - ask2;
            }
            else
            {
                return SymbolCurrentPrice(symb1);
            }
        }
        /// <summary>
        /// Linear search of gridOOP by symbol; a null, empty or unfound code returns 0.
        /// </summary>
        private decimal SymbolUnit(string code)
        {
            if (!string.IsNullOrEmpty(code))
            {
                foreach (DataGridViewRow r in gridOOP.Rows)
                {
                    if (code.Equals(r.Cells[colOOPSymb.Name].Value))
                    {
                        return StringToDecimal(r.Cells[colOOPUnit.Name].Value as string);
                    }
                }
            }
            return 0;
        }
        /// <summary>
        /// Returns the current price from gridOOP, falling back to the base-price cell when the
        /// current price is zero or negative; 0 if the symbol is not found.
        /// </summary>
        private decimal SymbolCurrentPrice(string code)
        {
            if (!string.IsNullOrEmpty(code))
            {
                foreach (DataGridViewRow r in gridOOP.Rows)
                {
                    if (code.Equals(r.Cells[colOOPSymb.Name].Value))
                    {
                        decimal curr = StringToDecimal(r.Cells[colOOPCurr.Name].Value as string);
                        return curr > 0 ? curr : StringToDecimal(r.Cells[colOOPBase.Name].Value as string);
                    }
                }
            }
            return 0;
        }
        /// <summary>
        /// Both outputs are zeroed first, so an unfound symbol yields ask and bid of 0; the first
        /// matching row wins.
        /// </summary>
        private void SymbolMiltiOptionPrice(string code, out decimal ask, out decimal bid)
        {
            ask = 0;
            bid = 0;
            if (!string.IsNullOrEmpty(code))
            {
                foreach (DataGridViewRow r in gridOOP.Rows)
                {
                    if (code.Equals(r.Cells[colOOPSymb.Name].Value))
                    {
                        ask = StringToDecimal(r.Cells[colOOPAsk1.Name].Value as string);
                        bid = StringToDecimal(r.Cells[colOOPBid1.Name].Value as string);
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Priority is current price, then base price, then the ask for side "B" or the bid for any
        /// other side; a value is used only if it is non-zero.
        /// </summary>
        private decimal ProfitCurr(decimal curr, decimal basp, decimal bid1, decimal ask1, string bs)
        {
            if (curr != 0)
            {
                return curr;
            }
            if (basp != 0)
            {
                return basp;
            }
            return bs.Equals("B") ? ask1 : bid1;
        }
        /// <summary>
        /// Trims trailing zeros, and then a trailing dot, only when a '.' is present: 12.500
        /// becomes "12.5" and 100.00 becomes "100", while 100 stays "100".
        /// </summary>
        private string DecimalToSimple(decimal value)
        {
            string tmp = value.ToString();
            if (tmp.IndexOf('.') >= 0)
            {
                tmp = tmp.TrimEnd('0');
                tmp = tmp.TrimEnd('.');
            }
            return tmp;
        }
        #endregion
        /// <summary>
        /// Needs non-empty ACCNA_ text and a row. It shows the detail window if hidden, then sends
        /// either a two-leg or a single-leg request.
        /// </summary>
        private void ShowDetail(DataGridViewRow row)
        {
            if (!string.IsNullOrEmpty(ACCNA_.Text) && row != null)
            {
                string acCode = string.Empty, acName = string.Empty;
                // Outside intra-query mode the account code and name come from the selected combo
                // item and stay empty if nothing suitable is selected; in intra-query mode both
                // take the ACCNA_ text.
                if (!Mode.HasFlag(OIMode.IntraQuery))
                {
                    if (comboAcc.SelectedItem is TAxAccountItem acc)
                    {
                        acCode = acc.code;
                        acName = acc.name;
                    }
                }
                else
                {
                    acCode = acName = ACCNA_.Text;
                }
                Dtl.SetIntraMode(Mode.HasFlag(OIMode.IntraQuery));
                // The window is shown only when hidden, centred on the main window's rectangle.
                if (!Dtl.Visible)
                {
                    NativeWindow owner = GetMainScreen().AxisMainWindow;
                    Dtl.TxShow(OwnerCentralPoint(owner));
                }
                // Commodity and the request string are derived from Mode and the row; the
                // commodity then selects the two-leg call.
                ReqParam(acCode, row, out string commodity, out string mid);
                string symb = row.Cells[colSymb.Name].Value as string;
                if (commodity.Equals("3"))
                {
                    string strategy = row.Cells[colStrategy.Name].Value as string;
                    string symb1 = row.Cells[colSymb.Name].Value as string;
                    string symb2 = row.Cells[colSymb2.Name].Value as string;
                    string commName1 = row.Cells[colCommName.Name].Value as string;
                    string commName2 = row.Cells[colCommName2.Name].Value as string;
                    Dtl.OMTxReq(commodity, acCode, acName, mid, commName1, commName2, symb1, symb2, strategy);
                }
                else
                {
                    Dtl.TxReq(commodity, acCode, acName, mid, symb);
                }
            }
        }
        /// <summary>
        /// Gathers row fields according to Mode and packs them into a fixed-field string, each
        /// field passed through ToTxString with its stated width.
        /// </summary>
        private void ReqParam(string acc, DataGridViewRow row, out string commodity, out string mid)
        {
            string comm, mon, mcp, strike, bs, settD, comm_m, mon_m, mcp_m, strike_m, bs_m, strategy;
            // Every field starts empty, so fields not read in a mode still format as empty
            // strings.
            comm = mon = mcp = strike = bs = settD = comm_m = mon_m = mcp_m = strike_m = bs_m = strategy = "";

            // Exact equality is used, so any Mode other than these three values takes the last
            // branch and reads the commodity from the row.
            if (Mode == OIMode.Future)
            {
                commodity = "1";
                comm = row.Cells[colComm.Name].Value as string;
                mon = row.Cells[colMon.Name].Value as string;
                bs = row.Cells[colBS.Name].Value as string;
                settD = row.Cells[colSettlementDate.Name].Value as string;
            }
            else if (Mode == OIMode.Option)
            {
                commodity = "2";
                comm = row.Cells[colComm.Name].Value as string;
                mon = row.Cells[colMon.Name].Value as string;
                mcp = row.Cells[colCP.Name].Value as string;
                strike = row.Cells[colStrike.Name].Value as string;
                bs = row.Cells[colBS.Name].Value as string;
                settD = row.Cells[colSettlementDate.Name].Value as string;
            }
            else if (Mode == OIMode.Option_Multi)
            {
                commodity = "3";
                comm = row.Cells[colComm.Name].Value as string;
                mon = row.Cells[colMon.Name].Value as string;
                mcp = row.Cells[colCP.Name].Value as string;
                strike = row.Cells[colStrike.Name].Value as string;
                // Strike text is cut at the first carriage return, but only when that return is
                // not the first character.
                int idx = strike.IndexOf('\r');
                strike = idx > 0 ? strike.Substring(0, idx) : strike;
                bs = row.Cells[colBS.Name].Value as string;
                settD = row.Cells[colSettlementDate.Name].Value as string;
                comm_m = row.Cells[colComm2.Name].Value as string;
                mon_m = row.Cells[colMon2.Name].Value as string;
                mcp_m = row.Cells[colCP2.Name].Value as string;
                strike_m = row.Cells[colStrike2.Name].Value as string;
                bs_m = row.Cells[colBS2.Name].Value as string;
                strategy = row.Cells[colStrategy.Name].Value as string;
            }
            else
            {
                commodity = row.Cells[colCommodity.Name].Value as string;
                comm = row.Cells[colComm.Name].Value as string;
                mon = row.Cells[colMon.Name].Value as string;
                mcp = row.Cells[colCP.Name].Value as string;
                strike = row.Cells[colStrike.Name].Value as string;
                int idx = strike.IndexOf('\r');
                strike = idx > 0 ? strike.Substring(0, idx) : strike;
                bs = row.Cells[colBS.Name].Value as string;
                settD = row.Cells[colSettlementDate.Name].Value as string;
                comm_m = row.Cells[colComm2.Name].Value as string;
                mon_m = row.Cells[colMon2.Name].Value as string;
                mcp_m = row.Cells[colCP2.Name].Value as string;
                strike_m = row.Cells[colStrike2.Name].Value as string;
                bs_m = row.Cells[colBS2.Name].Value as string;
                strategy = row.Cells[colStrategy.Name].Value as string;
            }
            // Group id and sub-account come from the combo item only outside intra-query mode,
            // otherwise they stay empty.
            string gpid = string.Empty, subacno = string.Empty;
            if (!Mode.HasFlag(OIMode.IntraQuery))
            {
                if (comboAcc.SelectedItem is TAxAccountItem accItem)
                {
                    gpid = accItem.gpid;
                    subacno = accItem.subacno;
                }
            }
            // The layout follows the commodity: "2" adds call/put, strike and settlement date, "3"
            // adds the second leg and strategy, and every other value uses the shortest layout.
            if (commodity.Equals("2"))
            {
                mid = string.Format("ah0662130{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}",
                    acc.ToTxString(12, Encoding.Default), " ".ToTxString(1, Encoding.Default), gpid.ToTxString(3, Encoding.Default), subacno.ToTxString(6, Encoding.Default),
                    "TIMEX".ToTxString(6, Encoding.Default), comm.ToTxString(10, Encoding.Default), mon.ToTxString(6, Encoding.Default),
                    mcp.ToTxString(1, Encoding.Default), strike.ToTxString(10, Encoding.Default), bs.ToTxString(1, Encoding.Default), settD.ToTxString(8, Encoding.Default));
            }
            else if (commodity.Equals("3"))
            {
                mid = string.Format("ah0662140{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}{11}{12}{13}{14}{15}",
                    acc.ToTxString(12, Encoding.Default), " ".ToTxString(1, Encoding.Default), gpid.ToTxString(3, Encoding.Default), subacno.ToTxString(6, Encoding.Default),
                    "TIMEX".ToTxString(6, Encoding.Default), comm.ToTxString(10, Encoding.Default), mon.ToTxString(6, Encoding.Default),
                    mcp.ToTxString(1, Encoding.Default), strike.ToTxString(10, Encoding.Default), bs.ToTxString(1, Encoding.Default), comm_m.ToTxString(10, Encoding.Default),
                    mon_m.ToTxString(6, Encoding.Default), mcp_m.ToTxString(1, Encoding.Default), strike_m.ToTxString(10, Encoding.Default),
                    bs_m.ToTxString(1, Encoding.Default), strategy.ToTxString(1, Encoding.Default));
            }
            else
            {
                mid = string.Format("ah066212E{0}{1}{2}{3}{4}{5}{6}{7}{8}",
                    acc.ToTxString(12, Encoding.Default), " ".ToTxString(1, Encoding.Default), gpid.ToTxString(3, Encoding.Default), subacno.ToTxString(6, Encoding.Default),
                    "TIMEX".ToTxString(6, Encoding.Default), comm.ToTxString(10, Encoding.Default), mon.ToTxString(6, Encoding.Default),
                    bs.ToTxString(1, Encoding.Default), settD.ToTxString(8, Encoding.Default));
            }
        }
        /// <summary>
        /// Returns the centre of the window's screen rectangle, e.g. Left 100 and Right 900 give X
        /// 500; with no window or handle it returns (0, 0).
        /// </summary>
        private System.Drawing.Point OwnerCentralPoint(NativeWindow wnd)
        {
            Point pt = new Point(0, 0);
            if (wnd != null && wnd.Handle != IntPtr.Zero)
            {
                Rect rc = new Rect();
                GetWindowRect(wnd.Handle, ref rc);
                int width = rc.Right - rc.Left;
                int height = rc.Bottom - rc.Top;
                pt.X = rc.Left + width / 2;
                pt.Y = rc.Top + height / 2;
            }
            return pt;
        }
        /// <summary>
        /// Sends an order on the opposite side of the row's position, with branch and account
        /// joined by "-" as the remark.
        /// </summary>
        private void OffsetOrder(DataGridViewRow row)
        {
            string comm = row.Cells[colCommodity.Name].Value as string,
                symb = row.Cells[colSymb.Name].Value as string,
                bs = row.Cells[colBS.Name].Value as string,
                prc = row.Cells[colMPrc.Name].Value as string,
                qty = row.Cells[colQty.Name].Value as string,
                bhno = row.Cells[colBhno.Name].Value as string,
                acno = row.Cells[colAcno.Name].Value as string,
                cm001290 = row.Cells[colCM001290_1.Name].Value as string;
            // Any side other than "B" is treated as a sell, so the offset side becomes "B".
            string ordBS = bs.Equals("B") ? "S" : "B";
            string remark = string.Format("{0}-{1}", bhno, acno);
            if (comm.Equals("1"))
            {
                // The cell value "F" routes the order to the pending market variant instead of the
                // regular one.
                if (cm001290.Equals("F"))
                    TxOrder(SymbMarket.L3FutPend, symb, ordBS, prc, qty,
                        "1", "1", "R", remark, "", "", "");
                else
                    TxOrder(SymbMarket.Futures, symb, ordBS, prc, qty,
                        "1", "1", "R", remark, "", "", "");
            }
            else if (comm.Equals("2"))
            {
                if (cm001290.Equals("F"))
                    TxOrder(SymbMarket.L3OptPend, symb, ordBS, prc, qty,
                        "1", "1", "R", remark, "", "", "");
                else
                    TxOrder(SymbMarket.Options, symb, ordBS, prc, qty,
                        "1", "1", "R", remark, "", "", "");
            }
            else if (comm.Equals("3"))    // Combo Offset
            {
                // Two-leg offsets take the quantity from the second quantity column, and the
                // second leg's side is reversed as well.
                qty = row.Cells[colQty2.Name].Value as string;
                string symb2 = row.Cells[colSymb2.Name].Value as string;
                string ordBS2 = (row.Cells[colBS2.Name].Value as string).Equals("B") ? "S" : "B";
                // The strategy number is computed from both symbols and both reversed sides, then
                // passed as text with the second leg's details.
                int strategy = CalcStrategy(symb, symb2, ordBS, ordBS2);
                TxOrder(SymbMarket.Options, symb, ordBS, prc, qty, "1", "2",
                    "I", remark, strategy.ToString(), symb2, ordBS2);
            }
        }
    }
}
