/*
 * Opens the TX_EquityMini equity screen against recorded replies and checks the tbEquity value
 * column, its gain and loss colours, and the follow-up option query text the screen puts into the
 * inEx control. The first test covers the first query for the default account, the second shows
 * that changing currency, changing account and pressing refresh each send a new query, and the
 * third uses a data set whose reply has only the message part.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TX_EquityMini 權益數 (112): tests/data/equitymini
    // vaho0600 (ah066500): 70 位元組訊息 + 固定位置欄位; 兩筆回覆輪流 (台幣 1250000... / 美金 42000...)
    // vaho3600 (ah366303I): 訊息 + 本日選擇權平倉損益 -2150; equitymini-none: 只有訊息 (查無資料)
    public class EquityMiniTests
    {
        private const string Loader = "TX_EquityMini.TX_EquityMini.TX_EquityMini";

        /// <summary>
        /// Column 1 of tbEquity holds the formatted values.
        /// </summary>
        private static string[] Values(TAxTable tb) => AxisStart.Column(tb, 1);

        [Fact]
        public void EquityQueryFillsTheTableThenTheOptionCloseRowForTheAccount()
        {
            var view = AxisStart.Open(Loader, AxisStart.Data("equitymini"), out var form);
            using (form)
            {
                var tb = AxisStart.Find<TAxTable>(view.Screen, "tbEquity");
                Assert.Equal(new[] { "1,250,000", "50,000", "-360", "-84", "12,000", "-4,500", "-2,150", "-8,800", "3,200", "-15,600", "1,307,056" }, Values(tb));
                //損益顏色: 本日選沖銷損益 > 0 漲色, 未沖銷期貨 < 0 跌色
                Assert.Equal(HTSColorIndex.KCLR_TXTUP, ((HTSColorIndex[])tb.Rows[8].Cells[1].Tag)[0]);
                Assert.Equal(HTSColorIndex.KCLR_TXTDOWN, ((HTSColorIndex[])tb.Rows[9].Cells[1].Tag)[0]);
                // The option query carries today's date twice, as start and end, so the expected
                // text is built from DateTime.Now in yyyyMMdd form.
                var today = DateTime.Now.ToString("yyyyMMdd");
                Assert.Equal($"ah366303IF001-1234567          {today}{today}TIMEX ", AxisStart.Find<Control>(view.Screen, "inEx").Text);
            }
        }

        [Fact]
        public void CurrencyAccountAndRefreshEachQueryAgain()
        {
            var view = AxisStart.Open(Loader, AxisStart.Data("equitymini"), out var form);
            using (form)
            {
                var tb = AxisStart.Find<TAxTable>(view.Screen, "tbEquity");
                AxisStart.Find<ComboBox>(view.Screen, "comboCurrency").SelectedIndex = 1;
                AxisHost.Pump(800);
                // The two recorded replies alternate, so the currency change gets the second reply
                // (42,000) and the account change after it gets the first again.
                Assert.Equal("42,000", Values(tb)[0]);
                Assert.Equal("-75", Values(tb)[8]);

                AxisStart.Find<ComboBox>(view.Screen, "comboAcc").SelectedIndex = 1;
                AxisHost.Pump(800);
                Assert.Equal("1,250,000", Values(tb)[0]);
                Assert.StartsWith("ah366303IF001-7654321", AxisStart.Find<Control>(view.Screen, "inEx").Text);

                AxisStart.Find<Button>(view.Screen, "btnRefresh").PerformClick();
                AxisHost.Pump(800);
                // Refresh brings the second reply back, and the option close row at index 6 is
                // filled again by its follow-up query.
                Assert.Equal("42,000", Values(tb)[0]);
                Assert.Equal("-2,150", Values(tb)[6]);
            }
        }

        [Fact]
        public void AReplyWithOnlyTheMessageLeavesTheTableEmptyAndSendsNoOptionQuery()
        {
            var view = AxisStart.Open(Loader, AxisStart.Data("equitymini-none"), out var form);
            using (form)
            {
                // Every value cell stays empty and inEx stays empty, so no option query follows a
                // reply without data.
                Assert.All(Values(AxisStart.Find<TAxTable>(view.Screen, "tbEquity")), v => Assert.Equal("", v));
                Assert.Equal("", AxisStart.Find<Control>(view.Screen, "inEx").Text);
            }
        }
    }
}
