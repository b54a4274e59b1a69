/*
 * Tests the sector quotes screen, which lists the listed-market or OTC indexes from pibopoop
 * replies in gridIdx. Each row's turnover is shown as a percentage of the first row's turnover.
 * The tests open the screen over idxquotes, switch markets with the radio buttons and push
 * realtime alerts. They read grid columns through the private column fields' indexes. Request
 * calls MakeTxReqs to expose the request string, and RecordForm sits in a second view to record
 * the symbol sync a row click sends.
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
    // TX_IdxQuotes 類股即時行情 (092)
    // tests/data/idxquotes: pibopoop (第一筆回覆 上市 IX0001 加權指數 成交金額 3000 + 水泥 30, 食品 60, 塑膠 90; 第二筆 上櫃 IX0043 800 + 紡織 40, 電機 120),
    // alert (食品 成交金額 150, 塑膠 9000)
    public class IdxQuotesTests
    {
        private const string Loader = "TX_IdxQuotes.TX_IdxQuotes.TX_IdxQuotes";
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        //另一個畫面: 記下主程式轉來的商品連動
        private class RecordForm : TAxForm
        {
            /// <summary>
            /// Data of each trigger received with Stat 0, in the order it arrived.
            /// </summary>
            public readonly List<string> Got = new List<string>();
            /// <summary>
            /// Only Stat 0 triggers are recorded; all other trigger kinds are ignored.
            /// </summary>
            public override void onDllTrigger(ushort Stat, string Data)
            {
                if (Stat == 0) Got.Add(Data);
            }
        }

        private static TAxForm Open(Form form, out AxisHost host)
        {
            host = new AxisHost(AxisStart.Data("idxquotes"));
            host.StartServices(form);                   //即時行情經 DISPROXY 送到畫面
            var view = host.Open(Loader, form);
            form.Show();
            AxisHost.Pump(1500);
            return AxisStart.Find<TAxForm>(view.Screen, "TX_IdxQuotes");
        }

        private static T Field<T>(object obj, string name) => (T)obj.GetType().GetField(name, All).GetValue(obj);
        /// <summary>
        /// Looks up the column through its private field and reads that column's cells from
        /// gridIdx.
        /// </summary>
        private static string[] Column(TAxForm idx, string col) => AxisStart.Column(Field<TAxGrid>(idx, "gridIdx"), Field<DataGridViewColumn>(idx, col).Index);

        private static string Request(TAxForm idx)
        {
            // MakeTxReqs returns its result through a by-reference parameter; reflection writes
            // that value back into args[0], which is then read.
            var args = new object[] { string.Empty };
            typeof(TAxForm).GetMethod("MakeTxReqs", All).Invoke(idx, args);
            return (string)args[0];
        }

        [Fact]
        public void TseThenOtcQueriesFillTheSectorsWithTheirTurnoverShare()
        {
            using (var form = new Form())
            {
                var idx = Open(form, out _);
                Assert.True(Field<TAxRadioButton>(idx, "rdoTSE").Checked);
                Assert.Equal(new[] { "IX0001", "IX0010", "IX0011", "IX0012" }, Column(idx, "ColCode"));
                Assert.Equal("水泥類", Column(idx, "ColName")[1]);
                // Worked example: 水泥 30 / 3000 × 100 = 1.0, and 食品 60 gives 2.0.
                Assert.Equal(new[] { "100.0", "1.0", "2.0", "3.0" }, Column(idx, "ColDealRate"));     //成交金額 / 第一列成交金額

                //上櫃: 清空後以 IX0043 / 2 重新查詢
                Field<TAxRadioButton>(idx, "rdoOTC").Checked = true;
                AxisHost.Pump(500);
                Assert.Contains("21011=IX0043\t251019=2\t", Request(idx));
                Assert.Equal(new[] { "IX0043", "IX0044", "IX0045" }, Column(idx, "ColCode"));
                // OTC shares against 800: 40 gives 5.0 and 120 gives 15.0.
                Assert.Equal(new[] { "100.0", "5.0", "15.0" }, Column(idx, "ColDealRate"));
            }
        }

        [Fact]
        public void TheFormDrawsThePaletteFormBackgroundUnderItsWhiteMarketChoices()
        {
            using (var form = new Form())
            {
                var idx = Open(form, out _);
                //設計檔未給底色: 色盤的表單底色 (KCLR_BGFORM 42); 上市/上櫃的白字在圓鈕右邊
                Assert.Equal(Color.FromArgb(31, 31, 31), AxisStart.Pixels(idx).GroupBy(p => p).OrderByDescending(g => g.Count()).First().Key);
                var tse = Field<TAxRadioButton>(idx, "rdoTSE");
                // The rectangle starts at x = 20 to leave out the round button itself.
                var px = AxisStart.Pixels(tse, new Rectangle(20, 0, tse.Width, tse.Height));
                // The label area is mostly dark, while more than 20 bright pixels show white text
                // on it.
                Assert.True(px.GroupBy(p => p).OrderByDescending(g => g.Count()).First().Key.GetBrightness() < 0.3f);
                Assert.True(px.Count(p => p.GetBrightness() > 0.8f) > 20);
            }
        }

        [Fact]
        public void ARealtimeAmountRecomputesTheShare()
        {
            using (var form = new Form())
            {
                var idx = Open(form, out var host);
                host.StartRealtime(100);
                AxisHost.Pump(800);
                // The alert raised 食品's amount to 150.
                Assert.Equal("150", Column(idx, "ColAmount")[2]);
                Assert.Equal("5.0", Column(idx, "ColDealRate")[2]);                //食品 150 / 3000

                //大盤成交金額更新: 每列都以新的分母重算
                host.Broadcast(null, TAxUtility.MAKEDWORD((UInt16)DLLDispatch.DLL_ALERT, 0), "IX0001\t134\t6000");
                AxisHost.Pump(500);
                // 6000 / 6000 = 100.0, 30 / 6000 = 0.5 and 150 / 6000 = 2.5.
                Assert.Equal(new[] { "100.0", "0.5", "2.5" }, Column(idx, "ColDealRate").Take(3));
            }
        }

        [Fact]
        public void ASectorAmountAboveTheTotalShowsAZeroShare()
        {
            using (var form = new Form())
            {
                var idx = Open(form, out var host);
                host.StartRealtime(100);
                AxisHost.Pump(800);
                Assert.Equal("9,000", Column(idx, "ColAmount")[3]);
                Assert.Equal("0.0", Column(idx, "ColDealRate")[3]);                //塑膠 9000 > 大盤 3000: 比重 0
            }
        }

        [Fact]
        public void ClickingARowSyncsTheIndexCode()
        {
            using (var form = new Form())
            {
                var idx = Open(form, out var host);
                var other = new RecordForm();
                // A second view with its own screen hosts RecordForm, so the sync sent by the
                // quote screen has another form to reach.
                var view = new AxisView(host, 90, "TSTEST", false);
                form.Controls.Add(view);
                host.Views.Add(view);
                var screen = new TAxScreen();
                screen.Controls.Add(other);
                // Creating the screen on the view's handle attaches RecordForm, so it receives the
                // host's triggers.
                screen.axCreate(view.Handle);
                AxisHost.Pump(500);

                var click = idx.GetType().GetMethod("gridIdx_CellClick", All);
                // Row 2 is IX0011, so clicking it syncs that code.
                click.Invoke(idx, new object[] { null, new DataGridViewCellEventArgs(2, 2) });
                click.Invoke(idx, new object[] { null, new DataGridViewCellEventArgs(2, -1) });   //表頭不觸發
                AxisHost.Pump(300);
                // Exactly one sync arrives: the Quote market's sync id, a tab, then the code.
                Assert.Equal(new[] { TAxUtility.MarketToSyncId(SymbMarket.Quote) + "\tIX0011" }, other.Got);
            }
        }

        [Fact]
        public void FieldEditorHidesAColumnAndTheGridIsExported()
        {
            using (var form = new Form())
            {
                var idx = Open(form, out _);
                using (AxisStart.Drive(dlg =>
                {
                    // Any other dialog is left to other handling.
                    if (!(dlg is ColumnEditor)) return false;
                    var sel = (ListBox)typeof(ColumnEditor).GetField("lboxSel", All).GetValue(dlg);
                    sel.ClearSelected();
                    // Selects only ColHigh, so btnDel removes just that column.
                    sel.SelectedIndex = sel.Items.Cast<ColEditItem>().ToList().FindIndex(i => i.Col.Name == "ColHigh");
                    ((Button)typeof(ColumnEditor).GetField("btnDel", All).GetValue(dlg)).PerformClick();
                    ((Button)typeof(ColumnEditor).GetField("btnOK", All).GetValue(dlg)).PerformClick();
                    return true;
                }))
                    Field<ToolStripMenuItem>(idx, "miFieldEditor").PerformClick();
                Assert.False(Field<DataGridViewColumn>(idx, "ColHigh").Visible);

                var file = Path.Combine(Path.GetTempPath(), "idxquotes092.xls");
                File.Delete(file);
                using (AxisStart.Drive(dlg =>
                {
                    var box = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (box == null) return false;
                    box.Text = file;
                    AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                    return true;
                }))
                    Field<ToolStripMenuItem>(idx, "ExcelToolStripMenuItem").PerformClick();
                var lines = File.ReadAllLines(file, System.Text.Encoding.Default);
                File.Delete(file);
                // The file holds a header line plus one line for each of the four listed-market
                // rows.
                Assert.Equal(5, lines.Length);
                Assert.DoesNotContain("最高", lines[0]);
                // Rows are tab-separated; the 食品類 row keeps its 2.0 share.
                Assert.Contains(lines, l => l.StartsWith("IX0011\t食品類\t") && l.Contains("2.0"));
            }
        }
    }
}
