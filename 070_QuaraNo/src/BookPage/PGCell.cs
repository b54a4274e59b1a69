/*
 * Holds one grid cell: its rectangle, background and foreground colour indexes, text, style and a
 * PrcExt with extra values, plus its row, column and owning PGRowCollection. Copy and ValueEquals
 * cover the same fields (Fg, Style, Value, ValueEx), and Bound, the indexes and Bg are outside
 * both.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;

namespace QuaraNo
{
    internal class PGCell : IDisposable
    {
        public Rectangle Bound;
        public readonly PGRowCollection OwnGrid;
        public readonly PrcExt ValueEx;
        
        public HTSColorIndex Bg { get; set; } = HTSColorIndex.clIndexNone;
        public HTSColorIndex Fg { get; set; } = HTSColorIndex.clIndexNone;
        public String Value { get; set; } = String.Empty;
        public PGCell(PGRowCollection owner, int row, int col)
        {
            this.RowIndex = row;
            this.ColumnIndex = col;
            this.OwnGrid = owner;

            this.Bound = new Rectangle(0, 0, 0, 0);

            this.ValueEx = new PrcExt();
        }

        /// <summary>
        /// Builds a cell with no owner; RowIndex and ColumnIndex stay 0 until set.
        /// </summary>
        public PGCell()
        {
            this.OwnGrid = null;
            this.Bound = new Rectangle(0, 0, 0, 0);

            this.ValueEx = new PrcExt();
        }

        public Int32 RowIndex { get; set; }
        public Int32 ColumnIndex { get; set; }
        
        public PGStyle Style { get; set; }
        public bool IsDisposed { get; private set; }

        /// <summary>
        /// Writes only the rectangle parts whose flags are set in spec, so BoundsSpecified.Location
        /// changes X and Y and leaves the size alone. Assigning Bound.X in place works because
        /// Bound is a field; a property would hand back a copy.
        /// </summary>
        public void SetBounds(int x, int y, int cx, int cy, BoundsSpecified spec)
        {
            if (spec.HasFlag(BoundsSpecified.X)) { Bound.X = x; }
            if (spec.HasFlag(BoundsSpecified.Y)) { Bound.Y = y; }
            if (spec.HasFlag(BoundsSpecified.Width)) { Bound.Width = cx; }
            if (spec.HasFlag(BoundsSpecified.Height)) { Bound.Height = cy; }
        }
        /// <summary>
        /// With color false the colour indexes survive, and only the text and the extra values are
        /// cleared.
        /// </summary>
        public void ResetPrice(bool color = true)
        {
            Value = String.Empty;

            if (this.ValueEx != null) 
            { 
                this.ValueEx.Reset(); 
            }

            if (color)
            {
                Bg = HTSColorIndex.clIndexNone;
                Fg = HTSColorIndex.clIndexNone;
            }
        }

        public void Copy(PGCell source)
        {         
            this.Fg = source.Fg;
            this.Style = source.Style;
            this.Value = source.Value;

            this.ValueEx.Copy(source.ValueEx);
        }

        /// <summary>
        /// This cell's Style and cell itself must be non-null, because Equals is called on them
        /// directly.
        /// </summary>
        public bool ValueEquals(PGCell cell)
        {
            if (this.Fg != cell.Fg)
                return false;
            if (!this.Value.Equals(cell.Value))
                return false;
            if (!this.Style.Equals(cell.Style)) 
                return false;

            return ValueEx.ValueEquals(cell.ValueEx);
        }

        public void Dispose()
        {
            if (this.ValueEx != null)
            {
                this.ValueEx.Dispose();
            }
            this.IsDisposed = true;
            GC.SuppressFinalize(this);
        }
    }
}
