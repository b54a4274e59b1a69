using System.Drawing.Design;

namespace QuaraNo
{
    /// <summary>
    /// 設計階段: TAxPrice 按鈕旗標 (TPriceFlagButton) 的編輯器
    /// </summary>
    public class ProButtonFlagUITypeEditor : UITypeEditor
    {
    }
}
