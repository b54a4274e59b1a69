/*
 * Opens TX_Warrant with the warrant data and checks the warrant list grid and its requery on a new
 * underlying or a synced stock. It also covers the WarrInfo pop-up from double-clicking a name,
 * order triggers from the price columns, and Excel export. Private fields such as gridWarr,
 * comboSymb and WI are read by reflection. DoubleClick calls the grid's private handler directly
 * with a column index and row, so no mouse input is needed. Col finds a column through its field's
 * Index.
 */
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
    // TX_Warrant 個股權證 (068): pibodewt 權證清單 (固定長度: 筆數 4 + 每筆 80), 雙擊名稱開權證基本資料 WarrInfo (bo019010)
    // tests/data/warrant: pibodewt (2330 的三檔權證), bo019010 (兩份回覆: 030012, 030155), tab -> dalvirel
    public class WarrantTests
    {
        private const string Loader = "TX_Warrant.TX_Warrant.TX_Warrant";
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static T Field<T>(object obj, string name) => (T)obj.GetType().GetField(name, All).GetValue(obj);

        private static TAxForm Open(out Form form)
        {
            var view = AxisStart.Open(Loader, AxisStart.Data("warrant"), out form);
            return AxisStart.Find<TAxForm>(view.Screen, "TX_Warrant");
        }

        private static string[] Col(TAxForm warr, string col) => AxisStart.Column(Field<TAxGrid>(warr, "gridWarr"), Field<DataGridViewColumn>(warr, col).Index);

        private static void DoubleClick(TAxForm warr, string col, int row)
        {
            // The sender is passed as null, so the handler gets only the event args.
            warr.GetType().GetMethod("gridWarr_CellDoubleClick", All).Invoke(warr, new object[] { null, new DataGridViewCellEventArgs(Field<DataGridViewColumn>(warr, col).Index, row) });
        }

        [Fact]
        public void TheWarrantListFillsAndAChosenStockRequeriesIt()
        {
            var view = AxisStart.Open(Loader, AxisStart.Data("warrant"), out var form);
            var warr = AxisStart.Find<TAxForm>(view.Screen, "TX_Warrant");
            using (form)
            {
                // The three warrants for 2330 appear in the order of the fixed-length reply.
                Assert.Equal(new[] { "030012", "030155", "03002P" }, Col(warr, "ColCode"));
                Assert.Equal(new[] { "台積凱購01", "台積元購02", "台積統售03" }, Col(warr, "ColName"));
                Assert.Equal("12.35", Col(warr, "ColDeal")[0]);
                Assert.Equal("860", Col(warr, "ColVol")[1]);

                var sent = 0;
                warr.onBeforeTxSend += () => { sent++; return true; };
                var combo = Field<TAxComboBox>(warr, "comboSymb");
                // AddItem with true selects the new item. This sends one query, counted by
                // onBeforeTxSend, and makes 2330 the sync code.
                combo.AddItem(new TAxComboItem("2330", "2330   台積電", TAxUtility.MemberType(combo.TxId)), true);     //選定標的: 查詢 pibodewt
                AxisHost.Pump(500);
                Assert.Equal(1, sent);
                Assert.Equal("2330", warr.SymbSyncCode);
                Assert.Equal(3, Col(warr, "ColCode").Length);

                warr.SymbSyncId = "1011";                                       //其他畫面連動股票 (TxSymbTrigger → DLL_TRIGGER)
                // A DLL_TRIGGER broadcast of "1011\t2317" matches SymbSyncId 1011, so the screen
                // puts 2317 in its combo and sends a second query.
                view.Host.Broadcast(null, TAxUtility.MAKEDWORD((ushort)DLLDispatch.DLL_TRIGGER, 0), "1011\t2317");
                AxisHost.Pump(500);
                Assert.Equal(2, sent);
                Assert.Equal("2317", combo.Text);
            }
        }

        [Fact]
        public void ASymbolChangeClearsTheGridBeforeTheQuery()
        {
            var warr = Open(out var form);
            using (form)
            {
                var grid = Field<TAxGrid>(warr, "gridWarr");
                var before = -1;
                // Returning false cancels the send, so only the row count at that moment is
                // recorded.
                warr.onBeforeTxSend += () => { before = grid.RowCount; return false; };
                warr.TxSend();
                Assert.Equal(3, before);                                        //同一商品: 不清表
                Field<TAxComboBox>(warr, "comboSymb").Text = "2317";
                warr.TxSend();
                // A new code in the combo empties the grid before onBeforeTxSend fires, whereas
                // resending the same code kept the three rows.
                Assert.Equal(0, before);                                        //換商品: 送出前已清表
            }
        }

        [Fact]
        public void DoubleClickingANameShowsTheWarrantDataCentredAndItReloads()
        {
            var warr = Open(out var form);
            using (form)
            {
                var info = Field<Form>(warr, "WI");
                DoubleClick(warr, "ColName", 0);
                AxisHost.Pump(600);
                Assert.True(info.Visible);
                var centre = ((TX_Warrant.TX_Warrant)warr).OwnerCentralPoint(warr.GetMainScreen().AxisMainWindow);     //主視窗中央
                Assert.NotEqual(System.Drawing.Point.Empty, centre);
                // The pop-up sits with the main window centre two thirds across it and halfway
                // down. For example, centre (600,400) and a 300x200 form give location (400,300).
                Assert.Equal(new System.Drawing.Point(centre.X - info.Width * 2 / 3, centre.Y - info.Height / 2), info.Location);
                Assert.Equal("030012", Field<TAxTextBox>(info, "tbSymb").Text);
                var table = Field<TAxTable>(info, "tbWarrInfo");
                Assert.Equal("台積凱基5A購01", table.Rows[0].Cells[1].Value);
                Assert.Equal("2025/01/14", table.Rows[2].Cells[3].Value);
                Assert.Equal("833.33", table.Rows[5].Cells[3].Value);

                // Reload queries bo019010 again and receives the second reply, 030155, which
                // replaces both the table and the code box.
                Field<TAxButton>(info, "btnReload").PerformClick();             //查詢: 下一份回覆 030155
                AxisHost.Pump(600);
                Assert.Equal("台積元大56購02", table.Rows[0].Cells[1].Value);
                Assert.Equal("030155", Field<TAxTextBox>(info, "tbSymb").Text);
                var symb = Field<TAxTextBox>(info, "tbSymb");
                symb.Text = "030012";
                var sent = 0;
                Field<TAxPanel>(info, "plWarrInfo").onBeforeTxSend += () => { sent++; return true; };
                // Enter in the code box sends one query from plWarrInfo. The table is cleared
                // before sending and refilled by the reply.
                typeof(Control).GetMethod("OnKeyUp", All).Invoke(symb, new object[] { new KeyEventArgs(Keys.Enter) });     //輸入代碼按 Enter: 查詢
                AxisHost.Pump(600);
                Assert.Equal(1, sent);
                Assert.NotEqual("", table.Rows[0].Cells[1].Value);             //送出前清空, 回覆重新填入

                // Closing hides the form without disposing it, so the same WI instance shows again
                // on the next double-click.
                info.Close();                                                   //關閉只隱藏, 再雙擊重新顯示
                Assert.False(info.IsDisposed);
                Assert.False(info.Visible);
                DoubleClick(warr, "ColName", 0);
                AxisHost.Pump(600);
                Assert.True(info.Visible);
            }
        }

        [Fact]
        public void TheWarrantDataPopUpLaysOutItsSixRows()
        {
            var warr = Open(out var form);
            using (form)
            {
                DoubleClick(warr, "ColName", 0);
                AxisHost.Pump(600);
                var table = Field<TAxTable>(Field<Form>(warr, "WI"), "tbWarrInfo");
                // Every row must be at least one font line high, and the value column wider than
                // 60 pixels.
                Assert.All(table.Rows.Cast<DataGridViewRow>(), r => Assert.True(r.Height >= table.Font.Height));     //設計值 Exact, Height = 2
                Assert.True(table.Columns[3].Width > 60);                                                               //數值欄: Exact, Width = 2
            }
        }

        [Fact]
        public void DoubleClickingBidAskOrLastTriggersAStockOrder()
        {
            var warr = Open(out var form);
            using (form)
            {
                var orders = new List<string>();
                warr.onTxMessageBroadcast += (c, e) => { if (e._id == "TX.ORDER.TRIGGER") orders.Add(e._msg as string); return null; };
                DoubleClick(warr, "ColBuy", 0);
                DoubleClick(warr, "ColSell", 1);
                DoubleClick(warr, "ColDeal", 2);
                // The buy column gives BSCD B, sell gives S, and the last price adds no BSCD line.
                // Each message carries LEGS 50, the row's code and OQTY 0.
                Assert.Equal(new[] { "LEGS\t50\nOCOD\t030012\nBSCD\tB\nOQTY\t0", "LEGS\t50\nOCOD\t030155\nBSCD\tS\nOQTY\t0", "LEGS\t50\nOCOD\t03002P\nOQTY\t0" }, orders);
            }
        }

        [Fact]
        public void TheGridIsExported()
        {
            var warr = Open(out var form);
            using (form)
            {
                var file = Path.Combine(Path.GetTempPath(), "個股權證行情068.xls");
                File.Delete(file);
                // Drive puts the temp path into the save dialog and presses Save. The timer is
                // disposed after the menu click.
                var timer = AxisStart.Drive(dlg =>
                {
                    var name = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (name == null) return false;
                    name.Text = file;
                    AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                    return true;
                });
                Field<ToolStripMenuItem>(warr, "ExcelToolStripMenuItem").PerformClick();
                timer.Dispose();
                var lines = File.ReadAllLines(file, System.Text.Encoding.Default);
                // The file holds a header plus the three warrant rows, with 台積元購02 on the second
                // data line.
                Assert.Equal(4, lines.Length);
                Assert.Contains("台積元購02", lines[2]);
            }
        }
    }
}
