/*
 * Shows a two-tab foreign-futures history report and picks the tab from a map code. onDllSelect
 * stores the code in tabRpt.Tag and onFire reads it back, so onDllSelect must run first for the
 * code to take effect.
 */
using System;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace TS242000
{
	public partial class AxScreen : TorneNex.TAxScreen
	{
        #region Windows Form 設訂器產生的程式碼
        public AxScreen()
        {
            //此為 Windows Form 設計工具所需的呼叫。
            InitializeComponent();
        }
		#endregion
		#region 功能函數
		private void ChangeFunction(string map)
		{
			// Any other value, including null when Tag is unset, selects page 0.
			if("2643".Equals(map))
			{
                this.ScreenTitle = "[2643] 外期歷史成交查詢";
                tabRpt.SelectTabPage(1);
            }
			else
			{
                this.ScreenTitle = "[2642] 外期歷史委託查詢";
                tabRpt.SelectTabPage(0);
            }
		}
		#endregion
		#region 覆寫 AxScreen 之事件
		public override void onDllSelect(string maps)
		{
			base.onDllSelect (maps);
            tabRpt.Tag = maps;
        }
		public override void onFire()
		{
			base.onFire (); 
			ChangeFunction(tabRpt.Tag as string);
        }
		#endregion

        private void tabRpt_onTabPageSelected(object sender, int no)
        {
            // Page indices other than 0 or 1 leave the title unchanged.
            if(0 == no)
            {
                this.ScreenTitle = "[2642] 外期歷史委託查詢";
            }
            else if (1 == no)
            {
                this.ScreenTitle = "[2643] 外期歷史成交查詢";
            }
        }
    }
}
