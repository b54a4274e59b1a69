/*
 * Opens screen TS023500 on a real form through AxisHost with services started, then checks the
 * shell control ForeignFutForm1 inside that screen. Open is shared by both tests: it pumps
 * messages so the screen can load, checks the title, and returns the shell together with the
 * screen. The first test checks that the shell covers the screen after a resize and handles the
 * hosted DLL being present or absent. The second test swaps in another DLL to see what the shell
 * passes to a loaded form.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Axis;
using TorneNex;
using Xunit;

namespace Program.Tests
{
	// TS023500 [0235]外期行情 (082): 殼畫面以 ForeignFutForm1 全畫面載入 TX_ForeignFutQuotes (不在版本庫), 主市場 Empty, 延伸市場 OverseaFutures
	// 資料: tests/data/ts023500 (服務畫面所需的 account, tab)
	public class ForeignFutQuotesShellTests
	{
		private const string ForeignFutQuotes = "TX_ForeignFutQuotes.TX_ForeignFutQuotes.TX_ForeignFutQuotes";

		private static TAxForm Open(Form form, out TAxScreen screen)
		{
			var host = new AxisHost(AxisStart.Data("ts023500"));
			host.StartServices(form);
			var view = host.Open("TS023500", form);
			form.Show();
			// The pump lets the screen finish loading before its title and child controls are
			// read.
			AxisHost.Pump(1500);
			screen = view.Screen;
			Assert.Equal("[0235]外期行情", screen.ScreenTitle);
			return AxisStart.Find<TAxForm>(screen, "ForeignFutForm1");
		}

		[Fact]
		public void ShellHostsTheForeignFutQuotesFullSizeOrLeavesThePanelEmptyWhileItsDllIsAbsent()
		{
			using (var form = new Form())
			{
				var ax = Open(form, out var screen);
				Assert.Equal(ForeignFutQuotes, ax.DLL);
				//錨定四邊: 殼元件隨畫面大小佔滿整個畫面
				Assert.Equal(screen.ClientRectangle, ax.Bounds);
				// Widening the form by 120 pixels and pumping shows that the fill holds after a
				// resize, not only at load.
				form.Width += 120;
				AxisHost.Pump(200);
				Assert.Equal(screen.ClientRectangle, ax.Bounds);
				if (File.Exists(Path.Combine(AxisHost.BinDir, "TX_ForeignFutQuotes.dll")))
					Assert.Equal("TX_ForeignFutQuotes.TX_ForeignFutQuotes", ax.Controls.OfType<TAxForm>().Single().GetType().FullName);
				else
				{
					//TX_ForeignFutQuotes 不在版本庫: 載入失敗不丟例外, 面板留空
					Assert.False(ax.IsDLLReady());
					Assert.Empty(ax.Controls);
				}
			}
		}

		[Fact]
		public void HostedFormFillsTheShellAndTakesTheOverseaFuturesMarket()
		{
			using (var form = new Form())
			{
				var ax = Open(form, out var screen);
				// Releasing first empties the shell, so the Single() below sees only the newly
				// loaded form.
				ax.ReleaseDLLs();
				//同一個殼元件改載已建置的表單: 延伸市場 OverseaFutures 優先於空的主市場, 交給被載入者
				ax.DLL = "TX_International.TX_International.TX_International";
				ax.LoadDLL(ax.GetMainScreen());
				var loaded = ax.Controls.OfType<TAxForm>().Single();
				Assert.True(ax.IsDLLReady());
				Assert.Equal(SymbMarket.OverseaFutures, loaded.SymbSyncMarket);
				Assert.Equal(DockStyle.Fill, loaded.Dock);
				AxisHost.Pump(200);
				Assert.Equal(ax.ClientRectangle, loaded.Bounds);
			}
		}
	}
}
