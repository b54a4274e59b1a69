/*
 * Enums and int-constant classes used by the grid and designer code. Any member assigned from
 * another member is an alias with the same number. Code and design files written with any of these
 * spellings therefore compile to a small set of distinct values. Comparisons and switch statements
 * cannot tell aliases apart, and Enum.ToString may return any one of the names that share a value.
 * Static classes of int constants appear where design files assign the value straight to an int
 * property.
 */
using System;

namespace RalvoTia
{
    #region 格線/表格列舉 (各畫面的多種拼法為同一值的別名)

    /// <summary>
    /// 行寬度的調整模式
    /// </summary>
    public enum modeColumnWidthAdjustment
    {
        /// <summary>
        /// This enum has only four distinct values: 0, 1, 2 and 3. Every other name maps to one of
        /// them.
        /// </summary>
        modeAutoBalanced = 0,           // 依內容自動平衡
        modeFixed = 1,                  // 固定寬度
        modeAverage = 2,                // 平均分配(填滿)
        /// <summary>
        /// The Chinese names are aliases too: 填滿 is 2 and 適合內容 is 0.
        /// </summary>
        填滿 = modeAverage, 適合內容 = modeAutoBalanced,
        modeMaxSuitableVsHoriMid = 3,   // 內容與表頭取大者

        /// <summary>
        /// Many names that read like fixed or exact widths, such as On_Fixed, Manual, Pixels or
        /// Exact, still map to 0 (modeAutoBalanced). Go by the assigned value, not the name.
        /// </summary>
        AutoSize = modeAutoBalanced, AutoFit = modeAutoBalanced, Adjust = modeAutoBalanced, All = modeAutoBalanced,
        Default = modeAutoBalanced, Optimal = modeAutoBalanced, DataWidth = modeAutoBalanced, RowContent = modeAutoBalanced,
        Dynamic = modeAutoBalanced, Fit = modeAutoBalanced, FITSIZE = modeAutoBalanced, Auto = modeAutoBalanced,
        byContent = modeAutoBalanced, DATA = modeAutoBalanced, AUTO = modeAutoBalanced, AllCellsAutoFit = modeAutoBalanced,
        Adjustment_Auto = modeAutoBalanced, cwAuto = modeAutoBalanced, CELLWIDTH_AUTODESIGN = modeAutoBalanced,
        On_Fixed = modeAutoBalanced,     //057 期貨小行情: 標題欄依內容定寬 (設計值 Width = 2)
        On_PopularCellWidth = modeAutoBalanced, FillBestFit = modeAutoBalanced, AutoFitColumnsOK = modeAutoBalanced,
        Independent = modeAutoBalanced, FORMATSTRING = modeAutoBalanced, Characters = modeAutoBalanced,
        NORMAL = modeAutoBalanced, ModeAll = modeAutoBalanced, Internal = modeAutoBalanced, Manual = modeAutoBalanced,
        wisteria_Reset = modeAutoBalanced, AutoModeNone = modeAutoBalanced,

        fixContent = modeAutoBalanced, fixHeader = modeAutoBalanced,     //033 歷史已實現損益明細: 表格欄依內容定寬 (設計值 Width = 2)
        /// <summary>
        /// Everything assigned modeFixed, including None, NONE, Left and LEFT, is value 1.
        /// </summary>
        Fixed = modeFixed, None = modeFixed, NONE = modeFixed, Adjustment_Fixed = modeFixed,
        FIXED_WIDTH_BY_GRID = modeFixed, Lock = modeFixed, Fix = modeFixed,
        Pixels = modeAutoBalanced, Exact = modeAutoBalanced,     //068 權證資訊, 080 指數迷你報價: 數值欄依內容定寬 (設計值 Width = 2)
        ColumnWidth = modeFixed, FixedWidth = modeFixed, Width = modeFixed, Absolute = modeFixed,
        Off = modeFixed, Disable = modeFixed, MinWidth = modeFixed, LEFT = modeFixed, Left = modeFixed,
        MODECW_MAXSIZE = modeFixed, Budget = modeFixed, Separate = modeFixed,

        /// <summary>
        /// These fill or percentage spellings, including HCENTER, are all value 2.
        /// </summary>
        Fill = modeAverage, Ratio = modeAverage, Percent = modeAverage, Percentage75 = modeAverage, FillWidth = modeAverage,
        Proportional = modeAverage, Percentage = modeAverage, FullSize = modeAverage, HideAndFill = modeAverage,
        FillColumn = modeAverage, Adjustment_Ratio = modeAverage, cwFill = modeAverage, KeepUnitedPercent = modeAverage,
        FillPercent = modeAverage, PERCENT = modeAverage, FillBySettings = modeAverage, Star = modeAverage,
        AutoFill = modeAverage, After_Last = modeAverage, CELLWIDTH_FILLWIDGET = modeAverage, ADJUST_FIT_REST = modeAverage,
        InclusiveUSEFILLSIZE = modeAverage, HCENTER = modeAverage,

        /// <summary>
        /// Header-related spellings map to 3, which takes the larger of the content width and the
        /// header width.
        /// </summary>
        HeadTextWithImage = modeMaxSuitableVsHoriMid, ByHeader = modeMaxSuitableVsHoriMid, Adjust_Header = modeMaxSuitableVsHoriMid,
        FitBoth = modeMaxSuitableVsHoriMid, FitCaptionFont = modeMaxSuitableVsHoriMid, ADJUST_FIT_ALL = modeMaxSuitableVsHoriMid,
        autoHeader = modeMaxSuitableVsHoriMid, OnlyHeader = modeMaxSuitableVsHoriMid, MODECW_LONGNAME = modeMaxSuitableVsHoriMid,
    }

    /// <summary>
    /// 列高度的調整模式
    /// </summary>
    public enum modeRowHeightAdjustment
    {
        /// <summary>
        /// Only 0 and 1 exist here. Every alias in this enum maps to modeAuto, including Fixed,
        /// Lock and Pixels, so only the name modeFixed itself yields 1.
        /// </summary>
        modeAuto = 0,
        modeFixed = 1,
        填滿 = modeAuto,
        On_Fixed = modeAuto,            //057 期貨小行情: 列高依字型 (設計值 Height = 2)

        Auto = modeAuto, AutoSize = modeAuto, AutoModeNone = modeAuto, PERCENT = modeAuto, Adjust = modeAuto,
        Same = modeAuto, HideAndFill = modeAuto, Star = modeAuto, Internal = modeAuto, Percentage = modeAuto,
        KeepUnitedPercent = modeAuto, FillPercent = modeAuto, FillBestFit = modeAuto, rhFill = modeAuto, Ratio = modeAuto,
        Optimal = modeAuto, FillBySettings = modeAuto, Fill = modeAuto, CELLHEIGHT_AUTODESIGN = modeAuto, AutoFit = modeAuto,
        AllCellsAutoFit = modeAuto, Adjustment_Max = modeAuto, AdjustFitContent = modeAuto, ADJUST_COMMON = modeAuto,

        //各設計檔的這些寫法都配設計值 Height = 2 (068 權證資訊, 080 指數迷你報價...): 列高依字型
        Pixels = modeAuto, Absolute = modeAuto, Exact = modeAuto, Fixed = modeAuto, Pixel = modeAuto,
        None = modeAuto, Manual = modeAuto, Lock = modeAuto, Height = modeAuto, Fix = modeAuto, Budget = modeAuto,
    }

    /// <summary>
    /// 外觀樣式
    /// </summary>
    public enum styleAppearance
    {
        /// <summary>
        /// The values are not contiguous: 0, 2 to 8, and 9. No member is 1, so casting a stored 1
        /// to this enum gives an unnamed value.
        /// </summary>
        styleNormal = 0,
        styleSeparation = 9,    // 分隔線 (072 抵繳明細: 設計檔數值 1 是一般儲存格, 寬/高 2 的資料表; 不是分隔線)
        Flat = 2,
        Button = 3,
        Label = 4,
        Transparent = 5,
        Invisible = 6,
        ExSunken = 7,
        被選取 = 8,          // 被選取的外觀

        /// <summary>
        /// Every alias, including Fill and NoResize, is 0 (styleNormal).
        /// </summary>
        Normal = styleNormal, None = styleNormal, Default = styleNormal, saNormal = styleNormal, STYLE_INITIAL = styleNormal,
        Show = styleNormal, Enabled = styleNormal, Cell = styleNormal, Raw = styleNormal, TS = styleNormal, Fill = styleNormal,
        BACKCOLOR = styleNormal, FixWidthAndFixMinHeight = styleNormal, NoResize = styleNormal, Manually = styleNormal,
        LOOK_MINI = styleNormal, Investor = styleNormal,
        LinePlus = styleNormal,     //060 即時收付試算: 摘要/說明表的每行每列 (設計值 寬/高 2, 依內容與填滿); 不是分隔線
    }

    /// <summary>
    /// TAxButton 文字對齊
    /// </summary>
    public enum AxButtonTextAlignment
    {
        /// <summary>
        /// Values run from 0 to 6. Default, None and ImageAndText are 0. The center spellings are 6
        /// (alignCenter), so "Default" and "Center" draw differently.
        /// </summary>
        alignNone = 0,      // 置中(預設繪製)
        正中央 = alignNone,
        alignRight = 1,     // 圖在左, 文字在右
        alignBottom = 2,    // 圖在上, 文字在下
        alignLeft = 3,
        正左方 = alignLeft,
        alignTopLeft = 4,
        NoText = 5,
        /// <summary>
        /// NoText and ImageOnly are both 5.
        /// </summary>
        ImageOnly = NoText,

        alignCenter = 6,    // 無圖: 文字置中繪製
        Center = alignCenter, MiddleCenter = alignCenter, MC = alignCenter, MidCenter = alignCenter, center = alignCenter,
        Middle = alignCenter, CENTER = alignCenter, MIDDLECENTER = alignCenter, MIDDLE_CENTER = alignCenter, Default = alignNone,
        None = alignNone, NoAlignment = alignNone, HTSButtonTextAlign_MiddleCenter = alignCenter, CenterVertical = alignCenter,
        ImageAndText = alignNone,
        /// <summary>
        /// Right spellings are 1, left spellings are 3, and top-left spellings are 4. No alias maps
        /// to alignBottom (2).
        /// </summary>
        RIGHT = alignRight, RightMiddle = alignRight, MiddleRight = alignRight,
        Left = alignLeft, MiddleLeft = alignLeft, LEFT = alignLeft, MIDDLELEFTINDENT = alignLeft,
        TopLeft = alignTopLeft, NW = alignTopLeft, TOP_LEFT = alignTopLeft,
    }

    /// <summary>
    /// 擴展CHECKBOX核取狀態
    /// </summary>
    public enum CheckFlagEx
    {
        /// <summary>
        /// There are four states, 0 to 3. Aliases map to Uncheck (0) or Check (1), except Skip,
        /// which maps to CheckDisable (3). Nothing aliases HalfChecked.
        /// </summary>
        Uncheck = 0,
        Check = 1,
        HalfChecked = 2,
        CheckDisable = 3,

        Unchecked = Uncheck, UnCheck = Uncheck, UnChecked = Uncheck, None = Uncheck, Clear = Uncheck, Check_None = Uncheck,
        N = Uncheck, Off = Uncheck, Released = Uncheck, RunOff = Uncheck, Fail = Uncheck, NOR = Uncheck, FLAGr = Uncheck,
        Checked = Check, Y = Check, CheckOn = Check, CheckX = Check, Check_CHECKED = Check, BO_CHECK_TRUE = Check,
        Pressed = Check, Chosen = Check, Success = Check, CheckAll = Check, All = Check, FLAGs = Check, CheckReady = Check,
        Enable = Check, Xor = Check, Column = Check, Skip = CheckDisable,
    }

    /// <summary>
    /// 按鈕繪製狀態
    /// </summary>
    public enum ControlState
    {
        Normal = 0,
        Hover = 1,
        Pressed = 2,
    }

    /// <summary>
    /// 下拉欄位資料更新比對成員
    /// </summary>
    public enum HTSComboCompMember
    {
        /// <summary>
        /// CODE and Value both select 0, which compares by code. No alias selects the name.
        /// </summary>
        CCM_CODE = 0,
        CCM_NAME = 1,

        CODE = CCM_CODE, Value = CCM_CODE,
    }

    /// <summary>
    /// 分割面板更新屬性
    /// </summary>
    [Flags]
    public enum SPAttribute
    {
        /// <summary>
        /// These are bit flags that combine. For example, attrBg | attrFont is 5.
        /// </summary>
        attrNone = 0,
        attrBg = 1,
        attrFg = 2,
        attrFont = 4,
    }

    /// <summary>
    /// 頁籤按鈕箭頭外觀
    /// </summary>
    public enum TPAppearance
    {
        appNone = 0,
        appDownArrow = 1,
        appLeftArrow = 2,
        appRightArrow = 3,
    }

    /// <summary>
    /// 格線RTS更新模式
    /// </summary>
    public enum HTSRtsMode
    {
        /// <summary>
        /// None is 0, Update is 1, Insert is 2 and Append is 3. Most aliases map to Update, and
        /// LastPage and LAST map to Append. Note that the member named Default is 1, while
        /// default(HTSRtsMode) is None (0). No alias maps to Insert.
        /// </summary>
        None = 0,               // 不更新
        Update = 1,             // 更新既有列
        定時更新 = Update,
        Insert = 2,             // 新增於首列
        Append = 3,             // 新增於末列

        NONE = None, Untouchable = None, RtsOff = None, Off = None,
        UPDATE = Update, RTS_DATA_UPDATE = Update, Normal = Update, Cyclic = Update, Table = Update, ColorVibrate = Update,
        VisibleRows = Update, UpdateImmediateWait = Update, ShowFlush = Update, Flag1 = Update, ALL = Update, All = Update,
        rtsMultiQuote = Update, UpdateImmediateStop = Update, UPD_BYRECORD = Update, Trigger = Update, SymbolTableAll = Update,
        SymbolMode = Update, Selected = Update, SGE = Update, RtsBufferQueue = Update, Rts = Update, Row = Update,
        Recover = Update, RealTime = Update, RTS_ONLY = Update, Part = Update, Page = Update, MODE_ITVLMUTECONF = Update,
        MODE4 = Update, HandShakeMode = Update, HTS_RTS_FULLTIME = Update, GridRefresh = Update, Gotten = Update,
        GRID_ROW_SELECTED = Update, Filter = Update, FACTIVE = Update, EventControl = Update, Default = Update, DEF = Update,
        ByUpdateInterval = Update, Buy = Update, Auto = Update, Appear = Update, Always = Update,
        LastPage = Append, LAST = Append,
    }

    /// <summary>
    /// 欄位編輯屬性 (舊版)
    /// </summary>
    //067 多帳號設定: 設計檔直接寫入 int EditAttribute = HTSEditAttribute.Normal, 故為 int 常數 (同 TorneNex.HTSEditAttribute)
    public static class HTSEditAttribute
    {
        /// <summary>
        /// Normal is the same 0 as none, and it is an int so it can be assigned to an int property
        /// without a cast.
        /// </summary>
        public const int none = 0;
        public const int Normal = none;
    }

    /// <summary>
    /// 漸層方向 (舊版)
    /// </summary>
    public enum HTSGradient
    {
        None = 0,
        LTR = 1,
    }

    public enum modeGradientType
    {
        None = 0,
    }

    //014 未平倉彙總: 設計檔寫入 int EditAttribute, 故為 int 常數
    public static class modeEditMask
    {
        /// <summary>
        /// DEFAULT equals NONE, which is 0.
        /// </summary>
        public const int NONE = 0;
        public const int DEFAULT = NONE;
    }

    public enum modeEditAttribute
    {
        Null = 0,
    }

    //欄位編輯狀態: 設計工具寫入 int EditAttribute 的值 (與 ColumnEditAttribute 同位元: Replace = 可選, Fixed = 不可移除)
    public static class styleEditStatus
    {
        /// <summary>
        /// Replace and Fixed are separate bits, so they can be OR'd. For example, Replace | Fixed
        /// is 3.
        /// </summary>
        public const int None = 0;
        public const int Replace = 1;
        public const int Fixed = 2;
    }

    public enum styleEditControl
    {
        No = 0,
        Number = 1,
    }

    /// <summary>
    /// 欄位編輯器屬性
    /// </summary>
    [Flags]
    public enum ColumnEditAttribute
    {
        /// <summary>
        /// These are bit flags. For example, IsNormal | IsUnsupported is 5. Unselected, Always and
        /// Hide share the bits of their targets, so HasFlag(Hide) gives the same answer as
        /// HasFlag(IsUnsupported).
        /// </summary>
        None = 0,
        IsNormal = 1,           // 預設不選取(隱藏)
        IsAlwaysExist = 2,      // 不可移除
        IsUnsupported = 4,      // 不參與欄位編輯

        Unselected = IsNormal, Hide = IsUnsupported, Always = IsAlwaysExist,
    }

    #endregion
}
