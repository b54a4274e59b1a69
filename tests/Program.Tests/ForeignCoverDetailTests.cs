/*
 * Checks the TX_ForeignCoverDetail open-position screen against the "foreigncoverdetail" data,
 * reading its controls by reflection on the TAxForm found inside the opened view. Open sets the
 * ForeignTrade flag in the shared store before loading. Totals picks a currency and reads back
 * both total labels. The tests cover the first query, refresh and account change, offset orders
 * raised by clicking a row's cover cell, Excel export and the field editor, and the disabled path,
 * which also restores the ForeignTrade flag it changed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TX_ForeignCoverDetail 海期未平倉明細 (097): tests/data/foreigncoverdetail
    // pifo2002 (固定長度: errc 4/emsg 60/時間 6 + 筆數 4 + 每筆 178 bytes): CME.ES 買 2 (USD +1250), CME.NQ 賣 1 (USD -500), SGX.NK 買 3 (JPY +30000)
    public class ForeignCoverDetailTests
    {
        /// <summary>
        /// Type path of the screen under test.
        /// </summary>
        private const string Loader = "TX_ForeignCoverDetail.TX_ForeignCoverDetail.TX_ForeignCoverDetail";
        /// <summary>
        /// Includes non-public instance fields so designer-generated controls can be read.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// An unknown name makes GetField return null, and the cast then throws a
        /// NullReferenceException.
        /// </summary>
        private static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);
        private static string[] Col(TAxForm f, string col) => AxisStart.Column(Field<TAxGrid>(f, "CoverGrid"), Field<TAxGrid>(f, "CoverGrid").Columns[col].Index);
        /// <summary>
        /// Returns the screen form itself rather than the view, so tests can read its fields
        /// directly.
        /// </summary>
        private static TAxForm Open(string trade, out Form form)
        {
            lock (AxisHost.Store) AxisHost.Store["ForeignTrade"] = trade;
            var view = AxisStart.Open(Loader, AxisStart.Data("foreigncoverdetail"), out form);
            return AxisStart.Find<TAxForm>(view.Screen, "TX_ForeignCoverDetail");
        }
        /// <summary>
        /// Selecting by item text and reading the labels straight away assumes the totals update
        /// synchronously when the selection changes.
        /// </summary>
        private static string[] Totals(TAxForm f, string curr)
        {
            Field<ComboBox>(f, "currcomboBox").SelectedItem = curr;
            return new[] { Field<Label>(f, "profitValue").Text, Field<Label>(f, "netprofitValue").Text };
        }

        [Fact]
        public void OpenPositionsAreQueriedAndTotalledPerCurrency()
        {
            var f = Open("Y", out var form);
            using (form)
            {
                Assert.Equal(new[] { "CME.ES.202612", "CME.NQ.202612", "SGX.NK.202612" }, Col(f, "col_Symb"));
                Assert.Equal(new[] { "買", "賣", "買" }, Col(f, "col_BSType"));
                Assert.Equal("查詢完成", Field<Control>(f, "emsg").Text.Trim());
                Assert.Equal(new object[] { "", "USD", "JPY" }, Field<ComboBox>(f, "currcomboBox").Items.Cast<object>().ToArray());
                // USD is +1250 for ES and −500 for NQ, giving 750; net equals profit in this data.
                Assert.Equal(new[] { "750", "750" }, Totals(f, "USD"));
                Assert.Equal(new[] { "30,000", "30,000" }, Totals(f, "JPY"));

                //重新查詢 / 換帳號: 清除總計, 再查一次
                foreach (Action act in new Action[] { () => Field<Button>(f, "btnRefresh").PerformClick(), () => Field<ComboBox>(f, "comboAcc").SelectedIndex = 1 })
                {
                    // Blanking emsg first means the "查詢完成" seen later must come from the new
                    // reply.
                    Field<Control>(f, "emsg").Text = "";
                    act();
                    // Profit is cleared at once, before any pump lets the reply come back.
                    Assert.Equal("", Field<Label>(f, "profitValue").Text);
                    AxisHost.Pump(800);
                    Assert.Equal("查詢完成", Field<Control>(f, "emsg").Text.Trim());
                    Assert.Equal(3, Col(f, "col_Symb").Length);
                    Assert.Equal(new[] { "750", "750" }, Totals(f, "USD"));
                }
            }
        }

        [Fact]
        public void OffsetButtonOrdersTheOppositeSideAtTheLivePrice()
        {
            var f = Open("Y", out var form);
            using (form)
            {
                var heard = new List<string>();
                // Each message is recorded as id=payload; a SymbMarket payload is written as its
                // int value.
                f.onTxMessageBroadcast += (c, e) => { heard.Add(e._id + "=" + (e._msg is SymbMarket m ? ((int)m).ToString() : e._msg as string)); return null; };
                var grid = Field<TAxGrid>(f, "CoverGrid");
                // OnCellMouseClick is protected, so it is called by reflection to simulate a left
                // click on the cover cell.
                var click = typeof(TAxGrid).GetMethod("OnCellMouseClick", All);
                // Row 1 (NQ) is clicked before row 0 (ES), which sets the order of the expected
                // messages.
                foreach (var row in new[] { 1, 0 })
                    click.Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(grid.Columns["col_Cover"].Index, row, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });
                // Each click sends the market and then the order. The side is reversed (NQ sold →
                // B, ES bought → S), the quantity equals the open position, and OPRC is a price
                // from the data.
                Assert.Equal(new[] {
                    "TX.ORDER.TRIGGER.MARKET=" + (int)SymbMarket.MARKET_FOREIGN_FUTURE, "TX.ORDER.TRIGGER=LEGS\t0\nOCOD\tCME.NQ.202612\nBSCD\tB\nCOND\tR\nOPRC\t21025.00\nOQTY\t1\nNEWF\t3\nACCN\tF0201234567",
                    "TX.ORDER.TRIGGER.MARKET=" + (int)SymbMarket.MARKET_FOREIGN_FUTURE, "TX.ORDER.TRIGGER=LEGS\t0\nOCOD\tCME.ES.202612\nBSCD\tS\nCOND\tR\nOPRC\t6012.50\nOQTY\t2\nNEWF\t3\nACCN\tF0201234567" }, heard);
            }
        }

        [Fact]
        public void ExportsByButtonAndMenuAndOpensTheFieldEditor()
        {
            var f = Open("Y", out var form);
            using (form)
            {
                foreach (var name in new[] { "btnExcel", "miExcel" })
                {
                    var file = Path.Combine(Path.GetTempPath(), "foreigncoverdetail-" + name + ".xls");
                    File.Delete(file);
                    using (AxisStart.Drive(dlg =>
                    {
                        var box = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                        if (box == null) return false;
                        box.Text = file;
                        AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                        return true;
                    }))
                    {
                        // The named field may be a menu item or a button, and each is clicked its
                        // own way.
                        var item = f.GetType().GetField(name, All).GetValue(f);
                        if (item is ToolStripMenuItem mi) mi.PerformClick();
                        else ((Button)item).PerformClick();
                    }
                    Assert.Contains("日經225", File.ReadAllText(file, System.Text.Encoding.Default));
                }

                string editor = null;
                // Whatever dialog opens first is recorded by type name and closed, so the click
                // can return.
                using (AxisStart.Drive(dlg => { editor = dlg.GetType().Name; dlg.Close(); return true; }))
                    Field<ToolStripMenuItem>(f, "miFieldEditor").PerformClick();
                Assert.Equal("ColumnEditor", editor);
            }
        }

        [Fact]
        public void WithoutForeignTradingTheHostIsAskedAndNothingIsQueried()
        {
            string before;
            // The previous ForeignTrade value is kept so that finally can restore or remove it.
            lock (AxisHost.Store) AxisHost.Store.TryGetValue("ForeignTrade", out before);
            try
            {
                var f = Open("N", out var form);
                using (form)
                {
                    Assert.Empty(Col(f, "col_Symb"));
                    var heard = new List<string>();
                    f.onTxMessageBroadcast += (c, e) => { heard.Add(e._id); return null; };
                    f.onFire();
                    AxisHost.Pump(800);
                    // Exactly one broadcast is expected: the host notice, with no query.
                    Assert.Equal(new[] { "FOREIGN.FUTURES.XXX" }, heard);
                    Assert.Empty(Col(f, "col_Symb"));
                    // emsg stays blank because no query was sent.
                    Assert.Equal("", Field<Control>(f, "emsg").Text.Trim());
                }
            }
            finally { lock (AxisHost.Store) { if (before == null) AxisHost.Store.Remove("ForeignTrade"); else AxisHost.Store["ForeignTrade"] = before; } }
        }
    }
}
