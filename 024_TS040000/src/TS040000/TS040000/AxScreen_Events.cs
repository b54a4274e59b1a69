/*
 * Turns a map code into a selected report page and a matching screen title. onDllSelect stores the
 * code in tabRpt.Tag, and onFire later reads it and calls ChangeFunction, so selection must
 * precede firing. When the user switches tabs by hand, the page-selected handler resets the title
 * by index instead.
 */
using System.Windows.Forms;
using System.Drawing.Design;

using TorneNex;
using RalvoTia;

namespace TS040000
{
    public partial class AxScreen : TAxScreen
    {
        #region 自行加入的方法
        /// <summary>
        /// 改變畫面功能
        /// </summary>
        /// <param name="map"></param>
        private void ChangeFunction(string map)
        {
            // Calling Equals on the literal means a null map does not throw. Null, empty or
            // unknown codes all fall to the last branch, which selects page 0 as 0530.
            if ("0531".Equals(map))
            {
                ScreenTitle = "[0531] 期權當日可刪改單";
                tabRpt.SelectTabPage(1);
            }
            else if ("0532".Equals(map))
            {
                ScreenTitle = "[0532] 期權當日成交回報";
                tabRpt.SelectTabPage(2);
            }
            else if ("0536".Equals(map))
            {
                ScreenTitle = "[0536] 期權當日成交總表";
                tabRpt.SelectTabPage(3);
            }
            else { // 小鍵:0530
                ScreenTitle = "[0530] 期權當日委託回報";
                tabRpt.SelectTabPage(0);
            }
        }
        #endregion

        #region TAxScreen Overrides
        public override void onDllSelect(string maps)
        {
            base.onDllSelect(maps);
            tabRpt.Tag = maps;
        }

        public override void onFire()
        {
            base.onFire();
            // The as cast yields null when Tag is unset or not a string, which leads
            // ChangeFunction to the 0530 default.
            ChangeFunction(tabRpt.Tag as string);
        }
        #endregion

        private void tabRpt_onTabPageSelected(object sender, int no)
        {
            // These titles repeat the ones in ChangeFunction index by index. Any index above 3
            // leaves the title unchanged.
            if (no == 0)
            {
                ScreenTitle = "[0530] 期權當日委託回報";
            }
            else if (no == 1)
            {
                ScreenTitle = "[0531] 期權當日可刪改單";
            }
            else if (no == 2)
            {
                ScreenTitle = "[0532] 期權當日成交回報";
            }
            else if (no == 3)
            {
                ScreenTitle = "[0536] 期權當日成交總表";
            }
        }
    }
}
