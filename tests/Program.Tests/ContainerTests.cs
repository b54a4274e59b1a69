/*
 * Checks that split and tab containers load forms named by loader strings, and that a panel fills
 * a table from a transaction reply. Each test builds the screen by hand inside an AxisView, shows
 * the form and calls axCreate with the view's handle, then pumps before checking what was loaded.
 * The international and table data folders supply the replies.
 */
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // RalvoTia 容器: 分割窗與頁籤依載入字串 (Dll.Namespace.Class) 載入 TAxForm
    public class ContainerTests
    {
        /// <summary>
        /// Loader string in Dll.Namespace.Class form, used for the split panel and both tabs.
        /// </summary>
        private const string International = "TX_International.TX_International.TX_International";

        [Fact]
        public void SplitAndTabContainersLoadFormsByLoaderString()
        {
            var host = new AxisHost(AxisStart.Data("international"));
            using (var form = new Form())
            {
                var view = new AxisView(host, 90, "TSSPLIT", false) { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                var split = new TAxSplitContainer { Dock = DockStyle.Fill };
                split.Panel1Ex.DLL = International;
                var tabs = new TAxTabControl { Dock = DockStyle.Fill };
                tabs.AddPage("股市").DLL = International;
                tabs.AddPage("匯市").DLL = International;
                split.Panel2.Controls.Add(tabs);
                var screen = new TAxScreen { Dock = DockStyle.Fill };
                screen.Controls.Add(split);
                form.Show();
                screen.axCreate(view.Handle);               //主程式建立畫面
                AxisHost.Pump(1500);

                var left = Assert.IsType<TX_International.TX_International>(split.Panel1Ex.AxForm);
                // The left form's gridExg holds three rows from the international data.
                Assert.Equal(3, AxisStart.Column(AxisStart.Find<TAxGrid>(left, "gridExg"), 0).Length);
                var page = Assert.IsType<TX_International.TX_International>(tabs.TabContentForm);
                // Selecting the second tab loads a new instance of the same form, so the content
                // form is a different object.
                tabs.SelectTabPage(1);
                AxisHost.Pump(800);
                Assert.NotSame(page, tabs.TabContentForm);
                Assert.IsType<TX_International.TX_International>(tabs.TabContentForm);
            }
        }

        [Fact]
        public void TableInAPanelFillsItsCellsFromTheReply()
        {
            var host = new AxisHost(AxisStart.Data("table"));
            using (var form = new Form())
            {
                var view = new AxisView(host, 91, "TSTABLE", false) { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                // One row and three columns; each cell maps a reply field by id, length and
                // sequence number.
                var table = new TAxTable { TxMode = HTSTxMode.TX_OUT };
                table.TSettings.Rows.Add(new FTbRow());
                table.TSettings.Cols.Add(new FTbColumn());
                table.TSettings.Cols.Add(new FTbColumn());
                table.TSettings.Cols.Add(new FTbColumn());
                table.TSettings.Cells.Add(new FTbCell(0, 0) { TxId = "400", TxLength = 4, TxSeqNo = 0 });
                table.TSettings.Cells.Add(new FTbCell(0, 1) { TxId = "402", TxLength = 12, TxSeqNo = 1 });
                table.TSettings.Cells.Add(new FTbCell(0, 2) { TxId = "025", TxLength = 8, TxSeqNo = 2 });
                var panel = new TAxPanel { TxCode = "tblquote", TxPath = HTSTxPath.TX_AXIS, Dock = DockStyle.Fill };
                panel.Controls.Add(table);
                var screen = new TAxScreen { Dock = DockStyle.Fill };
                screen.Controls.Add(panel);
                form.Show();
                screen.axCreate(view.Handle);
                AxisHost.Pump(800);
                // TxSend comes after axCreate and a pump; the reply then fills the cells.
                panel.TxSend();
                AxisHost.Pump(500);
                // The indexer takes column first, so [0,0], [1,0] and [2,0] are the three cells of
                // the only row: code, name and price with two decimals.
                Assert.Equal(new object[] { "2330", "台積電", "600.00" }, new[] { table[0, 0].Value, table[1, 0].Value, table[2, 0].Value });
            }
        }
    }
}
