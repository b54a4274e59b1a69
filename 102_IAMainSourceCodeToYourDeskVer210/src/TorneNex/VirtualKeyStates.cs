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
}
