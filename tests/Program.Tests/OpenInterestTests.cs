/*
 * Tests the TX_OI open-interest part over canned vaho0600 replies. Open creates a host and a
 * 900x500 form, starts the code service for product names, loads the part with a parameter string
 * and pumps until the query is shown. Private fields reach the grids, buttons and detail form, and
 * protected mouse handlers are invoked by reflection. Order triggers are collected from
 * onTxMessageBroadcast, and requests or failed screen opens are seen by capturing stderr.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TX_OI 期貨/選擇權未平倉 (084): tests/data/openinterest/vaho0600 = 帳號回填 (同查詢帳號 9A95-0012345) + 狀態 0000 + 4 筆部位 (TXFL5 +買2, MXFL5 -賣1, TXO 買權, 美金 ESZ5)
    public class OpenInterestTests
    {
        private const string Loader = "TX_OpenInterest.TX_OI.TX_OI";
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);

        /// <summary>
        /// For tests that do not need the host.
        /// </summary>
        private static TAxForm Open(string param, out Form form) => Open(param, out form, out _);
        private static TAxForm Open(string param, out Form form, out AxisHost host, string data = "openinterest")
        {
            host = new AxisHost(AxisStart.Data(data));
            form = new Form { Width = 900, Height = 500 };
            host.StartServices(form);                                   //代碼服務: 商品名稱 (AxisCode.CommNrmCode)
            host.Open(Loader, form, param);
            form.Show();
            // The longer pump lets the account query and the product names arrive before
            // asserting.
            AxisHost.Pump(3000);
            return AxisStart.Find<TAxForm>(form, "TX_OI");
        }
        /// <summary>
        /// Clicks a cell named by its column, going through TAxGrid's OnCellMouseClick so the
        /// grid's own click handling runs.
        /// </summary>
        private static void Click(TAxGrid grid, string col, int row) =>
            typeof(TAxGrid).GetMethod("OnCellMouseClick", All).Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(grid.Columns[col].Index, row, 2, 2, new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0)) });
        private static string[] Col(TAxForm part, string name)
        {
            var grid = Field<TAxGrid>(part, "gridOI");
            return AxisStart.Column(grid, grid.Columns[name].Index);
        }

        [Fact]
        public void AccountQueryFillsPositionsWithCurrencyTotals()
        {
            var part = Open("", out var form);
            using (form)
            {
                Assert.Equal("0000", Field<TAxTable>(part, "tbStatus").Rows[0].Cells[0].Value);
                // Four position rows are followed by one subtotal row per currency.
                Assert.Equal(new[] { "台指期", "小台指", "台指選", "小型S&P", "台幣小計", "美金小計" }, Col(part, "colCommName"));
                Assert.Equal(new[] { "+買", "-賣", "+買", "+買", "", "" }, Col(part, "colBSName"));
                // The TWD subtotal is 12000 - 3500 - 750 = 7750; the USD subtotal is the single
                // ESZ5 row, 250.
                Assert.Equal(new[] { "12000", "-3500", "-750", "250", "7750", "250" }, Col(part, "colProfit"));     //台幣小計 12000-3500-750; 顏色碼 "2 "/"5 " 轉成顏色, 不顯示
                var grid = Field<TAxGrid>(part, "gridOI");
                // The gain on row 0 and the loss on row 1 get different fore colours.
                Assert.NotEqual(grid.Rows[0].Cells["colProfit"].Style.ForeColor, grid.Rows[1].Cells["colProfit"].Style.ForeColor);
            }
        }

        [Fact]
        public void OffsetRowSendsReverseOrderToTheOrderBox()
        {
            var part = Open("", out var form);
            using (form)
            {
                var orders = new List<string>();
                part.onTxMessageBroadcast += (c, e) => { if (e._id == "TX.ORDER.TRIGGER") orders.Add(e._msg as string); return null; };
                var grid = Field<TAxGrid>(part, "gridOI");
                // Rows 0 and 2 are the TXFL5 future and the call option.
                foreach (var row in new[] { 0, 2 })         //點「平倉」欄
                    typeof(TAxGrid).GetMethod("OnCellMouseClick", All).Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(grid.Columns["colOffset"].Index, row, 2, 2, new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0)) });
                // Each offset reverses the side: the bought positions go out as S. Quantity is the
                // held amount, 2 for the future and 1 for the option.
                Assert.Equal(new[] {
                    "LEGS\t0\nOCOD\tTXFL5\nBSCD\tS\nCOND\tR\nOPRC\t23,050\nOQTY\t2\nNEWF\t1\nACCN\t950-0012345",     //期貨: 反向 (買→賣)
                    "LEGS\t1\nOCOD\tTXO23000L5\nBSCD\tS\nCOND\tR\nOPRC\t140\nOQTY\t1\nNEWF\t1\nACCN\t950-0012345" }, orders);
            }
        }

        //layout=pro: 查詢後送 POOP0090 報價 (成交價 23100...), 再以 alert 的 TXFL5 成交價 23150 更新損益
        [Fact]
        public void QuotesAndAlertRefreshProfit()
        {
            var part = Open("layout=pro", out var form, out var host);
            using (form)
            {
                // (23100 - 23020) * 200 * 2 = 32000; (23015 - 23100) * 50 = -4250 for the short;
                // (150 - 155) * 50 = -250; (6810 - 6800) * 50 = 500.
                Assert.Equal(new[] { "32000", "-4250", "-250", "500" }, Col(part, "colProfit").Take(4));     //(23100-23020)*200*2, (23015-23100)*50, (150-155)*50, (6810-6800)*50
                host.SendRealtime();
                AxisHost.Pump(1000);
                // The pushed 23150 gives (23150 - 23020) * 200 * 2 = 52000.
                Assert.Equal("52000", Col(part, "colProfit")[0]);                                          //(23150-23020)*200*2
            }
        }

        //全部反向平倉: CreateView(Catch, "TS066299", "/t/s/p5/d" + 各列) 請主程式開平倉畫面 (TS066299 不在 repo: 主程式替身回報無法開啟)
        [Fact]
        public void OffsetAllOpensTheOffsetScreen()
        {
            var part = Open("", out var form, out var host);
            using (form)
            {
                var err = new System.IO.StringWriter();
                var old = Console.Error;
                Console.SetError(err);
                // The host reports that it cannot open the offset screen. The message is the only
                // sign that the request was made.
                try { Field<TAxButton>(part, "btnOffset").PerformClick(); AxisHost.Pump(500); }
                finally { Console.SetError(old); }
                Assert.Contains("cannot open TS066299", err.ToString());
            }
        }

        //Excel 鈕: gridOI.ExcelExportXLSX("未平倉損益") 經存檔對話框寫出 .xlsx
        [Fact]
        public void ExcelButtonWritesTheSheet()
        {
            var part = Open("", out var form);
            using (form)
            {
                var file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "tx_oi.xlsx");
                // Deleted first, so the zip check reads only a file written by this run.
                System.IO.File.Delete(file);
                using (AxisStart.Drive(dlg =>
                {
                    var box = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (box == null) return false;
                    box.Text = file;
                    AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                    return true;
                }))
                    Field<TAxButton>(part, "btnExcel").PerformClick();
                // An .xlsx file is a zip package, and xl/workbook.xml lists the sheet names.
                using (var zip = System.IO.Compression.ZipFile.OpenRead(file))
                using (var rd = new System.IO.StreamReader(zip.GetEntry("xl/workbook.xml").Open()))
                    Assert.Contains("未平倉損益", rd.ReadToEnd());
            }
        }

        //期貨回報 (990 RPTF.., 991 #, 900 4 成交, 905 O) 的帳號 904 是本畫面帳號: timerRefresh 再查一次 vaho0600; 別的帳號不查
        [Fact]
        public void FuturesNoticeForTheAccountQueriesAgain()
        {
            var part = Open("", out var form, out var host);
            using (form)
            {
                // Broadcasts a futures notice for the given account and returns what the host
                // logged. A "TR vaho0600" line means the part queried again.
                string Notice(string acno)
                {
                    var err = new System.IO.StringWriter();
                    var old = Console.Error;
                    Console.SetError(err);
                    try
                    {
                        host.Broadcast(null, TAxUtility.MAKEDWORD((UInt16)DLLDispatch.DLL_NOTICE, 0), "990\tRPTF01\t991\t#\t900\t4\t904\t" + acno + "\t905\tO");
                        AxisHost.Pump(1500);
                    }
                    finally { Console.SetError(old); }
                    return err.ToString();
                }
                // Another account's notice must not trigger a query; the screen's own account
                // must.
                Assert.DoesNotContain("TR vaho0600", Notice("9A95-0099999"));
                Assert.Contains("TR vaho0600", Notice("9A95-0012345"));
            }
        }

        //欄位鈕: gridOI.ShowColumnEditor() 開欄位編輯, 列出 gridOI 的欄位
        [Fact]
        public void FieldButtonOpensTheColumnEditorOfTheGrid()
        {
            var part = Open("", out var form);
            using (form)
            {
                string[] listed = null;
                using (AxisStart.Drive(dlg =>
                {
                    // Other dialogs are skipped until the column editor appears.
                    if (!(dlg is ColumnEditor)) return false;
                    // Collects the column names listed in the editor's selected-items list.
                    listed = ((ListBox)typeof(ColumnEditor).GetField("lboxSel", All).GetValue(dlg)).Items.Cast<ColEditItem>().Select(i => i.Col.Name).ToArray();
                    dlg.Close();
                    return true;
                }))
                    Field<TAxButton>(part, "btnField").PerformClick();
                Assert.Contains("colCommName", listed);
                Assert.Contains("colProfit", listed);
            }
        }

        //明細欄: 彈出 Detail 以 vaho0600 (ah066212) 查 TXFL5 各筆成交 (tests/data/oidetail: 主查詢回應 \f\n 明細回應 A00001 23000, A00002 23040); 點明細的沖銷送反向單
        [Fact]
        public void DetailPopupListsDealsAndOffsetsOne()
        {
            var part = Open("", out var form, out _, "oidetail");
            using (form)
            {
                var orders = new List<string>();
                part.onTxMessageBroadcast += (c, e) => { if (e._id == "TX.ORDER.TRIGGER") orders.Add(e._msg as string); return null; };
                Click(Field<TAxGrid>(part, "gridOI"), "colDetail", 0);
                AxisHost.Pump(1500);
                // The detail popup is the part's private Dtl form.
                var dtl = Field<Form>(part, "Dtl");
                var grid = Field<TAxGrid>(dtl, "gridDtl");
                Assert.Equal(new[] { "A00001", "A00002" }, AxisStart.Column(grid, grid.Columns["colOSeq"].Index));
                Click(grid, "colOffset", 1);
                // Offsetting detail row 1 (A00002) sends one reversed lot at the main row's price.
                Assert.Equal(new[] { "LEGS\t0\nOCOD\tTXFL5\nBSCD\tS\nCOND\tR\nOPRC\t23,050\nOQTY\t1\nNEWF\t1\nACCN\t950-0012345" }, orders);
            }
        }

        //複式部位 (colCommodity 3) 的明細欄: Detail.OMTxReq 以 vaho0600 (ah0662140) 查組合明細到 gridOMDtl (tests/data/oicombo: 主查詢回應 1 筆複式 \f\n 明細回應 TXO 23000C 買 / 23200C 賣, 組合市價 70); 沖銷送兩腳反向單
        [Fact]
        public void ComboDetailListsLegsAndOffsetsBoth()
        {
            var part = Open("", out var form, out _, "oicombo");
            using (form)
            {
                var orders = new List<string>();
                part.onTxMessageBroadcast += (c, e) => { if (e._id == "TX.ORDER.TRIGGER") orders.Add(e._msg as string); return null; };
                Click(Field<TAxGrid>(part, "gridOI"), "colDetail", 0);
                AxisHost.Pump(1500);
                var grid = Field<TAxGrid>(Field<Form>(part, "Dtl"), "gridOMDtl");
                // The first leg is a buy at 23000 and the second a sell at 23200.
                Assert.Equal(new[] { "B", "23000" }, new[] { "colOMBS1", "colOMStrike1" }.Select(c => AxisStart.Column(grid, grid.Columns[c].Index)[0]));
                Assert.Equal(new[] { "S", "23200" }, new[] { "colOMBS2", "colOMStrike2" }.Select(c => AxisStart.Column(grid, grid.Columns[c].Index)[0]));
                Click(grid, "colOMOffset", 0);
                // One message carries both legs reversed, priced at the combination market price
                // of 70.
                Assert.Equal(new[] { "LEGS\t2\nSTGY\t1\nOCOD\tTXO23000L5\nBSCD\tS\nCOND\tI\nOPRC\t70\nOQTY\t1\nNEWF\t1\nACCN\t950-0012345\nOCO1\tTXO23200L5\nBSC1\tB" }, orders);     //兩腳各自反向 (買→賣, 賣→買), 價格為組合市價
            }
        }

        [Fact]
        public void FutureModeDropsOptionRows()
        {
            var part = Open("mode=future", out var form);
            using (form)
            {
                // The option row is gone, but both currency subtotal rows remain.
                Assert.Equal(new[] { "台指期", "小台指", "小型S&P", "台幣小計", "美金小計" }, Col(part, "colCommName"));
            }
        }

        [Fact]
        public void TheStatusBarShowsItsYellowStatusAndTimeAndItsBlackCaptionOnAGreyGround()
        {
            var part = Open("", out var form);
            using (form)
            {
                //StatusBar: 深灰底; 查詢完成與時間黃字 (Yellow), 查詢時間黑字 (Black)
                var tb = Field<TAxTable>(part, "tbStatus");
                foreach (var col in new[] { 1, 3 })
                {
                    // Columns 1 and 3 need yellow text, and the most common remaining colour must
                    // be dark (HSL brightness below 0.5).
                    Assert.True(AxisStart.Ink(tb, p => p.R > 200 && p.G > 200 && p.B < 100, out var ground, tb.GetCellDisplayRectangle(col, 0, true)) > 20);
                    Assert.True(ground.GetBrightness() < 0.5f);
                }
                // Column 2 needs near-black caption text.
                Assert.True(AxisStart.Ink(tb, p => p.GetBrightness() < 0.1f, out _, tb.GetCellDisplayRectangle(2, 0, true)) > 20);
            }
        }
    }
}
