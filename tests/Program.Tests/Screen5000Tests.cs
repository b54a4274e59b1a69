/*
 * Opens screen TS500000 in a WinForms form through AxisHost and checks how its split containers
 * hold the order box and the flash frame. Region buttons collapse panels, and the flash form asks
 * for width changes by message. The order zone swaps between two order-box DLLs. The layout is
 * saved to and read back from a per-user XML file. Open deletes the user's home folder first
 * unless told not to, so each test starts from the designed layout. Save-and-reload tests pass
 * clean=false on the second open so it reads what the first wrote.
 */
using System;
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
    // TS500000 [5000] 閃電All In One (021): 下單區/閃電框開關, 閃電框要求改變寬度, 一般/快速送單切換, 分割比例與下單區DLL的設定
    // 資料: tests/data/ts500000 (2330 報價與閃電所需回覆, 同 tests/data/sflash), 使用者 AIO5000 的設定每次清空
    public class Screen5000Tests
    {
        private const string User = "AIO5000";
        /// <summary>
        /// Full DLL names the order zone reports. The form names checked in the tests are their
        /// first part.
        /// </summary>
        private const string StkOrder = "TX_StkOrder.TX_StkOrder.TX_StkOrder";
        private const string WelreToOrder = "TX_WelreToOrder.TX_WelreToOrder.TX_WelreToOrder";

        //如主程式開機: 服務畫面, 再開 5000 (clean = 清空使用者設定)
        private static TAxScreen Open(Form form, bool clean = true)
        {
            // Deleting this per-user folder removes any saved settings file for the screen.
            var home = Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", User));
            if (clean && Directory.Exists(home)) Directory.Delete(home, true);
            AxisHost.Store["MKTT_STK"] = "1";
            var host = new AxisHost(AxisStart.Data("ts500000"), User);
            host.StartServices(form);
            var view = host.Open("TS500000", form);
            // A fixed client size makes splitter distances such as 540 and 382 repeatable.
            form.ClientSize = new Size(1305, 720);
            form.Show();
            AxisHost.Pump(3000);
            return view.Screen;
        }
        private static T Field<T>(object obj, string name)
        {
            // Reads a non-public instance field by reflection. A wrong name makes GetField return
            // null, and the GetValue call then throws.
            return (T)obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obj);
        }
        //載入的元件裡的按鈕 (依名稱)
        private static void Click(TAxForm form, string button)
        {
            // Takes the first Button with that name anywhere among the descendants. First throws
            // if there is none.
            form.Controls.Find(button, true).OfType<Button>().First().PerformClick();
            AxisHost.Pump(500);
        }

        private static TAxSplitContainer Split(TAxScreen screen, string name)
        {
            return Field<TAxSplitContainer>(screen, name);
        }
        /// <summary>
        /// The settings file the screen writes on save and reads on open.
        /// </summary>
        private static string Settings => Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", User, "ext", "TS500000_###.xml"));

        [Fact]
        public void ZoneButtonsHideAndShowTheOrderZoneAndTheFlashFrame()
        {
            using (var form = new Form())
            {
                var screen = Open(form);
                TAxSplitContainer main = Split(screen, "splitMain"), bottom = Split(screen, "splitB");
                var btnUD = Field<TAxRegionButton>(screen, "btnUD");
                var btnLR = Field<TAxRegionButton>(screen, "btnLR");
                Assert.Equal("TX_StkOrder", main.Panel1Ex.AxForm.Name);
                Assert.Equal("SFContainer", bottom.Panel1Ex.AxForm.Name);
                // While the panel is shown, the region button sits just above the splitter.
                Assert.Equal(main.SplitterDistance - btnUD.Height, btnUD.Top);
                Click(screen, "btnUD");
                Assert.True(main.Panel1Collapsed);
                // When the panel is collapsed, the button moves to the top edge.
                Assert.Equal(0, btnUD.Top);
                Click(screen, "btnLR");
                Assert.True(bottom.Panel1Collapsed);
                Assert.Equal(0, btnLR.Left);
                Click(screen, "btnUD");
                Click(screen, "btnLR");
                Assert.False(main.Panel1Collapsed || bottom.Panel1Collapsed);
                Assert.Equal(main.SplitterDistance - btnUD.Height, btnUD.Top);
                Assert.Equal(bottom.SplitterDistance - btnLR.Width, btnLR.Left);
            }
        }

        [Fact]
        public void FlashToolboxResizesTheFlashFrameAndBadSizesAreRefusedOrClamped()
        {
            using (var form = new Form())
            {
                var screen = Open(form);
                var bottom = Split(screen, "splitB");
                var flash = bottom.Panel1Ex.AxForm;
                Click(flash, "btnToolbox");                         //收起工具區: 閃電框窄 158
                // Hiding the toolbox narrows the frame by 158: 540 - 158 = 382.
                Assert.Equal(540 - 158, bottom.SplitterDistance);
                Click(flash, "btnToolbox");
                Assert.Equal(540, bottom.SplitterDistance);
                // A size that is not a number is refused with null, and the distance stays as it
                // was.
                Assert.Null(flash.TxMessageBroadcast("FLASH.CHANGE.CONTAINER.SIZE@@wide"));
                Assert.Equal(540, bottom.SplitterDistance);
                // A negative width is accepted but clamped to the panel's minimum size.
                Assert.Equal("@@OK@@", flash.TxMessageBroadcast("FLASH.CHANGE.CONTAINER.SIZE@@-2000"));
                Assert.Equal(bottom.Panel1MinSize, bottom.SplitterDistance);
            }
        }

        [Fact]
        public void OrderModeSwitchesBetweenNormalAndFastOrderBox()
        {
            using (var form = new Form())
            {
                var screen = Open(form);
                var main = Split(screen, "splitMain");
                var normal = main.Panel1Ex.AxForm;
                Click(normal, "btnKOrder");                         //一般下單 -> 快速送單
                var fast = main.Panel1Ex.AxForm;
                Assert.Equal("TX_WelreToOrder", fast.Name);
                // The fast box is loaded with these option parameters in this screen.
                Assert.Equal("NormalOrder=true", main.Panel1Ex.OptionParams);
                // The replaced order box is disposed, not kept hidden.
                Assert.True(normal.IsDisposed);
                fast.TxMessageBroadcast("HORIZONTAL.ORDERBOX.CHANGE.ORDER.MODE", "Other");
                AxisHost.Pump(300);
                // An unknown mode leaves the same order-box instance in place.
                Assert.Same(fast, main.Panel1Ex.AxForm);
                Click(fast, "btnNOrder");                           //快速送單 -> 一般下單
                Assert.Equal("TX_StkOrder", main.Panel1Ex.AxForm.Name);
                Assert.Equal(StkOrder, main.Panel1Ex.DLL);
            }
        }

        [Fact]
        public void SplitsAndTheOrderZoneDllAreSavedReloadedAndRecovered()
        {
            using (var form = new Form())
            {
                var screen = Open(form);
                Click(Split(screen, "splitMain").Panel1Ex.AxForm, "btnKOrder");
                Click(screen, "btnUD");
                Click(Split(screen, "splitB").Panel1Ex.AxForm, "btnToolbox");
                var right = Split(screen, "splitBR");
                // Sets three quarters by hand so the reload can be checked against a value that is
                // not the default.
                right.SplitterDistance = right.Height * 3 / 4;
                screen.SaveBasicSettings();                         //主程式關閉畫面時存檔
            }
            using (var form = new Form())
            {
                // clean=false keeps the settings file written above.
                var screen = Open(form, false);
                TAxSplitContainer main = Split(screen, "splitMain"), bottom = Split(screen, "splitB"), right = Split(screen, "splitBR");
                Assert.Equal("TX_WelreToOrder", main.Panel1Ex.AxForm.Name);
                Assert.Equal(WelreToOrder, main.Panel1Ex.DLL);
                Assert.True(main.Panel1Collapsed);
                // The width is restored with the toolbox still hidden (540 - 158).
                Assert.Equal(382, bottom.SplitterDistance);
                // Allows one pixel either way for rounding between saving and restoring.
                Assert.InRange(right.SplitterDistance, right.Height * 3 / 4 - 1, right.Height * 3 / 4 + 1);
                Click(bottom.Panel1Ex.AxForm, "btnRecovery");       //閃電框還原: 預設寬度與比例, 設定檔刪除
                Assert.Equal(540, bottom.SplitterDistance);
                Assert.InRange(right.SplitterDistance, right.Height / 2 - 1, right.Height / 2 + 1);
                // Recovery also deletes the settings file, so the next open uses the designed
                // layout.
                Assert.False(File.Exists(Settings));
            }
        }

        [Fact]
        public void UnreadableSettingsKeepTheDesignedLayout()
        {
            var ext = Path.GetDirectoryName(Settings);
            // Removes the whole user folder, the parent of ext, and recreates an empty ext for the
            // hand-written file.
            if (Directory.Exists(ext)) Directory.Delete(Path.GetDirectoryName(ext), true);
            Directory.CreateDirectory(ext);
            // Both distances are not numbers and the DLL is blank, while the two visibility flags
            // are valid.
            File.WriteAllText(Settings, "<?xml version=\"1.0\"?><Setting version=\"1.1.1\"><_AxScreen><AxScreen SplitBottomDistance=\"wide\" SplitBRDistance=\"half\" ShowOrderZone=\"True\" ShowFlashZone=\"False\" OZoneDLL=\" \" /></_AxScreen></Setting>");
            using (var form = new Form())
            {
                var screen = Open(form, false);
                TAxSplitContainer main = Split(screen, "splitMain"), bottom = Split(screen, "splitB"), right = Split(screen, "splitBR");
                // A blank DLL keeps the designed order box.
                Assert.Equal("TX_StkOrder", main.Panel1Ex.AxForm.Name);
                Assert.False(main.Panel1Collapsed);
                // The valid ShowFlashZone=False flag is still applied even though the other values
                // are ignored.
                Assert.True(bottom.Panel1Collapsed);
                // The unreadable distances fall back to the designed 540 and half height.
                Assert.Equal(540, bottom.SplitterDistance);
                Assert.InRange(right.SplitterDistance, right.Height / 2 - 1, right.Height / 2 + 1);
            }
        }
    }
}
