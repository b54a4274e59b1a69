/*
 * Drives the TX_FlashContract screen through an AxisHost loaded with the canned "flashcontract"
 * data, and reads its private grid and column fields by reflection. Open loads the screen, shows
 * the form and pumps messages. It then sets market and symbol and pumps again, so the query reply
 * is in the grid before any assertion runs. InkColor checks cell colours from a rendered bitmap.
 * SaveVia fills the modal save dialog from a timer, because the menu click does not return while
 * that dialog is open.
 */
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
    // TX_FlashContract 成交明細 (127): 換商品以 pibopoop (6310/6330) / pibofoop (4900) 查詢, RTS 逐筆加在首列
    // tests/data/flashcontract: pibopoop.1 (2330 一般, 混合, 一般), pibofoop.1 (試撮), BOGETTCK (全日逐筆), alert (2330 與 2317 的成交)
    public class FlashContractTests
    {
        /// <summary>
        /// Type path of the screen, handed to host.Open to load it.
        /// </summary>
        private const string Loader = "TX_FlashContract.TX_FlashContract.TX_FlashContract";
        /// <summary>
        /// Takes public and non-public instance members, so reflection reaches the
        /// designer-generated control fields.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// param goes to the screen unchanged (for example "Mode=Combine" or "FSize=12;14"); an
        /// empty symb leaves the grid empty, as WithoutASymbolNothingIsQueried shows.
        /// </summary>
        private static TAxForm Open(Form form, string param = "", string symb = "2330")
        {
            var host = new AxisHost(AxisStart.Data("flashcontract"));
            var view = host.Open(Loader, form, param);
            form.Show();
            // The first pump lets loading finish; the second pump after ChangeSymbol lets the
            // query reply arrive.
            AxisHost.Pump(800);
            var fc = AxisStart.Find<TAxForm>(view.Screen, "TX_FlashContract");
            // The market is switched first, and ChangeSymbol then receives the sync id of that
            // same TWSE market.
            fc.DynaChangeMarket(SymbMarket.TWSE);
            fc.ChangeSymbol(TAxUtility.MarketToSyncId(SymbMarket.TWSE), symb, "台積電");
            AxisHost.Pump(800);
            return fc;
        }

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelt field fails here with a
        /// NullReferenceException, not a failed assertion.
        /// </summary>
        private static T Field<T>(object obj, string name) => (T)obj.GetType().GetField(name, All).GetValue(obj);
        private static TAxDataSourceGrid Grid(TAxForm fc) => Field<TAxDataSourceGrid>(fc, "gridContract");
        /// <summary>
        /// Turns the column field name into its grid index, then reads the text of every row in
        /// that column.
        /// </summary>
        private static string[] Col(TAxForm fc, string col) => AxisStart.Column(Grid(fc), Field<DataGridViewColumn>(fc, col).Index);
        /// <summary>
        /// Walks from the screen to its form's first AxisView to reach the host that can push
        /// realtime data.
        /// </summary>
        private static AxisHost Host(TAxForm fc) => fc.FindForm().Controls.OfType<AxisView>().First().Host;

        //一格畫出的字色: 格內最多的顏色 (底色) 以外最多的顏色
        private static int InkColor(DataGridView grid, int col, int row)
        {
            // The bitmap covers the whole grid because DrawToBitmap renders the full control.
            using (var bmp = new System.Drawing.Bitmap(grid.Width, grid.Height))
            {
                grid.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, grid.Width, grid.Height));
                // Shrinking the cell by 2 pixels on each side keeps borders and grid lines out of
                // the count.
                var rc = System.Drawing.Rectangle.Inflate(grid.GetCellDisplayRectangle(col, row, true), -2, -2);
                var px = Enumerable.Range(rc.Left, rc.Width).SelectMany(x => Enumerable.Range(rc.Top, rc.Height).Select(y => bmp.GetPixel(x, y).ToArgb()));
                // Pixels are grouped by ARGB and ranked by count. The top group is the background
                // and Skip(1) picks the next one. For example, 300 white, 40 red and 5 grey pixels
                // give red. A single-colour cell makes First throw.
                return px.GroupBy(p => p).OrderByDescending(g => g.Count()).Skip(1).First().Key;
            }
        }

        //存檔對話框填入檔名後按下 menu
        private static void SaveVia(ToolStripItem mi, string file, int wait = 0)
        {
            // Deleting first means the File.Exists wait below can only succeed on freshly written
            // output.
            File.Delete(file);
            // mi.PerformClick blocks inside the modal dialog's message loop, and only a timer tick
            // can still run there to fill the dialog in.
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                // The file-name box is the dialog's DropDown-style combo box; until it exists the
                // tick returns and tries again 150 ms later.
                var name = dlg == null ? null : AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                if (name == null) return;
                // Stopped before filling in, so a later tick cannot click Save a second time.
                timer.Stop();
                name.Text = file;
                // Mnemonic ampersands are stripped before comparing with "Save", so this relies on
                // English dialog text.
                AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
            };
            timer.Start();
            mi.PerformClick();
            // wait gives slower export paths, such as the VST full-tick download, time to finish
            // before polling starts.
            AxisHost.Pump(wait);
            // Polls up to 40 × 100 ms, about 4 seconds. It does not assert; a missing file makes
            // the caller's ReadAllLines throw.
            for (int i = 0; i < 40 && !File.Exists(file); i++) AxisHost.Pump(100);
            timer.Dispose();
        }

        [Fact]
        public void ASymbolQueriesItsTradesAndLiveTicksComeOnTop()
        {
            using (var form = new Form())
            {
                var fc = Open(form);
                // Default mode queries with TxId 6310, and the newest trade comes first in the
                // grid.
                Assert.Equal("6310", Grid(fc).TxId);
                Assert.Equal(new[] { "602", "601", "600" }, Col(fc, "colDeal"));
                Assert.Equal("25,100", Col(fc, "colTVol")[0]);

                Host(fc).SendRealtime();            //2330 一筆加在首列, 2317 不屬本畫面
                AxisHost.Pump(800);
                // The three queried rows plus the one 2330 tick give 4; the 2317 tick adds no row.
                Assert.Equal(4, Grid(fc).RowCount);
                //如回覆的列: 時間格式, 去正負號, 千分位; 成交價畫成回覆裡上漲成交 (第三列 601) 的顏色
                Assert.Equal(new[] { "13:25:05", "602", "603", "603", "15", "25,115" }, new[] { "colTime", "colBid", "colAsk", "colDeal", "colVol", "colTVol" }.Select(c => Col(fc, c)[0]));
                // Row 2 is the 601 trade from the reply; its ink colour is the reference for the
                // new top row.
                var deal = Field<DataGridViewColumn>(fc, "colDeal").Index;
                Assert.Equal(InkColor(Grid(fc), deal, 2), InkColor(Grid(fc), deal, 0));
            }
        }

        [Fact]
        public void WithoutASymbolNothingIsQueried()
        {
            using (var form = new Form())
            {
                var fc = Open(form, "", "");
                // The grid stays empty both before and after realtime data is pushed.
                Assert.Equal(0, Grid(fc).RowCount);
                Host(fc).SendRealtime();
                AxisHost.Pump(500);
                Assert.Equal(0, Grid(fc).RowCount);
            }
        }

        [Fact]
        public void TheDisplayModeChoosesTheQueryAndMarksTrialMatches()
        {
            using (var form = new Form())
            {
                var fc = Open(form, "Mode=StopTry");          //試撮明細: pibofoop 4900, 總量/總值不顯示
                Assert.Equal("4900", Grid(fc).TxId);
                Assert.Equal(new[] { "599", "598" }, Col(fc, "colDeal"));
                Assert.Equal("", Col(fc, "colTVol")[0]);
            }
            using (var form = new Form())
            {
                var fc = Open(form, "Mode=Combine");          //成交試撮混合: 6330, 試撮筆時間加 ＊
                Assert.Equal("6330", Grid(fc).TxId);
                Assert.EndsWith("＊", Col(fc, "colTime")[1]);
                Assert.DoesNotContain("＊", Col(fc, "colTime")[0]);
                Assert.Equal("", Col(fc, "colTVol")[1]);

                fc.NoticeTxMessageRecursive("TX.CONTRACT.CHANGE.DISPLAY.MODE", "0");     //切回成交明細
                AxisHost.Pump(800);
                Assert.Equal("6310", Grid(fc).TxId);

                fc.NoticeTxMessageRecursive("TX.CONTRACT.CHANGE.SORT.MODE", "Asce");     //升冪
                // Ascending order sets SortDir to 1 and switches live updates to
                // UpdateImmediateStop.
                Assert.Equal((byte)1, Grid(fc).SortDir);
                Assert.Equal(HTSRtsMode.UpdateImmediateStop, Grid(fc).RtsUpdateMode);

                fc.NoticeTxMessageRecursive("TX.CONTRACT.CHANGE.MICROSECOND.MODE", "True");  //微秒
                // Microsecond mode rebinds the time column to TxId 2188.
                Assert.Equal("2188", Field<TAxGridTextBoxColumn>(fc, "colTime").TxId);
            }
        }

        [Fact]
        public void ExportToExcelDirectOrThroughTheFullTickDownload()
        {
            using (var form = new Form())
            {
                var fc = Open(form);
                var file = Path.Combine(Path.GetTempPath(), "flashcontract127.xls");
                SaveVia(Field<ToolStripMenuItem>(fc, "miExcel"), file);
                var lines = File.ReadAllLines(file, System.Text.Encoding.Default);
                // One header line plus the three queried trades.
                Assert.Equal(4, lines.Length);
                Assert.Contains("成交", lines[0]);
            }
            // The PUBLIC_PF entry is shared host state, so it is removed in finally to keep it
            // from reaching later tests.
            AxisHost.Store["PUBLIC_PF"] = "VST";
            try
            {
                using (var form = new Form())
                {
                    var fc = Open(form, "Mode=Combine");      //VST: 向主機下載全日逐筆 BOGETTCK
                    var file = Path.Combine(Path.GetTempPath(), "flashcontract127-vst.xls");
                    // The extra 300 ms pump lets the BOGETTCK download reply arrive before polling
                    // for the file.
                    SaveVia(Field<ToolStripMenuItem>(fc, "miExcel"), file, 300);
                    var lines = File.ReadAllLines(file, System.Text.Encoding.Default);
                    Assert.Equal(4, lines.Length);
                    // Lines are tab-separated; the first data line comes from the downloaded
                    // full-day ticks.
                    Assert.StartsWith("09:00:00\t", lines[1]);
                    // The Excel menu item is enabled again once the download and export are done.
                    Assert.True(Field<ToolStripMenuItem>(fc, "miExcel").Enabled);
                }
            }
            finally
            {
                AxisHost.Store.Remove("PUBLIC_PF");
            }
        }

        [Fact]
        public void FontAndPaletteSettingsApply()
        {
            using (var form = new Form())
            {
                // The first size applies to the whole grid and the second to the deal column.
                var fc = Open(form, "FSize=12;14");
                Assert.Equal(12f, Grid(fc).Font.Size);
                Assert.Equal(14f, Field<DataGridViewColumn>(fc, "colDeal").DefaultCellStyle.Font.Size);
                fc.NoticeTxMessageRecursive("FLASH.CHANGE.DISPLAY.PALETTE", null);     //無自訂色盤: 回系統色盤
                Assert.True(fc.SysPalette);
            }
        }
    }
}
