/*
 * Plain data classes for the symbol catalogue, accounts and option-margin inputs. They nest into
 * trees: market category to industry to NrmCode; future category to FutOptNrmCode; option category
 * to month or strike nodes to FutOptNrmCode; and foreign exchange to RFCOMM to FFutNrmCode. Every
 * string starts empty and every child list is created with its owner and has no setter, so readers
 * can add to and walk them without null checks.
 */
using System;
using System.Collections.Generic;

namespace TorneNex
{
    #region 商品代碼資料 (ITAxCodeInterface, 由 DALVIREL 載入)

    /// <summary>
    /// 一般商品代碼 (股票/興櫃/指數)
    /// </summary>
    public class NrmCode
    {
        /// <summary>
        /// Defaults to empty rather than null, so string comparisons on Code are valid even on a
        /// fresh instance.
        /// </summary>
        public string Code { get; set; } = string.Empty;            // 商品代碼
        public string Name { get; set; } = string.Empty;            // 商品名稱
        public CodeDataNrmType Type { get; set; }                   // 市場/商品類別 (檔案中的類別字元)
        public SymbMarket Market { get; set; }                      // 市場別
        public string Kind { get; set; } = string.Empty;            // 產業別 / 買賣權(0:Call 1:Put)
        /// <summary>
        /// Fsiz holds a count of decimal places, not a price.
        /// </summary>
        public int Fsiz { get; set; }                               // 價格小數位數
    }

    /// <summary>
    /// 期貨/選擇權商品代碼
    /// </summary>
    public class FutOptNrmCode : NrmCode
    {
        /// <summary>
        /// The subclasses inherit Code, Name, Type, Market, Kind and Fsiz, so code that works on
        /// NrmCode reads their base fields directly.
        /// </summary>
        public string Ccod { get; set; } = string.Empty;            // 商品(契約)代碼
        public string Stock { get; set; } = string.Empty;           // 標的股票
        public string Strike { get; set; } = string.Empty;          // 履約價
        public string TMonth { get; set; } = string.Empty;          // 交易月份
    }

    /// <summary>
    /// 國外期貨商品代碼
    /// </summary>
    public class FFutNrmCode : NrmCode
    {
        public string Ccod { get; set; } = string.Empty;            // 商品代碼
        public string Exchange { get; set; } = string.Empty;        // 交易所
        public FFTradeMode TMode { get; set; }                      // 交易模式
        public decimal Ticks { get; set; }                          // 跳動點
        public decimal Denominator { get; set; }                    // 分母
    }

    /// <summary>
    /// 市場類別 (上市/上櫃/興櫃), 底下為產業類別
    /// </summary>
    public class MktCategory
    {
        public char Mknd { get; set; }                              // 市場類別字元
        public string Name { get; set; } = string.Empty;
        /// <summary>
        /// The list cannot be replaced, only filled, so any reference taken to it stays valid for
        /// the object's lifetime.
        /// </summary>
        public List<IndustryCate> Industries { get; } = new List<IndustryCate>();
    }

    /// <summary>
    /// 產業類別 / 集團股 / 概念股 / 成份股
    /// </summary>
    public class IndustryCate
    {
        public string Kind { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public List<NrmCode> Commodities { get; } = new List<NrmCode>();
    }

    /// <summary>
    /// 期貨商品類別
    /// </summary>
    public class FutureCategory
    {
        public string Code { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public CodeDataNrmType Type { get; set; }
        public bool Entity { get; set; }                            // 實物交割
        public string Stock { get; set; } = string.Empty;           // 標的股票
        public List<FutOptNrmCode> Commodities { get; } = new List<FutOptNrmCode>();
    }

    /// <summary>
    /// 選擇權商品類別
    /// </summary>
    public class OptionCategory
    {
        public string Code { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public CodeDataNrmType Type { get; set; }
        /// <summary>
        /// The same option codes can be listed twice, once under month nodes and once under strike
        /// nodes; the two lists are filled separately.
        /// </summary>
        public List<OPCODE> MonCommodities { get; } = new List<OPCODE>();      // 依月份
        public List<OPCODE> StrikeCommodities { get; } = new List<OPCODE>();   // 依履約價
    }

    /// <summary>
    /// 選擇權月份或履約價節點
    /// </summary>
    public class OPCODE
    {
        public string Price { get; set; } = string.Empty;           // 月份 / 履約價
        /// <summary>
        /// ATM marks the node as the at-the-money entry; nothing here sets it, so it starts false.
        /// </summary>
        public bool ATM { get; set; }                               // 價平
        public List<FutOptNrmCode> Commodities { get; } = new List<FutOptNrmCode>();
    }

    /// <summary>
    /// 國外期貨交易所
    /// </summary>
    public class ForeignExchange
    {
        public string Code { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public string Lead { get; set; } = string.Empty;
        /// <summary>
        /// A new exchange starts with all four trade-mode flags combined, unlike FFutNrmCode.TMode,
        /// which starts at the enum's zero value.
        /// </summary>
        public FFTradeMode TMode { get; set; } = FFTradeMode.Day | FFTradeMode.Mini | FFTradeMode.Crude | FFTradeMode.Fcm;
        public List<RFCOMM> Commodities { get; } = new List<RFCOMM>();
    }

    /// <summary>
    /// 國外期貨商品
    /// </summary>
    public class RFCOMM
    {
        public string Code { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public string Kind { get; set; } = string.Empty;
        /// <summary>
        /// Ticks and Denominator are decimals, so fractional tick sizes are stored exactly.
        /// </summary>
        public decimal Ticks { get; set; }
        public decimal Denominator { get; set; }
        public int Fsiz { get; set; }
        public List<FFutNrmCode> Commodities { get; } = new List<FFutNrmCode>();
    }

    /// <summary>
    /// 帳號資訊 (AcnoMap 的值, 鍵為 "市場.分公司-帳號")
    /// </summary>
    public class AcnoInfo
    {
        public string ID { get; set; } = string.Empty;              // 身分證號
        public string Name { get; set; } = string.Empty;            // 姓名
        public string Password { get; set; } = string.Empty;
        public bool Main { get; set; }                              // 主帳號
        public string Mkt { get; set; } = string.Empty;             // 市場別
        public string BhNo { get; set; } = string.Empty;            // 分公司代號
        public string BhName { get; set; } = string.Empty;          // 分公司名稱
        public string Acc { get; set; } = string.Empty;             // 帳號
        public string Status { get; set; } = string.Empty;          // 狀態 (1:啟用)
        public string AccName { get; set; } = string.Empty;         // 帳號名稱
        public string CerType { get; set; } = string.Empty;         // 憑證類別
    }

    /// <summary>
    /// 複式選擇權保證金計算參數
    /// </summary>
    public class OptMarginParam : IDisposable
    {
        /// <summary>
        /// Symb starts empty; the decimal prices start at zero until assigned.
        /// </summary>
        public string Symb { get; set; } = string.Empty;
        public OrdBS bs { get; set; }
        public decimal Current { get; set; }
        public decimal Bid { get; set; }
        public decimal Ask { get; set; }
        public decimal ULimited { get; set; }
        public decimal TagCurrent { get; set; }                     // 標的現價

        /// <summary>
        /// Dispose has no body, so using-blocks around this object release nothing.
        /// </summary>
        public void Dispose()
        {
        }
    }

    #endregion
}
