/*
 * Tests run the preferred-conditions panel inside screen TS505800, opened as the main program
 * would open it. Open removes the PFCOND user folder and copies in the saved XML, so every test
 * starts from the same three sets whatever earlier tests added, renamed or deleted. Helpers reach
 * the panel, its favList grid and its pfDoc document by reflection. Press and Select invoke the
 * protected OnClick and OnCellClick so the real handlers run without a mouse. Drive answers the
 * modal dialogs those handlers open. The checks read both the grid and the doc: the PFC value
 * under PFCOND lists set ids in order, each id followed by a comma, and each id section holds
 * Name, Function and the saved settings.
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
    // TX_PreferredCond 常用條件 (103): 鷹眼 All In One (006 TS505800) 右側的群組區, 殼畫面依 DLL 字串載入
    // 資料: tests/data/preferredcond (2330 報價同 trailingstop; PreferredCond.xml = 使用者 PFCOND 已存的三組條件: 觸價單, 台積電移動鎖利, 長效單)
    public class PreferredCondTests
    {
        /// <summary>
        /// Public and non-public instance flags are used both for private fields and for protected
        /// methods such as OnClick.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// The user folder lies under the stubs tree beside the test binaries, so deleting it
        /// touches only test data.
        /// </summary>
        private static string UserDir => Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", "PFCOND"));

        //如主程式開機: 服務畫面, 再開 5058; 使用者的共用設定檔每次由資料夾放回
        private static TAxScreen Open(Form form)
        {
            // Deleting first removes the ini file written by earlier tests (for example the added
            // 中鋼觸價 set).
            if (Directory.Exists(UserDir)) Directory.Delete(UserDir, true);
            Directory.CreateDirectory(Path.Combine(UserDir, "ini"));
            // The file is copied before the host starts, so the panel reads the saved sets when it
            // loads.
            File.Copy(Path.Combine(AxisStart.Data("preferredcond"), "PreferredCond.xml"), Path.Combine(UserDir, "ini", "PreferredCond.xml"));
            var host = new AxisHost(AxisStart.Data("preferredcond"), "PFCOND");
            host.StartServices(form);
            var view = host.Open("TS505800", form);
            // The size is set before Show, so the screen lays out at 1280x600.
            form.ClientSize = new Size(1280, 600);
            form.Show();
            AxisHost.Pump(2000);
            return view.Screen;
        }
        private static T Field<T>(object obj, string name) => (T)obj.GetType().GetField(name, All).GetValue(obj);
        private static TAxForm Pref(TAxScreen screen) => AxisStart.Find<TAxForm>(screen, "TX_PreferredCond");
        /// <summary>
        /// Column 0 of favList holds set names and column 1 holds their ids.
        /// </summary>
        private static TAxGrid List(TAxScreen screen) => Field<TAxGrid>(Pref(screen), "favList");
        private static TAxXmlDoc Doc(TAxScreen screen) => Field<TAxXmlDoc>(Pref(screen), "pfDoc");
        private static string[] Names(TAxScreen screen) => AxisStart.Column(List(screen), 0);
        private static void Press(TAxScreen screen, string button)
        {
            // OnClick is protected, so it is called by reflection; this works for any Control
            // field, not only buttons. The pump lets the handler's queued work finish.
            typeof(Control).GetMethod("OnClick", All).Invoke(Field<Control>(Pref(screen), button), new object[] { EventArgs.Empty });
            AxisHost.Pump(300);
        }
        //選取(點選)名稱為 name 的列
        private static void Select(TAxScreen screen, string name, bool click = false)
        {
            var grid = List(screen);
            // First throws InvalidOperationException when no row has that name, which fails the
            // test at once.
            var row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[0].Value) == name);
            // Setting CurrentCell only selects the row; Modify, Rename, Up, Down and Delete act on
            // this current row.
            grid.CurrentCell = row.Cells[0];
            if (click)
                typeof(DataGridView).GetMethod("OnCellClick", All).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row.Index) });
            AxisHost.Pump(300);
        }
        //依序回答之後開啟的對話框 (名稱對話框 / MessageBox), 回答在對話框自己的訊息迴圈裡做
        private static Timer Drive(params Action<Form>[] steps)
        {
            // Each queued step answers exactly one dialog, in the order the dialogs open.
            var queue = new Queue<Action<Form>>(steps);
            Form last = null;
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                // The last visible modal form in OpenForms is taken as the dialog now on top.
                var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                // A dialog already answered is skipped while it is still open, so a step is never
                // applied twice. Dialogs that open after the queue is empty get no answer.
                if (dlg == null || dlg == last || queue.Count == 0) return;
                last = dlg;
                var step = queue.Dequeue();
                // BeginInvoke posts the step so it runs after this tick returns, inside the
                // dialog's own message loop.
                dlg.BeginInvoke(new Action(() => step(dlg)));
            };
            timer.Start();
            // Callers dispose the returned timer with using right after Press, which stops it once
            // the handler's dialogs are done.
            return timer;
        }
        private static Action<Form> Name(string name) => dlg =>
        {
            // Fills the name dialog's txtName box and confirms with its btnOK button.
            AxisStart.Find<TextBox>(dlg, "txtName").Text = name;
            AxisStart.Find<Button>(dlg, "btnOK").PerformClick();
        };
        //Mono 的 MessageBoxForm: 記下訊息後按確定
        private static Action<Form> Ok(List<string> seen) => box =>
        {
            // If the box has no msgbox_text field, the null-conditional gives null and
            // Convert.ToString records an empty string.
            seen.Add(Convert.ToString(box.GetType().GetField("msgbox_text", All)?.GetValue(box)));
            // The confirm button is matched either by its DialogResult.OK or by its "OK" text.
            box.Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.OK || b.Text == "OK").PerformClick();
        };

        [Fact]
        public void SavedSetsAreListedInTheirSavedOrderAndAClickLoadsOneIntoTheScreen()
        {
            using (var form = new Form())
            {
                var screen = Open(form);
                Assert.Equal(new[] { "觸價單", "台積電移動鎖利", "長效單" }, Names(screen));
                // The ids come in PFC order (B, A, C), not sorted, because the list follows the
                // saved order.
                Assert.Equal(new[] { "Guid-B", "Guid-A", "Guid-C" }, AxisStart.Column(List(screen), 1));

                Select(screen, "台積電移動鎖利", click: true);          //功能, 商品, 條件都換成這一組
                AxisHost.Pump(500);
                Assert.True(Field<TAxButton>(screen, "btnTrailingStop").SelectedEx);
                // The screen's simple-info reply starts with the codes of the loaded set.
                Assert.StartsWith("1011|2330|", Convert.ToString(screen.onMiscNotice("TX.EAGLE.SIMPLEINFO.GET", "")));
                var trailing = Field<TAxForm>(screen, "FormCondition").Controls.OfType<TAxForm>().First();
                // TickNum is 4 as stored in the loaded set.
                Assert.Equal(4m, AxisStart.Find<NumericUpDown>(trailing, "TickNum").Value);
            }
        }

        //觸價單 (條件面板: 存下的兩項條件) 之後載入移動鎖利: 條件面板換成移動鎖利
        [Fact]
        public void ATouchPriceSetThenATrailingSetLoadEachItsConditions()
        {
            using (var form = new Form())
            {
                var screen = Open(form);
                Select(screen, "觸價單", click: true);
                var cond = Field<TAxForm>(screen, "FormCondition").Controls.OfType<TAxForm>().First();
                // The touch-price set shows the total-volume panel and hides the buy-price panel,
                // as saved.
                Assert.True(AxisStart.Find<Panel>(cond, "panelTotalVolumn").Visible);
                Assert.False(AxisStart.Find<Panel>(cond, "panelBuyPrice").Visible);
                Select(screen, "台積電移動鎖利", click: true);
                AxisHost.Pump(500);
                var trailing = Field<TAxForm>(screen, "FormCondition").Controls.OfType<TAxForm>().First();
                Assert.Equal(4m, AxisStart.Find<NumericUpDown>(trailing, "TickNum").Value);
            }
        }

        [Fact]
        public void AddingASetSavesTheScreenUnderTheNewNameAtTheEnd()
        {
            using (var form = new Form())
            {
                var screen = Open(form);
                using (Drive(Name("中鋼觸價")))
                    Press(screen, "btnAdd");
                Assert.Equal(new[] { "觸價單", "台積電移動鎖利", "長效單", "中鋼觸價" }, Names(screen));
                // The new set's id is the last one in the id column.
                var guid = AxisStart.Column(List(screen), 1).Last();
                Assert.StartsWith("Guid-", guid);
                var doc = Doc(screen);
                // The new id is appended after the three saved ids, keeping the trailing comma.
                Assert.Equal("Guid-B,Guid-A,Guid-C," + guid + ",", doc.GetValue("PFCOND", "", "PFC", ""));
                // The Function value is the function button active on the screen when the set was
                // added (btnMIT here).
                Assert.Equal("btnMIT", doc.GetValue(guid, "", "Function", ""));  //畫面匯出: 目前功能
                // Adding also writes the shared file to disk, not only the doc in memory.
                Assert.Contains("中鋼觸價", File.ReadAllText(Path.Combine(UserDir, "ini", "PreferredCond.xml")));
            }
        }

        [Fact]
        public void ModifyOverwritesTheSelectedSetWithTheCurrentSettingsAfterConfirming()
        {
            using (var form = new Form())
            {
                var screen = Open(form);
                // Switches the screen to trailing stop first, so the modified set clearly takes
                // the current function.
                typeof(Control).GetMethod("OnClick", All).Invoke(Field<Control>(screen, "btnTrailingStop"), new object[] { EventArgs.Empty });
                AxisHost.Pump(300);
                Select(screen, "觸價單");
                var seen = new List<string>();
                // Two dialogs follow Modify: the confirmation, then the completion notice.
                using (Drive(Ok(seen), Ok(seen)))
                    Press(screen, "btnModify");
                Assert.Equal(new[] { "確定修改設定內容?", "修改完成！" }, seen);
                var doc = Doc(screen);
                // Guid-B keeps its name but now stores btnTrailingStop.
                Assert.Equal("btnTrailingStop", doc.GetValue("Guid-B", "", "Function", ""));
                Assert.Equal("觸價單", doc.GetValue("Guid-B", "", "Name", ""));
                Assert.Equal("2330", doc.GetValue("Guid-A", "SIMPLEINFO", "Symb", ""));   //其他組不動
            }
        }

        [Fact]
        public void RenameDeleteAndReorderArePersistedInTheSharedDoc()
        {
            using (var form = new Form())
            {
                var screen = Open(form);
                var doc = Doc(screen);
                Select(screen, "長效單");
                using (Drive(Name("長效單-鴻海")))
                    Press(screen, "btnRename");
                Assert.Equal("長效單-鴻海", Names(screen)[2]);
                Assert.Equal("長效單-鴻海", doc.GetValue("Guid-C", "", "Name", ""));

                // Up moves the selected row (長效單-鴻海, row 2) up one row, and PFC is rewritten in
                // the new order.
                Press(screen, "btnUp");                                     //長效單 往上一列
                Assert.Equal(new[] { "觸價單", "長效單-鴻海", "台積電移動鎖利" }, Names(screen));
                Assert.Equal("Guid-B,Guid-C,Guid-A,", doc.GetValue("PFCOND", "", "PFC", ""));
                Select(screen, "觸價單");
                // Down moves 觸價單 from row 0 to row 1, giving C, B, A.
                Press(screen, "btnDown");
                Assert.Equal("Guid-C,Guid-B,Guid-A,", doc.GetValue("PFCOND", "", "PFC", ""));

                var seen = new List<string>();
                using (Drive(Ok(seen)))
                    Press(screen, "btnDelete");                             //刪除目前列 (觸價單)
                Assert.Equal("確定刪除已儲存設定?", Assert.Single(seen));
                Assert.Equal(new[] { "長效單-鴻海", "台積電移動鎖利" }, Names(screen));
                Assert.Equal("Guid-C,Guid-A,", doc.GetValue("PFCOND", "", "PFC", ""));
                // The deletion is written to the file on disk.
                Assert.DoesNotContain("觸價單", File.ReadAllText(Path.Combine(UserDir, "ini", "PreferredCond.xml")));
            }
        }

        [Fact]
        public void ARepeatedOrEmptyNameAddsNothing()
        {
            using (var form = new Form())
            {
                var screen = Open(form);
                var seen = new List<string>();
                // Each Drive first types the name, then accepts the warning that the name was
                // rejected.
                using (Drive(Name("觸價單"), Ok(seen)))
                    Press(screen, "btnAdd");
                using (Drive(Name("  "), Ok(seen)))
                    Press(screen, "btnAdd");
                Assert.Equal(new[] { "條件名稱重複", "請輸入條件名稱" }, seen);
                Assert.Equal(new[] { "觸價單", "台積電移動鎖利", "長效單" }, Names(screen));
                Assert.Equal("Guid-B,Guid-A,Guid-C,", Doc(screen).GetValue("PFCOND", "", "PFC", ""));
                // nameFlag is still true after both refusals.
                Assert.True(Field<bool>(Pref(screen), "nameFlag"));          //下一次新增不受影響
            }
        }
    }
}
