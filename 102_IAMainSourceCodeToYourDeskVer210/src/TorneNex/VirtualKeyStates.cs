namespace TorneNex
{
    /// <summary>
    /// Win32 虛擬鍵碼 (GetKeyState 使用)
    /// </summary>
    public enum VirtualKeyStates : int
    {
        VK_SHIFT = 0x10,
        VK_CONTROL = 0x11,
        VK_MENU = 0x12,
    }

    /// <summary>
    /// Win32 虛擬鍵碼 (鍵盤通知 WM_KEYBOARD_NOTICE 的 wParam)
    /// </summary>
    public enum VirtualKeys : int
    {
        /// <summary>
        /// Tied to VirtualKeyStates.VK_SHIFT so the two enums cannot drift apart.
        /// </summary>
        VK_SHIFT = (int)VirtualKeyStates.VK_SHIFT,
        VK_PRINT = 0x2A,
        VK_8 = 0x38,
        VK_MULTIPLY = 0x6A,
    }
}
