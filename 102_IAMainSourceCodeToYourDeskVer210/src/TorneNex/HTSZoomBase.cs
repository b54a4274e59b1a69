/*
 * Two design-time helpers. HTSZoomBase stores a control's starting font details, position and size
 * as a baseline for resetting zoom. ProAttrUITypeEditor shows the HTSAttribute flags as a
 * drop-down checked list and builds the combined bit value back from the ticks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace TorneNex
{
    /// <summary>
    /// 縮放基準: 元件原始字型、位置與大小 (ZoomInitialize 時記錄, 回復預設時使用)
    /// </summary>
    public class HTSZoomBase
    {
        [Serializable]
        public class BaseFontInfo
        {
            public string _name = string.Empty;
            public float _emsize;
            public bool _bold;
            public bool _italic;
        }

        public BaseFontInfo _zfInfo = new BaseFontInfo();
        public Point _pos;
        public Size _size;

        public void setFontInfo(Font font)
        {
            // A null font leaves the previously stored values unchanged.
            if (font == null) return;
            _zfInfo._name = font.Name;
            _zfInfo._emsize = font.Size;
            _zfInfo._bold = font.Bold;
            _zfInfo._italic = font.Italic;
        }

        public void setSizeInfo(Point pos, Size size)
        {
            _pos = pos;
            _size = size;
        }
    }

    /// <summary>
    /// 資料顯示屬性(HTSAttribute 旗標)的下拉勾選編輯器
    /// </summary>
    public class ProAttrUITypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Without the editor service, for example outside the designer, the value is returned
            // unchanged.
            IWindowsFormsEditorService es = provider?.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (es == null) return value;
            ulong attr = Convert.ToUInt64(value);
            CheckedListBox list = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.None };
            foreach (HTSAttribute f in Enum.GetValues(typeof(HTSAttribute)))
                if ((ulong)f != 0 && !list.Items.Contains(f)) list.Items.Add(f, (attr & (ulong)f) == (ulong)f);
            es.DropDownControl(list);
            // The result is rebuilt only from ticked items, so bits of the old value that match no
            // listed flag are dropped, and a ulong is returned rather than an HTSAttribute.
            ulong result = 0;
            foreach (object it in list.CheckedItems)
                result |= (ulong)(HTSAttribute)it;
            list.Dispose();
            return result;
        }
    }
}
