/*
 * Shows a compact order-book ladder in a seven-column table. Rows 1–5 hold bid quantity, bid
 * price, ask price and ask quantity; the Foreign market uses rows 1–10, row 11 holds the totals,
 * and row 12 holds an optional extra level. The market returned by SyncMarketActually and the
 * session flags of the hidden MktSess decide which field ids each cell is bound to, so the cells
 * must be rebound before data arrives and again whenever the market or the session changes.
 * Incoming data goes through the table's update events into FixPrice, the quantity-bar scaling and
 * the totals. The custom paint handler then draws bars, the current-price frame and session badges
 * from the shared MaxVol, TotBVol, TotAVol and CurrPrice fields. Clicking a price cell forwards
 * that price as an order trigger.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml;
using TorneNex;
using QuaraNo;
using RalvoTia;

namespace TX_MiniDepth
{
    public class TX_MiniDepth : TAxForm
    {
        /// <summary>
        /// Totals and prices start at zero, so every paint helper that returns early on MaxVol or
        /// the totals draws nothing until the first data arrives. The four colours are read from
        /// the design palette here and are replaced in onDllSetPal whenever the palette changes.
        /// </summary>
        public TX_MiniDepth()
        {
            InitializeComponent();
            Ext = false;
            MaxVol = TotBVol = TotAVol = CurrPrice = (decimal)0.0;
            BBar = TAxUtility.GetDesignPaletteColor(HTSColorIndex.PriceStatusA1);
            ABar = TAxUtility.GetDesignPaletteColor(HTSColorIndex.PriceStatusA2);
            DText = TAxUtility.GetDesignPaletteColor(HTSColorIndex.DefaultFore);
            CPrice = TAxUtility.GetDesignPaletteColor(HTSColorIndex.Press_YellowDeepLight);
        }

        /// <summary>
        /// Set only by the "ext=true" option. It is honoured only by the futures normal-session
        /// layout, where it shows and binds the extra row 12.
        /// </summary>
        private bool Ext;
        /// <summary>
        /// Set by the "mode=narrow" option. It drives the zoom-out in onInitialize and removes the
        /// context menu and tooltips in onLoadBasicSettings.
        /// </summary>
        private bool Narrow;
        /// <summary>
        /// The largest single quantity across the visible levels on both sides. Every bar width is
        /// scaled against it, so a quantity equal to MaxVol fills the whole bar area.
        /// </summary>
        private decimal MaxVol;
        /// <summary>
        /// 總委買數量累積值
        /// </summary>
        private decimal TotBVol;
        /// <summary>
        /// 總委賣數量累積值
        /// </summary>
        private decimal TotAVol;
        /// <summary>
        /// Last price parsed from the hidden outCurr label. It is compared by exact decimal
        /// equality with the ladder prices to decide which cell gets the highlight frame; zero
        /// means no frame.
        /// </summary>
        private decimal CurrPrice;
        private Color BBar;
        private Color ABar;
        private Color DText;
        private Color CPrice;
        /// <summary>
        /// Set through the "SET.OBJECT" notice. When it is non-null, order triggers are sent to it
        /// as a TAxForm instead of through the general trigger.
        /// </summary>
        private object SpecifyOrderTriObj;
        private System.ComponentModel.IContainer components;
        private RalvoTia.TAxTable tbDepth;
        /// <summary>
        /// Hidden label that receives the last price; its text is the only source of CurrPrice.
        /// </summary>
        private RalvoTia.TAxLabel outCurr;
        /// <summary>
        /// Hidden session tracker. Its Sess flags (preorder, preopen and the trade-direction flags)
        /// choose the field-id offsets, the TxCode variant and the header badges.
        /// </summary>
        private QuaraNo.TAxMktSession MktSess;

        /// <summary>
        /// Splits OptionParams on '|' into key=value pairs. Keys are trimmed and lower-cased and
        /// values are compared case-insensitively, so "Ext = TRUE | mode=Narrow" sets both flags.
        /// Entries without '=' and unknown keys are ignored, and a flag absent from the options
        /// keeps its current value.
        /// </summary>
        private void ParseOption()
        {
            string opt = OptionParams;
            while (!string.IsNullOrEmpty(opt))
            {
                string line = TAxUtility.Parser(ref opt, '|');
                int pos;
                if ((pos = line.IndexOf('=')) >= 0)
                {
                    string key = line.Substring(0, pos).Trim().ToLower();
                    string val = line.Substring(pos + 1).Trim();
                    if (key.Equals("ext"))
                        Ext = val.ToLower().Equals("true");
                    else if (key.Equals("mode"))
                        Narrow = val.ToLower().Equals("narrow");
                }
            }
        }

        /// <summary>
        /// Any conversion failure, such as empty text, letters or overflow, returns defValue
        /// instead of throwing. A null string converts to 0 under Convert's own rule. Every
        /// quantity and price read in this class goes through here.
        /// </summary>
        private decimal StringToDecimal(string value, decimal defValue = 0)
        {
            try
            {
                return Convert.ToDecimal(value);
            }
            catch
            {
                return defValue;
            }
        }

        /// <summary>
        /// For the three session-aware markets this only points MktSess at the market and leaves
        /// the cell rebinding to the session-change handler. Every other market detaches MktSess
        /// with None and rebuilds the bindings at once.
        /// </summary>
        private void MaintainComponent()
        {
            SymbMarket mkt = SyncMarketActually();
            if (mkt == SymbMarket.Stock || mkt == SymbMarket.Future || mkt == SymbMarket.Option)
            {
                MktSess.SymbSyncMarket = mkt;
            }
            else
            {
                MktSess.SymbSyncMarket = SymbMarket.None;
                MaintainComponent(mkt);
            }
        }

        /// <summary>
        /// Dispatches to the layout for the market and, for Stock, Future and Option, to the normal
        /// or preorder variant. Whatever branch runs, it then clears stale colours and calls
        /// TxCollection, so an unmatched market only gets that reset on its existing bindings.
        /// </summary>
        private void MaintainComponent(SymbMarket mkt)
        {
            if (mkt == SymbMarket.Stock)
            {
                if (MktSess.Sess.HasFlag(MktSession.preorder))
                    StockPreorderComponent();
                else
                    StockNormalComponent();
            }
            else if (mkt == SymbMarket.Forex)
            {
                // Forex reuses the stock normal-session bindings and never looks at the session
                // flags.
                this.TxCode = "pibopoop";
                this.tbDepth.TxId = "@@#1011";
                this.tbDepth.TSettings.Rows[12].Visible = false;
                this.outCurr.TxId = "2124";
                MaintainCommonComponent();
                MaintainComponentFutureEx(false);
                MaintainComponentForeign(false);
            }
            else if (mkt == SymbMarket.Future)
            {
                if (MktSess.Sess.HasFlag(MktSession.preorder))
                    FuturePreorderComponent();
                else
                    FutureNormalComponent();
            }
            else if (mkt == SymbMarket.Option)
            {
                if (MktSess.Sess.HasFlag(MktSession.preorder))
                    OptionPreorderComponent();
                else
                    OptionNormalComponent();
            }
            else if (mkt == SymbMarket.Foreign)
            {
                // The only branch that passes true to MaintainComponentForeign, which opens rows
                // 6–10 for ten levels; its ids carry a leading 7.
                this.TxCode = "poopflds";
                this.tbDepth.TxId = "@@#71011";
                this.tbDepth.TSettings.Rows[12].Visible = false;
                this.outCurr.TxId = "72124";
                MaintainCommonComponent();
                MaintainComponentFutureEx(false);
                MaintainComponentForeign(true);
            }
            Clear();
            TxCollection();
        }

        /// <summary>
        /// The six session variants differ only in TxCode, the table and label ids, and whether row
        /// 12 is shown. The per-cell ids of rows 1–5 are set afterwards by MaintainCommonComponent,
        /// which checks the session itself.
        /// </summary>
        private void StockNormalComponent()
        {
            this.TxCode = "pibopoop";
            this.tbDepth.TxId = "@@#1011";
            this.tbDepth.TSettings.Rows[12].Visible = false; // 擴充
            this.outCurr.TxId = "2124";
            MaintainCommonComponent();
            MaintainComponentFutureEx(false); // 擴充
            MaintainComponentForeign(false); // 外盤
        }

        private void StockPreorderComponent()
        {
            this.TxCode = "pibofoop";
            this.tbDepth.TxId = "@@#1011";
            this.tbDepth.TSettings.Rows[12].Visible = false;// 擴充
            this.outCurr.TxId = "2524";
            MaintainCommonComponent();
            MaintainComponentFutureEx(false);  // 擴充
            MaintainComponentForeign(false); // 外盤
        }

        private void FutureNormalComponent()
        {
            this.TxCode = "pibopoop";
            this.tbDepth.TxId = "@@#31011";
            // The only variant that lets the Ext option show and bind row 12.
            this.tbDepth.TSettings.Rows[12].Visible = Ext; // 擴充
            this.outCurr.TxId = "32124";
            MaintainCommonComponent();
            MaintainComponentFutureEx(Ext); // 擴充
            MaintainComponentForeign(false); // 外盤
        }

        private void FuturePreorderComponent()
        {
            // Paired with FutureNormalComponent, the preorder variant switches TxCode and moves
            // the label id from 32124 to 32524; row 12 is always hidden here.
            this.TxCode = "pibofoop";
            this.tbDepth.TxId = "@@#31011";
            this.tbDepth.TSettings.Rows[12].Visible = false; // 擴充
            this.outCurr.TxId = "32524";
            MaintainCommonComponent();
            MaintainComponentFutureEx(false); // 擴充
            MaintainComponentForeign(false); // 外盤
        }

        private void OptionNormalComponent()
        {
            this.TxCode = "pibopoop";
            this.tbDepth.TxId = "@@#41011";
            this.tbDepth.TSettings.Rows[12].Visible = false; // 擴充
            this.outCurr.TxId = "42124";
            MaintainCommonComponent();
            MaintainComponentFutureEx(false); // 擴充
            MaintainComponentForeign(false); // 外盤
        }

        private void OptionPreorderComponent()
        {
            this.TxCode = "pibofoop";
            this.tbDepth.TxId = "@@#41011";
            this.tbDepth.TSettings.Rows[12].Visible = false; // 擴充
            this.outCurr.TxId = "42524";
            MaintainCommonComponent();
            MaintainComponentFutureEx(false); // 擴充
            MaintainComponentForeign(false); // 外盤
        }

        /// <summary>
        /// Binds rows 1–5, columns 1, 2, 4 and 5, to consecutive ids, where row n uses base + n −
        /// 1. In a normal session row 3 gets 3223, 3203, 3213 and 3233, which matches the designer
        /// defaults. In preorder every base gains 400, so row 1's bid becomes 3601. Column 3 is
        /// never touched, and a cell FindTCell cannot find is skipped.
        /// </summary>
        private void MaintainCommonComponent()
        {
            // Stock & Option & Forex & Future
            int start_bid = 3201;
            int start_bidQty = 3221;
            int start_ask = 3211;
            int start_askQty = 3231;
            // The market is read again here rather than passed in, so Forex and Foreign never get
            // the 400 offset even when MktSess reports preorder.
            SymbMarket mkt = SyncMarketActually();
            if (mkt == SymbMarket.Stock || mkt == SymbMarket.Future || mkt == SymbMarket.Option)
            {
                if (MktSess.Sess.HasFlag(MktSession.preorder))
                {
                    start_bidQty += 400;
                    start_askQty += 400;
                    start_bid += 400;
                    start_ask += 400;
                }
            }

            FTbCell cellN = null;
            int rowIndex = 1;
            while (rowIndex <= 5)
            {
                if ((cellN = this.tbDepth.FindTCell(rowIndex, 1)) != null)
                    cellN.TxId = start_bidQty.ToString();
                if ((cellN = this.tbDepth.FindTCell(rowIndex, 2)) != null)
                    cellN.TxId = start_bid.ToString();

                if ((cellN = this.tbDepth.FindTCell(rowIndex, 4)) != null)
                    cellN.TxId = start_ask.ToString();
                if ((cellN = this.tbDepth.FindTCell(rowIndex, 5)) != null)
                    cellN.TxId = start_askQty.ToString();

                rowIndex++;
                start_bidQty++;
                start_askQty++;
                start_bid++;
                start_ask++;
            }
        }

        /// <summary>
        /// Opens or closes rows 6–10 on both the settings layer and the live grid. The live row is
        /// touched only when it exists, going by RowCount. When closed, each cell loses its TxId
        /// and becomes Prohibited so it is no longer requested. When open, row 6 gets 3226, 3206,
        /// 3216 and 3236, and later rows count up; these ids are never session-offset.
        /// </summary>
        private void MaintainComponentForeign(bool yes)
        {
            int start_bid = 3206;
            int start_bidQty = 3226;
            int start_ask = 3216;
            int start_askQty = 3236;
            FTbCell cellN = null;
            int rowIndex = 6;
            while (rowIndex <= 10)
            {
                this.tbDepth.TSettings.Rows[rowIndex].Visible = yes;
                if (rowIndex < this.tbDepth.RowCount)
                    this.tbDepth.Rows[rowIndex].Visible = yes;

                if ((cellN = this.tbDepth.FindTCell(rowIndex, 1)) != null)
                {
                    cellN.TxId = yes ? start_bidQty.ToString() : "";
                    cellN.TxMode = yes ? HTSTxMode.Transaction : HTSTxMode.Prohibited;
                }
                if ((cellN = this.tbDepth.FindTCell(rowIndex, 2)) != null)
                {
                    cellN.TxId = yes ? start_bid.ToString() : "";
                    cellN.TxMode = yes ? HTSTxMode.Transaction : HTSTxMode.Prohibited;
                }

                if ((cellN = this.tbDepth.FindTCell(rowIndex, 4)) != null)
                {
                    cellN.TxId = yes ? start_ask.ToString() : "";
                    cellN.TxMode = yes ? HTSTxMode.Transaction : HTSTxMode.Prohibited;
                }
                if ((cellN = this.tbDepth.FindTCell(rowIndex, 5)) != null)
                {
                    cellN.TxId = yes ? start_askQty.ToString() : "";
                    cellN.TxMode = yes ? HTSTxMode.Transaction : HTSTxMode.Prohibited;
                }

                rowIndex++;
                start_bid++;
                start_bidQty++;
                start_ask++;
                start_askQty++;
            }
        }

        /// <summary>
        /// Row 12 uses four fixed ids rather than a base and an offset. Rows[12] on the live grid
        /// exists only when the grid has at least 13 rows, hence the guard. Clearing TxId and
        /// setting Prohibited keeps the hidden row out of requests.
        /// </summary>
        private void MaintainComponentFutureEx(bool yes)
        {
            this.tbDepth.TSettings.Rows[12].Visible = yes;
            if (this.tbDepth.RowCount >= 13)
                this.tbDepth.Rows[12].Visible = yes;

            FTbCell cell = null;
            if ((cell = this.tbDepth.FindTCell(12, 1)) != null)
            {
                cell.TxId = yes ? "2226" : "";
                cell.TxMode = yes ? HTSTxMode.Transaction : HTSTxMode.Prohibited;
            }
            if ((cell = this.tbDepth.FindTCell(12, 2)) != null)
            {
                cell.TxId = yes ? "2206" : "";
                cell.TxMode = yes ? HTSTxMode.Transaction : HTSTxMode.Prohibited;
            }

            if ((cell = this.tbDepth.FindTCell(12, 4)) != null)
            {
                cell.TxId = yes ? "2216" : "";
                cell.TxMode = yes ? HTSTxMode.Transaction : HTSTxMode.Prohibited;
            }
            if ((cell = this.tbDepth.FindTCell(12, 5)) != null)
            {
                cell.TxId = yes ? "2236" : "";
                cell.TxMode = yes ? HTSTxMode.Transaction : HTSTxMode.Prohibited;
            }
        }

        /// <summary>
        /// Clears before sending so that colours, the price frame and CurrPrice from the old symbol
        /// do not linger while the new request is answered.
        /// </summary>
        private void ChangeSymbol(string symb)
        {
            Clear();
            this.tbDepth.TxIdValue = symb;
            this.TxSend();
        }

        /// <summary>
        /// Resets the colour indexes of the two price columns on every row except the last,
        /// skipping column 3. It then restores the quantity cells in columns 1 and 5 to their
        /// alternating row background: even rows take the default style, odd rows the alternating
        /// style.
        /// </summary>
        private void Clear()
        {
            int rowIndex, colIndex;
            FTbCell cell = null;
            // Price and color
            for (rowIndex = 1; rowIndex < this.tbDepth.RowCount; rowIndex++)
            {
                for (colIndex = 2; colIndex <= 4; ++colIndex)
                {
                    if (colIndex == 3) continue;
                    if ((cell = this.tbDepth.FindTCell(rowIndex, colIndex)) != null)
                    {
                        cell.BackColorIndex = HTSColorIndex.None;
                        cell.ForeColorIndex = HTSColorIndex.None;
                    }
                }
            }
            // Quan bar color and value
            int counter = (SyncMarketActually() == SymbMarket.Foreign) ? 10 : 5;
            // Zeroing CurrPrice removes the price frame. The four invalidations target columns 0,
            // 1, 5 and 6 of row 0, the merged header cells where the session badges are painted.
            rowIndex = 1;
            while (counter > 0)
            {
                this.tbDepth.Rows[rowIndex].Cells[1].Style.BackColor =
                rowIndex % 2 == 0 ? this.tbDepth.DefaultCellStyle.BackColor : this.tbDepth.AlternatingRowsDefaultCellStyle.BackColor;
                this.tbDepth.Rows[rowIndex].Cells[5].Style.BackColor =
                rowIndex % 2 == 0 ? this.tbDepth.DefaultCellStyle.BackColor : this.tbDepth.AlternatingRowsDefaultCellStyle.BackColor;

                counter--;
                rowIndex++;
            }
            CurrPrice = (decimal)0.0;
            this.tbDepth.InvalidateCell(0, 0);
            this.tbDepth.InvalidateCell(1, 0);
            this.tbDepth.InvalidateCell(5, 0);
            this.tbDepth.InvalidateCell(6, 0);
        }

        /// <summary>
        /// Scans the visible levels row by row, checking the bid price in column 2 before the ask
        /// price in column 4; the first match wins. For example, a price of 100.5 equal to the ask
        /// of row 2 returns (2, 4) unless an earlier row's bid also equals it. A price of zero or
        /// below returns false with both outputs at -1.
        /// </summary>
        private bool FindPriceCell(decimal price, out int RowIndex, out int ColumnIndex)
        {
            RowIndex = ColumnIndex = -1;
            if (price > 0.0m)
            {
                int counter = (SyncMarketActually() == SymbMarket.Foreign) ? 10 : 5;
                RowIndex = 1;
                while (counter > 0)
                {
                    ColumnIndex = 2; // Bid
                    if (this.StringToDecimal(this.tbDepth.Rows[RowIndex].Cells[ColumnIndex].Value as string, 0.0m) == price)
                        return true;
                    ColumnIndex = 4; // Ask
                    if (this.StringToDecimal(this.tbDepth.Rows[RowIndex].Cells[ColumnIndex].Value as string, 0.0m) == price)
                        return true;
                    
                    counter--; RowIndex++;
                }
            }
            return false;
        }

        /// <summary>
        /// Repaints the header badge cells only for markets where PaintTradeFlag can draw anything.
        /// </summary>
        private void UpdateTradeFlag()
        {
            SymbMarket mkt = SyncMarketActually();

            if (mkt != SymbMarket.Stock && mkt != SymbMarket.Future && mkt != SymbMarket.Option)
                return;
            this.tbDepth.InvalidateCell(0, 0);
            this.tbDepth.InvalidateCell(1, 0);
            this.tbDepth.InvalidateCell(5, 0);
            this.tbDepth.InvalidateCell(6, 0);
        }

        /// <summary>
        /// Acts only on the level rows and row 12 and is reached only from the quantity columns.
        /// When a quantity parses to zero or below, including empty or unparsable text, the literal
        /// "3 0" is written into the neighbouring price cell without flashing. Column 1 pairs with
        /// column 2 and column 5 with column 4.
        /// </summary>
        private void FixPrice(int RowIndex, int ColumnIndex)
        {
            if ((RowIndex >= 1 && RowIndex <= 10) || RowIndex == 12)
            {
                decimal value = StringToDecimal(this.tbDepth.Rows[RowIndex].Cells[ColumnIndex].Value as string, 0.0m);
                if (value <= 0.0m)
                    this.tbDepth.DataUpdate(RowIndex, ColumnIndex == 1 ? 2 : 4, "3 0", false);
            }
        }

        /// <summary>
        /// Full-refresh path used after a complete response. MaxVol must be set before the bars are
        /// invalidated because the bar painter reads it. The totals are rewritten without flash.
        /// </summary>
        private void UpdateAllQuantity()
        {
            // init.
            MaxVol = ParseMaxQuantity();
            UpdateAllQuantityBar();
            // 總委買量
            UpdateTotalBidQuantity(false);
            // 總委賣量
            UpdateTotalAskQuantity(false);
        }

        /// <summary>
        /// Takes the maximum over both quantity columns of the visible levels. For example, bids of
        /// 12, 40 and 7 with asks of 25 and 30 give 40. Because it starts at zero, an empty book
        /// returns 0 and the bar painters then skip drawing.
        /// </summary>
        private decimal ParseMaxQuantity()
        {
            decimal max = (decimal)0.0;
            int counter = (SyncMarketActually() == SymbMarket.Foreign) ? 10 : 5;
            int rowIndex = 1;
            while (counter > 0)
            {
                decimal value;
                if ((value = StringToDecimal(this.tbDepth.Rows[rowIndex].Cells[1].Value.ToString(), 0.0m)) > max)
                    max = value;
                if ((value = StringToDecimal(this.tbDepth.Rows[rowIndex].Cells[5].Value.ToString(), 0.0m)) > max)
                    max = value;

                counter--;
                rowIndex++;
            }
            return max;
        }

        /// <summary>
        /// Sums bid quantities into TotBVol and writes the total into row 11, column 1. It then
        /// invalidates column 2 of row 11, the start of the merged cell where PaintTotalQuantityBar
        /// draws the bid/ask split.
        /// </summary>
        private void UpdateTotalBidQuantity(bool flash)
        {
            TotBVol = 0;
            int counter = (SyncMarketActually() == SymbMarket.Foreign) ? 10 : 5;
            int rowIndex = 1;
            while (counter > 0)
            {
                TotBVol += StringToDecimal(this.tbDepth.Rows[rowIndex].Cells[1].Value.ToString(), 0.0m);

                counter--;
                rowIndex++;
            }
            this.tbDepth.DataUpdate(11, 1, TotBVol.ToString(), flash);
            this.tbDepth.InvalidateCell(2, 11);
        }

        /// <summary>
        /// Mirror of the bid total: it sums column 5 into TotAVol and writes it to row 11, column
        /// 5.
        /// </summary>
        private void UpdateTotalAskQuantity(bool flash)
        {
            TotAVol = 0;
            int counter = (SyncMarketActually() == SymbMarket.Foreign) ? 10 : 5;
            int rowIndex = 1;
            while (counter > 0)
            {
                TotAVol += StringToDecimal(this.tbDepth.Rows[rowIndex].Cells[5].Value.ToString(), 0.0m);

                counter--;
                rowIndex++;
            }
            this.tbDepth.DataUpdate(11, 5, TotAVol.ToString(), flash);
            this.tbDepth.InvalidateCell(2, 11);
        }

        /// <summary>
        /// Columns 0 and 6 are the bar cells beside each level; invalidating them makes every bar
        /// repaint against the current MaxVol.
        /// </summary>
        private void UpdateAllQuantityBar()
        {
            int counter = (SyncMarketActually() == SymbMarket.Foreign) ? 10 : 5;
            int rowIndex = 1;
            while (counter > 0)
            {
                this.tbDepth.InvalidateCell(0, rowIndex);
                this.tbDepth.InvalidateCell(6, rowIndex);

                counter--;
                rowIndex++;
            }
        }

        /// <summary>
        /// When a single quantity changes, MaxVol is recomputed. If it moved, every bar's scale
        /// changed, so all bars repaint; otherwise only the touched bar does. For example, with
        /// MaxVol at 40, an ask rising to 55 sets MaxVol to 55 and repaints all of them. Column 0
        /// means bid and then refreshes the bid total; any other column refreshes the ask total.
        /// Row 12 only repaints its bar and leaves the totals alone.
        /// </summary>
        private void UpdateQuantityBar(int RowIndex, int ColumnIndex)
        {
            if (RowIndex >= 1 && RowIndex <= 10)
            {
                // 計算最大格數
                decimal max = ParseMaxQuantity();
                if (max != MaxVol)
                {
                    MaxVol = max;
                    UpdateAllQuantityBar();
                }
                else
                {
                    this.tbDepth.InvalidateCell(ColumnIndex, RowIndex);
                }

                // 總數量跟者更新
                if (ColumnIndex == 0)
                {
                    // 總委買量
                    UpdateTotalBidQuantity(true);
                }
                else
                {
                    // 總委賣量
                    UpdateTotalAskQuantity(true);
                }
            }
            else if (RowIndex == 12)
            {
                UpdateDerivativeBar(ColumnIndex);
            }
        }

        /// <summary>
        /// Only the two outer bar cells of row 12 are repainted; any other column is ignored.
        /// </summary>
        private void UpdateDerivativeBar(int ColumnIndex)
        {
            if (ColumnIndex == 0)
                this.tbDepth.InvalidateCell(0, 12);
            else if (ColumnIndex == 6)
                this.tbDepth.InvalidateCell(6, 12);
        }

        /// <summary>
        /// Runs before each data batch is applied. It looks up two fields, 221 and 231, or 621 and
        /// 631 in preorder. Each counts only when TAxUtility.HasNewRts accepts it against the
        /// update time kept on cell (1,1) or (1,5), passed by reference. If neither gives a nonzero
        /// value, the batch passes through unchanged. Otherwise every bound, non-skipped
        /// transaction cell is rewritten from the batch with flash, and a field missing or empty in
        /// the batch becomes "0", so levels absent from the snapshot are zeroed.
        /// </summary>
        private void RtsUpdateBidAsk(Dictionary<string, string> rts)
        {
            int txid1_update_time = 221, txid2_update_time = 231;
            if (MktSess.Sess.HasFlag(MktSession.preorder))
            {
                txid1_update_time += 400; txid2_update_time += 400;
            }
            string id1 = txid1_update_time.ToString(), id2 = txid2_update_time.ToString();
            decimal bid = (decimal)0.0, ask = (decimal)0.0;
            string dat = null;
            if (rts.TryGetValue(id1, out dat) &&
                TAxUtility.HasNewRts(id1, rts, ref this.tbDepth.FindTCell(1, 1).AxUpdateTime))
            {
                bid = StringToDecimal(dat, (decimal)0.0);
            }
            if (rts.TryGetValue(id2, out dat) &&
                TAxUtility.HasNewRts(id2, rts, ref this.tbDepth.FindTCell(1, 5).AxUpdateTime))
            {
                ask = StringToDecimal(dat, (decimal)0.0);
            }
            if (bid == (decimal)0.0 && ask == (decimal)0.0) return;

            // 置換輸出為 0
            foreach (FTbCell cell in this.tbDepth.TSettings.Cells)
            {
                if (!cell.TxMode.HasFlag(HTSTxMode.Transaction) || String.IsNullOrEmpty(cell.TxId) || cell.Skip) continue;

                if (!rts.TryGetValue(TAxUtility.PureTxId(cell.TxId), out dat) || string.IsNullOrEmpty(dat))
                    dat = "0";
                this.tbDepth.DataUpdate(cell.RowIndex, cell.ColIndex, dat, true);
            }
        }

        /// <summary>
        /// Draws a one-pixel line in the grid colour at alpha 100: along the bottom of the header
        /// row, and along the top of the total row and of row 12.
        /// </summary>
        private void PaintSeparation(int RowIndex, Graphics g, Rectangle bound)
        {
            if (RowIndex == 0)
            {
                Pen p = new Pen(Color.FromArgb(100, this.tbDepth.GridColor), 1.0f);
                g.DrawLine(p, bound.Left, bound.Bottom - 1, bound.Right - 1, bound.Bottom - 1);
                p.Dispose();
            }
            else if (RowIndex == 11 || RowIndex == 12)
            {
                Pen p = new Pen(Color.FromArgb(100, this.tbDepth.GridColor), 1.0f);
                g.DrawLine(p, bound.Left, bound.Top, bound.Right - 1, bound.Top);
                p.Dispose();
            }
        }

        /// <summary>
        /// Draws badges only in the preorder session of a session-aware market. Column 0 lays them
        /// out left to right from the cell's left edge; any other column lays them out right to
        /// left from its right edge. An up or down badge comes first when the matching flag is set,
        /// and the third badge is always drawn. Each colour pair is chosen by whether the table
        /// background is light.
        /// </summary>
        private void PaintTradeFlag(Graphics g, int ColumnIndex, Font font,  Rectangle bound)
        {
            SymbMarket mkt = SyncMarketActually();
            if (mkt == SymbMarket.Stock || mkt == SymbMarket.Future || mkt == SymbMarket.Option)
            {
                if (!MktSess.Sess.HasFlag(MktSession.preorder)) return;

                int x = ColumnIndex == 0 ? bound.Left : bound.Right;
                bool light = TAxUtility.IsLightColor(this.tbDepth.BackColor);

                if (MktSess.Sess.HasFlag(MktSession.tradeflag_up))
                    PaintTradeText(g, ColumnIndex, ref x, light ? Color.FromArgb(231, 0, 9) : Color.FromArgb(255, 96, 175), font, bound, "趨漲"); // 趨漲(#e70009 -> #ff60af), 趨跌(#008200 -> #0ace0a)
                else if (MktSess.Sess.HasFlag(MktSession.tradeflag_down))
                    PaintTradeText(g, ColumnIndex, ref x, light ? Color.FromArgb(0x00, 0x82, 0x00) : Color.FromArgb(10, 206, 10), font, bound, "趨跌");

                PaintTradeText(g, ColumnIndex, ref x, light ? Color.Blue : Color.DeepSkyBlue, font, bound, "試撮");
            }
        }

        /// <summary>
        /// Measures the text, draws a one-pixel-inset box with the label centred in it, and moves x
        /// past the box with a 2-pixel gap. For example, a measured width of 30 gives a 31-pixel
        /// box. Starting from the left at x = 10, it covers 10–41 and the next x is 43. From the
        /// right at x = 200, it covers 169–200 and the next x is 167.
        /// </summary>
        private void PaintTradeText(Graphics g, int ColumnIndex, ref int x, Color fg, Font font, Rectangle bound, string msg)
        {
            Rectangle tbxBound = new Rectangle();
            SizeF size = TAxUtility.CalcStringSize(g, font, msg);
            int xMargin = (int)size.Width + 1;
            if (ColumnIndex == 0)
            {
                tbxBound = new Rectangle(x, bound.Top, xMargin, bound.Height);
                x = tbxBound.Right + 2;
            }
            else
            {
                tbxBound = new Rectangle(x - xMargin, bound.Top, xMargin, bound.Height);
                x = tbxBound.Left - 2;
            }
            StringFormat sf = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            Pen pen = new Pen(fg);
            Brush brush = new SolidBrush(fg);
            g.DrawRectangle(pen, tbxBound.Left + 1, tbxBound.Top + 2, tbxBound.Width - 2, tbxBound.Height - 5);
            g.DrawString(msg, font, brush, tbxBound, sf);
            brush.Dispose();
            pen.Dispose();
            sf.Dispose();
        }

        /// <summary>
        /// After trimming a 4 by 2 pixel margin, the bar width is inner width × quantity / MaxVol.
        /// For example, 80 pixels at quantity 25 with MaxVol 40 gives 50 pixels. The bid bar is
        /// right-aligned by shifting X by the unused 30 so it grows toward the price column, while
        /// the ask bar stays left-aligned. The bid width is truncated by the cast, the ask width is
        /// rounded by Convert.ToInt32, and a zero width draws nothing.
        /// </summary>
        private void PaintQuantityBar(int RowIndex, int ColumnIndex, Graphics g, Rectangle bound)
        {
            if (MaxVol <= 0) return;

            bound.Inflate(-4, -2);
            if (bound.Height <= 0 || bound.Width <= 0) return;
            if (ColumnIndex == 0)
            {
                decimal value = StringToDecimal((this.tbDepth.Rows[RowIndex].Cells[1].Value.ToString()), 0.0m);
                int width = (int)(((decimal)bound.Width * value) / MaxVol);
                bound.X = bound.X + (bound.Width - width);
                if ((bound.Width = width) <= 0) return;
                // The gradient runs vertically from the bar colour lightened 80% toward white down
                // to the full bar colour.
                LinearGradientBrush linGrBrush = new LinearGradientBrush(bound, ChangeColorLight(BBar, 0.8f), BBar, LinearGradientMode.Vertical);
                g.FillRectangle(linGrBrush, bound);
                linGrBrush.Dispose();

            }
            else if (ColumnIndex == 6)
            {
                decimal value = StringToDecimal((this.tbDepth.Rows[RowIndex].Cells[5].Value.ToString()), 0.0m);
                if ((bound.Width = Convert.ToInt32(((decimal)bound.Width * value) / MaxVol)) <= 0) return;
                LinearGradientBrush linGrBrush = new LinearGradientBrush(bound, ChangeColorLight(ABar, 0.8f), ABar, LinearGradientMode.Vertical);
                g.FillRectangle(linGrBrush, bound);
                linGrBrush.Dispose();
            }
        }

        /// <summary>
        /// Splits the merged total cell in proportion to the two totals: the bid part is width ×
        /// TotBVol / (TotBVol + TotAVol). For example, 200 pixels with 300 against 100 gives 150
        /// for bid and 50 for ask. The early return when both totals are zero or below also keeps
        /// the division from seeing a zero sum.
        /// </summary>
        private void PaintTotalQuantityBar(Graphics g, Rectangle bound)
        {
            if (TotBVol <= 0 && TotAVol <= 0) return;

            Color clBGrad = BBar;
            int bradient = 140;
            // The bid gradient's start shade moves the opposite way for a light bar colour, so it
            // stays visible against that colour.
            if (TAxUtility.IsLightColor(BBar))
                bradient = -bradient;
            Color clBGradS = Color.FromArgb((int)TAxUtility.RGBGradientByte(clBGrad.R, bradient), (int)TAxUtility.RGBGradientByte(clBGrad.G, bradient), (int)TAxUtility.RGBGradientByte(clBGrad.B, bradient));

            Color clAGrad = ABar;
            int ugradient = -130;
            Color clAGradS = Color.FromArgb((int)TAxUtility.RGBGradientByte(clAGrad.R, ugradient), (int)TAxUtility.RGBGradientByte(clAGrad.G, ugradient), (int)TAxUtility.RGBGradientByte(clAGrad.B, ugradient));
            // The ask gradient runs from the colour shaded by −130 to the same colour shaded by
            // +130.
            Color clAGradE = Color.FromArgb((int)TAxUtility.RGBGradientByte(clAGrad.R, Math.Abs(ugradient)), (int)TAxUtility.RGBGradientByte(clAGrad.G, Math.Abs(ugradient)), (int)TAxUtility.RGBGradientByte(clAGrad.B, Math.Abs(ugradient)));
            
            bound.Inflate(-4, -2);
            if (bound.Height <= 0) return;
            int bl = (int)((decimal)bound.Width * TotBVol / (TotBVol + TotAVol));
            Rectangle bBound = new Rectangle(bound.X, bound.Y, bl, bound.Height);
            Rectangle aBound = new Rectangle(bound.X + bl, bound.Y, bound.Width - bl, bound.Height);
            if (bBound.Width > 0)
            {
                LinearGradientBrush lg = new LinearGradientBrush(bBound, clBGradS, clBGrad, 0.0f, true);
                g.FillRectangle(lg, bBound);
                lg.Dispose();
            }
            if (aBound.Width > 0)
            {
                LinearGradientBrush lg = new LinearGradientBrush(aBound, clAGradS, clAGradE, 0.0f, true);
                g.FillRectangle(lg, aBound);
                lg.Dispose();
            }
        }

        /// <summary>
        /// Row 12 bars use the same MaxVol as the main levels, so their lengths compare directly
        /// with the ladder. The labels are drawn in the font of header cell (0,2), and nothing at
        /// all is drawn when that cell is missing or MaxVol is zero. Column 0 is the bid side, with
        /// a right-aligned bar and a near-aligned label; every other column is the ask side, with a
        /// left-aligned bar and a far-aligned label.
        /// </summary>
        private void PaintDerivative(Graphics g, Rectangle bound, int ColumnIndex)
        {
            if (MaxVol <= 0) return;

            FTbCell cell = this.tbDepth.FindTCell(0, 2);
            if (cell == null) return;
            
            bound.Inflate(-3, 0);
            Rectangle rt = bound;
            rt.Inflate(-1, -2);
            if (rt.Height <= 0) return;
            decimal value;
            SolidBrush fgBrush = new SolidBrush(DText);
            StringFormat sf = new StringFormat()
            {
                LineAlignment = StringAlignment.Center
            };
            if (ColumnIndex == 0)
            {
                value = StringToDecimal((this.tbDepth.Rows[12].Cells[1].Value as string), (decimal)0.0);
                int width = (int)((decimal)rt.Width * value / MaxVol);
                rt.X = rt.X + (rt.Width - width);
                if ((rt.Width = width) > 0)
                {
                    LinearGradientBrush linGrBrush = new LinearGradientBrush(rt, ChangeColorLight(BBar, 0.8f), BBar, LinearGradientMode.Vertical);
                    g.FillRectangle(linGrBrush, rt);
                    linGrBrush.Dispose();
                }
                sf.Alignment = StringAlignment.Near;
                g.DrawString("衍生買", cell.Font, fgBrush, bound, sf);
            }
            else
            {
                value = StringToDecimal((this.tbDepth.Rows[12].Cells[5].Value as string), (decimal)0.0);
                if ((rt.Width = Convert.ToInt32((decimal)rt.Width * value / MaxVol)) > 0)
                {
                    LinearGradientBrush linGrBrush = new LinearGradientBrush(rt, ChangeColorLight(ABar, 0.8f), ABar, LinearGradientMode.Vertical);
                    g.FillRectangle(linGrBrush, rt);
                    linGrBrush.Dispose();
                }
                sf.Alignment = StringAlignment.Far;
                g.DrawString("衍生賣", cell.Font, fgBrush, bound, sf);
            }
            sf.Dispose();
            fgBrush.Dispose();
        }

        /// <summary>
        /// Draws a one-pixel-inset outline in the CPrice colour around a level price cell whose
        /// value exactly equals CurrPrice. Zero or unparsable prices never match.
        /// </summary>
        private void PaintCurrFrame(Graphics g, Rectangle bound, int RowIndex, int ColumnIndex)
        {
            if (RowIndex >= 1 && RowIndex <= 10)
            {
                decimal Price = StringToDecimal(this.tbDepth.Rows[RowIndex].Cells[ColumnIndex].Value as string, 0.0m);
                if (Price <= 0 || Price != CurrPrice) return;

                bound.Inflate(-2 + 1, -2 + 1);
                Pen pen = new Pen(CPrice);
                g.DrawRectangle(pen, bound);
                pen.Dispose();
            }
        }

        /// <summary>
        /// Acts only when the cell holds the literal marker text, compared with Equals against the
        /// raw value. It then draws that text in the header cell's font with the caller's alignment
        /// and returns true so the paint handler reports the cell as drawn. Otherwise it returns
        /// false and ordinary painting continues.
        /// </summary>
        private bool PaintFlagPrice(Graphics g, Rectangle bound, int RowIndex, StringAlignment horizontal, StringAlignment vertical, Color fg, object value)
        {
            if ((RowIndex >= 1 && RowIndex <= 10) || RowIndex == 12)
            {
                bound.Inflate(-4, 0);
                if ("市價".Equals(value) && bound.Width > 0 && bound.Height > 0)
                {
                    FTbCell cell = this.tbDepth.FindTCell(0, 2);
                    if (cell != null)
                    {
                        StringFormat sf = new StringFormat()
                        {
                            Alignment = horizontal,
                            LineAlignment = vertical
                        };
                        SolidBrush fgBrush = new SolidBrush(fg);
                        g.DrawString(value as string, cell.Font, fgBrush, bound, sf);
                        fgBrush.Dispose();
                        sf.Dispose();
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// A negative factor darkens by scaling: −0.3 multiplies each channel by 0.7. A positive
        /// factor blends toward white: 0.8 on a red of 100 gives (255 − 100) × 0.8 + 100 = 224.
        /// Results are clamped to 0–255 and alpha is kept.
        /// </summary>
        private Color ChangeColorLight(Color color, float correctionFactor)
        {
            float red = (float)color.R;
            float green = (float)color.G;
            float blue = (float)color.B;

            if (correctionFactor < 0)
            {
                correctionFactor = 1 + correctionFactor;
                red *= correctionFactor;
                green *= correctionFactor;
                blue *= correctionFactor;
            }
            else
            {
                red = (255 - red) * correctionFactor + red;
                green = (255 - green) * correctionFactor + green;
                blue = (255 - blue) * correctionFactor + blue;
            }

            if (red < 0) red = 0;
            if (red > 255) red = 255;
            if (green < 0) green = 0;
            if (green > 255) green = 255;
            if (blue < 0) blue = 0;
            if (blue > 255) blue = 255;

            return Color.FromArgb(color.A, (int)red, (int)green, (int)blue);
        }

        /// <summary>
        /// Height of cell (0,0) times the number of shown rows: the levels plus header and total,
        /// plus row 12 when visible. For example, a stock with row 12 hidden and 24-pixel rows
        /// gives 24 × 7 = 168. This assumes all rows share the first row's height.
        /// </summary>
        private int ShownHeight()
        {
            Rectangle rtm = this.tbDepth.GetCellDisplayRectangle(0, 0, false);
            int countA = (SyncMarketActually() == SymbMarket.Foreign) ? 10 : 5;
            countA += 2 + (this.tbDepth.TSettings.Rows[12].Visible ? 1 : 0);
            return rtm.Height * countA;
        }

        // 實現委託特有功能
        private void OrderTrigger(int RowIndex, int ColumnIndex)
        {
            if (RowIndex >= 1 && RowIndex <= 10 && (ColumnIndex == 2 || ColumnIndex == 4))
            {
                string value = tbDepth.Rows[RowIndex].Cells[ColumnIndex].Value as string;
                if (!string.IsNullOrEmpty(value))
                {
                    SymbMarket mkt = SyncMarketActually();
                    if (SpecifyOrderTriObj == null)
                        TxOrderTriggerEx(mkt, this.tbDepth.TxIdValue, ColumnIndex == 2 ? OrderTriggerMode.Bid : OrderTriggerMode.Ask, value, "", "", "", "0");
                    else
                        TxOrderTriggerTag(SpecifyOrderTriObj as TAxForm, mkt, this.tbDepth.TxIdValue, ColumnIndex == 2 ? OrderTriggerMode.Bid : OrderTriggerMode.Ask, value, "", "", "", "0");
                }
            }
        }

        /// <summary>
        /// Rebinds cells right after base initialisation. In narrow mode it briefly allows
        /// KeepIndexWH zooming, zooms out horizontally three times, then switches auto-zoom off so
        /// later zoom notices leave that size alone.
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();
            MaintainComponent();

            if (Narrow)
            {
                AutoZoom = HtsZoomApplyMode.KeepIndexWH;
                // 窄視野三次微調
                for (int j=0; j<3; j++) this.onNoticeZoom(HTSZoomMode.zoomout_h);
                AutoZoom = HtsZoomApplyMode.AutoModeNone;
            }
        }

        /// <summary>
        /// Refreshes the bar, text and frame colours from the new palette; they take effect on the
        /// next paint.
        /// </summary>
        public override void onDllSetPal()
        {
            base.onDllSetPal();
            BBar = GetIndexColor((int)HTSColorIndex.PriceStatusA1);
            ABar = GetIndexColor((int)HTSColorIndex.PriceStatusA2);
            DText = GetIndexColor((int)HTSColorIndex.DefaultFore);
            CPrice = GetIndexColor((int)HTSColorIndex.Press_YellowDeepLight);
        }

        /// <summary>
        /// Accepts a sync code only if the base accepts it and its market is one of the five this
        /// form can lay out.
        /// </summary>
        public override bool SyncSymbol(string synccode)
        {
            if (base.SyncSymbol(synccode))
            {
                SymbMarket mkt = TAxUtility.SyncIdToMarket(synccode);
                if (mkt == SymbMarket.Future || mkt == SymbMarket.Option || mkt == SymbMarket.Forex || mkt == SymbMarket.Stock || mkt == SymbMarket.Foreign)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// HasFlag with the combined value requires all three ready flags. Until then the symbol is
        /// parked in SymbSyncCode and replayed from onDllTrigger. A stock symbol that also resolves
        /// as Forex is requested directly. Other stocks, futures and options go through MktSess,
        /// whose session callback can rebuild the bindings. Any other market clears MktSess's sync
        /// code and requests directly.
        /// </summary>
        public override object ChangeSymbol(string code, string symb, string name)
        {
            if (AxisCode != null && AxisCode.IsDataReady.HasFlag(AxDataFlag.TxParams | AxDataFlag.AxisCode | AxDataFlag.Commodity))
            {
                base.ChangeSymbol(code, symb, name);
                
                SymbMarket mkt = SyncMarketActually();
                if (mkt == SymbMarket.Stock)
                {
                    if (AxisCode != null && AxisCode.CommNrmCode(symb, SymbMarket.Forex) != null)
                    {
                        MktSess.SymbSyncCode = String.Empty;
                        ChangeSymbol(symb);
                    }
                    else
                        MktSess.ChangeSymbol(code, symb, name);
                }
                else if (mkt == SymbMarket.Future || mkt == SymbMarket.Option)
                {
                    MktSess.ChangeSymbol(code, symb, name);
                }
                else
                {
                    MktSess.SymbSyncCode = String.Empty;
                    ChangeSymbol(symb);
                }
            }
            else
            {
                this.SymbSyncCode = symb;
            }
            return null;
        }

        /// <summary>
        /// The base switches the market first, so the rebind below reads the new market.
        /// </summary>
        public override void DynaChangeMarket(SymbMarket mkt)
        {
            base.DynaChangeMarket(mkt);
            MaintainComponent();
        }

        /// <summary>
        /// Answers two string notices: the height query returns ShownHeight, and "SET.OBJECT"
        /// stores the order-trigger target and acknowledges. Any other id gets null.
        /// </summary>
        public override object onMiscNotice(string id, object message)
        {
            if (id.Equals("GET.SHOWN.HEIGHT"))
            {
                return ShownHeight();
            }
            else if (id.Equals("SET.OBJECT"))
            {
                SpecifyOrderTriObj = message;
                return "SET.OBJECT.OK";
            }
            return null;
        }

        /// <summary>
        /// Parser consumes the first tab-separated field from Data, so the comparison that follows
        /// sees only the remainder. On the ready notice with a pending symbol, markets are tried in
        /// a fixed order: Forex, Stock, Future, Option, Foreign. A code that resolves in several
        /// markets is therefore taken as Forex first.
        /// </summary>
        public override void onDllTrigger(ushort Stat, string Data)
        {
            base.onDllTrigger(Stat, Data);
            if (Stat == 1 && TAxUtility.Parser(ref Data, '\t').Equals("AXCODE.READY.ONCODEDATA") && Data.Equals("@@OK@@") && !String.IsNullOrEmpty(this.SymbSyncCode) && AxisCode != null)
            {
                NrmCode nrmCode = AxisCode.CommNrmCode(this.SymbSyncCode, SymbMarket.Forex);
                if (nrmCode != null)
                {
                    ChangeSymbol(TAxUtility.MarketToSyncId(SymbMarket.Forex), nrmCode.Code, nrmCode.Name);
                }
                else if ((nrmCode = AxisCode.CommNrmCode(this.SymbSyncCode, SymbMarket.Stock)) != null)
                {
                    ChangeSymbol(TAxUtility.MarketToSyncId(SymbMarket.Stock), nrmCode.Code, nrmCode.Name);
                }
                else if ((nrmCode = AxisCode.CommNrmCode(this.SymbSyncCode, SymbMarket.Future)) != null)
                {
                    ChangeSymbol(TAxUtility.MarketToSyncId(SymbMarket.Future), nrmCode.Code, nrmCode.Name);
                }
                else if ((nrmCode = AxisCode.CommNrmCode(this.SymbSyncCode, SymbMarket.Option)) != null)
                {
                    ChangeSymbol(TAxUtility.MarketToSyncId(SymbMarket.Option), nrmCode.Code, nrmCode.Name);
                }
                else if ((nrmCode = AxisCode.CommNrmCode(this.SymbSyncCode, SymbMarket.Foreign)) != null)
                {
                    ChangeSymbol(TAxUtility.MarketToSyncId(SymbMarket.Foreign), nrmCode.Code, nrmCode.Name);
                }
            }
        }

        /// <summary>
        /// Options are parsed, and the narrow-mode changes to auto-zoom, context menu and tooltips
        /// applied, before the base settings load runs.
        /// </summary>
        public override void onLoadBasicSettings(string nodeParent, XmlDocument xmlDoc)
        {
            ParseOption();
            if (Narrow)
            {
                AutoZoom = HtsZoomApplyMode.AutoModeNone;
                this.ContextMenuStrip = null;
                this.tbDepth.ShowCellToolTips = false;
            }
            base.onLoadBasicSettings(nodeParent, xmlDoc);
        }

        #region MarketSession

        /// <summary>
        /// Only a session carrying the preopen or preorder flag triggers a rebuild. The form then
        /// rebinds for the market, re-requests the current symbol, and broadcasts a tab-separated
        /// market number, symbol and numeric session flags.
        /// </summary>
        private void MktSess_onMarketSessionChanged(MktSession sess)
        {
            SymbMarket mkt = SyncMarketActually();
            if (mkt == SymbMarket.Stock || mkt == SymbMarket.Future || mkt == SymbMarket.Option)
            {
                if (sess.HasFlag(MktSession.preopen) || sess.HasFlag(MktSession.preorder))
                {
                    MaintainComponent(mkt);
                    ChangeSymbol(this.SymbSyncCode);
                    TxMessageBroadcast("MINIDEPTH.SESSION.CHANGED", string.Format("{0}\t{1}\t{2}", (short)mkt, this.SymbSyncCode, (long)MktSess.Sess));
                }

            }
        }

        #endregion

        #region Event_Callback

        /// <summary>
        /// After a full response, quantities, bars and totals are rebuilt first; then CurrPrice is
        /// read from the label, its cell repainted, and the badges refreshed.
        /// </summary>
        private bool TX_MiniDepth_onAfterTxReceive()
        {
            // 總量條狀
            UpdateAllQuantity();
            CurrPrice = StringToDecimal(this.outCurr.Text, 0.0m);
            int RowIndex, ColumnIndex;
            if (FindPriceCell(CurrPrice, out RowIndex, out ColumnIndex))
            {
                this.tbDepth.InvalidateCell(ColumnIndex, RowIndex); // try repaint
            }

            UpdateTradeFlag();
            return true;
        }

        /// <summary>
        /// Only the quantity columns react. Column 1 passes 0 and column 5 passes 6 because those
        /// are the bar columns beside each side that PaintQuantityBar draws.
        /// </summary>
        private void tbDepth_onAfterRtsUpdateCell(object sender, string id, string value)
        {
            DataGridViewCell cell = sender as DataGridViewCell;
            if (cell != null)
            {
                switch (cell.ColumnIndex)
                {
                    case 1:
                        FixPrice(cell.RowIndex, cell.ColumnIndex);
                        UpdateQuantityBar(cell.RowIndex, 0);
                        break;
                    case 5:
                        FixPrice(cell.RowIndex, cell.ColumnIndex);
                        UpdateQuantityBar(cell.RowIndex, 6);
                        break;
                }
            }
        }

        /// <summary>
        /// The old price cell is repainted before CurrPrice changes so its frame is removed. The
        /// cell for the new price is then repainted to receive the frame.
        /// </summary>
        private void outCurr_onAfterRtsUpdate(object sender, string id, string value)
        {
            int RowIndex, ColumnIndex;
            if (FindPriceCell(CurrPrice, out RowIndex, out ColumnIndex))
            {
                this.tbDepth.InvalidateCell(ColumnIndex, RowIndex); // try repaint
            }
            CurrPrice = StringToDecimal(this.outCurr.Text, 0.0m);
            if (FindPriceCell(CurrPrice, out RowIndex, out ColumnIndex))
            {
                this.tbDepth.InvalidateCell(ColumnIndex, RowIndex); // try repaint
            }
        }

        /// <summary>
        /// Pre-batch hook that may rewrite the whole book from a newer snapshot before the table
        /// applies the batch.
        /// </summary>
        private bool tbDepth_onBeforeRtsUpdateAll(object sender, Dictionary<string, string> rts)
        {
            RtsUpdateBidAsk(rts);
            return true;
        }

        /// <summary>
        /// Routes custom painting by column. Columns 0 and 6 draw the header badges, level bars and
        /// row 12 bars. Column 5 draws the header badges, column 2 draws the total split on row 11,
        /// and columns 2 and 4 draw the price frame and the marker text. It returns true when it
        /// drew the cell's content itself and false when ordinary painting should continue.
        /// </summary>
        private bool tbDepth_onUserPaintContent(Graphics g, Rectangle bound, StringAlignment horizontal, StringAlignment vertical, Font font, Color fg, int RowIndex, int ColumnIndex, object value)
        {
            switch (ColumnIndex)
            {
                case 0:
                case 6:
                    PaintSeparation(RowIndex, g, bound);
                    if (RowIndex == 0)
                    {
                        PaintTradeFlag(g, ColumnIndex, font, bound);
                        return true;
                    }
                    else if (RowIndex >= 1 && RowIndex <= 10)
                    {
                        PaintQuantityBar(RowIndex, ColumnIndex, g, bound);
                        return true;
                    }
                    else if (RowIndex == 12)
                    {
                        PaintDerivative(g, bound, ColumnIndex);
                        return true;
                    }
                    break;
                case 1:
                    PaintSeparation(RowIndex, g, bound);
                    break;
                case 5:
                    PaintSeparation(RowIndex, g, bound);
                    if (RowIndex == 0)
                    {
                        PaintTradeFlag(g, ColumnIndex, font, bound);
                        return true;
                    }
                    break;
                case 4:
                    PaintCurrFrame(g, bound, RowIndex, ColumnIndex);
                    PaintSeparation(RowIndex, g, bound);
                    if (PaintFlagPrice(g, bound, RowIndex, horizontal, vertical, fg, value))
                        return true;
                    break;
                case 2:
                    PaintSeparation(RowIndex, g, bound);
                    PaintCurrFrame(g, bound, RowIndex, ColumnIndex);
                    if (RowIndex == 11)
                    {
                        PaintTotalQuantityBar(g, bound);
                        return true;
                    }
                    else if (PaintFlagPrice(g, bound, RowIndex, horizontal, vertical, fg, value))
                    {
                        return true;
                    }
                    break;
            }
            return false;
        }

        private void tbDepth_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // 實現委託特有功能
            OrderTrigger(e.RowIndex, e.ColumnIndex);
        }

        /// <summary>
        /// Shows the hand cursor exactly over the cells OrderTrigger will act on.
        /// </summary>
        private void tbDepth_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 1 && e.RowIndex <= 10 && (e.ColumnIndex == 2 || e.ColumnIndex == 4))
                this.tbDepth.Cursor = Cursors.Hand;
        }

        private void tbDepth_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            this.tbDepth.Cursor = Cursors.Default;
        }

        #endregion
        #region Program
        /// <summary>
        /// Disposes the designer container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Ninety-one cell definitions fill 13 rows by 7 columns. Header row 0
        /// carries the two side labels, rows 1–5 come pre-bound to their normal-session ids, and
        /// rows 6–10 and 12 start unbound and Prohibited. The last row setting, index 12, starts
        /// hidden. Header columns 0–1 and 5–6 are merged, as are row 11 columns 2–4. The method
        /// also sets up the hidden label and MktSess and wires all the event handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.FTbCell fTbCell1 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell2 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell3 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell4 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell5 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell6 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell7 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell8 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell9 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell10 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell11 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell12 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell13 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell14 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell15 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell16 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell17 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell18 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell19 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell20 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell21 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell22 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell23 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell24 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell25 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell26 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell27 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell28 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell29 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell30 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell31 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell32 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell33 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell34 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell35 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell36 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell37 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell38 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell39 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell40 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell41 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell42 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell43 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell44 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell45 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell46 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell47 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell48 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell49 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell50 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell51 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell52 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell53 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell54 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell55 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell56 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell57 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell58 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell59 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell60 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell61 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell62 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell63 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell64 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell65 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell66 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell67 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell68 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell69 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell70 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell71 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell72 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell73 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell74 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell75 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell76 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell77 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell78 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell79 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell80 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell81 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell82 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell83 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell84 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell85 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell86 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell87 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell88 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell89 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell90 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell91 = new RalvoTia.FTbCell();
            RalvoTia.FTbColumn fTbColumn1 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn2 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn3 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn4 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn5 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn6 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn7 = new RalvoTia.FTbColumn();
            RalvoTia.FTbRow fTbRow1 = new RalvoTia.FTbRow();
            RalvoTia.FTbRow fTbRow2 = new RalvoTia.FTbRow();
            RalvoTia.FTbRow fTbRow3 = new RalvoTia.FTbRow();
            RalvoTia.FTbRow fTbRow4 = new RalvoTia.FTbRow();
            RalvoTia.FTbRow fTbRow5 = new RalvoTia.FTbRow();
            RalvoTia.FTbRow fTbRow6 = new RalvoTia.FTbRow();
            RalvoTia.FTbRow fTbRow7 = new RalvoTia.FTbRow();
            RalvoTia.FTbRow fTbRow8 = new RalvoTia.FTbRow();
            RalvoTia.FTbRow fTbRow9 = new RalvoTia.FTbRow();
            RalvoTia.FTbRow fTbRow10 = new RalvoTia.FTbRow();
            RalvoTia.FTbRow fTbRow11 = new RalvoTia.FTbRow();
            RalvoTia.FTbRow fTbRow12 = new RalvoTia.FTbRow();
            RalvoTia.FTbRow fTbRow13 = new RalvoTia.FTbRow();
            this.outCurr = new RalvoTia.TAxLabel();
            this.tbDepth = new RalvoTia.TAxTable();
            this.MktSess = new QuaraNo.TAxMktSession();
            ((System.ComponentModel.ISupportInitialize)(this.tbDepth)).BeginInit();
            this.SuspendLayout();
            // outCurr
            this.outCurr.Angle = 0F;
            this.outCurr.Attributes = ((uint)(4u));
            this.outCurr.AutoZoom = false;
            this.outCurr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.outCurr.BackColorIndex = TorneNex.HTSColorIndex.TickPriceUp;
            this.outCurr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.outCurr.ForeColorIndex = TorneNex.HTSColorIndex.DefaultFore;
            this.outCurr.Gradient = 0;
            this.outCurr.Location = new System.Drawing.Point(39, 72);
            this.outCurr.Margin = new System.Windows.Forms.Padding(0);
            this.outCurr.Name = "outCurr";
            this.outCurr.RawData = "";
            this.outCurr.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            this.outCurr.Size = new System.Drawing.Size(60, 20);
            this.outCurr.Skip = false;
            this.outCurr.TabIndex = 1;
            this.outCurr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.outCurr.TxId = "";
            this.outCurr.TxIOSeqNo = 2;
            this.outCurr.TxLength = 0;
            this.outCurr.TxMode = TorneNex.HTSTxMode.Transaction;
            this.outCurr.UnitFormat = "";
            this.outCurr.Visible = false;
            this.outCurr.onAfterRtsUpdate += new TorneNex.eventRtsUpdate(this.outCurr_onAfterRtsUpdate);
            // tbDepth
            this.tbDepth.AllowUserToAddRows = false;
            this.tbDepth.AllowUserToDeleteRows = false;
            this.tbDepth.AllowUserToResizeColumns = false;
            this.tbDepth.AllowUserToResizeRows = false;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbDepth.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle17;
            this.tbDepth.AutoZoom = true;
            this.tbDepth.BackColorIndex = TorneNex.HTSColorIndex.RankListBack;
            this.tbDepth.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbDepth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbDepth.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.tbDepth.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.tbDepth.ColumnHeadersVisible = false;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tbDepth.DefaultCellStyle = dataGridViewCellStyle18;
            this.tbDepth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDepth.EnableHeadersVisualStyles = false;
            this.tbDepth.EvenRowBackColorIndex = TorneNex.HTSColorIndex.RankListBack;
            this.tbDepth.FillColumnsSize = true;
            this.tbDepth.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDepth.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tbDepth.IsModeDesigner = false;
            this.tbDepth.Location = new System.Drawing.Point(0, 0);
            this.tbDepth.Margin = new System.Windows.Forms.Padding(0);
            this.tbDepth.MultiSelect = false;
            this.tbDepth.Name = "tbDepth";
            this.tbDepth.OddRowBackColorIndex = TorneNex.HTSColorIndex.RankListBack;
            this.tbDepth.ReadOnly = true;
            this.tbDepth.RowHeadersVisible = false;
            this.tbDepth.RowTemplate.Height = 24;
            this.tbDepth.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            this.tbDepth.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbDepth.Size = new System.Drawing.Size(398, 306);
            this.tbDepth.TabIndex = 0;
            fTbCell1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            fTbCell1.Angle = 0F;
            fTbCell1.Attributes = ((uint)(4096u));
            fTbCell1.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell1.Border = false;
            fTbCell1.ColIndex = 0;
            fTbCell1.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold);
            fTbCell1.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell1.Gradient = 0;
            fTbCell1.Raw = "";
            fTbCell1.RowIndex = 0;
            fTbCell1.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell1.RtsTime = ((long)(0));
            fTbCell1.Skip = false;
            fTbCell1.Text = "";
            fTbCell1.TxId = "";
            fTbCell1.TxLength = 0;
            fTbCell1.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell1.TxSeqNo = 0;
            fTbCell2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell2.Angle = 0F;
            fTbCell2.Attributes = ((uint)(0u));
            fTbCell2.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell2.Border = false;
            fTbCell2.ColIndex = 1;
            fTbCell2.Font = null;
            fTbCell2.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell2.Gradient = 0;
            fTbCell2.Raw = "";
            fTbCell2.RowIndex = 0;
            fTbCell2.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell2.RtsTime = ((long)(0));
            fTbCell2.Skip = false;
            fTbCell2.Text = "";
            fTbCell2.TxId = "";
            fTbCell2.TxLength = 0;
            fTbCell2.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell2.TxSeqNo = 0;
            fTbCell3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell3.Angle = 0F;
            fTbCell3.Attributes = ((uint)(0u));
            fTbCell3.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell3.Border = true;
            fTbCell3.ColIndex = 2;
            fTbCell3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold);
            fTbCell3.ForeColorIndex = TorneNex.HTSColorIndex.PriceStatusA1;
            fTbCell3.Gradient = 0;
            fTbCell3.Raw = "";
            fTbCell3.RowIndex = 0;
            fTbCell3.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell3.RtsTime = ((long)(0));
            fTbCell3.Skip = false;
            fTbCell3.Text = "委 買";
            fTbCell3.TxId = "";
            fTbCell3.TxLength = 0;
            fTbCell3.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell3.TxSeqNo = 0;
            fTbCell4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell4.Angle = 0F;
            fTbCell4.Attributes = ((uint)(0u));
            fTbCell4.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell4.Border = true;
            fTbCell4.ColIndex = 3;
            fTbCell4.Font = null;
            fTbCell4.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell4.Gradient = 0;
            fTbCell4.Raw = "";
            fTbCell4.RowIndex = 0;
            fTbCell4.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell4.RtsTime = ((long)(0));
            fTbCell4.Skip = false;
            fTbCell4.Text = "";
            fTbCell4.TxId = "";
            fTbCell4.TxLength = 0;
            fTbCell4.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell4.TxSeqNo = 0;
            fTbCell5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell5.Angle = 0F;
            fTbCell5.Attributes = ((uint)(0u));
            fTbCell5.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell5.Border = false;
            fTbCell5.ColIndex = 4;
            fTbCell5.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold);
            fTbCell5.ForeColorIndex = TorneNex.HTSColorIndex.PriceStatusA2;
            fTbCell5.Gradient = 0;
            fTbCell5.Raw = "";
            fTbCell5.RowIndex = 0;
            fTbCell5.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell5.RtsTime = ((long)(0));
            fTbCell5.Skip = false;
            fTbCell5.Text = "委 賣";
            fTbCell5.TxId = "";
            fTbCell5.TxLength = 0;
            fTbCell5.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell5.TxSeqNo = 0;
            fTbCell6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell6.Angle = 0F;
            fTbCell6.Attributes = ((uint)(4096u));
            fTbCell6.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell6.Border = true;
            fTbCell6.ColIndex = 5;
            fTbCell6.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            fTbCell6.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell6.Gradient = 0;
            fTbCell6.Raw = "";
            fTbCell6.RowIndex = 0;
            fTbCell6.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell6.RtsTime = ((long)(0));
            fTbCell6.Skip = false;
            fTbCell6.Text = "";
            fTbCell6.TxId = "";
            fTbCell6.TxLength = 0;
            fTbCell6.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell6.TxSeqNo = 0;
            fTbCell7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell7.Angle = 0F;
            fTbCell7.Attributes = ((uint)(0u));
            fTbCell7.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell7.Border = true;
            fTbCell7.ColIndex = 6;
            fTbCell7.Font = null;
            fTbCell7.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell7.Gradient = 0;
            fTbCell7.Raw = "";
            fTbCell7.RowIndex = 0;
            fTbCell7.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell7.RtsTime = ((long)(0));
            fTbCell7.Skip = false;
            fTbCell7.Text = "";
            fTbCell7.TxId = "";
            fTbCell7.TxLength = 0;
            fTbCell7.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell7.TxSeqNo = 0;
            fTbCell8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell8.Angle = 0F;
            fTbCell8.Attributes = ((uint)(0u));
            fTbCell8.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell8.Border = false;
            fTbCell8.ColIndex = 0;
            fTbCell8.Font = null;
            fTbCell8.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell8.Gradient = 0;
            fTbCell8.Raw = "";
            fTbCell8.RowIndex = 1;
            fTbCell8.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell8.RtsTime = ((long)(0));
            fTbCell8.Skip = false;
            fTbCell8.Text = "@@@@";
            fTbCell8.TxId = "";
            fTbCell8.TxLength = 0;
            fTbCell8.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell8.TxSeqNo = 0;
            fTbCell9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell9.Angle = 0F;
            fTbCell9.Attributes = ((uint)(1025u));
            fTbCell9.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell9.Border = true;
            fTbCell9.ColIndex = 1;
            fTbCell9.Font = null;
            fTbCell9.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell9.Gradient = 0;
            fTbCell9.Raw = "";
            fTbCell9.RowIndex = 1;
            fTbCell9.RtsShowyMode = TorneNex.HTSRtsShowyMode.eBothSide;
            fTbCell9.RtsTime = ((long)(0));
            fTbCell9.Skip = false;
            fTbCell9.Text = "";
            fTbCell9.TxId = "3221";
            fTbCell9.TxLength = 0;
            fTbCell9.TxMode = TorneNex.HTSTxMode.Transaction;
            fTbCell9.TxSeqNo = 1;
            fTbCell10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell10.Angle = 0F;
            fTbCell10.Attributes = ((uint)(1029u));
            fTbCell10.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell10.Border = true;
            fTbCell10.ColIndex = 2;
            fTbCell10.Font = null;
            fTbCell10.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell10.Gradient = 0;
            fTbCell10.Raw = "";
            fTbCell10.RowIndex = 1;
            fTbCell10.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell10.RtsTime = ((long)(0));
            fTbCell10.Skip = false;
            fTbCell10.Text = "";
            fTbCell10.TxId = "3201";
            fTbCell10.TxLength = 0;
            fTbCell10.TxMode = TorneNex.HTSTxMode.Transaction;
            fTbCell10.TxSeqNo = 11;
            fTbCell11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell11.Angle = 0F;
            fTbCell11.Attributes = ((uint)(0u));
            fTbCell11.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell11.Border = true;
            fTbCell11.ColIndex = 3;
            fTbCell11.Font = null;
            fTbCell11.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell11.Gradient = 0;
            fTbCell11.Raw = "";
            fTbCell11.RowIndex = 1;
            fTbCell11.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell11.RtsTime = ((long)(0));
            fTbCell11.Skip = false;
            fTbCell11.Text = "";
            fTbCell11.TxId = "";
            fTbCell11.TxLength = 0;
            fTbCell11.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell11.TxSeqNo = 0;
            fTbCell12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell12.Angle = 0F;
            fTbCell12.Attributes = ((uint)(1029u));
            fTbCell12.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell12.Border = true;
            fTbCell12.ColIndex = 4;
            fTbCell12.Font = null;
            fTbCell12.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell12.Gradient = 0;
            fTbCell12.Raw = "";
            fTbCell12.RowIndex = 1;
            fTbCell12.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell12.RtsTime = ((long)(0));
            fTbCell12.Skip = false;
            fTbCell12.Text = "";
            fTbCell12.TxId = "3211";
            fTbCell12.TxLength = 0;
            fTbCell12.TxMode = TorneNex.HTSTxMode.Transaction;
            fTbCell12.TxSeqNo = 21;
            fTbCell13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell13.Angle = 0F;
            fTbCell13.Attributes = ((uint)(1025u));
            fTbCell13.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell13.Border = false;
            fTbCell13.ColIndex = 5;
            fTbCell13.Font = null;
            fTbCell13.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell13.Gradient = 0;
            fTbCell13.Raw = "";
            fTbCell13.RowIndex = 1;
            fTbCell13.RtsShowyMode = TorneNex.HTSRtsShowyMode.eBothSide;
            fTbCell13.RtsTime = ((long)(0));
            fTbCell13.Skip = false;
            fTbCell13.Text = "";
            fTbCell13.TxId = "3231";
            fTbCell13.TxLength = 0;
            fTbCell13.TxMode = TorneNex.HTSTxMode.Transaction;
            fTbCell13.TxSeqNo = 31;
            fTbCell14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell14.Angle = 0F;
            fTbCell14.Attributes = ((uint)(0u));
            fTbCell14.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell14.Border = true;
            fTbCell14.ColIndex = 6;
            fTbCell14.Font = null;
            fTbCell14.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell14.Gradient = 0;
            fTbCell14.Raw = "";
            fTbCell14.RowIndex = 1;
            fTbCell14.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell14.RtsTime = ((long)(0));
            fTbCell14.Skip = false;
            fTbCell14.Text = "@@@@";
            fTbCell14.TxId = "";
            fTbCell14.TxLength = 0;
            fTbCell14.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell14.TxSeqNo = 0;
            fTbCell15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell15.Angle = 0F;
            fTbCell15.Attributes = ((uint)(0u));
            fTbCell15.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell15.Border = false;
            fTbCell15.ColIndex = 0;
            fTbCell15.Font = null;
            fTbCell15.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell15.Gradient = 0;
            fTbCell15.Raw = "";
            fTbCell15.RowIndex = 2;
            fTbCell15.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell15.RtsTime = ((long)(0));
            fTbCell15.Skip = false;
            fTbCell15.Text = "";
            fTbCell15.TxId = "";
            fTbCell15.TxLength = 0;
            fTbCell15.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell15.TxSeqNo = 0;
            fTbCell16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell16.Angle = 0F;
            fTbCell16.Attributes = ((uint)(1025u));
            fTbCell16.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell16.Border = true;
            fTbCell16.ColIndex = 1;
            fTbCell16.Font = null;
            fTbCell16.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell16.Gradient = 0;
            fTbCell16.Raw = "";
            fTbCell16.RowIndex = 2;
            fTbCell16.RtsShowyMode = TorneNex.HTSRtsShowyMode.eBothSide;
            fTbCell16.RtsTime = ((long)(0));
            fTbCell16.Skip = false;
            fTbCell16.Text = "";
            fTbCell16.TxId = "3222";
            fTbCell16.TxLength = 0;
            fTbCell16.TxMode = TorneNex.HTSTxMode.Transaction;
            fTbCell16.TxSeqNo = 2;
            fTbCell17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell17.Angle = 0F;
            fTbCell17.Attributes = ((uint)(1029u));
            fTbCell17.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell17.Border = true;
            fTbCell17.ColIndex = 2;
            fTbCell17.Font = null;
            fTbCell17.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell17.Gradient = 0;
            fTbCell17.Raw = "";
            fTbCell17.RowIndex = 2;
            fTbCell17.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell17.RtsTime = ((long)(0));
            fTbCell17.Skip = false;
            fTbCell17.Text = "";
            fTbCell17.TxId = "3202";
            fTbCell17.TxLength = 0;
            fTbCell17.TxMode = TorneNex.HTSTxMode.Transaction;
            fTbCell17.TxSeqNo = 12;
            fTbCell18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell18.Angle = 0F;
            fTbCell18.Attributes = ((uint)(0u));
            fTbCell18.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell18.Border = true;
            fTbCell18.ColIndex = 3;
            fTbCell18.Font = null;
            fTbCell18.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell18.Gradient = 0;
            fTbCell18.Raw = "";
            fTbCell18.RowIndex = 2;
            fTbCell18.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell18.RtsTime = ((long)(0));
            fTbCell18.Skip = false;
            fTbCell18.Text = "";
            fTbCell18.TxId = "";
            fTbCell18.TxLength = 0;
            fTbCell18.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell18.TxSeqNo = 0;
            fTbCell19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell19.Angle = 0F;
            fTbCell19.Attributes = ((uint)(1029u));
            fTbCell19.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell19.Border = true;
            fTbCell19.ColIndex = 4;
            fTbCell19.Font = null;
            fTbCell19.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell19.Gradient = 0;
            fTbCell19.Raw = "";
            fTbCell19.RowIndex = 2;
            fTbCell19.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell19.RtsTime = ((long)(0));
            fTbCell19.Skip = false;
            fTbCell19.Text = "";
            fTbCell19.TxId = "3212";
            fTbCell19.TxLength = 0;
            fTbCell19.TxMode = TorneNex.HTSTxMode.Transaction;
            fTbCell19.TxSeqNo = 22;
            fTbCell20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell20.Angle = 0F;
            fTbCell20.Attributes = ((uint)(1025u));
            fTbCell20.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell20.Border = false;
            fTbCell20.ColIndex = 5;
            fTbCell20.Font = null;
            fTbCell20.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell20.Gradient = 0;
            fTbCell20.Raw = "";
            fTbCell20.RowIndex = 2;
            fTbCell20.RtsShowyMode = TorneNex.HTSRtsShowyMode.eBothSide;
            fTbCell20.RtsTime = ((long)(0));
            fTbCell20.Skip = false;
            fTbCell20.Text = "";
            fTbCell20.TxId = "3232";
            fTbCell20.TxLength = 0;
            fTbCell20.TxMode = TorneNex.HTSTxMode.Transaction;
            fTbCell20.TxSeqNo = 32;
            fTbCell21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell21.Angle = 0F;
            fTbCell21.Attributes = ((uint)(0u));
            fTbCell21.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell21.Border = true;
            fTbCell21.ColIndex = 6;
            fTbCell21.Font = null;
            fTbCell21.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell21.Gradient = 0;
            fTbCell21.Raw = "";
            fTbCell21.RowIndex = 2;
            fTbCell21.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell21.RtsTime = ((long)(0));
            fTbCell21.Skip = false;
            fTbCell21.Text = "";
            fTbCell21.TxId = "";
            fTbCell21.TxLength = 0;
            fTbCell21.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell21.TxSeqNo = 0;
            fTbCell22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell22.Angle = 0F;
            fTbCell22.Attributes = ((uint)(0u));
            fTbCell22.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell22.Border = false;
            fTbCell22.ColIndex = 0;
            fTbCell22.Font = null;
            fTbCell22.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell22.Gradient = 0;
            fTbCell22.Raw = "";
            fTbCell22.RowIndex = 3;
            fTbCell22.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell22.RtsTime = ((long)(0));
            fTbCell22.Skip = false;
            fTbCell22.Text = "";
            fTbCell22.TxId = "";
            fTbCell22.TxLength = 0;
            fTbCell22.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell22.TxSeqNo = 0;
            fTbCell23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell23.Angle = 0F;
            fTbCell23.Attributes = ((uint)(1025u));
            fTbCell23.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell23.Border = true;
            fTbCell23.ColIndex = 1;
            fTbCell23.Font = null;
            fTbCell23.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell23.Gradient = 0;
            fTbCell23.Raw = "";
            fTbCell23.RowIndex = 3;
            fTbCell23.RtsShowyMode = TorneNex.HTSRtsShowyMode.eBothSide;
            fTbCell23.RtsTime = ((long)(0));
            fTbCell23.Skip = false;
            fTbCell23.Text = "";
            fTbCell23.TxId = "3223";
            fTbCell23.TxLength = 0;
            fTbCell23.TxMode = TorneNex.HTSTxMode.Transaction;
            fTbCell23.TxSeqNo = 3;
            fTbCell24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell24.Angle = 0F;
            fTbCell24.Attributes = ((uint)(1029u));
            fTbCell24.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell24.Border = true;
            fTbCell24.ColIndex = 2;
            fTbCell24.Font = null;
            fTbCell24.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell24.Gradient = 0;
            fTbCell24.Raw = "";
            fTbCell24.RowIndex = 3;
            fTbCell24.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell24.RtsTime = ((long)(0));
            fTbCell24.Skip = false;
            fTbCell24.Text = "";
            fTbCell24.TxId = "3203";
            fTbCell24.TxLength = 0;
            fTbCell24.TxMode = TorneNex.HTSTxMode.Transaction;
            fTbCell24.TxSeqNo = 13;
            fTbCell25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell25.Angle = 0F;
            fTbCell25.Attributes = ((uint)(0u));
            fTbCell25.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell25.Border = true;
            fTbCell25.ColIndex = 3;
            fTbCell25.Font = null;
            fTbCell25.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell25.Gradient = 0;
            fTbCell25.Raw = "";
            fTbCell25.RowIndex = 3;
            fTbCell25.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell25.RtsTime = ((long)(0));
            fTbCell25.Skip = false;
            fTbCell25.Text = "";
            fTbCell25.TxId = "";
            fTbCell25.TxLength = 0;
            fTbCell25.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell25.TxSeqNo = 0;
            fTbCell26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell26.Angle = 0F;
            fTbCell26.Attributes = ((uint)(1029u));
            fTbCell26.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell26.Border = true;
            fTbCell26.ColIndex = 4;
            fTbCell26.Font = null;
            fTbCell26.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell26.Gradient = 0;
            fTbCell26.Raw = "";
            fTbCell26.RowIndex = 3;
            fTbCell26.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell26.RtsTime = ((long)(0));
            fTbCell26.Skip = false;
            fTbCell26.Text = "";
            fTbCell26.TxId = "3213";
            fTbCell26.TxLength = 0;
            fTbCell26.TxMode = TorneNex.HTSTxMode.Transaction;
            fTbCell26.TxSeqNo = 23;
            fTbCell27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell27.Angle = 0F;
            fTbCell27.Attributes = ((uint)(1025u));
            fTbCell27.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell27.Border = false;
            fTbCell27.ColIndex = 5;
            fTbCell27.Font = null;
            fTbCell27.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell27.Gradient = 0;
            fTbCell27.Raw = "";
            fTbCell27.RowIndex = 3;
            fTbCell27.RtsShowyMode = TorneNex.HTSRtsShowyMode.eBothSide;
            fTbCell27.RtsTime = ((long)(0));
            fTbCell27.Skip = false;
            fTbCell27.Text = "";
            fTbCell27.TxId = "3233";
            fTbCell27.TxLength = 0;
            fTbCell27.TxMode = TorneNex.HTSTxMode.Transaction;
            fTbCell27.TxSeqNo = 33;
            fTbCell28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell28.Angle = 0F;
            fTbCell28.Attributes = ((uint)(0u));
            fTbCell28.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell28.Border = true;
            fTbCell28.ColIndex = 6;
            fTbCell28.Font = null;
            fTbCell28.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell28.Gradient = 0;
            fTbCell28.Raw = "";
            fTbCell28.RowIndex = 3;
            fTbCell28.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell28.RtsTime = ((long)(0));
            fTbCell28.Skip = false;
            fTbCell28.Text = "";
            fTbCell28.TxId = "";
            fTbCell28.TxLength = 0;
            fTbCell28.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell28.TxSeqNo = 0;
            fTbCell29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell29.Angle = 0F;
            fTbCell29.Attributes = ((uint)(0u));
            fTbCell29.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell29.Border = false;
            fTbCell29.ColIndex = 0;
            fTbCell29.Font = null;
            fTbCell29.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell29.Gradient = 0;
            fTbCell29.Raw = "";
            fTbCell29.RowIndex = 4;
            fTbCell29.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell29.RtsTime = ((long)(0));
            fTbCell29.Skip = false;
            fTbCell29.Text = "";
            fTbCell29.TxId = "";
            fTbCell29.TxLength = 0;
            fTbCell29.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell29.TxSeqNo = 0;
            fTbCell30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell30.Angle = 0F;
            fTbCell30.Attributes = ((uint)(1025u));
            fTbCell30.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell30.Border = true;
            fTbCell30.ColIndex = 1;
            fTbCell30.Font = null;
            fTbCell30.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell30.Gradient = 0;
            fTbCell30.Raw = "";
            fTbCell30.RowIndex = 4;
            fTbCell30.RtsShowyMode = TorneNex.HTSRtsShowyMode.eBothSide;
            fTbCell30.RtsTime = ((long)(0));
            fTbCell30.Skip = false;
            fTbCell30.Text = "";
            fTbCell30.TxId = "3224";
            fTbCell30.TxLength = 0;
            fTbCell30.TxMode = TorneNex.HTSTxMode.Transaction;
            fTbCell30.TxSeqNo = 4;
            fTbCell31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell31.Angle = 0F;
            fTbCell31.Attributes = ((uint)(1029u));
            fTbCell31.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell31.Border = true;
            fTbCell31.ColIndex = 2;
            fTbCell31.Font = null;
            fTbCell31.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell31.Gradient = 0;
            fTbCell31.Raw = "";
            fTbCell31.RowIndex = 4;
            fTbCell31.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell31.RtsTime = ((long)(0));
            fTbCell31.Skip = false;
            fTbCell31.Text = "";
            fTbCell31.TxId = "3204";
            fTbCell31.TxLength = 0;
            fTbCell31.TxMode = TorneNex.HTSTxMode.Transaction;
            fTbCell31.TxSeqNo = 14;
            fTbCell32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell32.Angle = 0F;
            fTbCell32.Attributes = ((uint)(0u));
            fTbCell32.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell32.Border = true;
            fTbCell32.ColIndex = 3;
            fTbCell32.Font = null;
            fTbCell32.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell32.Gradient = 0;
            fTbCell32.Raw = "";
            fTbCell32.RowIndex = 4;
            fTbCell32.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell32.RtsTime = ((long)(0));
            fTbCell32.Skip = false;
            fTbCell32.Text = "";
            fTbCell32.TxId = "";
            fTbCell32.TxLength = 0;
            fTbCell32.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell32.TxSeqNo = 0;
            fTbCell33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell33.Angle = 0F;
            fTbCell33.Attributes = ((uint)(1029u));
            fTbCell33.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell33.Border = true;
            fTbCell33.ColIndex = 4;
            fTbCell33.Font = null;
            fTbCell33.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell33.Gradient = 0;
            fTbCell33.Raw = "";
            fTbCell33.RowIndex = 4;
            fTbCell33.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell33.RtsTime = ((long)(0));
            fTbCell33.Skip = false;
            fTbCell33.Text = "";
            fTbCell33.TxId = "3214";
            fTbCell33.TxLength = 0;
            fTbCell33.TxMode = TorneNex.HTSTxMode.Transaction;
            fTbCell33.TxSeqNo = 24;
            fTbCell34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell34.Angle = 0F;
            fTbCell34.Attributes = ((uint)(1025u));
            fTbCell34.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell34.Border = false;
            fTbCell34.ColIndex = 5;
            fTbCell34.Font = null;
            fTbCell34.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell34.Gradient = 0;
            fTbCell34.Raw = "";
            fTbCell34.RowIndex = 4;
            fTbCell34.RtsShowyMode = TorneNex.HTSRtsShowyMode.eBothSide;
            fTbCell34.RtsTime = ((long)(0));
            fTbCell34.Skip = false;
            fTbCell34.Text = "";
            fTbCell34.TxId = "3234";
            fTbCell34.TxLength = 0;
            fTbCell34.TxMode = TorneNex.HTSTxMode.Transaction;
            fTbCell34.TxSeqNo = 34;
            fTbCell35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell35.Angle = 0F;
            fTbCell35.Attributes = ((uint)(0u));
            fTbCell35.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell35.Border = true;
            fTbCell35.ColIndex = 6;
            fTbCell35.Font = null;
            fTbCell35.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell35.Gradient = 0;
            fTbCell35.Raw = "";
            fTbCell35.RowIndex = 4;
            fTbCell35.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell35.RtsTime = ((long)(0));
            fTbCell35.Skip = false;
            fTbCell35.Text = "";
            fTbCell35.TxId = "";
            fTbCell35.TxLength = 0;
            fTbCell35.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell35.TxSeqNo = 0;
            fTbCell36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell36.Angle = 0F;
            fTbCell36.Attributes = ((uint)(0u));
            fTbCell36.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell36.Border = false;
            fTbCell36.ColIndex = 0;
            fTbCell36.Font = null;
            fTbCell36.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell36.Gradient = 0;
            fTbCell36.Raw = "";
            fTbCell36.RowIndex = 5;
            fTbCell36.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell36.RtsTime = ((long)(0));
            fTbCell36.Skip = false;
            fTbCell36.Text = "";
            fTbCell36.TxId = "";
            fTbCell36.TxLength = 0;
            fTbCell36.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell36.TxSeqNo = 0;
            fTbCell37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell37.Angle = 0F;
            fTbCell37.Attributes = ((uint)(1025u));
            fTbCell37.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell37.Border = true;
            fTbCell37.ColIndex = 1;
            fTbCell37.Font = null;
            fTbCell37.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell37.Gradient = 0;
            fTbCell37.Raw = "";
            fTbCell37.RowIndex = 5;
            fTbCell37.RtsShowyMode = TorneNex.HTSRtsShowyMode.eBothSide;
            fTbCell37.RtsTime = ((long)(0));
            fTbCell37.Skip = false;
            fTbCell37.Text = "";
            fTbCell37.TxId = "3225";
            fTbCell37.TxLength = 0;
            fTbCell37.TxMode = TorneNex.HTSTxMode.Transaction;
            fTbCell37.TxSeqNo = 5;
            fTbCell38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell38.Angle = 0F;
            fTbCell38.Attributes = ((uint)(1029u));
            fTbCell38.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell38.Border = true;
            fTbCell38.ColIndex = 2;
            fTbCell38.Font = null;
            fTbCell38.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell38.Gradient = 0;
            fTbCell38.Raw = "";
            fTbCell38.RowIndex = 5;
            fTbCell38.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell38.RtsTime = ((long)(0));
            fTbCell38.Skip = false;
            fTbCell38.Text = "";
            fTbCell38.TxId = "3205";
            fTbCell38.TxLength = 0;
            fTbCell38.TxMode = TorneNex.HTSTxMode.Transaction;
            fTbCell38.TxSeqNo = 15;
            fTbCell39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell39.Angle = 0F;
            fTbCell39.Attributes = ((uint)(0u));
            fTbCell39.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell39.Border = true;
            fTbCell39.ColIndex = 3;
            fTbCell39.Font = null;
            fTbCell39.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell39.Gradient = 0;
            fTbCell39.Raw = "";
            fTbCell39.RowIndex = 5;
            fTbCell39.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell39.RtsTime = ((long)(0));
            fTbCell39.Skip = false;
            fTbCell39.Text = "";
            fTbCell39.TxId = "";
            fTbCell39.TxLength = 0;
            fTbCell39.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell39.TxSeqNo = 0;
            fTbCell40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell40.Angle = 0F;
            fTbCell40.Attributes = ((uint)(1029u));
            fTbCell40.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell40.Border = true;
            fTbCell40.ColIndex = 4;
            fTbCell40.Font = null;
            fTbCell40.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell40.Gradient = 0;
            fTbCell40.Raw = "";
            fTbCell40.RowIndex = 5;
            fTbCell40.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell40.RtsTime = ((long)(0));
            fTbCell40.Skip = false;
            fTbCell40.Text = "";
            fTbCell40.TxId = "3215";
            fTbCell40.TxLength = 0;
            fTbCell40.TxMode = TorneNex.HTSTxMode.Transaction;
            fTbCell40.TxSeqNo = 25;
            fTbCell41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell41.Angle = 0F;
            fTbCell41.Attributes = ((uint)(1025u));
            fTbCell41.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell41.Border = false;
            fTbCell41.ColIndex = 5;
            fTbCell41.Font = null;
            fTbCell41.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell41.Gradient = 0;
            fTbCell41.Raw = "";
            fTbCell41.RowIndex = 5;
            fTbCell41.RtsShowyMode = TorneNex.HTSRtsShowyMode.eBothSide;
            fTbCell41.RtsTime = ((long)(0));
            fTbCell41.Skip = false;
            fTbCell41.Text = "";
            fTbCell41.TxId = "3235";
            fTbCell41.TxLength = 0;
            fTbCell41.TxMode = TorneNex.HTSTxMode.Transaction;
            fTbCell41.TxSeqNo = 35;
            fTbCell42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell42.Angle = 0F;
            fTbCell42.Attributes = ((uint)(0u));
            fTbCell42.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell42.Border = true;
            fTbCell42.ColIndex = 6;
            fTbCell42.Font = null;
            fTbCell42.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell42.Gradient = 0;
            fTbCell42.Raw = "";
            fTbCell42.RowIndex = 5;
            fTbCell42.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell42.RtsTime = ((long)(0));
            fTbCell42.Skip = false;
            fTbCell42.Text = "";
            fTbCell42.TxId = "";
            fTbCell42.TxLength = 0;
            fTbCell42.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell42.TxSeqNo = 0;
            fTbCell43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell43.Angle = 0F;
            fTbCell43.Attributes = ((uint)(0u));
            fTbCell43.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell43.Border = false;
            fTbCell43.ColIndex = 0;
            fTbCell43.Font = null;
            fTbCell43.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell43.Gradient = 0;
            fTbCell43.Raw = "";
            fTbCell43.RowIndex = 6;
            fTbCell43.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell43.RtsTime = ((long)(0));
            fTbCell43.Skip = false;
            fTbCell43.Text = "";
            fTbCell43.TxId = "";
            fTbCell43.TxLength = 0;
            fTbCell43.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell43.TxSeqNo = 0;
            fTbCell44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell44.Angle = 0F;
            fTbCell44.Attributes = ((uint)(1025u));
            fTbCell44.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell44.Border = true;
            fTbCell44.ColIndex = 1;
            fTbCell44.Font = null;
            fTbCell44.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell44.Gradient = 0;
            fTbCell44.Raw = "";
            fTbCell44.RowIndex = 6;
            fTbCell44.RtsShowyMode = TorneNex.HTSRtsShowyMode.eBothSide;
            fTbCell44.RtsTime = ((long)(0));
            fTbCell44.Skip = false;
            fTbCell44.Text = "";
            fTbCell44.TxId = "";
            fTbCell44.TxLength = 0;
            fTbCell44.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell44.TxSeqNo = 6;
            fTbCell45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell45.Angle = 0F;
            fTbCell45.Attributes = ((uint)(1029u));
            fTbCell45.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell45.Border = true;
            fTbCell45.ColIndex = 2;
            fTbCell45.Font = null;
            fTbCell45.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell45.Gradient = 0;
            fTbCell45.Raw = "";
            fTbCell45.RowIndex = 6;
            fTbCell45.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell45.RtsTime = ((long)(0));
            fTbCell45.Skip = false;
            fTbCell45.Text = "";
            fTbCell45.TxId = "";
            fTbCell45.TxLength = 0;
            fTbCell45.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell45.TxSeqNo = 16;
            fTbCell46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell46.Angle = 0F;
            fTbCell46.Attributes = ((uint)(0u));
            fTbCell46.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell46.Border = true;
            fTbCell46.ColIndex = 3;
            fTbCell46.Font = null;
            fTbCell46.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell46.Gradient = 0;
            fTbCell46.Raw = "";
            fTbCell46.RowIndex = 6;
            fTbCell46.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell46.RtsTime = ((long)(0));
            fTbCell46.Skip = false;
            fTbCell46.Text = "";
            fTbCell46.TxId = "";
            fTbCell46.TxLength = 0;
            fTbCell46.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell46.TxSeqNo = 0;
            fTbCell47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell47.Angle = 0F;
            fTbCell47.Attributes = ((uint)(1029u));
            fTbCell47.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell47.Border = true;
            fTbCell47.ColIndex = 4;
            fTbCell47.Font = null;
            fTbCell47.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell47.Gradient = 0;
            fTbCell47.Raw = "";
            fTbCell47.RowIndex = 6;
            fTbCell47.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell47.RtsTime = ((long)(0));
            fTbCell47.Skip = false;
            fTbCell47.Text = "";
            fTbCell47.TxId = "";
            fTbCell47.TxLength = 0;
            fTbCell47.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell47.TxSeqNo = 26;
            fTbCell48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell48.Angle = 0F;
            fTbCell48.Attributes = ((uint)(1025u));
            fTbCell48.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell48.Border = false;
            fTbCell48.ColIndex = 5;
            fTbCell48.Font = null;
            fTbCell48.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell48.Gradient = 0;
            fTbCell48.Raw = "";
            fTbCell48.RowIndex = 6;
            fTbCell48.RtsShowyMode = TorneNex.HTSRtsShowyMode.eBothSide;
            fTbCell48.RtsTime = ((long)(0));
            fTbCell48.Skip = false;
            fTbCell48.Text = "";
            fTbCell48.TxId = "";
            fTbCell48.TxLength = 0;
            fTbCell48.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell48.TxSeqNo = 36;
            fTbCell49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell49.Angle = 0F;
            fTbCell49.Attributes = ((uint)(0u));
            fTbCell49.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell49.Border = true;
            fTbCell49.ColIndex = 6;
            fTbCell49.Font = null;
            fTbCell49.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell49.Gradient = 0;
            fTbCell49.Raw = "";
            fTbCell49.RowIndex = 6;
            fTbCell49.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell49.RtsTime = ((long)(0));
            fTbCell49.Skip = false;
            fTbCell49.Text = "";
            fTbCell49.TxId = "";
            fTbCell49.TxLength = 0;
            fTbCell49.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell49.TxSeqNo = 0;
            fTbCell50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell50.Angle = 0F;
            fTbCell50.Attributes = ((uint)(0u));
            fTbCell50.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell50.Border = false;
            fTbCell50.ColIndex = 0;
            fTbCell50.Font = null;
            fTbCell50.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell50.Gradient = 0;
            fTbCell50.Raw = "";
            fTbCell50.RowIndex = 7;
            fTbCell50.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell50.RtsTime = ((long)(0));
            fTbCell50.Skip = false;
            fTbCell50.Text = "";
            fTbCell50.TxId = "";
            fTbCell50.TxLength = 0;
            fTbCell50.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell50.TxSeqNo = 0;
            fTbCell51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell51.Angle = 0F;
            fTbCell51.Attributes = ((uint)(1025u));
            fTbCell51.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell51.Border = true;
            fTbCell51.ColIndex = 1;
            fTbCell51.Font = null;
            fTbCell51.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell51.Gradient = 0;
            fTbCell51.Raw = "";
            fTbCell51.RowIndex = 7;
            fTbCell51.RtsShowyMode = TorneNex.HTSRtsShowyMode.eBothSide;
            fTbCell51.RtsTime = ((long)(0));
            fTbCell51.Skip = false;
            fTbCell51.Text = "";
            fTbCell51.TxId = "";
            fTbCell51.TxLength = 0;
            fTbCell51.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell51.TxSeqNo = 7;
            fTbCell52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell52.Angle = 0F;
            fTbCell52.Attributes = ((uint)(1029u));
            fTbCell52.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell52.Border = true;
            fTbCell52.ColIndex = 2;
            fTbCell52.Font = null;
            fTbCell52.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell52.Gradient = 0;
            fTbCell52.Raw = "";
            fTbCell52.RowIndex = 7;
            fTbCell52.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell52.RtsTime = ((long)(0));
            fTbCell52.Skip = false;
            fTbCell52.Text = "";
            fTbCell52.TxId = "";
            fTbCell52.TxLength = 0;
            fTbCell52.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell52.TxSeqNo = 17;
            fTbCell53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell53.Angle = 0F;
            fTbCell53.Attributes = ((uint)(0u));
            fTbCell53.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell53.Border = true;
            fTbCell53.ColIndex = 3;
            fTbCell53.Font = null;
            fTbCell53.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell53.Gradient = 0;
            fTbCell53.Raw = "";
            fTbCell53.RowIndex = 7;
            fTbCell53.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell53.RtsTime = ((long)(0));
            fTbCell53.Skip = false;
            fTbCell53.Text = "";
            fTbCell53.TxId = "";
            fTbCell53.TxLength = 0;
            fTbCell53.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell53.TxSeqNo = 0;
            fTbCell54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell54.Angle = 0F;
            fTbCell54.Attributes = ((uint)(1029u));
            fTbCell54.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell54.Border = true;
            fTbCell54.ColIndex = 4;
            fTbCell54.Font = null;
            fTbCell54.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell54.Gradient = 0;
            fTbCell54.Raw = "";
            fTbCell54.RowIndex = 7;
            fTbCell54.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell54.RtsTime = ((long)(0));
            fTbCell54.Skip = false;
            fTbCell54.Text = "";
            fTbCell54.TxId = "";
            fTbCell54.TxLength = 0;
            fTbCell54.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell54.TxSeqNo = 27;
            fTbCell55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell55.Angle = 0F;
            fTbCell55.Attributes = ((uint)(1025u));
            fTbCell55.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell55.Border = false;
            fTbCell55.ColIndex = 5;
            fTbCell55.Font = null;
            fTbCell55.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell55.Gradient = 0;
            fTbCell55.Raw = "";
            fTbCell55.RowIndex = 7;
            fTbCell55.RtsShowyMode = TorneNex.HTSRtsShowyMode.eBothSide;
            fTbCell55.RtsTime = ((long)(0));
            fTbCell55.Skip = false;
            fTbCell55.Text = "";
            fTbCell55.TxId = "";
            fTbCell55.TxLength = 0;
            fTbCell55.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell55.TxSeqNo = 37;
            fTbCell56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell56.Angle = 0F;
            fTbCell56.Attributes = ((uint)(0u));
            fTbCell56.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell56.Border = true;
            fTbCell56.ColIndex = 6;
            fTbCell56.Font = null;
            fTbCell56.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell56.Gradient = 0;
            fTbCell56.Raw = "";
            fTbCell56.RowIndex = 7;
            fTbCell56.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell56.RtsTime = ((long)(0));
            fTbCell56.Skip = false;
            fTbCell56.Text = "";
            fTbCell56.TxId = "";
            fTbCell56.TxLength = 0;
            fTbCell56.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell56.TxSeqNo = 0;
            fTbCell57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell57.Angle = 0F;
            fTbCell57.Attributes = ((uint)(0u));
            fTbCell57.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell57.Border = false;
            fTbCell57.ColIndex = 0;
            fTbCell57.Font = null;
            fTbCell57.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell57.Gradient = 0;
            fTbCell57.Raw = "";
            fTbCell57.RowIndex = 8;
            fTbCell57.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell57.RtsTime = ((long)(0));
            fTbCell57.Skip = false;
            fTbCell57.Text = "";
            fTbCell57.TxId = "";
            fTbCell57.TxLength = 0;
            fTbCell57.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell57.TxSeqNo = 0;
            fTbCell58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell58.Angle = 0F;
            fTbCell58.Attributes = ((uint)(1025u));
            fTbCell58.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell58.Border = true;
            fTbCell58.ColIndex = 1;
            fTbCell58.Font = null;
            fTbCell58.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell58.Gradient = 0;
            fTbCell58.Raw = "";
            fTbCell58.RowIndex = 8;
            fTbCell58.RtsShowyMode = TorneNex.HTSRtsShowyMode.eBothSide;
            fTbCell58.RtsTime = ((long)(0));
            fTbCell58.Skip = false;
            fTbCell58.Text = "";
            fTbCell58.TxId = "";
            fTbCell58.TxLength = 0;
            fTbCell58.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell58.TxSeqNo = 8;
            fTbCell59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell59.Angle = 0F;
            fTbCell59.Attributes = ((uint)(1029u));
            fTbCell59.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell59.Border = true;
            fTbCell59.ColIndex = 2;
            fTbCell59.Font = null;
            fTbCell59.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell59.Gradient = 0;
            fTbCell59.Raw = "";
            fTbCell59.RowIndex = 8;
            fTbCell59.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell59.RtsTime = ((long)(0));
            fTbCell59.Skip = false;
            fTbCell59.Text = "";
            fTbCell59.TxId = "";
            fTbCell59.TxLength = 0;
            fTbCell59.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell59.TxSeqNo = 18;
            fTbCell60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell60.Angle = 0F;
            fTbCell60.Attributes = ((uint)(0u));
            fTbCell60.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell60.Border = true;
            fTbCell60.ColIndex = 3;
            fTbCell60.Font = null;
            fTbCell60.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell60.Gradient = 0;
            fTbCell60.Raw = "";
            fTbCell60.RowIndex = 8;
            fTbCell60.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell60.RtsTime = ((long)(0));
            fTbCell60.Skip = false;
            fTbCell60.Text = "";
            fTbCell60.TxId = "";
            fTbCell60.TxLength = 0;
            fTbCell60.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell60.TxSeqNo = 0;
            fTbCell61.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell61.Angle = 0F;
            fTbCell61.Attributes = ((uint)(1029u));
            fTbCell61.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell61.Border = true;
            fTbCell61.ColIndex = 4;
            fTbCell61.Font = null;
            fTbCell61.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell61.Gradient = 0;
            fTbCell61.Raw = "";
            fTbCell61.RowIndex = 8;
            fTbCell61.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell61.RtsTime = ((long)(0));
            fTbCell61.Skip = false;
            fTbCell61.Text = "";
            fTbCell61.TxId = "";
            fTbCell61.TxLength = 0;
            fTbCell61.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell61.TxSeqNo = 28;
            fTbCell62.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell62.Angle = 0F;
            fTbCell62.Attributes = ((uint)(1025u));
            fTbCell62.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell62.Border = false;
            fTbCell62.ColIndex = 5;
            fTbCell62.Font = null;
            fTbCell62.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell62.Gradient = 0;
            fTbCell62.Raw = "";
            fTbCell62.RowIndex = 8;
            fTbCell62.RtsShowyMode = TorneNex.HTSRtsShowyMode.eBothSide;
            fTbCell62.RtsTime = ((long)(0));
            fTbCell62.Skip = false;
            fTbCell62.Text = "";
            fTbCell62.TxId = "";
            fTbCell62.TxLength = 0;
            fTbCell62.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell62.TxSeqNo = 38;
            fTbCell63.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell63.Angle = 0F;
            fTbCell63.Attributes = ((uint)(0u));
            fTbCell63.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell63.Border = true;
            fTbCell63.ColIndex = 6;
            fTbCell63.Font = null;
            fTbCell63.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell63.Gradient = 0;
            fTbCell63.Raw = "";
            fTbCell63.RowIndex = 8;
            fTbCell63.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell63.RtsTime = ((long)(0));
            fTbCell63.Skip = false;
            fTbCell63.Text = "";
            fTbCell63.TxId = "";
            fTbCell63.TxLength = 0;
            fTbCell63.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell63.TxSeqNo = 0;
            fTbCell64.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell64.Angle = 0F;
            fTbCell64.Attributes = ((uint)(0u));
            fTbCell64.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell64.Border = false;
            fTbCell64.ColIndex = 0;
            fTbCell64.Font = null;
            fTbCell64.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell64.Gradient = 0;
            fTbCell64.Raw = "";
            fTbCell64.RowIndex = 9;
            fTbCell64.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell64.RtsTime = ((long)(0));
            fTbCell64.Skip = false;
            fTbCell64.Text = "";
            fTbCell64.TxId = "";
            fTbCell64.TxLength = 0;
            fTbCell64.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell64.TxSeqNo = 0;
            fTbCell65.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell65.Angle = 0F;
            fTbCell65.Attributes = ((uint)(1025u));
            fTbCell65.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell65.Border = true;
            fTbCell65.ColIndex = 1;
            fTbCell65.Font = null;
            fTbCell65.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell65.Gradient = 0;
            fTbCell65.Raw = "";
            fTbCell65.RowIndex = 9;
            fTbCell65.RtsShowyMode = TorneNex.HTSRtsShowyMode.eBothSide;
            fTbCell65.RtsTime = ((long)(0));
            fTbCell65.Skip = false;
            fTbCell65.Text = "";
            fTbCell65.TxId = "";
            fTbCell65.TxLength = 0;
            fTbCell65.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell65.TxSeqNo = 9;
            fTbCell66.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell66.Angle = 0F;
            fTbCell66.Attributes = ((uint)(1029u));
            fTbCell66.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell66.Border = true;
            fTbCell66.ColIndex = 2;
            fTbCell66.Font = null;
            fTbCell66.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell66.Gradient = 0;
            fTbCell66.Raw = "";
            fTbCell66.RowIndex = 9;
            fTbCell66.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell66.RtsTime = ((long)(0));
            fTbCell66.Skip = false;
            fTbCell66.Text = "";
            fTbCell66.TxId = "";
            fTbCell66.TxLength = 0;
            fTbCell66.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell66.TxSeqNo = 19;
            fTbCell67.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell67.Angle = 0F;
            fTbCell67.Attributes = ((uint)(0u));
            fTbCell67.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell67.Border = true;
            fTbCell67.ColIndex = 3;
            fTbCell67.Font = null;
            fTbCell67.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell67.Gradient = 0;
            fTbCell67.Raw = "";
            fTbCell67.RowIndex = 9;
            fTbCell67.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell67.RtsTime = ((long)(0));
            fTbCell67.Skip = false;
            fTbCell67.Text = "";
            fTbCell67.TxId = "";
            fTbCell67.TxLength = 0;
            fTbCell67.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell67.TxSeqNo = 0;
            fTbCell68.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell68.Angle = 0F;
            fTbCell68.Attributes = ((uint)(1029u));
            fTbCell68.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell68.Border = true;
            fTbCell68.ColIndex = 4;
            fTbCell68.Font = null;
            fTbCell68.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell68.Gradient = 0;
            fTbCell68.Raw = "";
            fTbCell68.RowIndex = 9;
            fTbCell68.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell68.RtsTime = ((long)(0));
            fTbCell68.Skip = false;
            fTbCell68.Text = "";
            fTbCell68.TxId = "";
            fTbCell68.TxLength = 0;
            fTbCell68.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell68.TxSeqNo = 29;
            fTbCell69.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell69.Angle = 0F;
            fTbCell69.Attributes = ((uint)(1025u));
            fTbCell69.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell69.Border = false;
            fTbCell69.ColIndex = 5;
            fTbCell69.Font = null;
            fTbCell69.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell69.Gradient = 0;
            fTbCell69.Raw = "";
            fTbCell69.RowIndex = 9;
            fTbCell69.RtsShowyMode = TorneNex.HTSRtsShowyMode.eBothSide;
            fTbCell69.RtsTime = ((long)(0));
            fTbCell69.Skip = false;
            fTbCell69.Text = "";
            fTbCell69.TxId = "";
            fTbCell69.TxLength = 0;
            fTbCell69.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell69.TxSeqNo = 39;
            fTbCell70.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell70.Angle = 0F;
            fTbCell70.Attributes = ((uint)(0u));
            fTbCell70.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell70.Border = true;
            fTbCell70.ColIndex = 6;
            fTbCell70.Font = null;
            fTbCell70.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell70.Gradient = 0;
            fTbCell70.Raw = "";
            fTbCell70.RowIndex = 9;
            fTbCell70.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell70.RtsTime = ((long)(0));
            fTbCell70.Skip = false;
            fTbCell70.Text = "";
            fTbCell70.TxId = "";
            fTbCell70.TxLength = 0;
            fTbCell70.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell70.TxSeqNo = 0;
            fTbCell71.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell71.Angle = 0F;
            fTbCell71.Attributes = ((uint)(0u));
            fTbCell71.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell71.Border = false;
            fTbCell71.ColIndex = 0;
            fTbCell71.Font = null;
            fTbCell71.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell71.Gradient = 0;
            fTbCell71.Raw = "";
            fTbCell71.RowIndex = 10;
            fTbCell71.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell71.RtsTime = ((long)(0));
            fTbCell71.Skip = false;
            fTbCell71.Text = "";
            fTbCell71.TxId = "";
            fTbCell71.TxLength = 0;
            fTbCell71.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell71.TxSeqNo = 0;
            fTbCell72.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell72.Angle = 0F;
            fTbCell72.Attributes = ((uint)(1025u));
            fTbCell72.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell72.Border = true;
            fTbCell72.ColIndex = 1;
            fTbCell72.Font = null;
            fTbCell72.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell72.Gradient = 0;
            fTbCell72.Raw = "";
            fTbCell72.RowIndex = 10;
            fTbCell72.RtsShowyMode = TorneNex.HTSRtsShowyMode.eBothSide;
            fTbCell72.RtsTime = ((long)(0));
            fTbCell72.Skip = false;
            fTbCell72.Text = "";
            fTbCell72.TxId = "";
            fTbCell72.TxLength = 0;
            fTbCell72.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell72.TxSeqNo = 10;
            fTbCell73.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell73.Angle = 0F;
            fTbCell73.Attributes = ((uint)(1029u));
            fTbCell73.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell73.Border = true;
            fTbCell73.ColIndex = 2;
            fTbCell73.Font = null;
            fTbCell73.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell73.Gradient = 0;
            fTbCell73.Raw = "";
            fTbCell73.RowIndex = 10;
            fTbCell73.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell73.RtsTime = ((long)(0));
            fTbCell73.Skip = false;
            fTbCell73.Text = "";
            fTbCell73.TxId = "";
            fTbCell73.TxLength = 0;
            fTbCell73.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell73.TxSeqNo = 20;
            fTbCell74.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell74.Angle = 0F;
            fTbCell74.Attributes = ((uint)(0u));
            fTbCell74.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell74.Border = true;
            fTbCell74.ColIndex = 3;
            fTbCell74.Font = null;
            fTbCell74.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell74.Gradient = 0;
            fTbCell74.Raw = "";
            fTbCell74.RowIndex = 10;
            fTbCell74.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell74.RtsTime = ((long)(0));
            fTbCell74.Skip = false;
            fTbCell74.Text = "";
            fTbCell74.TxId = "";
            fTbCell74.TxLength = 0;
            fTbCell74.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell74.TxSeqNo = 0;
            fTbCell75.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell75.Angle = 0F;
            fTbCell75.Attributes = ((uint)(1029u));
            fTbCell75.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell75.Border = true;
            fTbCell75.ColIndex = 4;
            fTbCell75.Font = null;
            fTbCell75.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell75.Gradient = 0;
            fTbCell75.Raw = "";
            fTbCell75.RowIndex = 10;
            fTbCell75.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell75.RtsTime = ((long)(0));
            fTbCell75.Skip = false;
            fTbCell75.Text = "";
            fTbCell75.TxId = "";
            fTbCell75.TxLength = 0;
            fTbCell75.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell75.TxSeqNo = 30;
            fTbCell76.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell76.Angle = 0F;
            fTbCell76.Attributes = ((uint)(1025u));
            fTbCell76.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell76.Border = false;
            fTbCell76.ColIndex = 5;
            fTbCell76.Font = null;
            fTbCell76.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell76.Gradient = 0;
            fTbCell76.Raw = "";
            fTbCell76.RowIndex = 10;
            fTbCell76.RtsShowyMode = TorneNex.HTSRtsShowyMode.eBothSide;
            fTbCell76.RtsTime = ((long)(0));
            fTbCell76.Skip = false;
            fTbCell76.Text = "";
            fTbCell76.TxId = "";
            fTbCell76.TxLength = 0;
            fTbCell76.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell76.TxSeqNo = 40;
            fTbCell77.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell77.Angle = 0F;
            fTbCell77.Attributes = ((uint)(0u));
            fTbCell77.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell77.Border = true;
            fTbCell77.ColIndex = 6;
            fTbCell77.Font = null;
            fTbCell77.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell77.Gradient = 0;
            fTbCell77.Raw = "";
            fTbCell77.RowIndex = 10;
            fTbCell77.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell77.RtsTime = ((long)(0));
            fTbCell77.Skip = false;
            fTbCell77.Text = "";
            fTbCell77.TxId = "";
            fTbCell77.TxLength = 0;
            fTbCell77.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell77.TxSeqNo = 0;
            fTbCell78.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell78.Angle = 0F;
            fTbCell78.Attributes = ((uint)(0u));
            fTbCell78.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell78.Border = false;
            fTbCell78.ColIndex = 0;
            fTbCell78.Font = null;
            fTbCell78.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell78.Gradient = 0;
            fTbCell78.Raw = "";
            fTbCell78.RowIndex = 11;
            fTbCell78.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell78.RtsTime = ((long)(0));
            fTbCell78.Skip = false;
            fTbCell78.Text = "";
            fTbCell78.TxId = "";
            fTbCell78.TxLength = 0;
            fTbCell78.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell78.TxSeqNo = 0;
            fTbCell79.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell79.Angle = 0F;
            fTbCell79.Attributes = ((uint)(1025u));
            fTbCell79.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell79.Border = true;
            fTbCell79.ColIndex = 1;
            fTbCell79.Font = null;
            fTbCell79.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell79.Gradient = 0;
            fTbCell79.Raw = "";
            fTbCell79.RowIndex = 11;
            fTbCell79.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell79.RtsTime = ((long)(0));
            fTbCell79.Skip = false;
            fTbCell79.Text = "";
            fTbCell79.TxId = "";
            fTbCell79.TxLength = 0;
            fTbCell79.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell79.TxSeqNo = 0;
            fTbCell80.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell80.Angle = 0F;
            fTbCell80.Attributes = ((uint)(0u));
            fTbCell80.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell80.Border = true;
            fTbCell80.ColIndex = 2;
            fTbCell80.Font = null;
            fTbCell80.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell80.Gradient = 0;
            fTbCell80.Raw = "";
            fTbCell80.RowIndex = 11;
            fTbCell80.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell80.RtsTime = ((long)(0));
            fTbCell80.Skip = false;
            fTbCell80.Text = "";
            fTbCell80.TxId = "";
            fTbCell80.TxLength = 0;
            fTbCell80.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell80.TxSeqNo = 0;
            fTbCell81.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell81.Angle = 0F;
            fTbCell81.Attributes = ((uint)(0u));
            fTbCell81.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell81.Border = true;
            fTbCell81.ColIndex = 3;
            fTbCell81.Font = null;
            fTbCell81.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell81.Gradient = 0;
            fTbCell81.Raw = "";
            fTbCell81.RowIndex = 11;
            fTbCell81.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell81.RtsTime = ((long)(0));
            fTbCell81.Skip = false;
            fTbCell81.Text = "";
            fTbCell81.TxId = "";
            fTbCell81.TxLength = 0;
            fTbCell81.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell81.TxSeqNo = 0;
            fTbCell82.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell82.Angle = 0F;
            fTbCell82.Attributes = ((uint)(0u));
            fTbCell82.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell82.Border = true;
            fTbCell82.ColIndex = 4;
            fTbCell82.Font = null;
            fTbCell82.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell82.Gradient = 0;
            fTbCell82.Raw = "";
            fTbCell82.RowIndex = 11;
            fTbCell82.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell82.RtsTime = ((long)(0));
            fTbCell82.Skip = false;
            fTbCell82.Text = "";
            fTbCell82.TxId = "";
            fTbCell82.TxLength = 0;
            fTbCell82.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell82.TxSeqNo = 0;
            fTbCell83.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell83.Angle = 0F;
            fTbCell83.Attributes = ((uint)(1025u));
            fTbCell83.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell83.Border = false;
            fTbCell83.ColIndex = 5;
            fTbCell83.Font = null;
            fTbCell83.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell83.Gradient = 0;
            fTbCell83.Raw = "";
            fTbCell83.RowIndex = 11;
            fTbCell83.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell83.RtsTime = ((long)(0));
            fTbCell83.Skip = false;
            fTbCell83.Text = "";
            fTbCell83.TxId = "";
            fTbCell83.TxLength = 0;
            fTbCell83.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell83.TxSeqNo = 0;
            fTbCell84.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell84.Angle = 0F;
            fTbCell84.Attributes = ((uint)(0u));
            fTbCell84.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell84.Border = true;
            fTbCell84.ColIndex = 6;
            fTbCell84.Font = null;
            fTbCell84.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell84.Gradient = 0;
            fTbCell84.Raw = "";
            fTbCell84.RowIndex = 11;
            fTbCell84.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell84.RtsTime = ((long)(0));
            fTbCell84.Skip = false;
            fTbCell84.Text = "";
            fTbCell84.TxId = "";
            fTbCell84.TxLength = 0;
            fTbCell84.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell84.TxSeqNo = 0;
            fTbCell85.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell85.Angle = 0F;
            fTbCell85.Attributes = ((uint)(0u));
            fTbCell85.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell85.Border = false;
            fTbCell85.ColIndex = 0;
            fTbCell85.Font = null;
            fTbCell85.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell85.Gradient = 0;
            fTbCell85.Raw = "";
            fTbCell85.RowIndex = 12;
            fTbCell85.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell85.RtsTime = ((long)(0));
            fTbCell85.Skip = false;
            fTbCell85.Text = "";
            fTbCell85.TxId = "";
            fTbCell85.TxLength = 0;
            fTbCell85.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell85.TxSeqNo = 0;
            fTbCell86.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell86.Angle = 0F;
            fTbCell86.Attributes = ((uint)(1025u));
            fTbCell86.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell86.Border = true;
            fTbCell86.ColIndex = 1;
            fTbCell86.Font = null;
            fTbCell86.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell86.Gradient = 0;
            fTbCell86.Raw = "";
            fTbCell86.RowIndex = 12;
            fTbCell86.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell86.RtsTime = ((long)(0));
            fTbCell86.Skip = false;
            fTbCell86.Text = "";
            fTbCell86.TxId = "";
            fTbCell86.TxLength = 0;
            fTbCell86.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell86.TxSeqNo = 41;
            fTbCell87.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell87.Angle = 0F;
            fTbCell87.Attributes = ((uint)(1029u));
            fTbCell87.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell87.Border = true;
            fTbCell87.ColIndex = 2;
            fTbCell87.Font = null;
            fTbCell87.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell87.Gradient = 0;
            fTbCell87.Raw = "";
            fTbCell87.RowIndex = 12;
            fTbCell87.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell87.RtsTime = ((long)(0));
            fTbCell87.Skip = false;
            fTbCell87.Text = "";
            fTbCell87.TxId = "";
            fTbCell87.TxLength = 0;
            fTbCell87.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell87.TxSeqNo = 42;
            fTbCell88.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell88.Angle = 0F;
            fTbCell88.Attributes = ((uint)(0u));
            fTbCell88.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell88.Border = true;
            fTbCell88.ColIndex = 3;
            fTbCell88.Font = null;
            fTbCell88.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell88.Gradient = 0;
            fTbCell88.Raw = "";
            fTbCell88.RowIndex = 12;
            fTbCell88.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell88.RtsTime = ((long)(0));
            fTbCell88.Skip = false;
            fTbCell88.Text = "";
            fTbCell88.TxId = "";
            fTbCell88.TxLength = 0;
            fTbCell88.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell88.TxSeqNo = 0;
            fTbCell89.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell89.Angle = 0F;
            fTbCell89.Attributes = ((uint)(1029u));
            fTbCell89.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell89.Border = true;
            fTbCell89.ColIndex = 4;
            fTbCell89.Font = null;
            fTbCell89.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell89.Gradient = 0;
            fTbCell89.Raw = "";
            fTbCell89.RowIndex = 12;
            fTbCell89.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell89.RtsTime = ((long)(0));
            fTbCell89.Skip = false;
            fTbCell89.Text = "";
            fTbCell89.TxId = "";
            fTbCell89.TxLength = 0;
            fTbCell89.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell89.TxSeqNo = 43;
            fTbCell90.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell90.Angle = 0F;
            fTbCell90.Attributes = ((uint)(1025u));
            fTbCell90.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell90.Border = false;
            fTbCell90.ColIndex = 5;
            fTbCell90.Font = null;
            fTbCell90.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell90.Gradient = 0;
            fTbCell90.Raw = "";
            fTbCell90.RowIndex = 12;
            fTbCell90.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell90.RtsTime = ((long)(0));
            fTbCell90.Skip = false;
            fTbCell90.Text = "";
            fTbCell90.TxId = "";
            fTbCell90.TxLength = 0;
            fTbCell90.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell90.TxSeqNo = 44;
            fTbCell91.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell91.Angle = 0F;
            fTbCell91.Attributes = ((uint)(0u));
            fTbCell91.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell91.Border = true;
            fTbCell91.ColIndex = 6;
            fTbCell91.Font = null;
            fTbCell91.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell91.Gradient = 0;
            fTbCell91.Raw = "";
            fTbCell91.RowIndex = 12;
            fTbCell91.RtsShowyMode = TorneNex.HTSRtsShowyMode.eNothing;
            fTbCell91.RtsTime = ((long)(0));
            fTbCell91.Skip = false;
            fTbCell91.Text = "";
            fTbCell91.TxId = "";
            fTbCell91.TxLength = 0;
            fTbCell91.TxMode = TorneNex.HTSTxMode.Prohibited;
            fTbCell91.TxSeqNo = 0;
            // FTbColumn
            fTbColumn1.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoModeNone;
            fTbColumn1.Appearance = RalvoTia.styleAppearance.Button;
            fTbColumn1.Font = null;
            fTbColumn1.Visible = true;
            fTbColumn1.Width = 2;
            fTbColumn2.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoModeNone;
            fTbColumn2.Appearance = RalvoTia.styleAppearance.Button;
            fTbColumn2.Font = null;
            fTbColumn2.Visible = true;
            fTbColumn2.Width = 2;
            fTbColumn3.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoModeNone;
            fTbColumn3.Appearance = RalvoTia.styleAppearance.Button;
            fTbColumn3.Font = null;
            fTbColumn3.Visible = true;
            fTbColumn3.Width = 2;
            fTbColumn4.Adjustment = RalvoTia.modeColumnWidthAdjustment.FixedWidth;
            fTbColumn4.Appearance = RalvoTia.styleAppearance.Button;
            fTbColumn4.Font = null;
            fTbColumn4.Visible = true;
            fTbColumn4.Width = 2;
            fTbColumn5.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoModeNone;
            fTbColumn5.Appearance = RalvoTia.styleAppearance.Button;
            fTbColumn5.Font = null;
            fTbColumn5.Visible = true;
            fTbColumn5.Width = 2;
            fTbColumn6.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoModeNone;
            fTbColumn6.Appearance = RalvoTia.styleAppearance.Button;
            fTbColumn6.Font = null;
            fTbColumn6.Visible = true;
            fTbColumn6.Width = 2;
            fTbColumn7.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoModeNone;
            fTbColumn7.Appearance = RalvoTia.styleAppearance.Button;
            fTbColumn7.Font = null;
            fTbColumn7.Visible = true;
            fTbColumn7.Width = 2;
            // FTbRow
            fTbRow1.Adjustment = RalvoTia.modeRowHeightAdjustment.AutoModeNone;
            fTbRow1.Appearance = RalvoTia.styleAppearance.Button;
            fTbRow1.Height = 2;
            fTbRow1.Visible = true;
            fTbRow2.Adjustment = RalvoTia.modeRowHeightAdjustment.AutoModeNone;
            fTbRow2.Appearance = RalvoTia.styleAppearance.Button;
            fTbRow2.Height = 2;
            fTbRow2.Visible = true;
            fTbRow3.Adjustment = RalvoTia.modeRowHeightAdjustment.AutoModeNone;
            fTbRow3.Appearance = RalvoTia.styleAppearance.Button;
            fTbRow3.Height = 2;
            fTbRow3.Visible = true;
            fTbRow4.Adjustment = RalvoTia.modeRowHeightAdjustment.AutoModeNone;
            fTbRow4.Appearance = RalvoTia.styleAppearance.Button;
            fTbRow4.Height = 2;
            fTbRow4.Visible = true;
            fTbRow5.Adjustment = RalvoTia.modeRowHeightAdjustment.AutoModeNone;
            fTbRow5.Appearance = RalvoTia.styleAppearance.Button;
            fTbRow5.Height = 2;
            fTbRow5.Visible = true;
            fTbRow6.Adjustment = RalvoTia.modeRowHeightAdjustment.AutoModeNone;
            fTbRow6.Appearance = RalvoTia.styleAppearance.Button;
            fTbRow6.Height = 2;
            fTbRow6.Visible = true;
            fTbRow7.Adjustment = RalvoTia.modeRowHeightAdjustment.AutoModeNone;
            fTbRow7.Appearance = RalvoTia.styleAppearance.Button;
            fTbRow7.Height = 2;
            fTbRow7.Visible = true;
            fTbRow8.Adjustment = RalvoTia.modeRowHeightAdjustment.AutoModeNone;
            fTbRow8.Appearance = RalvoTia.styleAppearance.Button;
            fTbRow8.Height = 2;
            fTbRow8.Visible = true;
            fTbRow9.Adjustment = RalvoTia.modeRowHeightAdjustment.AutoModeNone;
            fTbRow9.Appearance = RalvoTia.styleAppearance.Button;
            fTbRow9.Height = 2;
            fTbRow9.Visible = true;
            fTbRow10.Adjustment = RalvoTia.modeRowHeightAdjustment.AutoModeNone;
            fTbRow10.Appearance = RalvoTia.styleAppearance.Button;
            fTbRow10.Height = 2;
            fTbRow10.Visible = true;
            fTbRow11.Adjustment = RalvoTia.modeRowHeightAdjustment.AutoModeNone;
            fTbRow11.Appearance = RalvoTia.styleAppearance.Button;
            fTbRow11.Height = 2;
            fTbRow11.Visible = true;
            fTbRow12.Adjustment = RalvoTia.modeRowHeightAdjustment.AutoModeNone;
            fTbRow12.Appearance = RalvoTia.styleAppearance.Button;
            fTbRow12.Height = 2;
            fTbRow12.Visible = true;
            fTbRow13.Adjustment = RalvoTia.modeRowHeightAdjustment.AutoModeNone;
            fTbRow13.Appearance = RalvoTia.styleAppearance.Button;
            fTbRow13.Height = 2;
            fTbRow13.Visible = false;
            this.tbDepth.TSettings.Cells.Add(fTbCell1);
            this.tbDepth.TSettings.Cells.Add(fTbCell2);
            this.tbDepth.TSettings.Cells.Add(fTbCell3);
            this.tbDepth.TSettings.Cells.Add(fTbCell4);
            this.tbDepth.TSettings.Cells.Add(fTbCell5);
            this.tbDepth.TSettings.Cells.Add(fTbCell6);
            this.tbDepth.TSettings.Cells.Add(fTbCell7);
            this.tbDepth.TSettings.Cells.Add(fTbCell8);
            this.tbDepth.TSettings.Cells.Add(fTbCell9);
            this.tbDepth.TSettings.Cells.Add(fTbCell10);
            this.tbDepth.TSettings.Cells.Add(fTbCell11);
            this.tbDepth.TSettings.Cells.Add(fTbCell12);
            this.tbDepth.TSettings.Cells.Add(fTbCell13);
            this.tbDepth.TSettings.Cells.Add(fTbCell14);
            this.tbDepth.TSettings.Cells.Add(fTbCell15);
            this.tbDepth.TSettings.Cells.Add(fTbCell16);
            this.tbDepth.TSettings.Cells.Add(fTbCell17);
            this.tbDepth.TSettings.Cells.Add(fTbCell18);
            this.tbDepth.TSettings.Cells.Add(fTbCell19);
            this.tbDepth.TSettings.Cells.Add(fTbCell20);
            this.tbDepth.TSettings.Cells.Add(fTbCell21);
            this.tbDepth.TSettings.Cells.Add(fTbCell22);
            this.tbDepth.TSettings.Cells.Add(fTbCell23);
            this.tbDepth.TSettings.Cells.Add(fTbCell24);
            this.tbDepth.TSettings.Cells.Add(fTbCell25);
            this.tbDepth.TSettings.Cells.Add(fTbCell26);
            this.tbDepth.TSettings.Cells.Add(fTbCell27);
            this.tbDepth.TSettings.Cells.Add(fTbCell28);
            this.tbDepth.TSettings.Cells.Add(fTbCell29);
            this.tbDepth.TSettings.Cells.Add(fTbCell30);
            this.tbDepth.TSettings.Cells.Add(fTbCell31);
            this.tbDepth.TSettings.Cells.Add(fTbCell32);
            this.tbDepth.TSettings.Cells.Add(fTbCell33);
            this.tbDepth.TSettings.Cells.Add(fTbCell34);
            this.tbDepth.TSettings.Cells.Add(fTbCell35);
            this.tbDepth.TSettings.Cells.Add(fTbCell36);
            this.tbDepth.TSettings.Cells.Add(fTbCell37);
            this.tbDepth.TSettings.Cells.Add(fTbCell38);
            this.tbDepth.TSettings.Cells.Add(fTbCell39);
            this.tbDepth.TSettings.Cells.Add(fTbCell40);
            this.tbDepth.TSettings.Cells.Add(fTbCell41);
            this.tbDepth.TSettings.Cells.Add(fTbCell42);
            this.tbDepth.TSettings.Cells.Add(fTbCell43);
            this.tbDepth.TSettings.Cells.Add(fTbCell44);
            this.tbDepth.TSettings.Cells.Add(fTbCell45);
            this.tbDepth.TSettings.Cells.Add(fTbCell46);
            this.tbDepth.TSettings.Cells.Add(fTbCell47);
            this.tbDepth.TSettings.Cells.Add(fTbCell48);
            this.tbDepth.TSettings.Cells.Add(fTbCell49);
            this.tbDepth.TSettings.Cells.Add(fTbCell50);
            this.tbDepth.TSettings.Cells.Add(fTbCell51);
            this.tbDepth.TSettings.Cells.Add(fTbCell52);
            this.tbDepth.TSettings.Cells.Add(fTbCell53);
            this.tbDepth.TSettings.Cells.Add(fTbCell54);
            this.tbDepth.TSettings.Cells.Add(fTbCell55);
            this.tbDepth.TSettings.Cells.Add(fTbCell56);
            this.tbDepth.TSettings.Cells.Add(fTbCell57);
            this.tbDepth.TSettings.Cells.Add(fTbCell58);
            this.tbDepth.TSettings.Cells.Add(fTbCell59);
            this.tbDepth.TSettings.Cells.Add(fTbCell60);
            this.tbDepth.TSettings.Cells.Add(fTbCell61);
            this.tbDepth.TSettings.Cells.Add(fTbCell62);
            this.tbDepth.TSettings.Cells.Add(fTbCell63);
            this.tbDepth.TSettings.Cells.Add(fTbCell64);
            this.tbDepth.TSettings.Cells.Add(fTbCell65);
            this.tbDepth.TSettings.Cells.Add(fTbCell66);
            this.tbDepth.TSettings.Cells.Add(fTbCell67);
            this.tbDepth.TSettings.Cells.Add(fTbCell68);
            this.tbDepth.TSettings.Cells.Add(fTbCell69);
            this.tbDepth.TSettings.Cells.Add(fTbCell70);
            this.tbDepth.TSettings.Cells.Add(fTbCell71);
            this.tbDepth.TSettings.Cells.Add(fTbCell72);
            this.tbDepth.TSettings.Cells.Add(fTbCell73);
            this.tbDepth.TSettings.Cells.Add(fTbCell74);
            this.tbDepth.TSettings.Cells.Add(fTbCell75);
            this.tbDepth.TSettings.Cells.Add(fTbCell76);
            this.tbDepth.TSettings.Cells.Add(fTbCell77);
            this.tbDepth.TSettings.Cells.Add(fTbCell78);
            this.tbDepth.TSettings.Cells.Add(fTbCell79);
            this.tbDepth.TSettings.Cells.Add(fTbCell80);
            this.tbDepth.TSettings.Cells.Add(fTbCell81);
            this.tbDepth.TSettings.Cells.Add(fTbCell82);
            this.tbDepth.TSettings.Cells.Add(fTbCell83);
            this.tbDepth.TSettings.Cells.Add(fTbCell84);
            this.tbDepth.TSettings.Cells.Add(fTbCell85);
            this.tbDepth.TSettings.Cells.Add(fTbCell86);
            this.tbDepth.TSettings.Cells.Add(fTbCell87);
            this.tbDepth.TSettings.Cells.Add(fTbCell88);
            this.tbDepth.TSettings.Cells.Add(fTbCell89);
            this.tbDepth.TSettings.Cells.Add(fTbCell90);
            this.tbDepth.TSettings.Cells.Add(fTbCell91);
            this.tbDepth.TSettings.Cols.Add(fTbColumn1);
            this.tbDepth.TSettings.Cols.Add(fTbColumn2);
            this.tbDepth.TSettings.Cols.Add(fTbColumn3);
            this.tbDepth.TSettings.Cols.Add(fTbColumn4);
            this.tbDepth.TSettings.Cols.Add(fTbColumn5);
            this.tbDepth.TSettings.Cols.Add(fTbColumn6);
            this.tbDepth.TSettings.Cols.Add(fTbColumn7);
            this.tbDepth.TSettings.Mergeds.Add(new System.Drawing.Rectangle(2, 11, 3, 1));
            this.tbDepth.TSettings.Mergeds.Add(new System.Drawing.Rectangle(5, 0, 2, 1));
            this.tbDepth.TSettings.Mergeds.Add(new System.Drawing.Rectangle(0, 0, 2, 1));
            this.tbDepth.TSettings.Rows.Add(fTbRow1);
            this.tbDepth.TSettings.Rows.Add(fTbRow2);
            this.tbDepth.TSettings.Rows.Add(fTbRow3);
            this.tbDepth.TSettings.Rows.Add(fTbRow4);
            this.tbDepth.TSettings.Rows.Add(fTbRow5);
            this.tbDepth.TSettings.Rows.Add(fTbRow6);
            this.tbDepth.TSettings.Rows.Add(fTbRow7);
            this.tbDepth.TSettings.Rows.Add(fTbRow8);
            this.tbDepth.TSettings.Rows.Add(fTbRow9);
            this.tbDepth.TSettings.Rows.Add(fTbRow10);
            this.tbDepth.TSettings.Rows.Add(fTbRow11);
            this.tbDepth.TSettings.Rows.Add(fTbRow12);
            this.tbDepth.TSettings.Rows.Add(fTbRow13);
            this.tbDepth.TxId = "";
            this.tbDepth.TxIdValue = "";
            this.tbDepth.TxIOSeqNo = 1;
            this.tbDepth.TxMode = TorneNex.HTSTxMode.Parallel;
            this.tbDepth.onAfterRtsUpdateCell += new RalvoTia.TAxTable.eventRtsUpdateCell(this.tbDepth_onAfterRtsUpdateCell);
            this.tbDepth.onBeforeRtsUpdateAll += new RalvoTia.TAxTable.eventRtsUpdateAll(this.tbDepth_onBeforeRtsUpdateAll);
            this.tbDepth.onUserPaintContent += new RalvoTia.TAxTable.eventUserPaintContent(this.tbDepth_onUserPaintContent);
            this.tbDepth.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tbDepth_CellClick);
            this.tbDepth.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.tbDepth_CellMouseEnter);
            this.tbDepth.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.tbDepth_CellMouseLeave);
            // MktSess
            this.MktSess.AutoZoom = TorneNex.HtsZoomApplyMode.AutoModeNone;
            this.MktSess.AxPopupMenuSetting = ((ulong)(0ul));
            this.MktSess.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.MktSess.BackColorIndex = TorneNex.HTSColorIndex.RankListBack;
            this.MktSess.DLL = "";
            this.MktSess.DLLInitialLoad = true;
            this.MktSess.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.MktSess.Location = new System.Drawing.Point(32, 204);
            this.MktSess.Margin = new System.Windows.Forms.Padding(0);
            this.MktSess.Name = "MktSess";
            this.MktSess.OptionParams = "";
            this.MktSess.ProxyProp = 16;
            this.MktSess.RTSSelfDispatch = false;
            this.MktSess.RTSUpdateInterval = 20;
            this.MktSess.Size = new System.Drawing.Size(207, 70);
            this.MktSess.SymbSync = TorneNex.modeSymbSync.asSyncCode;
            this.MktSess.SymbSyncCode = "";
            this.MktSess.SymbSyncId = "@@@MktSession@@@";
            this.MktSess.SymbSyncMarket = TorneNex.SymbMarket.None;
            this.MktSess.SymbSyncMarketEx = TorneNex.SymbMarket.Stock;
            this.MktSess.SysPalette = true;
            this.MktSess.TabIndex = 9;
            this.MktSess.TriggerMode = TorneNex.TriMode.NoTrigger;
            this.MktSess.TxCode = "pibopoop";
            this.MktSess.TxPath = TorneNex.HTSTxPath.csp;
            this.MktSess.TxState = ((byte)(2));
            this.MktSess.Visible = false;
            this.MktSess.onMarketSessionChanged += new QuaraNo.TAxMktSession.eventMarketSessionChanged(this.MktSess_onMarketSessionChanged);
            // TX_MiniDepth
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoZoom = TorneNex.HtsZoomApplyMode.KeepIndexWH;
            this.AxPopupMenuSetting = ((ulong)(3ul));
            this.Controls.Add(this.MktSess);
            this.Controls.Add(this.outCurr);
            this.Controls.Add(this.tbDepth);
            this.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_MiniDepth";
            this.ProxyProp = 17;
            this.Size = new System.Drawing.Size(398, 306);
            this.TxPath = TorneNex.HTSTxPath.csp;
            this.onAfterTxReceive += new TorneNex.eventTxTransaction(this.TX_MiniDepth_onAfterTxReceive);
            ((System.ComponentModel.ISupportInitialize)(this.tbDepth)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
