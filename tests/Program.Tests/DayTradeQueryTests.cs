/*
 * Checks the day-trade offset statistics screen against fixed-length query replies. Opening the
 * screen loads the first account and queries it; tests then count replies, read grid columns and
 * the message table, or answer dialogs. Private controls are reached by reflection through Field.
 * Replies measures how many queries an action causes by counting onAfterTxReceive events while the
 * action runs. Notice broadcasts a synthetic deal notice so the requery rules for account, market,
 * state and symbol can be probed.
 */
using System;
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
    // TX_DayTradeQuery 沖銷統計 (047): tests/data/daytradequery
    // ah051027 (固定長度: err/emsg/時間/當沖賺賠/未沖銷賺賠/續查 + 筆數 + 每筆 195 bytes): 2330 買 3000/成交 2000, 賣 1000/1000; 2317 買 1000/1000, 賣 3000/2000
    // daytradequery-none: 回覆碼 E001 查無資料, 0 筆
    public class DayTradeQueryTests
    {
        private const string Loader = "TX_DayTradeQuery.TX_DayTradeQuery.TX_DayTradeQuery";
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);
        private static string[] Col(TAxForm f, string col) => AxisStart.Column(Field<TAxGrid>(f, "gridDayTrade"), Field<TAxGrid>(f, "gridDayTrade").Columns[col].Index);
        /// <summary>
        /// Reads a cell from the message table's first row. Column 0 holds the status text the
        /// tests compare.
        /// </summary>
        private static string Msg(TAxForm f, int col) => Convert.ToString(Field<TAxTable>(f, "tAxTable_msg").Rows[0].Cells[col].Value);
        private static TAxForm Open(string data, out Form form, out AxisHost host, bool services = false)
        {
            form = new Form();
            host = new AxisHost(AxisStart.Data(data));
            // Only the symbol-picker test asks for services. Without them, a 1.5-second pump is
            // used instead of 3 seconds.
            if (services) host.StartServices(form);
            var view = host.Open(Loader, form);
            form.Show();
            AxisHost.Pump(services ? 3000 : 1500);
            return AxisStart.Find<TAxForm>(view.Screen, "TX_DayTradeQuery");
        }
        /// <summary>
        /// Counts the replies received during the action and the wait that follows, and returns 0
        /// when the action sent no query. The handler is removed afterwards so it cannot count
        /// replies from later steps.
        /// </summary>
        private static int Replies(TAxForm f, Action act, int wait = 800)
        {
            var n = 0;
            eventTxTransaction count = () => { n++; return true; };
            f.onAfterTxReceive += count;
            act();
            AxisHost.Pump(wait);
            f.onAfterTxReceive -= count;
            return n;
        }
        /// <summary>
        /// Broadcasts a notice made of tab-separated key/value pairs. The state, account, market
        /// and symbol arguments fill the values after keys 900, 904, 905 and 920.
        /// </summary>
        private static void Notice(AxisHost host, string acc, string mkt, string state, string symb) =>
            host.Broadcast(null, TAxUtility.MAKEDWORD((UInt16)DLLDispatch.DLL_NOTICE, 0), $"990\tRPT01\t991\t#\t900\t{state}\t901\tS1\t904\t{acc}\t905\t{mkt}\t920\t{symb}\t985\t1");

        [Fact]
        public void QueryComputesUnoffsetQuantitiesOnLoadRefreshAndAccountChange()
        {
            var dt = Open("daytradequery", out var form, out _);
            using (form)
            {
                // Runs the checks twice. The refresh click at the end of the first pass must
                // rebuild the same grid, with exactly one reply.
                for (int n = 0; n < 2; n++)
                {
                    Assert.Equal(new[] { "2330", "2317" }, Col(dt, "Col_symb"));
                    // 1000 = 3000 ordered − 2000 dealt on 2330's buy side. 2317 has no buy
                    // remainder, which shows as blank rather than 0.
                    Assert.Equal(new[] { "1000", "" }, Col(dt, "Col_BUDeal"));          //買 委託 - 成交
                    // Likewise, 3000 − 2000 on 2317's sell side gives 1000.
                    Assert.Equal(new[] { "", "1000" }, Col(dt, "Col_SUDeal"));
                    Assert.Equal(new[] { "1000", "" }, Col(dt, "Col_DUTrade_B"));       //未沖銷 買 / 賣
                    Assert.Equal(new[] { "", "1000" }, Col(dt, "Col_DUTrade_S"));
                    Assert.Equal(new[] { "2000", "-2000" }, Col(dt, "Col_DUTrade"));
                    Assert.Equal("查詢完成", Msg(dt, 0));
                    Assert.Equal("6000", Msg(dt, 4));
                    Assert.Equal("9A95-0012345", Field<Control>(dt, "accn").Text);
                    Assert.Equal("000000", Field<Control>(dt, "trno").Text);
                    Assert.Equal(1, Replies(dt, () => Field<Button>(dt, "btnRefresh").PerformClick()));
                }
                // Changing the account sends exactly one new query and updates the account field.
                Assert.Equal(1, Replies(dt, () => Field<ComboBox>(dt, "comboAcc").SelectedIndex = 1));
                Assert.Equal("9A95-0099999", Field<Control>(dt, "accn").Text);
            }
        }

        [Fact]
        public void SymbolPickedByDialogIsSentAsTheFilter()
        {
            var dt = Open("daytradequery", out var form, out _, true);
            using (form)
            {
                // Ticking the symbol filter triggers a query by itself.
                Assert.Equal(1, Replies(dt, () => Field<CheckBox>(dt, "cbSymb").Checked = true));
                Assert.True(Field<Control>(dt, "btnSelSymb").Enabled);
                using (AxisStart.PickCode("2330"))
                    Assert.Equal(1, Replies(dt, () => Field<Button>(dt, "btnSelSymb").PerformClick()));     //選定即查詢
                Assert.Equal("2330", Field<ComboBox>(dt, "comboSymb").Text.Trim());
                // The picked code also reaches the stock field.
                Assert.Equal("2330", Field<Control>(dt, "stock").Text.Trim());
            }
        }

        [Fact]
        public void ADealNoticeOfTheAccountRequeriesAndOthersAreFiltered()
        {
            var dt = Open("daytradequery", out var form, out var host);
            using (form)
            {
                // A state-4, market-T notice for this account on an unfiltered symbol causes one
                // requery. The 1800 ms wait leaves room for a delayed requery to show up.
                Assert.Equal(1, Replies(dt, () => Notice(host, "9A95-0012345", "T", "4", "2317"), 1800));
                //其他市場, 委託/改量/取消回報, 篩選商品以外: 不重查
                Assert.Equal(0, Replies(dt, () => Notice(host, "9A95-0012345", "F", "4", "2317"), 1800));
                Assert.Equal(0, Replies(dt, () => Notice(host, "9A95-0012345", "T", "O", "2317"), 1800));
                // The filter symbol is set before the box is ticked, so the tick's own requery is
                // not counted in the later checks.
                Field<ComboBox>(dt, "comboSymb").Text = "2330";
                Replies(dt, () => Field<CheckBox>(dt, "cbSymb").Checked = true);
                Assert.Equal(0, Replies(dt, () => Notice(host, "9A95-0012345", "T", "4", "2317"), 1800));
                Assert.Equal(1, Replies(dt, () => Notice(host, "9A95-0012345", "T", "4", "2330"), 1800));
            }
        }

        [Fact]
        public void ExportsByButtonAndMenuOpensColumnEditorAndQuotaScreen()
        {
            var dt = Open("daytradequery", out var form, out _);
            using (form)
            {
                // Both export paths share one flow. The save dialog is recognised by its editable
                // file-name combo box, given a temp path and confirmed.
                foreach (var name in new[] { "btnExcel", "ExcelToolStripMenuItem" })
                {
                    var file = Path.Combine(Path.GetTempPath(), "daytradequery-" + name + ".xls");
                    // The file is deleted first, so reading it afterwards proves this export wrote
                    // it.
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
                        var item = dt.GetType().GetField(name, All).GetValue(dt);
                        if (item is ToolStripMenuItem mi) mi.PerformClick();
                        else ((Button)item).PerformClick();
                    }
                    // The file is read back with the system default encoding so the Chinese name
                    // can be matched.
                    Assert.Contains("鴻海", File.ReadAllText(file, System.Text.Encoding.Default));
                }

                string editor = null;
                using (AxisStart.Drive(dlg => { editor = dlg.GetType().Name; dlg.Close(); return true; }))
                    Field<Button>(dt, "btnField").PerformClick();
                Assert.Equal("ColumnEditor", editor);

                // Standard error is redirected to capture the host's message about a screen it
                // cannot open. It is restored even if the click throws.
                var err = Console.Error;
                var text = new StringWriter();
                Console.SetError(text);
                try { Field<Button>(dt, "btn_0802").PerformClick(); }
                finally { Console.SetError(err); }
                Assert.Contains("cannot open TS080200", text.ToString());
            }
        }

        [Fact]
        public void AnErrorReplyLeavesTheGridEmptyWithItsMessage()
        {
            var dt = Open("daytradequery-none", out var form, out _);
            using (form)
            {
                // An error reply leaves no rows, shows its message, and leaves column 4 empty.
                Assert.Empty(Col(dt, "Col_symb"));
                Assert.Equal("查無資料", Msg(dt, 0));
                Assert.Equal("", Msg(dt, 4));
            }
        }
    }
}
