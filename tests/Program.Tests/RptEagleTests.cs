/*
 * Starts the main program's services on txrpteagle data with PUBLIC_PF set, then opens the
 * condition-order report. The tests check listing by state, buy/sell, account and symbol, realtime
 * updates and announcements, delete requests for 1.0 and 2.0 orders, the column editor, export,
 * and the futures clear signal. Field, Column and Row reach private members by reflection; Row
 * returns -1 for an unlisted id. Every test removes PUBLIC_PF from AxisHost.Store after disposing
 * its form, so the shared store does not carry it into other tests.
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
    // TX_RptEagle 鷹眼通條件單回報 (106): 依帳號/狀態/買賣別列出條件單, 商品篩選, 主動回報更新與觸發訊息, 刪單 (1.0/2.0), 欄位編輯, 匯出, 清盤
    // 資料: tests/data/txrpteagle (vsboscpx.e 1.0 條件單, wsboscpx.e 2.0 條件單, .0 刪單回覆, notice 2.0 觸發, alert 期貨清盤; tab/AXIS.INI 鷹眼通 1.0+2.0)
    public class RptEagleTests
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        //主程式開機 (RPTORDER 查詢條件單), 再開回報畫面
        private static TAxForm Open(Form form, out AxisHost host)
        {
            // PUBLIC_PF goes into the shared store before the host starts its services.
            AxisHost.Store["PUBLIC_PF"] = "VST";
            host = new AxisHost(AxisStart.Data("txrpteagle"));
            host.StartServices(form);
            var view = host.Open("TX_RptEagle.TX_RptEagle.TX_RptEagle", form);
            form.Show();
            AxisHost.Pump(2000);
            // The report panel is the first TAxForm inside the first TAxForm of the view's screen.
            return view.Screen.Controls.OfType<TAxForm>().First().Controls.OfType<TAxForm>().First();
        }
        private static T Field<T>(TAxForm rpt, string name) => (T)rpt.GetType().GetField(name, All).GetValue(rpt);
        private static string[] Column(TAxForm rpt, string col) => AxisStart.Column(Field<TAxGrid>(rpt, "gridRpt"), Field<DataGridViewColumn>(rpt, col).Index);
        /// <summary>
        /// Sorted so assertions do not depend on grid row order.
        /// </summary>
        private static string[] Ids(TAxForm rpt) => Column(rpt, "colOdno").OrderBy(s => s).ToArray();
        private static void Select(TAxForm rpt, string combo, int index)
        {
            Field<ComboBox>(rpt, combo).SelectedIndex = index;
            // A 200 ms pump lets the combo change take effect before the grid is read.
            AxisHost.Pump(200);
        }
        /// <summary>
        /// Returns the grid row index of an order id in unsorted grid order, or -1 when the id is
        /// not listed.
        /// </summary>
        private static int Row(TAxForm rpt, string condid) => Array.IndexOf(Column(rpt, "colOdno"), condid);

        //另一個子面板: 記下畫面送來的通知
        private class Listener : TAxForm
        {
            public readonly System.Collections.Generic.List<string> Heard = new System.Collections.Generic.List<string>();
            public override object onMiscNotice(string id, object message)
            {
                // Keeps each misc notice as id=message in arrival order.
                Heard.Add(id + "=" + message);
                return null;
            }
        }

        [Fact]
        public void TheReportListsTheAccountsConditionOrdersByStateAndBuySell()
        {
            using (var form = new Form())
            {
                var rpt = Open(form, out _);
                //監控中: 1.0 的 00000001, 2.0 的 00000011/12/14 (帳號 9A95-0012345)
                Assert.Equal(new[] { "00000001", "00000011", "00000012", "00000014" }, Ids(rpt));
                // By default the list shows the first account's monitoring orders: one 1.0 order
                // and three 2.0 orders.
                var r = Row(rpt, "00000011");
                Assert.Equal("市價", Column(rpt, "colOPrc")[r]);
                Assert.Equal("OR", Column(rpt, "colCKind")[r]);
                Assert.Equal("OR", Column(rpt, "colCKind")[Row(rpt, "00000001")]);        //1.0: 4 = OR
                Assert.Equal("AND", Column(rpt, "colCKind")[Row(rpt, "00000012")]);       //2.0: 7 = OR
                // The condition text keeps its trailing space.
                Assert.Equal("P大於等於600 ", Column(rpt, "colCond")[Row(rpt, "00000001")]);

                // The filters combine. With all states shown, the sell filter leaves 00000003 and
                // 00000011, and the margin-buy filter leaves only 00000012.
                Select(rpt, "comboState", 2);          //全部含刪除: 加上已停止的 00000003
                Assert.Contains("00000003", Ids(rpt));
                Select(rpt, "comboBuySell", 5);        //全部賣出
                Assert.Equal(new[] { "00000003", "00000011" }, Ids(rpt));
                Select(rpt, "comboBuySell", 3);        //資買
                Assert.Equal(new[] { "00000012" }, Ids(rpt));

                // Resetting buy/sell first means the other account's list is filtered by state
                // only.
                Select(rpt, "comboBuySell", 0);
                Select(rpt, "comboAcc", 1);            //另一個帳號
                Assert.Equal(new[] { "00000013" }, Ids(rpt));
            }
            AxisHost.Store.Remove("PUBLIC_PF");
        }

        [Fact]
        public void ASymbolSyncedFromAnotherScreenFiltersTheReport()
        {
            using (var form = new Form())
            {
                var rpt = Open(form, out _);
                Field<CheckBox>(rpt, "cbSymb").Checked = true;
                // A symbol notice with the filter checked narrows the list to the 2317 order and
                // fills in the name label.
                rpt.onNoticeTxMessage("SYMB.TRIGGER", "1011\t2317\t鴻海");
                AxisHost.Pump(300);
                Assert.Equal(new[] { "00000012" }, Ids(rpt));
                Assert.Equal("鴻海", Field<Label>(rpt, "labSymbName").Text.Trim());

                // Unchecking the filter brings back all four orders.
                Field<CheckBox>(rpt, "cbSymb").Checked = false;       //不篩選: 全部回來
                AxisHost.Pump(300);
                Assert.Equal(4, Ids(rpt).Length);
            }
            AxisHost.Store.Remove("PUBLIC_PF");
        }

        [Fact]
        public void ATriggeredNoticeLeavesTheMonitoringListAndIsAnnounced()
        {
            using (var form = new Form())
            {
                var rpt = Open(form, out var host);
                var listener = new Listener();
                // The listener is added to the main screen and subscribed, so notices the report
                // sends reach onMiscNotice.
                rpt.GetMainScreen().Controls.Add(listener);
                rpt.GetMainScreen().SubscribeEx(listener);
                // The realtime data makes 00000011 trigger. It leaves the monitoring list, and the
                // report announces it with the symbol name and condition.
                host.SendRealtime();
                AxisHost.Pump(800);

                Assert.DoesNotContain("00000011", Ids(rpt));
                Assert.Contains("TX.EAGLE.5058SCREEN.MSG=商品[台積電] 條件[P大於等於650 ] 已觸發", listener.Heard);
            }
            AxisHost.Store.Remove("PUBLIC_PF");
        }

        //另一個帳號的清單 (全部含刪除): 原帳號條件單的主動回報不加進來
        [Fact]
        public void ANoticeOfAnotherAccountAddsNoRow()
        {
            using (var form = new Form())
            {
                var rpt = Open(form, out var host);
                Select(rpt, "comboState", 2);
                Select(rpt, "comboAcc", 1);
                Assert.Equal(new[] { "00000013" }, Ids(rpt));
                // The same realtime data leaves the other account's list unchanged.
                host.SendRealtime();
                AxisHost.Pump(800);
                Assert.Equal(new[] { "00000013" }, Ids(rpt));
            }
            AxisHost.Store.Remove("PUBLIC_PF");
        }

        [Fact]
        public void DeletingAClickedConditionOrAllCheckedOnesSendsTheV1AndV2Requests()
        {
            // TraceLines captures trace output, and Find returns the matching lines.
            using (var log = new TraceLines())
            using (var form = new Form())
            {
                var rpt = Open(form, out _);
                var grid = Field<TAxGrid>(rpt, "gridRpt");
                var cancel = Field<DataGridViewColumn>(rpt, "colCancel").Index;
                //按一筆 2.0 的「刪」
                rpt.GetType().GetMethod("gridRpt_CellClick", All).Invoke(rpt, new object[] { grid, new DataGridViewCellEventArgs(cancel, Row(rpt, "00000012")) });
                AxisHost.Pump(800);
                // One monitoring-delete line and one 2.0 delete request are logged for the clicked
                // order.
                Assert.Single(log.Find("鷹眼通監控刪單[2.0] 帳號[9A95-0012345] 市場[S] 商品[2317] 序號[20250101-00000012]"));
                Assert.Single(log.Find("鷹眼通刪單[2.0] mid(wsboscpx,"));

                //勾選 1.0 與 2.0 各一筆, 按刪單
                foreach (var id in new[] { "00000001", "00000011" })
                    ((TAxGridExCheckBoxCell)grid.Rows[Row(rpt, id)].Cells[Field<DataGridViewColumn>(rpt, "colCheck").Index]).Check = CheckFlagEx.FLAGs;
                // With one 1.0 and one 2.0 order checked, Delete sends a 1.0 request for one order
                // and a 2.0 request for 00000011.
                Field<Button>(rpt, "btnDel").PerformClick();
                AxisHost.Pump(800);
                Assert.Single(log.Find("鷹眼通監控刪單[1.0] 帳號[9A95-0012345] 市場[S][S] 商品[2330] 序號[00000001]"));
                Assert.Single(log.Find("鷹眼通刪單[1.0] mid(vsboscpx,eagledel,1筆)="));
                Assert.Single(log.Find("序號[20250101-00000011]"));
                // There are two 2.0 requests in total: one from the earlier click and one from the
                // checked order.
                Assert.Equal(2, log.Find("鷹眼通刪單[2.0] mid(wsboscpx,").Length);
            }
            AxisHost.Store.Remove("PUBLIC_PF");
        }

        [Fact]
        public void AStoppedConditionIsNotDeleted()
        {
            using (var log = new TraceLines())
            using (var form = new Form())
            {
                var rpt = Open(form, out _);
                Select(rpt, "comboState", 2);
                var grid = Field<TAxGrid>(rpt, "gridRpt");
                // 00000003 is stopped and listed only under all states, and clicking its cancel
                // cell logs no delete line.
                rpt.GetType().GetMethod("gridRpt_CellClick", All).Invoke(rpt, new object[] { grid, new DataGridViewCellEventArgs(Field<DataGridViewColumn>(rpt, "colCancel").Index, Row(rpt, "00000003")) });
                AxisHost.Pump(500);
                Assert.Empty(log.Find("刪單"));
            }
            AxisHost.Store.Remove("PUBLIC_PF");
        }

        [Fact]
        public void TheColumnEditorHidesAColumnAndTheGridIsExported()
        {
            using (var form = new Form())
            {
                var rpt = Open(form, out _);
                // The column editor opened from the menu is handled by a timer that polls every
                // 150 ms. The timer is started before the click and stops once the editor is
                // found.
                var timer = new Timer { Interval = 150 };
                timer.Tick += (s, e) =>
                {
                    var dlg = Application.OpenForms.OfType<ColumnEditor>().FirstOrDefault();
                    if (dlg == null) return;
                    timer.Stop();
                    var sel = (ListBox)typeof(ColumnEditor).GetField("lboxSel", All).GetValue(dlg);
                    sel.ClearSelected();
                    // Selects only colDelNo in the selected-columns list, removes it and confirms,
                    // which hides that grid column.
                    sel.SelectedIndex = sel.Items.Cast<ColEditItem>().ToList().FindIndex(i => i.Col.Name == "colDelNo");
                    ((Button)typeof(ColumnEditor).GetField("btnDel", All).GetValue(dlg)).PerformClick();
                    ((Button)typeof(ColumnEditor).GetField("btnOK", All).GetValue(dlg)).PerformClick();
                };
                timer.Start();
                Field<ToolStripMenuItem>(rpt, "miFieldEditor").PerformClick();
                timer.Dispose();
                Assert.False(Field<DataGridViewColumn>(rpt, "colDelNo").Visible);

                //匯出: 存檔對話框填入檔名
                var file = Path.Combine(Path.GetTempPath(), "rpteagle106.xls");
                File.Delete(file);
                timer = new Timer { Interval = 150 };
                timer.Tick += (s, e) =>
                {
                    // Takes the last visible modal form as the save dialog, and keeps polling
                    // until its file-name box appears.
                    var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                    var name = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (name == null) return;
                    timer.Stop();
                    name.Text = file;
                    AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                };
                timer.Start();
                Field<ToolStripMenuItem>(rpt, "miExcel").PerformClick();
                timer.Dispose();
                var lines = File.ReadAllLines(file, System.Text.Encoding.Default);
                // Five lines: a header, checked not to contain the hidden column's caption,
                // followed by the order rows.
                Assert.Equal(5, lines.Length);
                Assert.DoesNotContain("刪單書號", lines[0]);
                Assert.Contains(lines, l => l.Contains("00000012") && l.Contains("鴻海"));
            }
            AxisHost.Store.Remove("PUBLIC_PF");
        }

        [Fact]
        public void TheFuturesClearSignalMarksExpiredFuturesConditionsInvalid()
        {
            using (var form = new Form())
            {
                var rpt = Open(form, out var host);
                // The realtime data also carries the futures clear signal. It marks the expired
                // futures condition 00000014 invalid, while 00000012 stays monitoring.
                host.SendRealtime();
                AxisHost.Pump(800);
                var state = Column(rpt, "colState");
                Assert.Equal("無效", state[Row(rpt, "00000014")]);
                Assert.Equal("監控", state[Row(rpt, "00000012")]);
            }
            AxisHost.Store.Remove("PUBLIC_PF");
        }
    }
}
