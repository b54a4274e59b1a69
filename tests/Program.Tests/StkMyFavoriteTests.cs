/*
 * Tests for the favourites and inventory side panel. Start writes a FlashSetting.xml for user
 * MFAVTEST and starts a host on the stkmyfavorite data. It adds a TriggerForm screen and then
 * opens the panel by loader. The tests drive the panel through container notices (account change,
 * inventory mode, font, palette and document GUID), through clicks and dialogs, and through a
 * separate container that loads futures and standard-inventory copies. Replies come from the
 * canned ah051031, ah051032 and vaho0600 data.
 */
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
    // TX_StkMyFavorite 我的最愛/庫存 (120): 閃電容器載入的側欄; 群組來自 DALVIREL 的自選股 (tab/MFAVTEST.ins: 電子 2330 2317 TXFL6, 期權 TXFL6 TXFA7 TXO18000L6)
    // 庫存 tests/data/stkmyfavorite: ah051031 (2330 9999 0050), ah051032 (2317 6488), vaho0600 (TXFL6 TXO18000L6)
    public class StkMyFavoriteTests
    {
        /// <summary>
        /// Loader string used by both host.Open and LoadDLLs.
        /// </summary>
        private const string Loader = "TX_StkMyFavorite.TX_StkMyFavorite.TX_StkMyFavorite";
        /// <summary>
        /// User name for both the host and the settings folder path.
        /// </summary>
        private const string User = "MFAVTEST";

        //另一個畫面: 記下主程式轉來的商品連動
        private class TriggerForm : TAxForm
        {
            /// <summary>
            /// Holds the Data of each Stat 0 trigger in arrival order.
            /// </summary>
            public readonly List<string> Triggers = new List<string>();
            public override void onDllTrigger(ushort Stat, string Data)
            {
                if (Stat == 0) Triggers.Add(Data);
            }
        }

        private static TAxForm Screen(AxisHost host, Form form, TAxForm content)
        {
            // Each call creates a view with a new id and adds it to the form and host. It hosts
            // the given form in a TAxScreen created on that view's handle, which serves both the
            // trigger screen and the container.
            var view = new AxisView(host, 90 + host.Views.Count, "TSTEST", false) { Dock = DockStyle.Fill };
            form.Controls.Add(view);
            host.Views.Add(view);
            var screen = new TAxScreen { Dock = DockStyle.Fill };
            screen.Controls.Add(content);
            screen.axCreate(view.Handle);
            return content;
        }

        //主程式啟動 (服務畫面 DALVIREL 載入代碼與自選股), 另開一個收連動的畫面, 再以載入字串開啟我的最愛
        private static TAxForm Start(Form form, out AxisHost host, out TriggerForm other, string settings = "")
        {
            // The settings file lives in the stub home folder for this user, relative to BinDir.
            var ini = Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", User, "ini");
            Directory.CreateDirectory(ini);
            // Written before the host starts so the panel reads this run's settings. The settings
            // argument is placed inside Setting, and an empty string gives no entries.
            File.WriteAllText(Path.Combine(ini, "FlashSetting.xml"), $"<?xml version=\"1.0\"?><Setting>{settings}</Setting>");
            host = new AxisHost(AxisStart.Data("stkmyfavorite"), User);
            host.StartServices(form);
            form.ClientSize = new Size(300, 600);
            form.Show();
            AxisHost.Pump(1500);
            // Created before the panel is opened, so the first inventory sync has a receiver.
            other = (TriggerForm)Screen(host, form, new TriggerForm());
            var view = host.Open(Loader, form);
            AxisHost.Pump(800);
            return AxisStart.Find<TAxForm>(view.Screen, "TX_StkMyFavorite");
        }

        /// <summary>
        /// Names of the combo entries, in display order.
        /// </summary>
        private static string[] Names(ComboBox combo) => combo.Items.Cast<TAxComboItem>().Select(i => i.name).ToArray();

        [Fact]
        public void PortfolioGroupsFillTheComboAndAGroupListsItsStocks()
        {
            using (var form = new Form())
            {
                var favor = Start(form, out _, out _);
                var combo = AxisStart.Find<ComboBox>(favor, "comboGroup");
                var grid = AxisStart.Find<TAxGrid>(favor, "gridContent");
                Assert.Equal(new[] { "庫存", "電子", "期權" }, Names(combo));
                // Index 0 is the inventory entry, so index 1 is the first portfolio group.
                Assert.Equal(1, combo.SelectedIndex);
                Assert.Equal(new[] { "2330", "2317" }, AxisStart.Column(grid, 0));     //股票側欄不列期貨 TXFL6
                Assert.Equal(new[] { "台積電", "鴻海" }, AxisStart.Column(grid, 1));

                combo.SelectedIndex = 2;                                                //期權群組沒有股票
                // The 期權 group holds only futures and options, so the stock panel lists nothing.
                Assert.Empty(AxisStart.Column(grid, 0));
            }
        }

        [Fact]
        public void InventoryOfTheFlashAccountFillsTheGridAndRowsBroadcastTheirSymbol()
        {
            using (var form = new Form())
            {
                var favor = Start(form, out _, out var other);
                var combo = AxisStart.Find<ComboBox>(favor, "comboGroup");
                var grid = AxisStart.Find<TAxGrid>(favor, "gridContent");

                //容器切到庫存: 還沒有帳號, 不查詢
                favor.NoticeTxMessageRecursive("SHOW.PROFOLIO", false);
                AxisHost.Pump(300);
                // In inventory mode the combo keeps only the inventory entry.
                Assert.Equal(new[] { "庫存" }, Names(combo));
                Assert.Empty(AxisStart.Column(grid, 0));

                //容器換帳號: 查 ah051031, 代碼表沒有的 9999 略過, 第一檔連動出去
                favor.NoticeTxMessageRecursive("FLASH.CHANGE.ACCOUNT", "9A95-0012345");
                AxisHost.Pump(500);
                Assert.Equal(new[] { "2330", "0050" }, AxisStart.Column(grid, 0));
                Assert.Equal(new[] { "1011\t2330" }, other.Triggers);

                //點一列, 以及容器問庫存有沒有某檔: 都連動該商品
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, 1) });
                favor.NoticeTxMessageRecursive("INVENTORY.EXIST", "2330");
                // 2317 is not held in this account, so only the 2330 query sends a trigger.
                favor.NoticeTxMessageRecursive("INVENTORY.EXIST", "2317");
                AxisHost.Pump(300);
                Assert.Equal(new[] { "1011\t2330", "1011\t0050", "1011\t2330" }, other.Triggers);
            }
        }

        [Fact]
        public void FuturesContainerListsPositionsAndStandardInventoryUsesTheShortReply()
        {
            using (var form = new Form())
            {
                Start(form, out var host, out _);
                //容器 (如 115/088) 以市場與參數載入側欄
                var container = Screen(host, form, new TAxForm { Name = "Container", Dock = DockStyle.Fill });
                AxisHost.Pump(500);
                // The same loader gets a market argument here. The second call also passes
                // inventory=standard.
                var fut = container.LoadDLLs(container, null, Loader, "", modeSymbSync.ASYNC, "", SymbMarket.Futures);
                var std = container.LoadDLLs(container, null, Loader, "inventory=standard", modeSymbSync.ASYNC, "", SymbMarket.Stock);
                AxisHost.Pump(500);
                var futGrid = AxisStart.Find<TAxGrid>(fut, "gridContent");
                Assert.Equal("部位", Names(AxisStart.Find<ComboBox>(fut, "comboGroup"))[0]);
                Assert.Equal(new[] { "TXFL6" }, AxisStart.Column(futGrid, 0));          //電子群組只列期貨

                foreach (var f in new[] { fut, std })
                {
                    f.NoticeTxMessageRecursive("FLASH.CHANGE.ACCOUNT", "9A95-0012345");
                    f.NoticeTxMessageRecursive("SHOW.PROFOLIO", false);
                }
                AxisHost.Pump(500);
                // After switching to positions, the futures panel keeps TXFL6 only.
                Assert.Equal(new[] { "TXFL6" }, AxisStart.Column(futGrid, 0));          //vaho0600 的選擇權部位不列
                // The standard copy fills from ah051032, not the ah051031 list used by the default
                // panel.
                Assert.Equal(new[] { "2317", "6488" }, AxisStart.Column(AxisStart.Find<TAxGrid>(std, "gridContent"), 0));
            }
        }

        [Fact]
        public void SymbolsAreAddedToTheGroupTypedOrPickedAndDeletedFromTheMenu()
        {
            using (var form = new Form())
            {
                var favor = Start(form, out _, out _);
                var grid = AxisStart.Find<TAxGrid>(favor, "gridContent");
                var text = AxisStart.Find<TextBox>(favor, "textSymb");
                var add = AxisStart.Find<Button>(favor, "btnAddSymb");

                //打錯代碼: 沒有名稱, 不加入
                text.Text = "9999";
                // An unknown code leaves the name label empty. Add then does nothing.
                Assert.Equal("", AxisStart.Find<Label>(favor, "labSymbName").Text);
                add.PerformClick();
                AxisHost.Pump(300);
                Assert.Equal(new[] { "2330", "2317" }, AxisStart.Column(grid, 0));

                text.Text = "6488";
                // Typing a known code fills its name at once.
                Assert.Equal("環球晶", AxisStart.Find<Label>(favor, "labSymbName").Text);
                add.PerformClick();
                AxisHost.Pump(300);
                Assert.Equal(new[] { "2330", "2317", "6488" }, AxisStart.Column(grid, 0));

                //選擇商品對話框選 0050 再加入
                var timer = new Timer { Interval = 150 };
                timer.Tick += (s, e) =>
                {
                    var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                    if (dlg == null) return;
                    timer.Stop();
                    var list = AxisStart.Find<DataGridView>(dlg, "gridSymbList");
                    var row = list.Rows.Cast<DataGridViewRow>().First(r => System.Convert.ToString(r.Cells[0].Value) == "0050");
                    list.CurrentCell = row.Cells[0];
                    typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { new DataGridViewCellEventArgs(0, row.Index) });
                };
                using (timer)
                {
                    timer.Start();
                    AxisStart.Find<Button>(favor, "btnSelSymb").PerformClick();
                }
                // The picked code is copied into the text box. A separate Add click is still
                // needed.
                Assert.Equal("0050", text.Text);
                add.PerformClick();
                AxisHost.Pump(300);
                Assert.Equal(new[] { "2330", "2317", "6488", "0050" }, AxisStart.Column(grid, 0));

                //在鴻海的名稱上按右鍵, 選單刪除商品
                var rc = grid.GetCellDisplayRectangle(1, 1, false);
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Right, 1, rc.X + 5, rc.Y + 5, 0) });
                // Once the row is picked, the grid's menu item miDel removes that stock.
                grid.ContextMenuStrip.Items["miDel"].PerformClick();
                AxisHost.Pump(300);
                Assert.Equal(new[] { "2330", "6488", "0050" }, AxisStart.Column(grid, 0));
            }
        }

        [Fact]
        public void FlashDocumentFontZoomAndDiyPaletteApplyToTheGrid()
        {
            using (var form = new Form())
            {
                // The document sets gridContent's font as tab-separated fields written as &#9;,
                // with 14 as the size. It also turns on QSDIY with the White style.
                var favor = Start(form, out _, out _, "<MFav QSDIY=\"True\" WholeStyle=\"White\"><MyFavorite><gridContent Font=\"Arial&#9;14&#9;0\" /></MyFavorite></MFav>");
                var grid = AxisStart.Find<TAxGrid>(favor, "gridContent");
                // The GUID notice applies the MFav document's saved font to the grid.
                favor.NoticeTxMessageRecursive("FLASH.DOCUMENT.NOTICE.GUID", "MFav");
                Assert.Equal(14f, grid.Font.Size);
                favor.NoticeTxMessageRecursive("FLASH.CHANGE.FONT.SIZE", HTSZoomMode.zoomIn);
                // Zooming in adds one point, so 14 becomes 15.
                Assert.Equal(15f, grid.Font.Size);

                favor.NoticeTxMessageRecursive("FLASH.CHANGE.DISPLAY.PALETTE", null);  //自訂配色: 白底
                Assert.Equal(Color.FromArgb(255, 255, 255).ToArgb(), grid.BackgroundColor.ToArgb());
                // Alternate rows use the lighter grey from the White palette.
                Assert.Equal(Color.FromArgb(249, 249, 249).ToArgb(), grid.AlternatingRowsDefaultCellStyle.BackColor.ToArgb());
            }
        }
    }
}
