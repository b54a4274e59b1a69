/*
 * Provides a settings panel with three check boxes for stock order modes: new-then-delete,
 * delete-buy-on-fill and delete-sell-on-fill. It also turns flash-grid clicks into stock order
 * requests. Check-box states and other options are read and written through AxisCode.TFDoc under
 * the key held in GuidDoc. OrderInitialize must run first: it sets the grid and key and loads the
 * saved check states. NewOrderSingle and NewOrderMulti then check which mode applies and build a
 * request header. They add pairs of linked records, may ask the user to confirm, and pass the
 * request to AxOrdMgmt. Futures, options and foreign markets are refused with false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TorneNex;
using TorneNex.Attributes;
using QuaraNo;
using RalvoTia;

namespace Order
{
    /// <summary>
    /// OSet: Set of Order
    /// </summary>
    public class OSet : TAxForm, IFlashOrdSetInterface
    {
        /// <summary>
        /// Stays false until OrderInitialize has loaded the saved check states, so the
        /// CheckedChanged handlers that fire during that load do not write the values back.
        /// </summary>
        private bool IsReady;
        private TAxFlashGrid TFlash;
        private IContainer components;
        private TAxCheckBox SDealDelS;
        private TAxCheckBox BDealDelB;
        private TAxCheckBox OSeqOrdFirst;
        private Panel panelOSet;
        private TAxLabel labOSet;
        /// <summary>
        /// Empty until OrderInitialize assigns it; while empty, every GetSettingValue overload
        /// returns its default and SetSettingValue returns false.
        /// </summary>
        private string GuidDoc = string.Empty;

        public OSet()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 取得設定值
        /// </summary>
        /// <param name="category">[必]設定項目類別</param>
        /// <param name="name">[必]設定項目名稱</param>
        /// <param name="defaultValue">[必]預設值</param>
        /// <param name="sub_cate">子類別, 使用 TFSetCategory.Custom</param>
        /// <returns>設定值</returns>
        public string GetSettingValue(TFSetCategory category, string name, string defaultValue, TFSetCategory sub_cate = TFSetCategory.Default)
        {
            // Routes the lookup by category. Default reads the key at the document root with an
            // empty category. Any other category with a Default sub category reads directly under
            // that category. A non-default sub category reads a node nested under the category.
            // Example: (Custom, "Cond", "ROD") reads key Cond under the Custom category and yields
            // "ROD" when it is absent.
            if (this.AxisCode != null && this.AxisCode.TFDoc != null && !string.IsNullOrEmpty(this.GuidDoc))
            {
                if (category == TFSetCategory.Default) return this.AxisCode.TFDoc.GetValue(this.GuidDoc, string.Empty, name, defaultValue);
                else
                {
                    if (sub_cate == TFSetCategory.Default) return this.AxisCode.TFDoc.GetValue(this.GuidDoc, category.GetStringValue(), name, defaultValue);
                    else return this.AxisCode.TFDoc.GetNodeValue(this.GuidDoc, category.GetStringValue(), sub_cate.GetStringValue(), name, defaultValue);
                }
            }
            else return defaultValue;
        }

        /// <summary>
        /// 取得設定值
        /// </summary>
        /// <param name="category">[必]設定項目類別</param>
        /// <param name="name">[必]設定項目名稱</param>
        /// <param name="defaultValue">[必]預設值</param>
        /// <param name="sub_cate">子類別, 使用 TFSetCategory.Custom</param>
        /// <returns>設定值</returns>
        public bool GetSettingValue(TFSetCategory category, string name, bool defaultValue, TFSetCategory sub_cate = TFSetCategory.Default)
        {
            // Same three-way routing as the string overload, returning a bool; used for the
            // check-box states and the on/off options such as OSplit and HideEMsg.
            if (this.AxisCode != null && this.AxisCode.TFDoc != null && !string.IsNullOrEmpty(this.GuidDoc))
            {
                if (category == TFSetCategory.Default) return this.AxisCode.TFDoc.GetValue(this.GuidDoc, string.Empty, name, defaultValue);
                else
                {
                    if (sub_cate == TFSetCategory.Default) return this.AxisCode.TFDoc.GetValue(this.GuidDoc, category.GetStringValue(), name, defaultValue);
                    else return this.AxisCode.TFDoc.GetNodeValue(this.GuidDoc, category.GetStringValue(), sub_cate.GetStringValue(), name, defaultValue);
                }
            }
            else return defaultValue;
        }

        /// <summary>
        /// 取得設定值
        /// </summary>
        /// <param name="category">[必]設定項目類別</param>
        /// <param name="name">[必]設定項目名稱</param>
        /// <param name="defaultValue">[必]預設值</param>
        /// <param name="sub_cate">子類別, 使用 TFSetCategory.Custom</param>
        /// <returns>設定值</returns>
        public int GetSettingValue(TFSetCategory category, string name, int defaultValue, TFSetCategory sub_cate = TFSetCategory.Default)
        {
            // Same routing again for integer options such as SplitQty and SplitRandom.
            if (this.AxisCode != null && this.AxisCode.TFDoc != null && !string.IsNullOrEmpty(this.GuidDoc))
            {
                if (category == TFSetCategory.Default) return this.AxisCode.TFDoc.GetValue(this.GuidDoc, string.Empty, name, defaultValue);
                else
                {
                    if (sub_cate == TFSetCategory.Default) return this.AxisCode.TFDoc.GetValue(this.GuidDoc, category.GetStringValue(), name, defaultValue);
                    else return this.AxisCode.TFDoc.GetNodeValue(this.GuidDoc, category.GetStringValue(), sub_cate.GetStringValue(), name, defaultValue);
                }
            }
            else return defaultValue;
        }

        /// <summary>
        /// 設定設定值
        /// </summary>
        /// <param name="category">[必]設定項目類別</param>
        /// <param name="name">[必]設定項目名稱</param>
        /// <param name="value">[必]設定值</param>
        /// <param name="sub_cate">子類別, 使用 TFSetCategory.Custom</param>
        /// <returns>設定值</returns>
        public bool SetSettingValue(TFSetCategory category, string name, string value, TFSetCategory sub_cate = TFSetCategory.Default, bool save = true)
        {
            // Writes use the same category and sub category routing as the reads, and pass save
            // straight through to the document; the result is whatever the document reports.
            if (this.AxisCode != null && this.AxisCode.TFDoc != null && !string.IsNullOrEmpty(this.GuidDoc))
            {
                if (category == TFSetCategory.Default) return this.AxisCode.TFDoc.SetValue(this.GuidDoc, string.Empty, name, value, save);
                else
                {
                    if (sub_cate == TFSetCategory.Default) return this.AxisCode.TFDoc.SetValue(this.GuidDoc, category.GetStringValue(), name, value, save);
                    else return this.AxisCode.TFDoc.SetNodeValue(this.GuidDoc, category.GetStringValue(), sub_cate.GetStringValue(), name, value, save);
                }
            }
            // Reached when there is no document or no key yet, so nothing is stored.
            return false;
        }

        #region Order

        /// <summary>
        /// 是否啟用委託設定
        /// </summary>
        /// <param name="msg">提示訊息</param>
        /// <returns>未啟用(T) / 啟用(F)</returns>
        private bool IsSupport(string bs, out string msg)
        {
            // Checks the modes in priority order and returns true as soon as one applies, with a
            // short tag for the log. New-then-delete wins for either side; the buy and sell fill
            // modes only match their own side. Example: only BDealDelB checked and bs "S" gives
            // false with an empty tag.
            msg = string.Empty;
            if (this.OSeqOrdFirst.Checked)
            {
                msg = "(先新後刪)";
                return true;
            }
            else if (this.BDealDelB.Checked && bs.Equals("B"))
            {
                msg = "(買成刪買)";
                return true;
            }
            else if (this.SDealDelS.Checked && bs.Equals("S"))
            {
                msg = "(賣成刪賣)";
                return true;
            }
            else return false;
        }

        /// <summary>
        /// 條件別
        /// </summary>
        /// <returns>條件別</returns>
        private string OrdCondition()
        {
            // Maps the stored condition to a one-letter code: "IOC" gives "I", "FOK" gives "F",
            // and the default "ROD" or any other value gives "R".
            string value = this.GetSettingValue(TFSetCategory.Custom, "Cond", "ROD", TFSetCategory.Default);
            if (value.Equals("IOC")) return "I";
            else if (value.Equals("FOK")) return "F";
            else return "R";
        }

        /// <summary>
        /// [股市單]創建委託請求表頭
        /// </summary>
        /// <param name="func">下單別</param>
        /// <param name="confirm">開啟 委託確認視窗(T) / 關閉 委託確認視窗(F)</param>
        /// <returns>建立成功(!null) / 建立失敗(null)</returns>
        private SOrdReq NewStkHeader(string func, bool confirm)
        {
            SOrdReq req = new SOrdReq { };
            if (req != null)
            {
                req.head.mpid = this.GetNameDLL();
                req.head.function = func;
                // A confirm request starts from ECONFIRM, otherwise from EMPTY. EINPUT is OR'd in
                // unless the HideEMsg quick setting is true. Example: confirm false with HideEMsg
                // false yields EINPUT alone.
                req.module = confirm ? PromptModule.ECONFIRM : PromptModule.EMPTY;
                if (!this.GetSettingValue(TFSetCategory.Custom, "HideEMsg", false, TFSetCategory.Quickset)) req.module |= PromptModule.EINPUT;
                this.TraceLog($"下單訊息視窗[{req.module.ToString()}]");
                return req;
            }
            else return null;
        }

        /// <summary>
        /// [股市單]創建委託請求
        /// </summary>
        /// <param name="func">下單別</param>
        /// <param name="bhno">分點</param>
        /// <param name="acno">帳號</param>
        /// <param name="symb">商品</param>
        /// <param name="bs">買賣</param>
        /// <param name="otyp">作業別</param>
        /// <param name="prcf">價格旗標</param>
        /// <param name="oprc">委託價格</param>
        /// <param name="oqty">委託數量</param>
        /// <param name="oknd">下單類別</param>
        /// <param name="cond">條件別</param>
        /// <param name="unit">委託單位</param>
        /// <param name="msg">下單訊息</param>
        /// <returns>建立成功(!null) / 建立失敗(null)</returns>
        private SOrdReqRec NewStkRec(OrdFunc func, string bhno, string acno, string symb, string bs, string otyp, string prcf, string oprc, int oqty, string oknd, string cond, int unit, out string msg)
        {
            msg = string.Empty;
            SOrdReqRec rec = new SOrdReqRec { };
            if (rec != null)
            {
                rec.bhno = bhno;
                rec.acno = acno;
                // The market is TWSE when CommNrmCode finds the symbol as a stock, and Normal in
                // every other case.
                rec.omkt = this.AxisCode.CommNrmCode(symb, SymbMarket.STOCK) != null ? $"{OrdMarket.TWSE.GetStringValue()}" : $"{OrdMarket.Normal.GetStringValue()}";
                rec.func = $"{func.GetStringValue()}";
                rec.buys = bs;
                rec.symb = symb;
                rec.prcf = prcf;
                rec.oprc = oprc;
                // The quantity sent is lots times unit. Example: oqty 3 with unit 1000 gives
                // "3000". Zero or a negative count leaves the field empty, which is how the delete
                // records built with 0 carry no quantity.
                rec.oqty = oqty > 0 ? (oqty * unit).ToString() : string.Empty;
                rec.oknd = oknd;
                rec.otyp = otyp;
                rec.cond = cond;
                rec.unit = unit;
                // The summary returned through msg feeds the caller's trace log only; it is not
                // part of the request.
                msg = $"下單別[{rec.func}] 市場[{rec.omkt}] 帳號[{rec.bhno}{rec.acno}] 買賣[{rec.buys}] 商品[{rec.symb}] 數量[{rec.oqty}] 作業別[{rec.oknd}] 現資券[{rec.otyp}] 條件[{rec.cond}] 價格[{rec.prcf}][{rec.oprc}]";
                return rec;
            }
            else return null;
        }

        /// <summary>
        /// [股市單]新單後刪單
        /// </summary>
        /// <param name="req">委託請求</param>
        /// <param name="bhno">分點</param>
        /// <param name="acno">帳號</param>
        /// <param name="symb">商品</param>
        /// <param name="bs">買賣</param>
        /// <param name="otyp">作業別</param>
        /// <param name="prcf">價格旗標</param>
        /// <param name="oprc">委託價格</param>
        /// <param name="oqty">委託數量</param>
        /// <param name="oknd">下單類別</param>
        /// <param name="cond">條件別</param>
        /// <param name="unit">委託單位</param>
        /// <returns>建立成功(T) / 建立失敗(F)</returns>
        private bool NewOSeqOFirstRec(SOrdReq req, string bhno, string acno, string symb, string bs, string otyp, string prcf, string oprc, int oqty, string oknd, string cond, int unit)
        {
            if (req == null) return false;
            // Builds a new-by-key record and a delete-by-key record for the same order.
            SOrdReqRec rec = this.NewStkRec(OrdFunc.NewByKey, bhno, acno, symb, bs, otyp, prcf, oprc, oqty, oknd, cond, unit, out string msg);
            // The delete record passes quantity 0, so its oqty is empty.
            SOrdReqRec del_rec = this.NewStkRec(OrdFunc.DelByKey, bhno, acno, symb, bs, otyp, prcf.Equals("M") ? prcf : string.Empty, oprc, 0, oknd, cond, unit, out string del_msg); // 刪單時， prcf 只帶 [M]

            if (rec == null || del_rec == null) return false;
            else
            {
                // Only this mode sets the header version, and it does so before the records are
                // added.
                req.head.version = "1";
                // The new record is added before the delete record, so the request carries them in
                // that order.
                req.Add(rec);
                req.Add(del_rec);

                //* 拆單
                string split_msg = "N";
                // Splitting needs both the UNaHead privilege on the grid and the OSplit order
                // setting; here it applies to the new record only.
                if (this.TFlash.FPrivileges.HasFlag(FlashPrivilege.UNaHead) && this.GetSettingValue(TFSetCategory.Custom, "OSplit", false, TFSetCategory.Orderset))
                {
                    int split = 0;
                    // Random mode fills random_split_order_count, and only when the configured
                    // count is no more than the lot count. Any other mode value uses a fixed size
                    // per piece.
                    if (this.GetSettingValue(TFSetCategory.Custom, "SplitMode", "FixQty", TFSetCategory.Orderset).Equals("Radnom"))
                    {
                        split = this.GetSettingValue(TFSetCategory.Custom, "SplitRandom", 1, TFSetCategory.Orderset);
                        if (split <= oqty)
                        {
                            rec.random_split_order_count = Convert.ToChar(split).ToString();
                            split_msg = $"Y,亂數拆{split}筆";
                        }
                    }
                    else
                    {
                        split = this.GetSettingValue(TFSetCategory.Custom, "SplitQty", 499, TFSetCategory.Orderset);
                        // The fixed piece size is in lots and is scaled by unit. Example: the
                        // default 499 with unit 1000 gives part_qty "499000".
                        rec.part_qty = (split * unit).ToString();
                        split_msg = $"Y,每筆{split}張";
                    }
                }
                this.TraceLog($"{msg} 拆單[{split_msg}]");
                // Tags the delete record so it can be told apart from the new record it follows.
                del_rec.ext_msg = "新單後刪單";
                this.TraceLog(msg);
                return true;
            }
        }

        /// <summary>
        /// [股市單]成交後刪單
        /// </summary>
        /// <param name="req">委託請求</param>
        /// <param name="bhno">分點</param>
        /// <param name="acno">帳號</param>
        /// <param name="symb">商品</param>
        /// <param name="bs">買賣</param>
        /// <param name="otyp">作業別</param>
        /// <param name="prcf">價格旗標</param>
        /// <param name="oprc">委託價格</param>
        /// <param name="oqty">委託數量</param>
        /// <param name="oknd">下單類別</param>
        /// <param name="cond">條件別</param>
        /// <param name="unit">委託單位</param>
        /// <returns>建立成功(T) / 建立失敗(F)</returns>
        private bool NewDealDelRec(SOrdReq req, string bhno, string acno, string symb, string bs, string otyp, string prcf, string oprc, int oqty, string oknd, string cond, int unit)
        {
            if (req == null) return false;
            // Creates the A record, a Condition order that acts as the trigger. A New order is
            // created as the C record that the trigger is linked to. Both use the same price and
            // quantity.
            SOrdReqRec rec = this.NewStkRec(OrdFunc.Condition, bhno, acno, symb, bs, otyp, prcf, oprc, oqty, oknd, cond, unit, out string msg_A);
            SOrdReqRec del_rec = this.NewStkRec(OrdFunc.New, bhno, acno, symb, bs, otyp, prcf, oprc, oqty, oknd, cond, unit, out string msg_B);

            if (rec == null || del_rec == null) return false;
            else
            {
                req.Add(rec);
                req.Add(del_rec);

                //* A單: 條件單
                rec.part_qty = "0";
                rec.order_link = "B";
                rec.trigger_condition = "02";
                rec.trigger_qty = unit.ToString();
                rec.trigger_deal = "N";
                // The tag is generated from characters 2 to 5 of the module name, so that name
                // must be at least six characters long. The C record later copies this tag.
                rec.udertag = this.AxisCode.GenSeqNo("V", this.GetNameDLL().Substring(2, 4), "FCO");
                this.TraceLog($"{msg_A} 條件[{rec.order_link},{rec.trigger_condition},{rec.trigger_qty},{rec.trigger_deal}]");

                //* 拆單
                string split_msg = "N";
                // The same split options as the new-then-delete path, but here they are applied to
                // the C record.
                if (this.TFlash.FPrivileges.HasFlag(FlashPrivilege.UNaHead) && this.GetSettingValue(TFSetCategory.Custom, "OSplit", false, TFSetCategory.Orderset))
                {
                    int split = 0;
                    if (this.GetSettingValue(TFSetCategory.Custom, "SplitMode", "FixQty", TFSetCategory.Orderset).Equals("Radnom"))
                    {
                        // 亂數
                        split = this.GetSettingValue(TFSetCategory.Custom, "SplitRandom", 1, TFSetCategory.Orderset);
                        if (split <= oqty)
                        {
                            del_rec.random_split_order_count = Convert.ToChar(split).ToString();
                            split_msg = $"Y,亂數拆{split}筆";
                        }
                    }
                    else
                    {
                        // 固定
                        split = this.GetSettingValue(TFSetCategory.Custom, "SplitQty", 499, TFSetCategory.Orderset);
                        del_rec.part_qty = (split * unit).ToString();
                        split_msg = $"Y,每筆{split}張";
                    }
                }

                //* C單: 條件單關聯單
                del_rec.order_link = "C";
                // Sharing the A record's tag is what ties the C record to its trigger.
                del_rec.udertag = rec.udertag;
                this.TraceLog($"{msg_B} 拆單[{split_msg}] 條件[{del_rec.order_link}]");
                return true;
            }
        }

        /// <summary>
        /// 下單確認
        /// </summary>
        /// <param name="msg">詢問訊息</param>
        /// <param name="caption">詢問標題</param>
        private bool OrderConfirmation(string msg, string caption)
        {
            try
            {
                // The prompt is shown only when bit 14 of ORDER_STATUS is set. Example: a status
                // of 16384 has that bit. If the bit is clear, or the status cannot be parsed as an
                // unsigned number, control drops to the end and the order goes out without a
                // prompt.
                if ((Convert.ToUInt64(this.Pop("ORDER_STATUS")) & 1UL << 14) != 0)
                {
                    if (MessageBox.Show(this, msg, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        this.TraceLog($"{caption}盒按下 <是>");
                        return true;
                    }
                    else
                    {
                        this.TraceLog($"{caption}盒按下 <否>");
                        return false;
                    }
                }
            }
            catch { }
            // Reached when no prompt was needed, so the caller proceeds as if the user had agreed.
            this.TraceLog($"不出示{caption}盒直接送單");
            return true;
        }
        #endregion
        #region Multi-Order

        /// <summary>
        /// 取下個升降
        /// </summary>
        /// <param name="kind">金融商品交易規則</param>
        /// <param name="price">委託價格</param>
        /// <param name="h_limit">漲停價格</param>
        /// <param name="l_limit">跌停價格</param>
        /// <param name="tick">距離配置價格跳動點數</param>
        /// <param name="plus">往上(T) / 往下(F)</param>
        /// <returns>有效價格(>=L_LIMIT && <=H_LIMIT) / 無效價格</returns>
        private decimal FindPrice(AxStockKind kind, decimal price, decimal h_limit, decimal l_limit, int tick, bool plus)
        {
            // Steps tick times from the current price. Each step adds the increment StockTickUnit
            // returns for the price reached so far, so step size can change between price bands.
            // plus selects the direction. A price outside the range from l_limit to h_limit
            // becomes -99999999, the marker callers compare against. A tick of 0 returns the price
            // unchanged when it is in range.
            for (int i = 0; i < tick; i++) price += this.AxisCode.StockTickUnit(kind, price, plus);
            return price <= h_limit && price >= l_limit ? price : new Decimal(-99999999);
        }
        #endregion

        #region FlashOrderSetInterface
        /// <summary>
        /// 初始化設定
        /// </summary>
        /// <param name="flash">閃電面版</param>
        /// <param name="guid">快設值存取代號</param>
        public void OrderInitialize(TAxFlashGrid flash, string guid)
        {
            // The order methods return false until this has set the grid.
            this.TFlash = flash;
            this.GuidDoc = guid;

            // Loads the boxes in order with IsReady still false, so the handlers still enforce
            // exclusivity but do not save. New-then-delete is loaded first, so a checked fill box
            // loaded after it clears it.
            this.OSeqOrdFirst.Checked = this.GetSettingValue(TFSetCategory.Custom, this.OSeqOrdFirst.Name, false, TFSetCategory.Quickset);
            this.BDealDelB.Checked = this.GetSettingValue(TFSetCategory.Custom, this.BDealDelB.Name, false, TFSetCategory.Quickset);
            this.SDealDelS.Checked = this.GetSettingValue(TFSetCategory.Custom, this.SDealDelS.Name, false, TFSetCategory.Quickset);
            // From here on every check change is written back to the quick settings.
            this.IsReady = true;
        }

        /// <summary>
        /// 是否啟用自定義版面
        /// </summary>
        public void ChangeDisplayPalette()
        {
            // With QSDIY on, the system palette is dropped. The form and its controls are painted
            // white on black, or black on white when WholeStyle is exactly "White"; any other
            // value gives the black background.
            if (this.GetSettingValue(TFSetCategory.Custom, "QSDIY", false, TFSetCategory.Window))
            {
                this.SysPalette = false;
                bool wl_white = this.GetSettingValue(TFSetCategory.Custom, "WholeStyle", "Black", TFSetCategory.Window).Equals("White");//整體設定值

                this.BackColor = wl_white ? Color.White : Color.Black;
                this.OSeqOrdFirst.BackColor = wl_white ? Color.White : Color.Black;
                this.BDealDelB.BackColor = wl_white ? Color.White : Color.Black;
                this.SDealDelS.BackColor = wl_white ? Color.White : Color.Black;
                this.labOSet.BackColor = wl_white ? Color.White : Color.Black;

                this.ForeColor = wl_white ? Color.Black : Color.White;
                this.OSeqOrdFirst.ForeColor = wl_white ? Color.Black : Color.White;
                this.BDealDelB.ForeColor = wl_white ? Color.Black : Color.White;
                this.SDealDelS.ForeColor = wl_white ? Color.Black : Color.White;
                this.labOSet.ForeColor = wl_white ? Color.Black : Color.White;
            }
            else
            {
                this.SysPalette = true;
                // With QSDIY off, the system palette is restored and reapplied.
                this.onDllSetPal();
            }
        }

        /// <summary>
        /// 送出單筆委託
        /// </summary>
        /// <param name="mkt">市場別</param>
        /// <param name="acno">帳號</param>
        /// <param name="symb">商品</param>
        /// <param name="bs">買賣</param>
        /// <param name="otyp">作業別</param>
        /// <param name="prcf">閃電價格標記</param>
        /// <param name="oprc">委託價格</param>
        /// <param name="oqty">委託數量</param>
        /// <param name="unit">委託單位</param>
        /// <param name="log">日誌</param>
        /// <returns>成功(T) / 失敗(F)</returns>
        public bool NewOrderSingle(SymbMarket mkt, string acno, string symb, string bs, string otyp, string prcf, string oprc, string oqty, int unit, string log)
        {
            // Nothing can be built or sent without the grid, the code document and the order
            // manager.
            if (this.TFlash == null || this.AxisCode == null || this.AxisCode.TFDoc == null || this.AxOrdMgmt == null) return false;
            // Refused when no mode applies to this side. The account must split on '-' into at
            // least two parts: the first is the branch and the second the account, and any further
            // parts are ignored. Example: "1234-567890" gives bhno "1234" and acno "567890".
            if (!this.IsSupport(bs, out string msg_a)) return false;
            else if (string.IsNullOrEmpty(symb) || string.IsNullOrEmpty(acno) || acno.Split('-')?.Count() < 2) return false;

            this.TraceLog($"閃電[{mkt.ToString()}][{log}{msg_a}]下單");
            string[] arrAcNo = acno.Split('-');
            int iQty;
            // Text that is not an integer becomes 0, which leaves the quantity field empty in the
            // records.
            try { iQty = Convert.ToInt32(oqty); }
            catch { iQty = 0; }

            // Only stock markets are handled; futures, options and foreign orders fall through to
            // false.
            if (mkt != SymbMarket.FUTURE && mkt != SymbMarket.OPTION && mkt != SymbMarket.FOREIGN)
            {
                //* 股市
                string knd = StkOrdKind.Spot.GetStringValue();
                string cond = this.OrdCondition();

                if (this.OSeqOrdFirst.Checked)
                {
                    //* 先新單後刪單
                    SOrdReq req = this.NewStkHeader("0", true);
                    if (req == null) return false;
                    else if (this.NewOSeqOFirstRec(req, arrAcNo[0], arrAcNo[1], symb, bs, otyp, prcf, oprc, iQty, knd, cond, unit))
                    {
                        this.AxOrdMgmt.StockSendOrder(req, this.GetMainScreen().AxisMainWindow, 50, true);
                    }
                    return true;
                }
                else if ((this.BDealDelB.Checked && bs.Equals("B")) || (this.SDealDelS.Checked && bs.Equals("S")))
                {
                    //* 成交後刪單
                    SOrdReq req = this.NewStkHeader("1", false);
                    if (req == null) return false;
                    else if (this.NewDealDelRec(req, arrAcNo[0], arrAcNo[1], symb, bs, otyp, prcf, oprc, iQty, knd, cond, unit))
                    {
                        string text = $"您是否確定啟動成交後刪{(bs.Equals("B") ? "買" : "賣")}單委託?";
                        // When EMPCHECK is "Y", the side is sell and the symbol is "2883", an
                        // insider-reporting reminder is appended to the question.
                        var is_emp = this.Pop("EMPCHECK");
                        if (is_emp.Equals("Y") && bs.Equals("S") && symb.Equals("2883"))
                            text += "\r\n溫馨小提醒：內部人(含本人、配偶與未成年子女合計)單日欲賣出凱基金(2883)累計超過10張者，請記得應先依法完成內部人申報事宜，以免遭受24萬罰金與公司相關懲處。";
                        if (this.OrderConfirmation(text, "成交後刪單確認"))
                        {
                            this.AxOrdMgmt.StockSendOrder(req, this.GetMainScreen().AxisMainWindow, 50, true);
                        }
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 送出多筆委託
        /// </summary>
        /// <param name="symb">商品</param>
        /// <param name="bs">買賣</param>
        /// <param name="otyp">作業別</param>
        /// <param name="oprc">委託價格</param>
        /// <param name="h_limit">漲停價</param>
        /// <param name="l_limit">跌停價</param>
        /// <param name="oqty">委託數量</param>
        /// <param name="unit">委託單位</param>
        /// <param name="tick">距離配置價格跳動點數</param>
        /// <param name="num">距離配置價格數量</param>
        /// <param name="log">日誌</param>
        public bool NewOrderMulti(SymbMarket mkt, string acno, string symb, string bs, string otyp, decimal oprc, decimal h_limit, decimal l_limit, string oqty, int unit, int tick, int num, string log)
        {
            if (this.TFlash == null || this.AxisCode == null || this.AxisCode.TFDoc == null || this.AxOrdMgmt == null) return false;
            if (!this.IsSupport(bs, out string msg_a)) return false;
            else if (string.IsNullOrEmpty(symb) || string.IsNullOrEmpty(acno) || acno.Split('-')?.Count() < 2) return false;

            string[] arrAcNo = acno.Split('-');
            // Negative tick counts are treated as positive; the direction comes from the side
            // instead, and FindPrice steps with plus set only for sells.
            tick = Math.Abs(tick);
            this.TraceLog($"閃電[{mkt.ToString()}][{log}{msg_a}]鋪價下單 隔[{tick}]鋪[{num}]");
            int iQty;
            try { iQty = Convert.ToInt32(oqty); }
            catch { iQty = 0; }

            if (mkt != SymbMarket.FUTURE && mkt != SymbMarket.OPTION && mkt != SymbMarket.FOREIGN)
            {
                //* 股市
                AxStockKind kind = this.AxisCode.DecodeStkKind(symb);
                string knd = StkOrdKind.Spot.GetStringValue();
                string cond = this.OrdCondition();

                // In this mode num and tick are ignored and a single new-then-delete pair is sent
                // at oprc.
                if (this.OSeqOrdFirst.Checked)
                {
                    //*先新單後刪單
                    SOrdReq req = this.NewStkHeader("0", true);
                    if (req == null) return false;

                    // A price equal to the upper limit is flagged UpLMT, one equal to the lower
                    // limit DnLMT, and any other price TM.
                    string prcf = oprc == h_limit ? OrdPrcf.UpLMT.GetStringValue() : oprc == l_limit ? OrdPrcf.DnLMT.GetStringValue() : OrdPrcf.TM.GetStringValue(); // 漲跌停
                    if (this.NewOSeqOFirstRec(req, arrAcNo[0], arrAcNo[1], symb, bs, otyp, prcf, oprc.ToString(), iQty, knd, cond, unit))
                    {
                        this.AxOrdMgmt.StockSendOrder(req, this.GetMainScreen().AxisMainWindow, 50, true);
                    }
                    return true;
                }
                else if ((this.BDealDelB.Checked && bs.Equals("B")) || (this.SDealDelS.Checked && bs.Equals("S")))
                {
                    //* 成交後刪單
                    SOrdReq req = this.NewStkHeader("1", false);
                    if (req == null) return false;

                    var prcf = oprc == h_limit ? OrdPrcf.UpLMT.GetStringValue() : oprc == l_limit ? OrdPrcf.DnLMT.GetStringValue() : OrdPrcf.TM.GetStringValue(); // 漲跌停
                    // The first pair is always placed at the given price; the loop adds the
                    // further levels.
                    this.NewDealDelRec(req, arrAcNo[0], arrAcNo[1], symb, bs, otyp, prcf, oprc.ToString(), iQty, knd, cond, unit);

                    // Adds num minus 1 more levels, each tick ticks beyond the last price.
                    // Example: num 3, tick 2, buy at 50 places pairs at 50 and two and four ticks
                    // away. Every level adds two records, so the request holds at most 2 times
                    // num.
                    for (int i = 1; i < num; i++)
                    {
                        // oprc is replaced by each new level. The loop stops at the first level
                        // that falls outside the price limits, so later levels are never tried.
                        if ((oprc = this.FindPrice(kind, oprc, h_limit, l_limit, tick, bs.Equals("S"))) != new Decimal(-99999999))
                        {
                            prcf = oprc == h_limit ? OrdPrcf.UpLMT.GetStringValue() : oprc == l_limit ? OrdPrcf.DnLMT.GetStringValue() : OrdPrcf.TM.GetStringValue();  // 漲跌停
                            this.NewDealDelRec(req, arrAcNo[0], arrAcNo[1], symb, bs, otyp, prcf, oprc.ToString(), iQty, knd, cond, unit);
                        }
                        else break;
                    }

                    string sText = $"您是否確定啟動成交後刪{(bs.Equals("B") ? "買" : "賣")}單委託?";
                    var is_emp = this.Pop("EMPCHECK");
                    if (is_emp.Equals("Y") && bs.Equals("S") && symb.Equals("2883"))
                        sText += "\r\n溫馨小提醒：內部人(含本人、配偶與未成年子女合計)單日欲賣出凱基金(2883)累計超過10張者，請記得應先依法完成內部人申報事宜，以免遭受24萬罰金與公司相關懲處。";
                    // Sends only when at least one record was added and the user confirmed or no
                    // prompt was required.
                    if (req.Count > 0 && this.OrderConfirmation(sText, "成交後刪單確認"))
                    {
                        this.AxOrdMgmt.StockSendOrder(req, this.GetMainScreen().AxisMainWindow, 50, true);
                    }
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region CheckedChanged
        /// <summary>
        /// 成交後刪單
        /// </summary>
        private void DealDel_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by both fill boxes. Checking either one clears new-then-delete, while the buy
            // and sell boxes may both stay checked.
            TAxCheckBox cb = sender as TAxCheckBox;
            if (cb != null)
            {
                if (cb.Checked)
                {
                    this.OSeqOrdFirst.Checked = false;
                }

                // Stored as "True" or "False" under the box's own name in the quick settings.
                if (this.IsReady) this.SetSettingValue(TFSetCategory.Custom, cb.Name, cb.Checked.ToString(), TFSetCategory.Quickset);
            }
        }

        /// <summary>
        /// 先新單後刪單
        /// </summary>
        private void OSeqOrdFirst_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing both fill boxes runs DealDel_CheckedChanged for each, which saves their
            // false states once IsReady is set.
            if (this.OSeqOrdFirst.Checked)
            {
                this.SDealDelS.Checked = this.BDealDelB.Checked = false;
            }

            // Saved under the box name, matching the key OrderInitialize reads back.
            if (this.IsReady) this.SetSettingValue(TFSetCategory.Custom, this.OSeqOrdFirst.Name, this.OSeqOrdFirst.Checked.ToString(), TFSetCategory.Quickset);
        }
        #endregion

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The CheckedChanged handlers are wired here, before OrderInitialize sets the boxes, so
        /// they fire during that load.
        /// </summary>
        private void InitializeComponent()
        {
            this.SDealDelS = new TAxCheckBox();
            this.BDealDelB = new TAxCheckBox();
            this.OSeqOrdFirst = new TAxCheckBox();
            this.panelOSet = new Panel();
            this.labOSet = new TAxLabel();
            this.panelOSet.SuspendLayout();
            this.SuspendLayout();
            // 
            // SDealDelS
            // 
            this.SDealDelS.AutoSize = true;
            this.SDealDelS.AutoZoom = false;
            this.SDealDelS.BackColorIndex = HTSColorIndex.None;
            this.SDealDelS.ForeColor = Color.FromArgb(255, 255, 255);
            this.SDealDelS.ForeColorIndex = HTSColorIndex.ForeColor;
            this.SDealDelS.Location = new Point(3, 75);
            this.SDealDelS.Margin = new Padding(0);
            this.SDealDelS.Name = "SDealDelS";
            this.SDealDelS.Size = new Size(148, 42);
            this.SDealDelS.TabIndex = 30;
            this.SDealDelS.Text = "委賣指定價位成交\r\n刪賣單";
            this.SDealDelS.UseVisualStyleBackColor = true;
            this.SDealDelS.CheckedChanged += new EventHandler(this.DealDel_CheckedChanged);
            // 
            // BDealDelB
            // 
            this.BDealDelB.AutoSize = true;
            this.BDealDelB.AutoZoom = false;
            this.BDealDelB.BackColorIndex = HTSColorIndex.None;
            this.BDealDelB.ForeColor = Color.FromArgb(255, 255, 255);
            this.BDealDelB.ForeColorIndex = HTSColorIndex.ForeColor;
            this.BDealDelB.Location = new Point(3, 32);
            this.BDealDelB.Margin = new Padding(0);
            this.BDealDelB.Name = "BDealDelB";
            this.BDealDelB.Size = new Size(148, 42);
            this.BDealDelB.TabIndex = 29;
            this.BDealDelB.Text = "委買指定價位成交\r\n刪買單";
            this.BDealDelB.UseVisualStyleBackColor = true;
            this.BDealDelB.CheckedChanged += new EventHandler(this.DealDel_CheckedChanged);
            // 
            // OSeqOrdFirst
            // 
            this.OSeqOrdFirst.AutoSize = true;
            this.OSeqOrdFirst.AutoZoom = false;
            this.OSeqOrdFirst.BackColorIndex = HTSColorIndex.None;
            this.OSeqOrdFirst.ForeColor = Color.FromArgb(255, 255, 255);
            this.OSeqOrdFirst.ForeColorIndex = HTSColorIndex.ForeColor;
            this.OSeqOrdFirst.Location = new Point(3, 8);
            this.OSeqOrdFirst.Margin = new Padding(0);
            this.OSeqOrdFirst.Name = "OSeqOrdFirst";
            this.OSeqOrdFirst.Size = new Size(118, 23);
            this.OSeqOrdFirst.TabIndex = 31;
            this.OSeqOrdFirst.Text = "先新單後刪單";
            this.OSeqOrdFirst.UseVisualStyleBackColor = true;
            this.OSeqOrdFirst.CheckedChanged += new EventHandler(this.OSeqOrdFirst_CheckedChanged);
            // 
            // panelOSet
            // 
            this.panelOSet.BorderStyle = BorderStyle.FixedSingle;
            this.panelOSet.Controls.Add(this.OSeqOrdFirst);
            this.panelOSet.Controls.Add(this.BDealDelB);
            this.panelOSet.Controls.Add(this.SDealDelS);
            this.panelOSet.Location = new Point(1, 10);
            this.panelOSet.Name = "panelOSet";
            this.panelOSet.Size = new Size(152, 122);
            this.panelOSet.TabIndex = 32;
            // 
            // labOSet
            // 
            this.labOSet.Angle = 0F;
            this.labOSet.Attributes = 0UL;
            this.labOSet.AutoSize = true;
            this.labOSet.AutoZoom = false;
            this.labOSet.BackColorIndex = HTSColorIndex.None;
            this.labOSet.Font = new Font("微軟正黑體", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            this.labOSet.ForeColor = Color.FromArgb(255, 255, 255);
            this.labOSet.ForeColorIndex = HTSColorIndex.ForeColor;
            this.labOSet.Gradient = 0;
            this.labOSet.Location = new Point(6, 0);
            this.labOSet.Margin = new Padding(0);
            this.labOSet.Name = "labOSet";
            this.labOSet.RawData = "";
            this.labOSet.RtsShowyMode = HTSRtsShowyMode.Normal;
            this.labOSet.Size = new Size(141, 16);
            this.labOSet.Skip = false;
            this.labOSet.TabIndex = 33;
            this.labOSet.Text = "※ 啟動利損時以下無作用";
            this.labOSet.TextAlign = ContentAlignment.MiddleLeft;
            this.labOSet.TxId = "";
            this.labOSet.TxIOSeqNo = 0;
            this.labOSet.TxLength = 0;
            this.labOSet.TxMode = HTSTxMode.None;
            this.labOSet.UnitFormat = "";
            // 
            // OSet
            // 
            this.AutoScaleDimensions = new SizeF(9F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.labOSet);
            this.Controls.Add(this.panelOSet);
            this.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.Name = "OSet";
            this.ProxyProp = 9;
            this.Size = new Size(156, 202);
            this.panelOSet.ResumeLayout(false);
            this.panelOSet.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
