/*
 * Holds one merged grid header: its caption, its background and foreground palette indexes, and a
 * range rectangle. The designer shows the first three in the HTS category.
 */
using System;
using System.Drawing;

using TorneNex;


namespace RalvoTia
{
    public class MergeHeader : IDisposable
    {
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("HTS")]
        [System.ComponentModel.Description("合併欄標題")]
        public string Text { get; set; } = string.Empty;


        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("HTS")]
        [System.ComponentModel.Description("合併欄背景色盤顏色索引值")]
        [System.ComponentModel.Editor(typeof(TorneNex.ProClrIdxUITypeEditor),
            typeof(System.Drawing.Design.UITypeEditor))]
        public HTSColorIndex BackColorIndex { get; set; } = HTSColorIndex.NONE;

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("HTS")]
        [System.ComponentModel.Description("合併欄前景色盤顏色索引值")]
        [System.ComponentModel.Editor(typeof(TorneNex.ProClrIdxUITypeEditor),
            typeof(System.Drawing.Design.UITypeEditor))]
        public HTSColorIndex ForeColorIndex { get; set; } = HTSColorIndex.NONE;

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("HTS")]
        [System.ComponentModel.Description("合併欄範圍")]
        public Rectangle Range { get; set; } = new Rectangle(0, 0, 0, 0);


        public MergeHeader()
        {
        }

        /// <summary>
        /// Dispose only suppresses finalization, because the class holds no resources of its own.
        /// </summary>
        public void Dispose() => GC.SuppressFinalize(this);
    }
}
