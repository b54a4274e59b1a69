/*
 * Supplies the engine's shared vocabulary: dotted string keys that name notices passed between
 * forms and frames, and enums for trace output, chaser channels, palette color slots, transaction
 * direction and routing, field display attributes, zoom commands, member kinds, grid selection and
 * real-time highlight styles. Most enums open with a core set of values and then list many
 * alternate names that resolve to those same numbers. Screens written with different spellings
 * therefore compile against one value set. Because aliases share numbers, equality tests treat
 * them as one value, and a switch cannot list two of them as separate cases.
 */
using System;

namespace TorneNex
{
    /// <summary>
    /// Every member is a compile-time const string, so its text is copied into each assembly that
    /// references it when that assembly is built. Editing a value here does not change an already
    /// built consumer until that consumer is recompiled. Code that raises a notice and code that
    /// listens for it stay matched only while both were built against the same text. Because the
    /// class is static, it cannot be created or inherited, and the keys are reached only as
    /// IDTxNotice.Name.
    /// </summary>
    public static class IDTxNotice
    {
        /// <summary>
        /// The keys are plain strings, so any matching on them is by exact text. SymbTrigger and
        /// SymbTriggerForce differ only by the .FORCE suffix, so a prefix test with
        /// StartsWith(SymbTrigger) would also accept the forced key. Most keys are upper-case
        /// dotted words, but ModeAdministrator begins with an underscore and
        /// TriggerNoticeSimpleTick is mixed case with no dots, so a key cannot be rebuilt from a
        /// naming pattern. The trailing [string] notes name the payload sent with the key; keys
        /// without such a note state no payload here.
        /// </summary>
        public const string
            FrameNcActive = "AXIS.FRAME.NCACTIVATE"
          , SymbTrigger = "SYMB.TRIGGER" // [string] Selected code
          , SymbTriggerForce = "SYMB.TRIGGER.FORCE" // [string] Selected code
          , DynaChangeMarket = "DYNA.CHANGE.MARKET" // [string] Selected market code
          , ModeAdministrator = "_modeAdmin"
          , SelfResizeForce = "SELF.RESIZE.FORCE"
          , TriggerNoticeSimpleTick = "TriggerNoticeSimpleTick"
          , OnPortfolio = "AXCODE.ONPORTFOLIO"
          , OnSiseCatch = "AXCODE.ONSISECATCH"
          , OnRptOrder = "RPT.READY.ONRPTORDER"
          , OnRptDeal = "RPT.READY.ONRPTDEAL"
          , OrderTrigger = "TX.ORDER.TRIGGER"
          , OrderTriggerMarket = "TX.ORDER.TRIGGER.MARKET"
          , MarketSymbTrigger = "MARKET.SYMBOL.TRIGGER"
          , OnAxCodeData = "AXCODE.READY.ONCODEDATA"
          , TFDocGuidNotice = "FLASH.DOCUMENT.NOTICE.GUID"
          , WinixNoticeSpecString = "WINIX.NOTICE.SPEC.STRING"
          , OnRptEagle = "RPT.READY.ONEAGLERPT"
          , SetKeyboardTabSeqMember = "SET.KEYBOARD.TAB.SEQUENCE.MEMBER"
          , FocusFramePanelChanged = "FOCUS.FRAME.PANEL.CHANGED"
          , MktClearSignal = "MARKET.CLEAR.SIGNAL" // 清盤訊號，強迫所有Symbol發出 trigger (trigger type = ALTER )
          , ExecDiyPlusFunction = "EXECUTE.DIY.PLUS.FUNCTION" // 使用FORM (DIY+) 標準線圖環境時，可以透過這個執行線圖+加強版功能。
          , MktChangeSessionSignal = "MARKET.CHANGE.SESSION.SIGNAL" // 海期盤勢交易是否允許改單改價刪單的設定
          , OnGroupAccountUpdate = "AXCODE.ON.GROUP.ACCOUNT.UPDATE" // 群組帳戶號碼更新通知
            ;
    }

    /// <summary>
    /// With [Flags], values are meant to be OR-ed, and Enum.ToString prints a combination by its
    /// parts: MYTRACEMODE_ODS | MYTRACEMODE_FILE = 0x0600 prints as "MYTRACEMODE_ODS,
    /// MYTRACEMODE_FILE". The base type is uint, so a value coming from a signed int needs an
    /// explicit cast; in an unchecked context -1 becomes 4294967295. No member equals zero, so a
    /// cleared variable prints as "0" and matches no named mode.
    /// </summary>
    [Flags]
    public enum HTSTraceMode : uint
    {
          /// <summary>
          /// The bits fall into three groups: 0x000F holds the four TRACEMODE_EN* switches, 0x0700
          /// holds the three MYTRACEMODE_* outputs (0x0800 is free in that group), and 0x3000 holds
          /// TRACEMODE_OFF and TRACEMODE_DEFAULT. A test such as (mode &amp; MYTRACEMODE_FILE) != 0
          /// isolates one output whatever the other groups hold. The enum itself does not stop OFF
          /// from being combined with other bits, so any rule between OFF and the rest belongs to
          /// the code that reads the value.
          /// </summary>
          TRACEMODE_ENC = 0x0001
        , TRACEMODE_ENCQ = 0x0002
        , TRACEMODE_ENX = 0x0004
        , TRACEMODE_ENXQ = 0x0008
        , MYTRACEMODE_AFX = 0x0100
        , MYTRACEMODE_ODS = 0x0200
        , MYTRACEMODE_FILE = 0x0400
        , TRACEMODE_OFF = 0x1000
        , TRACEMODE_DEFAULT = 0x2000
    };

    /// <summary>
    /// Values run from 0 to 9 with no gaps, one number per channel. The number can therefore index
    /// a ten-slot array, but it is not a flag set: CHASER_RTS | CHASER_SEND gives 3, which is
    /// CHASER_RECV. Each member carries a System.ComponentModel.Description label, which is read
    /// through reflection, for example from the FieldInfo returned by
    /// typeof(HTSChaserType).GetField(name).
    /// </summary>
    public enum HTSChaserType : uint
    {
          /// <summary>
          /// The Description labels are not unique. Values 0 to 4 all carry "CHASER", so mapping a
          /// label back to a member cannot tell TRACE, RTS, SEND, RECV and MISC apart, while 5 to 9
          /// each have their own label. Mapping a member to its label is unambiguous: CHASER_SEND
          /// (2) yields "CHASER" and CHASER_HTSTRACE (7) yields "HTRACE". For CHASER_HTSTRACE the
          /// label is not a piece of the member name, so code must not derive one from the other.
          /// </summary>
          [System.ComponentModel.Description("CHASER")]
        CHASER_TRACE = 0       //TRACE用途
        , [System.ComponentModel.Description("CHASER")]
          CHASER_RTS = 1       //RTS
        , [System.ComponentModel.Description("CHASER")]
          CHASER_SEND = 2      //SEND
        , [System.ComponentModel.Description("CHASER")]
          CHASER_RECV = 3      //RECV
        , [System.ComponentModel.Description("CHASER")]
          CHASER_MISC = 4      //MISC

        , [System.ComponentModel.Description("NOTICE")]
          CHASER_NOTICE = 5     //公告訊息
        , [System.ComponentModel.Description("INTER")]
          CHASER_INTER = 6
        , [System.ComponentModel.Description("HTRACE")]
          CHASER_HTSTRACE = 7
        , [System.ComponentModel.Description("SCREEN")]
          CHASER_SCREEN = 8
        , [System.ComponentModel.Description("CUSTOM")]
          CHASER_CUSTOM = 9
    };

    /// <summary>
    /// Each member is a palette slot number, not an RGB color. -1 (KCLR_NONE) is the shared value
    /// for choosing no slot. The KCLR_* base members use numbers from 0 to 255. Every later name
    /// either aliases another member or takes its own number: a few low ones (2, 3, 4, 5, 24, 34,
    /// 54, 55) and otherwise 258 upward. Aliases can point at aliases, so values resolve through
    /// chains: BackGround = Background = KCLR_BGFORM = 42, LIST_EVEN_BACK = PALETTE_28 =
    /// KCLR_TXTSTAY2 = 28, and HT_COL_CONTENT_BG = StatusBar = PALETTE_24 = 24.
    /// </summary>
    public enum HTSColorIndex : int
    {
          /// <summary>
          /// C# lets a member initializer name a member declared further down, so None, NONE and
          /// dozens more can equal KCLR_NONE before KCLR_NONE = -1 appears; only a cycle of
          /// references would fail to compile. With so many shared numbers, two such names cannot
          /// both be case labels in one switch, and ToString of the value 6 may print UP, PriceUp,
          /// BUY or any other name bound to 6. The UnknXX names match their hex suffix, as in
          /// Unkn8C = 0x8C = 140 = KCLR_BGNORMAL. ub_up (2) and ub_dn (5) share numbers with
          /// KCLR_TXTBUTTON and KCLR_TXTGRIDHEAD.
          /// </summary>
          KCLR_TXTNORMAL = 0
        , KCLR_TXTEDIT = 1
        , KCLR_TXTBUTTON = 2
        , KCLR_TXTGRIDHEAD = 5
        , KCLR_TXTUP = 6
        , KCLR_TXTDOWN = 7
        , KCLR_TXTSTAY = 8
        , KCLR_TXTUDLIMIT = 9
        , KCLR_TXTBLUE = 10
        , KCLR_LNCHARTCROSS = 11
        , KCLR_TXTTSE = 13
        , KCLR_TXTOTC = 14
        , KCLR_TXTIDX = 15
        , KCLR_TXTFUT = 16
        , KCLR_TXTOPT = 17
        , KCLR_LNBOX = 21
        , KCLR_LNQUOTE = 22
        , KCLR_LNGRID = 23
        , KCLR_TXTUP2 = 26
        , KCLR_TXTDOWN2 = 27
        , KCLR_TXTSTAY2 = 28
        , KCLR_TXTUDLIMIT2 = 29
        , KCLR_TXTTAB = 31
        , KCLR_TXTTABFOCUS = 32
        , KCLR_LNCHART01 = 73
        , KCLR_LNCHART02 = 74
        , KCLR_LNCHART03 = 75
        , KCLR_LNCHART04 = 76
        , KCLR_LNCHART05 = 77
        , KCLR_LNCHART06 = 78
        , KCLR_LNCHART07 = 79
        , KCLR_LNCHART08 = 80
        , KCLR_LNCHART09 = 81
        , KCLR_LNCHART10 = 82
        , KCLR_LNCHART11 = 83
        , KCLR_LNCHART12 = 84
        , KCLR_LNCHART13 = 85
        , KCLR_LNCHART14 = 86
        , KCLR_LNCHART15 = 87
        , KCLR_TXTDEAL = 111
        , KCLR_TXTORDER = 112
        , KCLR_TXTCANCEL = 113
        , KCLR_TXTMODIFY = 114
        , KCLR_DEPTHBARBID = 132
        , KCLR_DEPTHBARASK = 133
        , KCLR_LNDEPTHCURRPRC = 134
        , KCLR_LNCHARTBORDER = 135
        , KCLR_LNCHARTTICK = 136
        , KCLR_TXTSELL_BLACK = 137
        , KCLR_TXTSELL = 138
        , KCLR_TXTDOWN_MIN = 139
        , KCLR_TXTRPTMSG = 217
        , KCLR_TXTSDOWN = 212   // 跌破(5檔)
        , KCLR_TXTSUP = 207     // 突破(5檔)
        , KCLR_BGNONE = 12
        , KCLR_BGCALL = 101
        , KCLR_BGPUT = 102
        , KCLR_BGFORM = 42
        , KCLR_BGPANEL = 131
        , KCLR_BGNORMAL = 140
        , KCLR_BGEDIT = 141
        , KCLR_BGDEPTHBUY = 142
        , KCLR_BGDEPTHSELL = 143
        , KCLR_BGCHARTTICK = 144
        , KCLR_BGLABEL = 146
        , KCLR_BGGRIDROWODD = 151
        , KCLR_BGGRIDROWEVEN = 152
        , KCLR_BGGRIDROWSEL = 153
        , KCLR_BGGRIDROWCOOL = 154
        , KCLR_BGTAB = 161
        , KCLR_BGTABFOCUS = 162
        , KCLR_BGDEPTHTRACK = 170
        , KCLR_BGRTSFLASH = 191
        , KCLR_BGSTRKPRCATM = 208
        , KCLR_BGRPTPANEL = 242
        , KCLR_BGMAXPRICEPANEL = 18
        , KCLR_BGMINPRICEPANEL = 19
        //改為整合前景與背景色相關設定
        , KCLR_TEXTMAXMINPRICEPANEL = 255
        , KCLR_BGTREND = 20  // form趨勢背景色

        //增加趨色
        , KCLR_RED = 92  
        , KCLR_GREEN = 93 
        , KCLR_BLUE = 94  
        , KCLR_PINK1 = 103
        , KCLR_PINK2 = 104 
        , KCLR_PINK3 = 105 
        , KCLR_PINK4 = 106 
        , KCLR_BLUE1 = 107 
        , KCLR_BLUE2 = 108 
        , KCLR_BLUE3 = 109 
        , KCLR_BLUE4 = 110

        //ID=192~206的十五组顏色供collection色碼暫時使用
        , KCLR_SYS192 = 192
        , KCLR_SYS193 = 193
        , KCLR_SYS194 = 194
        , KCLR_SYS195 = 195
        , KCLR_SYS196 = 196
        , KCLR_SYS197 = 197
        , KCLR_SYS198 = 198
        , KCLR_SYS199 = 199
        , KCLR_SYS200 = 200
        , KCLR_SYS201 = 201
        , KCLR_SYS202 = 202
        , KCLR_SYS203 = 203
        , KCLR_SYS204 = 204
        , KCLR_SYS205 = 205
        , KCLR_SYS206 = 206
        , KCLR_SYS220 = 220


        // 其他版本的拼法 (QuaraNo 使用)


        , None = KCLR_NONE


        , NONE = KCLR_NONE


        , clIndexNone = KCLR_NONE


        , htsCI_Invalid = KCLR_NONE


        , Default = KCLR_NONE


        , UP = KCLR_TXTUP


        , PriceUp = KCLR_TXTUP


        , Paint06 = KCLR_TXTUP2


        , DOWN = KCLR_TXTDOWN


        , PriceDown = KCLR_TXTDOWN


        , Paint07 = KCLR_TXTDOWN2


        , PricePrvClose = KCLR_TXTSTAY


        , Paint08 = KCLR_TXTSTAY2


        , Red = KCLR_RED


        , hcRed = KCLR_RED


        , Green = KCLR_GREEN


        , hcGreen = KCLR_GREEN


        , blue = KCLR_BLUE


        , Background = KCLR_BGFORM


        , SYSTEM_BACK = KCLR_BGFORM


        , SYSTEM_FORE = KCLR_TXTNORMAL


        , TEXT_LABEL = KCLR_TXTNORMAL


        , SYSTEM_HEAD = KCLR_TXTGRIDHEAD


        , Col_Title = KCLR_BGNORMAL                     //閃電價位表頭: 其上的字 (價位/商品名/成本) 為白/黃字


        , BG_GRID = KCLR_BGGRIDROWODD


        , SYSTEM_BACK_OSCILLATE = KCLR_BGGRIDROWEVEN


        , TABLELIST_BACK_OSCILLATE = KCLR_BGGRIDROWEVEN


        , TABLELIST_SELECT = KCLR_BGGRIDROWSEL


        , BFL_Body = KCLR_BGCALL                        //閃電買方表頭: 設定預覽的 CID_101


        , Ask_Body = KCLR_BGPUT                         //閃電賣方表頭: 設定預覽的 CID_102


        , Attribute04 = 300


        , Attribute05 = 301


        , Attribute18 = 302


        , Attribute23 = 303


        , BG_MARKET_INDICES = 304


        , Black = KCLR_TXTEDIT                          //黑


        , DarkGreen = KCLR_TXTSELL                      //深綠


        , Delete = 307


        , FlatDown = 308


        , FlatUp = 309


        , GreenUp = KCLR_TXTDOWN


        , LightGreen = KCLR_SYS204                      //亮綠


        , LightYellow = KCLR_BGGRIDROWEVEN              //閃電表尾: 設定預覽的 CID_152 (其上白/綠字)


        , MosaicBlue = KCLR_BLUE                        //藍


        , Paint04 = 314


        , Price01 = 315


        , PwPrice = KCLR_TXTSTAY                        //平盤價


        , RedDn = KCLR_TXTUP


        , Refresh = 318


        , SYSTEM_STEEL = 319


        , TX_TITLE = 320


        , White = KCLR_TXTNORMAL                        //白


        , Yellow = KCLR_TXTTSE                          //黃


        , dark_blue = 323


        , hcMainDelimiterBg = KCLR_BGNORMAL             //閃電底色: 設定預覽的 CID_140


        , hcMainDelimiterFg = KCLR_TXTSELL              //閃電最低價 L: 設定預覽的 CID_138


        , hcRedStop = KCLR_TXTUP                        //紅


        , hcWhite = KCLR_TXTNORMAL                      //白


        , white = KCLR_TXTNORMAL                        //白


        , KCLR_NONE = -1    // 不選擇
        //畫面使用的其他寫法
        , Invalid = KCLR_NONE
        , ApplyFullSetting = KCLR_NONE                //不指定: 元件保留自己的顏色
        , Unchecked = KCLR_NONE                       //不指定: 元件保留自己的顏色
        , none_Color = KCLR_NONE
        , Not_Use = KCLR_NONE
        , UnDefine = KCLR_NONE
        , EMPTY = KCLR_NONE
        , Dummy = KCLR_NONE
        , DefaultBackgroundParent = KCLR_NONE
        , BCRE = 258
        , AxUnset = KCLR_NONE
        , PALETTE_NA = KCLR_NONE
        , Extend = 259
        , tstTransparent = KCLR_NONE                  //不指定: 元件保留自己的顏色
        , CI_NONE = KCLR_NONE
        , Text = 261
        , HTS_COLOR_INDEX_UNDEFINE = KCLR_NONE
        , DEFAULT = KCLR_NONE
        , eNone = KCLR_NONE
        , SystemIndex = KCLR_NONE                     //不指定: 元件保留自己的顏色
        , NotDefine = KCLR_NONE
        , DefaultColor = KCLR_NONE
        , NotSpecific = KCLR_NONE
        , ADJ = KCLR_TXTNORMAL                        //閃電容器: 版面頁勾選框等白字
        , Transparent = KCLR_NONE
        , Default_Background = KCLR_NONE              //不指定: 元件保留自己的顏色
        , Default_Foreground = KCLR_NONE              //不指定: 元件保留自己的顏色
        , UNDEFINED = KCLR_NONE
        , SAME_AS_PARENT = KCLR_NONE
        , Color_System = KCLR_NONE                    //不指定: 元件保留自己的顏色
        , Color_Unknown = KCLR_NONE
        , HT_COL_FONT = 267
        , color242 = KCLR_BGRPTPANEL
        , SysColor1 = KCLR_TXTEDIT
        , Label = 268
        , CONTENT_FOREGROUND_ALERT_NEGATIVE = 269
        , Background1 = 270
        , Foreground = 271
        , cBackblack = 272
        , ScreenBack = 273
        , ActiveTitleTxt = 274
        , cDefault = KCLR_NONE
        , HeadBackground = 275
        , color1 = KCLR_TXTEDIT
        , LightBlue = 276
        , xDefault = KCLR_NONE
        , SysColor140 = KCLR_BGNORMAL
        , TITLE = KCLR_TXTTAB                         //105 計算說明: 白底上的黑色標題字 (同頁籤字)
        , CUST1_SELECTED = 277
        , PANWordColour = 278
        , Bg191 = KCLR_BGRTSFLASH
        , DLG_BACK = 279
        , BtnForeground = KCLR_TXTNORMAL              //058 個股新聞: 內文白字
        , CONTENT_BACKGROUND = 281
        , CI_8 = KCLR_TXTSTAY
        , tstPriceUp = 282
        , TAXIS = KCLR_BGNORMAL                       //閃電容器: 版面頁等黑底
        , Back = 284
        , Neutral = 285
        , FFFFFF = 286
        , TableTitleBackColor = 287
        , TSAUTOCOLOR = KCLR_NONE                     //不指定: 元件保留自己的顏色
        , Color141 = KCLR_BGEDIT
        , ColorID34 = 34
        , ACIVITY_BACKGROUND_ALERT_POSITIVE = 289
        , CONTENT_FOREGROUND_5 = 290
        , SysColor204 = KCLR_SYS204
        , TSCI_ITEMSELBK = 291
        , LabelFg = 292
        , Silver = 293
        , HILIGHT_FR_NORMAL = KCLR_TXTNORMAL          //059: 白字
        , InputLabelKey = 295
        , NORMAL = KCLR_TXTNORMAL                    //078 非當沖交割金損益明細: 摘要表一般字 (損益為 0)
        , BG21 = KCLR_LNBOX
        , GridBack = 297
        , BackGround = Background
        , SysColor141 = KCLR_BGEDIT
        , SysColor8 = KCLR_TXTSTAY
        , Title = TX_TITLE
        , ToolstripLabel = KCLR_TXTNORMAL             //086: 功能列白字
        , COLOR1 = KCLR_TXTEDIT
        , Disable = KCLR_NONE                         //不指定: 元件保留自己的顏色
        , HTS_COLOR_INDEX_MAGENTA = 329
        , 标题数值边框 = 330
        , STCD = 331
        , COLOR005 = KCLR_TXTGRIDHEAD
        , QUOTE_BASE_COLOR3 = 332
        , QUOTE_BASE_COLOR5 = 333
        , HeadBack = 334
        , Color_White = 335
        , HTS_MAIN_BK = 336
        , ForeColor = KCLR_TXTNORMAL                  //色盤的前景 (白): 030 下單設定的勾選框與說明
        , ColorID28 = KCLR_TXTSTAY2
        , Name = 338
        , eColor3 = 339
        , FONT_02_White = 340
        , HILIGHT_BK_NORMAL = KCLR_BLUE               //059 選擇權T字: 藍底
        , ACIVITY_BACKGROUND_ALERT_NEGATIVE = 342
        , SysColor193 = KCLR_SYS193
        , PriceCell = KCLR_BGGRIDROWEVEN                //088 設定預覽: 115 預覽的 CID_152
        , PriceText = KCLR_BGNORMAL                     //088 設定預覽: 115 預覽的 CID_140
        , PALETTE_8 = KCLR_TXTSTAY
        , ACF_Black = 345
        , Color08 = KCLR_BGNORMAL                     //124 委託回報頁籤: 設計的黑底 (頁籤控制項 BackColor 0,0,0)
        , COL_WHITE = 346
        , COLORWHITE = 347
        , Color140 = KCLR_BGNORMAL
        , ColorDefault = 348
        , HT_COL_CONTENT_BG = StatusBar               //007 交割憑單: 狀態列底同 084 的深灰, 其上白字 (查詢時間) 與黑字 (查詢完成, 時間)
        , HT_COL_GRID = 350
        , EvenRowBack = 351
        , InfoBack = 352
        , LightWhite = 353
        , clScrBackground = 354
        , GridBackground = 355
        , Normal = 356
        , EvenRowBackground = 357
        , OddRowBackground = 358
        , OUTTABLE_COL_AMP_FR = 359
        , Lime = KCLR_GREEN                           //073 大盤委買: 萊姆綠 (0,255,0)
        , Tomato = KCLR_TXTDEAL                       //073 大盤委賣: 番茄紅 (色盤最接近的 255,76,106)
        , SysColor151 = KCLR_BGGRIDROWODD
        , Param3 = 362
        , Frame = 363
        , Toolstrip = KCLR_BLUE                       //086 跨月T字: 功能列藍底
        , COLOR141 = KCLR_BGEDIT
        , Up = UP
        , Color242 = KCLR_BGRPTPANEL
        , PALETTE_23 = KCLR_LNGRID
        , 灰色字 = KCLR_LNCHARTTICK                    //110 成交明細: 最高價/最低價/委買價/委賣價 灰字 (128,128,128)
        , ACF_NULL = KCLR_NONE                        //不指定: 元件保留自己的顏色
        , CID_140 = KCLR_BGNORMAL
        , CID_152 = KCLR_BGGRIDROWEVEN
        , InitDefault = KCLR_NONE                     //不指定: 元件保留自己的顏色
        , HighlightBack = 370
        , RankListBack = 371
        , Blank = KCLR_NONE
        , LIST_EVEN_BACK = PALETTE_28                  //128 委託回報: 改價鈕 (106 的 onDllSetPal 同序設 23, 54, 24, 55, 28, 26, 138)
        , Color94 = KCLR_BLUE
        , FormBackColor = 373
        , HT_COL_GRID_ODD_LINE = 374
        , BARC = KCLR_TXTUP                           //011 停損: 紅色
        , LTGR = KCLR_SYS204                          //011: 亮綠底
        , LTRE = KCLR_SYS201                          //011: 亮紅底
        , clPanel_卡片底 = 378
        , clWhite = 379
        , BgWithDealLow = 380
        , BgWithDealNone = 381
        , StateBg = 382
        , COLOR146 = KCLR_BGLABEL
        , QUOTE_BASE_COLOR1 = 383
        , OddRowBack = 384
        , BackgroundColor146 = KCLR_BGLABEL
        , TextColor8 = KCLR_TXTSTAY
        , TX_BG_DLG = 387
        , TX_DATA_2 = 388
        , clNone = KCLR_NONE                          //不指定: 元件保留自己的顏色
        , Grid = 390
        , GridEvenRow = 391
        , GridOddRow = 392
        , FOREGROUND_A21 = 393
        , NoPositive = 394
        , GRID_BACK = 395
        , NORMAL_TEXT = 396
        , Auto = KCLR_NONE                            //不指定: 元件保留自己的顏色
        , OddRow = 398
        , Plain = 399
        , Flat = 400
        , CONTENT_BACKGROUND_3 = 401
        , Div5 = 402
        , AxWhite = KCLR_TXTGRIDHEAD                  //069 興櫃行情: 表頭字 (白)
        , FF000000 = 404
        , SysColor146 = KCLR_BGLABEL
        , SysColor94 = KCLR_BLUE
        , BLACK_FF4 = KCLR_BGNORMAL                   //078 非當沖交割金損益明細: 摘要表黑底
        , TableBackColor = 406
        , Param = 407
        , Param1 = 408
        , Param2 = 409
        , StatusBackground = 410
        , StatusBar = PALETTE_24                      //084 未平倉: 狀態列深灰底 (色盤第 24 色 100,100,100), 其上黃字 (查詢完成, 時間) 與黑字 (查詢時間)
        , COLOR140 = KCLR_BGNORMAL
        , CAXIS = 412
        , Down = DOWN
        , Gray = 413
        , Blue = blue
        , PALETTE_24 = 24
        , PALETTE_28 = KCLR_TXTSTAY2
        , PALETTE_54 = 54
        , PALETTE_55 = 55
        , BackWhite = 414
        , CAPTION_TEXT = 415
        , TABLE_BGND = 416
        , DefaultFore = KCLR_TXTNORMAL                //123 迷你五檔: 白字
        , PriceStatusA1 = KCLR_DEPTHBARBID            //123 迷你五檔: 委買量條與 "委 買" 字
        , PriceStatusA2 = KCLR_DEPTHBARASK            //123 迷你五檔: 委賣量條與 "委 賣" 字
        , Bg146 = KCLR_BGLABEL
        , Bg8 = KCLR_TXTSTAY
        , TxtRed = KCLR_TXTUP                          //128 改價: 買進與書號/未成交量的紅字 (同 TxtBlue 用色盤的文字色)
        , ZORDER_PRICE_DOWN = PALETTE_54
        , ZORDER_PRICE_UP = PALETTE_55
        , MSHTS_COLOR_INDEX_BUY = 423
        , MSHTS_COLOR_INDEX_ORDER_BODY = 424
        , HT_COL_ALERT = 425
        , WHITE = white
        , BARD = KCLR_TXTDOWN                         //011: 綠色
        , BCRD = 427
        , WHCL = KCLR_TXTNORMAL                       //011: 白色文字
        , HighlightFg = 429
        , COLOR031 = KCLR_TXTTAB
        , COLOR094 = KCLR_BLUE
        , COLOR151 = KCLR_BGGRIDROWODD
        , COLOR152 = KCLR_BGGRIDROWEVEN
        , PC_BUY_FORE = KCLR_TXTUP                    //020 買: 紅字
        , PC_SEL_FORE = KCLR_TXTDOWN                  //020 賣: 綠字
        , Highlight = 432
        , TX_FG_GENERAL = 433
        , PALETTECOLOR_MINIDP_M_REFCOLOR = 434
        , PALETTECOLOR_MINIDP_N_REFCOLOR = 435
        , PALETTECOLOR_MINIDP_R_REFCOLOR = 436
        , BACKGROUND_A1 = 437
        , BACKGROUND_A20 = 438
        , Warning = 439
        , Zebra1 = 440
        , NoData = 441
        , x2Name = 442
        , xRTSMessage = 443
        , xRtsTIMDeal = 444
        , xWsStock = 445
        , ClamDown = 446
        , Emerge = 447
        , Nation = 448
        , Unkn0D = KCLR_TXTTSE                        //0x0D
        , Unkn8C = KCLR_BGNORMAL                      //0x8C
        , Unkn8D = KCLR_BGEDIT                        //0x8D
        , Unkn9A = KCLR_BGGRIDROWCOOL                 //0x9A
        , EvenRow = 453
        , PosPrice = 454
        , B20_Blue = 455
        , eColor16 = 456
        , eInfoBar = 457
        , Text_Update = 458
        , TQUOTEDISP_BK_EVERY = 459
        , TQUOTEDISP_BK_ODD = 460
        , TQUOTEDISP_BK_SAMP = 461
        , CONTENT_ALERT_NEGATIVE = 462
        , CONTENT_BACKGROUND_8 = 463
        , CONTENT_BACKGROUND_9 = 464
        , tstAccent2 = 465
        , AxBluery = KCLR_BLUE                        //069: 表頭底 (藍)
        , AxFieldery = KCLR_TXTOTC                    //069: 股名字 (黃)
        , MemoFore = 468
        , SysColor0 = KCLR_TXTNORMAL
        , SysColor152 = KCLR_BGGRIDROWEVEN
        , SysColor195 = KCLR_SYS195
        , CLI_Static = 469
        , BLACK2 = 470
        , RED_DDD = 471
        , Negative = KCLR_TXTUP                       //080 上漲/漲停家數紅字 (060 的 ALERT_NEGATIVE 亦為買進)
        , Positive = KCLR_TXTDOWN                     //080 下跌/跌停家數綠字
        , DownColor = KCLR_TXTDOWN                    //083 庫存槽 賣: 綠字
        , UpColor = KCLR_TXTUP                        //083 庫存槽 買: 紅字
        , Control = 476
        , Value = 477
        , Cell2 = 478
        , Cell3 = 479
        , RSymbol = 480
        , COLOR92 = KCLR_RED
        , FuncColumn = KCLR_SYS200                      //088 設定預覽: 115 預覽的 CID_200
        , FuncPriceCell = KCLR_BGTAB                    //088 設定預覽: 115 預覽的 CID_161
        , _PCOLOR11 = KCLR_LNCHARTCROSS               //色盤第 11 色: 098 比重條
        , _PCOLOR6 = KCLR_TXTUP                       //色盤第 6 色: 上漲 (紅)
        , _PCOLOR7 = KCLR_TXTDOWN                     //色盤第 7 色: 下跌 (綠)
        , sys_back = 486
        , sys_notSet = KCLR_NONE                      //不指定: 元件保留自己的顏色
        , PALETTE_138 = KCLR_TXTSELL
        , PALETTE_26 = KCLR_TXTUP2
        , CI_Unknow = KCLR_NONE                       //不指定: 元件保留自己的顏色
        , HTS_COLOR_INDEX_BLACK = 489
        , BackDarkGrey = 490
        , BlueB_0080FF = 491
        , CAPTION_BGND = 492
        , GridEvenRowBack = 493
        , GridHeadBack = 494
        , GridOddRowBack = 495
        , CID_161 = KCLR_BGTAB
        , CID_200 = KCLR_SYS200
        , undefined = KCLR_NONE
        , eBuyXColor = KCLR_TXTUP                     //118 買價: 紅字
        , eSellXColor = KCLR_TXTDOWN                  //118 賣價: 綠字
        , CaptionBack = 500
        , MakCont = 501
        , MakEven = 502
        , MakOdd = 503
        , Press_YellowDeepLight = 504
        , Bg140 = KCLR_BGNORMAL
        , Bg151 = KCLR_BGGRIDROWODD
        , Bg152 = KCLR_BGGRIDROWEVEN
        , BUY = KCLR_TXTUP                            //買/漲: 紅字
        , COL_DETAIL = 506
        , COL_LIGHT_BLUE = 507
        , COLORBLACK = 508
        , COLORLOGO = 509
        , DlgEdit = 510
        , FillBlue = 511
        , HTS_LIST_UNSELECTBAR = PALETTE_138
        , LIST_ODD_BACK = PALETTE_26
        , MaxValue = 514
        , SELL = KCLR_TXTDOWN                         //賣/跌: 綠字
        , ZORDER_DIR = PALETTE_23                      //128 委託回報: 刪單鈕 (同 106)
        , ZORDER_QTY_PART = PALETTE_24                 //128 委託回報: 改量鈕
        , Color26 = KCLR_TXTUP2
        , MSHTS_COLOR_INDEX_ORDER_LINE2 = 518
        , MSHTS_COLOR_INDEX_ORDER_LINE3 = 519
        , MSHTS_COLOR_INDEX_SOB_BG = 520
        , HT_COL_GRID_EVEN_LINE = 521
        , HT_COL_GRID_HEAD = 522
        , WindowBackground = 523
        , color146 = KCLR_BGLABEL
        , color8 = KCLR_TXTSTAY
        , BARH = 524
        , BCRA = 525
        , BCRF = 526
        , FTCR = 527
        , BgWithDealUp = 528
        , HighlightBg = 529
        , DEFAULT_EVEN_ROW = 530
        , DEFAULT_ODD_ROW = 531
        , 天空藍 = 532
        , 白色 = 533
        , 黑色 = 534
        , Input = 535
        , BackgroundColor140 = KCLR_BGNORMAL
        , BackgroundColor151 = KCLR_BGGRIDROWODD
        , DefaultNiceText5 = KCLR_TXTGRIDHEAD
        , Color_Background = 539
        , Color_EvenBackground = 540
        , Color_FunctionBarBackground = 541
        , Color_OddBackground = 542
        , HTS_MAIN_BK_BMP = 543
        , HTS_MAIN_WHITE = 544
        , TX_DATA_1 = 545
        , TX_GRID_HEAD = 546
        , GridHead = 547
        , Color_Caption = 548
        , Color_EvenRowBG = 549
        , Color_HeaderBG = 550
        , Color_OddRowBG = 551
        , PALETTECOLOR_TABLE_BODYBACK = 552
        , PALETTECOLOR_TABLE_FOCUSBACK = 553
        , PALETTECOLOR_TABLE_ROW = 554
        , FOREGROUND_A22 = 555
        , BUY_TINT = KCLR_TXTUP                       //046 "買一價": 紅字
        , GRID_HEAD_BACK = 557
        , SELL_TINT = KCLR_TXTDOWN                    //046 "賣一價": 綠字
        , Buy = 559
        , GridHeader = 560
        , Sell = 561
        , Unkn08 = KCLR_TXTSTAY                       //0x08
        , Unkn92 = KCLR_BGLABEL                       //0x92
        , Unkn97 = KCLR_BGGRIDROWODD                  //0x97
        , Unkn98 = KCLR_BGGRIDROWEVEN                 //0x98
        , Gainer = 566
        , HeaderRow = 567
        , Loser = 568
        , B02_Gray = 569
        , B11_White = 570
        , B12_Black = 571
        , Downward = KCLR_TXTDOWN                     //賣/跌: 綠字
        , eColor23 = 573
        , eColor24 = 574
        , eColor69 = 575
        , List_EvenRow = 576
        , List_Head = 577
        , List_OddRow = 578
        , Upward = KCLR_TXTUP                         //買/漲: 紅字
        , Window_FormBack = 580
        , HQC_Background = 581
        , FormBack = 582
        , SymbolBack = 583
        , OUTTABLE_COL_AMP_BK = 584
        , OUTTABLE_COL_NAME_BK = 585
        , TQUOTEDISP_BK_CENTER = 586
        , TQUOTEDISP_FR_CURRENT = 587
        , CONTENT_BACKGROUND_2 = 588
        , clDefault = 589
        , TAB_CONTROL_BKGND = 590
        , AltCBoxItems = 591
        , EvenRowColor = 592
        , LteZZ = 593
        , TWD = 594
        , YellowU = 595
        , C00_BLACK2 = 596
        , C01_WHITE = 597
        , C12_HEADBK = 598
        , C13_DEEPFRONT = 599
        , C14_DEEPBACK = 600
        , tstAccent1 = 601
        , tstCandleMax = 602
        , tstCandleMaxMinus = 603
        , AxBlue = KCLR_BLUE                          //069: 冷卻中股名底 (藍)
        , AxGrayly = 605
        , AxUnsetlery = KCLR_BGGRIDROWODD             //069: 奇數列底
        , AxUnsetluery = KCLR_BGGRIDROWEVEN           //069: 偶數列底
        , BlueViolet = 608
        , SysColor161 = KCLR_BGTAB
        , BLACK_FF = 609
        , BLACK_GDD = 610
        , BLACK3 = 611
        , DN_P = KCLR_TXTUP                          //078: 總損益/總報酬率 > 0 (紅)
        , DN = KCLR_TXTDOWN                          //078: 總損益/總報酬率 < 0 (綠)
        , BackColor = 614
        , EqualColor = 615
        , Preview = 616
        , RTime = 617
        , COLOR8 = KCLR_TXTSTAY
        , COLOR94 = KCLR_BLUE
        , CI_CURRENT = 618
        , fcBackGrn = 619
        , fcBackMark = 620
        , fcForeGrp = 621
        , fcGreen = 622
        , fcGridLine = 623
        , fcRed = 624
        , HSEPARATE = 625
        , PHead = KCLR_BLUE                             //088 設定預覽: 115 預覽的 94
        , PriceCellFgG = KCLR_TXTDOWN                 //賣/跌: 綠字
        , PriceCellFgR = KCLR_TXTUP                   //買/漲: 紅字
        , PriceDel = KCLR_TXTSELL                       //088 設定預覽: 115 預覽的 CID_138
        , PriceFrame = KCLR_SYS195                      //088 設定預覽: 115 預覽的 CID_195
        , Stay = KCLR_TXTSTAY                           //088 設定預覽: 115 預覽的 8
        , StockKVol = KCLR_BGPUT                        //088 設定預覽: 115 預覽的 CID_102
        , StockListTag = KCLR_BGCALL                    //088 設定預覽: 115 預覽的 CID_101
        , B3_Color = 634
        , LightGray = 635
        , ControlBack = 4                             //094 移動鎖利: 系統控制項底色 (色盤第 4 色 240,240,240), 其上黑字
        , PriceZeroBackground = 637
        , PriceZeroForeground = 638
        , System = 639
        , INIT_COLOR = KCLR_NONE                      //不指定: 元件保留自己的顏色
        , TS_YELLOW = 641
        , CI_140 = KCLR_BGNORMAL
        , CI_146 = KCLR_BGLABEL
        , CI_151 = KCLR_BGGRIDROWODD
        , CI_152 = KCLR_BGGRIDROWEVEN
        , _CELLS_BACK = 642
        , _CELLS_TX1 = 643
        , _CELLS_TX2 = 644
        , _MAIN = 645
        , _PCOLOR5 = KCLR_TXTGRIDHEAD                 //色盤第 5 色: 098 表頭字
        , HTS_COLOR_NONE = KCLR_NONE                  //不指定: 元件保留自己的顏色
        , HTS_COLOR_WINDOW_BK_LIST = 648
        , Color146 = KCLR_BGLABEL
        , Color151 = KCLR_BGGRIDROWODD
        , Color152 = KCLR_BGGRIDROWEVEN
        , Color161 = KCLR_BGTAB
        , TEXT = 649
        , PALETTE_146 = KCLR_BGLABEL
        , PALETTE_151 = KCLR_BGGRIDROWODD
        , PALETTE_152 = KCLR_BGGRIDROWEVEN
        , PALETTE_PANE = 650
        , CI_Back_Default = 651
        , CI_Text_2 = 652
        , Black_3C3C3C = 653
        , BlackA_181818 = 654
        , preclose = 655
        , CID_006 = KCLR_TXTUP
        , CID_101 = KCLR_BGCALL
        , CID_102 = KCLR_BGPUT
        , CID_138 = KCLR_TXTSELL
        , CID_195 = KCLR_SYS195
        , DataGridView_AlternatingRowBackgroundColor = 661
        , DataGridView_BackgroundColor = 662
        , DataGridView_BorderColor = 663
        , HighlightFore = 664
        , FixedTransparentBack = 665
        , Pink = 666
        , TextBack = 667
        , htsciBackgroundPage = 668
        , htsciDefaultValue = KCLR_NONE               //不指定: 元件保留自己的顏色
        , TickPriceUp = 670
        , hciFormBackground = 671
        , axWhite = 672
        , ClrNormal = 673
        , Bg21 = KCLR_LNBOX
        , Bg6 = KCLR_TXTUP
        , Bg7 = KCLR_TXTDOWN
        , COL_BROWN = 674
        , COL_LIGHT_GRAY = 675
        , COL_SYS_GRAY = 676
        , COLORFORMEVENROW = 677
        , COLORFORMODDROW = 678
        , COLORFORMVARBACK = 679
        , DlgBKGD1 = 680
        , DlgClient = 681
        , DlgStaticText = 682
        , TitleBar = 683
        , TxtBlue = KCLR_TXTBLUE
        , TxtGreen = KCLR_TXTDOWN                      //128 改價: 賣出的綠字
        , TxtWhite = KCLR_TXTNORMAL                     //128 改價: 訊息列白底
        , ub_dn = 5                           //130 期權部位: "5 值" 浮動損益顏色碼 (AT_CONDITION: 2 漲/5 跌/3 平)
        , ub_eq = 3
        , ub_up = 2
        , clBlack = KCLR_TXTEDIT                        //135: Color.Black
        , clGreen = KCLR_TXTDOWN2                       //135: (51,153,0)
        , clLightYellowGreen = 691
        , HTS_CTRL_BACKGROUND = 692
        , CLR_INDEX_NONE = KCLR_NONE                  //不指定: 元件保留自己的顏色
        , CLR_INDEX00 = 694
        //RalvoTia 使用的寫法
        , INVALID = KCLR_NONE
        , lastEmpty = KCLR_NONE
        , Unknown = KCLR_NONE
        , Automatic = KCLR_NONE
        , htsNull = KCLR_NONE
        , clrDefBack = KCLR_BGNORMAL
        , clrDefFore = KCLR_TXTNORMAL
        , WHTINB = KCLR_TXTNORMAL
        , WHT00F = KCLR_BGRTSFLASH
        , UiControlFont = KCLR_TXTNORMAL
        , TabControlFG = KCLR_TXTTAB
        , htsIsBlue = KCLR_TXTBLUE
        , htsLightBlue = LightBlue
        , Index26_Maroon = KCLR_TXTUP2
        , Index27_Green = KCLR_TXTDOWN2
        , Index28_DarkBlue = KCLR_TXTSTAY2
    };

    /// <summary>
    /// The two low bits carry direction: TX_IN = 1, TX_OUT = 2, and TX_BOTH = 3 is exactly TX_IN |
    /// TX_OUT, so (mode &amp; TX_OUT) != 0 holds for both TX_OUT and TX_BOTH. Apart from three
    /// values, every number that is not an alias is a multiple of 4 (0x4, 0x8, 0x10 up to 0x138,
    /// and 0x1000), which leaves those two bits clear, so masking such a value with 3 yields
    /// TX_NONE. The three exceptions OR TX_OUT into their initializers: MultiTx = 0x104 | 2 =
    /// 0x106, Sortable = 0x12A and DataOubAutoConnect = 0x132, so each tests as output.
    /// </summary>
    public enum HTSTxMode : int
    {
          /// <summary>
          /// Alias names do not predict their direction: InputOnly = TX_OUT, OutputAndInput =
          /// TX_IN, OUTPUT = TX_IN and Tx_Send = TX_OUT. When changing a field's mode, go by the
          /// number, not the word. The type has no [Flags], so ToString of an OR-ed value with no
          /// matching member prints the decimal number: Modeless | TX_IN = 9 prints "9". A
          /// default-initialized field is 0, which is TX_NONE.
          /// </summary>
          TX_NONE = 0     // No execute !
        , TX_IN = 1
        , TX_OUT = 2
        , TX_BOTH = 3
        //畫面使用的其他寫法
        , None = TX_NONE
        , Prohibited = 0x4
        , Receive = TX_OUT
        , Request = TX_IN
        , Modeless = 0x8
        , Set = TX_IN
        , Input = TX_IN
        , Tx = TX_BOTH
        , InputOnly = TX_OUT                  //013 平倉損益: 只收回覆的欄位 (狀態表/小計/格線)
        , Output = TX_OUT
        , Normal = TX_BOTH
        , Transaction = TX_BOTH
        , Send = TX_IN
        , Receiver = TX_OUT
        , Notice = 0x10
        , ALL = TX_NONE                       //112 權益數: 設計工具預設值 (選單/表格不收回覆, 畫面自行解析)
        , TEXT = 0x14
        , NOP = TX_NONE
        , Unknown = TX_NONE
        , Rts = 0x18
        , NONE = TX_NONE
        , tsLabel = 0x1c
        , OneShot = 0x20
        , DataLink = TX_IN                    //052 歷史委託/成交查詢: 送出查詢的欄位 (mcod/acct/sday...)
        , 非從功能樹啟動 = 0x28
        , tx_Outcoming = 0x2c
        , Recv = TX_OUT
        , Attribute = 0x30
        , tsOutput = TX_OUT
        , Null = TX_NONE
        , OutputAndInput = TX_IN               //013 平倉損益: 查詢欄位 (回覆的序號 1..29 屬狀態表與小計)
        , Rx = TX_OUT
        , tmNone = TX_NONE
        , TSeq = TX_OUT
        , TxQuery = 0x38
        , Table = TX_OUT                      //005 維持率試算: 格線與摘要表讀固定長度回覆 (查詢由 MakeTxReqs 組成)
        , Local = 0x40
        , TW_SF_CL = TX_OUT                   //060 即時收付試算: 讀固定長度回覆的格線/表格/表頭
        , ReadOnly = TX_NONE                  //101 成交明細: 固定標題 (帳號/種類/備註) 不收回覆 (收回覆時清空, 重新查詢送出空帳號)
        , NULL = TX_NONE
        , Mid = 0x48
        , Static = TX_OUT                  //084 TX_OI: tbStatus/gridOI/outEx 只收回覆
        , RxPTS = TX_OUT                      //086 選擇權跨月行情: 讀回覆的欄位與下拉盒
        , MODE_TX = TX_BOTH                   //096 分類報價: 送出查詢並讀回覆
        , Private = TX_OUT                    //134 補繳試算: 表格讀固定長度回覆 (errc/emsg/t_time/維持率/補繳金額)
        , PreRcvEnabled = 0x5c
        , Read = TX_OUT
        , From0040 = TX_OUT                   //084 TX_OI.Detail: 明細狀態表/格線讀回覆
        , MODE_NONE = TX_NONE
        , Manual = TX_OUT                     //033 歷史已實現損益明細: 讀固定長度回覆的格線與表格
        , Response = TX_OUT
        , Both = TX_BOTH
        , HTS_TX_INPUT_OUTPUT = TX_BOTH
        , ReceiveTx = TX_OUT     //110: 報價列接收回覆
        , ReceiveOnly = TX_OUT
        , CHANGE = TX_OUT                    //014 海期未平倉彙總: 讀回覆的格線與 errc/emsg/時間
        , Tx_Receive = TX_IN     //017: 送出查詢的輸入欄 (功能別+商品)
        , Pure = 0x74
        , TxRx = TX_BOTH
        , Send_Recv = TX_BOTH
        , PLAY = TX_OUT                      //077 海期當日平倉: 讀回覆的格線與 errc/emsg/時間
        , MODE_RTS_SHOW = TX_OUT              //096: 只讀回覆與即時行情
        , Out_TS = TX_OUT
        , BINDIN_ONLY = TX_OUT                //023 簡易走勢: 只接收回覆的欄位
        , Declare_Type_Req = TX_BOTH          //026 期權當日成交總表: 送出查詢的帳號/功能別 (帳號選單於 MakeFIXReqs 看 TX_OUT)
        , CELLMODE_UPDATE = 0x88
        , EveryRun = 0x8c
        , Custom = 0x90
        , TxPTX = TX_BOTH                     //086 選擇權跨月行情: 送出查詢並讀回覆的回傳值
        , MODE_TX_RTS_SELF = TX_BOTH
        , WriteOnly = TX_IN
        , LOT = TX_BOTH                      //014 海期未平倉彙總: 送出查詢的帳號 (選單看 TX_OUT) 與使用者代號, 回覆帶回使用者代號
        , Tx_Send = TX_OUT       //017: 填入回覆的表格與下拉盒
        , TXM_DISABLE = 0xa0
        , TXM_USER = 0xa4
        , Declare_And_Usage_Qry = TX_OUT      //026 期權當日成交總表: 讀回覆的訊息與格線
        , CELLMODE_NONE = TX_NONE
        , Default = 0xac
        , eNone = TX_NONE
        , eOutput = TX_OUT
        , InOut = TX_BOTH
        , Txn_A = 0xb0
        , SendRecv = TX_BOTH
        , TxRequest = TX_BOTH                 //073 整合看盤: 表格送出查詢並讀回覆
        , Search = TX_OUT                     //084 TX_OI.Detail: 顯示中的明細格線讀回覆 (另一格線設 None)
        , RxPMX = TX_OUT                      //086 選擇權跨月行情: 讀回覆的清單與報價表
        , None_TS = TX_NONE
        , RECEIVE = TX_OUT
        , TxMode_None = TX_NONE
        , TxMode_Recv = TX_OUT
        , SendOnly = TX_IN
        , SelectTable = 0xbc
        , RtsCode = TX_OUT                    //020 當沖估算: 讀報價回覆的隱藏報價表 (RtsGrid)
        , RETRIEVE = TX_BOTH                  //023 簡易走勢: 以其值查詢的商品選單
        , Change = TX_OUT
        , Auto = TX_IN                        //033 歷史已實現損益明細: 送出查詢的輸入欄 (lbInput)
        , RequestAndResponse = TX_BOTH
        , ResponseOnly = TX_OUT
        , DEF = 0xd0
        , LISTMODE_FORMULA = TX_BOTH          //038 內外盤量: 報價表送出訂閱並讀回覆與即時行情
        , eInput = TX_IN
        , Write = TX_IN
        , Subscribe = TX_BOTH                 //057 期貨小行情: 報價表送出查詢(訂閱)並讀回覆
        , Sync = 0xdc
        , TX_SEND_ONCE = TX_IN                //060 即時收付試算: 當沖查詢的輸入欄
        , List = 0xe4
        , GET = TX_BOTH                       //068 個股權證: 代碼下拉盒送出查詢 (TAxComboBox 以 TX_OUT 寫入查詢)
        , SET = TX_OUT                        //068 個股權證: 權證表讀回覆
        , tsOutputable = TX_BOTH              //068 權證基本資料: 代碼欄送出查詢, 回覆帶回代碼
        , SendRecvAll = TX_BOTH
        , OFF = 0xec
        , Recv_Only_Always = TX_OUT
        , Recv_Only = TX_OUT
        , Send_Recv_Always = TX_BOTH
        , Received = TX_OUT
        , ATTRIBUTE = TX_BOTH                //077 海期當日平倉: 送出查詢的帳號 (帳號選單於 MakeFIXReqs 看 TX_OUT)
        , Generate = TX_IN                    //078: 查詢鍵 mid (帳號/商品/序號) 送出
        , Get = TX_OUT
        , Time = TX_BOTH                      //080 指數迷你報價: 即時報價表送出查詢並讀回覆
        , MultiTx = 0x104 | TX_OUT          //084 TX_OI: 報價回覆後 gridOOP 收即時行情
        , OneTx = 0x108
        , fmRead = TX_OUT                     //股票閃電容器: 試撮時間欄位讀回覆
        , fmReadBeginCalculate = TX_OUT
        , Sub = TX_BOTH                       //股票閃電容器: 報價表查詢並讀回覆
        , NoHeader = 0x118
        , TxReadOnly = TX_OUT
        , TxRts = 0x11c
        , Trigger = 0x120
        , HTS_TX_INPUT = TX_IN
        , HTS_TX_NONE = TX_NONE
        , SendTx = TX_IN
        , SEND = TX_IN
        , S = 0x124
        , Sender = TX_IN
        , Sortable = 0x128 | TX_OUT         //119 行情表元: 可排序, 接收回覆
        , Parallel = TX_BOTH                    //123 最佳五檔: 五檔表送出查詢並讀回覆與即時行情
        , DataOub = TX_OUT
        , DataOubAutoConnect = 0x130 | TX_OUT          //127 成交明細: 格線讀回覆並接 RTS
        , TxMode_Send = TX_IN
        , Single = TX_BOTH                      //132 個股簡易資訊: 報價表送出代碼查詢並讀回覆
        , CommID = 0x138
        , RealtimeSimple = TX_BOTH              //觸價A下單B: 報價表查詢並讀回覆
        //RalvoTia 使用的寫法
        , Inp = TX_IN
        , OUTPUT = TX_IN
        , Out = TX_OUT
        , UPDATE = TX_OUT
        , TX_RCV = TX_OUT
          //QuaraNo 使用的寫法
        , Snd = TX_IN
        , Rcv = TX_OUT
        , WithOutHeader = 0x1000

    }

    /// <summary>
    /// The base type is byte, so every value must fit in 0 to 255; the highest used is 201
    /// (WinLocalDir). TX_AXIS (0), TX_BP (1) and TX_NONE (99) are the values described in the
    /// heading comment. Each screen name either reuses one of those three or takes its own number
    /// between 100 and 186, or 200 or 201. A default-initialized HTSTxPath field is 0, which is
    /// TX_AXIS and not TX_NONE, so an unset field selects the 0 route rather than the 99 marker.
    /// </summary>
    public enum HTSTxPath : byte
    {//路由: POST=0, BINARY=1, FILE=1, 99 未設定
          /// <summary>
          /// Seven names resolve to 0 (None, tpNone, PTX_NONE, Main, kHTSTxPathNormal, Tr,
          /// Unspecified) and four resolve to 99 (NONE, NULL, PATH_NOT_USED, TX_PATH_UNDEFINED). So
          /// None and NONE are different routes despite the spelling, and TxPath_None is 173,
          /// neither of them. A constant above 255 would not compile for a byte enum. A computed
          /// int cast to HTSTxPath in an unchecked context keeps only its low byte, so 300 becomes
          /// 44.
          /// </summary>
          TX_NONE = 99
        , TX_AXIS = 0
        , TX_BP = 1
        //畫面使用的其他寫法
        , Default = 100
        , Auto = 101
        , None = TX_AXIS                      //畫面設計的「無指定」路由: 主程式預設 (TxCode pibopoop 的價格元件照常查詢)
        , IO = 102
        , Client = 103
        , Internal = 104
        , Normal = 105
        , tpNone = TX_AXIS
        , Primary = 106
        , Local = 107
        , Requery = 108
        , NEW = 109
        , D2LocMarket = 110
        , KPR = 111
        , DealServer = 112
        , HTS = 113
        , OwnLine = 114
        , Delegated = 115
        , Inherit = 116
        , NONE = TX_NONE
        , Z7Mono = 117
        , MainSite = 118
        , OverseaSrv = 119
        , RssGate = 120
        , DllTo = 121
        , ToMainFrame = 122
        , Remote = 123
        , ModeB = 124
        , UNIWEB = 125
        , Direct = 126
        , Quote = 127
        , Trade = 128
        , PTX_NONE = TX_AXIS                  //096: 畫面設計的「無指定」路由 (同 None)
        , UseSysTxPath = 129
        , HTS_TX_WAY_ONLINE = 130
        , Async = 131
        , SERVER2 = 132
        , csp = 133
        , OPTPath = 134
        , tpLocal = 135
        , tpServer = 136
        , SubSite = 137
        , ECHO_AND_PUSH = 138
        , Agent = 139
        , TXTOHTS = 140
        , INTERNAL_RST = 141
        , Win32 = 142
        , ER = 143
        , TXCLIENT = 144
        , TxCode = 145
        , Idle = 146
        , Custom = 147
        , DEFAULT = 148
        , ACR = 149
        , NULL = TX_NONE
        , TX = 150
        , Both = 151
        , eOnline = 152
        , HTXP_USEOPTION = 153
        , pathCurrent = 154
        , ToWW = 155
        , Off = 156
        , tsIsIndiPath = 157
        , BUS = 158
        , KLB = 159
        , Main = TX_AXIS
        , REDIS = 161
        , Middle = 162
        , Ip = 163
        , POPU = 164
        , HTS_PATH_QUOTE = 165
        , DCE = 166
        , Type_TCP = 167
        , PATH_NOT_USED = TX_NONE
        , Filter = 168
        , State = 169
        , Tx = 170
        , MainScreen = 171
        , PUBLIC = 172
        , TxPath_None = 173
        , Queue = 174
        , TheLastMile = 175
        , Proxy = 176
        , Index = 177
        , Simple = 178
        , stTXForm = 179
        , txFolder = 180
        , Infocenter = 181
        , DLL = 182
        , Indirect = 183
        , Public = 184
        , Hiber = 185
        , TX_PATH_UNDEFINED = TX_NONE
        , TXPATH_USER = 186
          //QuaraNo 使用的寫法
        , kHTSTxPathNormal = TX_AXIS
        , Tr = TX_AXIS
        , Unspecified = TX_AXIS               //「無指定」= 主程式預設 (TAxPrice 第二隻腳 panelOpt2 照常查詢 pibopoop)
        , NoCertAPC = 200
        , WinLocalDir = 201

    };

    /// <summary>
    /// The ulong base holds up to 64 single-bit attributes that are OR-ed onto a field. The AT_*
    /// core uses bits 0x0001 to 0x2000, suffix takes 0x0080 among them, and the other non-alias
    /// names use single bits from 14 up to 53. A combination such as AT_COMMA | AT_DATE = 0x0201 is
    /// tested with (attr &amp; AT_DATE) != 0. Without [Flags], ToString of that combination prints
    /// 513 rather than member names. An explicit cast to uint or int would drop every bit above 31,
    /// such as PRICE at bit 34.
    /// </summary>
    public enum HTSAttribute : ulong
    {
         /// <summary>
         /// Several names share a bit, so setting one sets the others. SHOW_SHOW and _decimal1 are
         /// both 0x8000, and bold and Bit31 are both 0x80000000. Nine names (UpDownColor, Color,
         /// RtsPaintDown, RtsPaintUp, FgRed, UpDownType, ComparedWithPrevious, ATTR_ColorCompare,
         /// ModeFgRedNum) are all AT_CONDITION (0x0004). bold (bit 31) and Bold (bit 39) differ
         /// only by case but are different bits. Bits such as 16, 41 and 47 to 49 have no name, so
         /// a new single-bit attribute placed there would not overlap an existing one.
         /// </summary>
         AT_NONE = 0x0000
        , AT_COMMA = 0x001					// 千分位
        , AT_CONTRAST = 0x0002				// 0來自google表，1來自excel表
        , AT_CONDITION = 0x0004         // 是否追蹤web bit scheme condition
        , AT_CONDITIONx = 0x0008        // 乘上追蹤web bit scheme condition
        , AT_DECIMAL_UNIT = 0x0010 //向下四捨五入固定小数点位数
        , AT_CONDITIONs = 0x0020        // 顯示星號，配合IDGRDStar使用
        , AT_SIMPLE_QUOTATION = 0x0040 // 在YY/MM/DD加上引號
        , AT_TIME = 0x0100
        , AT_DATE = 0x0200
        , AT_IGNORE_ZERO = 0x0400 // 相反數中略過=0
        , AT_TIME_MilliSecond = 0x0800
        , AT_ACCEPT_EMPTY = 0x1000 //200140605 [99] idTXBAR設定選項
        , AT_TIME_MINUTE = 0x2000
        //畫面使用的其他寫法
        , suffix = 128
        , UpDownColor = AT_CONDITION           //084 未平倉: "2 值"/"5 值"/"3 值" 損益顏色碼
        , Comma = AT_COMMA
        , _decimal1 = 32768
        , Color = AT_CONDITION                 //081 未實現損益明細 (084 同): "2 值"/"5 值"/"3 值" 損益顏色碼
        , DecimalPoint = 131072
        , RtsPaintDown = AT_CONDITION          //007 交割憑單: "2 值"/"5 值"/"3 值" 漲跌顏色碼
        , RtsPaintUp = AT_CONDITION
        , _decimal11 = 1048576
        , ymd = 2097152
        , FgRed = AT_CONDITION                 //084 未平倉 (同上)
        , UpDownType = AT_CONDITION            //013 平倉損益: "2 值"/"5 值"/"3 值" 損益顏色碼
        , ATTR_MONEY = 16777216
        , ComparedWithPrevious = AT_CONDITION  //033 歷史已實現損益明細: "2 值"/"5 值"/"3 值" 損益/報酬率顏色碼
        , ATTR_ColorCompare = AT_CONDITION
        , ATTR_NUMBER = 134217728
        , AllowMinus = 268435456
        , HTS_EditInt = 536870912
        , LeftAll = 1073741824
        , bold = 2147483648
        , Normal = 4294967296
        , CONTRACT = 8589934592
        , NONE = AT_NONE
        , PRICE = 17179869184
        , ATTR_NOUPDATE = 34359738368
        , Avg = 68719476736
        , TimeFormat = 137438953472
        , AlignRight = 274877906944
        , Bold = 549755813888
        , FgGreen = 1099511627776
        , ModeFgRedNum = AT_CONDITION          //084 未平倉 (同上)
        , C60Precision = 4398046511104
        , TA_LEFT = 8796093022208
        , DECIMAL_WITH_RTS_ADDITION = 17592186044416
        , DECIMAL = 35184372088832
        , Private = 70368744177664
        //RalvoTia 使用的寫法
        , ZERO_HIDE = AT_IGNORE_ZERO
        , NUMERIC = 0x4000
        , SHOW_SHOW = 0x8000
          //QuaraNo 使用的寫法
        , None = AT_NONE
        , Price = PRICE
        , htsAttrDateValue = AT_DATE
        , Bit31 = 0x80000000
        , Last = 0x4000000000000
        , TEXT_COLOR_VALUE = 0x8000000000000
        , htsAttrNum0 = 0x10000000000000
        , F8B_AB1All = 0x20000000000000

    };

    /// <summary>
    /// A member without an initializer takes the previous value plus one, so zoomIn = 1 gives
    /// zoomOut = 2, zoomDefault = 3, zoomFont = 4 and zoomLoadSetting = 5; the screen values start
    /// again at 6. Zero is not a member, so a default-initialized HTSZoomMode matches no command.
    /// ZoomIn equals zoomIn (1), but HTSZOOM_IN is 6 and HTSZOOM_OUT is 8, so look-alike names are
    /// not interchangeable.
    /// </summary>
    public enum HTSZoomMode : byte
    {
         /// <summary>
         /// Inserting or reordering one of the first five members shifts every implicit value after
         /// it, and every alias bound to those values. For example, FONT_CHANGE, ZoomFont,
         /// ShrinkSpecific, emZoomUser and modeResetFont all follow zoomFont, and Custom follows
         /// zoomLoadSetting. ExtFullScreen (100) is the only value above 13, and it fits the byte
         /// base.
         /// </summary>
         zoomIn = 1
       , zoomOut
       , zoomDefault
       , zoomFont
       , zoomLoadSetting
       //畫面使用的其他寫法
       , ZoomIn = zoomIn
       , ZoomOut = zoomOut
       , HTSZOOM_IN = 6
       , HTSZOOM_INIT = 7
       , HTSZOOM_OUT = 8
       , Default = 9
       , Enlarge = zoomIn                      //025 TX_MarginDetail: 放大 (MagnifyGlass)
       , Reduce = zoomOut                      //025 TX_MarginDetail: 縮小 (CorrectGlass)
       , ZoomReset = 12
       , zoomout_h = 13
        //RalvoTia 使用的寫法
        , FONT_INCR = zoomIn
        , FONT_DECR = zoomOut
        , FONT_DEFAULT = zoomDefault
        , FONT_CHANGE = zoomFont
        , ZoomDefault = zoomDefault
        , ZoomFont = zoomFont
        , ShrinkUp = zoomIn
        , ShrinkDown = zoomOut
        , ShrinkDefault = zoomDefault
        , ShrinkSpecific = zoomFont
        , emZoomSmall = zoomIn
        , emZoomBig = zoomOut
        , emZoomDefault = zoomDefault
        , emZoomUser = zoomFont
        , modeBigger = zoomIn
        , modeSmaller = zoomOut
        , modeDefault = zoomDefault
        , modeResetFont = zoomFont
          //QuaraNo 使用的寫法
        , Custom = zoomLoadSetting
        , ExtFullScreen = 100

    };

    /// <summary>
    /// The MB_* values are single bits that together cover all sixteen bits of the ushort, from
    /// MB_CODE_STOCK (0x0001) to MB_15S (0x8000), with MB_NOTY at 0x0080 and MB_CANDLE at 0x4000. A
    /// member type is built by OR-ing them, as in MB_CODE | MB_CODE_FUTURE = 0x0102, and read back
    /// with &amp;. The type has no [Flags], so such a combination prints as its number. MB_STOCK
    /// through MB_GPSI and the other alias names add no new bits.
    /// </summary>
    public enum HTSMember: ushort
    {
         /// <summary>
         /// The screen values 32769 to 32786 are consecutive numbers, not new bits, and every one
         /// has 0x8000 set. P0902 = 0x8001 equals MB_15S | MB_CODE_STOCK, and StockGroupAccount =
         /// 0x8012 equals MB_15S | MB_CODE_INDEX | MB_CODE_FUTURE. A bitwise test such as (m &amp;
         /// MB_15S) != 0 therefore succeeds on all of them, and (m &amp; MB_CODE_FUTURE) on
         /// several, so only equality tells them apart from true bit combinations. Subscriber and
         /// M_SYCOD resolve to MB_CANDLE (0x4000).
         /// </summary>
         MB_NONE = 0
       , MB_CODE_STOCK = 0x0001
       , MB_CODE_FUTURE = 0x0002
       , MB_CODE_OPTION = 0x0004
       , MB_CODE_EMGSTOCK = 0x0008
       , MB_CODE_INDEX = 0x0010
       , MB_CODE_FOREIGN_FUTURE = 0x0020
       , MB_CODE_SUB_BROKERAGE = 0x0040
       , MB_CODE = 0x0100
       , MB_ACC = 0x0200
       , MB_SUBACC = 0x0400
       , MB_CODE_GMDS = 0x0800
       , MB_CODE_ODDSTOCK = 0x1000
       , MB_GROUP_ACC = 0x2000         // account number can by muti-account,having G or A prefix.
       , MB_STOCK = MB_CODE_STOCK
       , MB_FUT = MB_CODE_FUTURE
       , MB_OPT = MB_CODE_OPTION
       , MB_INDEX = MB_CODE_INDEX
       , MB_GLOFUT = MB_CODE_FOREIGN_FUTURE
       , MB_WMCCME = MB_CODE_GMDS
       , MB_NOTY = 0x0080
       , MB_CANDLE = 0x4000
       , MB_15S = 0x8000
       , MB_ACCN = MB_ACC
       , MB_FLRM = MB_CODE_FUTURE
       , MB_RTSI = MB_CODE_FOREIGN_FUTURE
       , MB_VIMI = MB_CODE_OPTION
       , MB_AUET = MB_CODE_SUB_BROKERAGE
       , MB_GPSI = MB_GROUP_ACC
       , USER_TSR2_PERSON = MB_ACC
       //畫面使用的其他寫法
       , None = MB_NONE
       , P0902 = 32769
       , NOTARGATE = 32770
       , Blank = MB_NONE
       , CODE = MB_CODE
       , RichString = 32771
       , NONE = MB_NONE
       , ERROR = 32772
       , Invalid = MB_NONE
       , BOTH = 32773
       , DataCell = 32774
       , Stocks = MB_CODE_STOCK
       , Prac = 32775
       , Empty = MB_NONE
       , Plain = 32776
       , Normal = 32777
       , Common = 32778
       , Default = 32779
       , tAllType = 32780
       , UNDEF = MB_NONE
       , BGN = 32781
       , StockPrior = 32782
       , AxComboItem = 32783
       , Null = MB_NONE
       , Link1 = 32784
       , xModule = 32785
       , StockGroupAccount = 32786
       , AllMember = MB_GROUP_ACC
       , Future = MB_CODE_FUTURE
       , Stock = MB_CODE_STOCK
        //RalvoTia 使用的寫法
        , Subscriber = MB_CANDLE        //TAxLabel: 代碼欄 (1011/31011... MemberType 帶 MB_CANDLE) 訂閱其文字的行情
        , kID = MB_CODE
        , M_SYCOD = MB_CANDLE         //TAxComboBox: 同步代碼欄 (MemberType 帶 MB_CANDLE 與市場)
    };

    /// <summary>
    /// selBar, selLine and selFrame are 1, 2 and 4, the pattern of bit flags, but the remaining
    /// values count up from 5 to 49. Several of them therefore equal OR-combinations of the first
    /// three: FullRow = 5 = selBar | selFrame, Row = 6 = selLine | selFrame, and Highlight = 7 =
    /// all three. A mask test against selFrame is true for 5, 6, 7 and many later numbers, so only
    /// equality separates the styles.
    /// </summary>
    public enum HTSSelectionStyle : byte
    {
          /// <summary>
          /// FRAME is an alias of selFrame (4), while Hide is an alias of None (8), so hiding is
          /// not zero. A default-initialized field is 0, which matches no member. bgcolorIndex
          /// (100) is the only value above 49, and it fits the byte base.
          /// </summary>
          selBar = 1
        , selLine = 2
        , selFrame = 4
        //畫面使用的其他寫法
        , FullRow = 5
        , Row = 6
        , Highlight = 7
        , None = 8
        , RowFocusOnly = 9
        , SINGLE = 10
        , RowSelect = 11
        , DPW = 12
        , Nature = 13
        , Blue = 14
        , FlatRow = 15
        , BACKGROUND = 16
        , FullRowSelect = 17
        , Default = 18
        , ByRow = 19
        , Entire = 20
        , Sunken = 21
        , SingleRow = 22
        , CellNone = 23
        , DarkBlue = 24
        , TX_SELECT = 25
        , BorderStyle = 26
        , DEF = 27
        , FRAME = selFrame
        , FullRowFrame = 28
        , TitleTxt = 29
        , eSolidRectangle = 30
        , Not_Use = 31
        , Both = 32
        , UnderBar = 33
        , Mouse = 34
        , FocusRow = 35
        , RowOdd = 36
        , Symb = 37
        , SS_HIGHLIGHT_ALL = 38
        , RowHeaderAndCurRow = 39
        , LikeOutlook2007 = 40
        , Single = 41
        , RowHand = 42
        , OFF = 43
        , HTS_SELECTION_DEFAULT = 44
        , Rows = 45
        , WhiteRounded = 46
        , RowAndHeader = 47
        , RowSelection = 48
        , Style_Row = 49
          //QuaraNo 使用的寫法
        , Hide = None
        , bgcolorIndex = 100

    };

    /// <summary>
    /// modeNone through modeFull occupy 0 to 3, and modeFull = 3 is numerically modeFrame |
    /// modeFlash; the other values count up from 4 to 102. The count is not unique: Dynamic and
    /// Name are both 100, and Light and ReceivedOrUnReceivedVisible are both 101. Each pair is
    /// therefore one value, and its two names cannot be separate cases in a switch. Nine other
    /// names resolve to modeNone (0), and Flash, FLASH and FLASHY resolve to modeFlash (2).
    /// </summary>
    public enum HTSRtsShowyMode : byte
    {
          /// <summary>
          /// Default is 5, DEFAULT is 7, SHOWY_DEFAULT is 26 and DEF is 77, so the several
          /// "default" spellings are four different modes, and none of them equals modeNone. A
          /// field left at its default-initialized value is 0, which is modeNone. BORDER resolves
          /// to modeFrame and rtsForeAndBack to modeFull.
          /// </summary>
          modeNone = 0
        , modeFrame = 1
        , modeFlash = 2
        , modeFull = 3
        //畫面使用的其他寫法
        , None = modeNone
        , RtsShowyMode_不受控制 = modeNone
        , Flash = modeFlash
        , eNothing = modeNone
        , Normal = 4
        , Default = 5
        , Single = 6
        , NONE = modeNone
        , tsNone = modeNone
        , DEFAULT = 7
        , Symbol = 8
        , eBothSide = 9
        , AlwaysShow = 10
        , NoUpdateNoRts = 11
        , NoFlash = 12
        , Always = 13
        , Selected = 14
        , FixColor = 15
        , 紅綠 = 16
        , UPDATE_ON_ALERT = 17
        , TEXT = 18
        , Show = 19
        , CellFocus = 20
        , UnDefine = modeNone
        , RealTimeData = 21
        , RTS_SHOWY_FORM = 22
        , DCE = 23
        , HTS_RTS_SHOWY_REPATTERN = 24
        , Colorized = 25
        , SHOWY_DEFAULT = 26
        , NoRTS = 27
        , NORMAL_SHOW = 28
        , Blink = 29
        , eFloat = 30
        , UNKNOWN_STATUS = modeNone
        , SAME = 31
        , rsmNone = modeNone
        , RtsCodeField = 32
        , Value = 33
        , FIVE_STEP_CHANGE_COLOR = 34
        , Cell = 35
        , RawOne = 36
        , NormalUpdate = 37
        , Stop = 38
        , Replace = 39
        , BlackRedBlue = 40
        , RTS_NONE = 41
        , Null = modeNone
        , TRUE = 42
        , Time = 43
        , RtsNoBc = 44
        , FastReceive = 45
        , XB = 46
        , XF = 47
        , AllTime = 48
        , ColorVibrate = 49
        , CLR_B = 50
        , COLOR = 51
        , CutFieldByFluch = 52
        , RtsBcColorFullShowy = 53
        , Global = 54
        , Symbolized = 55
        , Append = 56
        , Color_F = 57
        , tsNow = 58
        , ShowyOnly = 59
        , Delivery = 60
        , 紅綠倒數 = 61
        , Highlight = 62
        , Showy = 63
        , RTS_TX_ONLY = 64
        , AlwaysCoverd = 65
        , Tx = 66
        , PastTime = 67
        , rsmNormal = 68
        , Focus = 69
        , Refresh = 70
        , Basically = 71
        , Disabled = 72
        , GrayOut2 = 73
        , PushModifyOnly = 74
        , ModifyOmit = 75
        , OnlyShowValueExistSymbol = 76
        , DEF = 77
        , OneMode = 78
        , FLASH = modeFlash
        , NormalUpdateContinueFlash = 79
        , Focused = 80
        , TEXT_AND_FORECOLOR = 81
        , Neutral = 82
        , OnlyRowRts = 83
        , ShowyAndSound = 84
        , Auto = 85
        , All = 86
        , Category1 = 87
        , Protection = 88
        , Color = 89
        , OnlyReceiveRecord = 90
        , USE_NATURE_SHOWY = 91
        , Top = 92
        , UnderLine = 93
        , RECV = 94
        , RtsShowyMode_Data = 95
        , FadeOut = 96
        , backColor = 97
        , Back = 98
        , Overlay = 99
        , Name = 100
        , ReceivedOrUnReceivedVisible = 101
        //RalvoTia 使用的寫法
        , FLASHY = modeFlash
        , BORDER = modeFrame
          //QuaraNo 使用的寫法
        , rtsForeAndBack = modeFull
        , Dynamic = 100
        , Light = 101
        , flag = 102

    };

    /// <summary>
    /// 所有的TX Form頂層Form對應，不含動態
    /// </summary>
    public static class MessageTxNotice
    {
        /// <summary>
        /// These are const strings, like the IDTxNotice keys, so each value is copied into the
        /// referencing code at build time. OK is wrapped in @@ on both sides, so it differs from
        /// every other key in this file. Market and Symbol are bare upper-case words, distinct from
        /// the dotted keys only by their text.
        /// </summary>
        public const string
              GoGoGo = "GO.GO.GO"
            , Market = "MARKET"
            , Symbol = "SYMBOL"
            , OK = "@@OK@@"
            ;
    }

}
