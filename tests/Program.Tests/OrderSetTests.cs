/*
 * Tests the standard order-settings panel as hosted in a stock flash container. Start writes the
 * user's FlashSetting.xml, starts the host, loads the panel into the container and hands it to the
 * flash, then selects 2330 and an account. Tests click the flash through NewOrder, toggle the
 * panel's checkboxes or repaint it, and then check the trace, the saved file or screen pixels.
 * Records reads the one ORDERMGM message in the trace and reduces each record to code, side and
 * symbol, price field and shares. Stop clears the two store keys in a finally block, so a failed
 * assertion does not leave them set.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Axis;
using QuaraNo;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TX_OrderStandardSet 下單設定 (030 Order.OSet): 股票閃電容器 (088 SFContainer) 載入它並交給閃電; 閃電下單時由它組單送 ORDERMGM
    // 股票 2330 報價 tests/data/orderset/pibopoop: 平盤 600, 漲停 660, 跌停 540
    public class OrderSetTests
    {
        private const string Loader = "TX_OrderStandardSet.Order.OSet";
        /// <summary>
        /// User name for the host; it also selects the home folder that SettingFile is written in.
        /// </summary>
        private const string User = "OSETTEST";
        /// <summary>
        /// Name of the settings element in FlashSetting.xml, and also the identity passed to the
        /// flash and the panel. This is why the panel reads the attributes that Start writes.
        /// </summary>
        private const string Passport = "OSetFlash";

        /// <summary>
        /// Resolved from the host's bin folder into User's stub home. Tests write it before start
        /// and read it back after a checkbox changes.
        /// </summary>
        private static string SettingFile => Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", User, "ini", "FlashSetting.xml");

        //容器啟動 (088 SFContainer): 使用者設定檔 FlashSetting.xml 先寫好 (如上次存下的), 載入下單設定交給閃電, 換商品, 選帳號
        private static TAxFlashGrid Start(Form form, string settings, out TAxForm oset)
        {
            // Creates the folder on first run, then overwrites the file, so each test starts with
            // only the attributes it passes. For example, BuyQty="1" gives <Setting><OSetFlash
            // BuyQty="1" /></Setting>.
            Directory.CreateDirectory(Path.GetDirectoryName(SettingFile));
            File.WriteAllText(SettingFile, $"<?xml version=\"1.0\"?><Setting><{Passport} {settings} /></Setting>");
            AxisHost.Store["MKTT_STK"] = "1";                        //主程式的盤別: 證券一般盤
            AxisHost.Store["ORDER_STATUS"] = "0";                    //ORDERMGM 不出示確認盒

            // The flash is set up with UNaHead privileges and has no account until Start assigns
            // one at the end.
            var flash = new TAxFlashGrid
            {
                DLLInitialLoad = true, Dock = DockStyle.Fill, FPrivileges = FlashPrivilege.UNaHead, Function = FlashFunc.Futures, Name = "Flash",
                PriceCenter = true, ProxyProp = 61, RTSSelfDispatch = false, RTSUpdateInterval = 50, SymbSync = modeSymbSync.Local, SymbSyncId = "@@@FlashOrder@@@",
                SymbSyncMarket = SymbMarket.Stock, SymbSyncMarketEx = SymbMarket.Stock, TriggerMode = TriMode.Disabled_Directly, TxState = 2,
            };
            // The container is a TAxForm named SFContainer holding the flash and a plain
            // right-docked Panel for the settings DLL.
            var container = new TAxForm { Name = "SFContainer", Dock = DockStyle.Fill };
            var panelOrdSet = new Panel { Name = "panelOrdSet", Dock = DockStyle.Right, Width = 160 };
            container.Controls.Add(flash);
            container.Controls.Add(panelOrdSet);
            // The orderset data folder supplies the 2330 quote described above.
            var host = new AxisHost(AxisStart.Data("orderset"), User);
            host.StartServices(form);
            var view = new AxisView(host, 93, "TS308300", false) { Dock = DockStyle.Fill };
            form.Controls.Add(view);
            var screen = new TAxScreen { Dock = DockStyle.Fill };
            screen.Controls.Add(container);
            form.ClientSize = new Size(540, 640);
            form.Show();
            screen.axCreate(view.Handle);
            AxisHost.Pump(1500);

            // LoadDLLs runs on the container and places the panel in panelOrdSet. The steps then
            // follow the container's order: load, tell the flash the identity, initialize the
            // panel, register it.
            oset = container.LoadDLLs(panelOrdSet, null, Loader);
            flash.NoticeTxMessageRecursive("FLASH.DOCUMENT.NOTICE.GUID", Passport);
            ((IFlashOrdSetInterface)oset).OrderInitialize(flash, Passport);
            flash.SetOrderComponent((IFlashOrdSetInterface)oset);
            // Symbol and account are set after the panel is registered, and the pumps let the
            // quote and the account change settle before any test clicks.
            flash.ChangeSymbol(TAxUtility.MarketToSyncId(SymbMarket.Stock), "2330", "台積電");
            AxisHost.Pump(1000);
            flash.Account = "9A95-0012345";
            AxisHost.Pump(300);
            return flash;
        }
        private static void Stop()
        {
            AxisHost.Store.Remove("MKTT_STK");
            AxisHost.Store.Remove("ORDER_STATUS");
        }
        private static bool Checked(TAxForm oset, string name) => AxisStart.Find<TAxCheckBox>(oset, name).Checked;

        //ORDERMGM 送出的電文 (vohosodr) 各筆: 委託功能 + 市場 (S 證券) + 分公司帳號 + 買賣商品 + 價格旗標價格 + 股數
        private static string[] Records(TraceLines log)
        {
            // Assert.Single fails when there is no order message or more than one, so all records
            // of a click must go out together.
            var sent = Assert.Single(log.Find("mid(vohosodr,"));
            // The pattern requires the account prefix and the 00R after each record, and the share
            // group is optional, so cancel records keep only code, side, symbol and price. A new
            // order becomes "30 B2330 0598 3000" and a cancel "27 B2330 598". TrimEnd drops the
            // trailing space left by the empty share group.
            return Regex.Matches(sent, @"(\d\d)S  9A950012345 +([BS]2330) +(\S+) +(?:(\d+) +)?00R").Cast<Match>()
                .Select(m => $"{m.Groups[1]} {m.Groups[2]} {m.Groups[3]} {m.Groups[4]}".TrimEnd()).ToArray();
        }

        /// <summary>
        /// Saved options load into the checkboxes. With OSeqOrdFirst on, one click sends a new
        /// order followed by a cancel by price in the same message.
        /// </summary>
        [Fact]
        public void OpensWithTheSavedOptionAndSendsNewThenCancelSplitPerLots()
        {
            using (var log = new TraceLines())
            using (var form = new Form())
            {
                try
                {
                    var flash = Start(form, "OSeqOrdFirst=\"True\" OSplit=\"True\" SplitQty=\"2\" BuyQty=\"3\"", out var oset);
                    Assert.True(Checked(oset, "OSeqOrdFirst"));
                    // Only one of the three options is checked.
                    Assert.False(Checked(oset, "BDealDelB") || Checked(oset, "SDealDelS"));

                    flash.NewOrder(OrdBS.Buy, 598m, "test");             //閃電買欄 598 單擊
                    AxisHost.Pump(1000);
                    //新單後刪單: 30 新單 3 張, 每筆 2 張拆單; 27 依價刪單
                    Assert.Equal(new[] { "30 B2330 0598 3000", "27 B2330 598" }, Records(log));
                    // The split size from SplitQty 2 appears as 2000 after the new order's
                    // condition field.
                    Assert.Matches(@"30S .* 3000 +00R +2000 ", Assert.Single(log.Find("mid(vohosodr,")));
                }
                finally { Stop(); }
            }
        }

        /// <summary>
        /// Deal-then-delete with a five-step ladder: each price gets a conditional cancel followed
        /// by a new order, and the ladder ends at the limit down.
        /// </summary>
        [Fact]
        public void DealThenDeleteLaysTheLadderDownToTheLimitOnly()
        {
            using (var log = new TraceLines())
            using (var form = new Form())
            {
                try
                {
                    // BuyQty 2 shows as 2000 shares. From 542 with a tick of 1 the ladder would
                    // run 542 down to 538, but only 542, 541 and 540 are within the limit, so
                    // three pairs make six records.
                    var flash = Start(form, "BDealDelB=\"True\" Place=\"True\" PlaceTick=\"1\" PlaceNum=\"5\" BuyQty=\"2\"", out var oset);
                    flash.NewOrder(OrdBS.Buy, 542m, "test");             //鋪價 5 檔, 隔 1 檔, 由 542 往下
                    AxisHost.Pump(1000);
                    //每檔一筆 13 條件刪單 (A) + 01 新單 (C); 540 跌停 (旗標 1), 539 超出跌停不送
                    Assert.Equal(new[] { "13 B2330 0542 2000", "01 B2330 0542 2000", "13 B2330 0541 2000", "01 B2330 0541 2000", "13 B2330 1540 2000", "01 B2330 1540 2000" }, Records(log));
                }
                finally { Stop(); }
            }
        }

        /// <summary>
        /// When the deal-then-delete confirmation is shown and answered No, no order message is
        /// sent at all.
        /// </summary>
        [Fact]
        public void DeclinedDealThenDeleteConfirmationSendsNothing()
        {
            using (var log = new TraceLines())
            using (var form = new Form())
            using (var timer = new Timer { Interval = 200 })
            {
                try
                {
                    var flash = Start(form, "SDealDelS=\"True\" BuyQty=\"1\"", out var oset);
                    // Replaces the 0 that Start stored, so the confirmation is shown for the click
                    // below.
                    AxisHost.Store["ORDER_STATUS"] = "16384";           //出示下單確認
                    var captions = new List<string>();
                    // The timer answers every visible modal form with No and records its caption.
                    // It keeps running, so any further dialogs are answered too.
                    timer.Tick += (s, e) =>
                    {
                        foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToArray())
                        {
                            captions.Add(f.Text);
                            f.DialogResult = DialogResult.No;
                        }
                    };
                    timer.Start();
                    flash.NewOrder(OrdBS.Sell, 602m, "test");
                    AxisHost.Pump(800);
                    Assert.Contains("成交後刪單確認", captions);
                    Assert.Single(log.Find("成交後刪單確認盒按下 <否>"));
                    // After No, the trace holds no vohosodr message.
                    Assert.Empty(log.Find("mid(vohosodr,"));
                }
                finally { Stop(); }
            }
        }

        /// <summary>
        /// The options act as one choice: checking one unchecks the other, and both values are
        /// written to FlashSetting.xml.
        /// </summary>
        [Fact]
        public void CheckingOneOptionClearsTheOtherAndIsSaved()
        {
            using (var form = new Form())
            {
                try
                {
                    Start(form, "OSeqOrdFirst=\"True\"", out var oset);
                    AxisStart.Find<TAxCheckBox>(oset, "BDealDelB").Checked = true;
                    Assert.False(Checked(oset, "OSeqOrdFirst"));
                    // The file is read right after the change, so the save happens when the
                    // checkbox is set, not when the form closes.
                    var saved = File.ReadAllText(SettingFile);
                    Assert.Contains("BDealDelB=\"True\"", saved);
                    Assert.Contains("OSeqOrdFirst=\"False\"", saved);

                    AxisStart.Find<TAxCheckBox>(oset, "OSeqOrdFirst").Checked = true;
                    Assert.False(Checked(oset, "BDealDelB"));
                    Assert.Contains("BDealDelB=\"False\"", File.ReadAllText(SettingFile));
                }
                finally { Stop(); }
            }
        }

        /// <summary>
        /// With no option set, the panel stays out of the way and the flash sends one plain new
        /// order.
        /// </summary>
        [Fact]
        public void WithNoOptionTheLadderSendsItsOwnOrder()
        {
            using (var log = new TraceLines())
            using (var form = new Form())
            {
                try
                {
                    var flash = Start(form, "BuyQty=\"1\"", out var oset);
                    flash.NewOrder(OrdBS.Buy, 598m, "test");
                    AxisHost.Pump(1000);
                    // No trace line from the panel's flash handling appears.
                    Assert.Empty(log.Find("OSet  閃電"));
                    Assert.Equal(new[] { "01 B2330 0598 1000" }, Records(log));
                }
                finally { Stop(); }
            }
        }

        /// <summary>
        /// Checks that texts are drawn in the palette's light foreground on its dark background.
        /// </summary>
        [Fact]
        public void TheOptionsAndTheNoteShowTheirTextsInThePaletteForeground()
        {
            using (var form = new Form())
            {
                try
                {
                    Start(form, "", out var oset);
                    //色盤的前景 (白) 畫在深色底上; 勾選框的字在方框右邊
                    foreach (var name in new[] { "OSeqOrdFirst", "BDealDelB", "SDealDelS", "labOSet" })
                    {
                        var c = AxisStart.Find<Control>(oset, name);
                        // Checkbox captures skip the first 20 pixels so the box itself is not
                        // counted, leaving the text area.
                        var px = AxisStart.Pixels(c, new Rectangle(c is CheckBox ? 20 : 0, 0, c.Width, c.Height));
                        // GetBrightness runs from 0 to 1, and the most frequent colour must be
                        // below 0.3, since the background covers most pixels. The control name is
                        // the failure message.
                        Assert.True(px.GroupBy(p => p).OrderByDescending(g => g.Count()).First().Key.GetBrightness() < 0.3f, name);
                        Assert.True(px.Count(p => p.GetBrightness() > 0.8f) > 20, name);
                    }
                }
                finally { Stop(); }
            }
        }

        /// <summary>
        /// The saved custom palette White gives a white panel with black checkbox text once
        /// ChangeDisplayPalette runs.
        /// </summary>
        [Fact]
        public void CustomPaletteTurnsThePanelWhite()
        {
            using (var form = new Form())
            {
                try
                {
                    Start(form, "QSDIY=\"True\" WholeStyle=\"White\"", out var oset);
                    ((IFlashOrdSetInterface)oset).ChangeDisplayPalette();
                    Assert.False(oset.SysPalette);
                    Assert.Equal(Color.White, oset.BackColor);
                    Assert.Equal(Color.Black, AxisStart.Find<TAxCheckBox>(oset, "BDealDelB").ForeColor);
                }
                finally { Stop(); }
            }
        }
    }
}
