/*
 * Turns mouse, drag-and-drop, zoom and paint events on a label-based grid of price rows into order
 * actions on its owner TFOwn. Each row keeps its price in column 3. Columns 1 and 2 act on the buy
 * side, columns 4 and 5 on the sell side, and the edge columns 0 and 6 go to EEyeDelOrder. An
 * armed left press sets StDrag flags, and CellDrag holds the drag source; a drop becomes
 * TFOwn.ChangeOrder from the source row's price to the target row's price. A release without
 * movement is handled as a click instead. Fonts are built from default or stored sizes and saved
 * as "name;size;style;unit;charset" strings, and all painting happens in OnPaintBackground.
 */
namespace QuaraNo {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using TorneNex;

    internal partial class FlashEx :
        Label {
        /// <summary>
        /// Static, so this one lock object is shared by every FlashEx instance rather than created
        /// per control.
        /// </summary>
        private static object _highlight_critical_locked = new object();

        /// <summary>
        /// A second static lock object, separate from the highlight one and also shared by all
        /// instances.
        /// </summary>
        private static object _mouse_wheel_locked = new object();

        public enum DeviceCap {
            // Constants returning current display settings for theDeviceCapmethod
            VERTRES = 10,
            DESKTOPVERTRES = 117
        }

        #region private procedure method    
        /// <summary>
        /// Returns true only when TFOwn accepts the hot-key call. It returns false when there is no
        /// owner, no cell, a negative row or column, or TFOwn declines, and OnMouseUp then falls
        /// back to ExecMouseRightClick. The argument is "column;price": a right click on column 4
        /// of a row priced 100.5 sends "4;100.5".
        /// </summary>
        private bool ExecMouseRClickHotFunc(int x, int y) {
            if (TFOwn == null) {
                return false;
            }

            PGCell cell = HitTest(x, y);
            if (cell == null || cell.RowIndex < 0 || cell.ColumnIndex < 0) {
                return false;
            }

            Decimal outPrice;
            // The price is chosen by the row collection's style. Up-limit and down-limit rows use
            // HighLimited and LowLimited, and both market row styles use the fixed value 98999999.
            // Ordinary rows read the price text in column 3 through FTool.RtsDecimal. ExecDelOrder
            // makes the same choice.
            if (cell.OwnGrid.Style == PGStyle.RowULimited) {
                outPrice = HighLimited;
            } else if (cell.OwnGrid.Style == PGStyle.RowDLimited) {
                outPrice = LowLimited;
            } else if (cell.OwnGrid.Style == PGStyle.RowBMarket || cell.OwnGrid.Style == PGStyle.RowAMarket) {
                outPrice = 98999999;
            } else {
                outPrice = FTool.RtsDecimal(cell.OwnGrid[cell.RowIndex][3].Value);
            }

            return TFOwn.RClickHotFunction(string.Format("{0};{1}", cell.ColumnIndex, outPrice));
        }

        /// <summary>
        /// execRC ties deleting to the OneClick setting. With OneClick on, a single right click
        /// deletes and a double click does not; with it off, only the double click deletes. The
        /// first click of a double click already arrives here as a single click through OnMouseUp,
        /// so one gesture never runs the delete in both calls.
        /// </summary>
        private void ExecMouseRightClick(int x, int y, bool single = true) {
            string msg = string.Format("[右鍵{0}]", single ? "單擊" : "雙擊");
            bool order = IsCellOrderable(x, y, out PGCell cell);
            // clkCell marks the edge columns 0 and 6 on a real row.
            bool clkCell = cell != null && cell.RowIndex >= 0 && (cell.ColumnIndex == 0 || cell.ColumnIndex == 6);
            bool execRC = IsClickOrder() ? single : !single;

            // Either branch calls ExecDelOrder. Together they need execRC, an orderable cell from
            // IsCellOrderable and a non-negative row.
            if (execRC && clkCell && order) {
                ExecDelOrder(cell, msg);
            } else if (execRC && order && cell != null && cell.RowIndex >= 0) {
                ExecDelOrder(cell, msg);
            }

            // This runs whatever execRC is: a right click on the price column recenters on
            // Header[0][3]. ExecDelOrder ignores column 3, so such a click never deletes.
            if (cell != null && cell.ColumnIndex == 3) {
                //右鍵...回到中心價格
                CentralPrice(Header[0][3]);
            }
        }

        /// <summary>
        /// Column 3 is rejected here too, so a price-column click can never delete from any caller.
        /// </summary>
        private void ExecDelOrder(PGCell cell, string msg) {
            if (cell == null || cell.RowIndex < 0 || cell.ColumnIndex < 0 || cell.ColumnIndex == 3) {
                return;
            }

            Decimal price;
            if (cell.OwnGrid.Style == PGStyle.RowULimited) {
                price = HighLimited;
            } else if (cell.OwnGrid.Style == PGStyle.RowDLimited) {
                price = LowLimited;
            } else if (cell.OwnGrid.Style == PGStyle.RowBMarket || cell.OwnGrid.Style == PGStyle.RowAMarket) {
                price = 98999999;
            } else {
                price = FTool.RtsDecimal(cell.OwnGrid[cell.RowIndex][3].Value);
            }

            // Edge columns go to EEyeDelOrder, buy side for column 0 and sell side for column 6,
            // and skip the RClickDelBS rule below.
            if (cell.ColumnIndex == 0) {
                TFOwn.EEyeDelOrder(OrdBS.OrdB, price, msg);
                return;
            } else if (cell.ColumnIndex == 6) {
                TFOwn.EEyeDelOrder(OrdBS.OrdS, price, msg);
                return;
            }

            // 一般委託(右鍵刪單 +  檔位中間 +　是否包含單雙邊刪除)
            if (TFOwn.GetSettingValue(TFSetCategory.Flash, "RClickDelBS", false, TFSetCategory.OFieldSeq)) {
                TFOwn.DelOrder(price, string.Format("{0}全刪[{1}]", msg, cell.ColumnIndex));
            } else {
                if (cell.ColumnIndex == 1 || cell.ColumnIndex == 2) {
                    TFOwn.DelOrder(OrdBS.OrdB, price, msg);
                } else if (cell.ColumnIndex == 4 || cell.ColumnIndex == 5) {
                    TFOwn.DelOrder(OrdBS.OrdS, price, msg);
                }
            }
        }

        /// <summary>   
        /// 賦值並充值為非拖拽狀態。  
        /// </summary>  
        /// <param name="state"></param>  
        private void ResetDragDrop(DragState state = DragState.None) {
            // The default None clears every drag flag at once, including MouseDown and MouseMove.
            StDrag = state;
            // Clearing CellDrag lets BeginDragPrice accept a new source cell.
            CellDrag = null;
        }

        /// <summary>   
        /// 判斷此次滑鼠行為能不能觸發禁委託改價的準備狀態。  
        /// </summary>  
        private bool EnableDragPrice(int x, int y) {
            // The buy and sell order columns depend on the field order. With "DO" they are 2 and
            // 4; with anything else, including the default "OD", they are 1 and 5. For example,
            // under "OD" a press on column 5 checks the sell side.
            int iBS, iPrc;
            if (OFieldSeq().Equals("DO")) {
                iBS = 2;
                iPrc = 4;
            } else {
                iBS = 1;
                iPrc = 5;
            }

            PGCell theCell = HitTest(x, y);
            if (!IsCellDraggable(theCell) || (theCell.ColumnIndex != iBS && theCell.ColumnIndex != iPrc)) {
                return false;
            }

            // Arms the drag only when FTool reports a live order at this row's price on that side.
            // It sets DragDown and clears CellDrag, and OnMouseDown then adds MouseDown.
            if (FTool.IsAliveRpt(FTool.RtsDecimal(theCell.OwnGrid[theCell.RowIndex][3].Value), theCell.ColumnIndex == iBS ? "B" : "S")) {
                StDrag |= DragState.DragDown;
                CellDrag = null;
                return true;

            }
            return false;
        }

        /// <summary>   
        /// 判斷格子是否支持拖拽操作  
        /// </summary>  
        private bool IsCellDraggable(PGCell cell) {
            if (cell == null || cell.RowIndex < 0 || cell.ColumnIndex < 0) {
                return false;
            }
            // Header, footer and both market rows can never be drag sources or targets. Limit rows
            // and ordinary rows can.
            if (cell.OwnGrid.Style == PGStyle.RowHeader
                || cell.OwnGrid.Style == PGStyle.RowFooter
                || cell.OwnGrid.Style == PGStyle.RowBMarket
                || cell.OwnGrid.Style == PGStyle.RowAMarket) {
                return false;
            }
            return true;
        }

        /// <summary>   
        /// 己經被允許拖拽了嗎？  
        /// </summary>  
        private bool IsCellDragged() {
            // DragDown is set only in EnableDragPrice, so this stays true from an armed press
            // until ResetDragDrop.
            return StDrag.HasFlag(DragState.DragDown);
        }

        /// <summary>   
        /// 此時準備開始拖拽了嗎？因為開始就要拖拽鼠標不能動。  
        /// </summary>  
        /// <param name="cell"></param>  
        private void BeginDragPrice(PGCell cell) {
            // CellDrag == null makes the first qualifying cell the source. DoDragDrop runs the
            // modal WinForms drag loop, so OnDragOver and OnDragDrop run before it returns.
            if (IsCellDragged() && CellDrag == null && IsCellDraggable(cell)) {
                CellDrag = cell;
                DoDragDrop(cell, DragDropEffects.Move);
            }
        }

        /// <summary>   
        /// 拖拽過程中。  
        /// </summary>  
        private void SetDragCursor(ref DragEventArgs e) {
            // DragEventArgs carries screen coordinates, so they are converted to client
            // coordinates before hit testing.
            Point outPt = PointToClient(new Point(e.X, e.Y));
            PGCell outCell = HitTest(outPt.X, outPt.Y);

            // The Move effect is offered only over a cell ValidDragCell accepts; elsewhere the
            // cursor shows None.
            e.Effect = ValidDragCell(outCell) ? DragDropEffects.Move : DragDropEffects.None;

            //  如下是用來高亮顯示拖拽過程中可著陸的格子  
            SetHighlight(outCell, 1, 1);
        }

        /// <summary>   
        /// 判斷現有格子是否為允許拖入。   
        /// </summary>  
        /// <param name="cell"></param>  
        private bool ValidDragCell(PGCell cell) {
            // Both the target and an armed drag with a recorded source are required.
            if (!IsCellDraggable(cell)) {
                return false;
            }
            if (!IsCellDragged() || CellDrag == null) {
                return false;
            }
            // Example: a drag from column 1 or 2 may land on columns 1, 2 or 3. Any other source
            // column counts as sell and may land on 3, 4 or 5. Column 3 is accepted from either
            // side.
            if (CellDrag.ColumnIndex == 1 || CellDrag.ColumnIndex == 2) {
                // 買改單，可以拖拽至買或賣1-3  
                return cell.ColumnIndex >= 1 && cell.ColumnIndex <= 3;
            }
            // 賣改單，可以拖拽至賣或買1-3  
            return cell.ColumnIndex >= 3 && cell.ColumnIndex <= 5;
        }

        /// <summary>   
        /// 接受一個格子，把拖拽來的格子改單到現有格子。   
        /// </summary>  
        /// <param name="x"></param>  
        /// <param name="y"></param>  
        private void DragDropComplete(int x, int y) {
            PGCell cell = HitTest(x, y);
            // The comparison is by reference, so a drop back on the source cell must return the
            // same PGCell object HitTest gave before.
            if (cell != null && cell == CellDrag) {
                // 如果拖拽後還在原格子，則視爲單次改價操作（約等于單擊鼠標事件）  
                ResetDragDrop(DragState.None);
                ExecOrder(x, y);
                return;
            }

            // These defaults stay when the target is invalid, or on the same row of the same
            // collection. ChangeOrder is then called with OrdS and two zero prices.
            var theBS = OrdBS.OrdS;
            Decimal BID = 0;
            Decimal ASK = 0;
            if (ValidDragCell(cell)) {
                // Both sides read the same price sources as the click paths, minus the market
                // case, which ValidDragCell already excludes.
                if (CellDrag.RowIndex != cell.RowIndex || CellDrag.OwnGrid != cell.OwnGrid) {
                    // 不拖拽至同一個價位格子  
                    theBS = (CellDrag.ColumnIndex == 1 || CellDrag.ColumnIndex == 2) ? OrdBS.OrdB : OrdBS.OrdS;
                    // 拖拽格子行為，一定是己經報價的3個檔位中任意一個  
                    BID = CellDrag.OwnGrid.Style == PGStyle.RowULimited
                        ? HighLimited
                        : CellDrag.OwnGrid.Style == PGStyle.RowDLimited
                            ? LowLimited
                            : FTool.RtsDecimal(CellDrag.OwnGrid[CellDrag.RowIndex][3].Value);
                    // 目標格是一個有效格子，它有可能是空白的格子（沒有委託的格子），或是3個報價檔位中的任意一個  
                    ASK = cell.OwnGrid.Style == PGStyle.RowULimited
                        ? HighLimited
                        : cell.OwnGrid.Style == PGStyle.RowDLimited
                            ? LowLimited
                            : FTool.RtsDecimal(cell.OwnGrid[cell.RowIndex][3].Value);
                }
            }

            // 復位，可以再進行下一次拖拽改價操作了  
            ResetDragDrop();
            // State is reset before ChangeOrder, so a new drag can start even if this call throws.
            TFOwn.ChangeOrder(theBS, BID, ASK);
        }
        #endregion

        #region procedure
        /// <summary>   
        /// 縮放。  
        /// </summary>  
        public void Zoom(HTSZoomMode mode) {
            // ZoomIn and ZoomOut change all six fonts by one point each. BuildFont skips any size
            // below 1, so a 1.5 pt font zoomed out to 0.5 keeps its old size while the others
            // shrink. Custom only reloads stored fonts; every other branch saves afterwards.
            if (mode == HTSZoomMode.ZoomIn) {
                BuildFont(ValFont.Size + 1, ValFont2.Size + 1, ValFont3.Size + 1, ChiFont.Size + 1, ChiFont2.Size + 1, ChiFont3.Size + 1);
                SaveZoomFont();
            } else if (mode == HTSZoomMode.ZoomOut) {
                BuildFont(ValFont.Size - 1, ValFont2.Size - 1, ValFont3.Size - 1, ChiFont.Size - 1, ChiFont2.Size - 1, ChiFont3.Size - 1);
                SaveZoomFont();
            } else if (mode == HTSZoomMode.Custom) {
                // LZOrder需要讀取使用者之前儲存的縮放紀錄，所以此處HTSZoomMode.Custom會對應至LZOrder處理委託單內
                LoadZoomFont();
            } else {
                // Any other mode rebuilds the default sizes 9.75, 9.75, 11.25, 11.25, 9.75 and
                // 13.75 and saves them.
                BuildFont();
                SaveZoomFont();
            }

            //  縮放完成后，需要重置整個控件的定位，才能顯示正常。  
            ResetContent(false);

            // Invalidate after ResetContent so the repaint uses the new layout.
            Invalidate();
        }

        /// <summary>   
        /// 構建字體  
        /// </summary>  
        private void BuildFont(float emSizeVal = 9.75F, float emSizeVal2 = 9.75F, float emSizeVal3 = 11.25F, 
            float emSizeChi = 11.25F, float emSizeChi2 = 9.75F, float emSizeChi3 = 13.75F) {

            // A size below 1 leaves that font untouched. The old Font is disposed only when a
            // replacement is about to be created.
            if (emSizeVal >= 1) {
                if (ValFont != null) {
                    ValFont.Dispose();
                }
                ValFont = new Font("Verdana", emSizeVal, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            }

            if (emSizeVal2 >= 1) {
                if (ValFont2 != null) {
                    ValFont2.Dispose();
                }
                ValFont2 = new Font("Arial Narrow", emSizeVal2, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            }

            if (emSizeVal3 >= 1) {
                if (ValFont3 != null) {
                    ValFont3.Dispose();
                }
                ValFont3 = new Font("Arial Narrow", emSizeVal3, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            }

            if (emSizeChi >= 1) {
                if (ChiFont != null) {
                    ChiFont.Dispose();
                }
                // ChiFont is the only regular-weight font; charset 136 is passed as given, as it
                // is for ChiFont3.
                ChiFont = new Font("微軟正黑體", emSizeChi, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            }

            if (emSizeChi2 >= 1) {
                if (ChiFont2 != null) {
                    ChiFont2.Dispose();
                }
                // ChiFont2 takes its name from ChiFont and its style from ValFont, so both must
                // already exist when this runs. In a full call they were just built above.
                ChiFont2 = new Font(ChiFont.Name, emSizeChi2, ValFont.Style);
            }

            if (emSizeChi3 >= 1) {
                if (ChiFont3 != null) {
                    ChiFont3.Dispose();
                }
                ChiFont3 = new Font(ChiFont.Name, emSizeChi3, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            }
        }

        private void SaveZoomFont() {
            string strVal;
            if (ValFont != null) {
                // Each font is stored as "name;size;style;unit;charset", with style and unit
                // written as integers, e.g. "Verdana;9.75;1;3;0". BuildFont(string, ref Font)
                // parses this back. A null font is not written.
                strVal = string.Format("{0};{1};{2};{3};{4}",
                    ValFont.Name, ValFont.Size, (int)ValFont.Style, (int)ValFont.Unit, ValFont.GdiCharSet);
                TFOwn.SetSettingValue(TFSetCategory.Flash, "Font01", strVal, TFSetCategory.Shared);
            }

            if (ValFont2 != null) {
                strVal = string.Format("{0};{1};{2};{3};{4}",
                    ValFont2.Name, ValFont2.Size, (int)ValFont2.Style, (int)ValFont2.Unit, ValFont2.GdiCharSet);
                TFOwn.SetSettingValue(TFSetCategory.Flash, "Font02", strVal, TFSetCategory.Shared);
            }

            if (ValFont3 != null) {
                strVal = string.Format("{0};{1};{2};{3};{4}",
                    ValFont3.Name, ValFont3.Size, (int)ValFont3.Style, (int)ValFont3.Unit, ValFont3.GdiCharSet);
                TFOwn.SetSettingValue(TFSetCategory.Flash, "Font03", strVal, TFSetCategory.Shared);
            }

            if (ChiFont != null) {
                strVal = string.Format("{0};{1};{2};{3};{4}",
                    ChiFont.Name, ChiFont.Size, (int)ChiFont.Style, (int)ChiFont.Unit, ChiFont.GdiCharSet);
                TFOwn.SetSettingValue(TFSetCategory.Flash, "Font04", strVal, TFSetCategory.Shared);
            }

            if (ChiFont2 != null) {
                strVal = string.Format("{0};{1};{2};{3};{4}",
                    ChiFont2.Name, ChiFont2.Size, (int)ChiFont2.Style, (int)ChiFont2.Unit, ChiFont2.GdiCharSet);
                TFOwn.SetSettingValue(TFSetCategory.Flash, "Font05", strVal, TFSetCategory.Shared);
            }

            if (ChiFont3 != null) {
                strVal = string.Format("{0};{1};{2};{3};{4}",
                    ChiFont3.Name, ChiFont3.Size, (int)ChiFont3.Style, (int)ChiFont3.Unit, ChiFont3.GdiCharSet);
                // Only this last write passes the extra true argument.
                TFOwn.SetSettingValue(TFSetCategory.Flash, "Font06", strVal, TFSetCategory.Shared, true);
            }
        }

        /// <summary>   
        /// 載入并構建字體  
        /// </summary>  
        private void LoadZoomFont() {
            // Each key falls back to the literal shown when nothing is stored. Each BuildFont call
            // leaves its font unchanged if the string does not parse.
            BuildFont(TFOwn.GetSettingValue(TFSetCategory.Flash, "Font01", "Verdana;9.75;1;3;0", TFSetCategory.Shared), ref ValFont);
            BuildFont(TFOwn.GetSettingValue(TFSetCategory.Flash, "Font02", "Arial Narrow;9.75;1;3;0", TFSetCategory.Shared), ref ValFont2);
            BuildFont(TFOwn.GetSettingValue(TFSetCategory.Flash, "Font03", "Arial Narrow;11.25;1;3;0", TFSetCategory.Shared), ref ValFont3);
            BuildFont(TFOwn.GetSettingValue(TFSetCategory.Flash, "Font04", "微軟正黑體;11.25;0;3;136", TFSetCategory.Shared), ref ChiFont);
            BuildFont(TFOwn.GetSettingValue(TFSetCategory.Flash, "Font05", "微軟正黑體;9.75;1;3;1", TFSetCategory.Shared), ref ChiFont2);
            BuildFont(TFOwn.GetSettingValue(TFSetCategory.Flash, "Font06", "微軟正黑體;13.75;1;3;136", TFSetCategory.Shared), ref ChiFont3);
        }

        /// <summary>
        /// Needs at least five ';'-separated parts with a non-empty name; extra parts are ignored.
        /// Example: "Arial Narrow;11.25;1;3;0" gives Arial Narrow, 11.25, Bold, in points, charset
        /// 0. String.Split never returns null, so only the count check matters.
        /// </summary>
        private void BuildFont(string msg, ref Font font) {
            string[] subMsg = msg.Split(';');
            if (subMsg == null || subMsg.Count() < 5) {
                return;
            }

            if (string.IsNullOrEmpty(subMsg[0])) {
                return;
            }

            float emSize;
            try {
                // The size is written by string.Format and parsed here with the current culture,
                // so both ends use the same decimal separator.
                emSize = Convert.ToSingle(subMsg[1]);
            } catch {
                return;
            }

            FontStyle style;
            try {
                // An integer outside the named enum values is cast without error.
                style = (FontStyle)Convert.ToInt32(subMsg[2]);
            } catch {
                return;
            }

            GraphicsUnit unit;
            try {
                unit = (GraphicsUnit)Convert.ToInt32(subMsg[3]);
            } catch {
                return;
            }

            Byte cSet;
            try {
                cSet = Convert.ToByte(subMsg[4]);
            } catch {
                return;
            }

            // Reaching here means every part converted. On any earlier return the old font is kept
            // and not disposed.
            if (font != null) {
                font.Dispose();
            }

            font = new Font(subMsg[0], emSize, style, unit, cSet);
        }

        /// <summary>   
        /// 價格顯示模式。  
        /// 額外顯示數字：無，漲幅(單位、千分比、百分比),成交量（千股）,內外盤比例(千分比、百分比)，IV，委賣(股數,比較)，委買(股數,比較)，振幅(單位，千分比，百分比)  
        /// </summary>  
        private string PriceExt() {
            // The default is "None" when nothing is stored.
            string outMode = TFOwn.GetSettingValue(TFSetCategory.Flash, "PrcExt", "None", TFSetCategory.OFieldUI);
            // 因為移除PriceExt的PrcVol,因此予以轉換
            if (outMode.Equals("PrcVol")) {
                outMode = "None";
            }
            return outMode;
        }

        /// <summary>   
        /// 漲幅價格計算基準(可用於委託價,成交價,BA1,統計值(成交,B/S,虛擬B/S)                       
        /// 個股,期貨,選擇權: 參考價Base                                                           
        /// 價差,組合單式價:  參考價Base(目前內盤價), DIY                                           
        /// 價差組合複式價:    參考價PriceFixedPrd=2(目前內盤價)取代(外盤價)                         
        /// </summary>  
        private string PriceRateBase() {
            return TFOwn.GetSettingValue(TFSetCategory.Flash, "PrcRateBase", "Base", TFSetCategory.OFieldUI);
        }

        /// <summary>   
        /// 漲幅價格計算基準為"DIY"  
        /// </summary>  
        private decimal PriceRBDIYVal() {
            // Parses the stored text, with "0" used when nothing is stored.
            return ToDecimal(TFOwn.GetSettingValue(TFSetCategory.Flash, "RBDIYVal", "0", TFSetCategory.OFieldUI));
        }

        /// <summary>   
        /// 點擊回報明細後移除。  
        /// </summary>  
        private bool RptDetailDel() {
            return TFOwn.GetSettingValue(TFSetCategory.Flash, "ODtlDel", true, TFSetCategory.OFieldRpt);
        }

        /// <summary>   
        /// 單邊時不顯示未成交及已成交  
        /// </summary>  
        private bool SingleNotShow() {
            return TFOwn.GetSettingValue(TFSetCategory.Flash, "SingleNotShow", false, TFSetCategory.OFieldRpt);
        }

        /// <summary>   
        /// 調整回報明細Icon:靠左或靠右??  
        /// </summary>  
        private bool RptDetailIconLeftAlign() {
            return TFOwn.GetSettingValue(TFSetCategory.Flash, "ODIconLeftAlign", false, TFSetCategory.OFieldRpt);
        }

        /// <summary>   
        /// 是否使用外訂單  
        /// </summary>  
        private bool MktOrdButtonEnabled() {
            return TFOwn.GetSettingValue(TFSetCategory.Flash, "Mkt", false, TFSetCategory.OFieldSeq);
        }

        /// <summary>   
        /// 顯示模式：  
        /// 1.AllPrc：委託價(17)、最近(18)、5檔(22)  
        /// 2.OrdPrc：委託價(17)、最近(27)、5檔(22)  
        /// 3.OrdOnly：單雙邊都有才顯示  
        /// 4.OrdBOnly: (單雙邊都有才顯示,只顯示買)  
        /// 5.OrdSOnly: (單雙邊都有才顯示,只顯示賣)  
        /// 6.OrdSBOnly：只顯示買委託、賣委託(雙邊)或買委託、賣委託(單邊)  
        /// </summary>  
        private string ShownMode() {
            return TFOwn.GetSettingValue(TFSetCategory.Flash, "PriceShown", "AllPrc", TFSetCategory.OFieldUI);
        }

        /// <summary>   
        /// 最佳一檔填色  
        /// </summary>  
        private bool BestBABgEnabled() {
            return TFOwn.GetSettingValue(TFSetCategory.Flash, "BA1Bg", false, TFSetCategory.OFieldCss);
        }

        /// <summary>   
        /// 是否顯示買賣量Bar  
        /// </summary>
        private bool BAVolBarEnabled() {
            return TFOwn.GetSettingValue(TFSetCategory.Flash, "BAVolBar", true, TFSetCategory.OFieldCss);
        }

        /// <summary>   
        /// 是否有啟動連續下單,計算連續下單的跳價(Tick)與數量(Num)  
        /// </summary>
        /// <param name="ColumnIndex">委託位置</param>
        /// <param name="tick">跳價</param>
        /// <param name="num">數量</param>
        public bool IsPlaceOrder(int ColumnIndex, out int tick, out int num) {
            // tick and num are always read and set, with default 1, even when the method returns
            // false.
            tick = TFOwn.GetSettingValue(TFSetCategory.Flash, "PlaceTick", 1, TFSetCategory.OFieldTrd);
            num = TFOwn.GetSettingValue(TFSetCategory.Flash, "PlaceNum", 1, TFSetCategory.OFieldTrd);
            // Column 3 never places. Columns below 3 check PlaceBuy and columns above 3 check
            // PlaceSell; for example, column 5 reads PlaceSell, default true.
            if (TFOwn.GetSettingValue(TFSetCategory.Flash, "Place", false, TFSetCategory.OFieldTrd) && ColumnIndex != 3) {
                return TFOwn.GetSettingValue(TFSetCategory.Flash, (ColumnIndex < 3 ? "PlaceBuy" : "PlaceSell"), true, TFSetCategory.OFieldTrd);
            }
            return false;
        }

        /// <summary>
        /// 委託合法否
        /// </summary>
        /// <param name="rptEx"></param>
        /// <returns></returns>
        private bool HasValidRptOrder(ORptMapEx rptEx) {
            // Returns on the first SRptRec whose d_flag is "1". Entries of other types are
            // skipped, and a null or empty map gives false.
            if (rptEx != null) {
                foreach (KeyValuePair<string, RptRec> item in rptEx) {
                    SRptRec rpt = item.Value as SRptRec;
                    if (rpt != null && rpt.d_flag.Equals("1")) {
                        return true;
                    }
                }
            }
            return false;
        }


        #region DIY section        

        /// <summary>DIY區塊，雙擊自訂功能，(tick > 0 跳tick檔 , tick = 0 委託價)</summary>
        private bool LeftClickOrderExt() {
            // Always returns false in this code.
            return false;
        }

        /// <summary>   
        /// 區塊樣式: 自訂 / 單/雙邊格都有時才顯示  
        /// </summary>  
        private bool IsQStyleDIY() {
            // The Tmp fields are refreshed at the start of each OnPaintBackground, so IsQStyleDIY,
            // WholeStyle and TagCurr return the values from the last paint, not live settings.
            return TmpIsQStyleDIY;
        }

        /// <summary>   
        /// 區塊樣式：白、藍、金、黑，可以調整成以下格式，作為整體效果  
        /// ShadeWhite = "White", ShadeBlue = "Blue", ShadeGold = "Gold", ShadeBlack = "Black"  
        /// </summary>  
        private string WholeStyle()
        {
            return TmpWholeStyle;
        }

        /// <summary>   
        /// ▲▼顯示:(Arial)、△▽顯示:(Gabriola)  
        /// </summary>  
        private string TagCurr()
        {
            return TmpTagCurr;
        }

        /// <summary>   
        /// 價格Tag模式:  
        /// 1.標示:Text   
        /// 2.圖示:Graphic  
        /// 3.圖示(背景):Line  
        /// </summary>  
        private string TagPrice() {
            return TFOwn.GetSettingValue(TFSetCategory.Flash, "TagPrc", "Text", TFSetCategory.OFieldCss);
        }

        /// <summary>   
        /// 價格Tag的動態參考模式:           
        /// 1.None(不動態):Text   
        /// 2.SizeMax, 最大撮合量:Graphic,Line  
        /// </summary>  
        private string TagFillPrc() {
            return TFOwn.GetSettingValue(TFSetCategory.Flash, "FillPrc", "None", TFSetCategory.OFieldCss);
        }

        /// <summary>   
        /// Tag均價是否顯示  
        /// </summary>  
        private bool TagAvgPrc() {
            return TFOwn.GetSettingValue(TFSetCategory.Flash, "TagAvgPrc", false, TFSetCategory.OFieldCss);
        }

        /// <summary>   
        /// 價格區塊：表頭文字：成交價,內盤價,內盤量,成交價(中) 待成交委託：TOTQTY:0,SMPQTY:0,ASKQTY:0,BIDORD:0,ASK1:0,BID1:0,STKID:0,TOTAMT:246,ASK1-VOL:0,TOTPTU:0,ASK2-VOL:0,TOTPTD:0,BID2-VOL:0,INTSTS:0,BID1-VOL:0,LMTDN:125.5,OSEQ1-PRC:17.4,CUR01-IDX:4,NTPNTD:-1010,NTPPTU:-1000,OSEQ2-PRC:22.1,OSEQ-TIME:64207966,LMTUP:139.5,CUR-ASK:140,VOLAT:17,YSTPRICE:132.5,CUR-BID:132,CUR-FILLPRC:138,LORD-PRC:0,EFFUPRC:139.5,EFFDPRC:125.5,CUR-ASKQTY:185,CUR-BIDQTY:223,CUR-FILLQTY:2,DAYTOM:-1,S2NDRDIDX:-1,PPTWIDTH:300,PPTSYMBOL:27807520,PPTCOST:2100,PPTLAST:150,PPTQTY:2100,STKSCHIN:雙鴻,LIMIT:0,STATE:E,ASKQTY_TOTAL:2160,BIDQTY_TOTAL:1845,STATUS:N,FILLPRC_AVG:138.921145,FILLPRC_LOW:138,PPTSIDE:1,FILLQTY_MA5:2,PPTTIME:17:40:21,CLOSE_TIME: 17:40:21,CLOSE_PRC:140,ASK2:0,CUR-ASK5IDX:4,FILLPRC_SPD:0,CUR-BID5IDX:4,ASK5:0,BIDASK_SPD:-0.18,BASEFLG:-1,OSEQ-ASK:1045494,OSEQ-BID:1045318,BID2:0,ASK3:0,BID5:0,FILL_SIDE:B,ASK4:0,PPTRATE:144.82758620689655,SLD_BUT_AMT:24150,BID3:0,INTLOW:3,TOTVOL:180,BID4:0,INTTIME:09:46:06,FILLPRC_HIG:140,OSEQ-CUR:1045494,PTDIFF:-0.079,BIDORDPRC:131.5,ASKORDPRC:0,SMPAMT:0,PTDIFF-UPRC:139.160,PTDIFF-DPRC:125.503,CUR-FILLSEQ:19716,ASKORDQTY:0,INTPRIC:139.5,PLAPRIC: 140,STATUS-R9:,YSTAMOUT:0,CUR-FILLTIME:17:40:21.370,INTAMOUT:0,LMTU/DIDX:4/1,OSEQ:1045494,STKID2:STMC,BIDORDQTY:1600  
        /// 撮合價,內盤價,內盤,撮合價(中)：  
        /// OSEQ-PRC:140,CUR-BID:138,CUR-BIDQTY:20716,OSEQ-CUR:1048281,BIDORDPRC:138.5,BIDORDQTY:1400  
        /// </summary>  
        private string PriceHeadText() {
            return TFOwn.GetSettingValue(TFSetCategory.Flash, "PrcHeadText", "CurrCenter", TFSetCategory.OFieldUI);
        }

        /// <summary>   
        /// 回報種類：委託及成交/只顯示委託/只顯示成交  
        /// 當委託及成交顯示時,且點擊回報明細有設置刪除後移除,影響顯示之委託張數及刪除訂單  
        /// </summary>  
        private string RptShown() {
            return TFOwn.GetSettingValue(TFSetCategory.Flash, "RptShown", "RptOD", TFSetCategory.OFieldUI);
        }

        /// <summary>   
        /// 委託是否顯示成交  
        /// </summary>  
        private bool DealAllShown() {
            return TFOwn.GetSettingValue(TFSetCategory.Flash, "DealAllShown", false, TFSetCategory.OFieldUI);
        }

        /// <summary>   
        /// 委託是否依成交而定單  
        /// </summary>  
        private bool RptTagByDeal() {
            return TFOwn.GetSettingValue(TFSetCategory.Flash, "RptTagByDeal", false, TFSetCategory.OFieldUI);
        }

        /// <summary>   
        /// 委託是否開啟一鍵單功能  
        /// </summary>  
        private bool IsClickOrder() {
            return TFOwn.GetSettingValue(TFSetCategory.Flash, "OneClick", false, TFSetCategory.OFieldSeq);
        }

        /// <summary>   
        /// 委託是否開啟拖曳改價功能  
        /// </summary>  
        private bool IsDragPrice() {
            return TFOwn.GetSettingValue(TFSetCategory.Flash, "DragPrice", false, TFSetCategory.OFieldSeq);
        }

        /// <summary>   
        /// 閃電視窗按鈕順序  
        /// </summary>  
        private string OFieldSeq() {
            return TFOwn.GetSettingValue(TFSetCategory.Flash, "OFieldSeq", "OD", TFSetCategory.OFieldSeq);
        }
        #endregion

        /// <summary>
        /// Disposes every cached brush and pen before clearing both maps, then FTool, ORptDetail
        /// and the six fonts, and finally calls base.Dispose().
        /// </summary>
        public void Dispose() {
            foreach (KeyValuePair<Color, Brush> item in BrushMap) {
                item.Value.Dispose();
            }

            BrushMap.Clear();

            foreach (KeyValuePair<Color, Pen> item in PenMap) {
                item.Value.Dispose();
            }

            PenMap.Clear();

            if (FTool != null) {
                FTool.Dispose();
            }

            if (ORptDetail != null) {
                ORptDetail.Dispose();
            }

            if (ValFont != null) {
                ValFont.Dispose();
            }

            if (ValFont2 != null) {
                ValFont2.Dispose();
            }

            if (ValFont3 != null) {
                ValFont3.Dispose();
            }

            if (ChiFont != null) {
                ChiFont.Dispose();
            }

            if (ChiFont2 != null) {
                ChiFont2.Dispose();
            }

            if (ChiFont3 != null) {
                ChiFont3.Dispose();
            }

            base.Dispose();
        }
        #endregion

        #region Event section
        protected override void OnResize(EventArgs e) {
            base.OnResize(e);
            // The layout is rebuilt on every resize, the same call Zoom makes.
            ResetContent(false);
        }

        protected override void OnPaintBackground(PaintEventArgs pevent) {
            // All painting is done here, since OnPaint is empty. With no Graphics, an empty clip
            // rectangle or no Rows yet, the default background paint runs instead.
            if (pevent.Graphics != null && !pevent.ClipRectangle.IsEmpty && Rows != null) {
                // Cached once per paint pass for IsQStyleDIY, WholeStyle and TagCurr, with
                // defaults false, "Black" and "Frame".
                TmpIsQStyleDIY = TFOwn.GetSettingValue(TFSetCategory.Flash, "QSDIY", false, TFSetCategory.OFieldCss);
                TmpWholeStyle = TFOwn.GetSettingValue(TFSetCategory.Flash, "WholeStyle", "Black", TFSetCategory.OFieldCss);
                TmpTagCurr = TFOwn.GetSettingValue(TFSetCategory.Flash, "TagCurr", "Frame", TFSetCategory.OFieldCss);
                TmpTagPrice = TagPrice();
                TmpTagFillPrc = TagFillPrc();
                // Any exception during these calls is caught and dropped, ending that paint pass
                // without raising.
                try {
                    // The call order sets the layering: background first, then header, up-limit
                    // rows, rows, down-limit rows and footer. Market rows are drawn only when
                    // TFOwn.IsMktRow is true.
                    PaintIntersects(pevent.Graphics, pevent.ClipRectangle);
                    PaintIntersects(Header, pevent.Graphics, pevent.ClipRectangle);
                    PaintIntersects(UpLimited, pevent.Graphics, pevent.ClipRectangle);
                    PaintIntersects(Rows, pevent.Graphics, pevent.ClipRectangle);
                    PaintIntersects(DownLimited, pevent.Graphics, pevent.ClipRectangle);
                    PaintIntersects(Footer, pevent.Graphics, pevent.ClipRectangle);
                    if (TFOwn.IsMktRow) {
                        PaintIntersects(BidMkt, pevent.Graphics, pevent.ClipRectangle);
                        PaintIntersects(AskMkt, pevent.Graphics, pevent.ClipRectangle);
                    }
                } catch {
                }
            } else {
                base.OnPaintBackground(pevent);
            }
        }

        /// <summary>
        /// Left empty, so Label's own text drawing does not run over the grid.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e) {
        }

        protected override void OnMouseWheel(MouseEventArgs e) {
            base.OnMouseWheel(e);
            // Wheel scrolling here runs only when IsWin7OS returns false.
            if (!IsWin7OS()) {
                WheelScroll(e.X, e.Y, e.Delta);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e) {
            base.OnMouseMove(e);

            SetHighlight(e.X, e.Y);

            // MouseMove is recorded only after an armed press. OnMouseUp uses it to tell a drag
            // from a click.
            if (IsDragPrice() && StDrag.HasFlag(DragState.MouseDown)) {
                StDrag |= DragState.MouseMove;
            }
        }

        protected override void OnMouseLeave(EventArgs e) {
            base.OnMouseLeave(e);
            // Passing null clears the hover highlight when the pointer leaves.
            SetHighlight(null, 1, 1);
        }

        protected override void OnMouseDown(MouseEventArgs e) {
            if (TFOwn != null) {
                // TFOwn takes focus before the base handler runs.
                TFOwn.Focus();
            }

            base.OnMouseDown(e);

            if (e.Button == MouseButtons.Left) {
                // With DragPrice off, every left press clears the drag state. With it on,
                // MouseDown is added only if EnableDragPrice armed the pressed cell.
                if (!IsDragPrice()) {
                    ResetDragDrop();
                } else if (EnableDragPrice(e.X, e.Y)) {
                    StDrag |= DragState.MouseDown;
                }
            }
        }

        protected override void OnDragOver(DragEventArgs drgevent) {
            // OnDragDrop前觸發,掌控拖放期間的游標外觀  
            base.OnDragOver(drgevent);

            // Only an armed drag updates the drop effect and the landing highlight.
            if (IsCellDragged()) {
                SetDragCursor(ref drgevent);
            }
        }


        protected override void OnDragLeave(EventArgs e) {
            // 拖放期間遊標離開控制項時觸發                
            base.OnDragLeave(e);

            //  當拖拽離開自選面板的時候，清除相關狀態並復位控件  
            ResetDragDrop();
        }

        protected override void OnDragDrop(DragEventArgs drgevent) {
            // (本類別的)接受拖放動作時觸發  
            base.OnDragDrop(drgevent);

            // Screen coordinates are converted to client coordinates before hit testing.
            Point outPt = PointToClient(new Point(drgevent.X, drgevent.Y));
            DragDropComplete(outPt.X, outPt.Y);
        }

        protected override void OnMouseUp(MouseEventArgs e) {
            base.OnMouseUp(e);

            // Without MouseMove, the release counts as a click. A left click recenters on the hit
            // cell and computes its cost, then places an order unless ShowOrdRptDtl handled the
            // point. ExecOrder also runs when no cell was hit. A right click tries the hot
            // function first.
            if (!StDrag.HasFlag(DragState.MouseMove)) {
                ResetDragDrop();
                if (e.Button == MouseButtons.Left) {
                    PGCell outCell = HitTest(e.X, e.Y);
                    if (outCell != null) {
                        CentralPrice(outCell);
                        CalcCost(outCell); //計算出該檔位成本價  
                        if (ShowOrdRptDtl(outCell, e.X, e.Y)) {
                            return;
                        }
                    }
                    ExecOrder(e.X, e.Y);
                } else if (e.Button == MouseButtons.Right && !ExecMouseRClickHotFunc(e.X, e.Y)) {
                    ExecMouseRightClick(e.X, e.Y, true);
                }
            } else {
                // After a drag, the release only resets state; the drop itself was handled in
                // OnDragDrop.
                ResetDragDrop();
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e) {
            if (TFOwn != null) {
                TFOwn.Focus();
            }

            base.OnMouseDoubleClick(e);

            // A left double click calls ExecOrder with false, and a right double click runs the
            // double-click delete path.
            if (e.Button == MouseButtons.Left) {
                ExecOrder(e.X, e.Y, false);
            } else if (e.Button == MouseButtons.Right) {
                ExecMouseRightClick(e.X, e.Y, false);
            }
        }

        /// <summary>  
        /// Clean up any resources being used.  
        /// </summary>  
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>  
        protected override void Dispose(bool disposing) {
            // The designer container is released only on an explicit dispose, not from a
            // finalizer.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region 組件設計器生成的代碼  
        /// <summary>  
        /// 設計器支持所需的方法 - 不要  
        /// 使用代碼編輯器修改此方法的內容。  
        /// </summary>  
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // FlashEx
            // 
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }

}
