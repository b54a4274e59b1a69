/*
 * Builds a quote request string for this panel. It takes request field ids from the quote grid's
 * columns and unique stock codes from the data grid, then appends both tab-terminated lists after
 * fixed-width count and blank header fields. SetDataGrid and SetQuoteGrid must both run before
 * MakeTxReqs, which reads both grids directly.
 */
using System;
using System.Text;

namespace TX_QuotePanel
{
    public class QuotePanel : TorneNex.TAxPanel
    {
        public QuotePanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The panel is added to the caller's container before its own component container is
        /// created.
        /// </summary>
        public QuotePanel(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        public void SetDataGrid(RalvoTia.TAxGrid grid)
        {
            gridData = grid;
        }

        public void SetQuoteGrid(RalvoTia.TAxGrid grid)
        {
            gridQuote = grid;
        }

        protected override bool MakeTxReqs(ref string TxReqs)
        {
            int nCol = 0, nRow = gridData.RowCount, nStock = 0;
            string values = string.Empty, stocks = string.Empty;

            // 評價Grid設定
            foreach (RalvoTia.IHtsGridColInterface rItem in gridQuote.Columns)
            {
                // Only columns with a non-empty TxId are sent, each as "id\t", so nCol matches the
                // number of entries in values.
                if (string.IsNullOrEmpty(rItem.TxId) == false)
                {
                    values += string.Format("{0}\t", rItem.TxId);
                    nCol++;
                }
            }

            // TX41014 查詢清單，雖可重複查詢，但會將 Request 值以合併的方式回傳 Response 值
            // 以下為移除重複商品代碼，再送查詢 Request
            stocks = string.Empty;
            for (int i = 0; i < nRow; i++)
            {
                // A leading tab makes the match whole-token: with stocks "2330\t", code "233"
                // checks "\t233\t" against "\t2330\t", finds nothing and is added, while a second
                // "2330" is skipped.
                if (("\t" + stocks).Contains("\t" + gridData.Rows[i].Cells["ColSTOCK"].Value.ToString() + "\t") == false)
                {
                    stocks += string.Format("{0}\t", gridData.Rows[i].Cells["ColSTOCK"].Value.ToString());
                    nStock++;
                }
            }

            // nStock is written twice, at widths 2 and 4, with the literals "111" and "0" placed
            // after those fields.
            TxReqs = string.Format("91999${0}", TorneNex.TAxUtility.ToTxString(nStock.ToString(), 2, Encoding.Default));              // 查詢項目波動度數 Outcount
            TxReqs += string.Format("{0}111", TorneNex.TAxUtility.ToTxString(nStock.ToString(), 4, Encoding.Default));              // 查詢商品代碼數 StockCount
            TxReqs += string.Format("{0}0", TorneNex.TAxUtility.ToTxString("", 16, Encoding.Default));                             // 個股查詢登錄證號 OutID
            TxReqs += string.Format("{0}", TorneNex.TAxUtility.ToTxString("", 4, Encoding.Default));                              // 幣別 OutType
            TxReqs += string.Format("{0}", TorneNex.TAxUtility.ToTxString("", 80, Encoding.Default));                             // 備用 OutEname
            TxReqs += string.Format("{0}", TorneNex.TAxUtility.ToTxString(nCol.ToString(), 2, Encoding.Default));           // 評價項目波動度數 nCol
            TxReqs += values;                                                                                                           // RequestFiledList
            TxReqs += stocks;                                                                                                           // StockList
            char stx = (char)0x1B;                                                                                                      // End Of Line
            // The request ends with the 0x1B character after the stock list.
            TxReqs += stx;

            // Returns true even when no columns or stocks were found, in which case both counts
            // are built from zero.
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only when disposing is true, and the base class
            // is disposed in every case.
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Instance Variable
        // Instance 資料成員
        private RalvoTia.TAxGrid gridData;
        private RalvoTia.TAxGrid gridQuote;
        private System.ComponentModel.IContainer components;
        #endregion

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
