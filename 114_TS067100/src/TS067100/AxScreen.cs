/*
 * Picks one of four tab pages, each a separately loaded module, from a function code. onDllSelect
 * stores the code in TabControl.Tag, onFire applies it through ChangeFunction, which sets the
 * title and selects a page, and the page-selected handler applies any code still pending in Tag,
 * then clears it.
 */
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace TS067100
{
    public partial class AxScreen : TAxScreen
    {
        public AxScreen()
        {
            InitializeComponent();
            // An empty Tag means no code is pending, so tab clicks take the index path.
            TabControl.Tag = "";
        }

        public override void onDllSelect(string maps)
        {
            base.onDllSelect(maps);
            TabControl.Tag = maps;
        }

        public override void onFire()
        {
            base.onFire();
            // Codes that match no branch leave the title and page unchanged.
            ChangeFunction(TabControl.Tag as string);
        }

        private void ChangeFunction(string maps)
        {
            // Two codes share each of the first two pages; "0684" selects page 0 with title
            // "[0684] 國內外出金互轉申請".
            if (maps == "0668" || maps == "0684")
            {
                ScreenTitle = string.Format("[{0}] 國內外出金互轉申請", maps);
                TabControl.SelectTabPage(0);
            }
            else if (maps == "0669" || maps == "0685")
            {
                ScreenTitle = string.Format("[{0}] 國內外出金查詢及取消", maps);
                TabControl.SelectTabPage(1);
            }
            else if (maps == "0670")
            {
                ScreenTitle = "[0670] 國內出入/互轉金查詢";
                TabControl.SelectTabPage(2);
            }
            else if (maps == "0674")
            {
                ScreenTitle = "[0674] 約定出入金帳號查詢";
                TabControl.SelectTabPage(3);
            }
        }

        private void TabControl_onTabPageSelected(object sender, int no)
        {
            // A pending code wins over the clicked index once, then is cleared.
            if (!string.IsNullOrEmpty(TabControl.Tag as string))
            {
                ChangeFunction(TabControl.Tag as string);
                TabControl.Tag = "";
                return;
            }

            // Indexes follow the order the pages were added to TabControl.Pages.
            if (no == 0)
            {
                ScreenTitle = "[0668] 國內外出金互轉申請";
            }
            else if (no == 1)
            {
                ScreenTitle = "[0669] 國內外出金查詢及取消";
            }
            else if (no == 2)
            {
                ScreenTitle = "[0670] 國內出入/互轉金查詢";
            }
            else if (no == 3)
            {
                ScreenTitle = "[0674] 約定出入金帳號查詢";
            }
         }
    }
}
