/*
 * Queries an account's open positions, shows them in gridOI with custom painting and sorting, and
 * builds offset orders from the rows. A send starts from account selection, refresh or a timer
 * through TxSend. The before-send hook fills ACCNA_ and MakeTxReqs turns it into the request
 * string. The after-receive hook runs Summary and RTSRequest, then chains two tool requests
 * through panelEx whose replies fill tbToolEx. The Detail form Dtl is created in onInitialize,
 * registered in onFire, unregistered when settings are saved and disposed with the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using TorneNex;
using RalvoTia;

namespace TX_OI
{
    public partial class TX_OI : TAxForm
    {

        private void comboAcc_SelectedIndexChanged(object sender, EventArgs e)
        {
            TxSend();
        }

        private bool TX_OI_onBeforeTxSend()
        {
            // Outside intra-query mode, the combo's selected account code overwrites ACCNA_; in
            // intra-query mode ACCNA_ keeps whatever tAxIDAcno1_onAccSelIdxChanged put there. With
            // no combo item selected, the previous text stays.
            if (!Mode.HasFlag(OIMode.IntraQuery))
            {
                TAxAccountItem ai = comboAcc.SelectedItem as TAxAccountItem;
                if (ai != null) ACCNA_.Text = ai.code;
            }
            // Returning false cancels the send when no account is set. Otherwise the first status
            // row shows the in-progress text in cell 1 and cell 3 is cleared.
            if (!string.IsNullOrEmpty(ACCNA_.Text))
            {
                tbStatus.Rows[0].Cells[1].Value = "查詢中";
                tbStatus.Rows[0].Cells[3].Value = "";
                return true;
            }
            return false;
        }

        private bool TX_OI_onAfterTxReceive()
        {
            // Processing continues only when the first status cell holds "0000"; any other code
            // returns false and skips the summary and follow-up requests.
            if (tbStatus.Rows[0].Cells[0].Value.ToString() != "0000")
                return false;
            Summary();
            RTSRequest();
            // Starts a two-step chain: the reply to "ah366500" is handled in
            // panelEx_onAfterTxReceive, which then sends "ah366303".
            ToolExtRequest("ah366500");
            return true;
        }

        private bool panelOOP_onAfterTxReceive()
        {
            RTSResponse();
            return true;
        }

        private bool panelEx_onAfterTxReceive()
        {
            // The request text inEx tells which reply arrived. Because the second request is
            // issued only from the first reply, the Y cell is always filled before the PL cell.
            if (inEx.Text.IndexOf("ah366500") == 0)
            {
                tbToolEx.DataUpdate(0, ChartIdx.Y, outEx.Text);
                ToolExtRequest("ah366303");
            }
            else if (inEx.Text.IndexOf("ah366303") == 0)
            {//損益
                decimal PL = StringToDecimal(outEx.Text);
                // The value is prefixed by sign: positive gets "2 ", negative "5 ", zero "3 ". For
                // example, -120 becomes "5 -120".
                string Sign = (PL > 0M) ? string.Format("2 {0}", PL) : (PL < 0M) ? string.Format("5 {0}", PL) : string.Format("3 {0}", PL);
                tbToolEx.DataUpdate(0, ChartIdx.PL, Sign);
                tbToolEx.AutoFit();
            }
            return true;
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            gridOI.ExcelExportXLSX("未平倉損益");
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            TxSend();
        }

        private void btnField_Click(object sender, EventArgs e)
        {
            gridOI.ShowColumnEditor();
        }

        private void gridOI_onCellClickExec(TAxGridExCommonCell sender)
        {
            // Only the offset and detail columns react to a click; clicks on other columns do
            // nothing.
            if (sender.ColumnIndex == colOffset.Index)
            {
                OffsetOrder(sender.OwningRow);
            }
            else if (sender.ColumnIndex == colDetail.Index)
            {
                ShowDetail(sender.OwningRow);
            }
        }

        private void btnOffset_Click(object sender, EventArgs e)
        {
            // With an empty grid no offset view is opened.
            if (gridOI.RowCount > 0)
                ShowOffsetOrderAll();
        }

        private void timerOffset_Tick(object sender, EventArgs e)
        {
            // The timer disables itself first, so each start yields a single OffsetOrderAll call.
            timerOffset.Enabled = false;
            OffsetOrderAll();
        }

        private void gridOOP_onAfterRtsUpdateRow(object sender, IdListEventArgs e)
        {
            RTSUpdateProfit(sender as DataGridViewRow);
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            // Same one-shot pattern: one tick gives one query.
            timerRefresh.Enabled = false;
            TxSend();
        }

        private bool gridOI_onUserPaintContent(
            Graphics g,
            Rectangle bound,
            StringAlignment horizontal,
            StringAlignment vertical,
            Font font,
            Color fg,
            int RowIndex,
            int ColumnIndex,
            object value)
        {
            // Each listed column hands painting to its painter and returns that painter's result.
            // The price painters are shared by both legs, with the flag set to true for the
            // second-leg columns. Every other column returns false.
            if (ColumnIndex == colBSName.Index)
                return PaintBSName(g, bound, font, RowIndex);
            if (ColumnIndex == colPrc.Index)
                return PaintPrc(g, bound, font, RowIndex, false);
            if (ColumnIndex == colA1.Index)
                return PaintA1(g, bound, font, RowIndex);
            if (ColumnIndex == colMPrc.Index)
                return PaintMPrc(g, bound, font, RowIndex, false);
            if (ColumnIndex == colPrc2.Index)
                return PaintPrc(g, bound, font, RowIndex, true);
            if (ColumnIndex == colMPrc2.Index)
                return PaintMPrc(g, bound, font, RowIndex, true);
            if (ColumnIndex == colCommName.Index)
                return PaintName(g, bound, font, RowIndex);
            if (ColumnIndex == ColProfitPercent.Index)
                return PaintPP(g, bound, font, RowIndex);


            return false;
        }

        private void GridOI_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            // A row whose colBSName cell is empty gets -1 in ascending order and 1 in descending
            // order. The grid reverses the result for descending, so such rows stay ahead of the
            // others in both directions.
            bool Desc = gridOI.SortOrder.Equals(SortOrder.Descending);
            DataGridViewCell CellStateA = gridOI.Rows[e.RowIndex1].Cells[colBSName.Index];
            DataGridViewCell CellStateB = gridOI.Rows[e.RowIndex2].Cells[colBSName.Index];
            decimal valueA = 0M;
            decimal valueB = 0M;

            if (string.IsNullOrEmpty(CellStateA.Value.ToString()))
                e.SortResult = (Desc ? 1 : -1);
            else if (string.IsNullOrEmpty(CellStateB.Value.ToString()))
                e.SortResult = (Desc ? -1 : 1);
            else if (e.Column.Name == ColProfitPercent.Name) {
                // The last character (such as a percent sign) is dropped before parsing, e.g.
                // "12.5%" becomes 12.5. A value that fails to parse counts as 0.
                string stringA = e.CellValue1.ToString();
                string stringB = e.CellValue2.ToString();                
                stringA = stringA.Substring(0, stringA.Length - 1);
                stringB = stringB.Substring(0, stringB.Length - 1);
                decimal.TryParse(stringA.ToString(), out valueA);
                decimal.TryParse(stringB.ToString(), out valueB);
                e.SortResult = valueA > valueB ? 1 : -1;
            }
            else if (e.Column.Name == colPrc.Name
                || e.Column.Name == colMPrc.Name
                || e.Column.Name == colA1.Name
                || e.Column.Name == colProfit.Name
                || e.Column.Name == colRoyalty.Name
                || e.Column.Name == colMValue.Name
                || e.Column.Name == colDTQty.Name)
            {
                // The numeric columns compare as decimals; unparsable text counts as 0.
                decimal.TryParse(e.CellValue1.ToString(), out valueA);
                decimal.TryParse(e.CellValue2.ToString(), out valueB);

                e.SortResult = valueA > valueB ? 1 : -1;
            }
            else
                e.SortResult = string.Compare(e.CellValue1.ToString(), e.CellValue2.ToString());
            // Setting Handled makes the grid use this result instead of its own comparison.
            e.Handled = true;
        }

        private void tAxIDAcno1_onAccSelIdxChanged(string CurSel)
        {
            // A non-empty selection sets the account and queries at once. An empty one clears the
            // account, all rows and the sort glyph, so the grid shows nothing.
            if (!string.IsNullOrEmpty(CurSel))
            {
                ACCNA_.Text = CurSel;
                TxSend();
            }
            else
            {
                ACCNA_.Text = "";
                gridOI.DisposeRows(true);
                gridOI.EraseSortGlyphDirection();
            }
        }

        /// <summary>
        /// Builds one offset order as semicolon-separated fields:
        /// Prod;branch;account;side;symbol;qty;price;currency, followed by either ";side2;symbol2"
        /// or ";;". Every non-empty result therefore has ten fields. It returns an empty string
        /// when colCM001290_1 is "F", when the commodity is empty, or when any step throws, such as
        /// Equals on a null cell value.
        /// </summary>
        string CollectOffsetOrder(DataGridViewRow row)
        {
            string order = "";
            try
            {

                //是否為期交稅、商品代號為空則不送
                if ((row.Cells[colCM001290_1.Name].Value as string).Equals("F"))
                {
                    return order;
                }
                string Prod = row.Cells[colCommodity.Name].Value as string;
                if (String.IsNullOrEmpty(Prod))
                {
                    return order;
                }

                //平倉價：同正向單→反向單

                string Symb = row.Cells[colSymb.Name].Value as string;
                // The offset side reverses the position: "B" becomes "S" and any other value
                // becomes "B".
                string OffsetBS = (row.Cells[colBS.Name].Value as string).Equals("B") ? "S" : "B";
                string Mon = row.Cells[colMon.Name].Value as string;
                string Qty = "";
                string OS = "";
                string offsetPrc = "";
                //送資料組
                string OffsetOrder;

                // For Prod "3", the quantity comes from colQty2. The second leg and a two-symbol
                // price are added only when bs2, Symb and symb2 are all non-empty. Otherwise price
                // and second leg stay empty, e.g. "3;H;A;S;X;2;;C;;".
                if (Prod == "3")
                {//選擇權
                    Mon = Mon.Substring(0, 6);
                    Qty = row.Cells[colQty2.Name].Value as string;

                    string symb2 = row.Cells[colSymb2.Name].Value as string;
                    string bs2 = row.Cells[colBS2.Name].Value as string;
                    string offsetBS2 = "B".Equals(bs2) ? "S" : "B";
                    if (!String.IsNullOrEmpty(bs2) && !String.IsNullOrEmpty(Symb) && !String.IsNullOrEmpty(symb2))
                    {
                        offsetPrc = GetOrderPrice(Symb, symb2, OffsetBS.Equals("B") ? OrdBS.Buy : OrdBS.Sell).ToString();
                        OS = string.Format(";{0};{1}", offsetBS2, symb2);
                    }
                }
                else
                {
                    Qty = row.Cells[colQty.Name].Value as string;
                    offsetPrc = GetOrderPrice(Symb, "", OffsetBS.Equals("B") ? OrdBS.Buy : OrdBS.Sell).ToString();
                }

                OffsetOrder = string.Format("{0};{1};{2};{3};{4};{5};{6};{7}"
                    , Prod
                    , row.Cells[colBhno.Name].Value as string
                    , row.Cells[colAcno.Name].Value as string
                    , OffsetBS
                    , Symb
                    , Qty
                    , offsetPrc
                    , row.Cells[colCurrency.Name].Value as string
                    );                
                if (!String.IsNullOrEmpty(OS))
                {
                    OffsetOrder += OS;
                }
                else
                {
                    // Two empty fields keep single-leg orders at the same field count as two-leg
                    // ones.
                    OffsetOrder += ";;";
                }

                order = OffsetOrder;
            }
            catch
            {
                return order;
            }
            return order;
        }

        void ShowOffsetOrderAll()
        {
            // Runs only with an account set. The orders of all rows, including empty ones, are
            // appended after the "/t/s/p5/d" prefix and passed to CreateView as its parameter
            // string.
            if (!string.IsNullOrEmpty(ACCNA_.Text))
            {
                bool addOffsetOrder = false;
                string OffsetOrder = "/t/s/p5/d";

                foreach (DataGridViewRow row in gridOI.Rows)
                {
                    if (row.Index > 0 && (row.Index + 1) != gridOI.RowCount)
                        OffsetOrder += "|";

                    OffsetOrder += CollectOffsetOrder(row);
                    addOffsetOrder = true;
                }

                if (addOffsetOrder)
                    CreateView(userWHtype.Catch, "TS066299", OffsetOrder);
            }
        }

        /// <summary>
        /// Option parameters and display columns are prepared before the base loader reads the
        /// saved settings.
        /// </summary>
        public override void onLoadBasicSettings(string nodeParent, XmlDocument xmlDoc)
        {
            /* 初始化各項參數 */
            ParseOptionParams();
            InitializeDisplayColumns();

            base.onLoadBasicSettings(nodeParent, xmlDoc);
        }

        /// <summary>
        /// Dtl is created after the base initialization and is tied to this form. The menu, button
        /// images and UI state are then set up.
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();

            Dtl = new Detail(this);

            PopupMenuMergeTo(ref menuOI, PopupMenuMergeInfo.期貨未沖銷KEYin用);
            btnField.Image = TAxUtility.StreamTSImage(GetHome, "FIELD.PNG");
            btnRefresh.Image = TAxUtility.StreamTSImage(GetHome, "REFRESH.PNG");
            btnExcel.Image = TAxUtility.StreamTSImage(GetHome, "EXCEL.PNG");
            MaintainUserInterface();
        }

        protected override bool MakeTxReqs(ref string TxReqs)
        {
            if (!String.IsNullOrEmpty(ACCNA_.Text))
            {
                string GPID = string.Empty;
                string SIN = string.Empty;
                // In intra-query mode GPID and SIN stay empty and are still written in their
                // fixed-width slots.
                if (!Mode.HasFlag(OIMode.IntraQuery))
                {
                    TAxAccountItem ai = comboAcc.SelectedItem as TAxAccountItem;
                    if (ai != null)
                    {
                        GPID = ai.gpid;
                        SIN = ai.subacno;
                    }
                }
                // The request is "ah066205", then the account fitted to 12, a space, the group id
                // fitted to 3 and the sub-account fitted to 6, then "TIMEX ". With no account the
                // method returns false and nothing is sent.
                TxReqs = string.Format("ah066205{0} {1}{2}TIMEX "
                    , TAxUtility.ToTxString(ACCNA_.Text, 12, Encoding.Default)
                    , TAxUtility.ToTxString(GPID, 3, Encoding.Default)
                    , TAxUtility.ToTxString(SIN, 6, Encoding.Default)
                    );
                return true;
            }
            return false;
        }

        protected override void SaveMiscSettings(XmlDocument xmlDoc, XmlNode nodeParent, Control obj)
        {
            // Dtl is unregistered after the base save; onFire registers it again.
            base.SaveMiscSettings(xmlDoc, nodeParent, obj);
            if (Dtl != null)
                TxFormUnregister(Dtl, false);
        }

        public override void onTxDispose()
        {
            base.onTxDispose();
            if (Dtl != null)
                Dtl.Dispose();
        }

        public override void onFire()
        {
            base.onFire();
            if (Dtl != null)
                TxFormRegister(Dtl, false);
        }

        public override void onProxyNotice(Dictionary<string, string> notice)
        {
            base.onProxyNotice(notice);
            // The base handler runs first, then the notice is applied to this form.
            NoticeUpdate(notice);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components before the base disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
