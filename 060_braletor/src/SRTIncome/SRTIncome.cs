/*
 * A Windows Forms screen that requests data for the selected account and kind, optionally filtered
 * to one Taiwan stock symbol, and shows the replies in two grids, gridInv and gridDT. MakeTxReqs
 * builds the main request and panelDT_onBeforeTxSend builds a parallel one for the DT panel into
 * inDT.Text. The two strings differ only in the leading character and the M1/M2 marker. The
 * matching receive callbacks hand the replies to OubUpdateInv and OubUpdateDT. Most UI events
 * (account, kind, filter checkbox, refresh button, timer, Enter in the symbol box) go through
 * OubRequest.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using TorneNex;
using RalvoTia;
using QuaraNo;

namespace TX_SRTI
{
    public partial class SRTIncome : TAxForm
    {
        // ==============================================[Callback functions]===============================================

        #region [Callback functions]

        public override void onFire()
        {
            // Base setup runs first, then miExcelDT is inserted at index 0 so it is the first item
            // of gridDT's context menu.
            base.onFire();

            gridDT.ContextMenuStrip.Items.Insert(0, miExcelDT);

            // When this changes the selection, comboKind_SelectedIndexChanged fires and calls
            // OubRequest, so the first request goes out as soon as the screen fires.
            comboKind.SelectedIndex = 0;
        }

        public override void onDllSetPal()
        {
            base.onDllSetPal();

            // Type-name colours are reapplied only after the base class has switched the palette.
            ChangeTypeNameColor();
        }

        /// <summary>
        /// Set TxReqs as a string for later onBeforeTxSend()
        /// </summary>
        /// <param name="TxReqs">a string for sending to FCM through ProxyEvent (passed as arugument)</param>
        /// <returns>
        /// `true`: To send the request for data
        /// `false`: Do nothing
        /// </returns>
        protected override bool MakeTxReqs(ref string TxReqs)
        {
            // If AxisCode, the selected account or the selected kind is missing, the method falls
            // through to false and TxReqs is left unchanged.
            if (AxisCode != null)
            {
                TAxAccountItem itmAcc = comboAcc.SelectedItem as TAxAccountItem;
                if (itmAcc != null)
                {
                    TAxComboItem eKind = comboKind.SelectedItem as TAxComboItem;
                    if (eKind != null)
                    {
                        // The filter applies only when the box is checked and CommNrmCode
                        // recognises the text as a Taiwan code. Otherwise the 7-character field is
                        // "0" plus six spaces; with a filter it is "1" plus the symbol fitted to 6
                        // characters, e.g. "1ABCD  ".
                        bool fltSymb = cbSymb.Checked && AxisCode.CommNrmCode(comboSymb.Text, SymbMarket.FTWTAIWAN) != null;

                        // Z[12]證券戶+[1aa1100個股]+[2aa110aaaa期貨公司別帳號] +[MD1/000送出/查詢][MI1/000幣別][MM1投資幣別\主幣別 ][MD31[當月]2[上月]3[上上月]][M[OPQRSTUV]房地OPEN美HALF盤後09081633中12CASH現股][MN1現股損益 2期權損益 投資幣別0...Z][C/D台股股數0...Z] 
                        TxReqs = string.Format("Z{0}{1}M1{2} "
                            , TAxUtility.ToTxString(itmAcc.code, 12, System.Text.Encoding.Default)
                            , fltSymb
                                ? string.Format("{0}{1}", '1', TAxUtility.ToTxString(comboSymb.Text, 6, System.Text.Encoding.Default))
                                : string.Format("0      ")
                            , TAxUtility.ToTxString(eKind.code, 1, System.Text.Encoding.Default));

                        // 清空幣別
                        comboCurrency.SelectedIndex = -1;

                        // 清空下標
                        tbSummary.ClearCell(default, c: 2);
                        // Summary columns 2, 4, 6 and 7 are emptied so old figures are not shown
                        // while the new reply is pending.
                        tbSummary.ClearCell(default, c: 4);
                        tbSummary.ClearCell(default, c: 6);
                        tbSummary.ClearCell(default, c: 7);

                        // remove Inv updated tag
                        OState &= ~OubState.oubUpdated;
                        // Before true is returned, the oubUpdated flag is cleared, so the screen
                        // counts as not updated until OubUpdateInv handles the reply.
                        return true;
                    }
                }
            }
            // False tells the caller not to send anything.
            return false;
        }

        /// <summary>
        /// Override to save settings of whole screen
        /// </summary>
        /// <param name="xmlDoc">XML handle</param>
        /// <param name="nodeParent">parent node</param>
        /// <param name="obj">the controller to be processed</param>
        protected override void SaveMiscSettings(XmlDocument xmlDoc, XmlNode nodeParent, Control obj)
        {
            base.SaveMiscSettings(xmlDoc, nodeParent, obj);

            // Only the form's own node is handled here. Other controls are left to the base call
            // above.
            if (obj != this || xmlDoc == null || nodeParent == null) return;
            XmlNode p = TAxUtility.TrySelectXmlNode(xmlDoc, nodeParent, obj.Name, true);
            if (p != null)
            {
                // save the location of spliter
                if (splitMain.Height > 0)
                {
                    // The position is stored as a fraction of the height, e.g. 200 / 800 = 0.25,
                    // so it can be restored at another size. A height of 0, such as when
                    // minimised, is skipped to avoid dividing by zero.
                    decimal ratio = Convert.ToDecimal(splitMain.SplitterDistance) / Convert.ToDecimal(splitMain.Height);
                    TAxUtility.TrySetXmlNodeAttr(xmlDoc, p, "SplitterDistance", ratio.ToString());
                }
            }
        }

        /// <summary>
        /// Load previous settings of window
        /// </summary>
        /// <param name="xmlDoc">XML handle</param>
        /// <param name="nodeParent">parent node</param>
        /// <param name="obj">the controller to be processed</param>
        protected override void LoadMiscSettings(XmlDocument xmlDoc, string nodeParent, Control obj)
        {
            base.LoadMiscSettings(xmlDoc, nodeParent, obj);

            if (xmlDoc == null || string.IsNullOrEmpty(nodeParent) || obj != this) return;
            // The node is looked up at Setting/{nodeParent}/{form name}, and the false argument
            // means a missing node is not created.
            XmlNode p = TAxUtility.TrySelectXmlNode(xmlDoc, xmlDoc, string.Format("Setting/{0}/{1}", nodeParent, obj.Name), false);
            if (p != null
                && TAxUtility.TryGetXmlNodeAttr(p, "SplitterDistance", out string txt))
            {
                try
                {
                    // The fraction is turned back into pixels: 0.25 at height 600 gives 150. If
                    // the text is not a number or the distance is rejected, the exception is
                    // swallowed and the splitter stays where it was.
                    splitMain.SplitterDistance = Convert.ToInt32(Math.Round(splitMain.Height * Convert.ToDecimal(txt), 0));
                }
                catch
                {
                    // no valid data in XML
                }
            }
        }

        public override void onProxyNotice(Dictionary<string, string> notice)
        {
            // The base class processes the notice first, then NoticeUpdate applies it to this
            // screen.
            base.onProxyNotice(notice);

            // notice.add(key, value) when receives data from 021.HDProxy
            // key = (txCode + "M" + txItem),
            // value = cmdline
            NoticeUpdate(notice);
        }

        #endregion

        Boolean SRTIncome_onAfterTxReceive()
        {
            // Fills the screen from the main reply and returns true.
            OubUpdateInv();

            return true;
        }

        Boolean panelDT_onBeforeTxSend()
        {
            if (AxisCode != null)
            {
                TAxAccountItem itmAcc = comboAcc.SelectedItem as TAxAccountItem;
                if (itmAcc != null)
                {
                    TAxComboItem eKind = comboKind.SelectedItem as TAxComboItem;
                    if (eKind != null)
                    {
                        // The oubUpdatedDT flag is cleared before the DT request is built, and
                        // OubUpdateDT handles the reply.
                        OState &= ~OubState.oubUpdatedDT;

                        // The filter rule is the same as in MakeTxReqs. The string starts with a
                        // space instead of "Z" and carries M2 instead of M1.
                        bool fltSymb = cbSymb.Checked && AxisCode.CommNrmCode(comboSymb.Text, SymbMarket.FTWTAIWAN) != null;

                        // Z[12]證券戶+[1aa1100個股]+[2aa110aaaa期貨公司別帳號] +[MD1/000送出/查詢][MI1/000幣別][MM1投資幣別\主幣別 ][MD31[當月]2[上月]3[上上月]][M[OPQRSTUV]房地OPEN美HALF盤後09081633中12CASH現股][MN1現股損益 2期權損益 投資幣別0...Z][C/D台股股數0...Z] 
                        inDT.Text = string.Format(" {0}{1}M2{2} "
                            , TAxUtility.ToTxString(itmAcc.code, 12, System.Text.Encoding.Default)
                            , fltSymb
                                ? string.Format("{0}{1}", '1', TAxUtility.ToTxString(comboSymb.Text, 6, System.Text.Encoding.Default))
                                : string.Format("0      ")
                            , TAxUtility.ToTxString(eKind.code, 1, System.Text.Encoding.Default));

                        // The shown symbol name is refreshed to match the filter just placed in
                        // the request.
                        SetSymbolName();
                        return true;
                    }
                }
            }
            return false;
        }

        Boolean panelDT_onAfterTxReceive()
        {
            OubUpdateDT();

            return true;
        }

        private void comboAcc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new account means new data, so a fresh request is sent.
            OubRequest();
        }

        private void comboKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The kind code is part of the request string, so changing it triggers a new request.
            OubRequest();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reissues both requests with the current selections.
            OubRequest();
        }

        private void comboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeCurrency();
        }

        private void cbSymb_CheckedChanged(object sender, EventArgs e)
        {
            // The symbol box, its picker button and axSymbol are usable only while filtering. The
            // request is reissued because the filter field changes.
            comboSymb.Enabled = btnSelSymb.Enabled = axSymbol.Enabled = cbSymb.Checked;
            OubRequest();
        }

        private void btnSelSymb_Click(object sender, EventArgs e)
        {
            if (AxisCode != null)
            {
                // Opens the stock picker at the button's screen position, limited to Taiwan stock
                // codes.
                string result =
                    AxisCode.GetCodeByDlg(PointToScreen(new Point(btnSelSymb.Left, btnSelSymb.Top)),
                        SymbMarket.FTWTAIWAN,
                        CodeDataKind.cdkStock,
                        GetMainScreen().AxisMainWindow);
                if (!string.IsNullOrEmpty(result))
                {
                    // The result is tab-separated: Parser removes the first field as the symbol
                    // and leaves the rest in result. So "ABCD\tName" shows as "ABCD" padded to 6,
                    // four spaces, then "Name", and the item is selected.
                    string symbol = TAxUtility.Parser(ref result, sep: '\t');
                    comboSymb.AddItem(
                        new TAxComboItem(symbol,
                                         string.Format("{0,-6}    {1}", symbol, result),
                                         TAxUtility.MemberType(comboSymb.TxId)),
                         select: true);
                }
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Exports gridInv under the label used for that grid.
            ExcelExport(gridInv, "非當沖");
        }

        private void btnExcelDT_Click(object sender, EventArgs e)
        {
            ExcelExport(gridDT, "當沖");
        }

        private void menuSRTIncome_Opening(object sender, CancelEventArgs e)
        {
            ContextMenuStrip menu = sender as ContextMenuStrip;
            if (menu != null)
            {
                // The field editor item appears only when the menu was opened on gridInv.
                miFieldEditor.Visible = menu.SourceControl == gridInv;
            }
        }

        private void miFieldEditor_Click(object sender, EventArgs e)
        {
            gridInv.ShowColumnEditor();
        }

        private void miExcel_Click(object sender, EventArgs e)
        {
            ExcelExport(gridInv, "非當沖");
        }

        private void miExcelDT_Click(object sender, EventArgs e)
        {
            ExcelExport(gridDT, "當沖");
        }

        private void gridInv_onCellClickExec(TAxGridExCommonCell sender)
        {
            if (sender.ColumnIndex == colDetail.Index)
            {
                // Only clicks in the detail column open the detail view for that row.
                ShowDetail(sender.OwningRow);
            }
        }

        private void gridDT_onCellClickExec(TAxGridExCommonCell sender)
        {
            if (sender.ColumnIndex == colDTDetail.Index)
            {
                // Same as gridInv, but for the DT grid's detail column.
                ShowDetailDT(sender.OwningRow);
            }
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            // The timer is disabled before requesting, so it fires once per enable rather than
            // repeating.
            timerRefresh.Enabled = false;
            OubRequest();
        }

        private eventReturn comboSymb_onPressEnter(Control sender)
        {
            // Codes shorter than 4 characters do not trigger a request. Enter is reported as
            // handled either way.
            if (comboSymb.Text.Length >= 4)
            {
                OubRequest();
            }
            return eventReturn.Handled;
        }

        private void comboSymb_SelectedValueChanged(object sender, EventArgs e)
        {
            // Cleared selections are ignored so the shown name is not reset to nothing.
            if (comboSymb.SelectedItem == null)
            {
                return;
            }
            // refresh name by new selection
            SetSymbolName();
        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on explicit disposal, not from the finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
