using TorneNex;

namespace TSAxConstants
{
    // 128_Drarelia: palette indices the report grid's designer names (TSAxColorIndex.Custom_R_G_B),
    // given the palette slots other screens' report grids use for back, head, odd and even rows.
    internal enum TSAxColorIndex : int
    {
        Custom_30_30_30 = (int)HTSColorIndex.KCLR_BGNORMAL,
        Custom_0_0_30 = (int)HTSColorIndex.KCLR_BGLABEL,
        Custom_30_40_30 = (int)HTSColorIndex.KCLR_BGGRIDROWODD,
        Custom_40_40_0 = (int)HTSColorIndex.KCLR_BGGRIDROWEVEN,
    }

    // 128_Drarelia: column edit states the report screen sets (the designer writes 0 / 1 into the int EditAttribute).
    internal static class EditAttribute
    {
        /// <summary>
        /// Keep these at 0 and 1, because the designer writes the numbers directly into
        /// EditAttribute.
        /// </summary>
        public const int None = 0;
        public const int Editable = 1;
    }
}

namespace TSExceptionHandler
{
    // 128_Drarelia: named by a using in TX_RO/TX_RptOrder.cs; nothing in it is used.
}
