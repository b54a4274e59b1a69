/*
 * Sets up a screen holding one TAxForm that fills it, anchored on all four sides, with the same
 * DLL string as the screen.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;

namespace TS023500
{
	public class AxScreen : TorneNex.TAxScreen
	{
		
		public AxScreen()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Frees the component container only on explicit disposal, then always calls the base
		/// class.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ForeignFutForm1 = new TorneNex.TAxForm();
			this.SuspendLayout();
			this.ForeignFutForm1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
				| AnchorStyles.Left) 
				| AnchorStyles.Right));
			this.ForeignFutForm1.AutoZoom = TorneNex.HtsZoomApplyMode.Both;
			this.ForeignFutForm1.AxPopupMenuSetting = 0UL;
			this.ForeignFutForm1.BackColor = System.Drawing.Color.Black;
			this.ForeignFutForm1.BackColorIndex = TorneNex.HTSColorIndex.BackColor;
			this.ForeignFutForm1.DLL = "TX_ForeignFutQuotes.TX_ForeignFutQuotes.TX_ForeignFutQuotes";
			this.ForeignFutForm1.DLLInitialLoad = true;
			this.ForeignFutForm1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.ForeignFutForm1.ForeColorIndex = TorneNex.HTSColorIndex.ForeColor;
			this.ForeignFutForm1.Location = new System.Drawing.Point(0, 0);
			this.ForeignFutForm1.Margin = new System.Windows.Forms.Padding(0);
			this.ForeignFutForm1.Name = "ForeignFutForm1";
			this.ForeignFutForm1.OptionParams = "";
			this.ForeignFutForm1.ProxyProp = 0;
			this.ForeignFutForm1.RTSSelfDispatch = false;
			this.ForeignFutForm1.RTSUpdateInterval = 50;
			this.ForeignFutForm1.Size = new System.Drawing.Size(1407, 633);
			this.ForeignFutForm1.SymbSync = TorneNex.modeSymbSync.OFF;
			this.ForeignFutForm1.SymbSyncCode = "";
			this.ForeignFutForm1.SymbSyncId = "";
			this.ForeignFutForm1.SymbSyncMarket = TorneNex.SymbMarket.Empty;
			this.ForeignFutForm1.SymbSyncMarketEx = TorneNex.SymbMarket.OverseaFutures;
			this.ForeignFutForm1.SysPalette = true;
			this.ForeignFutForm1.TabIndex = 0;
			this.ForeignFutForm1.TriggerMode = TorneNex.TriMode.NONE;
			this.ForeignFutForm1.TxCode = "";
			this.ForeignFutForm1.TxPath = TorneNex.HTSTxPath.POPU;
			this.ForeignFutForm1.TxState = 0;
			//
			//AxScreen
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.ForeignFutForm1);
			this.DLL = "TX_ForeignFutQuotes.TX_ForeignFutQuotes.TX_ForeignFutQuotes";
			this.Font = new System.Drawing.Font("Microsoft JhengHei", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.Name = "AxScreen";
			this.ScreenTitle = "[0235]外期行情";
			this.Size = new System.Drawing.Size(1407, 633);
			this.TxState = 0;
			this.ResumeLayout(false);
		}

		private TorneNex.TAxForm ForeignFutForm1;
	}
}
