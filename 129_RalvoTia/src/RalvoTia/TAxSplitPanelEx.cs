/*
 * A per-panel settings object shown in the designer as an expandable property of
 * TAxSplitContainer. Its font and color-index setters push the change at once to the owning
 * container through UpdatePanel, passing this panel's number and only the attribute that changed.
 * DLL, OptionParams and the symbol-sync settings are read by the container when it loads the
 * panel's form, and AxForm holds the form that was loaded.
 */
using System.Drawing;
using System.ComponentModel;

using TorneNex;

namespace RalvoTia
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class TAxSplitPanelEx
    {
        /// <summary>
        /// 1 selects the container's first panel; UpdatePanel ignores any number other than 1 and
        /// 2.
        /// </summary>
        readonly int PanelNo;
        readonly TAxSplitContainer Split;
        Font _Font;
        HTSColorIndex _BackColorIndex;
        HTSColorIndex _ForeColorIndex;

        [Browsable(true)]
        [Category("HTS")]
        [Description("載入DLL，格式:<dllname>.<namespace>.<class>")]
        public string DLL { get; set; } = string.Empty;

        [Browsable(true)]
        [Category("HTS")]
        [Description("客製化選項參數")]
        public string OptionParams { get; set; } = string.Empty;

        [Browsable(true)]
        [Category("HTS")]
        [Description("商品連動辨識身分證，此身分證用於模式 syncInternal")]
        public string SymbSyncId { get; set; } = string.Empty;

        public TAxSplitPanelEx(int no, TAxSplitContainer split)
        {
            PanelNo = no;
            Split = split;

            // Set through the fields, not the setters, because the setters call Split.UpdatePanel,
            // which reads the container's Panel1Ex or Panel2Ex, and those are not assigned until
            // this constructor returns.
            _Font = null;
            _BackColorIndex = HTSColorIndex.Background;
            _ForeColorIndex = HTSColorIndex.lastEmpty;
        }

        [Browsable(false)]
        public TAxForm AxForm { get; set; }

        [Browsable(true)]
        [Category("HTS")]
        [Description("商品連動模式")]
        public modeSymbSync SymbSync { get; set; }

        [Browsable(true)]
        [Category("HTS")]
        [Description("商品連動市場別")]
        public SymbMarket SymbSyncMarket { get; set; }

        [Browsable(true)]
        [Category("HTS")]
        [Description("字型")]
        public Font Font
        {
            get => _Font;
            // A null font is stored, but UpdatePanel skips the font while it is null, so the panel
            // keeps its previous font.
            set
            {
                _Font = value;
                Split.UpdatePanel(PanelNo, SPAttribute.attrFont);
            }
        }

        [Browsable(true)]
        [Category("HTS")]
        [Description("背景色索引值")]
        [Editor(typeof(ProClrIdxUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public HTSColorIndex BackColorIndex
        {
            get => _BackColorIndex;
            // Setting lastEmpty leaves the panel's current background color in place, because
            // UpdatePanel skips that index.
            set
            {
                _BackColorIndex = value;
                Split.UpdatePanel(PanelNo, SPAttribute.attrBg);
            }
        }

        [Browsable(true)]
        [Category("HTS")]
        [Description("前景色索引值")]
        [Editor(typeof(ProClrIdxUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public HTSColorIndex ForeColorIndex
        {
            get => _ForeColorIndex;
            set
            {
                _ForeColorIndex = value;
                Split.UpdatePanel(PanelNo, SPAttribute.attrFg);
            }
        }

        [Browsable(false)]
        public object Tag { get; set; }

        /// <summary>
        /// The text shown in the designer: panel 1 gets the left-or-top label, and any other number
        /// gets the right-or-bottom one.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}附加資訊", ((PanelNo == 1) ? "左側或頂部面板" : "右側或底部"));
        }
    }
}
