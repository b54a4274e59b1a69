/*
 * Opens TS356800 into a given parent and checks the formSRTI shell, the DLL it names, and whether
 * that DLL's form was loaded. It also checks the name given to the parent form through onFire.
 * SaveBasicSettings writes the screen's size into an XML file under the user's ext folder, which
 * SavedNode reads back. The second test seeds that file, detaches the screen from its frame, and
 * checks that saving keeps the earlier size.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Axis;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TS356800 [3568] 當日交割金額試算(彙整) (061): 殼畫面以 formSRTI 載入 TX_SRTimeIncome.TX_SRTI.SRTIncome (060); onFire 改頁籤名稱 (2051); 存檔時記下外框視窗大小
    // 資料: tests/data/ts356800 (tab)
    public class TS356800Tests
    {
        /// <summary>
        /// Both tests prepare and read this one path, so it must match where SaveBasicSettings
        /// writes.
        /// </summary>
        static string SavedFile => Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", "A123456789", "ext", "TS356800_###.xml"));

        static AxisView Open(Control parent)
        {
            var view = new AxisHost(AxisStart.Data("ts356800")).Open("TS356800", parent);
            AxisHost.Pump(1500);
            return view;
        }
        static XmlElement SavedNode()
        {
            var doc = new XmlDocument();
            doc.Load(SavedFile);
            // Returns the _AxScreen element under the root, whose Width and Height attributes hold
            // the saved size.
            return (XmlElement)doc.DocumentElement.SelectSingleNode("_AxScreen");
        }

        [Fact]
        public void ShellHostsIncomeRenamesItsTabAndSavesTheFrameSize()
        {
            // Deleting the file first ensures that the file read later was written by this test's
            // save.
            if (File.Exists(SavedFile)) File.Delete(SavedFile);
            using (var form = new Form { ClientSize = new System.Drawing.Size(520, 340) })
            {
                form.Show();
                var view = Open(form);
                var shell = AxisStart.Find<TAxForm>(view.Screen, "formSRTI");
                Assert.Equal("TX_SRTimeIncome.TX_SRTI.SRTIncome", shell.DLL);
                //060 的 DLL 在 bin/ 才載入; 不在時面板空白
                var loaded = File.Exists(Path.Combine(AxisHost.BinDir, "TX_SRTimeIncome.dll")) ? new[] { "TX_SRTI.SRTIncome" } : new string[0];
                Assert.Equal(loaded, shell.Controls.OfType<TAxForm>().Select(f => f.GetType().FullName).ToArray());
                Assert.Equal("交割金彙整", form.Text);                              //onFire: 2051 給主視窗, 外框頁籤改名

                // Resizing after the open makes the saved 640×480 differ from the 520×340 client
                // size given at creation, so the assert proves the current frame size is read at
                // save time.
                form.Size = new System.Drawing.Size(640, 480);
                AxisHost.Pump(200);
                view.Screen.SaveBasicSettings();                                   //主程式關閉畫面時存檔
                var node = SavedNode();
                Assert.Equal("640", node.GetAttribute("Width"));
                Assert.Equal("480", node.GetAttribute("Height"));
            }
        }

        [Fact]
        public void WithoutAFrameWindowTheSavedSizeIsKept()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(SavedFile));
            // A file with 700×500 is written first; after the save those values must still be
            // there.
            File.WriteAllText(SavedFile, "<?xml version=\"1.0\"?><Setting version=\"1.1.1\"><_AxScreen Width=\"700\" Height=\"500\" /></Setting>");
            using (var form = new Form { Size = new System.Drawing.Size(300, 200) })
            {
                form.Show();
                var view = Open(form);
                form.Controls.Remove(view);                                         //外框視窗已不在 (HWNDFrame 為 0): 不覆寫前次的大小
                view.Screen.SaveBasicSettings();
                var node = SavedNode();
                Assert.Equal("700", node.GetAttribute("Width"));
                Assert.Equal("500", node.GetAttribute("Height"));
            }
        }
    }
}
