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
            var host = new AxisHost(AxisStart.Data("dalvirel"));
            using (var form = new Form())
            {
                host.Open("DALVIREL", form, "", true);
                form.Show();
                AxisHost.Pump(2000);
                var code = new TAxForm().ProxyHandle(AxisHost.Store["HtsAxisCodeDataProxy"]) as ITAxCodeInterface;
                Assert.NotNull(code);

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
    }
}
