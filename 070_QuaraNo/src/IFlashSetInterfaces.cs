using TorneNex;

namespace QuaraNo
{
    /// <summary>
    /// 觸價(MIT/鷹眼)設定面板: 由 TAxFlashGrid 的容器載入並交給閃電 (SetMITComponent)
    /// </summary>
    public interface IFlashMITSetInterface
    {
        /// <summary>連結閃電元件</summary>
        void MITInitialize(TAxFlashGrid flash);
        /// <summary>操作介面樣式變更</summary>
        void ChangeOperationInterfaceStyle();
        /// <summary>觸價數量文字變更</summary>
        void ChangeMITQtyTex();
        /// <summary>補齊 1.0 版鷹眼委託內容, false = 不送出</summary>
        bool NewOrderRec(EEyeOrdReqRec req);
        /// <summary>補齊 2.0 版鷹眼委託內容, false = 不送出</summary>
        bool NewOrderRec(EEyeOrdReqRec_2_0 req);
        /// <summary>鷹眼回報是否屬於本面板, 並取回觸發價</summary>
        bool VerifyRptRec(EagleRptRec rec, out string tprc);
    }

    /// <summary>
    /// 下單設定面板: 由 TAxFlashGrid 的容器載入並交給閃電 (SetOrderComponent)
    /// </summary>
    public interface IFlashOrdSetInterface
    {
        /// <summary>連結閃電元件與設定檔代號</summary>
        void OrderInitialize(TAxFlashGrid flash, string guid);
        /// <summary>色盤變更</summary>
        void ChangeDisplayPalette();
        /// <summary>單筆下單, true = 已由面板處理</summary>
        bool NewOrderSingle(SymbMarket mkt, string acno, string symb, string bs, string otyp, string prcf, string oprc, string oqty, int unit, string log);
        /// <summary>鋪價下單, true = 已由面板處理</summary>
        bool NewOrderMulti(SymbMarket mkt, string acno, string symb, string bs, string otyp, decimal oprc, decimal h_limit, decimal l_limit, string oqty, int unit, int tick, int num, string log);
    }
}
