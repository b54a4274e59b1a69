/*
 * Exercises the futures open-profit slot inside a flash container, end to end. Start writes a
 * per-user FlashSetting.xml and starts an AxisHost over the openprofit data set. It then builds a
 * view, a screen, the container and a hidden flash grid, loads the slot by its loader string, and
 * hands it the flash grid, the document id, the account and the TXFL6 symbol, in that order. Each
 * test then drives the slot with symbol changes, realtime quotes, broadcast deal notices, cell
 * clicks or flash notices. It checks the side, average, quantity and profit that Strip reads from
 * the first row of tbInv. The Container subclass records what the slot broadcasts upward.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Axis;
using QuaraNo;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TX_FutFlashOpenProfit 庫存槽 (083): 期貨閃電容器 (115) 載入, 給它閃電下單元件 (帳號) 與商品
    // tests/data/openprofit: vaho0600 (TXFL6 買 2口@23000 1口@23030, TXFA7 1口@23100), pibopoop.3 (成交 +23020, 契約乘數 200),
    // alert (TXFL6 成交 +23040), notice (TXFL6 新倉買 1口@23050, 別帳號/別商品/非成交各一筆, 平倉賣 1口@23045)
    public class OpenProfitTests
    {
        /// <summary>
        /// Type path given to LoadDLLs in Start to create the slot inside the container.
        /// </summary>
        private const string Loader = "TX_FutFlashOpenProfit.FFOP.FFOpenProfit";
        /// <summary>
        /// Names both the AxisHost user and the per-user ini directory where Start writes
        /// FlashSetting.xml.
        /// </summary>
        private const string User = "FFOPTEST";
        /// <summary>
        /// Account set on the flash grid and announced to the slot. Only positions and notices of
        /// this account count toward the strip; the notice for another account is ignored.
        /// </summary>
        private const string Acno = "9A95-0012345";

        //容器: 記下庫存槽廣播的訊息
        private class Container : TAxForm
        {
            /// <summary>
            /// Filled in arrival order as "id=message", so a test can filter it by id prefix.
            /// </summary>
            public readonly List<string> Notices = new List<string>();
            /// <summary>
            /// Records every notice and answers null, so the slot gets no reply for any notice it
            /// sends up.
            /// </summary>
            public override object onMiscNotice(string id, object message)
            {
                Notices.Add($"{id}={message}");
                return null;
            }
        }

        //如 115 FLASH_Container.Startup: 容器載入庫存槽, 給它閃電元件與設定檔身分; 閃電元件選帳號, 容器換商品
        private static TAxForm Start(Form form, out AxisHost host, out Container container, string settings = "")
        {
            // Rewritten on every Start, before the host starts, so the slot reads this test's
            // settings and not a previous test's. An empty settings argument gives an empty
            // Setting element.
            var ini = Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", User, "ini");
            Directory.CreateDirectory(ini);
            File.WriteAllText(Path.Combine(ini, "FlashSetting.xml"), $"<?xml version=\"1.0\"?><Setting>{settings}</Setting>");
            host = new AxisHost(AxisStart.Data("openprofit"), User);
            host.StartServices(form);
            form.ClientSize = new Size(420, 300);
            form.Show();
            // Pumps messages so the host services and the shown form settle before the view is
            // created on it.
            AxisHost.Pump(1500);
            var view = new AxisView(host, 90, "TS086600", false) { Dock = DockStyle.Fill };
            form.Controls.Add(view);
            // Registered with the host as well as added to the form, so the host knows the view.
            host.Views.Add(view);
            // Never shown; it only serves as the order component handed to the slot. Its futures
            // function and market match the futures slot.
            var flash = new TAxFlashGrid { Name = "Flash", Function = FlashFunc.Futures, SymbSyncMarket = SymbMarket.Future, Visible = false };
            container = new Container { Name = "Container", Dock = DockStyle.Fill };
            container.Controls.Add(flash);
            var screen = new TAxScreen { Dock = DockStyle.Fill };
            screen.Controls.Add(container);
            // Needs view.Handle, so it runs after the view is on the shown form; the container and
            // grid are already inside the screen at this point.
            screen.axCreate(view.Handle);
            AxisHost.Pump(500);

            // Loads the slot into the container by name and returns the slot form that every test
            // drives.
            var profit = container.LoadDLLs(container, null, Loader, "", modeSymbSync.ASYNC, "", SymbMarket.Unknown);
            // The grid is handed over before the account is announced, and the grid's Account is
            // set before the change notice, so grid and notice agree when the slot reacts.
            profit.NoticeTxMessageRecursive("FLASH.SET.TAXFLASHGRID", flash);
            profit.NoticeTxMessageRecursive("FLASH.DOCUMENT.NOTICE.GUID", "FFOP");
            flash.Account = Acno;
            profit.NoticeTxMessageRecursive("FLASH.CHANGE.ACCOUNT", Acno);
            // Symbol comes last, so the first position query and quote run with the account
            // already known; the 800 ms pump lets the replies arrive.
            profit.ChangeSymbol(TAxUtility.MarketToSyncId(SymbMarket.Future), "TXFL6", "台指期12");
            AxisHost.Pump(800);
            return profit;
        }

        //表格一列: 買賣, 均價, 留倉口數, 損益
        private static string[] Strip(TAxTable tb) => new[] { (string)tb.Rows[0].Cells[0].Value, (string)tb.Rows[0].Cells[2].Value, (string)tb.Rows[0].Cells[4].Value, (string)tb.Rows[0].Cells[6].Value };

        [Fact]
        public void PositionsOfTheAccountAndSymbolAndTheQuoteGiveAvgQtyAndProfit()
        {
            using (var form = new Form())
            {
                var profit = Start(form, out _, out _);
                var tb = AxisStart.Find<TAxTable>(profit, "tbInv");
                // In the default location the one-row table tbInv is the visible one; the last
                // test moves it to the right side.
                Assert.True(tb.Visible);
                //TXFL6: (23000*2 + 23030) / 3 = 23010; 損益 ((23020-23000)*2 + (23020-23030)) * 200
                Assert.Equal(new[] { "買", "23,010", "3", "6,000" }, Strip(tb));
                // Ink checks that each of the 7 columns of row 0 drew something on screen.
                for (var c = 0; c < 7; c++)                                                     //表格畫在畫面上 (容器內)
                    Assert.True(AxisStart.Ink(tb, c, 0, true) > 0, "tbInv " + c);
                // Searches the side cell's pixels for a strongly red one.
                Assert.Contains(AxisStart.Pixels(tb, tb.GetCellDisplayRectangle(0, 0, true)), p => p.R > 200 && p.G < 80 && p.B < 80);     //買: 紅字 (UpColor)

                //換商品: 只算 TXFA7 那筆, 虧損
                profit.ChangeSymbol(TAxUtility.MarketToSyncId(SymbMarket.Future), "TXFA7", "台指期01");
                AxisHost.Pump(800);
                // TXFA7 with the same quote 23020: (23020 - 23100) * 1 * 200 = -16000, and the
                // single lot gives the average 23100.
                Assert.Equal(new[] { "買", "23,100", "1", "-16,000" }, Strip(tb));

                //查詢鈕
                profit.ChangeSymbol(TAxUtility.MarketToSyncId(SymbMarket.Future), "TXFL6", "台指期12");
                AxisHost.Pump(300);
                // Blanks the quantity cell, so the assertion after the click proves the refresh
                // wrote the row again instead of leaving old values.
                tb.Rows[0].Cells[4].Value = "";
                AxisStart.Find<Button>(profit, "btnRefresh").PerformClick();
                AxisHost.Pump(800);
                Assert.Equal(new[] { "買", "23,010", "3", "6,000" }, Strip(tb));
            }
        }

        /// <summary>
        /// Checks that realtime quotes and deal notices recompute the strip, with closing lots
        /// offset oldest first.
        /// </summary>
        [Fact]
        public void QuoteUpdatesAndDealReportsRecomputeTheStripFifo()
        {
            using (var form = new Form())
            {
                var profit = Start(form, out var host, out _);
                var tb = AxisStart.Find<TAxTable>(profit, "tbInv");
                // Pushes the data set's realtime alert quote and notice messages into the slot.
                host.SendRealtime();
                AxisHost.Pump(1000);
                //成交 23040; 新倉買 1口@23050 加一筆, 平倉 1口先沖最早的 23000; 別帳號/別商品/非成交回報不算
                //留 23000 23030 23050: 均價 23026.67, 損益 (40 + 10 - 10) * 200
                Assert.Equal(new[] { "買", "23,026.67", "3", "8,000" }, Strip(tb));
                // The value font of the average column is used for the measurement, so the check
                // matches what the cell paints.
                var avg = TextRenderer.MeasureText("23,026.67", tb.Columns[2].DefaultCellStyle.Font).Width;     //均價欄容得下均價
                // The visible cell width must hold the text plus the padding on both sides;
                // otherwise the two-decimal average would be clipped.
                Assert.True(tb.GetCellDisplayRectangle(2, 0, false).Width >= avg + 2 * tb.CellPaddingSize.Width, $"{tb.Columns[2].Width} < {avg}");
                // The open-interest query answers the quantity and side separated by a tab.
                Assert.Equal("3\tB", profit.NoticeTxMessageRecursive("FLASH.GET.OPEN.INTEREST", null));
            }
        }

        [Fact]
        public void ANewOppositeDealThatOffsetsTheWholePositionLeavesNoSide()
        {
            using (var form = new Form())
            {
                // The whole long position is closed by one broadcast notice.
                var profit = Start(form, out var host, out _);
                var tb = AxisStart.Find<TAxTable>(profit, "tbInv");
                //新倉賣 3口: 沖掉全部 3口買, 不留部位
                host.Broadcast(null, TAxUtility.MAKEDWORD((ushort)DLLDispatch.DLL_NOTICE, 0), $"990\tRPTF01\t991\t#\t900\t4\t901\tF0000009\t904\t{Acno}\t905\tF\t920\tTXFL6\t923\t0\t927\tS\t956\t23020\t957\t3");
                AxisHost.Pump(800);
                // Selling 3 offsets all three long lots oldest first, so the side is blank and the
                // quantity 0; the price and profit columns are not checked.
                Assert.Equal(new[] { "", "0" }, new[] { Strip(tb)[0], Strip(tb)[2] });
            }
        }

        /// <summary>
        /// Checks which cell clicks push a quantity to the flash order.
        /// </summary>
        [Fact]
        public void ClickingTheQtyCellSendsTheInventoryQtyToTheFlashOrder()
        {
            using (var form = new Form())
            {
                var profit = Start(form, out _, out var container);
                var tb = AxisStart.Find<TAxTable>(profit, "tbInv");
                // OnCellClick is protected, so it is called by reflection to raise CellClick
                // without mouse coordinates.
                var click = typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance);
                click.Invoke(tb, new object[] { new DataGridViewCellEventArgs(2, 0) });     //均價: 不動作
                click.Invoke(tb, new object[] { new DataGridViewCellEventArgs(4, 0) });
                // FindAll with the prefix shows the average-column click sent nothing and the
                // quantity click sent exactly one notice, carrying 3.
                Assert.Equal(new[] { "FLASH.CHANGE.ORDER.QTY=3" }, container.Notices.FindAll(n => n.StartsWith("FLASH.CHANGE.ORDER.QTY")));
            }
        }

        /// <summary>
        /// Checks that fonts, zoom, palette and table location follow the flash document.
        /// </summary>
        [Fact]
        public void ZoomFontLocationAndDiyPaletteFollowTheFlashDocument()
        {
            using (var form = new Form())
            {
                // The settings give the table font size 12 and the value columns size 13.
                var profit = Start(form, out _, out _, "<FFOP QSDIY=\"True\" WholeStyle=\"White\"><InventoryProfit><Font Chi=\"Arial;12;0\" Val=\"Verdana;13;1\" /></InventoryProfit></FFOP>");
                var tb = AxisStart.Find<TAxTable>(profit, "tbInv");
                Assert.Equal(12f, tb.Font.Size);
                Assert.Equal(13f, tb.Columns[2].DefaultCellStyle.Font.Size);
                // Zooming in raises both sizes by one: 12 to 13 and 13 to 14.
                profit.NoticeTxMessageRecursive("FLASH.CHANGE.FONT.SIZE", HTSZoomMode.ZoomIn);
                Assert.Equal(13f, tb.Font.Size);
                // Column 4 is checked here, while column 2 was checked before the zoom, so the
                // zoom reaches more than one value column.
                Assert.Equal(14f, tb.Columns[4].DefaultCellStyle.Font.Size);

                profit.NoticeTxMessageRecursive("FLASH.CHANGE.DISPLAY.PALETTE", null);     //自訂配色: 白底, 標題格淺灰
                // With QSDIY and the White whole style set in the settings, the palette notice
                // gives a white background and the light grey cell.
                Assert.Equal(Color.White.ToArgb(), tb.BackgroundColor.ToArgb());
                Assert.Equal(Color.FromArgb(234, 236, 235).ToArgb(), tb.Rows[0].Cells[1].Style.BackColor.ToArgb());

                //顯示在右側: 兩列的表格, 查詢鈕改字
                profit.AxisCode.TFDoc.SetValue("FFOP", StringEnum.GetStringValue(TFSetCategory.Public), "InvLocation", "RT", false);
                profit.NoticeTxMessageRecursive("CHANGE.DISPLAY.LOCATION", null);
                // At the RT location, tbInv is hidden and the two-row tbInv2 takes its place.
                Assert.False(tb.Visible);
                Assert.True(AxisStart.Find<TAxTable>(profit, "tbInv2").Visible);
                Assert.Equal("部位重新查詢", AxisStart.Find<Button>(profit, "btnRefresh").Text);
            }
        }
    }
}
