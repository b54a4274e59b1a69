/*
 * Describes one tab page as a bag of designer-editable settings: caption, tooltip, color indices,
 * font, and several string and enum options. It holds no unmanaged resources, so disposing only
 * sets a flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using TorneNex;

namespace RalvoTia
{
    public class TAxTabPage : IDisposable
    {
        private bool _disposed;

        public string Text { get; set; } = string.Empty;

        public string ToolTip { get; set; } = string.Empty;

        public string DLL { get; set; } = string.Empty;

        public string OptionParams { get; set; } = string.Empty;

        public string SymbSyncId { get; set; } = string.Empty;

        public bool Visible { get; set; } = true;

        /// <summary>
        /// In the property grid, the color index is picked with ProClrIdxUITypeEditor rather than
        /// the default editor.
        /// </summary>
        [Editor(typeof(ProClrIdxUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public virtual HTSColorIndex BackColorIndex { get; set; } = HTSColorIndex.clrDefBack;

        [Editor(typeof(ProClrIdxUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public virtual HTSColorIndex ForeColorIndex { get; set; } = HTSColorIndex.clrDefFore;

        public modeSymbSync SymbSync { get; set; }
        public SymbMarket SymbSyncMarket { get; set; }
        public Font Font { get; set; }

        /// <summary>
        /// Hidden from the property grid, so the designer never shows it.
        /// </summary>
        [Browsable(false)]
        public object Tag { get; set; }

        // Construction destruction
        public TAxTabPage()
        {
            _disposed = false;
        }

        ~TAxTabPage()
        {
            Dispose(false);
        }

        // Dispose
        private void Dispose(bool disposing)
        {
            // There is nothing to release; the flag only records that Dispose has already run.
            if (!_disposed)
            {
                _disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        // override
        public override string ToString()
        {
            // Gives a page with null or empty Text a visible placeholder wherever it is shown
            // through ToString.
            if (string.IsNullOrEmpty(Text))
            {
                return "<Page>";
            }

            return Text;
        }
    }
}
