/*
 * Tests the DIYMain custom-layout screen. It covers opening a user layout or a template through
 * the "DIYPLUS.EXECUTE.COMMAND" notice, splitting and editing panes and tabs through right-click
 * menus, setting content through the function dialog, symbol sync, and saving the layout XML in
 * the user's DIY folder. OpenDiy, OpenUser and OpenStock load the screen from tests/data/txdiy and
 * copy a layout in under a fresh GUID, so each test writes its own file. Menu opens a pane's own
 * context menu by sending WM_CONTEXTMENU and clicks an item by its name path. Drive or Answer
 * timers handle the modal dialogs an item raises, and saved files are read after onFrameClosed or
 * after the window closes.
 */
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
        /// <summary>
        /// Returns the first DIYMain under the loaded screen, and hands back the view and form for
        /// message tests and disposal.
        /// </summary>
        private static DIYMain OpenDiy(out Axis.AxisView view, out Form form)
        {
            view = AxisStart.Open("TX_DIY.DIYPlus.DIYMain", AxisStart.Data("txdiy"), out form);
            return AxisStart.Descendants(view.Screen).OfType<DIYMain>().First();
        }

        /// <summary>
        /// Builds the path of a file in the DIY folder of the screen's user under its home. Layout
        /// files named by GUID are copied here before the O command.
        /// </summary>
        private static string UserDiy(DIYMain diy, string file) =>
            Path.Combine(diy.GetHome, "user", diy.GetName, "DIY", file);

        //右鍵 (WM_CONTEXTMENU 給欄框): 畫面自己的選單開啟 (Opening 記下 OwnMenu), 再按其中一項
        private static void Menu(Control source, params string[] path)
        {
            // Takes point (5, 30) inside the control and converts it to screen coordinates.
            var pt = source.PointToScreen(new System.Drawing.Point(5, 30));
            // 0x007B is WM_CONTEXTMENU, and lParam packs Y in the high word and X in the low 16
            // bits. For example, screen point (100, 200) becomes 200 << 16 | 100.
            TAxForm.SendMessage(source.Handle, 0x007B, source.Handle, new IntPtr((pt.Y << 16) | (pt.X & 0xFFFF)));
            var menu = source.ContextMenuStrip;
            // The menu's source must be the clicked control, so the chosen item acts on that pane.
            Assert.Same(source, menu.SourceControl);
            var items = menu.Items;
            // Every name except the last opens a submenu's drop-down items, and the last name is
            // the item clicked.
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
                // A fresh GUID names the layout copy so tests never share a file.
                var guid = Guid.NewGuid().ToString();
                Directory.CreateDirectory(Path.GetDirectoryName(UserDiy(diy, "x")));
                File.Copy(Path.Combine(AxisStart.Data("txdiy"), "DIY", "user.xml"), UserDiy(diy, guid + ".xml"));
                // The fields are tab-separated: command O, the GUID of the file to open, and the
                // caption.
                diy.NoticeTxMessageRecursive("DIYPLUS.EXECUTE.COMMAND", $"O\t{guid}\t我的版面");
                Axis.AxisHost.Pump(800);

                // user.xml yields a vertical split with TX_International on the left and a
                // two-page tab control on the right.
                var split = diy.Controls.OfType<TAxSplitContainer>().Single();
                Assert.Equal(Orientation.Vertical, split.Orientation);
                var tab = AxisStart.Descendants(split.Panel2).OfType<TAxTabControl>().Single();
                Assert.Equal(new[] { "國際一", "國際二" }, tab.Pages.Cast<TAxTabPage>().Select(p => p.Text));
                var left = split.Panel1Ex.AxForm;
                Assert.Equal("TX_International.TX_International.TX_International", split.Panel1Ex.DLL);

                //flash 容器寬度: Panel1 的內容要求加寬 40
                int before = split.SplitterDistance;
                // The reply is "@@OK@@", and the splitter moves right by the 40 requested.
                Assert.Equal("@@OK@@", diy.NoticeTxMessageRecursive("FLASH.CHANGE.CONTAINER.SIZE@@40", left));
                Assert.Equal(before + 40, split.SplitterDistance);

                //主框架要求畫面資訊
                var r = AxisStart.SendMessage(view.Screen.Handle, (int)MailframeMsgValue(), IntPtr.Zero, IntPtr.Zero);
                // The reply is an ANSI string that echoes the command which opened the layout.
                Assert.Equal($"O\t{guid}\t我的版面", Marshal.PtrToStringAnsi(r));

                //右鍵: 左欄框水平分割, 內容移到上半 (新分割容器 onFire 重新載入該 DLL)
                Menu(split.Panel1, "miNew", "miHorizontal");
                // A horizontal split nests a new container in Panel1. The DLL moves to the inner
                // Panel1, and the outer Panel1 and the inner Panel2 are left without one.
                var inner = split.Panel1.Controls.OfType<TAxSplitContainer>().Single();
                Assert.Equal(Orientation.Horizontal, inner.Orientation);
                Assert.Equal("TX_International.TX_International.TX_International", inner.Panel1Ex.DLL);
                Assert.NotNull(inner.Panel1Ex.AxForm);
                Assert.True(string.IsNullOrEmpty(split.Panel1Ex.DLL) && string.IsNullOrEmpty(inner.Panel2Ex.DLL));

                // The save writes both split containers and both tab pages.
                diy.onFrameClosed();
                var xdoc = new XmlDocument();
                xdoc.Load(UserDiy(diy, guid + ".xml"));
                Assert.Equal(2, xdoc.SelectNodes("//TAxSplitContainer").Count);
                Assert.Equal(2, xdoc.SelectNodes("//TabPage").Count);
            }
        }

        /// <summary>
        /// Reads the static WM_REFRESH_REQUIRE field of DIYPlus.MailframeMsg by reflection and
        /// casts it to uint.
        /// </summary>
        private static uint MailframeMsgValue() =>
            (uint)typeof(DIYMain).Assembly.GetType("DIYPlus.MailframeMsg").GetField("WM_REFRESH_REQUIRE").GetValue(null);

        [Fact]
        public void NewFromTemplateIsSavedAndFuncsDialogSetsContent()
        {
            var diy = OpenDiy(out var view, out var form);
            using (form)
            {
                // Template TPL1 is placed in image/DIY under home, overwriting any earlier copy.
                Directory.CreateDirectory(Path.Combine(diy.GetHome, "image", "DIY"));
                File.Copy(Path.Combine(AxisStart.Data("txdiy"), "DIY", "TPL1.xml"), Path.Combine(diy.GetHome, "image", "DIY", "TPL1.xml"), true);
                var guid = Guid.NewGuid().ToString();
                // Because the first field is a template name rather than O, the new layout is
                // written to the user folder at once.
                diy.NoticeTxMessageRecursive("DIYPLUS.EXECUTE.COMMAND", $"TPL1\t{guid}\t新版面");
                Axis.AxisHost.Pump(500);
                Assert.True(File.Exists(UserDiy(diy, guid + ".xml")));
                var split = diy.Controls.OfType<TAxSplitContainer>().Single();
                Assert.Equal(Orientation.Horizontal, split.Orientation);

                //設定上欄框內容: 權限不足與缺圖的項目不列, 外期分頁 (未啟用外期) 不列
                string[] listed = null, market = null;
                // The callback reads the function list and the market column while the dialog is
                // open and stores them in locals, because the dialog is gone once OK is clicked.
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
                // The pane's options begin with the xNodeName=DLL pair.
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
                // With only two fields the command is ignored, so no file is written and no split
                // appears.
                diy.NoticeTxMessageRecursive("DIYPLUS.EXECUTE.COMMAND", $"TPL1\t{guid}");
                Axis.AxisHost.Pump(300);
                Assert.False(File.Exists(UserDiy(diy, guid + ".xml")));
                Assert.Empty(diy.Controls.OfType<TAxSplitContainer>());
            }
        }
        //開啟使用者版面 (左: 國際股匯市, 右: 兩頁籤)
        private static TAxSplitContainer OpenUser(DIYMain diy, out string guid)
        {
            // These are the same steps as the first test, returning the vertical split for reuse.
            guid = Guid.NewGuid().ToString();
            Directory.CreateDirectory(Path.GetDirectoryName(UserDiy(diy, "x")));
            File.Copy(Path.Combine(AxisStart.Data("txdiy"), "DIY", "user.xml"), UserDiy(diy, guid + ".xml"));
            diy.NoticeTxMessageRecursive("DIYPLUS.EXECUTE.COMMAND", $"O\t{guid}\t我的版面");
            Axis.AxisHost.Pump(800);
            return diy.Controls.OfType<TAxSplitContainer>().Single();
        }

        //對話框 (確認訊息/Funcs/Rename/PastePrompt) 以 answer 回應
        private static Timer Answer(Action<Form> answer) =>
            AxisStart.Drive(dlg => { answer(dlg); return true; });

        [Fact]
        public void RenamesAddsDeletesTabsDeletesContentAndPane()
        {
            var diy = OpenDiy(out var view, out var form);
            using (form)
            {
                var split = OpenUser(diy, out var guid);
                var tab = AxisStart.Descendants(split.Panel2).OfType<TAxTabControl>().Single();
                // Rename puts "改名" in txtName and confirms. Add is cancelled, yet a page named
                // "未命名" is still inserted at index 1.
                using (Answer(dlg => { AxisStart.Find<TextBox>(dlg, "txtName").Text = "改名"; ((Button)dlg.Controls.Find("btnOK", true)[0]).PerformClick(); }))
                    Menu(tab, "miTab", "miReTab");
                using (Answer(dlg => ((Button)dlg.Controls.Find("btnCancel", true)[0]).PerformClick()))
                    Menu(tab, "miTab", "miAddTab");
                Assert.Equal(new[] { "改名", "未命名", "國際二" }, tab.Pages.Cast<TAxTabPage>().Select(p => p.Text));
                // Delete removes that untitled page without any dialog.
                Menu(tab, "miTab", "miDelTab");
                Assert.Equal(new[] { "改名", "國際二" }, tab.Pages.Cast<TAxTabPage>().Select(p => p.Text));

                //刪除左欄框內容 (確認 Yes), 再刪除左欄框: 右欄框的頁籤移到畫面本身
                using (Answer(dlg => dlg.DialogResult = DialogResult.Yes))
                    Menu(split.Panel1, "miDelContent");
                // Answering Yes to the confirmation clears the left pane's DLL.
                Assert.True(string.IsNullOrEmpty(split.Panel1Ex.DLL));
                // Deleting the left pane removes the split, and the same tab control instance
                // moves up to DIYMain itself.
                Menu(split.Panel1, "miDel");
                Assert.Empty(diy.Controls.OfType<TAxSplitContainer>());
                Assert.Same(tab, diy.Controls.OfType<TAxTabControl>().Single());

                diy.onFrameClosed();
                var xdoc = new XmlDocument();
                xdoc.Load(UserDiy(diy, guid + ".xml"));
                // The saved layout keeps no split and stores the two remaining pages with their
                // texts.
                Assert.Equal(0, xdoc.SelectNodes("//TAxSplitContainer").Count);
                Assert.Equal(new[] { "改名", "國際二" }, xdoc.SelectNodes("//TabPage").Cast<XmlElement>().Select(x => x.GetAttribute("Text")));
            }
        }

        [Fact]
        public void CopiesPastesAsNewTabAndCopiesWholeScreenAsNew()
        {
            var diy = OpenDiy(out var view, out var form);
            using (form)
            {
                var split = OpenUser(diy, out var guid);
                var tab = AxisStart.Descendants(split.Panel2).OfType<TAxTabControl>().Single();
                // Copy records the left pane's content for the later paste.
                Menu(split.Panel1, "miCopy");
                using (Answer(dlg => { AxisStart.Find<RadioButton>(dlg, "rbAdd").Checked = true; ((Button)dlg.Controls.Find("btnOK", true)[0]).PerformClick(); }))
                    Menu(tab, "miPasteChoose");
                // Choosing rbAdd pastes the content as a new page at index 1 holding the copied
                // DLL.
                Assert.Equal(3, tab.Pages.Count);
                Assert.Equal("TX_International.TX_International.TX_International", tab.Pages[1].DLL);

                //複製成新頁面: summary.ini 已有 自訂畫面1, 新版面為 自訂畫面2
                File.WriteAllText(UserDiy(diy, "summary.ini"), "[COMMON]\r\nCount=1\r\n[DIY1]\r\nName=自訂畫面1\r\nGuid=x\r\n");
                diy.Push("HtsAxis.WinHandle", form.Handle.ToString()); //主框架視窗 (收 2057 開新版面)
                // summary.ini starts at Count=1, so copying the whole screen adds section DIY2
                // named "自訂畫面2" and raises Count to 2.
                Menu(split.Panel1, "miCopyNewWhole");
                var ini = new IniFile(UserDiy(diy, "summary.ini"));
                Assert.Equal("2", ini.getKeyValue("COMMON", "Count", ""));
                Assert.Equal("自訂畫面2", ini.getKeyValue("DIY2", "Name", ""));
                var copy = new XmlDocument();
                copy.Load(UserDiy(diy, ini.getKeyValue("DIY2", "Guid", "") + ".xml"));
                ini.Dispose();
                // The copy is saved under the GUID recorded in DIY2 and includes the pasted third
                // page.
                Assert.Equal(3, copy.SelectNodes("//TabPage").Count);
            }
        }
        [Fact]
        public void SyncComboSetsAndResetsPaneSyncAndSymbTriggerCollectsMarketSymbol()
        {
            var diy = OpenDiy(out var view, out var form);
            using (form)
            {
                var split = OpenUser(diy, out var guid);
                //同步設定 (頁籤 國際一 SyncEditor=True): 在其內容上右鍵, 連動選單
                var tab = AxisStart.Descendants(split.Panel2).OfType<TAxTabControl>().Single();
                // TabContentForm is the content of the selected page, and the sync menu is opened
                // on it.
                var content = tab.TabContentForm;
                Menu(content, "miSyncCombo");
                var combo = (ToolStripComboBox)content.ContextMenuStrip.Items["miSyncCombo"];
                // The combo has three choices. Index 2 sets syncNone on both the page and its
                // content, and index 0 restores syncAlways.
                Assert.Equal(3, combo.Items.Count);
                combo.SelectedIndex = 2; //不接受連動
                Assert.Equal(modeSymbSync.syncNone, tab.Pages[0].SymbSync);
                Assert.Equal(modeSymbSync.syncNone, content.SymbSync);
                combo.SelectedIndex = 0; //解除: 各畫面互相連動
                Assert.Equal(modeSymbSync.syncAlways, tab.Pages[0].SymbSync);

                //商品連動: 記下各市場最後的商品 (其後設定的內容以此商品開始)
                diy.NoticeTxMessageRecursive("SYMB.TRIGGER", TAxUtility.MarketToSyncId(SymbMarket.TWSE) + "\t2330 台積電");
                // A line with an unknown sync id adds nothing.
                diy.NoticeTxMessageRecursive("SYMB.TRIGGER", "????\t9999");
                // MktSymbol is a private instance field, so it is read by reflection.
                var symbols = (System.Collections.Generic.Dictionary<SymbMarket, string>)typeof(DIYMain)
                    .GetField("MktSymbol", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(diy);
                // Round-tripping TWSE through MarketToSyncId and SyncIdToMarket gives the market
                // key under which the code was stored.
                Assert.Equal("2330", symbols[TAxUtility.SyncIdToMarket(TAxUtility.MarketToSyncId(SymbMarket.TWSE))]);
                Assert.DoesNotContain("9999", symbols.Values);

                diy.onFrameClosed();
                var xdoc = new XmlDocument();
                xdoc.Load(UserDiy(diy, guid + ".xml"));
                // The first saved TabPage keeps Sync="syncAlways" from the last combo choice.
                Assert.Equal("syncAlways", ((XmlElement)xdoc.SelectSingleNode("//TabPage")).GetAttribute("Sync"));
            }
        }

        //個股版面 (DIY/stock.xml, 皆 同畫面內部連動 證券): 左上 132 選商品, 左下 098 價量, 右邊頁籤 123 五檔 / 127 明細
        //回覆: pibopoop.@ 依序 132 的鴻海, 123 的五檔; pibopoop.1 依序 098 的價量, 123 盤別元件, 127 的明細
        private static DIYMain OpenStock(Form form, out Axis.AxisHost host)
        {
            // This host starts its services on the form before the screen loads, and only then is
            // stock.xml copied in and opened.
            host = new Axis.AxisHost(AxisStart.Data("txdiy"));
            host.StartServices(form);
            var view = host.Open("TX_DIY.DIYPlus.DIYMain", form);
            form.Show();
            Axis.AxisHost.Pump(1500);
            var diy = AxisStart.Descendants(view.Screen).OfType<DIYMain>().First();
            var guid = Guid.NewGuid().ToString();
            Directory.CreateDirectory(Path.GetDirectoryName(UserDiy(diy, "x")));
            File.Copy(Path.Combine(AxisStart.Data("txdiy"), "DIY", "stock.xml"), UserDiy(diy, guid + ".xml"));
            diy.NoticeTxMessageRecursive("DIYPLUS.EXECUTE.COMMAND", $"O\t{guid}\t個股");
            Axis.AxisHost.Pump(800);
            return diy;
        }
        private static TAxForm Pane(DIYMain diy, string name) => AxisStart.Descendants(diy).OfType<TAxForm>().First(f => f.Name == name);
        /// <summary>
        /// The column may be given by name or by index; any non-string value is cast to int.
        /// </summary>
        private static string Cell(TAxForm pane, string grid, int row, object col)
        {
            var g = AxisStart.Descendants(pane).OfType<DataGridView>().First(x => x.Name == grid);
            return Convert.ToString(g.Rows[row].Cells[col is string name ? g.Columns[name].Index : (int)col].Value);
        }
        private static void Pick(DIYMain diy, string code)
        {
            // Setting the text of the symbol combo in TX_StkSimpleInfo starts the pick, and the
            // pump lets the sync reach the other panes.
            AxisStart.Find<TAxComboBox>(Pane(diy, "TX_StkSimpleInfo"), "comboSymb").Text = code;
            Axis.AxisHost.Pump(1000);
        }

        [Fact]
        public void ASymbolPickedInOnePaneReachesEveryPaneOfItsSyncGroup()
        {
            using (var form = new Form())
            {
                var diy = OpenStock(form, out _);
                Pick(diy, "2317");
                Assert.Equal("鴻海", Cell(Pane(diy, "TX_StkSimpleInfo"), "symbolInfo", 0, 0));
                Assert.Equal(new[] { "105", "104", "103" }, Enumerable.Range(0, 3).Select(r => Cell(Pane(diy, "TX_PrcVol"), "gridPrcVol", r, "colPrc")));
                Assert.Equal("104.5", Cell(Pane(diy, "TX_MiniDepth"), "tbDepth", 1, 2));
                //其後才載入的頁籤內容: 以最後連動的商品開始
                AxisStart.Descendants(diy).OfType<TAxTabControl>().Single().SelectTabPage(1);
                Axis.AxisHost.Pump(1000);
                // TX_FlashContract only loads when tab page 1 is selected, and it starts with 2317
                // from the last sync.
                Assert.Equal("105", Cell(Pane(diy, "TX_FlashContract"), "gridContract", 0, "colDeal"));
            }
        }

        [Fact]
        public void AlertLinesSentAfterThePickUpdateThePickedSymbol()
        {
            // The alert file receives the realtime lines. It is deleted in finally so later tests
            // start without it.
            var alert = Path.Combine(AxisStart.Data("txdiy"), "alert");
            using (var form = new Form())
                try
                {
                    var diy = OpenStock(form, out var host);
                    // Realtime delivery starts before the pick. The tab-separated trade line
                    // appended afterwards changes column 1 of the symbol info to 105.5.
                    host.StartRealtime(100);
                    Pick(diy, "2317");
                    File.AppendAllText(alert, "2317\t902\tB\t123\t132505\t124\t+105.5\t128\t7\n");     //伺服器其後送來的成交
                    Axis.AxisHost.Pump(800);
                    Assert.Equal("105.5", Cell(Pane(diy, "TX_StkSimpleInfo"), "symbolInfo", 0, 1));
                }
                finally
                {
                    File.Delete(alert);
                }
        }

        [Fact]
        public void ClosingTheWindowSavesTheLayoutThat3900Reopens()
        {
            var host = new Axis.AxisHost(AxisStart.Data("txdiy"));
            // The GUID is upper case and wrapped in braces.
            var guid = "{" + Guid.NewGuid().ToString().ToUpper() + "}";
            // The layout goes into the host's own user folder, which is where the reopened window
            // reads it from.
            var file = Path.Combine(host.Home, "user", host.User, "DIY", guid + ".xml");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.Copy(Path.Combine(AxisStart.Data("txdiy"), "DIY", "user.xml"), file);
            // Each call opens a new TS390000 window and sends the O command as a notice to the
            // last view, which is the one just opened.
            Func<DIYMain> open = () =>
            {
                var window = host.OpenWindow("TS390000");
                Axis.AxisHost.Domino(host.Views.Last().Screen, $"O\t{guid}\t我的版面", TAxForm.DLLENCODE_NOTICE);
                window.Show();
                Axis.AxisHost.Pump(1500);
                return AxisStart.Descendants(window).OfType<DIYMain>().First();
            };
            var diy = open();
            // Splitting the left pane makes the saved file differ from user.xml.
            Menu(diy.Controls.OfType<TAxSplitContainer>().Single().Panel1, "miNew", "miHorizontal");
            diy.FindForm().Close();                                 //主程式關窗: 畫面收到關閉通知而存檔
            diy = open();
            using (diy.FindForm())
            {
                // The nested horizontal split, with the DLL in its top half, shows that closing
                // the window saved the layout.
                var inner = diy.Controls.OfType<TAxSplitContainer>().Single().Panel1.Controls.OfType<TAxSplitContainer>().Single();
                Assert.Equal(Orientation.Horizontal, inner.Orientation);
                Assert.Equal("TX_International.TX_International.TX_International", inner.Panel1Ex.DLL);
            }
        }

        [Fact]
        public void AContentSetInTheOnlyPaneFollowsThePaneAndTheWindowKeepsItsSize()
        {
            //新的空白版面: 唯一的欄框 (DIYMain 本身) 設定內容 個股簡易資訊 (132, 296x154), 內容隨欄框, 視窗大小不變
            var diy = OpenDiy(out var view, out var form);
            using (form)
            {
                // The GUID has no file behind it, so the layout starts empty and DIYMain itself is
                // the only pane.
                diy.NoticeTxMessageRecursive("DIYPLUS.EXECUTE.COMMAND", $"O\t{Guid.NewGuid()}\t新版面");
                Axis.AxisHost.Pump(500);
                // The client size is captured before content is set and compared afterwards.
                var size = form.ClientSize;
                using (AxisStart.Drive(dlg =>
                {
                    // The callback clicks the "個股" button in tabKind, adds the selected function
                    // and confirms.
                    AxisStart.Descendants(AxisStart.Find<TAxTabControl>(dlg, "tabKind")).OfType<Button>().Single(b => b.Text == "個股").PerformClick();
                    ((Button)dlg.Controls.Find("btnAdd", true)[0]).PerformClick();
                    ((Button)dlg.Controls.Find("btnOK", true)[0]).PerformClick();
                    return true;
                }))
                    Menu(diy, "miSetContent");
                Axis.AxisHost.Pump(800);
                var panel = AxisStart.Descendants(diy).OfType<TAxForm>().Single(f => f.Name == "TX_StkSimpleInfo");
                Assert.Equal(size, form.ClientSize);
                // The content's size equals DIYMain's client size.
                Assert.Equal(diy.ClientSize, panel.Size);
            }
        }
    }
}
