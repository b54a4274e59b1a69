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
        stockfutureCODE = 110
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
        typeEGM = 2
    }


    // grid responsible stat
    [Flags]
    public enum axisGridStat : byte
    {
        statNONE = 0x00,
        statPREV = 0x01,
        statNEXT = 0x02,
        statSORT = 0x04
    }

    public enum TriMode
    {
        modeNone = 0,
        modeMkt = 1,
        modeSymbol = 2,
        modeAcc = 4,
        modeALL = 7,

        modeFromComboBox = 16,  // 바로 전송
        modeFromTextBox = 32,  // 버튼 활성화
        modeRefresh = 64,

        modeInside = 256,
        modeOutside = 512
    }

    public enum modeSymbSync : ushort
    {
        syncAlways = 0,
        syncInternal = 1,
        syncNone = 2,
        syncInternalMarket = 4
    }

    public enum TabMember : byte
    {
        New = 0,
        Add = New,
        Specify = 1,
        Remove = 2,
        Next = 3,
        Previous = 4,
        Replace = 5
    }

    internal enum TabMode : byte
    {
        Set = 0,
        Next = 1,
        Prev = 2
    }

}
