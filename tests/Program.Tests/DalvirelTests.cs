using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Axis;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // DALVIREL 商品資料服務: 開機載入商品檔並公告自己, 其他畫面以 Pop 找到它, 代碼查詢與跳動點
    public class DalvirelTests
    {
        [Fact]
        public void CodeFilesLoadAndTheServiceAnswersLookupsAndTicks()
        {
            using (var form = new Form())
            {
                var code = Open(form);

                Assert.Equal("台積電", code.CommNrmCode("2330").Name.Trim());
                Assert.Equal("TXFL6", code.CommNrmCode("TXFL6").Code.Trim());
                Assert.Null(code.CommNrmCode("9999"));
                Assert.Null(code.CommNrmCode("2330", SymbMarket.MARKET_FUT));

                //跳動點: 10 元以上 0.05, 以下 0.01; 往下跨越邊界用較小的跳動點
                Assert.Equal(0.05m, code.StockTickUnit("2330", 10m));
                Assert.Equal(-0.01m, code.StockTickUnit("2330", 10m, false));
                Assert.Equal(5.00m, code.StockTickPrice("2330", 4.993m, true));
                Assert.Equal(4.99m, code.StockTickPrice("2330", 4.993m, false));
                Assert.Equal(1m, code.FutureTickUnit("TXFL6", 23000m));
            }
        }

        //開啟商品資料服務 (如主程式開機時), 回傳它的 AxisCode 介面; prepare 先整理主程式的 home 資料夾
        private static ITAxCodeInterface Open(Form form, Action<AxisHost> prepare = null)
        {
            var host = new AxisHost(AxisStart.Data("dalvirel"));
            prepare?.Invoke(host);
            host.Open("DALVIREL", form, "", true);
            form.Show();
            AxisHost.Pump(2000);
            var code = new TAxForm().ProxyHandle(AxisHost.Store["HtsAxisCodeDataProxy"]) as ITAxCodeInterface;
            Assert.NotNull(code);
            return code;
        }
        //模擬使用者: 每次計時器觸發, 對最上層開啟的對話框做下一個動作
        private static Timer Drive(params Action<Form>[] steps)
        {
            var queue = new Queue<Action<Form>>(steps);
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (dlg == null || queue.Count == 0) return;
                timer.Stop();
                try { queue.Dequeue()(dlg); }
                finally { timer.Start(); }
            };
            timer.Start();
            return timer;
        }
        private static T Field<T>(Form dlg, string name) where T : class
        {
            return dlg.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg) as T;
        }
        //按下對話框的按鈕; Later: 按鈕會先跳出詢問, 稍後再按, 讓計時器能回答詢問
        private static void Press(Form dlg, string button)
        {
            Field<Button>(dlg, button).PerformClick();
        }
        private static Action<Form> Later(string button)
        {
            return dlg => dlg.BeginInvoke(new Action(() => Press(dlg, button)));
        }
        //回答 MessageBox: 按下它的 是/確定
        private static void Yes(Form box)
        {
            box.Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.Yes || b.DialogResult == DialogResult.OK).PerformClick();
        }
        //在表格上選取代碼所在的列 (第 col 欄為代碼)
        private static void Select(DataGridView grid, string col, params string[] codes)
        {
            grid.ClearSelection();
            foreach (var row in grid.Rows.Cast<DataGridViewRow>().Where(r => codes.Contains(Convert.ToString(r.Cells[col].Value)) && !Convert.ToString(r.Cells[1].Value).Contains("(HOT)")))
            {
                grid.CurrentCell = row.Cells[col];
                row.Selected = true;
            }
        }
        //在商品表上點選一列 (滑鼠點擊的 CellClick)
        private static void ClickRow(Form dlg, string symb)
        {
            var grid = Field<DataGridView>(dlg, "gridSymbList");
            var row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[0].Value) == symb);
            grid.CurrentCell = row.Cells[0];
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row.Index) });
        }

        [Fact]
        public void KindsTicksAndMarginsFollowTheContractAndTheMarginTable()
        {
            using (var form = new Form())
            {
                var code = Open(form);
                Assert.Equal(AxStockKind.國內股票, code.DecodeStkKind("2330"));
                Assert.Equal(AxStockKind.ETF, code.DecodeStkKind("0050"));
                Assert.Equal(AxStockKind.興櫃股票, code.DecodeStkKind("7566"));
                Assert.Equal(AxFutureKind.TXF, code.DecodeFutKind("TXFL6"));
                Assert.Equal(AxFutureKind.Stk712, code.DecodeFutKind("CDFL6"));
                Assert.Equal(AxOptionKind.TXO, code.DecodeOptKind("TXO18000L6"));
                Assert.Equal(AxOptionKind.Stk712, code.DecodeOptKind("CDO01000L6"));

                //臺指選擇權: 500 點以上 5, 10~50 點 0.5; 個股選擇權 15~50 元 0.1
                Assert.Equal(5m, code.OptionTickUnit("TXO18000L6", 600m));
                Assert.Equal(-0.5m, code.OptionTickUnit("TXO18000L6", 50m, false));
                Assert.Equal(0.1m, code.OptionTickUnit("CDO01000L6", 20m));

                //FMARGIN.XML: 臺指期原始保證金 184000 / 口, 個股期貨 13.5% x 價 x 契約單位; 平倉不需保證金
                Assert.Equal(368000m, code.CalculateFutureMargin("TXFL6", 23000m, 2m, FutOrdKind.New));
                Assert.Equal(270000m, code.CalculateFutureMargin("CDFL6", 1000m, 1m, FutOrdKind.New, 2000m));
                Assert.Equal(0m, code.CalculateFutureMargin("TXFL6", 23000m, 2m, FutOrdKind.Close));
                Assert.Equal(0m, code.CalculateFutureMargin("GDFL6", 2000m, 1m, FutOrdKind.New));

                //賣方: max(A 值 - 價外值, B 值) + 權利金; 買方: 權利金
                Assert.Equal(188000m, code.CalculateOptionMargin("TXO18000L6", OrdBS.Sell, FutOrdKind.New, 120m, 2m, 18100m, 88000m, 44000m, out var premium, 50m));
                Assert.Equal(6000m, premium);
                Assert.Equal(178000m, code.CalculateOptionMargin("TXO18000X6", OrdBS.Sell, FutOrdKind.New, 120m, 2m, 18100m, 88000m, 44000m, out _, 50m));
                Assert.Equal(12000m, code.CalculateOptionMargin("TXO18000L6", OrdBS.Buy, FutOrdKind.New, 120m, 2m, 18100m, 88000m, 44000m, out _, 50m));
            }
        }

        [Fact]
        public void TheSymbolPickerListsTheMarketsCodesAndReturnsThePickedOne()
        {
            using (var form = new Form())
            {
                var code = Open(form);
                var listed = new List<string>();
                Action<Form> look = dlg => listed.AddRange(AxisStart.Column(Field<DataGridView>(dlg, "gridSymbList"), 0));
                string picked;
                using (Drive(look, dlg => ClickRow(dlg, "2317")))
                    picked = code.GetCodeByDlg(new Point(10, 10), SymbMarket.Stock, CodeDataKind.All, form);
                Assert.Equal("2317\t鴻海", picked);
                Assert.Contains("2330", listed);
                Assert.DoesNotContain("TXFL6", listed);

                listed.Clear();
                using (Drive(look, dlg => ClickRow(dlg, "TXFA7")))
                    picked = code.GetCodeByDlg(new Point(10, 10), SymbMarket.Future, CodeDataKind.Future, form);
                Assert.Equal("TXFA7\t臺指期01", picked);
                Assert.DoesNotContain("2330", listed);
            }
        }

        [Fact]
        public void TheWatchlistSetupEditsSavesUploadsAndDownloadsGroups()
        {
            using (var form = new Form())
            {
                string ins = null;
                var code = Open(form, host => File.Delete(ins = Path.Combine(host.Home, "tab", host.User + ".ins")));
                var log = new StringWriter();
                var stderr = Console.Error;
                Action<Form> newGroup = dlg => Press(dlg, "btnGpNew");
                Func<string, string[], Action<Form>> add = (pattern, codes) => dlg =>
                {
                    Field<TextBox>(dlg, "txtPattern").Text = pattern;
                    Select(Field<DataGridView>(dlg, "gridSymbList"), "商品代碼", codes);
                    Press(dlg, "btnIntNew");
                };
                //新增群組 電子 (2330 2317, 再刪 2317) 與 群組1 (TXFL6, 全部刪除後加 TXFA7); 群組2 新增後刪除
                using (Drive(newGroup, dlg => { var g = Field<DataGridView>(dlg, "gridGroup"); g.EditingControl.Text = "電子"; g.EndEdit(); },
                    add("23", new[] { "2330", "2317" }),
                    dlg => { Select(Field<DataGridView>(dlg, "gridInter"), "colICode", "2317"); Press(dlg, "btnIntDel"); },
                    newGroup, add("TXF", new[] { "TXFL6" }), Later("btnIntDelAll"), Yes, add("TXF", new[] { "TXFA7" }),
                    newGroup, Later("btnGpDel"), Yes,
                    dlg => Press(dlg, "btnOK")))
                    code.AxisFuncRequest((TAxForm)code, AxisFunc.InterSetting, "0");
                Console.WriteLine(File.ReadAllText(ins));

                //下載: 雲端群組取代畫面上的群組; 上傳: 每個群組一包, 再一包尾包
                string[] groups = null, symbols = null;
                Console.SetError(log);
                try
                {
                    using (Drive(Later("btnDownload"), Yes, dlg => AxisHost.Pump(500), Later("btnUpload"), Yes, dlg => AxisHost.Pump(1000),
                        dlg =>
                        {
                            groups = AxisStart.Column(Field<DataGridView>(dlg, "gridGroup"), 0);
                            symbols = AxisStart.Column(Field<DataGridView>(dlg, "gridInter"), 2);
                            Press(dlg, "btnCancel");
                        }))
                        code.AxisFuncRequest((TAxForm)code, AxisFunc.InterSetting, "0");
                }
                finally
                {
                    Console.SetError(stderr);
                }
                Console.WriteLine(string.Join(",", groups) + " / " + string.Join(",", symbols));
                Console.WriteLine(log.ToString());
            }
        }
    }
}
