/*
 * Builds a screen control that holds one TAxForm docked to fill it, set to load its named DLL when
 * initialized.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;

namespace TS308600
{
	public class AxScreen : TAxScreen
	{
		public AxScreen()
		{
			InitializeComponent();
		}
		protected override void Dispose(bool disposing)
		{
			// When disposing is false, the container is left untouched and only base disposal
			// runs.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tAxForm1 = new TorneNex.TAxForm();
			this.SuspendLayout();
			// 
			// tAxForm1
			// 
			this.tAxForm1.AutoZoom = TorneNex.HtsZoomApplyMode.ZOOM_DIRECT;
			this.tAxForm1.AxPopupMenuSetting = ((ulong)(0ul));
			this.tAxForm1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.tAxForm1.BackColorIndex = TorneNex.HTSColorIndex.HTS_CTRL_BACKGROUND;
			this.tAxForm1.DLL = "TX_DayTradeEstimate.TX_DayTradeEstimate.TX_DayTradeEstimate";
			this.tAxForm1.DLLInitialLoad = ((bool)(true));
			this.tAxForm1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tAxForm1.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.tAxForm1.Location = new System.Drawing.Point(0, 0);
			this.tAxForm1.Margin = new System.Windows.Forms.Padding(0);
			this.tAxForm1.Name = "tAxForm1";
			this.tAxForm1.OptionParams = "";
			this.tAxForm1.ProxyProp = ((int)(0));
			this.tAxForm1.RTSSelfDispatch = ((bool)(false));
			this.tAxForm1.RTSUpdateInterval = ((int)(50));
			this.tAxForm1.Size = new System.Drawing.Size(50, 50);
			this.tAxForm1.SymbSync = TorneNex.modeSymbSync.SYMB_SYNC_RECEIVE;
			this.tAxForm1.SymbSyncCode = "";
			this.tAxForm1.SymbSyncId = "";
			this.tAxForm1.SymbSyncMarket = TorneNex.SymbMarket.SYMB_MARKET_MARKET_IDX;
			this.tAxForm1.SymbSyncMarketEx = TorneNex.SymbMarket.SYMB_MARKET_STOCK;
			this.tAxForm1.SysPalette = ((bool)(true));
			this.tAxForm1.TabIndex = ((int)(0));
			this.tAxForm1.TriggerMode = TorneNex.TriMode.TRI_TIMER_MODE;
			this.tAxForm1.TxCode = "";
			this.tAxForm1.TxPath = TorneNex.HTSTxPath.TX_PATH_UNDEFINED;
			this.tAxForm1.TxState = ((byte)(2));
			// 
			// AxScreen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tAxForm1);
			this.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.Name = "AxScreen";
			this.ScreenTitle = "[3086] 當日沖銷下單";
			this.Size = new System.Drawing.Size(50, 50);
			this.ResumeLayout(false);
		}

		private TorneNex.TAxForm tAxForm1;
	}
}
