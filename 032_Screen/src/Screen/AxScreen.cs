/*
 * A screen control that hosts one tab control with seven pages, each page loading its own DLL with
 * its own option string. The host first passes a function code to onDllSelect, which keeps it in
 * TabControl.Tag. onFire then turns that code into a page index and a screen title. The
 * tab-selected handler applies a pending code once and then clears it. After that, the title
 * follows the selected page index.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;

namespace TS0660AA
{
	/// <summary>
	/// 螢幕控制項
	/// </summary>
	public class AxScreen : TAxScreen
	{
		private IContainer components ;

		private RalvoTia.TAxTabControl TabControl;

		public AxScreen() : base()
		{
			//
			// Windows Form 設計工具支援必要項
			//
			InitializeComponent();

			// An empty Tag makes the tab handler treat any selection as plain index-based titling.
			TabControl.Tag = "";
		}

		/// <summary>
		/// 當DLL 啟動時被 Homer 呼叫
		/// </summary>
		/// <param name="maps"></param>
		public override void onDllSelect(string maps)
		{
			base.onDllSelect(maps);
			// The code stays here until onFire and the next tab-selected event use it.
			TabControl.Tag = maps;
		}

		/// <summary>
		/// 當啟動時被 Homer 呼叫
		/// </summary>
		public override void onFire()
		{
			base.onFire();
			ChangeFunction(TabControl.Tag as string);
	
		}

		private void ChangeFunction(string maps)
		{
			// Codes map to pages in listed order, so "0672" selects page 5 and "0664" selects page
			// 6. Null or unknown codes change nothing.
			if(maps == "0660")
			{
				ScreenTitle = "[0660] 即時部位查詢";
				TabControl.SelectTabPage(0);
			}
			else if(maps == "0661")
			{
				ScreenTitle = "[0661] 選擇權部位";
				TabControl.SelectTabPage(1);
			}
			else if(maps == "0662")
			{
				ScreenTitle = "[0662] 未平倉損益";
				TabControl.SelectTabPage(2);
			}
			else if(maps == "0663")
			{
				ScreenTitle = "[0663] 平倉損益";
				TabControl.SelectTabPage(3);
			}
			else if(maps == "0666")
			{
				ScreenTitle = "[0666] 多空明細";
				TabControl.SelectTabPage(4);
			}
			else if(maps == "0672")
			{
				ScreenTitle = "[0672] 抵繳明細";
				TabControl.SelectTabPage(5);
			}
			else if(maps == "0664")
			{
				ScreenTitle = "[0664] 選擇權淨部位";
				TabControl.SelectTabPage(6);
			}
		}

		private void TabControl_onTabPageSelected(object sender, int no)
		{
			if(!string.IsNullOrEmpty(TabControl.Tag as string))
			{
				ChangeFunction(TabControl.Tag as string);
				// Clearing makes the code apply once, so later user clicks retitle by page index.
				TabControl.Tag = "";
			}
			else
			{
				if(no == 0)
				{
					ScreenTitle = "[0660] 即時部位查詢";
				}
				else if(no == 1)
				{
					ScreenTitle = "[0661] 選擇權部位";
				}
				else if(no == 2)
				{
					ScreenTitle = "[0662] 未平倉損益";
				}
				else if(no == 3)
				{
					ScreenTitle = "[0663] 平倉損益";
				}
				else if(no == 4)
				{
					ScreenTitle = "[0666] 多空明細";
				}
				else if(no == 5)
				{
					ScreenTitle = "[0672] 抵繳明細";
				}
				else if(no == 6)
				{
					ScreenTitle = "[0664] 選擇權淨部位";
				}
			}
		}

		/// <summary>
		/// 清理任何使用中的資源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base class is disposed after this control's own components.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// 此為 Windows Form 設計工具所需的方法 - 請勿使用程式碼編輯器修改
		/// 這個方法的內容。
		/// </summary>
		private void InitializeComponent() {
			this.TabControl = new RalvoTia.TAxTabControl();
			RalvoTia.TAxTabPage taxTabPage1 = new RalvoTia.TAxTabPage();
			RalvoTia.TAxTabPage taxTabPage2 = new RalvoTia.TAxTabPage();
			RalvoTia.TAxTabPage taxTabPage3 = new RalvoTia.TAxTabPage();
			RalvoTia.TAxTabPage taxTabPage4 = new RalvoTia.TAxTabPage();
			RalvoTia.TAxTabPage taxTabPage5 = new RalvoTia.TAxTabPage();
			RalvoTia.TAxTabPage taxTabPage6 = new RalvoTia.TAxTabPage();
			RalvoTia.TAxTabPage taxTabPage7 = new RalvoTia.TAxTabPage();
			this.SuspendLayout();
			// 
			// TabControl
			// 
			this.TabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.TabControl.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.TabControl.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
			this.TabControl.CurrentTabPage = -1;
			this.TabControl.DLLInitialLoad = false;
			this.TabControl.Indent = 0;
			this.TabControl.IndentReverse = 0;
			this.TabControl.Location = new System.Drawing.Point(0, 0);
			this.TabControl.Margin = new System.Windows.Forms.Padding(0);
			this.TabControl.MenuButton = false;
			this.TabControl.Name = "TabControl";
			taxTabPage1.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
			taxTabPage1.DLL = "TX_SubTab.TX_SubTab.TX_SubTab";
			taxTabPage1.Font = null;
			taxTabPage1.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
			taxTabPage1.OptionParams = "mode = Current";
			taxTabPage1.SymbSync = TorneNex.modeSymbSync.NONE;
			taxTabPage1.SymbSyncId = "";
			taxTabPage1.SymbSyncMarket = TorneNex.SymbMarket.All;
			taxTabPage1.Tag = null;
			taxTabPage1.Text = "即時部位查詢";
			taxTabPage1.ToolTip = "";
			taxTabPage1.Visible = true;
			taxTabPage2.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
			taxTabPage2.DLL = "TX_OptInventory.TX_OptInventory.TX_OptInventory";
			taxTabPage2.Font = null;
			taxTabPage2.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
			taxTabPage2.OptionParams = "profit = percent";
			taxTabPage2.SymbSync = TorneNex.modeSymbSync.NONE;
			taxTabPage2.SymbSyncId = "";
			taxTabPage2.SymbSyncMarket = TorneNex.SymbMarket.All;
			taxTabPage2.Tag = null;
			taxTabPage2.Text = "選擇權部位";
			taxTabPage2.ToolTip = "";
			taxTabPage2.Visible = true;
			taxTabPage3.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
			taxTabPage3.DLL = "TX_SubTab.TX_SubTab.TX_SubTab";
			taxTabPage3.Font = null;
			taxTabPage3.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
			taxTabPage3.OptionParams = "mode = Unclose";
			taxTabPage3.SymbSync = TorneNex.modeSymbSync.NONE;
			taxTabPage3.SymbSyncId = "";
			taxTabPage3.SymbSyncMarket = TorneNex.SymbMarket.All;
			taxTabPage3.Tag = null;
			taxTabPage3.Text = "未平倉損益";
			taxTabPage3.ToolTip = "";
			taxTabPage3.Visible = true;
			taxTabPage4.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
			taxTabPage4.DLL = "TX_SubTab.TX_SubTab.TX_SubTab";
			taxTabPage4.Font = null;
			taxTabPage4.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
			taxTabPage4.OptionParams = "mode = Close";
			taxTabPage4.SymbSync = TorneNex.modeSymbSync.NONE;
			taxTabPage4.SymbSyncId = "";
			taxTabPage4.SymbSyncMarket = TorneNex.SymbMarket.All;
			taxTabPage4.Tag = null;
			taxTabPage4.Text = "平倉損益";
			taxTabPage4.ToolTip = "";
			taxTabPage4.Visible = true;
			taxTabPage5.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
			taxTabPage5.DLL = "TX_LongShortDetail.TX_LongShortDetail.TX_LongShortDetail";
			taxTabPage5.Font = null;
			taxTabPage5.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
			taxTabPage5.OptionParams = "";
			taxTabPage5.SymbSync = TorneNex.modeSymbSync.NONE;
			taxTabPage5.SymbSyncId = "";
			taxTabPage5.SymbSyncMarket = TorneNex.SymbMarket.All;
			taxTabPage5.Tag = null;
			taxTabPage5.Text = "多空明細";
			taxTabPage5.ToolTip = "";
			taxTabPage5.Visible = true;
			taxTabPage6.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
			taxTabPage6.DLL = "TX_SubductDetail.TX_SubductDetail.TX_SubductDetail";
			taxTabPage6.Font = null;
			taxTabPage6.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
			taxTabPage6.OptionParams = "";
			taxTabPage6.SymbSync = TorneNex.modeSymbSync.NONE;
			taxTabPage6.SymbSyncId = "";
			taxTabPage6.SymbSyncMarket = TorneNex.SymbMarket.All;
			taxTabPage6.Tag = null;
			taxTabPage6.Text = "抵繳明細";
			taxTabPage6.ToolTip = "";
			taxTabPage6.Visible = true;
			taxTabPage7.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
			taxTabPage7.DLL = "TX_OptInventory.TX_OptInventory.TX_OptInventory";
			taxTabPage7.Font = null;
			taxTabPage7.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
			taxTabPage7.OptionParams = "mode = pure";
			taxTabPage7.SymbSync = TorneNex.modeSymbSync.NONE;
			taxTabPage7.SymbSyncId = "";
			taxTabPage7.SymbSyncMarket = TorneNex.SymbMarket.All;
			taxTabPage7.Tag = null;
			taxTabPage7.Text = "選擇權淨部位";
			taxTabPage7.ToolTip = "";
			taxTabPage7.Visible = true;
			this.TabControl.Pages.Add(taxTabPage1);
			this.TabControl.Pages.Add(taxTabPage2);
			this.TabControl.Pages.Add(taxTabPage3);
			this.TabControl.Pages.Add(taxTabPage4);
			this.TabControl.Pages.Add(taxTabPage5);
			this.TabControl.Pages.Add(taxTabPage6);
			this.TabControl.Pages.Add(taxTabPage7);
			this.TabControl.SelectInterval = 500;
			this.TabControl.Size = new System.Drawing.Size(1184, 609);
			this.TabControl.TabHeight = 0;
			this.TabControl.TabIndex = 0;
			this.TabControl.onTabPageSelected += new RalvoTia.TAxTabControl.eventTabPageSelected(this.TabControl_onTabPageSelected);
			// 
			// AxScreen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoZoom = TorneNex.HtsZoomApplyMode.WH_Auto;
			this.Controls.Add(this.TabControl);
			this.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.Name = "AxScreen";
			this.ScreenTitle = "[0660]帳務管理";
			this.Size = new System.Drawing.Size(1185, 610);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
