/*
 * Drives the day-trade estimate screen end to end against recorded replies. Each test opens it
 * through a fresh AxisHost with a named data set, pumps the message loop so queries and quote
 * replies can land, and then reads cell text, cell pixels or the orders sent. Open keeps the
 * latest host in a static field so a test can push realtime notices into that same screen
 * afterwards. Col turns a grid column into strings, while Click and Text stand in for mouse clicks
 * and for reading dialogs. Every test disposes the owning form when it is done.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TX_DayTradeEstimate 當沖估算 (020): tests/data/daytradeestimate
    // 成交回報 vrhos000.B: 9A95-0012345 2330 現買 2000@600, 現賣 1000@610; 2317 現賣 3000@105.5; 9A95-0099999 2454 現買 1000@1200
    // ah051027 (每筆 195 bytes: 代碼/類別@49/可否當沖@55/單位@161): 2330 現股 是, 2317 現股 否; POOP0090 (91999$): 2330 605, 2317 104.5
    public class DayTradeEstimateTests
    {
        /// <summary>
        /// Each Open call overwrites this, so SendRealtime reaches the host of the screen opened
        /// most recently.
        /// </summary>
        private static AxisHost Host;
        private static TAxForm Open(out Form form, string user = null, string data = "daytradeestimate")
        {
            form = new Form { Width = 900, Height = 600 };
            var host = Host = new AxisHost(AxisStart.Data(data), user);
            // Services are started before the screen is opened. The three-second pump gives the
            // startup queries time to fill both grids before any assertion runs.
            host.StartServices(form);
            var view = host.Open("TX_DayTradeEstimate.TX_DayTradeEstimate.TX_DayTradeEstimate", form);
            form.Show();
            AxisHost.Pump(3000);
            // The loaded view wraps the screen, so the estimate form is found by its control name
            // inside view.Screen.
            return AxisStart.Find<TAxForm>(view.Screen, "TX_DayTradeEstimate");
        }
        private static string[] Col(TAxForm f, string grid, string col)
        {
            var g = AxisStart.Find<DataGridView>(f, grid);
            // Columns are looked up by name. A renamed column fails here with a null reference
            // rather than by reading a wrong index.
            return AxisStart.Column(g, g.Columns[col].Index);
        }

        //成交回報 → 未沖銷/已沖銷表, ah051027 可否當沖, 報價更新現價
        [Fact]
        public void DealReportsBuildUnrealizedAndRealized()
        {
            var f = Open(out var form);
            using (form)
            {
                // The trailing empty symbol is the subtotal row that ends the grid. Later tests
                // read it as row 1.
                Assert.Equal(new[] { "2330", "" }, Col(f, "UzGrid", "ColSymb"));        //2317 不可當沖 (否) 且勾選僅顯示可沖銷: 移除
                Assert.Equal("1", Col(f, "UzGrid", "ColQty")[0]);                       //買 2 張, 賣 1 張沖銷
                Assert.Equal("是", Col(f, "UzGrid", "ColEnableDT")[0]);
                Assert.Equal("9A95-0012345 證券王小明", Col(f, "UzGrid", "ColName")[0]);
                Assert.Equal("現買", Col(f, "UzGrid", "ColBSType")[0]);
                var uz = AxisStart.Find<TAxGrid>(f, "UzGrid");                           //買進紅字
                // Samples the pixels inside row 0's buy/sell cell and requires at least one
                // strongly red pixel (R over 200, G under 60). This is how the red buy text is
                // detected, from the painted result rather than from the cell style.
                Assert.Contains(AxisStart.Pixels(uz, uz.GetCellDisplayRectangle(uz.Columns["ColBSType"].Index, 0, true)), p => p.R > 200 && p.G < 60);
                // The 600 buy is the only open side left after one lot was offset by the sale at
                // 610, so it is also the average.
                Assert.Equal("600.00", Col(f, "UzGrid", "ColAvgDealPrice")[0]);
                Assert.Equal("605", Col(f, "UzGrid", "ColCurrentPrice")[0]);            //POOP0090 報價 (RtsGrid) → 現價
                Assert.Equal("2330", Col(f, "RzGrid", "Col2Symb")[0]);
                Assert.Equal("1", Col(f, "RzGrid", "Col2DTQty")[0]);
                // 1 lot is 1000 shares, so 1000 × 600 gives 600,000; the sell side below is 1000 ×
                // 610 = 610,000.
                Assert.Equal("600,000", Col(f, "RzGrid", "Col2_B_Price")[0]);
                // The undiscounted fee is 855; the 0.6 factor brings it to 513, shown without
                // decimals.
                Assert.Equal("513", Col(f, "RzGrid", "Col2_B_HandFee")[0]);            //600000 * 0.1425% * 6 折
                Assert.Equal("610,000", Col(f, "RzGrid", "Col2_S_Price")[0]);
            }
        }

        //小計列 (最後一列): 成本與損益欄加總並畫出; 其隱藏的委託鈕/委託量/委託價/明細儲存格空白 (不畫空影像)
        [Fact]
        public void SubtotalRowsShowTheirSumsAndNoHiddenCells()
        {
            var f = Open(out var form);
            using (form)
            {
                var uz = AxisStart.Find<DataGridView>(f, "UzGrid");
                var rz = AxisStart.Find<DataGridView>(f, "RzGrid");
                // Row 1 is the subtotal row. With a single open position it must equal row 0's
                // cost.
                Assert.Equal(Col(f, "UzGrid", "ColCost")[0], Col(f, "UzGrid", "ColCost")[1]);
                // 600,513 is the 600,000 buy amount plus its 513 fee, repeated in the subtotal
                // row.
                Assert.Equal(new[] { "600,513", "600,513" }, Col(f, "RzGrid", "Col2Cost"));
                // Ink counts the pixels drawn in a cell, so a positive count proves the subtotal
                // cost is painted and not merely stored.
                Assert.True(AxisStart.Ink(uz, uz.Columns["ColCost"].Index, 1) > 0);
                // These per-row controls must paint nothing on the subtotal row. Zero ink rules
                // out both text and a placeholder image.
                foreach (var c in new[] { "ColAction", "ColOrderVol", "ColOrderPrice" })
                    Assert.Equal(0, AxisStart.Ink(uz, uz.Columns[c].Index, 1));
                Assert.Equal(0, AxisStart.Ink(rz, rz.Columns["Col2Detail"].Index, 1));
            }
        }

        //取消「僅顯示可沖銷」: 不可當沖的 2317 也列出, 其勾選清除
        [Fact]
        public void NotEligibleRowShownUncheckedWhenFilterOff()
        {
            var f = Open(out var form);
            using (form)
            {
                AxisStart.Find<CheckBox>(f, "tAxCheckFilterDT").Checked = false;
                // The pump lets the grid refill after the filter change before it is read.
                AxisHost.Pump(1500);
                var symbs = Col(f, "UzGrid", "ColSymb");
                // Once ineligible rows join, the row is found by symbol, and the failure message
                // lists every symbol that was present.
                var i = Array.IndexOf(symbs, "2317");
                Assert.True(i >= 0, string.Join(",", symbs));
                Assert.Equal("否", Col(f, "UzGrid", "ColEnableDT")[i]);
                // 3 lots comes from the single 3000-share sale of 2317, which has nothing to
                // offset it.
                Assert.Equal("3", Col(f, "UzGrid", "ColQty")[i]);
            }
        }

        /// <summary>
        /// Calls DataGridView's protected OnCellMouseClick through reflection with one left click
        /// at offset (2,2) inside the cell. This raises the cell click as a real click would,
        /// without needing the mouse.
        /// </summary>
        private static void Click(TAxForm f, string grid, string col, int row)
        {
            var g = AxisStart.Find<DataGridView>(f, grid);
            typeof(DataGridView).GetMethod("OnCellMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(g, new object[] { new DataGridViewCellMouseEventArgs(g.Columns[col].Index, row, 2, 2, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
        }
        /// <summary>
        /// Flattens a control into one string. Each grid row becomes its cell values joined by
        /// commas, and rows are joined by " / ". After " | " come all the non-empty control texts,
        /// so a test can search the result with StartsWith or Contains.
        /// </summary>
        private static string Text(Control c) => string.Join(" / ", AxisStart.Descendants(c).OfType<DataGridView>().SelectMany(g => g.Rows.Cast<DataGridViewRow>().Select(r => string.Join(",", r.Cells.Cast<DataGridViewCell>().Select(x => Convert.ToString(x.Value)))))) + " | " + string.Join(",", AxisStart.Descendants(c).Select(x => x.Text).Where(t => !string.IsNullOrEmpty(t)));

        //主動回報 (notice: 2330 現買 1 張 @611) → NoticeUpdate 加量; 即時報價 (alert: 2330 成交 +612) → 現價
        [Fact]
        public void NoticeAndQuoteUpdateTheUnrealizedRow()
        {
            var f = Open(out var form);
            using (form)
            {
                // Pushes the recorded realtime feed, a deal notice and a quote alert, into the
                // host that was opened last.
                Host.SendRealtime();
                AxisHost.Pump(1500);
                Assert.Equal("2", Col(f, "UzGrid", "ColQty")[0]);
                // 605.50 = (600 + 611) / 2, the remaining lot at 600 averaged with the new lot at
                // 611.
                Assert.Equal("605.50", Col(f, "UzGrid", "ColAvgDealPrice")[0]);
                // The alert's 612 replaces the 605 snapshot price.
                Assert.Equal("612", Col(f, "UzGrid", "ColCurrentPrice")[0]);
                Assert.Equal("9,083", Col(f, "UzGrid", "ColUnrealizePL")[0]);
            }
        }

        //ah051027 第一個帳號回覆過短 (查無): 仍續查下一帳號, 9A95-0099999 的 2454 得到可否當沖 (tests/data/daytradeestimate-short)
        [Fact]
        public void AShortReplyForOneAccountStillQueriesTheNext()
        {
            var f = Open(out var form, data: "daytradeestimate-short");
            using (form)
            {
                var symbs = Col(f, "UzGrid", "ColSymb");
                var i = Array.IndexOf(symbs, "2454");
                Assert.True(i >= 0, string.Join(",", symbs));
                // A 是 for the second account's symbol shows that querying went on after the first
                // account's reply failed.
                Assert.Equal("是", Col(f, "UzGrid", "ColEnableDT")[i]);
            }
        }

        //主動回報 2330 賣品償還 1 張: 與查詢一樣略過, 未沖銷表不變 (tests/data/daytradeestimate-repay)
        [Fact]
        public void ARepaymentDealNoticeLeavesThePositionsAlone()
        {
            var f = Open(out var form, data: "daytradeestimate-repay");
            using (form)
            {
                // The repay data set delivers a repayment deal notice for 2330. After the pump,
                // the grid must match its state from before the notice.
                Host.SendRealtime();
                AxisHost.Pump(1500);
                Assert.Equal(new[] { "2330", "" }, Col(f, "UzGrid", "ColSymb"));
                Assert.Equal("1", Col(f, "UzGrid", "ColQty")[0]);
            }
        }

        //帳號 / 類別 / 顯示模式 篩選
        [Fact]
        public void AccountTypeAndShowFilters()
        {
            var f = Open(out var form);
            using (form)
            {
                var acc = AxisStart.Find<ComboBox>(f, "comboAcno");
                acc.SelectedIndex = 1;
                AxisHost.Pump(800);
                // Each filter's result is snapshotted as it is applied, because the filters stack
                // and the assertions run only at the end.
                var a = string.Join(",", Col(f, "UzGrid", "ColSymb"));
                // The type filter is applied on top of the account filter, so the empty result
                // reflects both together.
                AxisStart.Find<ComboBox>(f, "comboType").SelectedIndex = 2;
                AxisHost.Pump(500);
                var t = string.Join(",", Col(f, "UzGrid", "ColSymb"));
                AxisStart.Find<ComboBox>(f, "comboShow").SelectedIndex = 2;
                Assert.Equal("2454,", a);                   //9A95-0099999 的 聯發科
                Assert.Equal("", t);                        //資券: 無
                Assert.False(AxisStart.Find<DataGridView>(f, "UzGrid").Visible);     //僅已沖銷
            }
        }

        //明細欄 → DetailDlg: 帳號名稱與成交明細
        [Fact]
        public void DetailCellOpensTheDetailDialog()
        {
            var f = Open(out var form);
            using (form)
            {
                var seen = "";
                // Drive answers the dialog opened by the click. The handler captures the dialog's
                // flattened text and closes it so the modal call returns, and the using scope
                // limits the handler to this click.
                using (AxisStart.Drive(dlg => { seen = Text(dlg); dlg.Close(); return true; }))
                    Click(f, "UzGrid", "ColDetail", 0);
                // The dialog's first grid row is the single deal behind row 0: code and name,
                // side, shares, price, amount and the further fields the dialog lists.
                Assert.StartsWith("2330 台積電,現買,1000,600.00,600,000,A0001", seen);
                Assert.Contains("9A95-0012345 證券王小明", seen);
            }
        }

        //現價鈕 + 當沖鈕: 勾選列 (2330 現買 1 張) 以現價 605 現股賣出; 漲停鈕 + 列上的委託鈕: 漲停價旗標 (無價格)
        [Fact]
        public void PriceButtonsAndDayTradeButtonSendTheOffsettingOrder()
        {
            AxisHost.Store["ORDER_STATUS"] = "0";                   //不出示確認盒
            try
            {
                // TraceLines collects trace output while it is open, and Sent parses the order
                // lines out of it.
                using (var log = new TraceLines())
                {
                    var f = Open(out var form);
                    using (form)
                    {
                        string said = null;                             //商品不存在等訊息: 關閉並記下
                        // Any dialog the buttons raise is recorded and then closed through
                        // BeginInvoke, so the clicking code can continue. A null said afterwards
                        // means no message box appeared at all.
                        using (AxisStart.Drive(dlg => { said = dlg.Text; dlg.BeginInvoke(new Action(dlg.Close)); return true; }))
                        {
                            // btnCur sets the checked row to the current price 605, and btnDT then
                            // sends it. The order is a sell of 1000 shares because the open
                            // position is a 1-lot buy.
                            AxisStart.Find<Button>(f, "btnCur").PerformClick();
                            AxisStart.Find<Button>(f, "btnDT").PerformClick();
                        }
                        Assert.Null(said);
                        AxisHost.Pump(1000);
                        Assert.Equal(new[] { "S2330/605/1000" }, DayTradeTests.Sent(log));

                        // The log is cleared under the same lock Sent takes, so the next assertion
                        // sees only the order from the row button.
                        lock (log.Lines) log.Lines.Clear();
                        AxisStart.Find<Button>(f, "btnUp").PerformClick();
                        Click(f, "UzGrid", "ColAction", 0);
                        AxisHost.Pump(1000);
                        // The empty middle field means no numeric price was sent, because the
                        // limit-up choice travels as a flag.
                        Assert.Equal(new[] { "S2330//1000" }, DayTradeTests.Sent(log));
                    }
                }
            }
            finally
            {
                // Removing the key in finally keeps a failed assertion from leaving confirmation
                // boxes switched off for other tests.
                AxisHost.Store.Remove("ORDER_STATUS");
            }
        }

        //勾選標的 → 選股鈕 → 代碼小視窗點 2330: 加入標的清單並只列 2330
        [Fact]
        public void SymbolPickerAddsThePickedSymbol()
        {
            var f = Open(out var form);
            using (form)
            {
                AxisStart.Find<CheckBox>(f, "tAxCheckEnableSymb").Checked = true;
                AxisHost.Pump(500);
                // PickCode answers the code-picker dialog with 2330 while the button's modal call
                // runs.
                using (AxisStart.PickCode("2330"))
                    AxisStart.Find<Button>(f, "btnSelSymb").PerformClick();
                AxisHost.Pump(1000);
                Assert.StartsWith("2330", AxisStart.Find<ComboBox>(f, "comboSymb").Text);
                Assert.Equal(new[] { "2330", "" }, Col(f, "UzGrid", "ColSymb"));
            }
        }

        //手續費折數: 超過上限改為上限 9.99; 設 8 折存檔 (畫面關閉), 重開後載入並用於已沖銷手續費
        [Fact]
        public void FeeSettingsAreClampedSavedAndLoadedBack()
        {
            // The per-user settings folder for DTEST is deleted first, so the first open starts
            // from defaults rather than from a value saved by an earlier run.
            var dir = System.IO.Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", "DTEST");
            if (System.IO.Directory.Exists(dir)) System.IO.Directory.Delete(dir, true);
            var f = Open(out var form, "DTEST");
            using (form)
            {
                var fee = AxisStart.Find<NumericUpDown>(f, "FeeDiscount");
                // Typing 20 goes past the control's maximum. Reading Value parses the edited text
                // and clamps it to the maximum of 9.99.
                fee.Text = "20";
                Assert.Equal(9.99m, fee.Value);
                fee.Value = 8;
                // Saves while the screen is still open. The second Open builds a new screen that
                // has to load these saved settings.
                f.GetMainScreen().SaveBasicSettings();
            }
            f = Open(out form, "DTEST");
            using (form)
            {
                Assert.Equal(8m, AxisStart.Find<NumericUpDown>(f, "FeeDiscount").Value);
                // 684 = 855 × 0.8, which shows the reloaded discount is actually used in the fee
                // calculation.
                Assert.Equal("684", Col(f, "RzGrid", "Col2_B_HandFee")[0]);           //600000 * 0.1425% * 8 折
            }
        }

        //未沖銷表欄位編輯: 移除「姓名」欄, 已沖銷表的姓名欄跟著隱藏
        [Fact]
        public void ColumnEditorHidesTheNameColumnInBothGrids()
        {
            var f = Open(out var form);
            using (form)
            {
                // Private fields of the editor and the form are reached by reflection with these
                // flags.
                const System.Reflection.BindingFlags All = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public;
                using (AxisStart.Drive(dlg =>
                {
                    // Returning false lets other dialogs pass untouched, so only the column editor
                    // is driven.
                    if (!(dlg is ColumnEditor)) return false;
                    var sel = (ListBox)typeof(ColumnEditor).GetField("lboxSel", All).GetValue(dlg);
                    // Clearing the selection first means only the ColName item is deleted, not
                    // whatever the editor had preselected.
                    sel.ClearSelected();
                    sel.SelectedIndex = sel.Items.Cast<ColEditItem>().ToList().FindIndex(i => i.Col.Name == "ColName");
                    ((Button)typeof(ColumnEditor).GetField("btnDel", All).GetValue(dlg)).PerformClick();
                    ((Button)typeof(ColumnEditor).GetField("btnOK", All).GetValue(dlg)).PerformClick();
                    return true;
                }))
                    ((ToolStripMenuItem)f.GetType().GetField("miUzColEditor", All).GetValue(f)).PerformClick();
                Assert.False(AxisStart.Find<DataGridView>(f, "UzGrid").Columns["ColName"].Visible);
                // Only the realized grid's name column follows along, while its account column
                // stays visible. This shows the link is made column by column and does not reset
                // the whole grid.
                Assert.False(AxisStart.Find<DataGridView>(f, "RzGrid").Columns["Col2Name"].Visible);
                Assert.True(AxisStart.Find<DataGridView>(f, "RzGrid").Columns["Col2Acct"].Visible);
            }
        }
    }
}
