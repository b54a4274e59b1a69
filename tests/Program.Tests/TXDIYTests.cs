using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using DIYPlus;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TX_DIY 進階自訂畫面: 主框架命令開啟/新建版面, 右鍵選單分割欄框/設定內容 (Funcs), 關閉時存 user\<id>\DIY\<guid>.xml
    public class TXDIYTests
    {
        private static DIYMain OpenDiy(out Axis.AxisView view, out Form form)
        {
            view = AxisStart.Open("TX_DIY.DIYPlus.DIYMain", AxisStart.Data("txdiy"), out form);
            return AxisStart.Descendants(view.Screen).OfType<DIYMain>().First();
        }

        private static string UserDiy(DIYMain diy, string file) =>
            Path.Combine(diy.GetHome, "user", diy.GetName, "DIY", file);

        //右鍵 (WM_CONTEXTMENU 給欄框): 畫面自己的選單開啟 (Opening 記下 OwnMenu), 再按其中一項
        private static void Menu(Control source, params string[] path)
        {
            var pt = source.PointToScreen(new System.Drawing.Point(5, 30));
            TAxForm.SendMessage(source.Handle, 0x007B, source.Handle, new IntPtr((pt.Y << 16) | (pt.X & 0xFFFF)));
            var menu = source.ContextMenuStrip;
            Assert.Same(source, menu.SourceControl);
            var items = menu.Items;
            for (int i = 0; i < path.Length - 1; i++)
                items = ((ToolStripMenuItem)items[path[i]]).DropDownItems;
            items[path[path.Length - 1]].PerformClick();
            menu.Close();
            Axis.AxisHost.Pump(300);
        }

        [Fact]
        public void OpensUserLayoutSplitsPaneForwardsFlashResizeAndSavesOnClose()
        {
            var diy = OpenDiy(out var view, out var form);
            using (form)
            {
                var guid = Guid.NewGuid().ToString();
                Directory.CreateDirectory(Path.GetDirectoryName(UserDiy(diy, "x")));
                File.Copy(Path.Combine(AxisStart.Data("txdiy"), "DIY", "user.xml"), UserDiy(diy, guid + ".xml"));
                diy.NoticeTxMessageRecursive("DIYPLUS.EXECUTE.COMMAND", $"O\t{guid}\t我的版面");
                Axis.AxisHost.Pump(800);

                var split = diy.Controls.OfType<TAxSplitContainer>().Single();
                Assert.Equal(Orientation.Vertical, split.Orientation);
                var tab = AxisStart.Descendants(split.Panel2).OfType<TAxTabControl>().Single();
                Assert.Equal(new[] { "國際一", "國際二" }, tab.Pages.Cast<TAxTabPage>().Select(p => p.Text));
                var left = split.Panel1Ex.AxForm;
                Assert.Equal("TX_International.TX_International.TX_International", split.Panel1Ex.DLL);

                //flash 容器寬度: Panel1 的內容要求加寬 40
                int before = split.SplitterDistance;
                Assert.Equal("@@OK@@", diy.NoticeTxMessageRecursive("FLASH.CHANGE.CONTAINER.SIZE@@40", left));
                Assert.Equal(before + 40, split.SplitterDistance);

                //主框架要求畫面資訊
                var r = SendMessage(view.Screen.Handle, MailframeMsgValue(), IntPtr.Zero, IntPtr.Zero);
                Assert.Equal($"O\t{guid}\t我的版面", Marshal.PtrToStringAnsi(r));

                //右鍵: 左欄框水平分割, 內容移到上半 (新分割容器 onFire 重新載入該 DLL)
                Menu(split.Panel1, "miNew", "miHorizontal");
                var inner = split.Panel1.Controls.OfType<TAxSplitContainer>().Single();
                Assert.Equal(Orientation.Horizontal, inner.Orientation);
                Assert.Equal("TX_International.TX_International.TX_International", inner.Panel1Ex.DLL);
                Assert.NotNull(inner.Panel1Ex.AxForm);
                Assert.True(string.IsNullOrEmpty(split.Panel1Ex.DLL) && string.IsNullOrEmpty(inner.Panel2Ex.DLL));

                diy.onFrameClosed();
                var xdoc = new XmlDocument();
                xdoc.Load(UserDiy(diy, guid + ".xml"));
                Assert.Equal(2, xdoc.SelectNodes("//TAxSplitContainer").Count);
                Assert.Equal(2, xdoc.SelectNodes("//TabPage").Count);
            }
        }

        //主框架的 SendMessage (LRESULT 是指標大小: 回覆字串的位址)
        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        private static uint MailframeMsgValue() =>
            (uint)typeof(DIYMain).Assembly.GetType("DIYPlus.MailframeMsg").GetField("WM_REFRESH_REQUIRE").GetValue(null);

        [Fact]
        public void NewFromTemplateIsSavedAndFuncsDialogSetsContent()
        {
            var diy = OpenDiy(out var view, out var form);
            using (form)
            {
                Directory.CreateDirectory(Path.Combine(diy.GetHome, "image", "DIY"));
                File.Copy(Path.Combine(AxisStart.Data("txdiy"), "DIY", "TPL1.xml"), Path.Combine(diy.GetHome, "image", "DIY", "TPL1.xml"), true);
                var guid = Guid.NewGuid().ToString();
                diy.NoticeTxMessageRecursive("DIYPLUS.EXECUTE.COMMAND", $"TPL1\t{guid}\t新版面");
                Axis.AxisHost.Pump(500);
                Assert.True(File.Exists(UserDiy(diy, guid + ".xml")));
                var split = diy.Controls.OfType<TAxSplitContainer>().Single();
                Assert.Equal(Orientation.Horizontal, split.Orientation);

                //設定上欄框內容: 權限不足與缺圖的項目不列, 外期分頁 (未啟用外期) 不列
                string[] listed = null, market = null;
                using (AxisStart.Drive(dlg =>
                {
                    listed = AxisStart.Find<ListBox>(dlg, "lbFunc").Items.Cast<object>().Select(o => o.ToString()).ToArray();
                    ((Button)dlg.Controls.Find("btnAdd", true)[0]).PerformClick();
                    market = AxisStart.Column(AxisStart.Find<DataGridView>(dlg, "gridSelFunc"), 1);
                    ((Button)dlg.Controls.Find("btnOK", true)[0]).PerformClick();
                    return true;
                }))
                    Menu(split.Panel1, "miSetContent");
                Axis.AxisHost.Pump(800);
                Assert.Equal(new[] { "國際股匯市" }, listed);
                Assert.Equal(new[] { "證券" }, market);
                Assert.Equal("TX_International.TX_International.TX_International", split.Panel1Ex.DLL);
                Assert.StartsWith("xNodeName=DLL", split.Panel1Ex.OptionParams);
            }
        }

        [Fact]
        public void IncompleteCommandIsIgnoredAndNothingIsSaved()
        {
            var diy = OpenDiy(out var view, out var form);
            using (form)
            {
                var guid = Guid.NewGuid().ToString();
                diy.NoticeTxMessageRecursive("DIYPLUS.EXECUTE.COMMAND", $"TPL1\t{guid}");
                Axis.AxisHost.Pump(300);
                Assert.False(File.Exists(UserDiy(diy, guid + ".xml")));
                Assert.Empty(diy.Controls.OfType<TAxSplitContainer>());
            }
        }
    }
}
