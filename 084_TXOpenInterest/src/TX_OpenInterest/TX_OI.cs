/*
 * Code for a WinForms form that works on a grid of rows, each holding an account, a side, a price
 * and a quantity, and for combination rows a second code, side and price. OffsetOrderAll walks
 * every row and fires an order through Trigger on the opposite side. For combination rows it first
 * classifies the pair with CalcStrategy and then passes that number to GetOption2BuySell.
 * NoticeUpdate filters incoming notice dictionaries under a static lock and can switch on
 * timerRefresh. ToolExtRequest builds fixed-width request strings into inEx and sends them via
 * panelEx. The Paint helpers draw two stacked values into a single cell for combination rows only.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;
using System.IO;

namespace TX_OI
{
    public partial class TX_OI : TAxForm
    {
        private static readonly object _critical_locked = new object();     //084: 未給值時 lock(null) 丟例外, 被 AxScreen 的 onDllNotice catch 吞掉, 回報從不刷新

        #region Private 函式

        /// <summary>
        /// Sends one reversing order per grid row: each row's side is flipped, with "B" becoming
        /// "S" and anything else becoming "B". The commodity cell selects the trigger name: "1",
        /// "2" or "3". Rows with any other commodity value are passed over without an order. Each
        /// row's arguments are tab-separated and prefixed with the trigger name, and every trigger
        /// ends with the same fixed suffix.
        /// </summary>
        private void OffsetOrderAll()
        {
            foreach (DataGridViewRow r in this.gridOI.Rows)
            {
                string commodity = r.Cells[this.colCommodity.Name].Value as string;
                string ccod1 = r.Cells[this.colSymb.Name].Value as string;
                string buys = r.Cells[this.colBS.Name].Value as string;
                string price = r.Cells[this.colPrc.Name].Value as string;
                string qty = r.Cells[this.colQty.Name].Value as string;
                string bhno = r.Cells[this.colBhno.Name].Value as string;
                string acno = r.Cells[this.colAcno.Name].Value as string;

                string buys_ = (buys.Equals("B") ? "S" : "B");
                // Branch and account are joined with a hyphen, for example "123" and "456789" give
                // "123-456789".
                string subacno = $"{bhno}-{acno}";

                if (commodity.Equals("1"))
                {
                    // Nine tab-separated fields: account, code, flipped side, quantity, price, and
                    // then four fixed values.
                    string arg = string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}",
                             subacno, ccod1, buys_, qty, price, "1", "I", 0, "3");

                    Trigger($"$OnOrderExF\t{arg}\tTS052800", true);

                }
                else if (commodity.Equals("2"))
                {
                    // Eight fields, which are the same as the single-leg "1" row but without the
                    // numeric 0 field.
                    string arg = string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}",
                            subacno, ccod1, buys_, qty, price, "1", "I", "3");

                    Trigger($"$OnOrderExO\t{arg}\tTS052800", true);

                }
                else if (commodity.Equals("3"))
                {
                    string ccod2, subno2, ccod1_, ccod2_;
                    string buys2;
                    string buys2_;
                    string price2;
                    int strategy;

                    ccod1_ = ccod1;
                    subno2 = subacno;
                    ccod2_ = r.Cells[this.colSymb2.Name].Value as string;

                    // The row is skipped when the second code or the first code is empty. That
                    // leaves no combination order for it.
                    if (string.IsNullOrEmpty(subno2) || string.IsNullOrEmpty(ccod1_) || string.IsNullOrEmpty(ccod2_))
                        continue;


                    string buys1 = buys_;
                    string buys1s = r.Cells[this.colBS2.Name].Value as string;
                    // The second leg is flipped the same way as the first before the pair is
                    // classified.
                    buys2 = buys1s.Equals("B") ? "S" : "B";
                    // The strategy must be computed from the already-flipped sides, because
                    // GetOption2BuySell validates against that number and chooses between the same
                    // two sides.
                    strategy = this.CalcStrategy(ccod1_, ccod2_, buys1, buys2);

                    // This can come back as an empty string, after a warning box or for strategy
                    // 5, and it is still placed in the last field.
                    buys2_ = this.GetOption2BuySell(ccod1_, ccod2_, buys1, buys2, strategy);

                    price2 = r.Cells[this.colPrc2.Name].Value as string;


                    // Placeholders {2}{3} sit next to each other, so the two sides are written as
                    // one field such as "SB". That leaves eleven tab-separated fields.
                    string arg = string.Format("{0}\t{1}\t{2}{3}\t{4}\t{5}\t{6}\t{7}\t{8}\t{9}\t{10}\t{11}",
                        subno2,
                        ccod1_,
                        buys1,
                        buys2,
                        qty,
                        price,
                        "1",
                        "I",
                        "1",
                        ccod2_,
                        strategy,
                        buys2_);

                    Trigger($"$OnOrderExO2\t{arg}\tTS052800", true);
                }
            }




        }

        /// <summary>
        /// Checks that a two-leg pair is consistent with the given strategy number, then returns
        /// buys1 or buys2. On failure it shows a warning box owned by the main window and returns
        /// an empty string. Each code is read by position: the first three characters, a
        /// five-character middle block, and the single character at index 8. Codes therefore need
        /// at least nine characters.
        /// </summary>
        private string GetOption2BuySell(string ccod1, string ccod2, string buys1, string buys2, int strategy)
        {
            var mainForm = GetMainScreen();

            // The main screen is fetched before this check, so it is requested even when a code is
            // empty.
            if (string.IsNullOrEmpty(ccod1) || string.IsNullOrEmpty(ccod2)) return "";

            string u = ccod1.Substring(0, 3);
            string b = ccod1.Substring(3, 5);
            string a = ccod1.Substring(8, 1);
            string c = u.Substring(0, 2);
            string d = u.Substring(u.Length - 1, 1);


            string g = ccod2.Substring(0, 3);
            string h = ccod2.Substring(3, 5);
            string f = ccod2.Substring(8, 1);
            string i = g.Substring(0, 2);
            string j = g.Substring(g.Length - 1, 1);

            decimal e1, e2;
            // These only record whether the third character of each code is a digit. The parsed
            // values themselves are discarded.
            bool b1 = decimal.TryParse(d, out e1);
            bool b2 = decimal.TryParse(j, out e2);

            // Codes with different three-character prefixes are accepted only when the first two
            // characters match and at least one third character is numeric. Every other mismatch
            // is rejected.
            if (u != g)
            {
                if (c == i)
                {
                    if (b1 == false && b2 == false)
                    {
                        MessageBox.Show(mainForm.AxisMainWindow, "第二項商品和第一項商品必須屬於同一類商品,請重新選擇!", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return "";
                    }
                }
                else
                {
                    MessageBox.Show(mainForm.AxisMainWindow, "第二項商品和第一項商品必須屬於同一類商品,請重新選擇!", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return "";
                }
            }

            // Strategy 0 needs the same index-8 letter and different middle blocks. The side
            // returned depends on which middle value is smaller. For example, with a 'C', p1 =
            // 1000 and p2 = 1100, buys1 is returned. With a letter outside A–L and the same
            // prices, buys2 is returned.
            if (strategy == 0)
            {
                if (a != f)
                {
                    MessageBox.Show(mainForm.AxisMainWindow, "第二項商品和第一項商品的買賣權與月份必須相同,請重新選擇!", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return "";
                }

                if (b == h)
                {
                    MessageBox.Show(mainForm.AxisMainWindow, "第二項商品和第一項商品的履約價必須不同,請重新選擇!", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return "";
                }

                decimal p1 = this.StringToDecimal(b);
                decimal p2 = this.StringToDecimal(h);

                if ("ABCDEFGHIJKL".IndexOf(a) >= 0)
                {
                    return (p1 < p2 ? buys1 : buys2);
                }
                else
                {
                    return (p1 > p2 ? buys1 : buys2);
                }
            }
            else if (strategy == 1)
            {

                // Strategy 1 needs equal middle blocks. It also needs both letters in the same
                // twelve-letter group, and either different letters or the same letter with
                // differing numeric third characters.
                if (b != h)
                {
                    MessageBox.Show(mainForm.AxisMainWindow, "第二項商品和第一項商品的履約價必須相同,請重新選擇!", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return "";
                }
                bool c1 = (a == f) && (b1 | b2) && d != j;
                if (((a == f) && !c1) ||
                    !((("ABCDEFGHIJKL".IndexOf(a) >= 0) && ("ABCDEFGHIJKL".IndexOf(f) >= 0)) ||
                    (("MNOPQRSTUVWX".IndexOf(a) >= 0) && ("MNOPQRSTUVWX".IndexOf(f) >= 0))))
                {
                    MessageBox.Show(mainForm.AxisMainWindow, "第二項商品和第一項商品的買賣權必須相同,且月份必須不同,請重新選擇!", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return "";
                }

                decimal yearMon1, yearMon2;

                // The last character of each code is compared as a number. For example, 4 against
                // 2 returns buys1. When one value is below 5 and the other above, the smaller one
                // wins: 8 against 3 returns buys2.
                yearMon1 = this.StringToDecimal(ccod1.Substring(ccod1.Length - 1, 1));
                yearMon2 = this.StringToDecimal(ccod2.Substring(ccod2.Length - 1, 1));

                if (yearMon1 > yearMon2)
                {
                    if (yearMon2 < 5 && yearMon1 > 5)
                        return buys2;
                    else
                        return buys1;
                }
                else if (yearMon1 < yearMon2)
                {
                    if (yearMon1 < 5 && yearMon2 > 5)
                        return buys1;
                    else
                        return buys2;
                }
                else
                {
                    decimal mon1, mon2;
                    decimal curMon, nextMon;

                    // When the last characters are equal, the index-8 letters decide, with the
                    // larger value taking buys1. If those are equal too, the numeric third
                    // characters decide, and a non-digit counts as 3. A tie at that point returns
                    // buys2.
                    mon1 = this.StringToDecimal(a);
                    mon2 = this.StringToDecimal(f);

                    if (mon1 > mon2)
                        return buys1;
                    else if (mon1 < mon2)
                        return buys2;

                    curMon = (b1) ? this.StringToDecimal(d) : 3;
                    nextMon = (b2) ? this.StringToDecimal(j) : 3;

                    return (curMon > nextMon ? buys1 : buys2);
                }

            }
            else if (strategy == 2) //兩式跨接單
            {
                if (b != h)
                {
                    MessageBox.Show(mainForm.AxisMainWindow, "第二項商品和第一項商品的履約價必須相同,請重新選擇!", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return "";
                }

                // Here f must sit at the same position in the other group as a. For example, 'C'
                // (67) pairs only with 'O' (79 = 67 + 12).
                if ((("ABCDEFGHIJKL".IndexOf(a) >= 0) && (this.Asc(f) != this.Asc(a) + 12)) ||
                    (("MNOPQRSTUVWX".IndexOf(a) >= 0) && (this.Asc(f) != this.Asc(a) - 12)))
                {
                    MessageBox.Show(mainForm.AxisMainWindow, "第二項商品和第一項商品的買賣權必須不同,且月份必須相同,請重新選擇!", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return "";
                }

                return buys1;
            }
            else if (strategy == 3)
            {
                // Strategy 3 uses the same letter pairing as strategy 2 but requires different
                // middle blocks.
                if (b == h)
                {
                    MessageBox.Show(mainForm.AxisMainWindow, "第二項商品和第一項商品的履約價必須不同,且月份必須相同,請重新選擇!", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return "";
                }
                if ((("ABCDEFGHIJKL".IndexOf(a) >= 0) && (this.Asc(f) != this.Asc(a) + 12)) ||
                    (("MNOPQRSTUVWX".IndexOf(a) >= 0) && (this.Asc(f) != this.Asc(a) - 12)))
                {
                    MessageBox.Show(mainForm.AxisMainWindow, "第二項商品和第一項商品的買賣權必須不同,且月份必須相同,請重新選擇!", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return "";
                }
                return buys1;
            }
            else if (strategy == 4)
            {
                if (b != h)
                {
                    MessageBox.Show(mainForm.AxisMainWindow, "第二項商品和第一項商品的履約價必須相同,請重新選擇!", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return "";
                }

                if ((("ABCDEFGHIJKL".IndexOf(a) >= 0) && (this.Asc(f) != this.Asc(a) + 12)) ||
                    (("MNOPQRSTUVWX".IndexOf(a) >= 0) && (this.Asc(f) != this.Asc(a) - 12)))
                {
                    MessageBox.Show(mainForm.AxisMainWindow, "第二項商品和第一項商品的買賣權必須不同,且月份必須相同,請重新選擇!", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return "";
                }

                // For strategy 4 the leg whose letter is in M–X decides: buys1 if the first leg's
                // letter is there, otherwise buys2.
                return ("MNOPQRSTUVWX".IndexOf(a) >= 0) ? buys1 : buys2;
            }

            // Strategy 5, or any other number, returns an empty string without a warning.
            return "";
        }

        /// <summary>
        /// Classifies a pair of codes and sides into 0–4, or 5 when no rule fits. It uses the same
        /// positional split as GetOption2BuySell. The tests run in a fixed order and the first
        /// match wins. For example, same letter, different middle blocks and opposite sides yield 0
        /// even if the strategy 1 test would also pass.
        /// </summary>
        private int CalcStrategy(string code1, string code2, string bs1, string bs2)
        {
            int tmp = 5;

            // Empty codes yield 5, which GetOption2BuySell turns into an empty side.
            if (string.IsNullOrEmpty(code1) || string.IsNullOrEmpty(code2)) return tmp;

            string u = code1.Substring(0, 3);
            string b = code1.Substring(3, 5);
            string a = code1.Substring(8, 1);
            string c = u.Substring(0, 2);
            string d = u.Substring(u.Length - 1, 1);

            string g = code2.Substring(0, 3);
            string h = code2.Substring(3, 5);
            string f = code2.Substring(8, 1);
            string i = g.Substring(0, 2);
            string j = g.Substring(g.Length - 1, 1);

            decimal e1, e2;
            bool b1 = decimal.TryParse(d, out e1);
            bool b2 = decimal.TryParse(j, out e2);

            if (u != g)
            {
                if (c == i)
                {
                    if (b1 == false && b2 == false)
                        return tmp;
                }
                else
                {
                    return tmp;
                }
            }

            if (a == f && b != h && bs1 != bs2)
            {
                return 0;
            }


            // True when the letters match but the third characters differ and at least one of them
            // is a digit. Strategy 1 accepts this in place of differing letters.
            bool c1 = (a == f) && (b1 | b2) && d != j;
            if (bs1 != bs2)
            {
                if ((a != f) || (c1))
                {
                    if ((("ABCDEFGHIJKL".IndexOf(a) >= 0) && ("ABCDEFGHIJKL".IndexOf(f) >= 0)) ||
                        (("MNOPQRSTUVWX".IndexOf(a) >= 0) && ("MNOPQRSTUVWX".IndexOf(f) >= 0)))
                    {
                        return 1;
                    }
                }
            }

            if (b == h && bs1 == bs2)
            {
                // Same middle block, same side and counterpart letters give 2. For example,
                // "…01000C" with "…01000O", both "B".
                if ((("ABCDEFGHIJKL".IndexOf(a) >= 0) && (this.Asc(f) == this.Asc(a) + 12)) ||
                    (("MNOPQRSTUVWX".IndexOf(a) >= 0) && (this.Asc(f) == this.Asc(a) - 12)))
                {
                    return 2;
                }
            }
            if (b != h && bs1 == bs2)
            {
                // Different middle blocks, same side and counterpart letters give 3.
                if ((("ABCDEFGHIJKL".IndexOf(a) >= 0) && (this.Asc(f) == this.Asc(a) + 12)) ||
                    (("MNOPQRSTUVWX".IndexOf(a) >= 0) && (this.Asc(f) == this.Asc(a) - 12)))
                {
                    return 3;
                }
            }
            if (b == h && bs1 != bs2)
            {
                // Same middle block, opposite sides and counterpart letters give 4.
                if ((("ABCDEFGHIJKL".IndexOf(a) >= 0) && (this.Asc(f) == this.Asc(a) + 12)) ||
                    (("MNOPQRSTUVWX".IndexOf(a) >= 0) && (this.Asc(f) == this.Asc(a) - 12)))
                {
                    return 4;
                }
            }

            return tmp;
        }
        
        /// <summary>
        /// Returns the character code of the first character of str, for example "C" gives 67. The
        /// ±12 letter pairing checks compare these codes.
        /// </summary>
        private int Asc(string str)
        {
            char[] chr = new char[str.Length];

            using (StringReader strReader = new StringReader(str))
            {
                strReader.Read(chr, 0, 1);
            }

            return chr[0];
        }

        /// <summary>
        /// Reacts only to a notice whose key "990" starts with "RPTF" and whose keys "991", "900"
        /// and "905" hold exactly "#", "4" and "O". If key "904" also equals the account text in
        /// ACCNA_, it enables timerRefresh. Any missing key ends the method without change.
        /// </summary>
        private void NoticeUpdate(Dictionary<string, string> notice)
        {
            // The shared static lock serialises concurrent notices, so that checking and enabling
            // the timer happen together.
            lock (TX_OI._critical_locked)
            {
                string val;
                if (!notice.TryGetValue("990", out val) || val.IndexOf("RPTF") != 0)
                {
                    return;
                }
                if (!notice.TryGetValue("991", out val) || !val.Equals("#"))
                {
                    return;
                }
                if (!notice.TryGetValue("900", out val) || !val.Equals("4"))
                {
                    return;
                }
                if (!notice.TryGetValue("905", out val) || !val.Equals("O"))
                {
                    return;
                }
                // The timer is only switched on here, never off. Repeated matching notices leave
                // an already running timer untouched.
                if (notice.TryGetValue("904", out val) && this.ACCNA_.Text.Equals(val) && !this.timerRefresh.Enabled)
                {
                    this.timerRefresh.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Builds one of two fixed-layout requests for the account in ACCNA_ and sends it. It does
        /// nothing unless Mode has ToolEx set and the account text is non-empty. Branch and account
        /// number come from the selected combo item, and are left empty in IntraQuery mode or when
        /// nothing suitable is selected.
        /// </summary>
        private void ToolExtRequest(string txcode)
        {
            if (!this.Mode.HasFlag(OIMode.ToolEx) || string.IsNullOrEmpty(this.ACCNA_.Text))
            {
                return;
            }
            string bhno = string.Empty;
            string acno = string.Empty;
            if (!this.Mode.HasFlag(OIMode.IntraQuery))
            {
                TAxAccountItem taxAccountItem = this.comboAcc.SelectedItem as TAxAccountItem;
                if (taxAccountItem != null)
                {
                    bhno = taxAccountItem.gpid;
                    acno = taxAccountItem.subacno;
                }
            }
            string text = this.ACCNA_.Text;
            if (txcode.Equals("ah366303"))
            {
                DateTime now = DateTime.Now;
                // Packs the current year, month and day into one eight-digit number, with two
                // digits each for month and day. The same value is sent as both date fields.
                long num = (long)((now.Year * 10000 + now.Month * 100 + now.Day));
                this.inEx.Text = string.Format("ah366303I{0} {1}{2}{3}{4}TIMEX ", new object[]
                {
                    TAxUtility.ToTxString(text, 12, Encoding.Default),
                    TAxUtility.ToTxString(bhno, 3, Encoding.Default),
                    TAxUtility.ToTxString(acno, 6, Encoding.Default),
                    TAxUtility.ToTxString(num.ToString(), 8, Encoding.Default),
                    TAxUtility.ToTxString(num.ToString(), 8, Encoding.Default)
                });
                // With each field padded to its width, the parts add up to 9 + 12 + 1 + 3 + 6 + 8
                // + 8 + 6 = 53.
                this.inEx.TxLength = 53;
                this.panelEx.TxSend();
                return;
            }
            if (txcode.Equals("ah366500"))
            {
                this.inEx.Text = string.Format("ah366500{0} {1}{2}TWDN", TAxUtility.ToTxString(text, 12, Encoding.Default), TAxUtility.ToTxString(bhno, 3, Encoding.Default), TAxUtility.ToTxString(acno, 6, Encoding.Default));
                // With each field padded, the parts add up to 8 + 12 + 1 + 3 + 6 + 4 = 34.
                this.inEx.TxLength = 34;
                this.panelEx.TxSend();
            }
        }

        /// <summary>
        /// For combination rows, draws the two sides stacked in the cell: the first at the top and
        /// the second at the bottom. "B" uses colour index 6 and any other value uses 7. Returns
        /// false without drawing for rows whose commodity is not "3".
        /// </summary>
        private bool PaintBSName(Graphics g, Rectangle bound, Font font, int RowIndex)
        {
            DataGridViewRow dataGridViewRow = this.gridOI.Rows[RowIndex];
            if (dataGridViewRow == null || !"3".Equals(dataGridViewRow.Cells[this.colCommodity.Name].Value))
            {
                return false;
            }
            string str1 = dataGridViewRow.Cells[this.colBS.Name].Value as string;
            string str2 = dataGridViewRow.Cells[this.colBS2.Name].Value as string;
            SolidBrush brush = new SolidBrush(this.GetIndexColor((str1.Equals("B") ? 6 : 7)));
            StringFormat sf = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Near,
                FormatFlags = StringFormatFlags.NoWrap,
                Trimming = StringTrimming.EllipsisCharacter
            };

            g.DrawString(str1.Equals("B") ? "買" : "賣", font, brush, bound, sf);
            brush.Dispose();
            // The same StringFormat is reused with the vertical alignment switched, so the second
            // leg lands at the bottom of the same rectangle.
            sf.LineAlignment = StringAlignment.Far;

            brush = new SolidBrush(this.GetIndexColor(str2.Equals("B") ? 6 : 7));
            g.DrawString(str2.Equals("B") ? "買" : "賣", font, brush, bound, sf);
            sf.Dispose();
            brush.Dispose();
            return true;
        }

        /// <summary>
        /// Draws both leg prices right-aligned at top and bottom, or, when IsDiff is set, one
        /// centred absolute difference. For example, 120.5 and 98 give 22.5.
        /// </summary>
        private bool PaintPrc(Graphics g, Rectangle bound, Font font, int RowIndex, bool IsDiff = false)
        {
            DataGridViewRow dataGridViewRow = this.gridOI.Rows[RowIndex];
            if (dataGridViewRow == null || !"3".Equals(dataGridViewRow.Cells[this.colCommodity.Name].Value))
            {
                return false;
            }
            // Rectangle is a value type, so narrowing it to keep right-aligned text off the cell
            // edge changes only this local copy.
            bound.Width -= 2;
            decimal p1 = this.StringToDecimal(dataGridViewRow.Cells[this.colPrc.Name].Value as string);
            decimal p2 = this.StringToDecimal(dataGridViewRow.Cells[this.colPrc2.Name].Value as string);
            SolidBrush brush = new SolidBrush(this.GetIndexColor(8));

            if (IsDiff)
            {
                string txt = Math.Abs(p1 - p2).ToString();
                TAxUtility.MakeCommaValue(HTSAttribute._decimal1, ref txt);

                StringFormat sf = new StringFormat()
                {
                    Alignment = StringAlignment.Far,
                    LineAlignment = StringAlignment.Center,
                    FormatFlags = StringFormatFlags.NoWrap,
                    Trimming = StringTrimming.EllipsisCharacter
                };

                g.DrawString(txt, font, brush, bound, sf);
                sf.Dispose();
                brush.Dispose();
                return true;
            }

            var sf1 = new StringFormat()
            {
                Alignment = StringAlignment.Far,
                LineAlignment = StringAlignment.Near,
                FormatFlags = StringFormatFlags.NoWrap,
                Trimming = StringTrimming.EllipsisCharacter
            };

            string text = p1.ToString();
            TAxUtility.MakeCommaValue(HTSAttribute._decimal1, ref text);
            g.DrawString(text, font, brush, bound, sf1);

            sf1.LineAlignment = StringAlignment.Far;
            text = p2.ToString();
            TAxUtility.MakeCommaValue(HTSAttribute._decimal1, ref text);
            g.DrawString(text, font, brush, bound, sf1);
            sf1.Dispose();
            brush.Dispose();
            return true;
        }

        /// <summary>
        /// Draws the colA1 and colA2 values stacked. Each is coloured by its own sign: index 6
        /// above zero, 7 below and 8 at zero.
        /// </summary>
        private bool PaintA1(Graphics g, Rectangle bound, Font font, int RowIndex)
        {
            DataGridViewRow dataGridViewRow = this.gridOI.Rows[RowIndex];
            if (dataGridViewRow == null || !"3".Equals(dataGridViewRow.Cells[this.colCommodity.Name].Value))
            {
                return false;
            }
            bound.Width -= 2;
            decimal num = this.StringToDecimal(dataGridViewRow.Cells[this.colA1.Name].Value as string);
            decimal num2 = this.StringToDecimal(dataGridViewRow.Cells[this.colA2.Name].Value as string);
            SolidBrush brush = new SolidBrush(this.GetIndexColor((num > 0.0M) ? 6 : ((num < 0.0M) ? 7 : 8)));
            StringFormat sf = new StringFormat()
            {
                Alignment = StringAlignment.Far,
                LineAlignment = StringAlignment.Near,
                FormatFlags = StringFormatFlags.NoWrap,
                Trimming = StringTrimming.EllipsisCharacter
            };
            string text = num.ToString();
            TAxUtility.MakeCommaValue(HTSAttribute._decimal1, ref text);
            g.DrawString(text, font, brush, bound, sf);
            brush.Dispose();
            sf.LineAlignment = StringAlignment.Far;
            brush = new SolidBrush(this.GetIndexColor((num2 > 0.0M) ? 6 : ((num2 < 0.0M) ? 7 : 8)));
            text = num2.ToString();
            TAxUtility.MakeCommaValue(HTSAttribute._decimal1, ref text);
            g.DrawString(text, font, brush, bound, sf);
            sf.Dispose();
            brush.Dispose();
            return true;
        }

        /// <summary>
        /// Draws the two colMPrc values stacked, with text and colour taken from MakeColorValue.
        /// Under IsDiff it draws the absolute difference coloured by the first leg. A value that
        /// comes out as "0" is drawn as blank.
        /// </summary>
        private bool PaintMPrc(Graphics g, Rectangle bound, Font font, int RowIndex, bool IsDiff = false)
        {
            DataGridViewRow dataGridViewRow = this.gridOI.Rows[RowIndex];
            if (dataGridViewRow == null || !"3".Equals(dataGridViewRow.Cells[this.colCommodity.Name].Value))
            {
                return false;
            }
            bound.Width -= 2;
            string txt1 = dataGridViewRow.Cells[this.colMPrc.Name].Value as string;
            string txt2 = dataGridViewRow.Cells[this.colMPrc2.Name].Value as string;
            // Both indices start at -1 before MakeColorValue fills them.
            HTSColorIndex foreIdx = unchecked((HTSColorIndex)(-1));
            HTSColorIndex backIdx = unchecked((HTSColorIndex)(-1));

            if (IsDiff)
            {
                TAxUtility.MakeColorValue(HTSAttribute._decimal11, ref foreIdx, ref backIdx, ref txt1);
                SolidBrush brush = new SolidBrush(this.GetIndexColor((int)foreIdx));
                StringFormat sf = new StringFormat()
                {
                    Alignment = StringAlignment.Far,
                    LineAlignment = StringAlignment.Center,
                    FormatFlags = StringFormatFlags.NoWrap,
                    Trimming = StringTrimming.EllipsisCharacter
                };
                TAxUtility.MakeColorValue(HTSAttribute._decimal11, ref foreIdx, ref backIdx, ref txt2);
                decimal p1 = this.StringToDecimal(txt1);
                decimal p2 = this.StringToDecimal(txt2);
                string txt = Math.Abs(p1 - p2).ToString();

                g.DrawString("0".Equals(txt1) ? "" : txt, font, brush, bound, sf);
                sf.Dispose();
                brush.Dispose();
                return true;
            }

            TAxUtility.MakeColorValue(HTSAttribute._decimal11, ref foreIdx, ref backIdx, ref txt1);

            var brush1 = new SolidBrush(this.GetIndexColor((int)foreIdx));
            var sf1 = new StringFormat()
            {
                Alignment = StringAlignment.Far,
                LineAlignment = StringAlignment.Near,
                FormatFlags = StringFormatFlags.NoWrap,
                Trimming = StringTrimming.EllipsisCharacter
            };

            g.DrawString("0".Equals(txt1) ? "" : txt1, font, brush1, bound, sf1);
            brush1.Dispose();

            // The indices are reset so that the second leg's conversion starts from the same
            // values as the first.
            foreIdx = unchecked((HTSColorIndex)(-1));
            backIdx = unchecked((HTSColorIndex)(-1));
            TAxUtility.MakeColorValue(HTSAttribute._decimal11, ref foreIdx, ref backIdx, ref txt2);
            brush1 = new SolidBrush(this.GetIndexColor((int)foreIdx));
            sf1.LineAlignment = StringAlignment.Far;
            g.DrawString("0".Equals(txt2) ? "" : txt2, font, brush1, bound, sf1);
            sf1.Dispose();
            brush1.Dispose();
            return true;
        }

        /// <summary>
        /// Draws the two leg names at top and bottom for combination rows. The commodity value is
        /// read again only to choose that layout.
        /// </summary>
        private bool PaintName(Graphics g, Rectangle bound, Font font, int RowIndex)
        {
            string str = string.Empty;
            DataGridViewRow dataGridViewRow = this.gridOI.Rows[RowIndex];
            if (dataGridViewRow == null || !"3".Equals(dataGridViewRow.Cells[this.colCommodity.Name].Value))
            {
                return false;
            }
            str = dataGridViewRow.Cells[this.colCommodity.Name].Value.ToString();

            SolidBrush brush = new SolidBrush(this.GetIndexColor(8));

            var sf = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Near,
                FormatFlags = StringFormatFlags.NoWrap,
                Trimming = StringTrimming.EllipsisCharacter
            };

            string text = dataGridViewRow.Cells[this.colCommName.Name].Value as string;
            string text2 = dataGridViewRow.Cells[this.colCommName2.Name].Value as string;
            if (str == "3")
            {
                sf.LineAlignment = StringAlignment.Near;
                g.DrawString(text, font, brush, bound, sf);
                sf.LineAlignment = StringAlignment.Far;
                g.DrawString(text2, font, brush, bound, sf);
            }
            else
            {
                sf.LineAlignment = StringAlignment.Center;
                g.DrawString(text, font, brush, bound, sf);
            }
            sf.Dispose();
            brush.Dispose();
            return true;
        }

        /// <summary>
        /// Draws, for each leg, colA value × 100 ÷ price rounded to two places, and 0 when the
        /// price is 0. For example, 12.5 and 250 give 5.00. Each value is coloured by its sign.
        /// </summary>
        private bool PaintPP(Graphics g, Rectangle bound, Font font, int RowIndex)
        {
            DataGridViewRow dataGridViewRow = this.gridOI.Rows[RowIndex];
            if (dataGridViewRow == null || !"3".Equals(dataGridViewRow.Cells[this.colCommodity.Name].Value))
            {
                return false;
            }
            bound.Width -= 2;
            decimal a1 = this.StringToDecimal(dataGridViewRow.Cells[this.colA1.Name].Value as string);
            decimal a2 = this.StringToDecimal(dataGridViewRow.Cells[this.colA2.Name].Value as string);
            decimal p1 = this.StringToDecimal(dataGridViewRow.Cells[this.colPrc.Name].Value as string);
            decimal pp2 = p1 == 0 ? 0 : a1 * 100 / p1;
            pp2 = Math.Round(pp2, 2);

            decimal p2 = this.StringToDecimal(dataGridViewRow.Cells[this.colPrc2.Name].Value as string);
            decimal p2pp2 = p2 == 0 ? 0 : a2 * 100 / p2;
            p2pp2 = Math.Round(p2pp2, 2);

            SolidBrush brush = new SolidBrush(this.GetIndexColor((pp2 > 0.0M) ? 6 : ((pp2 < 0.0M) ? 7 : 8)));

            StringFormat sf = new StringFormat()
            {
                Alignment = StringAlignment.Far,
                LineAlignment = StringAlignment.Near,
                FormatFlags = StringFormatFlags.NoWrap,
                Trimming = StringTrimming.EllipsisCharacter
            };

            string text = pp2.ToString();
            TAxUtility.MakeCommaValue(HTSAttribute._decimal1, ref text);
            g.DrawString(text, font, brush, bound, sf);
            brush.Dispose();

            sf.LineAlignment = StringAlignment.Far;
            brush = new SolidBrush(this.GetIndexColor(p2pp2 > 0.0M ? 6 : p2pp2 < 0.0M ? 7 : 8));
            text = p2pp2.ToString();
            TAxUtility.MakeCommaValue(HTSAttribute._decimal1, ref text);
            g.DrawString(text, font, brush, bound, sf);
            sf.Dispose();
            brush.Dispose();
            return true;
        }
        #endregion

    }
}
