/*
 * Defines the numeric codes, stored as byte, ushort or long, that the rest of the program passes
 * around under these enum names. Each enum opens with its base codes; the block after the Chinese
 * marker adds further names, some of them aliases that reuse an earlier value. Nothing here holds
 * state or runs logic. Where two names share a value, Enum.ToString may return either one, so
 * compare values rather than strings.
 */
namespace TorneNex
{
    public enum variantDLL : byte
    {
        /// <summary>
        /// Codes are byte sized, so any value added here must stay within 0 to 255.
        /// </summary>
        titleCC = 0x01,
        codeCC = 0x02,
        historyCC = 0x03,
        accountCC = 0x04,
        passCC = 0x05,
        triggerCC = 0x06,
        guideCC = 0x07,
        pushCC = 0x08,
        popCC = 0x09,
        homeCC = 0x0a,
        userCC = 0x0b,
        nameCC = 0x0c,
        orderCC = 0x0d,
        confirmCC = 0x0e,
        whichCC = 0x10,
        prohibitCC = 0x11,
        majorCC = 0x13,
        minorCC = 0x14,
        accountCCx = 0x15,
        accountCCs = 0x16,
        acnameCC = 0x17,
        passCCx = 0x18,
        //畫面使用的其他寫法
        Title = titleCC,
        UserID = userCC,
    }
    public enum eventDLL : byte
    {
        evOnClick = 0x0b,
        evOnChange = 0x0c,
        evOnDblClk = 0x0d,
        //畫面使用的其他寫法
        EVENT_DLL_SENDORDER = 14,
        EVENT_DLL_ZOOMIN = 15,
    }
    public enum userTHstat : byte
    {
        /// <summary>
        /// The US_ values are single bits (1, 2, 4, 8, 16), so several can be combined with | in
        /// one byte.
        /// </summary>
        US_NONE = 0x00,
        US_ENC = 0x01,
        US_OOP = 0x02,
        US_PASS = 0x04,
        US_CA = 0x08,
        US_KEY = 0x10,
        //畫面使用的其他寫法
        Note = 17,
        Push = 18,
        uSecond = 19,
        normal = 20,
        Get = 21,
        All = 22,
        SendRecv = 23,
        uds_Have = 24,
        UI_OOF = 25,
        F2_QUOTATION = 26,
        Update = 27,
        /// <summary>
        /// THS_JustRequest, Normal and Inquiry all equal US_NONE (0), which is also the value of an
        /// uninitialized field of this type.
        /// </summary>
        THS_JustRequest = US_NONE,
        AP00 = 29,
        //QuaraNo 使用的寫法
        Normal = US_NONE,
        Inquiry = US_NONE,

    }
    public enum userWHtype : byte
    {
        typeVIEW = 0x01,
        typeMODAL = 0x02,
        typePOPUP = 0x03,
        typePOPUPX = 0x04,
        typeHIDE = 0x05,
        //畫面使用的其他寫法
        Login = 6,
        Users = 7,
        Dialog = 8,
        OpenDialog = 9,
        HW_CURSTOCK = 10,
        WH = 11,
        Screen = 12,
        User = 13,
        point = 14,
        wUser = 15,
        uTabSequential = 16,
        View = 17,
        tile右 = 18,
        UT_system = 19,
        DialogBox = 20,
        CUSTOM = 21,
        Child = 22,
        Function = 23,
        Modeless_Nocheck = 24,
        Modeless_NoMemo = 25,
        ww = 26,
        BLK = 27,
        Catch = 28,
    }
    /// <summary>
    /// variantDLL and eventDLL here are members of this enum, while the bare names variantDLL and
    /// eventDLL elsewhere in the namespace mean the enum types above.
    /// </summary>
    public enum WizardFireDispatch : ushort
    {
        getPALETTE = 0x01,
        invokeTRx = 0x02,
        viewDLL = 0x04,
        dropDLL = 0x05,
        dragDLL = 0x06,
        revokeDLL = 0x07,
        alertDLLx = 0x08,
        clipDLL = 0x09,
        procDLL = 0x0a,
        mouseDLL = 0x0b,
        codeTYPE = 0x0c,
        accountDLL = 0x0d,
        variantDLL = 0x10,
        codeDLL = 0x11,
        nameDLL = 0x12,
        columnDLL = 0x13,
        excelDLL = 0x14,
        closeDLL = 0x15,
        sizeDLL = 0x16,
        formDLL = 0x17,
        eventDLL = 0x18,
        autoDLL = 0x19,
        sizeMAP = 0x1a,
        attachMAP = 0x20,
        detachMAP = 0x21,
        loadMAP = 0x22,
        dominoMAP = 0x23,
        ledgerDLL = 0x24,
        typeDLL = 0x25,
        waitDLL = 0x26,
        getFONT = 0x27,
        getPEN = 0x28,
        getBRUSH = 0x29,
        getBITMAP = 0x30,
        encPASSx = 0x31,
        mapDLL = 0x32,
        userDLL = 0x33,
        
        /// <summary>
        /// KApInvokeTRx (0x80) stands apart from the rest, which run from 0x01 to 0x33.
        /// </summary>
        KApInvokeTRx = 0x80
    }

    /// <summary>
    /// The Description text is read through reflection, so renaming a member leaves that text
    /// unchanged.
    /// </summary>
    public enum ValueNoticeFlag : long
    {
        [System.ComponentModel.Description("無")]
        None = 0x0000000000000000,
        [System.ComponentModel.Description("試撮開始時間")]
        PreTradeBeginTime = 0x0000000000000001
    }

    public enum TxResponseType : long
    {
        /// <summary>
        /// The base names each occupy their own bit, from Success 0x1 up to LoadedComplete
        /// 0x200000, so they can be combined with |.
        /// </summary>
        None = 0x0000000000000000,
        Success = 0x0000000000000001,

        Numeric = 0x0000000000000010,
        String = 0x0000000000000020,

        Register = 0x0000000000001000,
        Unregister = 0x0000000000002000,

        ReqResponse = 0x0000000000004000,
        UserDllResponse = 0x0000000000008000,

        Close = 0x0000000000010000,
        Notice = 0x0000000000020000,
        Call = 0x0000000000040000,
        Copy = 0x0000000000080000,

        FSEngineNewFunction = 0x0000000000100000,

        LoadedComplete = 0x0000000000200000,
        //畫面使用的其他寫法
        StrABC = 2097153,
        Int = 2097154,
    }
}
