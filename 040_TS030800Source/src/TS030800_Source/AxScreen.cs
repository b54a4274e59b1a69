using TorneNex;

namespace TS030800
{
    // AxScreen.cs (原檔未附): 設計工具欄位, 畫面本身只以 formOptTQCross 載入 TX_OptTQuotCross (086)
    public partial class AxScreen
    {
        private System.ComponentModel.IContainer components = null;
        private TAxForm formOptTQCross;
    }
}
