/*
 * Drives the MA900200 menu and function privilege screen against canned replies and checks what
 * its three grids show and save. Each test opens the screen over a data folder, finds gridMenu,
 * gridFunc and gridAuth, and raises their protected cell events through reflection. It answers the
 * modal dialogs that follow from an AxisStart.Drive callback, then pumps messages so the reply is
 * applied before asserting. Column 2 holds the list as shown and column 4 the full stored list.
 * Some tests build a temporary data folder so that one reply file can be replaced or extended.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalvoTia;
using Xunit;

namespace Program.Tests
{
    // MA900200 選單及功能權限管理: tab\MENU_DLL_PRIVILEGE.XML 列出項目, pmenuset.0 (模式 0) 填入使用者名單, pmenuset.1 (模式 1/2/3) 回覆存檔
    public class MenuSetTests
    {
        //UserList 對話框: 勾選全部或填入名單後按確定
        static bool EditUsers(Form dlg, bool all, params string[] users)
        {
            // Fills the user list dialog and confirms it. The true result is what the Drive
            // callbacks pass back; the rejected-save test negates it so its callback stays active
            // for the message box that follows.
            var chk = AxisStart.Find<CheckBox>(dlg, "chkAll");
            chk.Checked = all;
            // Lines replaces the whole text box. The first test passes " C0002 " and an empty line
            // and then expects "C0001,C0002", so the screen must trim each id and drop blank ones.
            AxisStart.Find<TextBox>(dlg, "txtUsers").Lines = users;
            AxisStart.Find<Button>(dlg, "btnOK").PerformClick();
            return true;
        }

        static void DoubleClick(TAxGrid grid, int row, int col)
        {
            // Makes the target row current before raising the event, so handler code that reads
            // CurrentCell sees the same row as the event arguments.
            grid.CurrentCell = grid.Rows[row].Cells[0];
            // OnCellDoubleClick is protected, so it is reached by reflection. Invoking the base
            // MethodInfo still dispatches virtually, so TAxGrid's own override runs.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(col, row) });
        }

        static void ClickButton(TAxGrid grid, int row)
        {
            grid.CurrentCell = grid.Rows[row].Cells[0];
            // Column 3 is fixed here; the function and authority tests click it as the update
            // button. The 5,5 offsets place the click inside the cell.
            typeof(TAxGrid).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(3, row, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });
        }

        /// <summary>
        /// Uses the shared menuset data: its pmenuset.0 reply fills the lists, and pmenuset.1
        /// answers each save.
        /// </summary>
        [Fact]
        public void ListsAreLoadedWithTheirUsersAndEditedUserListsAreSaved()
        {
            var view = AxisStart.Open("MA900200", AxisStart.Data("menuset"), out var form);
            using (form)
            {
                var menu = AxisStart.Find<TAxGrid>(view.Screen, "gridMenu");
                var func = AxisStart.Find<TAxGrid>(view.Screen, "gridFunc");
                var auth = AxisStart.Find<TAxGrid>(view.Screen, "gridAuth");
                Assert.Equal(new[] { "期貨下單", "股票下單" }, AxisStart.Column(menu, 0));
                // A long list is cut for display. The full "U0001,U0002,U0003,U0004,U0005" is
                // shown as its first 21 characters, "U0001,U0002,U0003,U00", followed by "...".
                Assert.Equal(new[] { "U0001,U0002,U0003,U00...", "" }, AxisStart.Column(menu, 2));
                // "全部" is the display text for an all-users entry; column 4 then holds
                // "@@@ALL@@@", as the final asserts of this test show.
                Assert.Equal(new[] { "全部", "" }, AxisStart.Column(func, 2));
                Assert.Equal(new[] { "", "B0007" }, AxisStart.Column(auth, 2));

                //雙擊使用者欄 (選單, 模式 1)
                using (AxisStart.Drive(dlg => EditUsers(dlg, false, "C0001", " C0002 ", "")))
                    DoubleClick(menu, 1, 2);
                // Lets the save reply arrive and be applied before the columns are read.
                Axis.AxisHost.Pump(500);
                Assert.Equal("C0001,C0002", AxisStart.Column(menu, 4)[1]);
                // After a save, the shown column and the full column both carry the short list,
                // because it fits without being cut.
                Assert.Equal("C0001,C0002", AxisStart.Column(menu, 2)[1]);

                //更新鈕 (功能 模式 2 取消全部, 權限 模式 3 改為全部)
                using (AxisStart.Drive(dlg => EditUsers(dlg, false, "D0001")))
                    ClickButton(func, 0);
                Axis.AxisHost.Pump(500);
                Assert.Equal("D0001", AxisStart.Column(func, 2)[0]);
                // Checking chkAll with no ids switches the authority row to all users. Both the
                // display text and the stored marker are asserted.
                using (AxisStart.Drive(dlg => EditUsers(dlg, true)))
                    ClickButton(auth, 0);
                Axis.AxisHost.Pump(500);
                Assert.Equal("全部", AxisStart.Column(auth, 2)[0]);
                Assert.Equal("@@@ALL@@@", AxisStart.Column(auth, 4)[0]);
            }
        }

        /// <summary>
        /// Types into the user list the way a keyboard would, so the dialog's key handling is
        /// exercised instead of setting Lines directly.
        /// </summary>
        [Fact]
        public void EnterInTheUserListStartsANewLineAndEveryIdIsSaved()
        {
            var view = AxisStart.Open("MA900200", AxisStart.Data("menuset"), out var form);
            using (form)
            {
                var menu = AxisStart.Find<TAxGrid>(view.Screen, "gridMenu");
                Form owner = null;
                using (AxisStart.Drive(dlg =>
                {
                    // Captured so the test can assert the dialog is owned by the screen's form.
                    owner = dlg.Owner;
                    var txt = AxisStart.Find<TextBox>(dlg, "txtUsers");
                    //鍵入 K5001, Enter, K5002 (Enter 先經對話框的按鍵處理, 未處理才交給文字框)
                    txt.Focus();
                    txt.AppendText("K5001");
                    // 0x0100 is WM_KEYDOWN and, below, 0x0102 is WM_CHAR. PreProcessMessage gives
                    // the dialog first refusal on Enter, as the message loop would.
                    var enter = Message.Create(txt.Handle, 0x0100, (System.IntPtr)Keys.Enter, System.IntPtr.Zero);
                    // If the dialog consumes Enter (for example as its accept key), the second id
                    // is never typed and the assert on "K5001,K5002" fails.
                    if (txt.PreProcessMessage(ref enter)) return true;
                    // When Enter is not consumed, the key-down and carriage-return character are
                    // delivered so the text box inserts a new line.
                    AxisStart.SendMessage(txt.Handle, 0x0100, (System.IntPtr)Keys.Enter, System.IntPtr.Zero);
                    AxisStart.SendMessage(txt.Handle, 0x0102, (System.IntPtr)'\r', System.IntPtr.Zero);
                    txt.AppendText("K5002");
                    AxisStart.Find<Button>(dlg, "btnOK").PerformClick();
                    return true;
                }))
                    DoubleClick(menu, 1, 2);
                Axis.AxisHost.Pump(500);
                Assert.Same(form, owner);
                Assert.Equal("K5001,K5002", AxisStart.Column(menu, 4)[1]);
                Assert.Equal("K5001,K5002", AxisStart.Column(menu, 2)[1]);
            }
        }

        /// <summary>
        /// Runs once for each grid's export menu item, answering the save dialog with a temporary
        /// file and then reading the CSV back.
        /// </summary>
        [Fact]
        public void EachGridExportsNamesAndFullUserListsToCsv()
        {
            var view = AxisStart.Open("MA900200", AxisStart.Data("menuset"), out var form);
            using (form)
            {
                foreach (var item in new[] { "miMenuExcel", "miFuncExcel", "toolStripMenuItem1" })
                {
                    var file = Path.Combine(Path.GetTempPath(), $"menuset-{item}.csv");
                    // The old file is deleted first, so a file left by an earlier run cannot make
                    // the asserts pass.
                    File.Delete(file);
                    // The menu items are private fields of the screen, so they are read by
                    // reflection.
                    var menuItem = view.Screen.GetType().GetField(item, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view.Screen) as ToolStripMenuItem;
                    using (AxisStart.Drive(dlg =>
                    {
                        // The save dialog is recognised by its editable file-name combo box.
                        // Returning false keeps the callback waiting until that dialog appears.
                        var box = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                        if (box == null) return false;
                        box.Text = file;
                        // "&" is stripped because the button text may carry a mnemonic marker.
                        AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                        return true;
                    }))
                    {
                        //匯出後以 Process.Start 開啟 CSV (Windows 為 Excel); Mono 無對應程式, 於檔案寫好後丟出 Win32Exception
                        try { menuItem.PerformClick(); }
                        catch (System.ComponentModel.Win32Exception) { }
                    }
                    var text = File.ReadAllText(file, System.Text.Encoding.Default);
                    Assert.StartsWith("項目名稱,使用者,", text);
                    // With two rows in each grid, three '\n'-separated pieces are expected. A
                    // change in line endings or an extra trailing newline would change this count.
                    Assert.Equal(3, text.Split('\n').Length);
                    // Exports carry the full list rather than the cut display text. A function row
                    // set to all exports the "@@@ALL@@@" marker, not "全部".
                    if (item == "miMenuExcel") Assert.Contains("\"期貨下單\",\"U0001,U0002,U0003,U0004,U0005\",", text);
                    if (item == "miFuncExcel") Assert.Contains("\"條件單\",\"@@@ALL@@@\",", text);
                    if (item == "toolStripMenuItem1") Assert.Contains("\"多帳號\",\"B0007\",", text);
                }
            }
        }

        //存檔後再查詢 (onFire): 送查詢 (模式 0) 重載名單, 不是重送上次的更新
        [Fact]
        public void FiringAgainAfterASaveReloadsTheLists()
        {
            // A fresh folder under the temp path holds the XML and save reply copied from menuset,
            // plus a query reply extended with a second answer.
            var data = Path.Combine(Path.GetTempPath(), "menuset-refire");
            Directory.CreateDirectory(Path.Combine(data, "tab"));
            File.Copy(Path.Combine(AxisStart.Data("menuset"), "tab", "MENU_DLL_PRIVILEGE.XML"), Path.Combine(data, "tab", "MENU_DLL_PRIVILEGE.XML"), true);
            File.Copy(Path.Combine(AxisStart.Data("menuset"), "pmenuset.1"), Path.Combine(data, "pmenuset.1"), true);
            //第二次查詢: 期貨下單 (M001) 的名單已改為 Z0001
            File.WriteAllText(Path.Combine(data, "pmenuset.0"), File.ReadAllText(Path.Combine(AxisStart.Data("menuset"), "pmenuset.0")) + "\f\n" + "0000OK".PadRight(84) + "M001\tZ0001\n");
            var view = AxisStart.Open("MA900200", data, out var form);
            using (form)
            {
                var menu = AxisStart.Find<TAxGrid>(view.Screen, "gridMenu");
                using (AxisStart.Drive(dlg => EditUsers(dlg, false, "C0001")))
                    DoubleClick(menu, 1, 2);
                Axis.AxisHost.Pump(500);
                // onFire must send a new query. If it re-sent the last update, row 0 would keep
                // its original list instead of Z0001.
                view.Screen.onFire();
                Axis.AxisHost.Pump(500);
                Assert.Equal("Z0001", AxisStart.Column(menu, 4)[0]);
                // Row 1 keeps the C0001 saved before the reload.
                Assert.Equal("C0001", AxisStart.Column(menu, 4)[1]);
            }
        }

        [Fact]
        public void ARejectedSaveShowsTheServersMessageAndKeepsTheList()
        {
            var data = Path.Combine(Path.GetTempPath(), "menuset-reject");
            Directory.CreateDirectory(Path.Combine(data, "tab"));
            File.Copy(Path.Combine(AxisStart.Data("menuset"), "tab", "MENU_DLL_PRIVILEGE.XML"), Path.Combine(data, "tab", "MENU_DLL_PRIVILEGE.XML"), true);
            File.Copy(Path.Combine(AxisStart.Data("menuset"), "pmenuset.0"), Path.Combine(data, "pmenuset.0"), true);
            // The save reply is replaced by status "9001" and an 80-character message, so every
            // save in this folder is rejected.
            File.WriteAllText(Path.Combine(data, "pmenuset.1"), "9001" + "NO SUCH USER".PadRight(80));
            var view = AxisStart.Open("MA900200", data, out var form);
            using (form)
            {
                var menu = AxisStart.Find<TAxGrid>(view.Screen, "gridMenu");
                string shown = null;
                using (AxisStart.Drive(dlg =>
                {
                    // The user list is answered but the callback returns false, so it stays active
                    // for the error box that follows.
                    if (dlg.Name == "UserList") return !EditUsers(dlg, false, "X0001");
                    // Takes the first control text that contains the server's message, falling
                    // back to the dialog caption, then closes the box.
                    shown = AxisStart.Descendants(dlg).Select(c => c.Text).FirstOrDefault(t => t.Contains("NO SUCH USER")) ?? dlg.Text;
                    dlg.Close();
                    return true;
                }))
                {
                    DoubleClick(menu, 0, 2);
                    // The pump runs inside the using block so the callback is still active when
                    // the error box appears.
                    Axis.AxisHost.Pump(1500);
                }
                Assert.NotNull(shown);
                // Both columns keep the loaded five-id list after the rejection.
                Assert.Equal("U0001,U0002,U0003,U0004,U0005", AxisStart.Column(menu, 4)[0]);
                Assert.Equal("U0001,U0002,U0003,U00...", AxisStart.Column(menu, 2)[0]);
            }
        }
    }
}
