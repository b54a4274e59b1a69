/*
 * Tests drive the price-volume table form through the host stub. Open builds a host over the
 * prcvol data folder, starts its services, loads the form and pumps messages before finding it.
 * Each test then changes the market or symbol, pumps again so the queued query reply or realtime
 * push reaches the form, and reads grid columns and private fields by reflection. The market is
 * set before the symbol in each test, and the host is kept so realtime data can be pushed later.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Axis;
using QuaraNo;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TX_PrcVol 成交價量表 (098): 連動商品以 pibopoop 查詢價量表 (定長: 參考/開盤/成交價 8+8+8, 筆數 3, 每筆 價 8 量 9)
    // tests/data/prcvol: pibopoop (2330 五檔價量), pibopoop.3 (期貨 31011 的 TXFL6), alert (2330 成交 +103 量 7, +104 量 30; 2317 不相干), tab -> dalvirel
    public class PrcVolTests
    {
        /// <summary>
        /// Type path handed to host.Open to load the form; the form is then found by its name
        /// "TX_PrcVol".
        /// </summary>
        private const string Loader = "TX_PrcVol.TX_PrcVol.TX_PrcVol";
        /// <summary>
        /// Public and non-public instance flags let Field reach the form's private designer fields.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Returns the form found inside the opened view; the host comes out through the out
        /// parameter because the first test needs it for SendRealtime.
        /// </summary>
        private static TAxForm Open(Form form, out AxisHost host, string param = "")
        {
            host = new AxisHost(AxisStart.Data("prcvol"));
            host.StartServices(form);                              //代碼服務 DALVIREL (CommNrmCode), 行情服務 DISPROXY
            var view = host.Open(Loader, form, param);
            form.Show();
            // Gives the opened view time to finish loading before the form is looked up by name.
            AxisHost.Pump(1500);
            return AxisStart.Find<TAxForm>(view.Screen, "TX_PrcVol");
        }

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelt field fails here with a
        /// NullReferenceException rather than a clear assertion.
        /// </summary>
        private static T Field<T>(object obj, string name) => (T)obj.GetType().GetField(name, All).GetValue(obj);

        private static string[] Col(TAxForm pv, string col)
        {
            // The column index comes from the column field itself, so the check follows whatever
            // position the designer gave that column.
            return AxisStart.Column(Field<TAxGrid>(pv, "gridPrcVol"), Field<DataGridViewColumn>(pv, col).Index);
        }

        [Fact]
        public void TheSymbolQueriesTheTableAndAlertsAddVolume()
        {
            using (var form = new Form())
            {
                var pv = Open(form, out var host);
                pv.DynaChangeMarket(SymbMarket._TT);                                              //殼畫面 (SymbSyncMarket Dynamic) 設定市場: 股票
                pv.ChangeSymbol("1011", "2330", "台積電");
                AxisHost.Pump(800);
                Assert.Equal(new[] { "103", "102", "101", "100", "99" }, Col(pv, "colPrc"));
                Assert.Equal(new[] { "50", "120", "80", "40", "10" }, Col(pv, "colVol"));
                Assert.Equal(new[] { "50", "120", "80", "40", "10" }, Col(pv, "colRatio"));        //比例條依各價量
                Assert.Equal("*", Col(pv, "colMark")[1]);                                     //成交價 102
                Assert.Equal("o", Col(pv, "colMark")[2]);                                     //開盤價 101
                // MaxVol is the largest of the five volumes (120), the divisor for every ratio
                // bar.
                Assert.Equal(120m, Field<decimal>(pv, "MaxVol"));
                //比重條: 格內 (左右各留 5) 依各價量 / 最大量畫出
                var grid = Field<TAxGrid>(pv, "gridPrcVol");
                var vols = new[] { 50, 120, 80, 40, 10 };
                for (int r = 0; r < vols.Length; r++)
                {
                    var rc = grid.GetCellDisplayRectangle(Field<DataGridViewColumn>(pv, "colRatio").Index, r, true);
                    // Samples a one-pixel line across the vertical middle of the ratio cell,
                    // starting 3 pixels in and 5 pixels narrower than the cell.
                    var line = AxisStart.Pixels(grid, new System.Drawing.Rectangle(rc.Left + 3, rc.Top + rc.Height / 2, rc.Width - 5, 1));
                    // Pixels unlike the line's last pixel (the background at the right end) count
                    // as bar. The expected length is (Width - 10) * vol / 120 with integer
                    // division and ±2 slack; for a 110-pixel cell and volume 50 that is 100 * 50 /
                    // 120 = 41, so 39 to 43.
                    Assert.InRange(line.Count(p => p != line.Last()), (rc.Width - 10) * vols[r] / 120 - 2, (rc.Width - 10) * vols[r] / 120 + 2);
                }

                //即時: 2330 +103 量 7 加在原價位, +104 量 30 新增一列並依價排序; 2317 不更新
                host.SendRealtime();
                AxisHost.Pump(800);
                // The new price 104 sorts above 103, so every earlier row moves down by one.
                Assert.Equal(new[] { "104", "103", "102", "101", "100", "99" }, Col(pv, "colPrc"));
                // Row 1 is now 103: its 50 plus the pushed 7 gives 57.
                Assert.Equal("57", Col(pv, "colVol")[1]);
                Assert.Equal("30", Col(pv, "colVol")[0]);
                Assert.Equal(new[] { "*", "", "", "o", "", "" }, Col(pv, "colMark"));          //成交價移到 104; 舊標記 "3 0" 零值不顯示
                Assert.Equal(104m, Field<decimal>(pv, "Curr"));
            }
        }

        [Fact]
        public void SyncAcceptsItsMarketsAndAMarketChangeQueriesThatMarket()
        {
            using (var form = new Form())
            {
                var pv = Open(form, out _);
                // Stock, future and option codes sync; the index code and the empty code are
                // refused.
                Assert.True(pv.SyncSymbol("1011"));
                Assert.True(pv.SyncSymbol("31011"));
                Assert.True(pv.SyncSymbol("41011"));
                Assert.False(pv.SyncSymbol("21011"));                                             //指數不連動
                Assert.False(pv.SyncSymbol(string.Empty));

                //期貨: 31011=TXFL6 的回覆 (pibopoop.3)
                pv.DynaChangeMarket(SymbMarket._FI);
                pv.ChangeSymbol("31011", "TXFL6", "台指期12");
                AxisHost.Pump(800);
                // Prices come back with thousands separators.
                Assert.Equal(new[] { "23,060", "23,050", "23,040" }, Col(pv, "colPrc"));
                Assert.Equal(new[] { "12", "30", "5" }, Col(pv, "colVol"));

                //代碼表沒有的商品: 不查詢, 表格留著
                pv.ChangeSymbol("31011", "XXXX9", string.Empty);
                AxisHost.Pump(500);
                // The unknown symbol sends no query, so the three futures rows stay.
                Assert.Equal(3, Col(pv, "colPrc").Length);
            }
        }

        [Fact]
        public void ShowSymbolBuildsTheSelectorAndThePickedSymbolIsQueried()
        {
            using (var form = new Form())
            {
                // The showsymbol=true parameter makes the form build the symbol selector combo.
                var pv = Open(form, out _, "showsymbol=true");
                var combo = Field<TAxComboBox>(pv, "comboSymb");
                pv.DynaChangeMarket(SymbMarket._TT);                                              //換市場: 選單改為股票代碼
                Assert.Equal("1011", combo.TxId);
                // The grid starts one pixel above the combo's bottom edge.
                Assert.Equal(combo.Height - 1, Field<TAxGrid>(pv, "gridPrcVol").Top);

                // The timer from PickCode is made before the click and disposed right after it, so
                // it only acts while the selector button's click runs.
                var timer = AxisStart.PickCode("2330");
                Field<TAxButton>(pv, "btnSelSymb").PerformClick();
                timer.Dispose();
                AxisHost.Pump(800);
                Assert.Equal("2330", ((TAxComboItem)combo.SelectedItem).code);
                Assert.Equal("2330", pv.SymbSyncCode);
                Assert.Equal(5, Col(pv, "colPrc").Length);
            }
        }
    }
}
