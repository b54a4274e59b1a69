/*
 * Exercises the inventory form through reflection on its private fields, opened by loader string
 * with replies from tests/data/inventory. Cases check the grid, the currency combo and the asset
 * total before and after a refresh, a symbol filter that takes its code from the picker dialog,
 * and order triggers raised by double-clicking quantity cells and caught by a test order box on
 * the same screen. Further cases cover Excel export from the button and from the menu item, and
 * the account and font size shared over broadcasts.
 */
using System;
using System.Collections.Generic;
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
    // TX_Inventory 證券庫存 (044): tests/data/inventory
    // ah051031: 第一段 幣別/資產總值選單 (NTD 1234567, USD 5000.25), 第二段 庫存 2330 (上市, 現股今日庫存 6 張, 融券 0) 與 6547 (市場別 6 興櫃, 融券 -1)
    public class InventoryTests
    {
        private const string Loader = "TX_Inventory.TX_Inventory.TX_Inventory";
        /// <summary>
        /// Covers public and non-public instance members, so Field and the reflective calls below
        /// reach the form's private controls and protected methods.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Reads an instance field by name and casts it. A wrong name makes GetField return null,
        /// and the call then throws NullReferenceException and fails the test.
        /// </summary>
        private static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);
        /// <summary>
        /// Returns the inventory form found by name on the opened screen. The caller owns form and
        /// must dispose it.
        /// </summary>
        private static TAxForm Open(out Form form, out TAxScreen screen)
        {
            screen = AxisStart.Open(Loader, AxisStart.Data("inventory"), out form).Screen;
            return AxisStart.Find<TAxForm>(screen, "TX_Inventory");
        }
        /// <summary>
        /// Reads cell col of the first status row. The tests use column 0 for the query message and
        /// column 5 for the asset total, and a null value reads as an empty string.
        /// </summary>
        private static string Status(TAxForm inv, int col) => Convert.ToString(Field<TAxTable>(inv, "tbStatus").Rows[0].Cells[col].Value);

        //同一畫面的下單匣: 記下下單觸發
        private class OrderBox : TAxForm
        {
            /// <summary>
            /// Each trigger notice heard, written as id=payload, in arrival order.
            /// </summary>
            public readonly List<string> Heard = new List<string>();
            public override object onNoticeTxMessage(string id, object message)
            {
                // Market payloads are cast to int so expected strings can be built from
                // (int)SymbMarket values. Other payloads are concatenated as they are, and every
                // other id is ignored.
                if (id.StartsWith("TX.ORDER.TRIGGER")) Heard.Add(id + "=" + (message is SymbMarket m ? (int)m : message));
                return null;
            }
        }

        [Fact]
        public void QueryFillsCurrencyComboAssetAndGridAndRefreshRepeatsIt()
        {
            var inv = Open(out var form, out _);
            using (form)
            {
                // The second pass repeats every check after btnRefresh. The first pass left USD
                // picked, so the refresh must bring back the first currency and its total.
                for (int n = 0; n < 2; n++)
                {
                    var grid = Field<TAxGrid>(inv, "InvGrid");
                    Assert.Equal(new[] { "2330", "6547" }, AxisStart.Column(grid, grid.Columns["ColSTOCK"].Index));
                    Assert.Equal("6", Convert.ToString(grid.Rows[0].Cells["ColDEPOSIT1_V"].Value));
                    Assert.Equal(new[] { "台幣", "美元" }, Field<ComboBox>(inv, "CmbCCOD").Items.Cast<object>().Select(i => i.ToString()).ToArray());
                    Assert.Equal("1,234,567", Status(inv, 5));                     //資產總值隨幣別
                    Assert.Equal("查詢完成", Status(inv, 0));
                    Assert.Equal("9A95-0012345", Field<Control>(inv, "ACCNA_").Text);
                    Assert.Equal("000000", Field<Control>(inv, "ACCNA_V").Text);
                    Field<ComboBox>(inv, "CmbCCOD").SelectedIndex = 1;
                    Assert.Equal("5,000.25", Status(inv, 5));
                    Field<Button>(inv, "btnRefresh").PerformClick();
                    AxisHost.Pump(800);
                }
            }
        }

        [Fact]
        public void SymbolFilterSendsTheCodePickedInTheDialog()
        {
            using (var form = new Form())
            {
                // The host is built here so that StartServices can run on it before the form is
                // opened.
                var host = new AxisHost(AxisStart.Data("inventory"));
                host.StartServices(form);                                           //代碼服務 DALVIREL: 選股小視窗
                var view = host.Open(Loader, form);
                form.Show();
                AxisHost.Pump(3000);
                var inv = AxisStart.Find<TAxForm>(view.Screen, "TX_Inventory");
                Field<CheckBox>(inv, "tAxCheckEnableSymb").Checked = true;
                AxisHost.Pump(500);
                Assert.Equal("1", Field<Control>(inv, "Check").Text);
                Assert.True(Field<Control>(inv, "btnSelSymb").Enabled);
                // The PickCode scope covers only the click, so the dialog opened by that click
                // answers with 2330.
                using (AxisStart.PickCode("2330"))
                    Field<Button>(inv, "btnSelSymb").PerformClick();
                AxisHost.Pump(800);
                Assert.Equal("2330", Field<ComboBox>(inv, "comboSymb").Text.Trim());
                Assert.Equal("查詢完成", Status(inv, 0));                          //勾選指定商品已重新查詢
            }
        }

        [Fact]
        public void DoubleClickOnAQuantityPrefillsTheOrderBoxAndAZeroQuantityDoesNot()
        {
            var inv = Open(out var form, out var screen);
            using (form)
            {
                // The order box joins the screen both as a child control and as a registered
                // component, so the form's order notices reach it.
                var box = new OrderBox();
                screen.Controls.Add(box);
                screen.ManualRegisterComponent(box);
                var grid = Field<TAxGrid>(inv, "InvGrid");
                // OnCellDoubleClick is protected on DataGridView, so it is invoked by reflection
                // with the cell's column index and row to stand for a user double-click.
                void DoubleClick(int row, string col) => typeof(DataGridView).GetMethod("OnCellDoubleClick", All).Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns[col].Index, row) });

                DoubleClick(0, "ColDEPOSIT1_V");                                   //上市現股 6 張: 現股賣出
                // The market notice comes before the order text. The order text is tab-separated
                // key and value pairs joined by newlines: stock code 2330, side S and quantity 6
                // from the row's six lots.
                Assert.Equal(new[] { "TX.ORDER.TRIGGER.MARKET=" + (int)SymbMarket.MARKET_STOCK, "TX.ORDER.TRIGGER=LEGS\t50\nOCOD\t2330\nBSCD\tS\nCOND\tR\nOQTY\t6\nNEWF\t0\nACCN\t9A95-0012345" }, box.Heard);
                box.Heard.Clear();
                DoubleClick(1, "ColLEND1_V");                                      //興櫃融券 -1: 賣出 1 張, 興櫃下單匣
                Assert.Equal("TX.ORDER.TRIGGER.MARKET=" + (int)SymbMarket.MARKET_EGM, box.Heard[0]);
                // Only the start is compared. The quantity 1 comes from the -1 short position with
                // its sign dropped.
                Assert.StartsWith("TX.ORDER.TRIGGER=LEGS\t54\nOCOD\t6547\nBSCD\tS\nOTYP\t2\nCOND\tR\nOQTY\t1\n", box.Heard[1]);      //融券: 類別 2
                box.Heard.Clear();
                DoubleClick(0, "ColLEND1_V");                                      //數量 0: 不下單
                DoubleClick(0, "ColSNAME_A");                                      //非數量欄: 不下單
                Assert.Empty(box.Heard);
            }
        }

        [Fact]
        public void ExportsTheGridToExcelFromButtonAndMenu()
        {
            var inv = Open(out var form, out _);
            using (form)
            {
                foreach (var name in new[] { "btnExcel", "ExcelToolStripMenuItem" })
                {
                    var file = Path.Combine(Path.GetTempPath(), "inventory-" + name + ".xlsx");
                    // The old file is removed so the workbook read below can only come from this
                    // export.
                    File.Delete(file);
                    // Drive hands each opened dialog to the callback. False means the editable
                    // file-name combo is not there yet; true means the name was typed and Save was
                    // clicked, with the ampersand mnemonic ignored in the button text.
                    using (AxisStart.Drive(dlg =>
                    {
                        var box = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                        if (box == null) return false;
                        box.Text = file;
                        AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                        return true;
                    }))
                    {
                        // The two fields differ in type, so the member is fetched untyped and then
                        // clicked as a menu item or as a button.
                        var item = inv.GetType().GetField(name, All).GetValue(inv);
                        if (item is ToolStripMenuItem mi) mi.PerformClick();
                        else ((Button)item).PerformClick();
                    }
                    using (var book = new ClosedXML.Excel.XLWorkbook(file))
                        Assert.Contains(book.Worksheet(1).CellsUsed(), c => c.GetString() == "高端疫苗");
                }
            }
        }

        //代碼 0050 (庫存 2330 改為 0050) 匯出 .xlsx 仍是 0050, 不是數值 50
        [Fact]
        public void ExportKeepsTheLeadingZerosOfACode()
        {
            var data = Path.Combine(Path.GetTempPath(), "inventory-0050");
            Directory.CreateDirectory(data);
            // Code page 28591 maps each byte to one character and back. Reading and writing
            // through it therefore keeps every non-ASCII byte of the reply file unchanged.
            var latin = System.Text.Encoding.GetEncoding(28591);
            // The match includes four trailing spaces and the replacement has the same length, so
            // the reply keeps its length and every later field stays where it was.
            File.WriteAllText(Path.Combine(data, "ah051031"), File.ReadAllText(Path.Combine(AxisStart.Data("inventory"), "ah051031"), latin).Replace("2330    ", "0050    "), latin);
            // The new folder also needs the account file. Overwrite lets a folder left by an
            // earlier run be reused.
            File.Copy(Path.Combine(AxisStart.Data("inventory"), "account"), Path.Combine(data, "account"), true);
            var inv = AxisStart.Find<TAxForm>(AxisStart.Open(Loader, data, out var form).Screen, "TX_Inventory");
            using (form)
            {
                var file = Path.Combine(Path.GetTempPath(), "inventory-0050.xlsx");
                File.Delete(file);
                using (AxisStart.Drive(dlg =>
                {
                    var box = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (box == null) return false;
                    box.Text = file;
                    AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                    return true;
                }))
                    Field<Button>(inv, "btnExcel").PerformClick();
                using (var book = new ClosedXML.Excel.XLWorkbook(file))
                    Assert.Contains(book.Worksheet(1).CellsUsed(), c => c.GetString() == "0050");
            }
        }

        [Fact]
        public void SharesAccountAndFontSizeWithOtherInventoryScreensAndZooms()
        {
            var inv = Open(out var form, out _);
            using (form)
            {
                var sent = new List<string>();
                // Records every broadcast and answers only the account and font-size queries,
                // returning null for any other id.
                inv.onTxMessageBroadcast += (s, e) =>
                {
                    sent.Add(e._id + "=" + e._msg);
                    return e._id == "STOCK.INVENTORY.WHERE.ACC" ? "證券陳大文" : e._id == "STOCK.INVENTORY.WHERE.FONTSIZE" ? "13.25" : null;
                };
                inv.onFire();                                                       //別的庫存頁籤的帳號與字型
                AxisHost.Pump(800);
                // After the broadcast answer, the form shows account 9A95-0099999 and sends the
                // returned account text back under GET.ACC.
                Assert.Equal("9A95-0099999", Field<Control>(inv, "ACCNA_").Text);
                Assert.Contains("STOCK.INVENTORY.GET.ACC=證券陳大文", sent);
                var grid = Field<TAxGrid>(inv, "InvGrid");
                Assert.Equal(13.25f, grid.Font.Size);
                sent.Clear();
                inv.onNoticeZoom(HTSZoomMode.zoomIn);                               //放大: 告知字型大小
                // Zooming in adds one point, from 13.25 to 14.25, and the new size is broadcast to
                // the other inventory screens.
                Assert.Equal(14.25f, grid.Font.Size);
                Assert.Contains("STOCK.INVENTORY.GET.FONTSIZE=14.25", sent);
            }
        }
    }
}
