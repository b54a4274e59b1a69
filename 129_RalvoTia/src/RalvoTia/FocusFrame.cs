/*
 * Draws a 2-pixel red border inside a SplitterPanel out of four Label strips, one per edge. The
 * strips are created lazily, moved between panels, laid along the panel's edges, and shown or
 * hidden as a group. Both SetParent and Show call TryBuild first, so either can be called first.
 * SetParent places the strips, and Show toggles them and raises them above the panel's other
 * controls.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
namespace RalvoTia
{
    class FocusFrame
    {
        public SplitterPanel ParentPanel { get; private set; }
        public bool IsVisible { get; private set; }

        /// <summary>
        /// All four strips are null until TryBuild runs, and they are created together, so checking
        /// Left alone tells whether the set exists.
        /// </summary>
        Label Left, Top, Right, Bottom;
        private void TryBuild()
        {
            // Builds only once, because later calls see Left already set. Each strip starts hidden
            // at 2x2. Its three anchors stretch it along its edge and keep it on that edge when
            // the panel resizes.
            if (Left == null)
            {
                Left = new Label()
                {
                    Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Bottom,
                    BackColor = Color.Red,
                    Location = new Point(2, 2),
                    Size = new Size(2, 2),
                    Visible = false,
                };
                Top = new Label()
                {
                    Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right,
                    BackColor = Color.Red,
                    Location = new Point(2, 2),
                    Size = new Size(2, 2),
                    Visible = false,
                };
                Right = new Label()
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom,
                    BackColor = Color.Red,
                    Location = new Point(2, 2),
                    Size = new Size(2, 2),
                    Visible = false,
                };
                Bottom = new Label()
                {
                    Anchor = AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right,
                    BackColor = Color.Red,
                    Location = new Point(2, 2),
                    Size = new Size(2, 2),
                    Visible = false,
                };
            }
        }
        public void SetParent(SplitterPanel parent)
        {
            this.TryBuild();
            // A null parent leaves the strips where they are and ParentPanel unchanged.
            if (Left == null || parent == null) return;
            var p = Left.Parent;
            if(p != null)
            {
                // Strips are moved only to a different panel; calling again with the same panel
                // just lays them out again.
                if(p != parent)
                {
                    p.Controls.Remove(Left);
                    p.Controls.Remove(Top);
                    p.Controls.Remove(Right);
                    p.Controls.Remove(Bottom);
                    parent.Controls.Add(Left);
                    parent.Controls.Add(Top);
                    parent.Controls.Add(Right);
                    parent.Controls.Add(Bottom);
                }
            }
            else
            {
                parent.Controls.Add(Left);
                parent.Controls.Add(Top);
                parent.Controls.Add(Right);
                parent.Controls.Add(Bottom);
            }
            // Width is left out of BoundsSpecified, so the strip keeps its 2-pixel thickness. For
            // a 300x200 panel, Left ends up at 0,0 with size 2x200.
            Left.SetBounds(0, 0, 0, parent.Height, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Height);
            Top.SetBounds(0, 0, parent.Width, 0, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);
            // With a 2-pixel Right strip, a 300-wide panel gives x = 298, flush with the right
            // edge.
            Right.SetBounds(parent.Width - Right.Width, 0, 0, parent.Height, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Height);
            Bottom.SetBounds(0, parent.Height - Bottom.Height, parent.Width, 0, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);
            ParentPanel = parent;
        }
        public Control Show(bool show)
        {
            this.TryBuild();
            if (Left == null) return null;
            Left.Visible = show;
            Top.Visible = show;
            Right.Visible = show;
            Bottom.Visible = show;
            IsVisible = show;
            if (show)
            {
                // BringToFront keeps the strips above the panel's other controls, which could
                // otherwise cover them.
                Left.BringToFront();
                Top.BringToFront();
                Right.BringToFront();
                Bottom.BringToFront();
            }
            // Returns null if the strips were never attached to a panel.
            return Left.Parent;
        }
    }
}
