/*
 * Drives a two-pane quote view: the left grid's request is sent again each time the market combo
 * changes, and the right grid's once on fire. The bFire flag stops combo changes made before
 * onFire from sending anything.
 */
using System;
using System.Windows.Forms;
using TorneNex;

namespace TX_International
{
    public partial class TX_International : TAxForm
    {
		bool bFire = false;

        public TX_International()
        {
            InitializeComponent();
        }

        public override void onInitialize()
        {
            base.onInitialize();
			
			PopupMenuMergeTo(ref this.menuStock, PopupMenuMergeInfo.ALL, 0);
			PopupMenuMergeTo(ref this.menuExchange, PopupMenuMergeInfo.ALL, 0);

            // The buy and sell columns take their text colour from the design palette, replacing
            // the designer style; the selection colour matches so that selected rows keep it.
            this.ColBuy.DefaultCellStyle.SelectionForeColor = TAxUtility.GetDesignPaletteColor(HTSColorIndex.eBuyXColor);
            this.ColBuy.DefaultCellStyle.ForeColor = TAxUtility.GetDesignPaletteColor(HTSColorIndex.eBuyXColor);
            this.ColSell.DefaultCellStyle.SelectionForeColor = TAxUtility.GetDesignPaletteColor(HTSColorIndex.eSellXColor);
            this.ColSell.DefaultCellStyle.ForeColor = TAxUtility.GetDesignPaletteColor(HTSColorIndex.eSellXColor);
        }

        public override void onFire()
        {
            base.onFire();
			bFire = true;
			// Setting index 0 raises SelectedIndexChanged only if the index actually changes.
			cmbStock.SelectedIndex = 0;
			plExchange.TxSend();
        }

		private void cmbStock_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bFire == true )
			{
				if (cmbStock.SelectedIndex == 1)
				{
					lbWarr.Text = "美指只提供收盤價";
				}
				else
				{
					lbWarr.Text = "指數延遲報價(15分鐘)";
				}

				// The index (0 or 1, one character) is written into the hidden input label before
				// TxSend, matching its designer TxLength of 1.
				lbStockInput.Text = cmbStock.SelectedIndex.ToString();
				plStock.TxSend();
			}
		}

		private void ExcelToolStripMenuItem_Click(object sender, EventArgs e)
		{
			gridStock.ExcelExport("國際股市");
		}

		private void ExcelExgMenuItem_Click(object sender, EventArgs e)
		{
			gridExg.ExcelExport("國際匯市");
		}
	}
}
