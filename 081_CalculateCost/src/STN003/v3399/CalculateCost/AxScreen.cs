/*
 * Shows one account's unrealised profit-and-loss rows and lets the user set or restore custom cost
 * prices. onDllDomino stores the option string, and onFire sets the tab title and calls
 * ParamParser. ParamParser calls TxReq, which records the account and sends panelDtl's
 * transaction. panelDtl_onAfterTxReceive then adjusts the returned grid rows. The set and restore
 * buttons write a request into lbCostInput and send plSendCost. Its reply clears the grid and
 * re-sends panelDtl. The account field set by TxReq is shared by both cost requests and by the
 * detail view.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

#pragma warning disable // 關閉警告訊息

namespace TS056198
{
    public partial class AxScreen : TAxScreen
    {
        private const uint WM_TABTITLE = 2051;
        /// <summary>
        /// Empty until TxReq runs; every cost request and detail view uses the account from the
        /// last query.
        /// </summary>
        private string account = string.Empty;
        public bool Alive;
        /// <summary>
        /// When true, the set and restore buttons are disabled and the custom cost column is read
        /// only.
        /// </summary>
        private bool _IsIntraQuery;
        private Point _pt;
        public AxScreen()
        {
            InitializeComponent();
            this.Alive = false;
            this._IsIntraQuery = false;
            this._pt = new Point(0, 0);
        }

        public override void onDllDomino(ushort Stat, string Data)
        {
            base.onDllDomino(Stat, Data);
            // ParamParser reads this value later, when onFire runs.
            OptionParams = Data;
        }


        public override void onInitialize()
        {
            base.onInitialize();

            btnExcel.Image = TAxUtility.StreamTSImage(GetHome, "EXCEL.PNG");
        }


        public override void onFire()
        {
            base.onFire();
            ScreenTitle = "未實現損益明細";
            // The message carries a pointer, so the title is copied to unmanaged ANSI memory. It
            // is freed after SendMessage, which returns only once the message is handled.
            IntPtr ptr_title = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi("未實現損益明細");
            TAxForm.SendMessage(GetMainScreen().AxisMainWindow.Handle, WM_TABTITLE, TAxForm.GetParent(AxHwnd), ptr_title);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr_title);
            ParamParser();
        }
        private decimal StringToDecimal(string value, decimal defval = 0)
        {
            try
            {
                // A null string converts to 0; text that cannot be parsed, such as "abc", throws
                // and returns defval.
                return Convert.ToDecimal(value);
            }
            catch
            {                
                return defval;
            }            
        }
        /// <summary>
        /// Builds the restore request as "C", the account at width 12, "D", the row count at width
        /// 4, then one record per numbered row. Each record is date without slashes (8), seq no
        /// (6), code (8) and new cost (8).
        /// </summary>
        public string ClearCost()
        {
            int nRow = 0;
            string retValue = string.Empty;
            string encodeData = string.Empty;
            foreach (DataGridViewRow row in gridDtl.Rows)
            {
                int gridIdx = 0;
                // Subtotal rows have no integer in the index cell, so they are neither encoded nor
                // counted.
                if (!Int32.TryParse(row.Cells[ColIdx.Name].Value as string, out gridIdx)) continue;
                // Numbered rows need non-null date, seq no, code and new cost cells, because
                // ToString is called on each.
                encodeData += string.Format("{0}{1}{2}{3}",
                    TAxUtility.ToTxString(row.Cells[ColDate.Name].Value.ToString().Replace("/", ""), 8, Encoding.Default),
                    TAxUtility.ToTxString(row.Cells[ColSeqNo.Name].Value.ToString(), 6, Encoding.Default),
                    TAxUtility.ToTxString(row.Cells[ColCode.Name].Value.ToString(), 8, Encoding.Default),                    
                    TAxUtility.ToTxString(row.Cells[ColNewCost.Name].Value.ToString(), 8, Encoding.Default));                
                nRow++;
            }
            retValue = string.Format("C{0}D{1}{2}", TAxUtility.ToTxString(account, 12, Encoding.Default), TAxUtility.ToTxString(nRow.ToString(), 4, Encoding.Default), encodeData);
            return retValue;
        }


        /// <summary>
        /// 計算owner視窗中心座標
        /// </summary>
        /// <param name="wnd">owner</param>
        /// <returns></returns>
        public Point OwnerCentralPoint(NativeWindow wnd)
        {
            Point ptCenter = new Point(0, 0);
            TAxForm.Rect ownerRect = new TAxForm.Rect();
            // Returns (0,0) when there is no window or no handle.
            if (wnd != null && !wnd.Handle.Equals(IntPtr.Zero))
            {
                TAxForm.GetWindowRect(wnd.Handle, ref ownerRect);
                int w_width = ownerRect.Right - ownerRect.Left;
                int w_high = ownerRect.Bottom - ownerRect.Top;
                // Example: Left 100, Right 501 gives width 401 and X 300, because integer division
                // drops the half pixel.
                ptCenter.X = ownerRect.Left + w_width / 2;
                ptCenter.Y = ownerRect.Top + w_high / 2;
            }
            return ptCenter;
        }


        private void btnExcel_Click(object sender, EventArgs e)
        {
            gridDtl.ExcelExportXLSX("未實現損益明細");
        }


        private void ParamParser()
        {
            string[] param = OptionParams.Split(';');
            // Expects account, name, X, Y, intraday flag and input data in that order; with fewer
            // than six fields no query is sent.
            if (param != null && param.Count() >= 6)
            {
                int posX = 0;
                int posY = 0;
                if (Int32.TryParse(param[2], out posX)) this._pt.X = posX;
                if (Int32.TryParse(param[3], out posY)) this._pt.Y = posY;
                // Only the exact text "True" sets the flag; "true" leaves it false.
                this._IsIntraQuery = param[4] == "True" ? true : false;
                if (this.tbState.RowCount <= 0) tbState.Rebuild();
                this.btnBack.Enabled = this.btnSet.Enabled = !this._IsIntraQuery;

                this.ColCustCost.ReadOnly = this._IsIntraQuery;
                TxReq(param[0], param[1], param[5]);
            }
        }

        public void TxReq(string acc, string accname, string mid)
        {
            account = acc;
            this.lbAcno.Text = "帳號: " + (!string.IsNullOrEmpty(accname) ? accname : acc);
            // lbInput sits in panelDtl with the same TxMode as lbCostInput, so this text goes out
            // with panelDtl's request.
            this.lbInput.Text = mid;
            this.panelDtl.TxSend();
        }

        /// <summary>
        /// Runs after each panelDtl reply. The detail button is hidden on subtotal rows and on rows
        /// whose kind code is not "0". The spin box is hidden on subtotal rows. Profit and rate
        /// cells get a sign prefix: "2" when positive, "5" when negative, "3" when zero. For
        /// example, -12.5 becomes "5 -12.5" and 3.2 becomes "2 3.2%".
        /// </summary>
        private bool panelDtl_onAfterTxReceive()
        {
            foreach (DataGridViewRow row in gridDtl.Rows)
            {
                string gridIdx = row.Cells[ColIdx.Name].Value as string;
                int qty = 0;
                if (!Int32.TryParse(gridIdx, out qty) || row.Cells[ColKindCode.Name].Value.ToString() != "0")
                {
                    gridDtl.ShowCellExControl(row.Index, ColDetail.Index, false);
                }
                int c = 0;
                if (!Int32.TryParse(gridIdx, out c))  //小計
                {
                    gridDtl.ShowCellExControl(row.Index, ColCustCost.Index, false); 
                }
                string value = row.Cells[ColPL.Name].Value as string;
                if (!String.IsNullOrEmpty(value))
                {
                    decimal strValue = StringToDecimal(value, 0);
                    value = String.Format("{0} {1}", strValue > 0 ? "2" : strValue < 0 ? "5" : "3", strValue);
                    gridDtl.DataUpdate(row.Index, ColPL.Index, HTSAttribute.Color, value, autoCellWidth: false);
                }
                string percent = row.Cells[ColPLRate.Name].Value as string;
                if (!String.IsNullOrEmpty(percent))
                {
                    decimal strValue = StringToDecimal(percent,0);
                    percent = String.Format("{0} {1}%", strValue > 0 ? "2" : strValue < 0 ? "5" : "3", strValue);
                    gridDtl.DataUpdate(row.Index, ColPLRate.Index, HTSAttribute.Color, percent, autoCellWidth: false);
                }
            }
            // Cell updates skip width fitting, so the columns are fitted once here after all rows.
            gridDtl.AutoFit();
            return true;
        }

        private void ShowDetail2(DataGridViewRow row)
        {
            if (row != null)
            {
                string mid;
                D2ReqParam(account, row, out mid);
                NativeWindow form = GetMainScreen().AxisMainWindow;
                Point ptCenter = OwnerCentralPoint(form);
                // Fields are separated by semicolons: account, label text including its prefix,
                // centre X, centre Y, then the request built by D2ReqParam.
                string option = string.Format("/t/s/p5/d{0};{1};{2};{3};{4}",
                    account, this.lbAcno.Text, ptCenter.X, ptCenter.Y, mid);
                CreateView(userWHtype.BLK, "TS056197", option);
            }
        }
        private void D2ReqParam(string acc, DataGridViewRow row, out string mid)
        {
            string odate = row.Cells[ColDate.Name].Value.ToString().Replace("/", "");
            string code = row.Cells[ColCode.Name].Value.ToString();
            string seqno = row.Cells[ColSeqNo.Name].Value.ToString();
            // "D", then account (12), code (6), date without slashes (8) and seq no (6). The code
            // width here is 6, not the 8 used in the cost requests.
            mid = string.Format("D{0}{1}{2}{3}",
                TAxUtility.ToTxString(acc, 12, Encoding.Default),
                TAxUtility.ToTxString(code, 6, Encoding.Default),
                TAxUtility.ToTxString(odate, 8, Encoding.Default),
                TAxUtility.ToTxString(seqno, 6, Encoding.Default));
        }

        private bool plSendCost_onBeforeTxSend()
        {
            return true;
        }
        
        /// <summary>
        /// Encodes each numbered row with a non-zero custom cost. If a chosen row is marked "N", is
        /// 10000 or more (e.g. 12345.6), or is negative, a message is shown and nothing is sent.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            int nRow = 0;
            string retValue = string.Empty;
            string encodeData = string.Empty;
            foreach (DataGridViewRow row in gridDtl.Rows)
            {
                string gridIdx = row.Cells[ColIdx.Name].Value as string;
                int c = 0;
                if (!Int32.TryParse(gridIdx, out c)) continue;
                decimal customCost = (row.Cells[ColCustCost.Name] as TAxGridExNumericSpinCell).NumericValue;
                if (customCost == 0) continue;
                if (row.Cells[ColCanCost.Name].Value.ToString() == "N")
                {
                    MessageBox.Show("第" + gridIdx + "筆為當日現股或資、券，請重新查詢");
                    return;
                }
                if (customCost >= 10000)
                {
                    MessageBox.Show("第" + gridIdx + "筆價格錯誤，整數位超出四位，請重新輸入");
                    return;
                }
                if (customCost < 0)
                {
                    MessageBox.Show("第" + gridIdx + "筆價格錯誤，價格不可為負值，請重新輸入");
                    return;
                }
                encodeData += string.Format("{0}{1}{2}{3}",
                    TAxUtility.ToTxString(row.Cells[ColDate.Name].Value.ToString().Replace("/", ""), 8, Encoding.Default),
                    TAxUtility.ToTxString(row.Cells[ColSeqNo.Name].Value.ToString(), 6, Encoding.Default),
                    TAxUtility.ToTxString(row.Cells[ColCode.Name].Value.ToString(), 8, Encoding.Default),
                    TAxUtility.ToTxString(customCost.ToString(), 8, Encoding.Default));
                nRow++;
            }
            // Header "C", account, "I" and row count. If no row qualifies, a count of 0 with no
            // records is still sent.
            this.lbCostInput.Text = string.Format("C{0}I{1}{2}", TAxUtility.ToTxString(account, 12, Encoding.Default), TAxUtility.ToTxString(nRow.ToString(), 4, Encoding.Default), encodeData);
            // The length is taken from the built text so the variable-length record list is sent
            // whole.
            this.lbCostInput.TxLength = lbCostInput.Text.Length;
            plSendCost.TxSend();
        }

        private bool plSendCost_onAfterTxReceive()
        {
            // Clearing and re-sending panelDtl reloads the grid so it reflects the updated costs.
            this.gridDtl.Rows.Clear();
            gridDtl.AutoFit();
            panelDtl.TxSend();
            return true;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // The restore request is sent only if the user answers Yes.
            if (MessageBox.Show(AxisMainWindow, "是否還原自設成本 ? !", "明細", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.lbCostInput.Text = ClearCost();
                lbCostInput.TxLength = lbCostInput.Text.Length;
                plSendCost.TxSend();
            }
        }

        private void gridDtl_onCellClickExec(TAxGridExCommonCell sender)
        {            
            // Clicks in other columns are ignored.
            if (sender.ColumnIndex == this.ColDetail.Index)
            {
                ShowDetail2(sender.OwningRow);
            }
        }
    }
}
