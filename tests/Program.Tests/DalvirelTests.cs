/*
 * Tests for the DALVIREL commodity-data service. Each test builds an AxisHost from the "dalvirel"
 * data set and can let a callback edit the host's home folder before the service opens. It then
 * reads the service's code interface from the shared AxisHost.Store proxy entry. Lookup, tick,
 * kind and margin checks call that interface directly. The dialog tests call AxisFuncRequest,
 * which blocks in a modal dialog, so a timer from Drive is started first and works the dialog from
 * inside the message loop. Results are checked in files the dialogs write, in captured stderr
 * lines, or in grid contents read through reflection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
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
    // DALVIREL 商品資料服務: 開機載入商品檔並公告自己, 其他畫面以 Pop 找到它, 代碼查詢與跳動點
    public class DalvirelTests
    {
        /// <summary>
        /// Code lookups return a record or null, and the tick helpers take a price and a direction.
        /// </summary>
        [Fact]
        public void CodeFilesLoadAndTheServiceAnswersLookupsAndTicks()
        {
            using (var form = new Form())
            {
                var code = Open(form);

                // Code and Name are trimmed before comparing, so trailing padding in the record
                // does not matter.
                Assert.Equal("台積電", code.CommNrmCode("2330").Name.Trim());
                Assert.Equal("TXFL6", code.CommNrmCode("TXFL6").Code.Trim());
                // An unknown code gives null rather than an exception.
                Assert.Null(code.CommNrmCode("9999"));
                // The market argument limits the lookup, so a stock code asked for as a futures
                // contract is not found.
                Assert.Null(code.CommNrmCode("2330", SymbMarket.MARKET_FUT));

                //跳動點: 10 元以上 0.05, 以下 0.01; 往下跨越邊界用較小的跳動點
                Assert.Equal(0.05m, code.StockTickUnit("2330", 10m));
                // At exactly 10 a downward step lands below 10, so the smaller 0.01 unit is used,
                // and it is negative for the down direction.
                Assert.Equal(-0.01m, code.StockTickUnit("2330", 10m, false));
                // 4.993 is off the 0.01 grid below 10, so rounding up moves it to the next tick,
                // 5.00.
                Assert.Equal(5.00m, code.StockTickPrice("2330", 4.993m, true));
                // Rounding down from 4.993 gives the tick just below it, 4.99.
                Assert.Equal(4.99m, code.StockTickPrice("2330", 4.993m, false));
                Assert.Equal(1m, code.FutureTickUnit("TXFL6", 23000m));
            }
        }

        //開啟商品資料服務 (如主程式開機時), 回傳它的 AxisCode 介面; prepare 先整理主程式的 home 資料夾
        private static ITAxCodeInterface Open(Form form, Action<AxisHost> prepare = null)
        {
            // The host is created before prepare runs, so the callback can change files under
            // host.Home before Open reads them.
            var host = new AxisHost(AxisStart.Data("dalvirel"));
            prepare?.Invoke(host);
            host.Open("DALVIREL", form, "", true);
            form.Show();
            // The pump lets the service load its files and publish its proxy entry before the
            // store is read.
            AxisHost.Pump(2000);
            // The service is found the way other screens find it: through the
            // "HtsAxisCodeDataProxy" store entry and ProxyHandle. A missing or wrong entry ends
            // the test at the NotNull check.
            var code = new TAxForm().ProxyHandle(AxisHost.Store["HtsAxisCodeDataProxy"]) as ITAxCodeInterface;
            Assert.NotNull(code);
            return code;
        }
        //模擬使用者: 每次計時器觸發, 對最上層開啟的對話框做下一個動作
        private static Timer Drive(params Action<Form>[] steps)
        {
            // Steps run in the order given, one per tick on which a modal dialog is found.
            var queue = new Queue<Action<Form>>(steps);
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                // The last visible modal form is taken as the topmost dialog. A tick with no
                // dialog, or with no steps left, does nothing, so the timer keeps polling between
                // dialogs.
                var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (dlg == null || queue.Count == 0) return;
                // The timer is stopped while a step runs so the same step is not re-entered. A
                // step that opens a nested modal box must therefore post its click with Later, or
                // nothing would answer that box.
                timer.Stop();
                // The timer restarts even if a step throws, but the exception still leaves the
                // Tick handler.
                try { queue.Dequeue()(dlg); }
                finally { timer.Start(); }
            };
            timer.Start();
            // Callers dispose the timer in a using block once the blocking call returns, which
            // stops it.
            return timer;
        }
        private static T Field<T>(Form dlg, string name) where T : class
        {
            // Reads a private instance field of the dialog by name. A field that is not of type T
            // yields null.
            return dlg.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg) as T;
        }
        //按下對話框的按鈕; Later: 按鈕會先跳出詢問, 稍後再按, 讓計時器能回答詢問
        private static void Press(Form dlg, string button)
        {
            // PerformClick runs the button's click handler synchronously, inside the current step.
            Field<Button>(dlg, button).PerformClick();
        }
        private static Action<Form> Later(string button)
        {
            // BeginInvoke posts the click to the dialog's queue. The step returns and Drive
            // restarts its timer, so the question box the click opens is answered by the next
            // step, usually Yes.
            return dlg => dlg.BeginInvoke(new Action(() => Press(dlg, button)));
        }
        //關閉對話框; 先清掉群組的選取: Mono 的 DataGridView.Dispose 會清選取而觸發 SelectionChanged, 那時其他表格已被釋放
        private static Action<Form> Close(string button)
        {
            return dlg =>
            {
                Field<DataGridView>(dlg, "gridGroup").ClearSelection();
                Press(dlg, button);
            };
        }
        //回答 MessageBox: 按下它的 是/確定 (Mono 的 MessageBoxForm 以按鈕文字區分)
        private static void Yes(Form box)
        {
            // Matches on DialogResult or on button text so both kinds of message box buttons are
            // found. First throws if the box has neither.
            box.Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.Yes || b.DialogResult == DialogResult.OK || b.Text == "Yes" || b.Text == "OK").PerformClick();
        }
        //在表格上選取代碼所在的列 (第 col 欄為代碼)
        private static void Select(DataGridView grid, string col, params string[] codes)
        {
            // Clears any earlier selection so only the given codes end up selected.
            grid.ClearSelection();
            // Rows are matched by the value in column col. Rows whose second cell contains "(HOT)"
            // are skipped, so a code that also has a HOT row selects only its plain row.
            foreach (var row in grid.Rows.Cast<DataGridViewRow>().Where(r => codes.Contains(Convert.ToString(r.Cells[col].Value)) && !Convert.ToString(r.Cells[1].Value).Contains("(HOT)")))
            {
                // Each match becomes the current cell in turn, so the last matched row ends up
                // current.
                grid.CurrentCell = row.Cells[col];
                row.Selected = true;
            }
        }
        //在商品表上點選一列 (滑鼠點擊的 CellClick)
        private static void ClickRow(Form dlg, string symb)
        {
            var grid = Field<DataGridView>(dlg, "gridSymbList");
            // First throws if the symbol is not listed, which fails the step.
            var row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[0].Value) == symb);
            grid.CurrentCell = row.Cells[0];
            // OnCellClick is protected, so it is invoked by reflection on column 0 of the row. No
            // mouse position is involved.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row.Index) });
        }

        //在表格上用滑鼠點一列 (在第 col 欄顯示 text 的格子上按下/放開)
        private static void Click(DataGridView grid, string col, string text)
        {
            var row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[col].Value) == text);
            // Unlike ClickRow, this goes through mouse down and up at the centre of the displayed
            // cell, so the grid's own hit testing picks the cell. The cell must be on screen,
            // because an undisplayed cell yields an empty rectangle.
            var rc = grid.GetCellDisplayRectangle(grid.Columns[col].Index, row.Index, false);
            var e = new MouseEventArgs(MouseButtons.Left, 1, rc.X + rc.Width / 2, rc.Y + rc.Height / 2, 0);
            typeof(DataGridView).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { e });
            typeof(DataGridView).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { e });
        }

        /// <summary>
        /// Stock, future and option codes decode to kinds, tick units and margins.
        /// </summary>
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
                // Stepping down from 50 falls in the 10–50 band, so the unit is -0.5.
                Assert.Equal(-0.5m, code.OptionTickUnit("TXO18000L6", 50m, false));
                // 20 is in the 15–50 band for stock options, so the unit is 0.1.
                Assert.Equal(0.1m, code.OptionTickUnit("CDO01000L6", 20m));

                //FMARGIN.XML: 臺指期原始保證金 184000 / 口, 個股期貨 13.5% x 價 x 契約單位; 平倉不需保證金
                Assert.Equal(368000m, code.CalculateFutureMargin("TXFL6", 23000m, 2m, FutOrdKind.New));
                // The last argument is the contract unit: 13.5% × 1000 price × 2000 units × 1 lot
                // = 270000.
                Assert.Equal(270000m, code.CalculateFutureMargin("CDFL6", 1000m, 1m, FutOrdKind.New, 2000m));
                Assert.Equal(0m, code.CalculateFutureMargin("TXFL6", 23000m, 2m, FutOrdKind.Close));
                // GDFL6 yields 0 margin for a new order; the call returns zero rather than
                // throwing.
                Assert.Equal(0m, code.CalculateFutureMargin("GDFL6", 2000m, 1m, FutOrdKind.New));

                //賣方: max(A 值 - 價外值, B 值) + 權利金; 買方: 權利金
                Assert.Equal(188000m, code.CalculateOptionMargin("TXO18000L6", OrdBS.Sell, FutOrdKind.New, 120m, 2m, 18100m, 88000m, 44000m, out var premium, 50m));
                // The premium passed out is per lot: 120 × 50.
                Assert.Equal(6000m, premium);
                // For the put, 18100 is 100 points out of the money: 100 × 50 = 5000. max(88000 −
                // 5000, 44000) = 83000, plus 6000 is 89000, and × 2 = 178000.
                Assert.Equal(178000m, code.CalculateOptionMargin("TXO18000X6", OrdBS.Sell, FutOrdKind.New, 120m, 2m, 18100m, 88000m, 44000m, out _, 50m));
                // A buyer pays only the premium: 6000 × 2 = 12000.
                Assert.Equal(12000m, code.CalculateOptionMargin("TXO18000L6", OrdBS.Buy, FutOrdKind.New, 120m, 2m, 18100m, 88000m, 44000m, out _, 50m));
            }
        }

        [Fact]
        public void AnAllFuturesContractStepsDownFromFiftyByTheLowerTick()
        {
            using (var form = new Form())
            {
                var code = Open(form);
                //全部到期個股期貨: 50 元以上 0.05, 以下 0.01; 由 50 往下一跳為 49.99
                Assert.Equal(AxFutureKind.AllFutures, code.DecodeFutKind("NYFL6"));
                // At exactly 50 the downward step uses the lower 0.01 unit, so the next price down
                // is 49.99.
                Assert.Equal(-0.01m, code.FutureTickUnit("NYFL6", 50m, false));
            }
        }

        [Fact]
        public void AStrikeWithoutACallCodeStillLoadsTheOptionsAfterIt()
        {
            using (var form = new Form())
            {
                //18100 履約價只掛賣權: 買權代碼空白
                var code = Open(form, host =>
                {
                    // The option code file is patched in prepare, before DALVIREL opens and reads
                    // it.
                    var file = Path.Combine(host.Home, "tab", "ocode.dat");
                    var data = File.ReadAllBytes(file);
                    var call = System.Text.Encoding.ASCII.GetBytes("TXO18100L6");
                    // Finds the first byte offset where the ASCII text of the call code appears.
                    // First throws if it is absent.
                    int at = Enumerable.Range(0, data.Length - call.Length).First(i => call.Select((b, k) => data[i + k] == b).All(x => x));
                    // The code bytes are overwritten with spaces so the record keeps its length.
                    for (int k = 0; k < call.Length; k++) data[at + k] = (byte)' ';
                    File.WriteAllBytes(file, data);
                });
                // The put on the same strike still resolves, so loading did not stop at the blank
                // call code.
                Assert.NotNull(code.CommNrmCode("TXO18100X6"));
            }
        }

        [Fact]
        public void TheTurnoverEstimateUsesTheSavedRatioTable()
        {
            using (var form = new Form())
            {
                string ini = null;
                // The ratio file has two entries. 0930 falls under the 0900 entry with ratio 3,
                // because the next entry starts at 1000.
                var code = Open(form, host => File.WriteAllLines(ini = Path.Combine(host.Home, "user", host.User, "TSC_RatioOption.ini"),
                    new[] { "[OPTION.]", "START_TIME=0900", "[RATION.]", "TOTAL_COUNT=2", "1=0900,3", "2=1000,2" }));
                try
                {
                    //09:30 的成交值 100, 依 09:00 起的倍數 3 推估為 300
                    Assert.Equal(300m, code.GetTseEstimate("0930", "100"));
                }
                finally
                {
                    // The ini is removed whether or not the assertion passes.
                    File.Delete(ini);
                }
            }
        }

        [Fact]
        public void TheSymbolPickerListsTheMarketsCodesAndReturnsThePickedOne()
        {
            using (var form = new Form())
            {
                var code = Open(form);
                var listed = new List<string>();
                // Records column 0 of the picker's list, so the test can check which market's
                // codes were offered.
                Action<Form> look = dlg => listed.AddRange(AxisStart.Column(Field<DataGridView>(dlg, "gridSymbList"), 0));
                string picked;
                // The steps read the list and then click 2317. GetCodeByDlg blocks until that
                // click closes the picker, and returns code and name joined by a tab.
                using (Drive(look, dlg => ClickRow(dlg, "2317")))
                    picked = code.GetCodeByDlg(new Point(10, 10), SymbMarket.Stock, CodeDataKind.All, form);
                Assert.Equal("2317\t鴻海", picked);
                Assert.Contains("2330", listed);
                // With SymbMarket.Stock the list holds no futures contracts.
                Assert.DoesNotContain("TXFL6", listed);

                listed.Clear();
                using (Drive(look, dlg => ClickRow(dlg, "TXFA7")))
                    picked = code.GetCodeByDlg(new Point(10, 10), SymbMarket.Future, CodeDataKind.Future, form);
                Assert.Equal("TXFA7\t臺指期01", picked);
                // The futures list, in turn, holds no stock codes.
                Assert.DoesNotContain("2330", listed);
            }
        }

        [Fact]
        public void TheWatchlistSetupEditsSavesUploadsAndDownloadsGroups()
        {
            using (var form = new Form())
            {
                string ins = null;
                // The user's .ins file is deleted so the dialog starts with no groups. The path is
                // kept to read the saved result.
                var code = Open(form, host => File.Delete(ins = Path.Combine(host.Home, "tab", host.User + ".ins")));
                Action<Form> newGroup = dlg => Press(dlg, "btnGpNew");
                // Typing the pattern filters the symbol list before the codes are selected and
                // added to the current group.
                Func<string, string, Action<Form>> add = (pattern, codes) => dlg =>
                {
                    Field<TextBox>(dlg, "txtPattern").Text = pattern;
                    Select(Field<DataGridView>(dlg, "gridSymbList"), "商品代碼", codes.Split(' '));
                    Press(dlg, "btnIntNew");
                };
                //電子: 2330 2317, 刪去 2317; 群組1: TXFL6 全部刪除後加 TXFA7; 群組2: 新增後刪除 (刪除前都先詢問)
                using (Drive(newGroup, dlg => { var g = Field<DataGridView>(dlg, "gridGroup"); g.EditingControl.Text = "電子"; g.EndEdit(); },
                    add("23", "2330 2317"), dlg => { Select(Field<DataGridView>(dlg, "gridInter"), "colICode", "2317"); Press(dlg, "btnIntDel"); },
                    newGroup, add("TXF", "TXFL6"), Later("btnIntDelAll"), Yes, add("TXF", "TXFA7"),
                    newGroup, Later("btnGpDel"), Yes, Close("btnOK")))
                    code.AxisFuncRequest((TAxForm)code, AxisFunc.InterSetting, "0");
                // The folder section lists only the two remaining groups, because the third was
                // deleted. Group 00 keeps only 2330 after 2317 was removed, and group 01 holds
                // only TXFA7 after delete-all.
                Assert.Equal("[FOLDER_V01]|00=電子;00|01=群組1;01|[00]|00=2330:台積電;83;|[01]|00=TXFA7:臺指期01;70;", string.Join("|", File.ReadAllLines(ins)));

                //下載: 雲端的群組 (vsboscpx 尾包, 不存在的 9999 略過) 取代畫面上的群組; 上傳: 每個群組一包 (表頭 100 + 群組 24 + 40 檔 x 12), 再一包尾包
                string[] groups = null, symbols = null;
                var log = new StringWriter();
                var stderr = Console.Error;
                // Stderr is redirected so the host's "TR vsboscpx" trace lines can be counted. It
                // is restored in the finally block.
                Console.SetError(log);
                try
                {
                    // Download and upload each ask a question first, hence Later followed by Yes.
                    // The pumps give each reply time to arrive before the grids are read and the
                    // dialog is cancelled.
                    using (Drive(Later("btnDownload"), Yes, dlg => AxisHost.Pump(500), Later("btnUpload"), Yes, dlg => AxisHost.Pump(1000), dlg =>
                    {
                        groups = AxisStart.Column(Field<DataGridView>(dlg, "gridGroup"), 0);
                        symbols = AxisStart.Column(Field<DataGridView>(dlg, "gridInter"), Field<DataGridViewColumn>(dlg, "colICode").Index);
                        Close("btnCancel")(dlg);
                    }))
                        code.AxisFuncRequest((TAxForm)code, AxisFunc.InterSetting, "0");
                }
                finally
                {
                    Console.SetError(stderr);
                }
                Assert.Equal(new[] { "雲端" }, groups);
                // The trailing empty entry is the grid's new row, left after the downloaded 2330
                // and 0050.
                Assert.Equal(new[] { "2330", "0050", "" }, symbols);
                // Keeps each matching line from "req=" on, so only sizes are compared.
                var sent = log.ToString().Split('\n').Where(l => l.Contains("TR vsboscpx")).Select(l => l.Substring(l.IndexOf("req="))).ToArray();
                // The first request is the download. For the one downloaded group, the upload
                // sends 100 + 24 + 40 × 12 = 604 bytes, then a 101-byte trailing packet.
                Assert.Equal(new[] { "req=100 bytes -> reply 152 bytes", "req=604 bytes -> reply 152 bytes", "req=101 bytes -> reply 152 bytes" }, sent);
            }
        }

        //選取的商品已不在商品檔 (查不到): 插入的列留空白 (表格末列為新增列), 之後再註冊其他商品照常
        [Fact]
        public void ASymbolThatNoLongerNormalizesLeavesABlankRowAndLaterSymbolsStillRegister()
        {
            using (var form = new Form())
            {
                var code = Open(form, host => File.Delete(Path.Combine(host.Home, "tab", host.User + ".ins")));
                // The stock table is reached by reflection so 2317 can be removed after the dialog
                // lists it. Normalizing it then finds nothing.
                var stocks = (Dictionary<string, NrmCode>)code.GetType().GetProperty("StockCommodities").GetValue(code);
                Exception error = null;
                string[] symbols = null;
                Func<string, Action<Form>> add = symbol => dlg =>
                {
                    Field<TextBox>(dlg, "txtPattern").Text = symbol;
                    Select(Field<DataGridView>(dlg, "gridSymbList"), "商品代碼", symbol);
                    // The exception is captured rather than thrown out of the timer, so the Null
                    // check below reports it.
                    try { Press(dlg, "btnIntNew"); }
                    catch (Exception e) { error = e; }
                };
                using (Drive(dlg => { Press(dlg, "btnGpNew"); stocks.Remove("2317"); }, add("2317"), dlg =>
                {
                    var inter = Field<DataGridView>(dlg, "gridInter");
                    // Making row 0 current puts the next added symbol above the blank row.
                    inter.CurrentCell = inter.Rows[0].Cells[Field<DataGridViewColumn>(dlg, "colICode").Index];     //在空白列之前註冊
                }, add("2330"), dlg =>
                {
                    symbols = AxisStart.Column(Field<DataGridView>(dlg, "gridInter"), Field<DataGridViewColumn>(dlg, "colICode").Index);
                    Close("btnCancel")(dlg);
                }))
                    code.AxisFuncRequest((TAxForm)code, AxisFunc.InterSetting, "0");
                Assert.Null(error);
                // 2330 is inserted before the blank row left by 2317, and the grid's new row
                // follows.
                Assert.Equal(new[] { "2330", "", "" }, symbols);
            }
        }

        [Fact]
        public void TheWatchlistSearchTakesWildcardCharactersAsText()
        {
            using (var form = new Form())
            {
                var code = Open(form);
                Exception error = null;
                string[] listed = null;
                using (Drive(dlg =>
                {
                    // Setting the pattern filters the list at once, so any exception from treating
                    // "*" specially would surface here.
                    try { Field<TextBox>(dlg, "txtPattern").Text = "2*3"; }
                    catch (Exception e) { error = e; }
                    listed = AxisStart.Column(Field<DataGridView>(dlg, "gridSymbList"), 0);
                    Close("btnCancel")(dlg);
                }))
                    code.AxisFuncRequest((TAxForm)code, AxisFunc.InterSetting, "0");
                Assert.Null(error);
                // No code contains the literal text "2*3", so an empty list shows the characters
                // were matched as text.
                Assert.Empty(listed);
            }
        }

        [Fact]
        public void TheGroupAccountSetupListsTheAccountsAndSavesGroups()
        {
            using (var form = new Form())
            {
                string ini = null;
                var code = Open(form, host =>
                {
                    // The account-group ini is deleted so the saved file holds only the group made
                    // here.
                    File.Delete(ini = Path.Combine(host.Home, "user", host.User, "ini", "mutiAccount.ini"));
                });
                string[] accounts = null;
                Action<Form> ratios = dlg =>
                {
                    var grid = Field<DataGridView>(dlg, "gridGAcc");
                    var col = Field<DataGridViewColumn>(dlg, "colGAccRatio").Index;
                    ((TAxGridExNumericSpinCell)grid.Rows[0].Cells[col]).NumericValue = 60;
                    ((TAxGridExNumericSpinCell)grid.Rows[1].Cells[col]).NumericValue = 40;
                    //點第二個帳號的主帳欄, 設為主帳號
                    var main = Field<DataGridViewColumn>(dlg, "colGAccMain").Index;
                    grid.CurrentCell = grid.Rows[1].Cells[main];
                    typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(main, 1) });
                };
                //帳號 (account 的證券帳號) 勾選加入新群組, 比例改為 60/40 (須合計 100%), 第二個帳號設為主帳號
                using (Drive(dlg => Press(dlg, "btnGpNew"), dlg =>
                {
                    var grid = Field<DataGridView>(dlg, "gridAcc");
                    // The account column is read before any change, to check which accounts the
                    // setup lists.
                    accounts = AxisStart.Column(grid, Field<DataGridViewColumn>(dlg, "colAcc").Index);
                    foreach (DataGridViewRow row in grid.Rows)
                        ((TAxGridExCheckBoxCell)row.Cells[Field<DataGridViewColumn>(dlg, "colAccCheck").Index]).Check = CheckFlagEx.Checked;
                    // Every account row is checked, then btnNew adds the checked accounts to the
                    // new group.
                    Press(dlg, "btnNew");
                }, ratios, dlg => Press(dlg, "btnOK")))
                    code.AxisFuncRequest((TAxForm)code, AxisFunc.GroupAccountOrder, "");
                Assert.Equal(new[] { "9A95-0012345", "9A95-0099999" }, accounts);
                // The second account is written as MAIN, and each account keeps its 60 or 40
                // ratio.
                Assert.Equal("[COMMON]|SMART_ASSIGN=N|[GROUP1]|GROUP_NAME=群組1|MAIN=9A95-0099999|ACC1_ID=9A95-0012345|ACC1_NAME=A123456789|ACC1_RATIO=60|ACC1_TIMES=1|ACC2_ID=9A95-0099999|ACC2_NAME=A123456789|ACC2_RATIO=40|ACC2_TIMES=1", string.Join("|", File.ReadAllLines(ini)));
            }
        }

        [Fact]
        public void PriceAndVolumeAlertsAreSavedAndReadBack()
        {
            using (var form = new Form())
            {
                string sise = null;
                var code = Open(form, host =>
                {
                    // A group holding 2330 and 2317 is written so the alert page can list them.
                    // SiseCatch.ini is removed so the saved alerts come only from this test.
                    File.WriteAllLines(Path.Combine(host.Home, "tab", host.User + ".ins"), new[] { "[FOLDER_V01]", "00=電子;00", "[00]", "00=2330:台積電;83;", "01=2317:鴻海;83;" });
                    File.Delete(sise = Path.Combine(host.Home, "user", host.User, "SiseCatch.ini"));
                });
                //在警示頁點選群組商品, 勾選條件 (核取方塊, 數值, 方向, 組合), 按新增
                Func<string, string[], Action<Form>> alert = (name, conds) => dlg =>
                {
                    // The row is chosen by its displayed name, with a real mouse press on the
                    // grid.
                    Click(Field<DataGridView>(dlg, "gridWComm"), "colWCommName", name);
                    // Each condition string is "name value direction [combine]". The parts build
                    // control names: cbCond, textCond and rbDir followed by name+direction, and
                    // rbCom followed by name+combine.
                    foreach (var c in conds.Select(c => c.Split(' ')))
                    {
                        Field<CheckBox>(dlg, "cbCond" + c[0]).Checked = true;
                        Field<TextBox>(dlg, "textCond" + c[0]).Text = c[1];
                        Field<RadioButton>(dlg, "rbDir" + c[0] + c[2]).PerformClick();
                        if (c.Length > 3) Field<RadioButton>(dlg, "rbCom" + c[0] + c[3]).PerformClick();
                    }
                    Press(dlg, "btnWNew");
                };
                //2330: 現價 600 方向 1; 2317: 成交量 5000 張 方向 1, 單量 50 張 方向 0 組合 1
                using (Drive(alert("台積電", new[] { "Curr 600 1" }), alert("鴻海", new[] { "TVol 5000 1", "Vol 50 2 1" }), Close("btnOK")))
                    code.AxisFuncRequest((TAxForm)code, AxisFunc.SetupInterWarn, "0");
                Assert.True(File.Exists(sise));

                //重新開啟: 從 SiseCatch.ini 讀回已註冊的警示商品
                object[] read = null;
                // The reopened dialog's registered-alert rows carry their records in Tag.
                using (Drive(dlg => { read = Field<DataGridView>(dlg, "gridRegW").Rows.Cast<DataGridViewRow>().Select(r => r.Tag).ToArray(); Close("btnCancel")(dlg); }))
                    code.AxisFuncRequest((TAxForm)code, AxisFunc.SetupInterWarn, "0");
                Func<object, string, object> get = (o, name) => o.GetType().GetProperty(name).GetValue(o);
                Func<object, int, string> cond = (o, i) =>
                {
                    // Alarm is a public array field on the record, with one entry per condition
                    // slot.
                    var c = ((Array)o.GetType().GetField("Alarm").GetValue(o)).GetValue(i);
                    // An unchecked slot prints "-". A checked slot prints value:direction as a
                    // character, then 1 or 0 for whether Combine is '1'.
                    return !(bool)get(c, "Checked") ? "-" : $"{get(c, "Value")}:{(char)(byte)get(c, "Direction")}{((byte)get(c, "Combine") == '1' ? 1 : 0)}";
                };
                // Nine slots per record. 2330 fills slot 0 with 600, direction '1', no combine.
                // 2317 fills slots 5 and 6, and the radio suffix 2 reads back as direction '0'
                // with combine 1.
                Assert.Equal(new[] { "2330 台積電 600:10 - - - - - - - -", "2317 鴻海 - - - - - 5000:10 50:01 - -" },
                    read.Select(a => $"{get(a, "Code")} {get(a, "Name")} " + string.Join(" ", Enumerable.Range(0, 9).Select(i => cond(a, i)))).ToArray());
            }
        }
    }
}
