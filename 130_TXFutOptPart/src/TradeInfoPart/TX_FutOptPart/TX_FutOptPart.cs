/*
 * Shows futures or options positions for one account in a grid, with a status row underneath. The
 * grid layout depends on a mode read from the OptionParams string. When settings load,
 * ParseOptionParams sets the Mode flags, and then InitializeDisplayColumns hides and skips columns
 * for that mode. Choosing an account, or pressing reload, calls TxSend. The onBeforeTxSend handler
 * copies the account into the hidden fields, and onAfterTxReceive checks the status cell before it
 * recolours the floating profit column. Mode is the state these handlers share, and every branch
 * on it tests Future first, then OptionSingle, then OptionMulti.
 */
using System;
using TorneNex;
using RalvoTia;
using System.Windows.Forms;
using System.Xml;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace TX_FutOptPart
{
    public partial class TX_FutOptPart : TAxForm
    {
        /// <summary>
        /// Each value is a separate bit, so several can be combined with OR. For example, Future
        /// with IntraQuery gives 9.
        /// </summary>
        enum OptionMode : ulong
        {
            None = 0,
            Future = 1,
            OptionSingle = 2,
            OptionMulti = 4,
            IntraQuery = 8
        }

        /// <summary>
        /// Mode stays None unless OptionParams sets a mode. With None, no column branch runs and
        /// both export handlers do nothing.
        /// </summary>
        OptionMode Mode = OptionMode.None;

        public TX_FutOptPart()
        {
            InitializeComponent();
            Mode = OptionMode.None;
        }

        #region Virtual

        public override void onInitialize()
        {
            base.onInitialize();

            // Merges this control's context menu (field editor and Excel export) into the host
            // popup menu in Replace mode.
            PopupMenuMergeTo(ref contextMenuStrip, PopupMenuMergeInfo.Replace);

            //圖片宣告
            btnField.Image = TAxUtility.StreamTSImage(GetHome, "FIELD.PNG");
            btnExcel.Image = TAxUtility.StreamTSImage(GetHome, "EXCEL.PNG");
            btnReload.Image = TAxUtility.StreamTSImage(GetHome, "REFRESH.PNG");

        }

        #endregion

        #region Override

        /// <summary>
        /// The options are parsed first because InitializeDisplayColumns reads Mode. Both run
        /// before the base settings are loaded.
        /// </summary>
        public override void onLoadBasicSettings(string nodeParent, XmlDocument xmlDoc)
        {
            ParseOptionParams();//解析自訂參數
            InitializeDisplayColumns();//欄位編輯初始化

            base.onLoadBasicSettings(nodeParent, xmlDoc);
        }

        #endregion

        /// <summary>
        /// Takes "name=value" entries split on '|'. For "mode=Future|custom=true", the names are
        /// trimmed and lowercased and the values compared without case, so Mode becomes
        /// Future|IntraQuery. Entries with no '=' and unknown names are ignored. Repeated mode
        /// entries OR their bits together instead of replacing each other.
        /// </summary>
        private void ParseOptionParams()
        {
            
            string strOps = OptionParams;

            // The loop ends only when Parser has used up strOps through the ref argument.
            while (!String.IsNullOrEmpty(strOps))
            {
                string strPar = TAxUtility.Parser(ref strOps, '|');
                int nEqual = strPar.IndexOf('=');
                if (nEqual >= 0)
                {
                    string optName = strPar.Substring(0, nEqual).Trim().ToLower();
                    string optPara = strPar.Substring(nEqual + 1).Trim();

                    if (optName.Equals("mode"))
                    {
                        if (optPara.ToLower().Equals("future"))
                        {
                            Mode |= OptionMode.Future;
                        }
                        else if (optPara.ToLower().Equals("option_single"))
                        {
                            Mode |= OptionMode.OptionSingle;

                        }
                        else if (optPara.ToLower().Equals("option_multi"))
                        {
                            Mode |= OptionMode.OptionMulti;
                        }

                    }

                    if (optName.Equals("custom"))
                    {
                        if (optPara.ToLower().Equals("true"))
                        {
                            Mode |= OptionMode.IntraQuery;
                        }
                    }

                }
            }//while

        }


        /// <summary>
        /// Only the first matching flag in the order Future, OptionSingle, OptionMulti changes the
        /// columns. If no mode flag is set, the designer defaults stay as they are.
        /// </summary>
        private void InitializeDisplayColumns()
        {
            InventGrid.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            tbStatus.Rebuild();

            // Futures mode hides the second-leg, strike, call/put, leg-price, premium and
            // today-position columns, and marks each of them Skip as well.
            if (Mode.HasFlag(OptionMode.Future))
            {
                ColContractPrice.Visible = false;
                ColCP.Visible = false;
                ColProductCode2.Visible = false;
                ColProductName2.Visible = false;
                ColMonth2.Visible = false;
                ColContractPrice2.Visible = false;
                ColCP2.Visible = false;
                ColCurPrice1.Visible = false;
                ColCurPrice2.Visible = false;
                ColRightCost.Visible = false;
                ColTodayBuy.Visible = false;
                ColTodaySell.Visible = false;
                ColContractPrice.Skip = true;
                ColCP.Skip = true;
                ColProductCode2.Skip = true;
                ColProductName2.Skip = true;
                ColMonth2.Skip = true;
                ColContractPrice2.Skip = true;
                ColCP2.Skip = true;
                ColCurPrice1.Skip = true;
                ColCurPrice2.Skip = true;
                ColRightCost.Skip = true;
                ColTodayBuy.Skip = true;
                ColTodaySell.Skip = true;
            }
            else if (Mode.HasFlag(OptionMode.OptionSingle))
            {
                // Single options mode drops the second leg, the profit, net position, day-trade
                // and margin columns.
                ColProductCode2.Visible = false;
                ColProductName2.Visible = false;
                ColMonth2.Visible = false;
                ColContractPrice2.Visible = false;
                ColCP2.Visible = false;
                ColCurPrice1.Visible = false;
                ColCurPrice2.Visible = false;
                ColFloatProfit.Visible = false;
                ColPurePart.Visible = false;
                ColDayTradeBuy.Visible = false;
                ColDayTradeSell.Visible = false;
                ColBuyUnclose.Visible = false;
                ColSellUnclose.Visible = false;
                ColOrgMargin.Visible = false;
                ColKeepMargin.Visible = false;
                ColDayOrgMargin.Visible = false;
                ColDayKeepMargin.Visible = false;
                ColProductCode2.Skip = true;
                ColProductName2.Skip = true;
                ColMonth2.Skip = true;
                ColContractPrice2.Skip = true;
                ColCP2.Skip = true;
                ColCurPrice1.Skip = true;
                ColCurPrice2.Skip = true;
                ColFloatProfit.Skip = true;
                ColPurePart.Skip = true;
                ColDayTradeBuy.Skip = true;
                ColDayTradeSell.Skip = true;
                ColBuyUnclose.Skip = true;
                ColSellUnclose.Skip = true;
                ColOrgMargin.Skip = true;
                ColKeepMargin.Skip = true;
                ColDayOrgMargin.Skip = true;
                ColDayKeepMargin.Skip = true;
            // This mode also replaces the text of the hidden Txcode label, which the designer sets
            // to another value.
            Txcode.Text = "ah066003";
            }
            else if (Mode.HasFlag(OptionMode.OptionMulti))
            {
                // In multi-leg mode the product name and price columns are widened from 30 to 60
                // and from 8 to 18.
                ColProductName.TxLength = 60; 
                ColCurPrice.TxLength = 18;
                ColFloatProfit.Visible = false;
                ColPurePart.Visible = false;
                ColDayTradeBuy.Visible = false;
                ColDayTradeSell.Visible = false;
                ColBuyUnclose.Visible = false;
                ColSellUnclose.Visible = false;
                ColOrgMargin.Visible = false;
                ColKeepMargin.Visible = false;
                ColDayOrgMargin.Visible = false;
                ColDayKeepMargin.Visible = false;
                ColFloatProfit.Skip = true;
                ColPurePart.Skip = true;
                ColDayTradeBuy.Skip = true;
                ColDayTradeSell.Skip = true;
                ColBuyUnclose.Skip = true;
                ColSellUnclose.Skip = true;
                ColOrgMargin.Skip = true;
                ColKeepMargin.Skip = true;
                ColDayOrgMargin.Skip = true;
                ColDayKeepMargin.Skip = true;
                // Multi-leg mode also overwrites the hidden Txcode and mcod labels.
                Txcode.Text = "ah066004";
                mcod.Text = "C";
            }


            //觸發端
            tAxIDAcno1.Visible = Mode.HasFlag(OptionMode.IntraQuery);
            // Exactly one account selector is visible: tAxIDAcno1 when custom=true, otherwise
            // comboAcno.
            comboAcno.Visible = !tAxIDAcno1.Visible;
        }

        /// <summary>
        /// A null string converts to 0. Text that cannot be parsed, such as "abc", throws and is
        /// also turned into 0, so "-12.5" gives -12.5 and bad input reads as no change.
        /// </summary>
        private decimal StringToDecimal(string value)
        {
            try { return Convert.ToDecimal(value); }
            catch { return 0M; }
        }



        private void BtnReload_Click(object sender, EventArgs e)
        {
            // Goes through the same TxSend path, so onBeforeTxSend still requires an account.
            TxSend();
        }

        private void BtnExcel_Click(object sender, EventArgs e)
        {
            // An empty grid exports nothing. The sheet title follows the same mode order as the
            // column setup.
            if (InventGrid.RowCount < 1) return;

            if (Mode.HasFlag(OptionMode.Future))
            {
                InventGrid.ExcelExportXLSX("期貨部位查詢");
            }
            else if (Mode.HasFlag(OptionMode.OptionSingle))
            {
                InventGrid.ExcelExportXLSX("選擇權單式部位查詢");
            }
            else if (Mode.HasFlag(OptionMode.OptionMulti))
            {
                InventGrid.ExcelExportXLSX("選擇權複式部位查詢");
            }
        }

        /// <summary>
        /// Same behaviour as BtnExcel_Click, reached from the context menu.
        /// </summary>
        private void ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (InventGrid.RowCount < 1) return;

            if (Mode.HasFlag(OptionMode.Future))
            {
                InventGrid.ExcelExportXLSX("期貨部位查詢");
            }
            else if (Mode.HasFlag(OptionMode.OptionSingle))
            {
                InventGrid.ExcelExportXLSX("選擇權單式部位查詢");
            }
            else if (Mode.HasFlag(OptionMode.OptionMulti))
            {
                InventGrid.ExcelExportXLSX("選擇權複式部位查詢");
            }
        }



        #region TxReceive

        private bool TX_FutOptPart_onAfterTxReceive()
        {
            // Only reply code "0000" in the first status cell leads on to the recolouring.
            if (tbStatus.Rows[0].Cells[0].Value.ToString() != "0000") return false;

            // In the single and multi-leg options modes this column is skipped, so the handler
            // returns false before it touches any row.
            if (ColFloatProfit.Skip) return false;
            foreach (DataGridViewRow dr in InventGrid.Rows)
            {
                // The "as string" cast turns a value that is not a string into null, which reads
                // as 0 and gets the equal colour.
                decimal profit = StringToDecimal(dr.Cells[ColFloatProfit.Name].Value as string);
                // The cell text is built as "colourIndex value". For example, a profit of 150 uses
                // ub_up, -20 uses ub_dn, and 0 uses ub_eq.
                string status = (profit > 0) ? String.Format("{0} {1}", (int)HTSColorIndex.ub_up, profit) :
                                (profit < 0) ? String.Format("{0} {1}", (int)HTSColorIndex.ub_dn, profit) :
                                String.Format("{0} {1}", (int)HTSColorIndex.ub_eq, profit);
                InventGrid.DataUpdate(dr.Index, ColFloatProfit.Index, (HTSAttribute)0x0005, status, false);//cell內容
            }
            return true;
        }

        private bool TX_FutOptPart_onBeforeTxSend()
        {
            // In the non-custom mode the combo's selected account supplies the code, gpid and
            // subacno for the hidden fields. In custom mode ACCNA_ is already set by
            // tAxIDAcno1_onAccSelIdxChanged.
            if (!Mode.HasFlag(OptionMode.IntraQuery))
            {
                TAxAccountItem acc = comboAcno.SelectedItem as TAxAccountItem;
                if (acc != null)
                {
                    ACCNA_.Text = acc.code;
                    group.Text = acc.gpid;
                    sales.Text = acc.subacno;
                }
            }
            // With no account code the handler returns false, and the status row is left
            // unchanged.
            if (String.IsNullOrEmpty(ACCNA_.Text)) return false;


            // Cell 1 shows the in-progress text, and cell 3, the query-time cell next to the fixed
            // label in column 2, is cleared until the reply arrives.
            tbStatus.Rows[0].Cells[1].Value = "查詢中";
            tbStatus.Rows[0].Cells[3].Value = "";
            return true;
        }
        #endregion

        #region ComboBox
        private void comboAcno_SeledIdxChanged(object sender, EventArgs e)
        {
            // Every selection change starts a query at once, with no separate confirm step.
            TxSend();
        }
        #endregion

        #region 觸發端
        private void tAxIDAcno1_onAccSelIdxChanged(string CurSel)
        {
            // A non-empty selection becomes the account and starts a query. An empty selection
            // clears the account, the rows and the sort glyph, so no stale positions stay on
            // screen.
            if (!String.IsNullOrEmpty(CurSel))
            {
                ACCNA_.Text = CurSel;

                TxSend();
            }
            else
            {
                ACCNA_.Text = "";
                InventGrid.DisposeRows(true);
                InventGrid.EraseSortGlyphDirection();
            }
        }
        #endregion

        #region 欄位編輯
        private void btnField_Click(object sender, EventArgs e)
        {
            // The toolbar button and the context menu item open the same column editor.
            InventGrid.ShowColumnEditor();
        }
        private void FieldEditor_Click(object sender, EventArgs e)
        {
            InventGrid.ShowColumnEditor();
        }
        #endregion
    }
}
