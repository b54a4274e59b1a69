/*
 * Shows the open futures position for the current symbol, with average price, quantity held, buy
 * or sell side and floating profit, in one of two table layouts. Request sends two queries: the
 * form's own query, built by MakeTxReqs, whose reply reaches OubUpdate through onDllOub, and the
 * panelPoop quote query, which fills the price and contract-size labels. OubUpdate and
 * NoticeUpdate add rows to Detail. CalcAndUpdateInfo then joins Detail with the quote labels and
 * writes the results through UpdateToTable, and it also runs on each quote reply and each
 * real-time price tick. The hosting flash grid drives setup and layout through onMiscNotice, and
 * Flash and GuidDoc stay unset until their notices arrive.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using TorneNex;
using RalvoTia;
using QuaraNo;

namespace FFOP
{
    /// <summary>
    /// 顯示「庫存」槽元件。
    /// </summary>
    public partial class FFOpenProfit : TAxForm
    {
        /// <summary>
        /// Fixed fonts for tbInv2: index 0 is used for the text cells and index 1 for the numeric
        /// columns 2 and 4. They are never replaced and are disposed in onTxDispose.
        /// </summary>
        private readonly Font[] SmallFont = new Font[] { new Font("微軟正黑體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136))), new Font("Arial Narrow", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))) };
        /// <summary>
        /// Fonts for tbInv: index 0 is used for text and the refresh button, index 1 for the
        /// numeric columns 2, 4 and 6. Entries are replaced by LoadNormalFont, ChangeNormalFont and
        /// zoom reset, and SaveFontSettings writes them back to the settings document.
        /// </summary>
        private readonly Font[] NormalFont = new Font[] { new Font("微軟正黑體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136))), new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point) };
        /// <summary>
        /// Holds the position rows for the current symbol. It is cleared in
        /// FFOpenProfit_onBeforeTxSend, filled by OubUpdate and NoticeUpdate, and read by
        /// CalcAndUpdateInfo and by the open-interest and order-quantity messages.
        /// </summary>
        private FuDetail Detail = new FuDetail();
        /// <summary>
        /// Assigned only by the FLASH.SET.TAXFLASHGRID notice and null before that. MakeTxReqs and
        /// NoticeUpdate read Flash.Account, so they depend on that notice having arrived.
        /// </summary>
        private TAxFlashGrid Flash;

        /// <summary>建構元。</summary>
        public FFOpenProfit()
        {
            // InitializeComponent builds both tables from the designer settings, and the code
            // after it swaps in this form's own fonts. Both tables start hidden until
            // ChangeDisplayStyle shows one of them according to InvLocation.
            InitializeComponent();
            tbInv.Font = NormalFont[0];
            // Columns 2, 4 and 6 are the value cells. Column 0 is the buy/sell cell, and columns
            // 1, 3 and 5 are titles.
            tbInv.Columns[2].DefaultCellStyle.Font = NormalFont[1];
            tbInv.Columns[4].DefaultCellStyle.Font = NormalFont[1];
            tbInv.Columns[6].DefaultCellStyle.Font = NormalFont[1];
            tbInv.Visible = false;
            tbInv.CellPaddingSize = new SizeF(5, 0);

            tbInv2.Font = SmallFont[0];
            tbInv2.Columns[2].DefaultCellStyle.Font = SmallFont[1];
            tbInv2.Columns[4].DefaultCellStyle.Font = SmallFont[1];
            tbInv2.Visible = false;
            tbInv2.CellPaddingSize = new SizeF(0, 0);
        }

        #region property

        /// <summary>
        /// Read from the settings document named by GuidDoc, with "MT" as the fallback. The values
        /// "RT" and "RB" select the compact tbInv2 layout, and any other value selects tbInv.
        /// </summary>
        private string InvLocation => AxisCode.TFDoc.GetValue(GuidDoc, StringEnum.GetStringValue(TFSetCategory.Public), "InvLocation", "MT");
        private string GuidDoc = string.Empty;

        /// <summary>
        /// Set by Zoom and cleared once SaveFontSettings has stored the changed fonts.
        /// </summary>
        private bool IsZoomDirty { get; set; }
        /// <summary>
        /// When true, ChangeDisplayPalette paints its own colors: white when WholeStyle is "White",
        /// black for any other value.
        /// </summary>
        private bool QSDiy => AxisCode.TFDoc.GetNodeValue(GuidDoc, StringEnum.GetStringValue(TFSetCategory.Public), StringEnum.GetStringValue(TFSetCategory.Palette), "QSDIY", false);
        private string WholeStyle => AxisCode.TFDoc.GetNodeValue(GuidDoc, StringEnum.GetStringValue(TFSetCategory.Public), StringEnum.GetStringValue(TFSetCategory.Palette), "WholeStyle", "Black");
        #endregion

        /// <summary>
        /// 初始環境
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();

            // Clears the shown figures before any query reply arrives.
            ResetContent();
        }

        /// <summary>
        /// XInfo登記交易電文
        /// </summary>
        protected override bool MakeTxReqs(ref string TxReqs)
        {
            // Both the account and the symbol are needed. Returning false leaves no request
            // registered.
            if (string.IsNullOrEmpty(Flash.Account) || string.IsNullOrEmpty(this.SymbSyncCode))
            {
                return false;
            }
            // The fixed prefix is followed by the account and the symbol, passed to
            // TAxUtility.ToTxString with lengths 11 and 10.
            TxReqs = string.Format("fodetail{0}{1}", TAxUtility.ToTxString(Flash.Account, 11, Encoding.Default), TAxUtility.ToTxString(this.SymbSyncCode, 10, Encoding.Default));
            return true;
        }

        /// <summary>
        /// 切換商品內容。
        /// </summary>
        public override object ChangeSymbol(string code, string symb, string name)
        {
            base.ChangeSymbol(code, symb, name);

            // Clears first so that figures from the previous symbol are not left showing while the
            // new replies are pending.
            ResetContent();

            Request();

            return null;
        }

        /// <summary>
        /// Inuiry輸出回報。
        /// </summary>
        public override void onDllOub(byte Key, AxData Data)
        {
            base.onDllOub(Key, Data);

            // Only replies carrying this form's TxKey are parsed. Other keys are left to other
            // handlers.
            if (Key != TxKey) {
                return;
            }
            OubUpdate(Data.ptr, Data.len);
        }

        /// <summary>
        /// When the quote reply lands, the labels now hold a price and a contract size, so the
        /// totals are recomputed.
        /// </summary>
        private bool panelPoop_onAfterTxReceive()
        {
            CalcAndUpdateInfo();
            return true;
        }

        private void OubUpdate(IntPtr oub, int len_oub)
        {
            // The first 4 bytes are skipped as a header. A reply of 4 bytes or fewer carries no
            // records.
            if (len_oub <= 4) {
                return;
            }
            oub += 4;
            len_oub -= 4;
            char[] TrimChars = new char[] { ' ', '\t', '\n', '\0' };
            // Records are 81 bytes each, and a trailing fragment shorter than 81 is ignored.
            // Example: length 170 leaves 166 after the header, which gives two records with 4
            // bytes left over.
            while (len_oub >= 81) {
                // The symbol sits at offset 11 and is 20 bytes long. Only records whose symbol
                // matches SymbSyncCode reach Detail.
                string codechi = Marshal.PtrToStringAnsi(oub + 11, 20).TrimEnd(TrimChars).Trim();
                if (!string.IsNullOrEmpty(codechi) && codechi.Equals(this.SymbSyncCode)) {
                    // The 2-byte field at offset 75 becomes "B" only when it reads "1", and "S"
                    // for anything else. Price is read from offset 71 and quantity from offset 55,
                    // and unparsable text gives 0.
                    Detail.BS = Marshal.PtrToStringAnsi(oub + 75, 2).TrimEnd(TrimChars).Trim().Equals("1") ? "B" : "S";
                    decimal price = StringToDecimal(Marshal.PtrToStringAnsi(oub + 71, 4).TrimEnd(TrimChars).Trim());
                    decimal qty = StringToDecimal(Marshal.PtrToStringAnsi(oub + 55, 16).TrimEnd(TrimChars).Trim());
                    Detail.AddNewData(qty, price);
                }
                oub += 81;
                len_oub -= 81;
            }

            //Update 未沖銷口數
            CalcAndUpdateInfo();
        }

        /// <summary>
        /// 計算口數
        /// </summary>
        private void CalcAndUpdateInfo(bool IsRtsUpdate = false)
        {
            // Because && binds tighter than ||, this returns when both price labels are empty or
            // when the contract label is empty. That covers the time between
            // panelPoop_onBeforeTxSend and the quote reply.
            if (PoopBase.Text.Equals("") && PoopCurr.Text.Equals("") || PoopContract.Text.Equals("")) {
                return;
            }

            // Real-time ticks recompute only when Detail holds rows. The query and notice paths go
            // on even with an empty Detail, so zero totals are written.
            if (IsRtsUpdate) {
                if (Detail.Count.Equals(0))
                    return;
            }

            // The current price is preferred over the base price. The first character of the label
            // text is dropped before parsing, while the contract label is parsed as it is.
            string Price = PoopCurr.Text.Equals("") ? PoopBase.Text : PoopCurr.Text;
            decimal currentPrice = StringToDecimal(Price.Substring(1).Trim());
            decimal ContactSize = StringToDecimal(PoopContract.Text);
            // A zero size or zero price, including unparsable text, leaves the previous figures on
            // screen.
            if (ContactSize.Equals(0) || currentPrice.Equals(0))
                return;

            // Detail derives the average price, net quantity and profit from the current price and
            // the contract size.
            Detail.CalcTableInfo(out decimal avgPrice, out decimal totalQty, out decimal profit, currentPrice, ContactSize);

            UpdateToTable(Detail.GetBSShowString(), avgPrice, totalQty, profit);
        }

        /// <summary>
        /// 更新值
        /// </summary>
        private void UpdateToTable(string BSShow, decimal AvgPrice, decimal TotalQty, decimal Profit)
        {
            //Table-1
            FTbCell HeaderCell = tbInv.FindTCell(0, 0);
            // The side cell is recolored only when its text changes. "買" gets UpColor and anything
            // else DownColor.
            if (HeaderCell != null) {
                DataGridViewCell BSCell = tbInv.Rows[0].Cells[0];
                if (BSCell != null && !BSCell.Value.Equals(BSShow)) {
                    HeaderCell.ForeColorIndex = BSShow.Equals("買") ? HTSColorIndex.UpColor : HTSColorIndex.DownColor;
                    // The color is resolved through the palette index. The selection color is
                    // matched so that a selected cell looks the same as an unselected one.
                    BSCell.Style.ForeColor = GetIndexColor((int)HeaderCell.ForeColorIndex);
                    BSCell.Style.SelectionForeColor = BSCell.Style.ForeColor;
                    BSCell.Value = BSShow;
                    tbInv.InvalidateCell(BSCell);
                }
            }

            //Table-2
            FTbCell Header2Cell = tbInv2.FindTCell(0, 0);
            if (Header2Cell != null) {
                DataGridViewCell BSCell = tbInv2.Rows[0].Cells[0];
                if (BSCell != null && !BSCell.Value.Equals(BSShow)) {
                    Header2Cell.ForeColorIndex = BSShow.Equals("買") ? HTSColorIndex.UpColor : HTSColorIndex.DownColor;
                    BSCell.Style.ForeColor = GetIndexColor((int)Header2Cell.ForeColorIndex);
                    BSCell.Style.SelectionForeColor = BSCell.Style.ForeColor;
                    BSCell.Value = BSShow;
                    tbInv2.InvalidateCell(BSCell);
                }
            }

            // Example: 12345.678 rounds to 12345.68 and shows as "12,345.68", while 100.00 shows
            // as "100".
            AvgPrice = Math.Round(AvgPrice, 2);
            tbInv.DataUpdate(0, 2, string.Format(AvgPrice.ToString("#,0.##")));
            // "#,0" shows the quantity as a whole number with thousands separators.
            tbInv.DataUpdate(0, 4, string.Format(TotalQty.ToString("#,0")));
            tbInv.DataUpdate(0, 6, FormatUpDn(Profit, "#,0.##"));

            tbInv2.DataUpdate(0, 2, string.Format(AvgPrice.ToString("#,0.##")));
            tbInv2.DataUpdate(0, 4, string.Format(TotalQty.ToString("#,0")));
            // In tbInv2, profit goes in row 1, column 2, which the designer merges across columns
            // 2 to 4.
            tbInv2.DataUpdate(1, 2, FormatUpDn(Profit, "#,0.##"));
            // Realigns because new text lengths can change the AutoFit widths.
            Alignment();
        }

        /// <summary>。
        /// 格式化含正負號的數值。
        /// </summary>
        /// <param name="Input">要轉換的數值。</param>
        /// <param name="Format">附加格式。</param>
        /// <returns>轉型後的字串。</returns>
        public string FormatUpDn(decimal Input, string Format = "")
        {
            string Output = Input.ToString(Format);
            if (0 < Input) { // 數字大於零
                Output = "+" + Output; // 數字加上加號
            } else if (Input < 0) { // 數字小於零
                Output = "-" + Output; // 數字加上減號
            } else { // 數字等於零
                Output = "3" + Output; // 數字加上等號
            }
            return Output;
        }

        /// <summary>
        /// 委託書之Proxy通知。
        /// </summary>
        public override void onProxyNotice(Dictionary<string, string> notice)
        {
            base.onProxyNotice(notice);
            NoticeUpdate(notice);
        }

        private void NoticeUpdate(Dictionary<string, string> notice)
        {
            string value;
            // Every filter below must match, and any missing key or different value drops the
            // notice. Key "990" must start with "RPTF".
            if (!notice.TryGetValue("990", out value) || value.IndexOf("RPTF") != 0) {
                return;
            }
            if (!notice.TryGetValue("991", out value) || !value.Equals("#")) {
                return;
            }
            // Only notices for the account held by Flash and, further down, for the current symbol
            // pass.
            if (!notice.TryGetValue("904", out value) || !value.Equals(Flash.Account)) {
                return;
            }
            if (!notice.TryGetValue("905", out value) || !value.Equals("F")) {
                return;
            }
            if (!notice.TryGetValue("900", out value) || !value.Equals("4")) {
                return;
            }
            if (!notice.TryGetValue("920", out value) || !value.Equals(this.SymbSyncCode)) {
                return;
            }

            string UpDownValue;
            if (!notice.TryGetValue("923", out UpDownValue)) {
                return;
            }

            string DealTime;
            if (!notice.TryGetValue("927", out DealTime)) {
                return;
            }

            string DealQty;
            if (!notice.TryGetValue("956", out DealQty)) {
                return;
            }

            string DealPrice;
            if (!notice.TryGetValue("957", out DealPrice)) {
                return;
            }

            // The first argument is true only when "923" equals "0". Quantity and price text that
            // cannot be parsed becomes 0.
            Detail.ProcessDealNotice("0" == UpDownValue, DealTime, StringToDecimal(DealQty), 
                StringToDecimal(DealPrice));

            CalcAndUpdateInfo();
        }

        /// <summary>
        /// 調整顯示配色。
        /// </summary>
        private void ChangeDisplayStyle()
        {
            // The compact layout removes the popup menu and shows tbInv2 under a full-width
            // button. Any other value restores the menu and shows tbInv.
            string display = InvLocation;
            if (display.Equals("RT") || display.Equals("RB")) {
                ContextMenuStrip = null;
                tbInv.Visible = false;
                tbInv2.Visible = true;
                //調整按鈕格式
                btnRefresh.Text = "部位重新查詢";
                btnRefresh.Font = tbInv2.Font;
            } else {
                //快選改為可用
                ContextMenuStrip = base.AxPopupMenu;
                tbInv.Visible = true;
                tbInv2.Visible = false;
                // The fonts are reassigned because ChangeNormalFont and zoom reset dispose the old
                // Font objects, which the cell styles still reference.
                tbInv.Font = NormalFont[0];
                tbInv.Columns[2].DefaultCellStyle.Font = NormalFont[1];
                tbInv.Columns[4].DefaultCellStyle.Font = NormalFont[1];
                tbInv.Columns[6].DefaultCellStyle.Font = NormalFont[1];
                //調整按鈕格式
                btnRefresh.Text = "查詢";
                btnRefresh.Font = tbInv.Font;
            }

            // Both tables are refitted, including the hidden one.
            tbInv.AutoFit();
            tbInv2.AutoFit();
        }

        private void ChangeDisplayContent(bool fit = false)
        {
        }

        /// <summary>
        /// 使用者點下重新查詢鈕。
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Request();
        }

        /// <summary>
        /// 發出查詢電文。
        /// </summary>
        private void Request()
        {
            // Sends the position query and the quote query. Their before-send handlers first clear
            // Detail and the quote labels, and the totals appear once both replies have landed.
            this.TxSend();
            panelPoop.TxSend();
        }

        /// <summary>
        /// 重置顯示內容。
        /// </summary>
        private void ResetContent()
        {
            // Only the side cell and the value cells are reset, and the title cells are kept. The
            // empty side cell guarantees that the next UpdateToTable sees a change and recolors
            // it.
            tbInv.Rows[0].Cells[0].Value = "";
            tbInv.Rows[0].Cells[2].Value = "0";
            tbInv.Rows[0].Cells[4].Value = "0";
            tbInv.Rows[0].Cells[6].Value = "0";

            tbInv2.Rows[0].Cells[0].Value = "";
            tbInv2.Rows[0].Cells[2].Value = "0";
            tbInv2.Rows[0].Cells[4].Value = "0";
            tbInv2.Rows[1].Cells[2].Value = "0";
        }

        /// <summary>
        /// Any conversion failure returns defval, 0 by default, so bad text is treated as zero.
        /// Parsing uses the current culture.
        /// </summary>
        private decimal StringToDecimal(string value, decimal defval = 0)
        {
            try {
                return Convert.ToDecimal(value);
            } catch {
                return defval;
            }
        }

        /// <summary>
        /// 送出交易前清除Detail
        /// </summary>
        private bool FFOpenProfit_onBeforeTxSend()
        {
            // Clearing before each own query keeps a refresh from adding the reply's records on
            // top of the old ones. PoopIn1 passes the symbol to the quote panel as its input.
            Detail.Clear();
            PoopIn1.Text = this.SymbSyncCode;
            return true;
        }

        /// <summary>
        /// 依照目前樣式設定，更新內容物。
        /// </summary>
        private void LoadNormalFont()
        {
            string name;
            float size;
            FontStyle style;
            // The settings hold "name;size;style" strings. A slot is replaced only when parsing
            // succeeds, so the defaults stay otherwise.
            if (ParseZoomFont(AxisCode.TFDoc.GetNodeValue(GuidDoc, "InventoryProfit", "Font", "Chi", string.Empty), out name, out size, out style)) {
                NormalFont[0] = new Font(name, size, style);
            }
            if (ParseZoomFont(AxisCode.TFDoc.GetNodeValue(GuidDoc, "InventoryProfit", "Font", "Val", string.Empty), out name, out size, out style)) {
                NormalFont[1] = new Font(name, size, style);
            }
        }


        /// <summary>
        /// Example: "Verdana;12;1" gives Verdana, 12 points, Bold. Fewer than three parts, an empty
        /// name or a bad number returns false, and extra parts are ignored.
        /// </summary>
        private bool ParseZoomFont(string msg, out string name, out float size, out FontStyle style)
        {
            name = string.Empty;
            size = 0;
            style = FontStyle.Regular;
            if (!string.IsNullOrEmpty(msg)) {
                string[] assort = msg.Split(new char[] { ';' });
                if (assort != null && assort.Count() >= 3 && !string.IsNullOrEmpty(assort[0])) {
                    name = assort[0];
                    try {
                        size = Convert.ToSingle(assort[1]);
                        style = (FontStyle)Convert.ToInt32(assort[2]);
                        return true;
                    } catch {
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 依照目前TaxFutures設定，自動切換顯示。
        /// </summary>
        private bool AlignmentEx()
        {
            // Returns false when the settings document is missing, so Alignment skips AutoFit.
            if (AxisCode == null || AxisCode.TFDoc == null) {
                return false;
            }

            //正常作業
            SetTableHeight(tbInv);
            // Heights are set first so that tbInv.Bottom is current when the button is sized.
            SetTableHeight(tbInv2);
            int top = 0;
            string display = InvLocation;
            if (display.Equals("RT") || display.Equals("RB")) {
                // Size-only bounds keep the button at its designer position and make it 20 high
                // and 2 pixels narrower than the form. tbInv2 goes directly below it.
                btnRefresh.SetBounds(0, top, Width - 2, 20, BoundsSpecified.Size);
                top += btnRefresh.Height;
                if (tbInv2.Visible) {
                    // The height argument of 0 is ignored, so the height from SetTableHeight
                    // stays.
                    tbInv2.SetBounds(0, top, Width, 0, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);
                }
            } else {
                // The button column is 26 wide, and the table fills the rest. Example: a width of
                // 414 puts the table at x 26 with width 388. Widths under 26 clamp to 0.
                int btnHeight = 0, btnWidth = 26;
                int tbWidth = Width - btnWidth;
                if (tbWidth < 0) {
                    tbWidth = 0;
                }
                if (tbInv.Visible) {
                    tbInv.SetBounds(btnWidth, top, tbWidth, 0, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);
                    btnHeight = tbInv.Bottom;
                }
                // The button matches the table's bottom edge. If tbInv is hidden, the button keeps
                // its previous size.
                if (btnHeight > 0) {
                    btnRefresh.SetBounds(0, 0, btnWidth - 1, btnHeight, BoundsSpecified.Size);
                }
            }
            return true;
        }

        /// <summary>
        /// 校準顯示位置、大小。
        /// 在此方法中, 須自行根據目前TaxFutures設定, 自動切換顯示位置, 並重繪自己。
        /// </summary>
        private void Alignment()
        {
            if (AlignmentEx()) {
                if (tbInv.Visible) {
                    tbInv.AutoFit();
                }
                if (tbInv2.Visible) {
                    tbInv2.AutoFit();
                }
            }
        }

        /// <summary>
        /// Example: two visible rows of 24 give 49. Only the height is changed.
        /// </summary>
        private void SetTableHeight(TAxTable tb)
        {
            int height = 0;
            foreach (DataGridViewRow row in tb.Rows) {
                if (row.Visible) {
                    height += row.Height;
                }
            }
            tb.SetBounds(0, 0, 0, height + 1, BoundsSpecified.Height);
        }

        /// <summary>
        /// 計算顯示元件的高度 flashgrid用的
        /// </summary>
        private int CalcDisplayHeight()
        {
            if (AxisCode != null && AxisCode.TFDoc != null) {
                // Starts at 2 and adds the visible table, plus 20 for the button in compact mode.
                // At most one table is counted, so the subtraction is always 0. Example: a compact
                // layout with tbInv2 at 49 gives 71.
                int height = 2;
                int count = 0;
                string display = InvLocation;
                if (display.Equals("RT") || display.Equals("RB")) {
                    if (tbInv2.Visible) {
                        count++;
                        height += tbInv2.Height;
                    }
                    height += 20;
                } else {
                    if (tbInv.Visible) {
                        count++;
                        height += tbInv.Height;
                    }
                }
                return height - ((count > 0) ? count - 1 : 0);
            }

            // Fallback height when no settings document is available.
            return 24;
        }

        /// <summary>
        /// 切換（白與黑）兩套配色。
        /// </summary>
        private void ChangeDisplayPalette()
        {
            // Own colors turn SysPalette off. The other branch turns it back on and reapplies the
            // system palette through onDllSetPal.
            if (QSDiy) {
                base.SysPalette = false;
                string whole = WholeStyle;
                Color backColor = whole.Equals("White") ? Color.White : Color.Black;
                Color foreColor = whole.Equals("White") ? Color.Black : Color.White;
                tbInv.BackgroundColor = backColor;
                tbInv.AlternatingRowsDefaultCellStyle.BackColor = backColor;
                tbInv.AlternatingRowsDefaultCellStyle.ForeColor = tbInv.AlternatingRowsDefaultCellStyle.SelectionForeColor = foreColor;
                tbInv.DefaultCellStyle.BackColor = backColor;
                tbInv.DefaultCellStyle.ForeColor = tbInv.DefaultCellStyle.SelectionForeColor = foreColor;

                tbInv2.BackgroundColor = backColor;
                tbInv2.AlternatingRowsDefaultCellStyle.BackColor = backColor;
                tbInv2.AlternatingRowsDefaultCellStyle.ForeColor = tbInv.AlternatingRowsDefaultCellStyle.SelectionForeColor = foreColor;
                tbInv2.DefaultCellStyle.BackColor = backColor;
                tbInv2.DefaultCellStyle.ForeColor = tbInv.DefaultCellStyle.SelectionForeColor = foreColor;

                backColor = whole.Equals("White") ? Color.FromArgb(234, 236, 235) : Color.FromArgb(0, 0, 255);
                // These are the title cells from the designer. Row 1, cell 0 of tbInv2 falls
                // inside the side cell merged over rows 0 and 1.
                tbInv.Rows[0].Cells[0].Style.BackColor = backColor;
                tbInv.Rows[0].Cells[1].Style.BackColor = backColor;
                tbInv.Rows[0].Cells[3].Style.BackColor = backColor;
                tbInv.Rows[0].Cells[5].Style.BackColor = backColor;

                tbInv2.Rows[0].Cells[0].Style.BackColor = backColor;
                tbInv2.Rows[0].Cells[1].Style.BackColor = backColor;
                tbInv2.Rows[0].Cells[3].Style.BackColor = backColor;

                tbInv2.Rows[1].Cells[0].Style.BackColor = backColor;
                tbInv2.Rows[1].Cells[1].Style.BackColor = backColor;
            } else {
                base.SysPalette = true;
                onDllSetPal();
            }
        }

        /// <summary>
        /// Zoom In, Zoom Out
        /// </summary>
        private void Zoom(HTSZoomMode mode)
        {
            if (AxisCode == null || AxisCode.TFDoc == null) {
                return;
            }
            string display = InvLocation;
            // The compact layout uses the fixed SmallFont, so zooming does nothing there.
            if (display.Equals("RT") || display.Equals("RB")) {
                return;
            }

            if (mode == HTSZoomMode.ZoomIn) {
                // Each step adds or removes one point from both fonts, for example 9.75 to 10.75.
                ChangeNormalFont(0, 1);
                ChangeNormalFont(1, 1);
            } else if (mode == HTSZoomMode.ZoomOut) {
                ChangeNormalFont(0, -1);
                ChangeNormalFont(1, -1);
            } else if (mode == HTSZoomMode.ZoomReset) {
                Font font = NormalFont[0];
                // Only fonts whose size differs from the 9.75 and 11.25 defaults are rebuilt.
                if (font != null && 9.75F != font.Size) {
                    font.Dispose();
                    NormalFont[0] = new Font("微軟正黑體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
                }
                font = NormalFont[1];
                if (font != null && 11.25F != font.Size) {
                    font.Dispose();
                    NormalFont[1] = new Font("Verdana", 11.25F);
                }
            } else {
                return;
            }

            //執行功能
            ChangeDisplayStyle();
            // Applies the new fonts, realigns, and announces that the display height may have
            // changed. The dirty flag schedules the save.
            Alignment();
            TxMessageBroadcast("INV.PROFIT.CHANGE.DISPLAY.HEIGHT", null);
            IsZoomDirty = true;
        }

        private void ChangeNormalFont(int no, float zoom)
        {
            Font font;
            // An index past the end or an empty slot is ignored.
            if (no >= NormalFont.Count() || (font = NormalFont[no]) == null) {
                return;
            }

            string name = font.Name;
            float size = font.Size + zoom;
            FontStyle style = font.Style;
            GraphicsUnit unit = font.Unit;
            byte charSet = font.GdiCharSet;

            // The old font is disposed once its properties are copied, so callers must reassign
            // fonts to the controls, as ChangeDisplayStyle does.
            font.Dispose();
            NormalFont[no] = new Font(name, size, style, unit, charSet);
        }

        /// <summary>
        /// 儲存字型資訊。
        /// </summary>
        protected override void SaveFontSettings(XmlDocument xmlDoc, XmlNode nodeParent, Control obj)
        {
            //當字型有改變時
            if (IsZoomDirty && AxisCode != null && AxisCode.TFDoc != null && !string.IsNullOrEmpty(GuidDoc)) {
                // Written as "name;size;style" to match ParseZoomFont. The base save is skipped on
                // this path.
                AxisCode.TFDoc.SetNodeValue(GuidDoc, "InventoryProfit", "Font", "Chi", string.Format("{0};{1};{2}", NormalFont[0].Name, NormalFont[0].Size, (int)NormalFont[0].Style), false);
                AxisCode.TFDoc.SetNodeValue(GuidDoc, "InventoryProfit", "Font", "Val", string.Format("{0};{1};{2}", NormalFont[1].Name, NormalFont[1].Size, (int)NormalFont[1].Style), false);
                IsZoomDirty = false;
            } else {
                base.SaveFontSettings(xmlDoc, nodeParent, obj);
            }
        }

        /// <summary>
        /// 由 FlashGrid 傳來的系統通知。
        /// </summary>
        public override object onMiscNotice(string id, object message)
        {
            // FLASH.SET.TAXFLASHGRID supplies Flash and triggers a query.
            // FLASH.DOCUMENT.NOTICE.GUID loads fonts and layout.
            if (id.Equals("FLASH.SET.TAXFLASHGRID")) {
                Flash = message as TAxFlashGrid;
                ResetContent();
                Request();
            } else if (id.Equals("FLASH.CHANGE.ACCOUNT")) {
                ResetContent();
                Request();
            } else if (id.Equals("FLASH.DOCUMENT.NOTICE.GUID")) {
                GuidDoc = message as string;
                LoadNormalFont();

                ChangeDisplayStyle();
                ChangeDisplayContent();
                Alignment();
            } else if (id.Equals("GET.DISPLAY.HEIGHT")) {
                // Returns a boxed int. FLASH.CHANGE.FONT.SIZE below expects the message to be an
                // HTSZoomMode.
                return CalcDisplayHeight();
            } else if (id.Equals("CHANGE.DISPLAY.CONTENT")) {
                ChangeDisplayContent(true);
                Alignment();
            } else if (id.Equals("CHANGE.DISPLAY.LOCATION")) {
                ChangeDisplayStyle();
                Alignment();
            } else if (id.Equals("FLASH.CHANGE.DISPLAY.PALETTE")) {
                ChangeDisplayPalette();
            } else if (id.Equals("FLASH.FORCE.ALIGNMENT")) {
                Alignment();
            } else if (id.Equals("FLASH.GET.OPEN.INTEREST")) {
                // Example: quantity 3 held on the buy side returns "3\tB".
                return string.Format("{0}\t{1}", Detail.GetInvQty(), Detail.IsBuy() ? "B" : "S");
            } else if (id.Equals("FLASH.CHANGE.FONT.SIZE")) {
                Zoom((HTSZoomMode)message);
            }

            return null;
        }

        /// <summary>
        /// 送出交易前清除報價欄位
        /// </summary>
        private bool panelPoop_onBeforeTxSend()
        {
            // Empty labels make CalcAndUpdateInfo return early until the quote reply fills them
            // again, so an old price is never paired with the new position data.
            PoopBase.Text = "";
            PoopCurr.Text = "";
            PoopContract.Text = "";

            return true;
        }

        /// <summary>
        /// Zoom 訊息接收。
        /// </summary>
        public override void onNoticeZoom(HTSZoomMode mode)
        {
            Zoom(mode);
        }

        /// <summary>
        /// 程式結束。
        /// </summary>
        public override void onTxDispose()
        {
            base.onTxDispose();

            // Disposes every font both arrays still hold when the component shuts down.
            for (int i = 0; i < SmallFont.Count(); i++) {
                if (SmallFont[i] != null) {
                    SmallFont[i].Dispose();
                }
            }

            for (int i = 0; i < NormalFont.Count(); i++) {
                if (NormalFont[i] != null) {
                    NormalFont[i].Dispose();
                }
            }
        }

        private void FFOpenProfit_Resize(object sender, EventArgs e)
        {
            //Update Size
            Alignment();
        }

        private void PoopCurr_onAfterRtsUpdate(object sender, string id, string value)
        {
            // The true flag skips recomputing while Detail is empty.
            CalcAndUpdateInfo(true);
        }

        private void tbInv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the quantity cell, row 0 column 4, broadcasts the held quantity as the
            // order quantity.
            if (0 == e.RowIndex && 4 == e.ColumnIndex) {
                //change the data
                TxMessageBroadcast("FLASH.CHANGE.ORDER.QTY", Detail.GetInvQty().ToString());
            }
        }

        private void tbInv2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same quantity-cell click handling as tbInv, for the compact table.
            if (0 == e.RowIndex && 4 == e.ColumnIndex) {
                //change the data
                TxMessageBroadcast("FLASH.CHANGE.ORDER.QTY", Detail.GetInvQty().ToString());
            }
        }
    }
}
