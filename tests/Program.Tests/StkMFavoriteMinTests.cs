/*
 * Tests for the mini favourites panel. Start starts a host on the stkmfavmin data as user MFAVMIN
 * and adds a view with a TriggerForm to record symbol sync. It then opens the panel by loader and
 * finds it by name. The tests read the twelve symbol buttons by name, and add or remove stocks
 * through the text box and buttons. They answer the panel's message box with a polling timer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TX_StkMyFavoriteMin 我的最愛迷你版 (109): 閃電容器的 12 顆商品鈕; 第一個自選群組來自 DALVIREL
    // tests/data/stkmfavmin/tab/MFAVMIN.ins: 迷你 (2330 TXFL6 2317 0050), 期權 (TXFL6)
    public class StkMFavoriteMinTests
    {
        /// <summary>
        /// Loader string given to host.Open.
        /// </summary>
        private const string Loader = "TX_StkMyFavoriteMin.MFavoriteMin.StkMFavMin";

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

        //主程式啟動 (DALVIREL 載入代碼與自選股), 另開一個收連動的畫面, 再以載入字串開啟迷你我的最愛
        private static TAxForm Start(Form form, out TriggerForm other)
        {
            // The second argument is the user, whose tab/MFAVMIN.ins supplies the groups.
            var host = new AxisHost(AxisStart.Data("stkmfavmin"), "MFAVMIN");
            host.StartServices(form);
            // The size is set before Show so the panel lays out at 500×300.
            form.ClientSize = new Size(500, 300);
            form.Show();
            AxisHost.Pump(1500);
            // Adding the current view count to 90 gives each view its own id.
            var view = new AxisView(host, 90 + host.Views.Count, "TSTEST", false) { Dock = DockStyle.Fill };
            form.Controls.Add(view);
            host.Views.Add(view);
            var screen = new TAxScreen { Dock = DockStyle.Fill };
            screen.Controls.Add(other = new TriggerForm());
            screen.axCreate(view.Handle);
            // Opened after the trigger screen, so button clicks can reach it.
            var mfav = host.Open(Loader, form);
            AxisHost.Pump(800);
            return AxisStart.Find<TAxForm>(mfav.Screen, "StkMFavMin");
        }

        //12 顆鈕由上而下、由左而右的文字
        private static string[] Buttons(TAxForm mfav) =>
            Enumerable.Range(1, 12).Select(i => AxisStart.Find<TAxButton>(mfav, $"btnSymb{i:00}").Text).Where(t => t != "").ToArray();

        /// <summary>
        /// Calls the protected OnKeyUp directly, since no real key event is posted.
        /// </summary>
        private static void Key(Control c, Keys key) =>
            typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new KeyEventArgs(key) });

        [Fact]
        public void FirstGroupFillsTheButtonsAndAClickBroadcastsItsStock()
        {
            using (var form = new Form())
            {
                var mfav = Start(form, out var other);
                Assert.Equal(new[] { "台積電", "鴻海", "元大台灣50" }, Buttons(mfav));   //期貨 TXFL6 不列

                AxisStart.Find<TAxButton>(mfav, "btnSymb02").PerformClick();
                AxisStart.Find<TAxButton>(mfav, "btnSymb03").PerformClick();
                AxisHost.Pump(300);
                // Buttons 2 and 3 hold 2317 and 0050, so each click sends its code.
                Assert.Equal(new[] { "1011\t2317", "1011\t0050" }, other.Triggers);
            }
        }

        [Fact]
        public void ATypedStockIsAddedOnTopAndAnUnknownOneShowsAnError()
        {
            using (var form = new Form())
            {
                var mfav = Start(form, out var other);
                var text = AxisStart.Find<TextBox>(mfav, "textSymb");
                var add = AxisStart.Find<TAxButton>(mfav, "btnAdd");

                //代碼表沒有 9999: 錯誤訊息, 不加入
                var seen = new List<string>();
                // PerformClick on Add blocks inside the modal message box. The timer ticks within
                // that loop, finds the last visible modal form and closes it.
                var timer = new Timer { Interval = 150 };
                timer.Tick += (s, e) =>
                {
                    var box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                    if (box == null) return;
                    timer.Stop();
                    // Reads the box's private text field. If the field is missing, the value
                    // becomes "".
                    seen.Add(Convert.ToString(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box)));
                    // Clicking the first button ends the modal loop, so add.PerformClick returns.
                    box.Controls.OfType<Button>().First().PerformClick();
                };
                using (timer)
                {
                    timer.Start();
                    text.Text = "9999";
                    add.PerformClick();
                }
                Assert.Equal(new[] { "[9999] 無此商品！" }, seen);
                // Nothing is added for the unknown code.
                Assert.Equal(new[] { "台積電", "鴻海", "元大台灣50" }, Buttons(mfav));

                //6488 加在群組最上面, 並連動出去
                text.Text = "6488";
                add.PerformClick();
                AxisHost.Pump(500);
                Assert.Equal(new[] { "環球晶", "台積電", "鴻海", "元大台灣50" }, Buttons(mfav));
                // Adding the stock also sends its symbol.
                Assert.Equal(new[] { "1011\t6488" }, other.Triggers);
            }
        }

        [Fact]
        public void ArrowKeysMoveTheSelectionAndDeleteRemovesTheSelectedStock()
        {
            using (var form = new Form())
            {
                var mfav = Start(form, out _);
                var first = AxisStart.Find<TAxButton>(mfav, "btnSymb01");
                // The click selects the first button, so the arrow key has a starting point.
                first.PerformClick();
                Key(first, Keys.Down);                                               //台積電 → 鴻海
                Assert.True(AxisStart.Find<TAxButton>(mfav, "btnSymb02").SelectedEx);
                // SelectedEx moves to the next button and is cleared on the first.
                Assert.False(first.SelectedEx);

                AxisStart.Find<TAxButton>(mfav, "btnDel").PerformClick();
                AxisHost.Pump(500);
                // Delete removes the selected stock, 鴻海, and the remaining buttons close up.
                Assert.Equal(new[] { "台積電", "元大台灣50" }, Buttons(mfav));
            }
        }
    }
}
