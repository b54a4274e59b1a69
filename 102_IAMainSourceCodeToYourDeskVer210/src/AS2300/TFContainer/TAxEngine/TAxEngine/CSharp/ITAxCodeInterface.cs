/*
 * Defines the contract a code-data provider fulfils: commodity tables keyed by code for each
 * market, category and group lists, shared XML documents, group-account and account maps, tick and
 * price-range helpers, margin calculators, and a few dialog and command entry points. The stock,
 * future and option tick helpers come in pairs. One overload takes the raw symbol and the other
 * takes a kind value, the type that the matching Decode*Kind method returns for a symbol.
 */
using System;
using System.Collections.Generic;

using System.Drawing;
using System.Windows.Forms;


namespace TorneNex
{
    public interface ITAxCodeInterface
    {
        Inter TSInter { get; }
        /// <summary>
        /// The property declares a setter, unlike the tables below, so any holder of the interface
        /// can change the ready state that other callers read.
        /// </summary>
        AxDataFlag IsDataReady { get; set; }

        /// <summary>
        /// The tables are get-only, so a caller cannot replace a table through the interface and
        /// works with whatever object the implementation returns. Futures, spread futures and
        /// options share FutOptNrmCode as their value type.
        /// </summary>
        Dictionary<string, NrmCode> StockCommodities { get; }
        Dictionary<string, NrmCode> EmgCommodities { get; }
        Dictionary<string, NrmCode> IndexCommodities { get; }
        Dictionary<string, FutOptNrmCode> FutureCommodities { get; }
        Dictionary<string, FutOptNrmCode> FutureSpCommodities { get; }
        Dictionary<string, FutOptNrmCode> OptionCommodities { get; }
        Dictionary<string, FFutNrmCode> ForeignFutCommodities { get; }

        List<MktCategory> StockCate { get; }
        List<MktCategory> EmgkCate { get; }
        List<FutureCategory> FutureCate { get; }
        List<FutureCategory> FutureSpCate { get; }
        List<OptionCategory> OptionCate { get; }
        List<ForeignExchange> ForeignFutCate { get; }
        List<IndustryCate> StockGroup { get; }
        List<IndustryCate> StockIngre { get; }
        List<IndustryCate> StockTheme { get; }

        TAxXmlDoc TFDoc { get; set; }                            //請改用統一的XDocMap集中做管理..                                             
        Dictionary<string, TAxXmlDoc> XDocMap { get; set; }

        GroupSet GAccSet { get; }

        Dictionary<string, AcnoInfo> AcnoMap { get; }

        // Underline
        AxStockKind DecodeStkKind(string symb);
        /// <summary>
        /// plus is optional. Optional defaults are compiled into each call site, so changing the
        /// default here reaches a caller only when that caller is rebuilt.
        /// </summary>
        decimal StockTickUnit(string symb, decimal price, bool plus = true);
        decimal StockTickUnit(AxStockKind kind, decimal price, bool plus = true);
        decimal StockTickPrice(string symb, decimal price, bool ceiling);
        decimal StockTickPrice(AxStockKind kind, decimal price, bool ceiling);
        /// <summary>
        /// The price list comes back through an out parameter, which the implementation must assign
        /// before it returns. The caller can therefore pass an unassigned variable.
        /// </summary>
        void StockRangePrice(string symb, decimal high, decimal low, out List<decimal> price);
        void StockRangePrice(AxStockKind kind, decimal high, decimal low, out List<decimal> price);
        int StockTickPriceFSize(string symb, decimal price);
        int StockTickPriceFSize(AxStockKind kind, decimal price);

        // Underline final element
        AxFutureKind DecodeFutKind(string symb);
        decimal FutureTickUnit(string symb, decimal price, bool plus = true);
        decimal FutureTickUnit(AxFutureKind kind, decimal price, bool plus = true);
        decimal FutureTickPrice(string symb, decimal price, bool ceiling);
        decimal FutureTickPrice(AxFutureKind kind, decimal price, bool ceiling);
        void FutureRangePrice(string symb, decimal high, decimal low, out List<decimal> price);
        void FutureRangePrice(AxFutureKind kind, decimal high, decimal low, out List<decimal> price);
        string SpreadCodeName(string code);
        /// <summary>
        /// The two overloads differ by a margin argument inserted second. Because several decimal
        /// parameters sit side by side, swapping margin and oprc still compiles.
        /// </summary>
        decimal CalculateFutureMargin(string symb, decimal oprc, decimal oqty, FutOrdKind oknd, decimal unit = 0);
        decimal CalculateFutureMargin(string symb, decimal margin, decimal oprc, decimal oqty, FutOrdKind oknd, decimal unit = 0);

        int FutureTickPriceFSize(string symb, decimal price);
        int FutureTickPriceFSize(AxFutureKind kind, decimal price);

        // Underline final element
        AxOptionKind DecodeOptKind(string symb);
        decimal OptionTickUnit(string symb, decimal price, bool plus = true);
        decimal OptionTickUnit(AxOptionKind kind, decimal price, bool plus = true);
        decimal OptionTickPrice(string symb, decimal price, bool ceiling);
        decimal OptionTickPrice(AxOptionKind kind, decimal price, bool ceiling);
        void OptionRangePrice(string symb, decimal high, decimal low, out List<decimal> price);
        void OptionRangePrice(AxOptionKind kind, decimal high, decimal low, out List<decimal> price);
        /// <summary>
        /// Besides its return value, this method reports premium through an out parameter. The
        /// parameter unit stays optional because it sits at the end, after the out argument.
        /// </summary>
        decimal CalculateOptionMargin(string symb, OrdBS bs, FutOrdKind oknd, decimal oprc, decimal oqty, decimal tcurr
                                    , decimal riskA, decimal riskB, out decimal premium, decimal unit = 0);
        decimal CalculateMultiOptionMargin(OptMarginParam symb1, OptMarginParam symb2, FutOrdKind oknd, FutOrdType pflg, decimal oprc, decimal oqty, decimal settlement
                                    , decimal riskA, decimal riskB, decimal unit = 0);

        int OptionTickPriceFSize(string symb, decimal price);
        int OptionTickPriceFSize(AxOptionKind kind, decimal price);

        /// <summary>
        /// kind defaults to CodeDataKind.kindALL and owner to null, so the shortest call passes
        /// only a point and a market.
        /// </summary>
        string GetCodeByDlg(Point pt, SymbMarket mkt, CodeDataKind kind = CodeDataKind.kindALL, IWin32Window owner = null);
        string GetMultiOpCodeByDlg(Point pt, string map, int no, CodeDataStrategy strategy, string symb1, string symb2, IWin32Window owner = null);

        decimal GetTseEstimate(string time, string amount);

        IntPtr AxisFuncRequest(TAxForm caller, AxisFunc func, string param);

        /// <summary>
        /// mkt defaults to SymbMarket.MARKET_ALL (11) when omitted.
        /// </summary>
        NrmCode CommNrmCode(string code, SymbMarket mkt = SymbMarket.MARKET_ALL);

        //system command interface
        bool AddInterSymbol(string group, SymbMarket mkt, string code, bool top = false);    //加入/置頂自選
        bool DelInterSymbol(string group, string code);

        TAxXmlDoc TryGetSharedDoc(string name);

        //流水號
        string GenSeqNo(string platform, string map, string func);

        // 傳入台股市場 (有市場參數要傳入) =>上市(TSE) 或 上櫃 (OTC)
        string MktAccountToID(string mkt, string acno);

        void VerifyGroupAccount(SymbMarket mkt);
    }
}
