/*
 * Declares shared codes for symbol-class requests, query types, grid paging state, trigger modes,
 * symbol sync modes and tab sequence actions. Most enums open with base values and then, after the
 * Chinese markers, a long tail of extra names; some tail names alias base values and others take
 * new numbers. Only axisGridStat is declared [Flags], while TriMode mixes single bits with larger
 * stepped codes. Enum.Parse is case-sensitive by default, which matters where names differ only in
 * case.
 */
using System;

namespace TorneNex
{
    // 조건부 시세요청 대상 코드분류
    public enum axisCode : int
    {
        /// <summary>
        /// 전체
        /// </summary>
        allCODE = 99,

        /// <summary>
        /// 주식종목코드
        /// </summary>
        stockCODE = 100,

        /// <summary>
        /// 선물종목코드
        /// </summary>
        futureCODE = 101,

        /// <summary>
        /// 옵션종목코드
        /// </summary>
        optionCODE = 102,

        /// <summary>
        /// 주식옵션종목코드
        /// </summary>
        foptionCODE = 103,

        /// <summary>
        /// 지수종목코드
        /// </summary>
        indexCODE = 104,

        /// <summary>
        /// 상품선물종목코드
        /// </summary>
        spfutureCODE = 105,

        /// <summary>
        /// KOSPI200선물종목코드
        /// </summary>
        kofexCODE = 106,

        /// <summary>
        /// 해외선물종목코드
        /// </summary>
        foreignCODE = 107,

        /// <summary>
        /// 해외CFD종목코드
        /// </summary>
        CRforeignCODE = 108,

        /// <summary>
        /// 상품선물옵션종목코드
        /// </summary>
        futureoptionCODE = 109,

        /// <summary>
        /// 주식선물옵션종목코드
        /// </summary>
        stockfutureCODE = 110,
        //畫面使用的其他寫法
        index = 111,
        /// <summary>
        /// The added codes continue from 111, right after stockfutureCODE (110), with no gaps up to
        /// AxCodeStock (120).
        /// </summary>
        CS_GROUP = 112,
        AxCodeForeignFut = 113,
        AxCodeForeignIdx = 114,
        AxCodeFuture = 115,
        AxCodeIndex = 116,
        AxCodeOption = 117,
        AxCodeOption1 = 118,
        AxCodeOption2 = 119,
        AxCodeStock = 120,
    }

    // 조회조건
    public enum axisCodeType : int
    {
        /// <summary>
        /// 종목 전체
        /// </summary>
        typeALL = 0,

        /// <summary>
        /// 주식종목
        /// </summary>
        typeSTOCK = 1,

        /// <summary>
        /// 파생종목
        /// </summary>
        typeEGM = 2,
        //畫面使用的其他寫法
        stock = 3,
        /// <summary>
        /// The added names restart after typeEGM at 3, so stock (3) is a separate value from
        /// typeSTOCK (1).
        /// </summary>
        Future = 4,
        normal = 5,
        Option = 6,
    }


    // grid responsible stat
    [Flags]
    public enum axisGridStat : byte
    {
        /// <summary>
        /// Values combine: statPREV | statNEXT is 3, and adding statSORT gives 7; statNONE (0)
        /// cannot be tested with HasFlag, which returns true for zero on any value.
        /// </summary>
        statNONE = 0x00,
        statPREV = 0x01,
        statNEXT = 0x02,
        statSORT = 0x04
    }

    public enum TriMode
    {
        /// <summary>
        /// modeALL (7) is modeMkt | modeSymbol | modeAcc, that is 1 | 2 | 4.
        /// </summary>
        modeNone = 0,
        modeMkt = 1,
        modeSymbol = 2,
        modeAcc = 4,
        modeALL = 7,

        modeFromComboBox = 16,  // 바로 전송
        modeFromTextBox = 32,  // 버튼 활성화
        modeRefresh = 64,

        /// <summary>
        /// modeInside (0x100) and modeOutside (0x200) are single bits above the low mode bits, so
        /// they can be combined with them.
        /// </summary>
        modeInside = 256,
        modeOutside = 512,
        //畫面使用的其他寫法
        None = modeNone,
        /// <summary>
        /// The added codes step by 0x400, so several share bits with one another, for example
        /// CanNotTrigger (0xc00) equals Trigger | Both; compare these with == rather than testing
        /// bits.
        /// </summary>
        Trigger = 0x400,
        tmNone = modeNone,
        Both = 0x800,
        CanNotTrigger = 0xc00,
        Disabled_Directly = 0x1000,
        Asynchronous = 0x1400,
        NotAllowed = 0x1800,
        NULL = modeNone,
        syncLinkage = 0x1c00,
        SkipTrigger = 0x2000,
        IgnoreAsk = 0x2400,
        TRIGGER_AUTO = 0x2800,
        XInitialReady = 0x2c00,
        MasterSend = 0x3000,
        Manually = 0x3400,
        Rx = 0x3800,
        TTM_DEFAULT = 0x3c00,
        NONE = modeNone,
        AtOnce = 0x4000,
        OnlyOrderQtyGroup = 0x4400,
        TX_TRIG_0 = 0x4800,
        ForbidHistoryCodeTrigger = 0x4c00,
        ForbidTriggerAcross = 0x5000,
        TRIMODE_NONE = modeNone,
        TriMode_None = modeNone,
        PROCSYNC = 0x5400,
        Auto = 0x5800,
        XmlRo = 0x5c00,
        XmlWt = 0x6000,
        tmByClick = 0x6400,
        NoTrigger = 0x6800,
        trigAuto = 0x6c00,
        Disable = 0x7000,
        Manual = 0x7400,
        TRI_TIMER_MODE = 0x7800,
        TXTRIGGER = 0x7c00,
        //QuaraNo 使用的寫法
        normal = modeNone,

    }

    public enum modeSymbSync : ushort
    {
        /// <summary>
        /// Base values are 0, 1, 2 and 4; the added names then run on from 5.
        /// </summary>
        syncAlways = 0,
        syncInternal = 1,
        syncNone = 2,
        syncInternalMarket = 4,
        //畫面使用的其他寫法
        None = 5,
        none = 6,
        NONE = 7,
        WithPage = 8,
        Input = 9,
        Unknown = 10,
        Disable = 11,
        SyncRemote = 12,
        NoSymbSync = 13,
        Sync = 14,
        Local = 15,
        GroupA = 16,
        ssSync = 17,
        Empty = 18,
        On = 19,
        NotifyCodesControl = 20,
        Controlby = 21,
        SyncOK = 22,
        /// <summary>
        /// SYNC_NONE and SYNC_None alias syncNone (2), RTSOnly aliases syncInternal (1), and
        /// kSymbSyncReceive aliases Receive (42).
        /// </summary>
        SYNC_NONE = syncNone,
        NO = 23,
        Find = 24,
        AliasInput = 25,
        OFF = 26,
        NotSymbSync = 27,
        ASYNC = 28,
        Both = 29,
        Receiver = 30,
        NoSync = 31,
        Remote = 32,
        symbLOCAL = 33,
        symbSYNC = 34,
        AP_Symb = 35,
        Follow = 36,
        receive = 37,
        AllByCode = 38,
        RECV = 39,
        TypeA = 40,
        TypeB = 41,
        Receive = 42,
        SLAVE = 43,
        modeCode = 44,
        APPLY = 45,
        Send = 46,
        Subscribe = 47,
        Active = 48,
        modeSync = 49,
        RTSOnly = syncInternal,             //094 移動鎖利的基準價: 隨同畫面的商品 (同 099 條件面板的價格元件)
        USER = 51,
        Independence = 52,
        Synchronize = 53,
        SYNC_None = syncNone,
        otherplace = 54,
        symbFromInit = 55,
        symbNone = 56,
        miNone = 57,
        asSyncCode = 58,
        ssNone = 59,
        SymbSyncOff = 60,
        Off = 61,
        Listen = 62,
        SYMB_SYNC_RECEIVE = 63,
        //QuaraNo 使用的寫法
        kSymbSyncReceive = Receive,
        /// <summary>
        /// modeClick jumps to 100, outside the 0 to 63 run of the other codes.
        /// </summary>
        modeClick = 100,

    }

    public enum TabMember : byte
    {
        /// <summary>
        /// Add and TSeqAdd share 0 with New, TSeqChange equals Replace (5) and TSeqRemove equals
        /// Remove (2), so ToString on those values may give either name.
        /// </summary>
        New = 0,
        Add = New,
        Specify = 1,
        Remove = 2,
        Next = 3,
        Previous = 4,
        Replace = 5,
        //畫面使用的其他寫法
        tAll = 6,
        tOrigin = 7,
        Control = 8,
        TSlot = 9,
        Delete = 10,
        Follow = 11,
        TABMEMBER_ADD = 12,
        TABMEMBER_REMOVE = 13,
        TSeqAdd = Add,
        TSeqChange = Replace,
        TSeqRemove = Remove,
        /// <summary>
        /// Numbering resumes at 17 after TABMEMBER_REMOVE (13), so 14 to 16 carry no name.
        /// </summary>
        AddNewMember = 17,
        RemoveCurMember = 18,
        TabMember0 = 19,
        TabMember2 = 20,
        Remember = 21,
        Restore = 22,
    }

    /// <summary>
    /// Internal, so only code in the same assembly can use it.
    /// </summary>
    internal enum TabMode : byte
    {
        Set = 0,
        Next = 1,
        Prev = 2
    }

}
