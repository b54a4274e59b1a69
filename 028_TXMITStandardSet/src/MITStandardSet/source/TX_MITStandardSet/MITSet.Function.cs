/*
 * Supplies the layout, settings-loading and order-building steps for the trigger-price panel.
 * InitDictionary fills both price-type combos and, once a flash grid is linked, reloads every
 * control from the settings while IsReady is false, so the change handlers do not write the values
 * back. The layout is two tabbed panels or two stacked halves, depending on the stored
 * InterfaceStyle. When an order is built, the stored condition, tick offset, delete flags and
 * take-profit/stop-loss switches are turned into the condition string, the post-trigger price, the
 * cancel type and the take-profit/stop-loss flag of the request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;
using QuaraNo;

namespace Smart
{
    /// <summary>
    /// 觸價標準設定: 欄位、建構與 MITSet.cs 所呼叫的輔助函式。
    /// 設定值存於閃電設定檔: 價格/通知/漲跌停選項為 SERVER/TXSMART, 觸價條件為 SERVER/SMART,
    /// 停利停損的啟用由停損停利設定(Document/FixStop)決定。
    /// </summary>
    public partial class MITSet
    {
        #region 欄位
        /// <summary>ResetContent 載入設定時不回存</summary>
        bool IsReady = false;

        /// <summary>MITInitialize 連結的閃電</summary>
        TAxFlashGrid TFlash;

        /// <summary>觸發後以價格別委託的選項(市價/漲停價/跌停價)</summary>
        readonly Dictionary<string, TAxComboItem> DicPrc = new Dictionary<string, TAxComboItem>();

        /// <summary>觸價介面: Combine 委買委賣合併, Separate 委買委賣分開</summary>
        string OperationInterface
        {
            get
            {
                // Falls back to Combine while no flash grid is linked, so Alignment still works.
                return TFlash != null ? TFlash.GetSettingValue(TFSetCategory.SERVER, "InterfaceStyle", "Combine", TFSetCategory.TXSMART) : "Combine";
            }
        }

        /// <summary>委買委賣分開時目前的頁面 B/S</summary>
        string CurrSeparatePage
        {
            get
            {
                return TFlash != null ? TFlash.GetSettingValue(TFSetCategory.SERVER, "CurrPage", "B", TFSetCategory.TXSMART) : "B";
            }
            set
            {
                // Writes only when the page really changes, so setting the same page does not save
                // again.
                if (TFlash != null && !value.Equals(CurrSeparatePage))
                {
                    TFlash.SetSettingValue(TFSetCategory.SERVER, "CurrPage", value, TFSetCategory.TXSMART, true);
                }
            }
        }
        #endregion

        public MITSet()
        {
            InitializeComponent();
            //連結閃電後(MITInitialize)才加回
            this.Controls.Remove(btnInfo);
            this.Controls.Remove(btnSell);
            this.Controls.Remove(btnBuy);
            this.Controls.Remove(panelSell);
            this.Controls.Remove(panelBuy);
            this.Controls.Remove(FixStop);
            this.Controls.Remove(Notice);
            this.Controls.Remove(panelMisc);
            this.BAVol.TextChanged += NumericUpDown_TextChanged;
            this.udBOPrcTickA.TextChanged += NumericUpDown_TextChanged;
            this.udBOPrcTickB.TextChanged += NumericUpDown_TextChanged;
            this.udSOPrcTickA.TextChanged += NumericUpDown_TextChanged;
            this.udSOPrcTickB.TextChanged += NumericUpDown_TextChanged;
        }

        #region 版面
        /// <summary>
        /// 觸發後委託價格的價格別選項
        /// </summary>
        private void InitDictionary()
        {
            // Runs only once; a filled dictionary means both combos already hold the items.
            if (DicPrc.Count > 0)
            {
                return;
            }
            // Keys are the price-type codes stored in BOPrc/SOPrc, and the same item objects are
            // added to both the buy and the sell combo.
            DicPrc.Add("21", new TAxComboItem("21", "市價"));
            DicPrc.Add("9", new TAxComboItem("9", "漲停價"));
            DicPrc.Add("1", new TAxComboItem("1", "跌停價"));
            foreach (TAxComboItem item in DicPrc.Values)
            {
                this.comboBOFPrcA.Items.Add(item);
                this.comboSOFPrcA.Items.Add(item);
            }
            // Settings are reloaded only after the combos are filled, because
            // ResetOrderPriceContent selects the stored code through comboA.Find.
            if (TFlash != null)
            {
                ResetContent();
            }
        }

        private void Alignment()
        {
            // Any style other than Separate, including the Combine fallback, uses the stacked
            // layout.
            if (OperationInterface.Equals("Separate"))
            {
                AlignmentSeparate();
            }
            else
            {
                AlignmentCombine();
            }
        }

        //委買委賣分開: 上方買進/賣出頁籤, 面板佔滿其下
        private void AlignmentSeparate()
        {
            // Tabs sit 2 px below panelMisc and are 50 px wide each; the bounds mask leaves their
            // height unchanged.
            int y = panelMisc.Bottom + 2;
            this.btnBuy.SetBounds(0, y, 50, 0, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);
            this.btnSell.SetBounds(btnBuy.Right + 2, y, 50, 0, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);

            y = btnBuy.Bottom + 2;
            // Example: form height 400 with tab bottom 118 gives y 120 and a panel height of 280.
            // When no room is left, both panels keep their previous bounds.
            int height = Height - y;
            if (height <= 0)
            {
                return;
            }
            // Buy and sell panels get the same bounds; ChangeSeparatePage shows only one of them
            // at a time.
            this.panelBuy.SetBounds(0, y, Width, height, BoundsSpecified.All);
            AlignmentPanel(2, labBOPrc, panelBOPrcB, labBTCond, panelBTCondB, TBQty01, TBQty02, TBQty03, TBQty04, TBQty05, TBQty06);
            this.panelSell.SetBounds(0, y, Width, height, BoundsSpecified.All);
            AlignmentPanel(2, labSOPrc, panelSOPrcB, labSTCond, panelSTCondB, TSQty01, TSQty02, TSQty03, TSQty04, TSQty05, TSQty06);
        }

        //委買委賣合併: 上半委買, 下半委賣
        private void AlignmentCombine()
        {
            int y = panelMisc.Bottom + 2;
            // Example: height 401 with y 101 gives (401-101-1)/2 = 149 for the buy half. The sell
            // half starts at 251 and takes the remaining 150.
            int height = (Height - y - 1) / 2;
            if (height <= 0)
            {
                return;
            }
            this.panelBuy.SetBounds(0, y, Width, height, BoundsSpecified.All);
            // The full-width header button sits 3 px below the panel top, and the panel contents
            // start at the button height plus 4.
            this.btnBuy.SetBounds(0, y + 3, Width, 0, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);
            AlignmentPanel(btnBuy.Height + 4, labBOPrc, panelBOPrcA, labBTCond, panelBTCondA, TBQty01, TBQty02, TBQty03, TBQty04, TBQty05, TBQty06);

            y = panelBuy.Bottom + 1;
            this.panelSell.SetBounds(0, y, Width, Height - y, BoundsSpecified.All);
            this.btnSell.SetBounds(0, y + 3, Width, 0, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);
            AlignmentPanel(btnSell.Height + 4, labSOPrc, panelSOPrcA, labSTCond, panelSTCondA, TSQty01, TSQty02, TSQty03, TSQty04, TSQty05, TSQty06);
        }

        //面板內: 委託價格標題/價格設定, 分隔線與標題, 快選張數兩列
        private void AlignmentPanel(int top, Label labPrc, Panel panelPrc, Label labCond, Panel panelCond, params TAxButton[] qty)
        {
            // Only Y, or only location, is changed, so each control keeps the size and X it was
            // given in the designer.
            labPrc.SetBounds(0, top, 0, 0, BoundsSpecified.Y);
            panelPrc.SetBounds(0, labPrc.Bottom - 6, 0, 0, BoundsSpecified.Y);
            panelCond.SetBounds(0, panelPrc.Bottom + 8, 0, 0, BoundsSpecified.Y);
            // The condition title is right-aligned 10 px inside the condition panel and raised 8
            // px so it sits on the panel's top edge.
            labCond.SetBounds(panelCond.Right - labCond.Width - 10, panelCond.Top - 8, 0, 0, BoundsSpecified.Location);
            for (int i = 0; i < qty.Length; i++)
            {
                // Quantity buttons go in rows of three, 48 px apart, with 25 px per row. Example:
                // i=4 lands at column 1 of row 1, at x = left+2+48 and y = bottom+6+25.
                qty[i].SetBounds(panelCond.Left + 2 + (i % 3) * 48, panelCond.Bottom + 6 + (i / 3) * 25, 0, 0, BoundsSpecified.Location);
            }
        }

        /// <summary>
        /// 委買委賣分開時切換頁面, bs 空白時為上次的頁面
        /// </summary>
        private void ChangeSeparatePage(string bs)
        {
            // In the stacked layout both panels stay visible, and the stored page is neither read
            // nor written.
            if (OperationInterface.Equals("Separate"))
            {
                // An empty bs restores the stored page; a given bs is stored before it is shown.
                if (string.IsNullOrEmpty(bs))
                {
                    bs = CurrSeparatePage;
                }
                else
                {
                    CurrSeparatePage = bs;
                }
                // Any value other than S, including an unexpected code, shows the buy page.
                bool isBuy = !bs.Equals("S");
                this.btnBuy.SelectedEx = isBuy;
                this.btnSell.SelectedEx = !isBuy;
                this.panelBuy.Visible = isBuy;
                this.panelSell.Visible = !isBuy;
            }
        }
        #endregion

        #region 載入設定
        /// <summary>
        /// 舊版設定轉換: 委買賣方最佳價條件(1009/1010)改為停損(1026)/移動停損(1027), 各條件值補齊參數
        /// </summary>
        private void ResetBuyOldData()
        {
            ResetOldCondition("B");
        }

        private void ResetSellOldData()
        {
            ResetOldCondition("S");
        }

        private void ResetOldCondition(string bs)
        {
            string key = string.Format("{0}Cond", bs);
            // Only the stored codes 1009 and 1010 are rewritten; every other code is kept as it
            // is.
            string cond = TFlash.GetSettingValue(TFSetCategory.SERVER, key, "0", TFSetCategory.SMART);
            if (cond.Equals("1009"))
            {
                TFlash.SetSettingValue(TFSetCategory.SERVER, key, "1026", TFSetCategory.SMART, true);
            }
            else if (cond.Equals("1010"))
            {
                TFlash.SetSettingValue(TFSetCategory.SERVER, key, "1027", TFSetCategory.SMART, true);
            }
            // Every listed condition value is read, padded if short and written back, even when it
            // does not change.
            foreach (string id in new string[] { "1005", "1006", "1026", "1027", "1011" })
            {
                key = string.Format("{0}C_{1}", bs, id);
                string value = TFlash.GetSettingValue(TFSetCategory.SERVER, key, ConditionDefaultValue(id, bs), TFSetCategory.SMART);
                int count = value.Split(',').Count();
                // Example: "1,1,0" has 3 fields and becomes "1,1,0,0.5,1001". A 1011 value with 4
                // fields gets only ",1001". Defaults already have 5 fields and are written back
                // unchanged.
                if (!id.Equals("1011") && count <= 3)
                {
                    value += ",0.5,1001"; //多一個參數
                }
                else if (id.Equals("1011") && count <= 4)
                {
                    value += ",1001"; //多一個參數
                }
                TFlash.SetSettingValue(TFSetCategory.SERVER, key, value, TFSetCategory.SMART, true);
            }
        }

        /// <summary>
        /// 由設定檔重新載入畫面內容
        /// </summary>
        private void ResetContent()
        {
            if (TFlash == null)
            {
                return;
            }
            IsReady = false;
            this.Notice.Checked = TFlash.GetSettingValue(TFSetCategory.SERVER, Notice.Name, false, TFSetCategory.TXSMART);
            this.FixStop.Checked = TFlash.GetSettingValue(TFSetCategory.SERVER, FixStop.Name, false, TFSetCategory.TXSMART);
            this.HLmtLock.Checked = TFlash.GetSettingValue(TFSetCategory.SERVER, HLmtLock.Name, false, TFSetCategory.TXSMART);
            this.HLmtMkt.Checked = TFlash.GetSettingValue(TFSetCategory.SERVER, HLmtMkt.Name, false, TFSetCategory.TXSMART);
            this.LLmtMkt.Checked = TFlash.GetSettingValue(TFSetCategory.SERVER, LLmtMkt.Name, false, TFSetCategory.TXSMART);
            // A missing setting gives a volume of 1.
            this.BAVol.Value = TFlash.GetSettingValue(TFSetCategory.SERVER, BAVol.Name, 1, TFSetCategory.TXSMART);
            ResetOrderPriceContent("B", radioBOPrcA, udBOPrcTickA, radioBOFPrcA, comboBOFPrcA, radioBOPrcB, udBOPrcTickB, radioBOMktB, radioBOHLimitedB, radioBOLLimitedB);
            ResetOrderPriceContent("S", radioSOPrcA, udSOPrcTickA, radioSOFPrcA, comboSOFPrcA, radioSOPrcB, udSOPrcTickB, radioSOMktB, radioSOHLimitedB, radioSOLLimitedB);
            IsReady = true;
        }

        //觸發後委託價格: 價格別 BOPrc/SOPrc (0 限價加減 ticks, 21 市價, 9 漲停價, 1 跌停價) 與 ticks 數 BOPTick/SOPTick
        private void ResetOrderPriceContent(string bs, RadioButton prcA, NumericUpDown tickA, RadioButton fprcA, TAxComboBox comboA,
            RadioButton prcB, NumericUpDown tickB, params RadioButton[] flagB)
        {
            string value = TFlash.GetSettingValue(TFSetCategory.SERVER, string.Format("{0}OPrc", bs), "0", TFSetCategory.TXSMART);
            int tick = TFlash.GetSettingValue(TFSetCategory.SERVER, string.Format("{0}OPTick", bs), 0, TFSetCategory.TXSMART);
            // One stored tick count fills the up-downs of both layouts.
            tickA.Value = tickB.Value = tick;
            // Layout A uses the limit radio when the stored code equals its Tag. Otherwise it uses
            // the price-type radio with the combo item found for that code.
            if (value.Equals(prcA.Tag as string))
            {
                prcA.Checked = true;
                comboA.SelectedIndex = comboA.Items.Count > 0 ? 0 : -1;
            }
            else
            {
                fprcA.Checked = true;
                comboA.SelectedIndex = comboA.Find(value);
            }
            // Layout B checks the radio whose Tag equals the code, and falls back to the limit
            // radio prcB when none matches.
            RadioButton radio = flagB.FirstOrDefault(r => value.Equals(r.Tag as string));
            (radio ?? prcB).Checked = true;
        }
        #endregion

        #region 組單
        private decimal StringToDecimal(string value, decimal defval = 0)
        {
            try
            {
                // Convert treats null as 0 and throws on bad text; any exception returns defval.
                return Convert.ToDecimal(value);
            }
            catch
            {
                return defval;
            }
        }

        /// <summary>
        /// 觸價條件預設值: 比較方式,數值,價格比較,秒數/基準,價格種類
        /// </summary>
        private string ConditionDefaultValue(string cond, string buySell)
        {
            // The side decides the stop-loss and trailing-stop defaults: a buy stop-loss compares
            // with 1 and a sell with 2, and the trailing stop does the reverse. Unknown codes get
            // an empty value.
            if (cond.Equals("1005") || cond.Equals("1006"))
            {
                return "1,1,0,0.5,1001";
            }
            else if (cond.Equals("1026")) //停損
            {
                return buySell.Equals("B") ? "1,1,5,0.5,1001" : "2,1,5,0.5,1001";
            }
            else if (cond.Equals("1027")) //移動停損
            {
                return buySell.Equals("B") ? "2,1,5,0.5,1001" : "1,1,5,0.5,1001";
            }
            else if (cond.Equals("1011"))
            {
                return "1,1,0,0.5,1001";
            }
            return string.Empty;
        }

        private void ParseConditionValue(string data, out string operCode, out decimal arrive, out string operAttr, out decimal basePrice, out string operType)
        {
            operCode = operAttr = operType = string.Empty;
            arrive = basePrice = decimal.Zero;
            string[] conds = data.Split(',');
            // Fewer than three fields leaves every output empty or zero. The fourth and fifth
            // fields are optional and default to 0 and empty.
            if (conds != null && conds.Count() >= 3)
            {
                operCode = conds[0];
                arrive = StringToDecimal(conds[1]);
                operAttr = conds[2];
                if (conds.Count() > 3) basePrice = StringToDecimal(conds[3]);
                if (conds.Count() > 4) operType = conds[4];
            }
        }

        /// <summary>
        /// 觸價方向: 觸價高於現價為 ≧(1), 低於現價為 ≦(2), 相同時買 ≧ 賣 ≦
        /// </summary>
        private string MakeConditionPriceDirection(string bs, decimal oprc, decimal current)
        {
            // Example: a buy at 100 with current price 98 gives 1, and at 97 it gives 2.
            if (oprc > current)
            {
                return "1";
            }
            else if (oprc < current)
            {
                return "2";
            }
            return bs.Equals("B") ? "1" : "2";
        }

        /// <summary>
        /// 1.0 觸發條件字串 "條件,比較,數值1,數值2,數值3,比較2,數值4;"
        /// </summary>
        private void MakeCondition(EEyeOrdReqRec req, decimal oprc, decimal current)
        {
            string key = string.Format("{0}Cond", req.buysell);
            string buySellCond = TFlash.GetSettingValue(TFSetCategory.SERVER, key, "0", TFSetCategory.SMART);
            // Code 0 means a plain price trigger. Example: a buy at 101 with current price 100
            // sends "1001,1,101,0,0,0,0;".
            if (buySellCond.Equals("0"))
            {
                req.cond = string.Format("1001,{0},{1},0,0,0,0;", MakeConditionPriceDirection(req.buysell, oprc, current), oprc);
                return;
            }
            key = string.Format("{0}C_{1}", req.buysell, buySellCond);
            string value = TFlash.GetSettingValue(TFSetCategory.SERVER, key, ConditionDefaultValue(buySellCond, req.buysell), TFSetCategory.SMART);
            string operCode;
            decimal arrive;
            string operAttr;
            decimal basePrice;
            string operType;
            ParseConditionValue(value, out operCode, out arrive, out operAttr, out basePrice, out operType);
            // A stored comparison of 0 means automatic: the direction then comes from comparing
            // the trigger price with the current price.
            string direction = operAttr.Equals("0") ? MakeConditionPriceDirection(req.buysell, oprc, current) : operAttr;
            if (buySellCond.Equals("1026") || buySellCond.Equals("1027"))//停損, 移動停損
            {
                //以買價(1003)/賣價(1004)觸發者為 1032/1033
                bool quote = buySellCond.Equals("1026") ? operType.Equals("1003") : operType.Equals("1004");
                // A stop-loss on the bid (1003) or a trailing stop on the ask (1004) is sent as
                // 1032/1033, with direction and operCode in swapped positions. Example: the 1026
                // buy default with price 50 is not a quote and gives "1026,1,50,1,0,5,0;".
                if (quote)
                {
                    req.cond = string.Format("{0},{1},{2},{3},0,{4},0;", buySellCond.Equals("1026") ? "1032" : "1033", direction, oprc, arrive, operCode);
                }
                else
                {
                    req.cond = string.Format("{0},{1},{2},{3},0,{4},0;", buySellCond, operCode, oprc, arrive, direction);
                }
                return;
            }
            // Other conditions send a price part of the stored price type, then the condition
            // part. Example: the 1005 default, a buy at 101 and current price 100 give
            // "1001,1,101,0,0,0,0;1005,1,1,0,0,0,0;".
            req.cond = string.Format("{0},{1},{2},0,0,0,0;", operType, direction, oprc);
            if (buySellCond.Equals("1011"))
            {
                // 1011 sends basePrice times 1000, so a base of 0.5 is sent as 500.0.
                req.cond += string.Format("1011,{0},{1},{2},0,{3},{4};", operCode, arrive, basePrice * 1000, direction, oprc);
            }
            else
            {
                req.cond += string.Format("{0},{1},{2},0,0,0,0;", buySellCond, operCode, arrive);
            }
        }

        /// <summary>
        /// 觸發後委託價格: 限價(0)時由觸價加減設定的 ticks, 不超過漲跌停; 刪指定價單時不加減
        /// </summary>
        private string MakeOrderPrice(string order_market, string order_code, string buysell, string price_flag, decimal price, decimal h_limited, decimal l_limited)
        {
            // Without a flash grid or a code component, every price type gives 0.0000.
            if (TFlash != null && AxisCode != null)
            {
                int value = 0;
                if (!TFlash.GetSettingValue(TFSetCategory.SERVER, string.Format("{0}DelSPOrd", buysell), false, TFSetCategory.TXSMART))
                {
                    value = TFlash.GetSettingValue(TFSetCategory.SERVER, buysell.Equals("B") ? "BOPTick" : "SOPTick", 0, TFSetCategory.TXSMART);
                }
                if (price_flag.Equals("0"))
                {
                    // isUp is true for a buy with a non-negative tick count or a sell with a
                    // non-positive one. The sign is then dropped, and each step adds the unit
                    // returned for that direction at the current price.
                    bool isUp = buysell.Equals("B") ? (value >= 0) : (value <= 0);
                    value = Math.Abs(value);
                    // F is futures and O is options; any other market is treated as stock.
                    if (order_market.Equals("F"))
                    {
                        AxFutureKind kind = AxisCode.DecodeFutKind(order_code);
                        for (; value > 0; value--)
                        {
                            price += AxisCode.FutureTickUnit(kind, price, isUp);
                        }
                    }
                    else if (order_market.Equals("O"))
                    {
                        AxOptionKind kind = AxisCode.DecodeOptKind(order_code);
                        for (; value > 0; value--)
                        {
                            price += AxisCode.OptionTickUnit(kind, price, isUp);
                        }
                    }
                    else
                    {
                        AxStockKind kind = AxisCode.DecodeStkKind(order_code);
                        for (; value > 0; value--)
                        {
                            price += AxisCode.StockTickUnit(kind, price, isUp);
                        }
                    }
                    // The result is held inside the limits: above h_limited returns the upper
                    // limit and below l_limited returns the lower one, each with four decimals.
                    if (price > h_limited)
                    {
                        return h_limited.ToString("0.0000");
                    }
                    else if (price < l_limited)
                    {
                        return l_limited.ToString("0.0000");
                    }
                    return price.ToString("0.0000");
                }
            }
            // Price types other than 0 (market, limit up, limit down) always send 0.0000.
            return "0.0000";
        }

        /// <summary>
        /// 觸發時刪單方式: 11 刪指定價單, 3 刪買賣單, 1 刪買單, 2 刪賣單, 0 不刪
        /// </summary>
        private string MakeSmartType(string buysell)
        {
            bool delBuy = TFlash.GetSettingValue(TFSetCategory.SERVER, string.Format("{0}DelBOrd", buysell), false, TFSetCategory.TXSMART);
            bool delSell = TFlash.GetSettingValue(TFSetCategory.SERVER, string.Format("{0}DelSOrd", buysell), false, TFSetCategory.TXSMART);
            // Delete-at-specified-price takes precedence over both the buy and the sell delete
            // flags.
            if (TFlash.GetSettingValue(TFSetCategory.SERVER, string.Format("{0}DelSPOrd", buysell), false, TFSetCategory.TXSMART))
            {
                return "11";
            }
            else if (delBuy && delSell)
            {
                return "3";
            }
            else if (delBuy)
            {
                return "1";
            }
            else if (delSell)
            {
                return "2";
            }
            return "0";
        }

        /// <summary>
        /// 套用停利停損: 1 要帶停利停損(FS3), 0 一般觸價(FEE), -1 庫存沖銷委託不支援
        /// </summary>
        private int VerifyFixStop(string bs, string otyp)
        {
            // The check runs only when the panel option is visible, enabled and checked, and
            // FixStopSet enables that side; otherwise 0 is returned with no check.
            if (FixStop.Visible && FixStop.Enabled && FixStop.Checked && IsFixStopEnabled(bs))
            {
                if (("B".Equals(bs) && "4".Equals(otyp)) ||
                    ("S".Equals(bs) && "3".Equals(otyp)) ||
                    ("S".Equals(bs) && "0".Equals(otyp)))
                {
                    MessageBox.Show(this, "停利停損單不支援[現賣]或[資賣]或[券買]庫存沖銷委託！", "觸價停利停損下單檢核", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return -1;
                }
                return 1;
            }
            return 0;
        }

        //停損停利設定(FixStopSet)是否啟用了該方向的停利或停損
        private bool IsFixStopEnabled(string bs)
        {
            if (TFlash.GetSettingValue(TFSetCategory.Document, bs.Equals("B") ? "BProfit" : "SProfit", false, TFSetCategory.FixStop))
            {
                return true;
            }
            return TFlash.GetSettingValue(TFSetCategory.Document, bs.Equals("B") ? "BLoss" : "SLoss", false, TFSetCategory.FixStop);
        }
        #endregion

        #region 設定事件
        //觸發通知/套用停利停損/漲跌停選項: 以元件名稱存檔
        private void Notice_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox check = sender as CheckBox;
            // Ignored while ResetContent is loading or when no flash grid is linked. The control's
            // Name is the setting key, so renaming a control changes where its value is stored.
            if (check != null && IsReady && TFlash != null)
            {
                TFlash.SetSettingValue(TFSetCategory.SERVER, check.Name, check.Checked.ToString(), TFSetCategory.TXSMART, true);
            }
        }

        private void BAVol_ValueChanged(object sender, EventArgs e)
        {
            if (IsReady && TFlash != null)
            {
                // Saved as the decimal's text, under the control name; ResetContent reads it back
                // with a default of 1.
                TFlash.SetSettingValue(TFSetCategory.SERVER, BAVol.Name, BAVol.Value.ToString(), TFSetCategory.TXSMART, true);
            }
        }
        #endregion
    }
}
