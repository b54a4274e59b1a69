/*
 * Shows one account's open-position details in a popup form, with one grid for single-leg futures
 * or options and another for two-leg option positions. A caller shows the form with TxShow, then
 * calls TxReq or OMTxReq, which lay out the matching grid when the commodity changes, fill the
 * request fields and send the query through panelDtl. When a reply arrives, the receive handler
 * recolours position and profit cells. Clicking an offset cell builds a reversing order and passes
 * it to the calling form's TxOrder. CommType is the shared mode flag read by layout, refresh,
 * receive and paint code, and all of them branch on it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;


namespace TX_OI
{
    /// <summary>
    /// 未平倉明細
    /// </summary>
    public partial class Detail : System.Windows.Forms.Form
    {
        /// <summary>
        /// 呼叫端
        /// </summary>
        private readonly TAxForm Caller;

        /// <summary>
        /// Container of designer components; Dispose releases it when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Query panel: TxSend sends the request and TxCollection is re-run after any change to
        /// which grid or columns are active.
        /// </summary>
        private TAxPanel panelDtl;
        /// <summary>
        /// Request input holding the member number; its TxLength is set to the text length on every
        /// request.
        /// </summary>
        private TAxLabel inReq;
        private TAxGrid gridDtl;
        private TAxButton btnRefresh;
        private TAxLabel labAccName;
        private TAxLabel labAcno;
        /// <summary>
        /// Rebuilt by TxShow whenever it has no rows.
        /// </summary>
        private TAxTable tbState;
        private TAxGrid gridOMDtl;
        /// <summary>
        /// Button column whose click triggers OffsetOrder; SetIntraMode toggles its visibility.
        /// </summary>
        private TAxGridExButtonColumn colOffset;
        private TAxGridTextBoxColumn colBhno;
        private TAxGridTextBoxColumn colAcno;
        private TAxGridTextBoxColumn colExch;
        private TAxGridTextBoxColumn colDDate;
        private TAxGridTextBoxColumn colOSeq;
        private TAxGridTextBoxColumn colDSeq;
        private TAxGridTextBoxColumn colSSeq;
        private TAxGridTextBoxColumn colCommType;
        private TAxGridTextBoxColumn colBS;
        private TAxGridTextBoxColumn colBSName;
        private TAxGridTextBoxColumn colComm;
        private TAxGridTextBoxColumn colCommName;
        private TAxGridTextBoxColumn colMon;
        private TAxGridTextBoxColumn colStrike;
        private TAxGridTextBoxColumn colCP;
        private TAxGridTextBoxColumn colQty;
        private TAxGridTextBoxColumn colWQty;
        private TAxGridTextBoxColumn colDT;
        private TAxGridTextBoxColumn colDPrc;
        private TAxGridTextBoxColumn colSettPrc;
        private TAxGridTextBoxColumn colMPrc;
        private TAxGridTextBoxColumn colA;
        private TAxGridTextBoxColumn colRoyalty;
        private TAxGridTextBoxColumn colMValue;
        /// <summary>
        /// Moved on every layout change: removed, then re-inserted before colA for options or
        /// before colProfit for futures.
        /// </summary>
        private TAxGridTextBoxColumn colCurrency;
        private TAxGridTextBoxColumn colProfit;
        private TAxGridTextBoxColumn colExchCode;
        private TAxGridTextBoxColumn colMixQuan;
        /// <summary>
        /// Its cell text is compared with "F" in OffsetOrder to choose between the two market
        /// variants.
        /// </summary>
        private TAxGridTextBoxColumn colCM001290;
        /// <summary>
        /// Button column whose click triggers OMOffsetOrder.
        /// </summary>
        private TAxGridExButtonColumn colOMOffset;
        private TAxGridTextBoxColumn colOMBhno;
        private TAxGridTextBoxColumn colOMAcno;
        private TAxGridTextBoxColumn colOMExch;
        private TAxGridTextBoxColumn colOMCombineDate;
        private TAxGridTextBoxColumn colOMBSName;
        private TAxGridTextBoxColumn colOMCommName;
        private TAxGridTextBoxColumn colOMQty;
        private TAxGridTextBoxColumn colOMDPrc;
        private TAxGridTextBoxColumn colOMMPrc;
        private TAxGridTextBoxColumn colOMA;
        private TAxGridTextBoxColumn colOMDDate1;
        private TAxGridTextBoxColumn colOMOSeq1;
        private TAxGridTextBoxColumn colOMDSeq1;
        private TAxGridTextBoxColumn colOMSSeq1;
        private TAxGridTextBoxColumn colOMDDate2;
        private TAxGridTextBoxColumn colOMOSeq2;
        private TAxGridTextBoxColumn colOMDSeq2;
        private TAxGridTextBoxColumn colOMSSeq2;
        private TAxGridTextBoxColumn colOMCommType;
        private TAxGridTextBoxColumn colOMBS;
        private TAxGridTextBoxColumn colOMCommType1;
        private TAxGridTextBoxColumn colOMBS1;
        private TAxGridTextBoxColumn colOMCommName1;
        private TAxGridTextBoxColumn colOMMon1;
        private TAxGridTextBoxColumn colOMStrike1;
        private TAxGridTextBoxColumn colOMCP1;
        private TAxGridTextBoxColumn colOMQty1;
        private TAxGridTextBoxColumn colOMCommType2;
        private TAxGridTextBoxColumn colOMBS2;
        private TAxGridTextBoxColumn colOMCommName2;
        private TAxGridTextBoxColumn colOMMon2;
        private TAxGridTextBoxColumn colOMStrike2;
        private TAxGridTextBoxColumn colOMCP2;
        private TAxGridTextBoxColumn colOMQty2;
        /// <summary>
        /// The per-leg columns below supply the two values that gridOMDtl_onUserPaintContent draws
        /// stacked in one combined cell.
        /// </summary>
        private TAxGridTextBoxColumn colOMDQty;
        private TAxGridTextBoxColumn colOMWQty;
        private TAxGridTextBoxColumn colOMDPrc1;
        private TAxGridTextBoxColumn colOMDPrc2;
        private TAxGridTextBoxColumn colOMMPrc1;
        private TAxGridTextBoxColumn colOMMPrc2;
        private TAxGridTextBoxColumn colOMSettPrc1;
        private TAxGridTextBoxColumn colOMSettPrc2;
        private TAxGridTextBoxColumn colOMCurrency;
        private TAxGridTextBoxColumn colOMA1;
        private TAxGridTextBoxColumn colOMA2;
        private TAxGridTextBoxColumn colOMRoyalty;
        private TAxGridTextBoxColumn colOMMValue;
        private TAxGridTextBoxColumn colOMProfit;
        private TAxGridTextBoxColumn colMixQuan1;
        private TAxGridTextBoxColumn colMixQuan2;
        private TAxGridTextBoxColumn colCM001290_1;
        private TAxGridTextBoxColumn colCM0012902;

        /// <summary>
        /// 未平倉明細-建構子(定長清單)
        /// </summary>
        /// <param name="caller">TAxForm</param>
        public Detail(TAxForm caller)
        {
            // Must run first, since every control field used below is created here.
            InitializeComponent();

            Caller = caller;
            // "?" never equals a commodity value passed by the request methods, so the first
            // request always builds a column layout.
            CommType = "?";
            // Empty values make OffsetOrder and OMOffsetOrder return without ordering until a
            // request has stored a symbol.
            DtlName1 = String.Empty;
            DtlName2 = String.Empty;
            DtlSymbol = String.Empty;
            DtlSymbol2 = String.Empty;
            Strategy = String.Empty;
        }

        /// <summary>
        /// 查詢
        /// </summary>
        private string CommType
        {
            // Active commodity mode: BuildColumns and OMTxReq compare against it to skip relayout,
            // and refresh, receive and paint code branch on whether it equals "3".
            get;
            set;
        }

        /// <summary>
        /// 未平倉明細-查詢-名稱1
        /// </summary>
        private string DtlName1
        {
            // First leg name, written into each composite row's name cell and drawn as the top
            // line of that cell.
            get;
            set;
        }

        /// <summary>
        /// 未平倉明細-查詢-名稱2
        /// </summary>
        private string DtlName2
        {
            // Second leg name, drawn as the bottom line of the composite name cell.
            get;
            set;
        }

        /// <summary>
        /// 未平倉明細-查詢-代號1
        /// </summary>
        private string DtlSymbol
        {
            // Symbol sent in offset orders; an empty value blocks both offset methods.
            get;
            set;
        }

        /// <summary>
        /// 未平倉明細-查詢-代號2
        /// </summary>
        private string DtlSymbol2
        {
            // Second leg symbol, passed to TxOrder by OMOffsetOrder only.
            get;
            set;
        }

        /// <summary>
        /// 未平倉明細-查詢-策略單方向
        /// </summary>
        private string Strategy
        {
            // Stored as given by OMTxReq; OMOffsetOrder replaces it with "0" if it is not an
            // integer string.
            get;
            set;
        }

        /// <summary>
        /// 未平倉明細-顯示
        /// </summary>
        /// <param name="pt">固定定位位置</param>
        public void TxShow(Point pt)
        {
            // The form is shown first and moved afterwards; a zero point leaves it wherever Show
            // placed it.
            base.Show();

            //定長位置，未定使用父層定位
            if (pt.X != 0 && pt.Y != 0)
            {
                //加回我方框起的偏移
                pt.X -= this.Width / 2;
                pt.Y -= this.Height / 2;
                // Centres the form on pt, e.g. pt (500,400) with a 300x200 form gives location
                // (350,300); only the location is changed, so the size stays. If either coordinate
                // is zero, no move happens.
                this.SetBounds(pt.X, pt.Y, 0, 0, BoundsSpecified.Location);
            }

            // An empty state table is rebuilt so that a query reply can still be received.
            if (tbState.RowCount <= 0)
            {//避免收不到查詢回應
                tbState.Rebuild();
            }
        }

        /// <summary>
        /// 未平倉明細-查詢
        /// </summary>
        /// <param name="commodity">投資標的</param>
        /// <param name="acc">帳號</param>
        /// <param name="accname">帳號名稱</param>
        /// <param name="mid">會員編號</param>
        /// <param name="symbol">商品代碼</param>
        public void TxReq(string commodity, string acc, string accname, string mid, string symbol)
        {
            // Clears old rows and the sort arrow before the new query so earlier results and
            // ordering do not carry over.
            gridDtl.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            gridDtl.DisposeRows(true);
            gridDtl.EraseSortGlyphDirection();

            //建立DataGridView
            BuildColumns(commodity);
            // Fits the grid after BuildColumns may have changed which columns are visible.
            gridDtl.AutoFit();

            // Stored before sending so that later offset clicks use this request's symbol.
            DtlSymbol = symbol;
            // Falls back to the account number when the name is null or empty.
            labAccName.Text = !String.IsNullOrEmpty(accname) ? accname : acc;
            inReq.Text = mid;
            // The field length follows the text, e.g. "12345" gives 5.
            inReq.TxLength = mid.Length;
            // Sends the query; the reply is handled by panelDtl_onAfterTxReceive.
            panelDtl.TxSend();
        }

        /// <summary>
        /// 未平倉明細-查詢-選擇權複式部位
        /// </summary>
        /// <param name="commodity">投資標的</param>
        /// <param name="acc">帳號</param>
        /// <param name="accname">帳號名稱</param>
        /// <param name="mid">會員編號</param>
        /// <param name="name1">名稱1</param>
        /// <param name="name2">名稱2</param>
        /// <param name="symbol">商品代碼1</param>
        /// <param name="symbol2">商品代碼2</param>
        /// <param name="strategy">策略單方向</param>
        public void OMTxReq(string commodity, string acc, string accname, string mid, string name1, string name2, string symbol, string symbol2, string strategy)
        {
            // Same reset as TxReq, applied to the composite grid.
            gridOMDtl.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            gridOMDtl.DisposeRows(true);
            gridOMDtl.EraseSortGlyphDirection();

            //建立DataGridView
            if (!CommType.Equals(commodity))
            {
                // Runs only when the commodity changes: shows the composite grid at the single
                // grid's size in Search mode and hides the single grid with its mode set to None.
                CommType = commodity;
                this.Text = "選擇權複式未平倉明細";

                gridOMDtl.Visible = true;
                gridOMDtl.TxMode = HTSTxMode.Search;
                // Copies only the size, so the composite grid keeps its own location.
                gridOMDtl.SetBounds(0, 0, gridDtl.Width, gridDtl.Height, BoundsSpecified.Size);

                gridDtl.Visible = false;
                gridDtl.TxMode = HTSTxMode.None;

                // Re-collects panel fields now that the other grid is the active one.
                panelDtl.TxCollection();
            }

            // Fits the grid before the new data arrives; OubUpdateOptMultiEx fits it again after
            // the reply.
            gridOMDtl.AutoFit();

            // The names and symbols are kept for the receive pass, the painting code and
            // OMOffsetOrder.
            DtlName1 = name1;
            DtlName2 = name2;
            DtlSymbol = symbol;
            DtlSymbol2 = symbol2;
            Strategy = strategy;
            labAccName.Text = !String.IsNullOrEmpty(accname) ? accname : acc;
            inReq.Text = mid;
            inReq.TxLength = mid.Length;
            panelDtl.TxSend();
        }

        /// <summary>
        /// Lays out gridDtl for the given commodity and makes it the active grid; it does nothing
        /// when the commodity matches the current mode.
        /// </summary>
        private void BuildColumns(string commodity)
        {
            //未變更投資標的則略過
            if (CommType.Equals(commodity))
            {
                return;
            }

            CommType = commodity;
            // Removing the currency column first lets each branch re-insert it relative to another
            // column, so it appears only once.
            gridDtl.Columns.Remove(colCurrency);
            gridDtl.Visible = true;
            gridDtl.TxMode = HTSTxMode.Search;

            gridOMDtl.Visible = false;
            gridOMDtl.TxMode = HTSTxMode.None;

            // Only "2" gets the options layout; any other value, including "3" if passed here,
            // gets the futures layout.
            if (CommType.Equals("2"))
            {//選擇權單式未平倉明細
                this.Text = "選擇權單式未平倉明細";

                // colA.Index is read after the removal, so the currency column lands directly
                // before the position column.
                gridDtl.Columns.Insert(colA.Index, colCurrency);
                // Most columns get Visible and Skip set together; colSettPrc and colExchCode
                // change only Skip, and colCurrency changes only Visible.
                colDT.Visible = false;
                colDT.Skip = true;

                colCurrency.Visible = false;
                colExchCode.Skip = true;

                colStrike.Visible = true;
                colStrike.Skip = false;

                colCP.Visible = true;
                colCP.Skip = false;

                //結算價
                colSettPrc.Skip = false;

                colRoyalty.Visible = true;
                colRoyalty.Skip = false;

                colMValue.Visible = true;
                colMValue.Skip = false;
            }
            else
            {//期貨部份
                this.Text = "期貨未平倉明細";

                // In futures mode the currency column goes directly before the profit column and
                // is shown.
                gridDtl.Columns.Insert(colProfit.Index, colCurrency);
                colDT.Visible = true;
                colDT.Skip = false;

                colCurrency.Visible = true;
                colExchCode.Skip = false;

                colStrike.Visible = false;
                colStrike.Skip = true;

                colCP.Visible = false;
                colCP.Skip = true;

                //結算價
                colSettPrc.Skip = true;

                colRoyalty.Visible = false;
                colRoyalty.Skip = true;

                colMValue.Visible = false;
                colMValue.Skip = true;
            }
            // Re-collects panel fields after the layout change so the next TxSend matches the
            // columns now in use.
            panelDtl.TxCollection();
        }

        #region "Event"
        /// <summary>
        /// For each single-leg row, parses the position and profit cells and sets a colour
        /// attribute whose first digit depends on the sign. For example, "-3" gives "5 -3", "7"
        /// gives "2 7", and an empty or unparsable value becomes 0 and gives "3 0".
        /// </summary>
        private void OubUpdateEx()
        {
            foreach (DataGridViewRow row in gridDtl.Rows)
            {
                //部位
                decimal value = StringToDecimal(row.Cells[colA.Name].Value as string);
                string color = value > 0 ? String.Format("2 {0}", value) :
                    value < 0 ? String.Format("5 {0}", value) : String.Format("3 {0}", value);

                gridDtl.DataUpdate(row.Index, colA.Index, HTSAttribute.Color, color, false);

                value = StringToDecimal(row.Cells[colProfit.Name].Value as string);
                color = value > 0 ? String.Format("2 {0}", value) :
                    value < 0 ? String.Format("5 {0}", value) : String.Format("3 {0}", value);

                gridDtl.DataUpdate(row.Index, colProfit.Index, HTSAttribute.Color, color, false);
            }
        }

        /// <summary>
        /// Composite counterpart of OubUpdateEx: it fills each row's name cell with both leg names
        /// on two lines, colours the position cell from both legs and colours the profit cell. It
        /// then refits the grid, since names now span two lines.
        /// </summary>
        private void OubUpdateOptMultiEx()
        {
            foreach (DataGridViewRow row in gridOMDtl.Rows)
            {
                //合併名稱
                row.Cells[colOMCommName.Name].Value = String.Format("{0}\r\n{1}", DtlName1, DtlName2);

                //部位
                decimal value1 = StringToDecimal(row.Cells[colOMA1.Name].Value as string);
                decimal value2 = StringToDecimal(row.Cells[colOMA2.Name].Value as string);

                string value1color = value1 > 0 ? String.Format("2 {0}", value1) :
                    value1 < 0 ? String.Format("5 {0}", value1) : String.Format("3 {0}", value1);

                string value2color = value2 > 0 ? String.Format("2 {0}", value2) :
                    value2 < 0 ? String.Format("5 {0}", value2) : String.Format("3 {0}", value2);

                // Joins both legs' colour strings with a backslash, e.g. legs 2 and -1 give "2 2\5
                // -1".
                string color = String.Format("{0}\\{1}", value1color, value2color);
                gridOMDtl.DataUpdate(row.Index, colOMA.Index, HTSAttribute.Color, color, false);

                value1 = StringToDecimal(row.Cells[colOMProfit.Name].Value as string);
                color = value1 > 0 ? String.Format("2 {0}", value1) :
                    value1 < 0 ? String.Format("5 {0}", value1) : String.Format("3 {0}", value1);

                gridOMDtl.DataUpdate(row.Index, colOMProfit.Index, HTSAttribute.Color, color, false);
            }

            gridOMDtl.AutoFit();
        }

        /// <summary>
        /// 數字字串轉換
        /// </summary>
        /// <param name="value">值</param>
        /// <returns>轉換後的Decimal格式</returns>
        private decimal StringToDecimal(string value)
        {
            // Any conversion failure returns 0, so colours and painting treat bad text as zero; a
            // null string also yields 0. Parsing follows the current culture.
            try
            {
                return Convert.ToDecimal(value);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 沖銷委託(單式)
        /// </summary>
        /// <param name="row">所按的那列</param>
        private void OffsetOrder(DataGridViewRow row)
        {
            // Reverses a single-leg position: the side is flipped, the market price and quantity
            // are taken from the row, and the account is built as branch-account. It returns
            // quietly when there is no caller or symbol.
            if (Caller == null || String.IsNullOrEmpty(DtlSymbol))
            {
                return;
            }

            string commtype = row.Cells[colCommType.Name].Value as string;
            string bs = row.Cells[colBS.Name].Value as string;
            string ordPrice = row.Cells[colMPrc.Name].Value as string;
            string ordQuan = row.Cells[colQty.Name].Value as string;
            string bhno = row.Cells[colBhno.Name].Value as string;
            string acno = row.Cells[colAcno.Name].Value as string;
            string tf = row.Cells[colCM001290.Name].Value as string;
            // "B" becomes "S"; any other value, including "S", becomes "B".
            string newBs = bs.Equals("B") ? "S" : "B";
            // E.g. branch "001" and account "123" give "001-123".
            string acc = String.Format("{0}-{1}", bhno, acno);

            // Only commodity types "1" and "2" send an order; for other types nothing is sent. A
            // cell value of "F" selects the FIM market variant, and any other value selects IM.
            if (commtype.Equals("1"))//期貨
            {
                Caller.TxOrder(tf.Equals("F") ? SymbMarket.MkTradeFIM : SymbMarket.MkTradeIM, DtlSymbol, newBs, ordPrice, ordQuan,
                    "1", "1", "R", acc, "", "", "");
            }
            else if (commtype.Equals("2"))//選擇權單式
            {
                Caller.TxOrder(tf.Equals("F") ? SymbMarket.MkOptionFIM : SymbMarket.MkOptionIM, DtlSymbol, newBs, ordPrice, ordQuan,
                    "1", "1", "R", acc, "", "", "");
            }
        }

        /// <summary>
        /// 沖銷委託(選擇權複式)
        /// </summary>
        /// <param name="row">所按的那列</param>
        private void OMOffsetOrder(DataGridViewRow row)
        {
            // Same guard as OffsetOrder: nothing is sent without a caller or the first leg symbol.
            if (Caller == null || String.IsNullOrEmpty(DtlSymbol))
            {
                return;
            }

            // Each leg's side is flipped independently below; the quantity comes from the second
            // leg's column and the price from the combined market price column.
            string bs = row.Cells[colOMBS1.Name].Value as string;
            string ordPrice = row.Cells[colOMMPrc.Name].Value as string;
            string ordQuan = row.Cells[colOMQty2.Name].Value as string;
            string bhno = row.Cells[colOMBhno.Name].Value as string;
            string acno = row.Cells[colOMAcno.Name].Value as string;
            string bs2 = row.Cells[colOMBS2.Name].Value as string;
            string acc = String.Format("{0}-{1}", bhno, acno);

            int strategy = 0;
            // Only validity is checked; the Strategy string itself goes into the order, so "" or
            // "x" is sent as "0" and "12" is sent unchanged.
            if (!Int32.TryParse(Strategy, out strategy))
            {
                Strategy = "0";
            }

            //選擇權複式
            Caller.TxOrder(SymbMarket.MkOptionIM, DtlSymbol, bs.Equals("B") ? "S" : "B", ordPrice, ordQuan,
                "1", "2", "I", acc, Strategy, DtlSymbol2, bs2.Equals("B") ? "S" : "B");
        }

        /// <summary>
        /// 啟動/隱藏沖銷欄位
        /// </summary>
        /// <param name="IsIntra">是否為隱藏</param>
        public void SetIntraMode(bool IsIntra)
        {
            // Only the single-leg offset column is affected; the composite offset column stays as
            // it is.
            colOffset.Visible = !IsIntra;
        }

        /// <summary>
        /// Draws two values in one cell, the first at the top and the second at the bottom,
        /// right-aligned unless IsCenter is set. It returns false without drawing outside "3" mode
        /// or when either value is empty, and true after drawing.
        /// </summary>
        private bool PaintOMName(Graphics g, Rectangle bound, Font font, int RowIndex, string Value1, string Value2,
            bool IsCenter = false, bool IsMerge = false)
        {
            //期貨不顯示自定義
            if (gridOMDtl.Rows[RowIndex] == null || !CommType.Equals("3"))
            {
                // Outside mode "3" nothing is drawn, so the grid's own painting is not replaced.
                return false;
            }

            if (String.IsNullOrEmpty(Value1) || String.IsNullOrEmpty(Value2))
            {
                return false;
            }

            //取得一般文字色
            Color baseColor = new Color();

            //設置色盤顏色
            gridOMDtl.GetPaletteColor((HTSColorIndex)PaletteIndex.Font, ref baseColor);

            //畫出商品名稱、內容物
            SolidBrush myBrush = new SolidBrush(baseColor);
            // No wrapping and ellipsis trimming keep each line on one row of the cell.
            StringFormat sf = new StringFormat
            {
                Alignment = IsCenter ? StringAlignment.Center : StringAlignment.Far,
                LineAlignment = StringAlignment.Near,
                FormatFlags = StringFormatFlags.NoWrap,
                Trimming = StringTrimming.EllipsisCharacter
            };

            //合併為一列
            if (IsMerge && Value1.Equals(Value2))
            {
                // Equal values with IsMerge are drawn once, vertically centred; e.g. quantities
                // "5" and "5" show a single "5".
                sf.LineAlignment = StringAlignment.Center;

                string tmpValue = Value1.ToString();
                // The value is reformatted in place by the ref call before drawing.
                TAxUtility.MakeCommaValue(HTSAttribute.Comma, ref tmpValue);

                g.DrawString(tmpValue, font, myBrush, bound, sf);
            }
            else
            {
                string tmpValue = Value1.ToString();
                TAxUtility.MakeCommaValue(HTSAttribute.Comma, ref tmpValue);

                g.DrawString(tmpValue, font, myBrush, bound, sf);
                // The same bounds are reused; switching to Far alignment puts the second value at
                // the bottom edge.
                sf.LineAlignment = StringAlignment.Far;

                tmpValue = Value2.ToString();
                TAxUtility.MakeCommaValue(HTSAttribute.Comma, ref tmpValue);

                g.DrawString(tmpValue, font, myBrush, bound, sf);
            }

            // Brush and format are created per paint call, so both are released here.
            sf.Dispose();
            myBrush.Dispose();
            return true;
        }

        /// <summary>
        /// Paints a two-leg cell in up/down colours: with IsBuySell each leg shows 買 in the up
        /// colour for "B" and 賣 in the down colour otherwise. Without it, each value is parsed and
        /// coloured by sign, e.g. "2" in up and "-1" in down; unparsable text shows 0 in the base
        /// font colour. It returns false under the same conditions as PaintOMName.
        /// </summary>
        private bool PaintUpDown(Graphics g, Rectangle bound, Font font, int RowIndex, string Value1, string Value2,
            bool IsBuySell = false)
        {
            //期貨不顯示自定義
            if (gridOMDtl.Rows[RowIndex] == null || !CommType.Equals("3"))
            {
                return false;
            }

            if (String.IsNullOrEmpty(Value1) || String.IsNullOrEmpty(Value2))
            {
                return false;
            }

            decimal First = StringToDecimal(Value1);
            decimal Second = StringToDecimal(Value2);

            //取得一般文字色
            Color UpColor = new Color();
            Color DownColor = new Color();
            Color BaseColor = new Color();

            //設置色盤顏色
            gridOMDtl.GetPaletteColor((HTSColorIndex)PaletteIndex.Up, ref UpColor);
            gridOMDtl.GetPaletteColor((HTSColorIndex)PaletteIndex.Down, ref DownColor);
            gridOMDtl.GetPaletteColor((HTSColorIndex)PaletteIndex.Font, ref BaseColor);

            //漲跌顏色
            if (IsBuySell)
            {
                // The first leg is tested for "B"; any other text counts as a sell.
                SolidBrush myBrush = new SolidBrush(Value1.Equals("B") ? UpColor : DownColor);
                StringFormat sf = new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Near,
                    FormatFlags = StringFormatFlags.NoWrap,
                    Trimming = StringTrimming.EllipsisCharacter
                };
                g.DrawString(Value1.Equals("B") ? "買" : "賣", font, myBrush, bound, sf);
                myBrush.Dispose();

                // The second leg reuses the same format at the bottom edge with a new brush
                // coloured by its own side.
                sf.LineAlignment = StringAlignment.Far;
                myBrush = new SolidBrush(Value2.Equals("B") ? UpColor : DownColor);
                g.DrawString(Value2.Equals("B") ? "買" : "賣", font, myBrush, bound, sf);
                myBrush.Dispose();
            }
            else
            {
                SolidBrush myBrush = new SolidBrush(First > 0 ? UpColor : First < 0 ? DownColor : BaseColor);
                StringFormat sf = new StringFormat
                {
                    Alignment = StringAlignment.Far,
                    LineAlignment = StringAlignment.Near,
                    FormatFlags = StringFormatFlags.NoWrap,
                    Trimming = StringTrimming.EllipsisCharacter
                };
                // The parsed number, not the raw text, is drawn, so e.g. "003" appears as 3.
                string tmpValue = First.ToString();
                TAxUtility.MakeCommaValue(HTSAttribute.Comma, ref tmpValue);

                g.DrawString(tmpValue, font, myBrush, bound, sf);
                myBrush.Dispose();

                sf.LineAlignment = StringAlignment.Far;
                myBrush = new SolidBrush(Second > 0 ? UpColor : Second < 0 ? DownColor : BaseColor);
                tmpValue = Second.ToString();
                TAxUtility.MakeCommaValue(HTSAttribute.Comma, ref tmpValue);

                g.DrawString(tmpValue, font, myBrush, bound, sf);

                sf.Dispose();
                myBrush.Dispose();
            }
            return true;
        }

        /// <summary>
        /// A user close cancels and hides the form, so it can be shown and reused; other close
        /// reasons let it close.
        /// </summary>
        private void Detail_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        /// <summary>
        /// Clears the sort arrow of whichever grid is active and resends the last request fields
        /// unchanged.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (CommType.Equals("3"))
            {
                gridOMDtl.EraseSortGlyphDirection();
            }
            else
            {
                gridDtl.EraseSortGlyphDirection();
            }

            panelDtl.TxSend();
        }

        /// <summary>
        /// Chooses the colouring pass by mode, composite for "3" and single for anything else, then
        /// returns true.
        /// </summary>
        private bool panelDtl_onAfterTxReceive()
        {
            if (CommType.Equals("3"))
            {
                OubUpdateOptMultiEx();
            }
            else
            {
                OubUpdateEx();
            }
            return true;
        }

        /// <summary>
        /// Only clicks in the offset column place an order; clicks in other cells are ignored.
        /// </summary>
        private void gridDtl_onCellClickExec(TAxGridExCommonCell sender)
        {
            if (sender.ColumnIndex == colOffset.Index)
            {//沖銷
                OffsetOrder(sender.OwningRow);
            }
        }

        /// <summary>
        /// Composite counterpart: only the composite offset column places an order.
        /// </summary>
        private void gridOMDtl_onCellClickExec(TAxGridExCommonCell sender)
        {
            if (sender.ColumnIndex == colOMOffset.Index)
            {//沖銷
                OMOffsetOrder(sender.OwningRow);
            }
        }

        /// <summary>
        /// Losing focus closes the form; Detail_FormClosing then decides whether this becomes a
        /// hide.
        /// </summary>
        private void Detail_Deactivate(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Custom paint dispatcher for the composite grid: the side, name, quantity, order price,
        /// market price and position columns are each drawn from their two per-leg sources.
        /// Quantity is the only one merged when the legs are equal. Any other column returns false.
        /// </summary>
        private bool gridOMDtl_onUserPaintContent(Graphics g, Rectangle bound, StringAlignment horizontal, StringAlignment vertical, Font font, Color fg,
            int RowIndex, int ColumnIndex, object value)
        {
            DataGridViewRow row = gridOMDtl.Rows[RowIndex];

            if (row != null)
            {
                string tag1 = String.Empty;
                string tag2 = String.Empty;

                //買賣(1)\買賣(2)
                if (ColumnIndex == colOMBSName.Index)
                {
                    tag1 = row.Cells[colOMBS1.Name].Value as string;
                    tag2 = row.Cells[colOMBS2.Name].Value as string;

                    return PaintUpDown(g, bound, font, RowIndex, tag1, tag2, true);
                }
                //名稱
                else if (ColumnIndex == colOMCommName.Index)
                {
                    // The names come from the stored request fields rather than from the row, so
                    // every row shows the same pair.
                    return PaintOMName(g, bound, font, RowIndex, DtlName1, DtlName2, true);
                }
                //委託量
                else if (ColumnIndex == colOMQty.Index)
                {
                    tag1 = row.Cells[colOMQty1.Name].Value as string;
                    tag2 = row.Cells[colOMQty2.Name].Value as string;

                    return PaintOMName(g, bound, font, RowIndex, tag1, tag2, true, IsMerge: true);
                }
                //下單價格
                else if (ColumnIndex == colOMDPrc.Index)
                {
                    tag1 = row.Cells[colOMDPrc1.Name].Value as string;
                    tag2 = row.Cells[colOMDPrc2.Name].Value as string;

                    return PaintOMName(g, bound, font, RowIndex, tag1, tag2);
                }
                //市價
                else if (ColumnIndex == colOMMPrc.Index)
                {
                    tag1 = row.Cells[colOMMPrc1.Name].Value as string;
                    tag2 = row.Cells[colOMMPrc2.Name].Value as string;

                    return PaintOMName(g, bound, font, RowIndex, tag1, tag2);
                }
                //部位
                else if (ColumnIndex == colOMA.Index)
                {
                    tag1 = row.Cells[colOMA1.Name].Value as string;
                    tag2 = row.Cells[colOMA2.Name].Value as string;

                    return PaintUpDown(g, bound, font, RowIndex, tag1, tag2);
                }
            }
            return false;
        }

        /// <summary>
        /// 釋放資源
        /// </summary>
        /// <param name="disposing">釋放使用</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on explicit disposal, then lets the base form
            // dispose the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
