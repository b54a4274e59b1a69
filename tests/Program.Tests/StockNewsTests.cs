/*
 * Drives the TX_StockNews screen through the test host. Each test opens the screen on a new Form
 * with the "stocknews" data set, picks a symbol through the code dialog, and then checks the news
 * list grid and the article text. Pick and Click both pump the message loop after acting, because
 * the list and article replies arrive through that loop; an assertion made before the pump would
 * see the earlier state. The tests cover three paths: single clicks inside the screen, the
 * double-click viewer together with zoom and palette messages, and the "ShowKind=0" layout where
 * the article stays below the list.
 */
using System;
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
    // TX_StockNews 個股新聞: 選商品查新聞清單 pibo0672, 點選新聞查內容 pibonews, 子視窗顯示, 縮放與色盤
    public class StockNewsTests
    {
        /// <summary>
        /// Lets reflection reach private fields and protected handlers such as OnCellClick, which
        /// the tests raise directly instead of simulating mouse input.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private const string Loader = "TX_StockNews.TX_StockNews.TX_StockNews";

        /// <summary>
        /// host.Open returns a view wrapper, so the TX_StockNews control itself is taken as the
        /// first match among the descendants of view.Screen.
        /// </summary>
        private static TX_StockNews.TX_StockNews Open(Form form, string param = "")
        {
            var host = new AxisHost(AxisStart.Data("stocknews"));
            // Services start before the screen opens, because the code dialog and the stock names
            // used by Pick come from them.
            host.StartServices(form);                                   //代碼服務 DALVIREL: 代碼表, 股票名稱
            var view = host.Open(Loader, form, param);
            form.Show();
            // Pumps the message loop so the screen finishes loading before it is looked up.
            AxisHost.Pump(1500);
            return AxisStart.Descendants(view.Screen).OfType<TX_StockNews.TX_StockNews>().First();
        }
        //選擇商品: 代碼表 (DALVIREL FormSelCode) 點選 code 那一列 (點選即關閉)
        private static void Pick(TX_StockNews.TX_StockNews news, string code)
        {
            // The callback returns false to pass over any dialog other than FormSelCode, and true
            // once it has clicked the row; the button click inside the using block is what opens
            // the dialog.
            using (AxisStart.Drive(dlg =>
            {
                if (dlg.GetType().Name != "FormSelCode") return false;
                var grid = (DataGridView)dlg.GetType().GetField("gridSymbList", All).GetValue(dlg);
                // First throws when the code is missing from the table, so an unknown symbol fails
                // the test here instead of leaving the screen unchanged.
                var row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[0].Value) == code);
                typeof(DataGridView).GetMethod("OnCellClick", All).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row.Index) });
                return true;
            }))
                typeof(Control).GetMethod("OnClick", All).Invoke(AxisStart.Find<TAxButton>(news, "btnSelSymb"), new object[] { EventArgs.Empty });
            AxisHost.Pump(800);
        }
        private static void Click(TAxGrid grid, int row, string handler)
        {
            // CurrentCell is set first, so code that reads the current row agrees with the row
            // index carried by the raised event.
            grid.CurrentCell = grid.Rows[row].Cells[0];
            typeof(DataGridView).GetMethod(handler, All).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
            AxisHost.Pump(800);
        }

        [Fact]
        public void PickedSymbolListsItsNewsAndARowClickShowsTheArticleWithTheStockHighlighted()
        {
            using (var form = new Form())
            {
                var news = Open(form);
                var list = AxisStart.Find<TAxGrid>(news, "NewsListGrid");
                // Column 2 holds the headlines.
                Assert.Empty(AxisStart.Column(list, 2));                 //未選商品不查詢

                Pick(news, "2330");
                Assert.Equal("2330", AxisStart.Find<TAxComboBox>(news, "mid_1101_comboSymb").Text.Trim());
                // The headlines are checked in reply order, all three of them.
                Assert.Equal(new[] { "台積電法說會 營收創新高", "台積電 7奈米 訂單滿載", "外資連三日買超台積電" }, AxisStart.Column(list, 2));
                //回覆後自動查第一則 (pibonews, mid_seqn/date/type 取自清單), 128 位元組分段接回, 段落空行
                var text = (RichTextBox)news.GetType().GetField("richTxtBx", All).GetValue(news);   //版面 Top: 在子視窗內
                Assert.Equal("000000101", AxisStart.Find<TAxLabel>(news, "mid_seqn").Text);
                Assert.Equal("0001", AxisStart.Find<TAxLabel>(news, "mid_type").Text);
                Assert.Contains("台積電(2330)今日召開法說會，第三季營收創下歷史新高。\r\n\r\n公司表示", text.Text);
                //商品代碼與名稱加粗底線
                text.Select(text.Text.IndexOf("2330", text.Text.IndexOf("今日") - 8), 4);
                Assert.True(text.SelectionFont.Bold && text.SelectionFont.Underline);

                Click(list, 1, "OnCellClick");                            //點第二則
                Assert.Equal("000000102", AxisStart.Find<TAxLabel>(news, "mid_seqn").Text);
                // A click on row 1 replaces the article rather than appending to it, which the
                // next line confirms.
                Assert.Contains("7奈米製程訂單滿載至明年。", text.Text);
                Assert.DoesNotContain("法說會，", text.Text);
            }
        }

        [Fact]
        public void DoubleClickShowsTheViewerCentredOnTheMainWindowAndZoomAndPaletteReachTheText()
        {
            using (var form = new Form())
            {
                var news = Open(form);
                Pick(news, "2330");
                var list = AxisStart.Find<TAxGrid>(news, "NewsListGrid");
                Click(list, 2, "OnCellDoubleClick");
                // Single also proves that exactly one NewsViewer exists among the open forms.
                var viewer = Application.OpenForms.OfType<TX_StockNews.NewsViewer>().Single();
                Assert.True(viewer.Visible);
                Assert.Equal("新聞內容", viewer.Text);
                var text = viewer.Controls.OfType<RichTextBox>().Single();     //版面 Top: 內容在子視窗
                Assert.Contains("外資連三日買超台積電", text.Text);
                var main = form.Bounds;
                // Centres are compared within ±2 pixels, which allows for integer halving of odd
                // widths and heights.
                Assert.InRange(viewer.Left + viewer.Width / 2 - (main.Left + main.Width / 2), -2, 2);
                Assert.InRange(viewer.Top + viewer.Height / 2 - (main.Top + main.Height / 2), -2, 2);
                viewer.Close();                                           //關閉只隱藏, 再雙擊再顯示
                // The viewer is neither visible nor disposed, so the same instance can be shown
                // again.
                Assert.False(viewer.IsDisposed || viewer.Visible);

                //主程式縮放 (21039, 1=zoom): 表格放大, 內容字型跟隨
                var size = list.Font.Size;
                var screen = news.GetMainScreen();
                // The last argument carries the zoom direction, here zoomIn.
                TAxForm.SendMessage(screen.Handle, 21039, (IntPtr)1, (IntPtr)(int)HTSZoomMode.zoomIn);
                // A zoom-in step grows the list font by exactly one point, and the article must
                // then use an equal Font.
                Assert.Equal(size + 1, list.Font.Size);
                Assert.Equal(list.Font, text.Font);
                //色盤變更 (DLL_SETPAL)
                text.BackColor = Color.Empty;
                // 0x400 is WM_USER; DLL_SETPAL travels in wParam.
                TAxForm.SendMessage(screen.Handle, 0x400, (IntPtr)(int)DLLDispatch.DLL_SETPAL, IntPtr.Zero);
                Assert.Equal(news.GetIndexColor(HTSColorIndex.BackGround).ToArgb(), text.BackColor.ToArgb());
            }
        }

        [Fact]
        public void BothLayoutShowsTheArticleBelowWithoutAViewer()
        {
            using (var form = new Form())
            {
                // "ShowKind=0" selects the layout where the article is shown in the lower split
                // panel.
                var news = Open(form, "ShowKind=0");
                Pick(news, "2330");
                var list = AxisStart.Find<TAxGrid>(news, "NewsListGrid");
                Click(list, 1, "OnCellClick");                            //雙擊: 先點選再雙擊
                Click(list, 1, "OnCellDoubleClick");
                // No visible viewer may exist, even after the double-click.
                Assert.DoesNotContain(Application.OpenForms.OfType<TX_StockNews.NewsViewer>(), v => v.Visible);
                var split = AxisStart.Find<TAxSplitContainer>(news, "tAxSpContainer_UpDown");
                Assert.False(split.Panel2Collapsed);
                Assert.Contains("分析師看好台積電後市。", AxisStart.Find<RichTextBox>(split.Panel2, "richTxtBx").Text);
            }
        }
    }
}
