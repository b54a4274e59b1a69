/*
 * Reads OptionParams before the saved settings load, to choose the mode and whether the ID/account
 * sync control replaces the account combo. Query results go into CloseGrid as currency subtotal
 * rows and into InfoTable as profit and net-profit cells, both tagged with a sign colour code by
 * UpDownValue. QueryResourceReset empties both and disables the reload and Excel buttons. The
 * buttons pass work on to TxSend, the Excel menu handler and the grid's column editor.
 */
using System;
using System.Windows.Forms;
using System.Xml;

using TorneNex;
using RalvoTia;

namespace TX_FutClose
{
    //TX_FutClose 的主體: 欄位宣告, 建構, 啟動參數 (mode = all/future/option/invalid | custom = True) 與小計/損益表
    //(首版的 code-behind 只有事件處理, 這些成員由其呼叫端補齊)
    public partial class TX_FutClose : TAxForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DateTimePicker StartDatePicker;
        private System.Windows.Forms.DateTimePicker EndDatePicker;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem FieldEditor;
        private System.Windows.Forms.ToolStripMenuItem ExcelStripMenuItem;
        private QuaraNo.TAxIDAcno tAxIDAcno1;
        private RalvoTia.TAxGrid CloseGrid;
        private RalvoTia.TAxGridTextBoxColumn Column1;
        private RalvoTia.TAxGridTextBoxColumn ColProductType;
        private RalvoTia.TAxGridTextBoxColumn Column3;
        private RalvoTia.TAxGridTextBoxColumn Column4;
        private RalvoTia.TAxGridTextBoxColumn Column5;
        private RalvoTia.TAxGridTextBoxColumn Column6;
        private RalvoTia.TAxGridTextBoxColumn Column7;
        private RalvoTia.TAxGridTextBoxColumn ColSeqNo;
        private RalvoTia.TAxGridTextBoxColumn Column25;
        private RalvoTia.TAxGridTextBoxColumn ColProductName;
        private RalvoTia.TAxGridTextBoxColumn Column9;
        private RalvoTia.TAxGridTextBoxColumn ColContractPrice;
        private RalvoTia.TAxGridTextBoxColumn ColCP;
        private RalvoTia.TAxGridTextBoxColumn ColEndPrice;
        private RalvoTia.TAxGridTextBoxColumn Column13;
        private RalvoTia.TAxGridTextBoxColumn ColBuyQty;
        private RalvoTia.TAxGridTextBoxColumn ColSellQty;
        private RalvoTia.TAxGridTextBoxColumn Column16;
        private RalvoTia.TAxGridTextBoxColumn ColPremium;
        private RalvoTia.TAxGridTextBoxColumn ColCurrency;
        private RalvoTia.TAxGridTextBoxColumn ColPremium2;
        private RalvoTia.TAxGridTextBoxColumn ColOincome;
        private RalvoTia.TAxGridTextBoxColumn ColFee;
        private RalvoTia.TAxGridTextBoxColumn ColTax;
        private RalvoTia.TAxGridTextBoxColumn ColIncome;
        private RalvoTia.TAxGridTextBoxColumn ColCur;
        private RalvoTia.TAxGridTextBoxColumn ColDealCost;
        private RalvoTia.TAxGridTextBoxColumn ColSeqNo2;
        private RalvoTia.TAxButton btnField;
        private RalvoTia.TAxComboBox comboAcno;
        private RalvoTia.TAxLabel tAxLabel1;
        private RalvoTia.TAxTextBox comm;
        private RalvoTia.TAxTextBox ecode;
        private RalvoTia.TAxTextBox a_USDpremium;
        private RalvoTia.TAxTextBox endate;
        private RalvoTia.TAxTextBox a_USDfee;
        private RalvoTia.TAxTextBox bedate;
        private RalvoTia.TAxTextBox a_USDtax;
        private RalvoTia.TAxTextBox sales;
        private RalvoTia.TAxTextBox a_USDsqty;
        private RalvoTia.TAxTextBox group;
        private RalvoTia.TAxTextBox a_USDbqty;
        private RalvoTia.TAxTextBox mapi;
        private RalvoTia.TAxTextBox a_JPYtax;
        private RalvoTia.TAxTextBox mcod;
        private RalvoTia.TAxTextBox a_JPYfee;
        private RalvoTia.TAxTextBox Txcode;
        private RalvoTia.TAxTextBox a_JPYpremium;
        private RalvoTia.TAxTextBox a_USDincome;
        private RalvoTia.TAxTextBox a_oincome;
        private RalvoTia.TAxTextBox a_CNYincome;
        private RalvoTia.TAxTextBox a_income;
        private RalvoTia.TAxTextBox a_JPYincome;
        private RalvoTia.TAxTextBox a_JPYoincome;
        private RalvoTia.TAxTextBox a_JPYsqty;
        private RalvoTia.TAxTextBox a_JPYbqty;
        private RalvoTia.TAxTextBox a_CNYpremium;
        private RalvoTia.TAxTextBox a_CNYfee;
        private RalvoTia.TAxTextBox a_CNYtax;
        private RalvoTia.TAxTextBox a_CNYsqty;
        private RalvoTia.TAxTextBox a_USDoincome;
        private RalvoTia.TAxTextBox a_CNYbqty;
        private RalvoTia.TAxTextBox a_CNYoincome;
        private RalvoTia.TAxTextBox a_tax;
        private RalvoTia.TAxTextBox a_fee;
        private RalvoTia.TAxTextBox a_premium;
        private RalvoTia.TAxTextBox a_sqty;
        private RalvoTia.TAxTextBox a_bqty;
        private RalvoTia.TAxLabel tAxLabel2;
        private RalvoTia.TAxTable InfoTable;
        private RalvoTia.TAxButton btnReload;
        private RalvoTia.TAxButton btnExcel;
        private RalvoTia.TAxComboBox sortComboBox;
        private RalvoTia.TAxButton btnSel;
        private RalvoTia.TAxTextBox ACCNA_;
        private RalvoTia.TAxCheckBox checkNameBox;
        private RalvoTia.TAxLabel sortLabel;
        private RalvoTia.TAxLabel tAxLabel3;
        private RalvoTia.TAxLabel tAxLabel4;
        private RalvoTia.TAxTable tbStatus;

        /// <summary>
        /// Set by ParseOptionParams from mode=. An unrecognised value keeps the current mode, which
        /// starts as All.
        /// </summary>
        OptionMode Mode = OptionMode.All;

        /// <summary>
        /// True only when custom=true. InitializeDisplayColumns uses it to show tAxIDAcno1 in place
        /// of comboAcno.
        /// </summary>
        bool bIsIDAcnoSyncMode = false;

        public TX_FutClose()
        {
            InitializeComponent();
        }

        #region Virtual

        public override void onInitialize()
        {
            base.onInitialize();

            // Replaces the inherited popup menu with this screen's context menu.
            PopupMenuMergeTo(ref contextMenuStrip, PopupMenuMergeInfo.Replace);

            //圖片宣告
            btnField.Image = TAxUtility.StreamTSImage(GetHome, "FIELD.PNG");
            btnExcel.Image = TAxUtility.StreamTSImage(GetHome, "EXCEL.PNG");
            btnReload.Image = TAxUtility.StreamTSImage(GetHome, "REFRESH.PNG");
            // Excel export starts disabled, which is the same state QueryResourceReset leaves it
            // in.
            btnExcel.Enabled = false;
        }

        public override void onLoadBasicSettings(string nodeParent, XmlDocument xmlDoc)
        {
            // Options are parsed and control visibility is set before the base call, so the saved
            // settings load onto the layout that has already been chosen.
            ParseOptionParams();//解析自訂參數
            InitializeDisplayColumns();

            base.onLoadBasicSettings(nodeParent, xmlDoc);
        }

        #endregion

        private void ParseOptionParams()
        {
            string strOps = OptionParams;

            // Parser takes the text before the next '|' off strOps, and the loop ends once nothing
            // is left.
            while (!String.IsNullOrEmpty(strOps))
            {
                string strPar = TAxUtility.Parser(ref strOps, '|');
                int nEqual = strPar.IndexOf('=');
                // A piece with no '=' is skipped. The loop still advances because Parser has
                // already removed that piece.
                if (nEqual < 0)
                {
                    continue;
                }

                // Name and value are trimmed and lower-cased, so " Mode = Future " matches future.
                string optName = strPar.Substring(0, nEqual).Trim().ToLower();
                string optPara = strPar.Substring(nEqual + 1).Trim().ToLower();

                if (optName.Equals("mode"))
                {
                    if (optPara.Equals("all"))
                    {
                        Mode = OptionMode.All;
                    }
                    else if (optPara.Equals("future"))
                    {
                        Mode = OptionMode.Future;
                    }
                    else if (optPara.Equals("option"))
                    {
                        Mode = OptionMode.Option;
                    }
                    else if (optPara.Equals("invalid"))
                    {
                        Mode = OptionMode.Invalid;
                    }
                }
                else if (optName.Equals("custom"))
                {
                    // After lower-casing, True and TRUE both turn sync mode on; any other value,
                    // such as yes, turns it off.
                    bIsIDAcnoSyncMode = optPara.Equals("true");
                }
            }
        }

        private void InitializeDisplayColumns()
        {
            //觸發端
            tAxIDAcno1.Visible = bIsIDAcnoSyncMode;
            comboAcno.Visible = !bIsIDAcnoSyncMode;
            // Picks the first sort option only when items exist and none is selected, so an
            // existing selection is kept.
            if (sortComboBox.Items.Count > 0 && sortComboBox.SelectedIndex < 0)
            {
                sortComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Empty or unparsable text counts as 0.
        /// </summary>
        private decimal StringToDecimal(string value)
        {
            decimal result;
            return decimal.TryParse(value, out result) ? result : 0m;
        }

        //幣別小計列: 有口數才加入 (損益依正負上色)
        private bool AppendTotalGrid(string title, string oincome, string income, string bqty, string sqty,
            string premium, string fee, string tax)
        {
            // Example: bqty "0" with sqty "" gives 0 and 0, so this currency adds no row and the
            // method returns false.
            if (StringToDecimal(bqty) == 0m && StringToDecimal(sqty) == 0m)
            {
                return false;
            }

            int row = CloseGrid.Rows.Add();
            CloseGrid.DataUpdate(row, ColProductName.Index, title);
            CloseGrid.DataUpdate(row, ColBuyQty.Index, bqty.Trim());
            CloseGrid.DataUpdate(row, ColSellQty.Index, sqty.Trim());
            CloseGrid.DataUpdate(row, ColPremium.Index, premium.Trim());
            CloseGrid.DataUpdate(row, ColFee.Index, fee.Trim());
            CloseGrid.DataUpdate(row, ColTax.Index, tax.Trim());
            // Profit cells get an up/down colour attribute built by UpDownValue, not plain text.
            CloseGrid.DataUpdate(row, ColOincome.Index, HTSAttribute.UpDownType, UpDownValue(oincome), false);
            CloseGrid.DataUpdate(row, ColIncome.Index, HTSAttribute.UpDownType, UpDownValue(income), false);
            return true;
        }

        //損益表: (row, col) 損益, (row, col + 2) 淨損益
        private void UpdateInfoTable(int row, int col, string oincome, string income)
        {
            InfoTable.DataUpdate(row, col, UpDownValue(oincome), HTSAttribute.UpDownType);
            InfoTable.DataUpdate(row, col + 2, UpDownValue(income), HTSAttribute.UpDownType);
        }

        private string UpDownValue(string value)
        {
            decimal dValue = StringToDecimal(value);
            // The value is prefixed with a sign code: 12.5 gives "2 12.5", -3 gives "5 -3", and 0
            // or unparsable text gives "3 0".
            return string.Format("{0} {1}", dValue > 0m ? 2 : dValue < 0m ? 5 : 3, dValue);
        }

        //清除查詢結果 (帳號取消選取時)
        private void QueryResourceReset()
        {
            ACCNA_.Text = "";
            btnReload.Enabled = btnExcel.Enabled = false;
            CloseGrid.DisposeRows(true);
            // Clears the odd columns 1, 3, 5 and 7 in rows 0 and 1; even columns are left as they
            // are.
            for (int i = 0; i < 2; i++)
            {
                for (int j = 1; j < 8; j += 2)
                {
                    InfoTable.ClearCell(i, j);
                }
            }
        }

        private void BtnReload_Click(object sender, EventArgs e)
        {
            // Reload runs the query again through TxSend.
            TxSend();
        }

        private void BtnExcel_Click(object sender, EventArgs e)
        {
            // Uses the same handler as the context-menu Excel item.
            ExcelStripMenuItem_Click(sender, e);
        }

        private void FieldEditor_Click(object sender, EventArgs e)
        {
            CloseGrid.ShowColumnEditor();
        }
    }
}
