using System;
using System.Drawing;
using System.Windows.Forms;

using RalvoTia;
using TorneNex;

namespace RALTEVEL
{
    internal partial class DlgSetting
    {
        #region Windows Form 設計工具產生的程式碼
        /// <summary>
        /// 設定畫面的控制項 (下單、報價、熱鍵、觸價單頁籤), 欄位名稱即設定檔的設定名稱
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();

            this.tabSet = new TabControl { Name = "tabSet", Location = new Point(8, 8), Size = new Size(804, 544) };
            this.Order = NewPage("Order", "下單");
            this.Quotation = NewPage("Quotation", "報價");
            this.HotKey = NewPage("HotKey", "熱鍵");
            this.MITOrd = NewPage("MITOrd", "觸價單");
            this.tabSet.TabPages.AddRange(new TabPage[] { this.Order, this.Quotation, this.HotKey, this.MITOrd });

            #region 下單頁籤
            this.OneClick = NewCheckBox(this.Order, "OneClick", "單擊下單", 12, 12);
            this.DragPrice = NewCheckBox(this.Order, "DragPrice", "拖曳改價", 12, 36);
            this.Mkt = NewCheckBox(this.Order, "Mkt", "顯示市價按鈕", 12, 60);
            this.RClickDelBS = NewCheckBox(this.Order, "RClickDelBS", "右鍵刪除委託", 12, 84);
            this.RClickCurrCenter = NewCheckBox(this.Order, "RClickCurrCenter", "右鍵成交價置中", 12, 108, this.RClickCurrCenter_CheckedChanged);
            this.RClickDelBS.CheckedChanged += new EventHandler(this.RClickDelBS_CheckedChanged);
            this.HideEMsg = NewCheckBox(this.Order, "HideEMsg", "關閉錯誤提示(超過漲跌停、超過下單口數)", 12, 132);
            this.ChgPrcConfirm = NewCheckBox(this.Order, "ChgPrcConfirm", "改價確認", 12, 156);
            this.DefOQty = NewCheckBox(this.Order, "DefOQty", "預設委託口數", 12, 180, this.DefOQty_CheckedChanged);
            this.DefOQtyVal = new NumericUpDown { Name = "DefOQtyVal", Location = new Point(180, 178), Size = new Size(70, 24), Minimum = 1, Maximum = 499, Value = 1, Enabled = false };
            this.Order.Controls.Add(this.DefOQtyVal);

            this.OFieldSeq = NewLabel(this.Order, "OFieldSeq", "委託欄位順序", 400, 14);
            this.FieldSeq = NewCombo(this.Order, "FieldSeq", 520, 10, 150, ("OD", "委託、委量"), ("DO", "委量、委託"));
            this.CenterBtn = NewLabel(this.Order, "CenterBtn", "中間按鈕", 400, 44);
            this.Center = NewCombo(this.Order, "Center", 520, 40, 150, ("Center", "置中"), ("AllDel", "全刪單"), ("AccDelAll", "全商品刪"), ("WholeDel", "整戶刪"));
            this.StartFocusPos = NewLabel(this.Order, "StartFocusPos", "啟動焦點", 400, 74);
            this.FocusPos = NewCombo(this.Order, "FocusPos", 520, 70, 150, ("None", "不指定"), ("Symbol", "商品"), ("Qty", "數量"));
            this.SpecIncome = NewLabel(this.Order, "SpecIncome", "損益查詢畫面", 400, 104);
            this.Income = NewCombo(this.Order, "Income", 520, 100, 150, ("0660", "TS0660"), ("0661", "TS0661"), ("0662", "TS0662"), ("0663", "TS0663"), ("0664", "TS0664"), ("0666", "TS0666"), ("0672", "TS0672"));

            this.Qty = new GroupBox { Name = "Qty", Text = "快選口數", Location = new Point(12, 214), Size = new Size(370, 130) };
            this.Order.Controls.Add(this.Qty);
            this.labQty = NewLabel(this.Qty, "labQty", "按鈕 1 ~ 24", 10, 20);
            TextBox[] qty = new TextBox[24];
            string[] qtydef = { "1", "2", "3", "4", "5", "10", "20", "30", "40", "50", "60", "70", "80", "90", "100", "110", "120", "130", "140", "150", "160", "170", "180", "190" };
            for (int i = 0; i < qty.Length; i++)
            {
                qty[i] = NewQtyBox(this.Qty, string.Format("Qty{0:00}", i + 1), qtydef[i], 10 + (i % 8) * 44, 42 + (i / 8) * 28);
            }
            this.Qty01 = qty[0]; this.Qty02 = qty[1]; this.Qty03 = qty[2]; this.Qty04 = qty[3]; this.Qty05 = qty[4]; this.Qty06 = qty[5];
            this.Qty07 = qty[6]; this.Qty08 = qty[7]; this.Qty09 = qty[8]; this.Qty10 = qty[9]; this.Qty11 = qty[10]; this.Qty12 = qty[11];
            this.Qty13 = qty[12]; this.Qty14 = qty[13]; this.Qty15 = qty[14]; this.Qty16 = qty[15]; this.Qty17 = qty[16]; this.Qty18 = qty[17];
            this.Qty19 = qty[18]; this.Qty20 = qty[19]; this.Qty21 = qty[20]; this.Qty22 = qty[21]; this.Qty23 = qty[22]; this.Qty24 = qty[23];

            this.ODtlDel = NewCheckBox(this.Order, "ODtlDel", "點擊價格顯示委託明細(可刪單)", 400, 180, this.ODtlDel_CheckedChanged);
            this.ODIconLeftAlign = NewCheckBox(this.Order, "ODIconLeftAlign", "明細圖示靠左", 400, 204);
            this.RptDtl = new GroupBox { Name = "RptDtl", Text = "委託明細欄位", Location = new Point(400, 230), Size = new Size(380, 130) };
            this.Order.Controls.Add(this.RptDtl);
            this.Odno = NewCheckBox(this.RptDtl, "Odno", "委託書號", 10, 22);
            this.OTime = NewCheckBox(this.RptDtl, "OTime", "委託時間", 130, 22);
            this.OKind = NewCheckBox(this.RptDtl, "OKind", "委託種類", 250, 22);
            this.OQty = NewCheckBox(this.RptDtl, "OQty", "委託口數", 10, 46);
            this.OPrc = NewCheckBox(this.RptDtl, "OPrc", "委託價格", 130, 46);
            this.SingleNotShow = NewCheckBox(this.RptDtl, "SingleNotShow", "單筆不顯示明細", 250, 46);
            this.SortByTime = NewLabel(this.RptDtl, "SortByTime", "時間排序", 10, 78);
            this.O2N = NewRadio(this.RptDtl, "O2N", "舊到新", 100, 76);
            this.N2O = NewRadio(this.RptDtl, "N2O", "新到舊", 200, 76);
            #endregion

            #region 報價頁籤
            this.gbRptShown = new GroupBox { Name = "gbRptShown", Text = "委託回報", Location = new Point(8, 6), Size = new Size(380, 80) };
            this.Quotation.Controls.Add(this.gbRptShown);
            this.RptShown = NewCombo(this.gbRptShown, "RptShown", 10, 20, 200, ("RptOD", "未成交(成交)"), ("RptOOD", "原委託(成交)"), ("RptW", "未成交"));
            this.RptShown.SelectedIndexChanged += new EventHandler(this.RptShown_SelectedIndexChanged);
            this.DealAllShown = NewCheckBox(this.gbRptShown, "DealAllShown", "顯示全部成交", 10, 50);
            this.RptTagByDeal = NewCheckBox(this.gbRptShown, "RptTagByDeal", "依成交標示", 200, 50);

            this.labPrcHeadText = NewLabel(this.Quotation, "labPrcHeadText", "價格表頭", 12, 96);
            this.PrcHeadText = NewCombo(this.Quotation, "PrcHeadText", 110, 92, 160, ("CurrCenter", "成交價(置中)"), ("Curr", "成交價"), ("Bid", "內盤價"), ("BidQty", "內盤量"));
            this.labPriceShown = NewLabel(this.Quotation, "labPriceShown", "價格顯示", 12, 126);
            this.PriceShown = NewCombo(this.Quotation, "PriceShown", 110, 122, 160, ("AllPrc", "全部價格"), ("OrdPrc", "委託價與最近價"), ("OrdOnly", "只顯示委託"), ("OrdBOnly", "只顯示買委託"), ("OrdSOnly", "只顯示賣委託"), ("OrdSBOnly", "只顯示買賣委託"));

            this.gpPrcExt = new GroupBox { Name = "gpPrcExt", Text = "價格延伸欄位", Location = new Point(8, 154), Size = new Size(380, 84) };
            this.Quotation.Controls.Add(this.gpPrcExt);
            this.PrcExt = NewCombo(this.gpPrcExt, "PrcExt", 10, 20, 160, ("None", "無"), ("PrcRate", "漲跌幅"), ("PerVol", "成交量"), ("PrcVol", "價量"));
            this.PrcExt.SelectedIndexChanged += new EventHandler(this.PrcExt_SelectedIndexChanged);
            this.labRateBase = NewLabel(this.gpPrcExt, "labRateBase", "漲幅基準", 10, 54);
            this.PrcRateBase = NewCombo(this.gpPrcExt, "PrcRateBase", 100, 50, 110, ("Base", "參考價"), ("DIY", "自訂"));
            this.PrcRateBase.SelectedIndexChanged += new EventHandler(this.PrcRateBase_SelectedIndexChanged);
            this.RBDIYVal = new TextBox { Name = "RBDIYVal", Location = new Point(220, 50), Size = new Size(100, 24), Enabled = false };
            this.gpPrcExt.Controls.Add(this.RBDIYVal);

            this.gpRTS = new GroupBox { Name = "gpRTS", Text = "報價欄位", Location = new Point(8, 244), Size = new Size(380, 84) };
            this.Quotation.Controls.Add(this.gpRTS);
            this.RTS01 = NewCombo(this.gpRTS, "RTS01", 10, 20, 170);
            this.RTS02 = NewCombo(this.gpRTS, "RTS02", 196, 20, 170);
            this.RTS03 = NewCombo(this.gpRTS, "RTS03", 10, 50, 170);
            this.RTS04 = NewCombo(this.gpRTS, "RTS04", 196, 50, 170);

            this.QuotStyle = new GroupBox { Name = "QuotStyle", Text = "價格標示", Location = new Point(8, 334), Size = new Size(380, 176) };
            this.Quotation.Controls.Add(this.QuotStyle);
            this.labTagCurr = NewLabel(this.QuotStyle, "labTagCurr", "成交價", 10, 24);
            this.TagCurr = NewCombo(this.QuotStyle, "TagCurr", 100, 20, 110, ("Frame", "外框"), ("Fill", "底色"));
            this.TagCurr.SelectedIndexChanged += new EventHandler(this.TagCurr_SelectedIndexChanged);
            this.labTagPrc = NewLabel(this.QuotStyle, "labTagPrc", "高開低", 10, 54);
            this.TagPrc = NewCombo(this.QuotStyle, "TagPrc", 100, 50, 110, ("Text", "文字"), ("Graphic", "方塊"), ("Line", "圖示(背景)"));
            this.TagPrc.SelectedIndexChanged += new EventHandler(this.TagPrc_SelectedIndexChanged);
            this.labFillPrc = NewLabel(this.QuotStyle, "labFillPrc", "價格分色", 10, 84);
            this.FillPrc = NewCombo(this.QuotStyle, "FillPrc", 100, 80, 110, ("None", "無"), ("Base", "參考價"), ("Open", "開盤價"), ("High", "最高價"), ("Low", "最低價"));
            this.FillPrc.SelectedIndexChanged += new EventHandler(this.FillPrc_SelectedIndexChanged);
            this.TagClickPrc = NewCheckBox(this.QuotStyle, "TagClickPrc", "標示點擊價", 230, 22, this.TagClickPrc_CheckedChanged);
            this.TagAvgPrc = NewCheckBox(this.QuotStyle, "TagAvgPrc", "標示成交均價", 230, 52, this.TagAvgPrc_CheckedChanged);
            this.BA1Bg = NewCheckBox(this.QuotStyle, "BA1Bg", "最佳一檔底色", 230, 82, this.BA1Bg_CheckedChanged);
            this.BAVolBar = NewCheckBox(this.QuotStyle, "BAVolBar", "委買賣量條", 230, 112, this.BAVolBar_CheckedChanged);

            this.QSDIY = NewCheckBox(this.Quotation, "QSDIY", "自訂報價顏色", 400, 6, this.QSDIY_CheckedChanged);
            this.gbQuotColor = new GroupBox { Name = "gbQuotColor", Text = "報價顏色", Location = new Point(396, 30), Size = new Size(396, 480), Enabled = false };
            this.Quotation.Controls.Add(this.gbQuotColor);
            this.labWholeStyle = NewLabel(this.gbQuotColor, "labWholeStyle", "整體風格", 10, 24);
            this.WholeStyle = NewCombo(this.gbQuotColor, "WholeStyle", 90, 20, 90, ("Black", "黑底"), ("White", "白底"));
            this.WholeStyle.SelectedIndexChanged += new EventHandler(this.WholeStyle_SelectedIndexChanged);
            this.btnRecovery = new TAxButton { Name = "btnRecovery", Text = "還原", Location = new Point(190, 19), Size = new Size(60, 26) };
            this.btnRecovery.Click += new EventHandler(this.btnRecovery_Click);
            this.gbQuotColor.Controls.Add(this.btnRecovery);
            this.Quot = new QuotLabel { Name = "Quot", Location = new Point(206, 50), Size = new Size(180, 200) };
            this.gbQuotColor.Controls.Add(this.Quot);
            int y = 56;
            this.labCurr = NewColorItem("Curr", "成交價", 10, ref y, out this.Curr, out this.btnCurr);
            this.labOpen = NewColorItem("Open", "開盤價", 10, ref y, out this.Open, out this.btnOpen);
            this.labHigh = NewColorItem("High", "最高價", 10, ref y, out this.High, out this.btnHigh);
            this.labLow = NewColorItem("Low", "最低價", 10, ref y, out this.Low, out this.btnLow);
            this.labBuyHead = NewColorItem("BuyHead", "買方表頭", 10, ref y, out this.BuyHead, out this.btnBuyHead);
            this.labSellHead = NewColorItem("SellHead", "賣方表頭", 10, ref y, out this.SellHead, out this.btnSellHead);
            this.labPrcHead = NewColorItem("PrcHead", "價格表頭", 10, ref y, out this.PrcHead, out this.btnPrcHead);
            this.labBuyCol = NewColorItem("BuyCol", "買欄底色", 10, ref y, out this.BuyCol, out this.btnBuyCol);
            this.labSellCol = NewColorItem("SellCol", "賣欄底色", 10, ref y, out this.SellCol, out this.btnSellCol);
            this.labBuyDelCol = NewColorItem("BuyDelCol", "刪買欄底色", 10, ref y, out this.BuyDelCol, out this.btnBuyDelCol);
            this.labSellDelCol = NewColorItem("SellDelCol", "刪賣欄底色", 10, ref y, out this.SellDelCol, out this.btnSellDelCol);
            this.labFuncBuyCol = NewColorItem("FuncBuyCol", "觸買欄底色", 10, ref y, out this.FuncBuyCol, out this.btnFuncBuyCol);
            this.labFuncSellCol = NewColorItem("FuncSellCol", "觸賣欄底色", 10, ref y, out this.FuncSellCol, out this.btnFuncSellCol);
            this.labBuyColFg = NewColorItem("BuyColFg", "買欄文字", 10, ref y, out this.BuyColFg, out this.btnBuyColFg);
            this.labSellColFg = NewColorItem("SellColFg", "賣欄文字", 10, ref y, out this.SellColFg, out this.btnSellColFg);
            this.labBuyDelColFg = NewColorItem("BuyDelColFg", "刪買欄文字", 10, ref y, out this.BuyDelColFg, out this.btnBuyDelColFg);
            this.labSellDelColFg = NewColorItem("SellDelColFg", "刪賣欄文字", 10, ref y, out this.SellDelColFg, out this.btnSellDelColFg);
            this.labFuncBuyColFg = NewColorItem("FuncBuyColFg", "觸買欄文字", 10, ref y, out this.FuncBuyColFg, out this.btnFuncBuyColFg);
            this.labFuncSellColFg = NewColorItem("FuncSellColFg", "觸賣欄文字", 10, ref y, out this.FuncSellColFg, out this.btnFuncSellColFg);
            y = 256;
            this.labAboveBase = NewColorItem("AboveBase", "高於基準", 200, ref y, out this.AboveBase, out this.btnAboveBase);
            this.labBelowBase = NewColorItem("BelowBase", "低於基準", 200, ref y, out this.BelowBase, out this.btnBelowBase);
            this.labClickPrc = NewColorItem("ClickPrc", "點擊價", 200, ref y, out this.ClickPrc, out this.btnClickPrc);
            this.labBAvgPrc = NewColorItem("BAvgPrc", "買均價", 200, ref y, out this.BAvgPrc, out this.btnBAvgPrc);
            this.labSAvgPrc = NewColorItem("SAvgPrc", "賣均價", 200, ref y, out this.SAvgPrc, out this.btnSAvgPrc);
            this.labBorder = NewColorItem("Border", "格線", 200, ref y, out this.Border, out this.btnBorder);
            this.labBuyBetter = NewColorItem("BuyBetter", "買方優勢", 200, ref y, out this.BuyBetter, out this.btnBuyBetter);
            this.labSellBetter = NewColorItem("SellBetter", "賣方優勢", 200, ref y, out this.SellBetter, out this.btnSellBetter);
            this.BuyHead.Paint += new PaintEventHandler(this.QuotHead_Paint);
            this.SellHead.Paint += new PaintEventHandler(this.QuotHead_Paint);
            this.PrcHead.Paint += new PaintEventHandler(this.QuotHead_Paint);
            #endregion

            #region 熱鍵頁籤
            this.colCheck = new TAxGridExCheckBoxColumn { Name = "colCheck", HeaderText = "", WidthEx = 24 };
            this.colName = new TAxGridTextBoxColumn { Name = "colName", HeaderText = "功能代碼", Visible = false };
            this.colFuncName = new TAxGridTextBoxColumn { Name = "colFuncName", HeaderText = "功能", Width = 250, ReadOnly = true };
            this.colCombine = new TAxGridExComboBoxColumn { Name = "colCombine", HeaderText = "搭配鍵", WidthEx = 90 };
            this.colHot = new TAxGridExComboBoxColumn { Name = "colHot", HeaderText = "熱鍵", WidthEx = 90 };
            this.colParam = new TAxGridTextBoxColumn { Name = "colParam", HeaderText = "參數", Width = 90, ReadOnly = true };
            //搭配鍵: 1 Shift, 2 Ctrl, 4 Alt 的組合; 熱鍵: 1 滑鼠右鍵, 其餘為虛擬鍵碼
            foreach (string code in new[] { "0", "1", "2", "3", "4", "5", "6", "7" })
            {
                this.colCombine.Items.Add(new TAxComboItem(code, code));
            }
            this.colHot.Items.Add(new TAxComboItem("0", "0"));
            this.colHot.Items.Add(new TAxComboItem("1", "1"));
            for (int vkey = (int)Keys.F1; vkey <= (int)Keys.F12; vkey++)
            {
                this.colHot.Items.Add(new TAxComboItem(vkey.ToString(), vkey.ToString()));
            }
            this.gridHKeys = new TAxGrid { Name = "gridHKeys", Location = new Point(8, 8), Size = new Size(780, 430), AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };
            this.gridHKeys.Columns.AddRange(new DataGridViewColumn[] { this.colCheck, this.colName, this.colFuncName, this.colCombine, this.colHot, this.colParam });
            this.gridHKeys.onValueManualChanging += new TAxGrid.eventValueManualChanging(this.gridHKeys_onValueManualChanging);
            this.gridHKeys.CurrentCellChanged += new EventHandler(this.gridHKeys_CurrentCellChanged);
            this.gridHKeys.CellClick += new DataGridViewCellEventHandler(this.gridHKeys_CellClick);
            this.gridHKeys.CellMouseEnter += new DataGridViewCellEventHandler(this.gridHKeys_CellMouseEnter);
            this.gridHKeys.CellMouseLeave += new DataGridViewCellEventHandler(this.gridHKeys_CellMouseLeave);
            this.gridHKeys.Scroll += new ScrollEventHandler(this.gridHKeys_Scroll);
            this.HotKey.Controls.Add(this.gridHKeys);
            this.numHKParam = new NumericUpDown { Name = "numHKParam", Minimum = 1, Maximum = 499, Value = 1, Visible = false };
            this.numHKParam.KeyPress += new KeyPressEventHandler(this.numHKParam_KeyPress);
            this.gridHKeys.Controls.Add(this.numHKParam);
            this.HKeyComment = NewLabel(this.HotKey, "HKeyComment", "", 8, 446);
            this.HKeyComment.AutoSize = false;
            this.HKeyComment.Size = new Size(780, 60);
            #endregion

            #region 觸價單頁籤
            this.InterfaceStyle = new GroupBox { Name = "InterfaceStyle", Text = "操作介面", Location = new Point(8, 8), Size = new Size(420, 170) };
            this.MITOrd.Controls.Add(this.InterfaceStyle);
            this.A_pic = new PictureBox { Name = "A_pic", Location = new Point(10, 22), Size = new Size(190, 110), SizeMode = PictureBoxSizeMode.Zoom };
            this.B_pic = new PictureBox { Name = "B_pic", Location = new Point(216, 22), Size = new Size(190, 110), SizeMode = PictureBoxSizeMode.Zoom };
            this.InterfaceStyle.Controls.AddRange(new Control[] { this.A_pic, this.B_pic });
            this.Combine = NewRadio(this.InterfaceStyle, "Combine", "買賣合併", 10, 138);
            this.Separate = NewRadio(this.InterfaceStyle, "Separate", "買賣分開", 216, 138);
            this.gbMITQTY = new GroupBox { Name = "gbMITQTY", Text = "觸價快選口數", Location = new Point(8, 186), Size = new Size(420, 100) };
            this.MITOrd.Controls.Add(this.gbMITQTY);
            this.MITBQty = NewLabel(this.gbMITQTY, "MITBQty", "買進", 10, 28);
            this.MITSQty = NewLabel(this.gbMITQTY, "MITSQty", "賣出", 10, 60);
            string[] mitdef = { "1", "2", "3", "5", "10", "20" };
            this.TBQty01 = NewQtyBox(this.gbMITQTY, "TBQty01", mitdef[0], 60, 24); this.TSQty01 = NewQtyBox(this.gbMITQTY, "TSQty01", mitdef[0], 60, 56);
            this.TBQty02 = NewQtyBox(this.gbMITQTY, "TBQty02", mitdef[1], 118, 24); this.TSQty02 = NewQtyBox(this.gbMITQTY, "TSQty02", mitdef[1], 118, 56);
            this.TBQty03 = NewQtyBox(this.gbMITQTY, "TBQty03", mitdef[2], 176, 24); this.TSQty03 = NewQtyBox(this.gbMITQTY, "TSQty03", mitdef[2], 176, 56);
            this.TBQty04 = NewQtyBox(this.gbMITQTY, "TBQty04", mitdef[3], 234, 24); this.TSQty04 = NewQtyBox(this.gbMITQTY, "TSQty04", mitdef[3], 234, 56);
            this.TBQty05 = NewQtyBox(this.gbMITQTY, "TBQty05", mitdef[4], 292, 24); this.TSQty05 = NewQtyBox(this.gbMITQTY, "TSQty05", mitdef[4], 292, 56);
            this.TBQty06 = NewQtyBox(this.gbMITQTY, "TBQty06", mitdef[5], 350, 24); this.TSQty06 = NewQtyBox(this.gbMITQTY, "TSQty06", mitdef[5], 350, 56);
            #endregion

            this.groupNote = new GroupBox { Name = "groupNote", Text = "說明", Location = new Point(8, 556), Size = new Size(620, 62) };
            this.labNote1 = NewLabel(this.groupNote, "labNote1", "按[確定]儲存設定並套用至閃電下單；按[取消]放棄變更。", 10, 18);
            this.labNote2 = NewLabel(this.groupNote, "labNote2", "熱鍵請勿與系統熱鍵(Alt+F4、Ctrl+F4)重複。", 10, 38);
            this.btnOK = new TAxButton { Name = "btnOK", Text = "確定", Location = new Point(640, 572), Size = new Size(80, 32), DialogResult = DialogResult.OK };
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel = new TAxButton { Name = "btnCancel", Text = "取消", Location = new Point(728, 572), Size = new Size(80, 32), DialogResult = DialogResult.Cancel };

            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(820, 626);
            this.Controls.AddRange(new Control[] { this.tabSet, this.groupNote, this.btnOK, this.btnCancel });
            this.Font = new Font("微軟正黑體", 9.75F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "期貨閃電下單設定";
            this.Load += new EventHandler(this.DlgSetting_Load);
            this.ResumeLayout(false);
        }

        private static TabPage NewPage(string name, string text)
        {
            return new TabPage { Name = name, Text = text, UseVisualStyleBackColor = true };
        }

        private static Label NewLabel(Control parent, string name, string text, int x, int y)
        {
            Label label = new Label { Name = name, Text = text, Location = new Point(x, y), AutoSize = true };
            parent.Controls.Add(label);
            return label;
        }

        private static CheckBox NewCheckBox(Control parent, string name, string text, int x, int y, EventHandler changed = null)
        {
            CheckBox check = new CheckBox { Name = name, Text = text, Location = new Point(x, y), AutoSize = true };
            if (changed != null) check.CheckedChanged += changed;
            parent.Controls.Add(check);
            return check;
        }

        private static RadioButton NewRadio(Control parent, string name, string text, int x, int y)
        {
            RadioButton radio = new RadioButton { Name = name, Text = text, Location = new Point(x, y), AutoSize = true };
            parent.Controls.Add(radio);
            return radio;
        }

        //下拉選單: 項目的 code 即設定值
        private static TAxComboBox NewCombo(Control parent, string name, int x, int y, int width, params (string code, string name)[] items)
        {
            TAxComboBox combo = new TAxComboBox { Name = name, Location = new Point(x, y), Size = new Size(width, 24), DropDownStyle = ComboBoxStyle.DropDownList };
            foreach (var item in items)
            {
                combo.Items.Add(new TAxComboItem(item.code, item.name));
            }
            parent.Controls.Add(combo);
            return combo;
        }

        //快選張數: Tag 為預設值
        private TextBox NewQtyBox(Control parent, string name, string def, int x, int y)
        {
            TextBox box = new TextBox { Name = name, Tag = def, Text = def, Location = new Point(x, y), Size = new Size(40, 24), TextAlign = HorizontalAlignment.Right };
            box.KeyPress += new KeyPressEventHandler(this.Numeric_KeyPress);
            box.TextChanged += new EventHandler(this.Qty_TextChanged);
            parent.Controls.Add(box);
            return box;
        }

        //報價顏色: 說明 lab{name}、色塊 {name}、按鈕 btn{name} (按鈕名稱去掉 btn 即色塊名稱)
        private Label NewColorItem(string name, string text, int x, ref int y, out Label color, out TAxButton button)
        {
            Label label = NewLabel(this.gbQuotColor, "lab" + name, text, x, y + 3);
            color = new Label { Name = name, Location = new Point(x + 88, y), Size = new Size(40, 18), BorderStyle = BorderStyle.FixedSingle };
            button = new TAxButton { Name = "btn" + name, Text = "…", Location = new Point(x + 132, y - 1), Size = new Size(28, 20) };
            button.Click += new EventHandler(this.QuotColor_Click);
            this.gbQuotColor.Controls.Add(color);
            this.gbQuotColor.Controls.Add(button);
            y += 20;
            return label;
        }
        #endregion
    }
}
