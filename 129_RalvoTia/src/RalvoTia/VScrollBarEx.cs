using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace RalvoTia
{
    /// <summary>
    /// MaxRowCount is only stored here; this class never reads it.
    /// </summary>
    internal class VScrollBarEx : VScrollBar
    {
        #region property

        /// <summary>
        /// 스크롤 바에 표시 되는 컨트롤의 최대 행 수(오브젝트 내부 계산에서 사용됨)
        /// </summary>
        public int MaxRowCount { get; set; }

        #endregion
    }
}
