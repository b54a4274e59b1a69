/*
 * Message constants the main frame sends to the DIY screen, and a parser that turns one
 * '#'-separated copy string back into a function entry's settings.
 */
using TorneNex;

namespace DIYPlus
{
    // 主框架送給 DIY 畫面的訊息 (the native main frame's header is not in the repository: placeholder values, part 133)
    internal static class MailframeMsg
    {
        public const uint WM_REFRESH_REQUIRE = 0x8A01;  // 主框架要求目前畫面資訊 (wParam 0/1)
        public const uint WM_MENU_SELECT = 0x8A02;      // 主框架選單彈出 (記下滑鼠位置)
    }

    public partial class DIYMain
    {
        // 複製字串的一筆內容: DLL#Option#Sync#Mkt#Bg#Fg#SyncEditor[#Text] (ToCopyString 的反向)
        private bool DLLContentParser(string data, out string name, out string dll, out string option, out modeSymbSync sync, out SymbMarket mkt, out HTSColorIndex bg, out HTSColorIndex fg, out object tag)
        {
            // Every out value gets its default before validation, so all outputs are set even when
            // the method returns false.
            name = "未命名";
            dll = option = string.Empty;
            sync = modeSymbSync.None;
            mkt = SymbMarket.None;
            bg = HTSColorIndex.DLG_BACK;
            fg = HTSColorIndex.None;
            tag = null;
            // Trailing line feeds are trimmed first. Input fails when it is null, has fewer than
            // seven fields, or has a blank first (DLL) field.
            string[] param = data?.TrimEnd('\n').Split('#');
            if (param == null || param.Length < 7 || string.IsNullOrWhiteSpace(param[0]))
                return false;
            dll = param[0];
            option = param[1];
            // On a failed parse, TryParse sets the out value to the enum's default, which replaces
            // the None set above. Only bg and fg are explicitly reset after a failure.
            System.Enum.TryParse(param[2], out sync);
            System.Enum.TryParse(param[3], out mkt);
            if (!System.Enum.TryParse(param[4], out bg))
                bg = HTSColorIndex.DLG_BACK;
            if (!System.Enum.TryParse(param[5], out fg))
                fg = HTSColorIndex.None;
            // The seventh field becomes a boxed bool that is true only for "true" in any letter
            // case. For example, "True" gives true and "1" gives false.
            tag = "true".Equals(param[6].ToLower());
            // The eighth field is an optional name. If it is blank, "未命名" is kept, and any fields
            // beyond the eighth are ignored.
            if (param.Length >= 8 && !string.IsNullOrWhiteSpace(param[7]))
                name = param[7];
            return true;
        }
    }
}
