/*
 * A NumericUpDown that selects all of its text after each up or down step, so typing replaces the
 * value.
 */
using System.Windows.Forms;


namespace RalvoTia
{
    class NumericSpin : NumericUpDown
    {
        public override void UpButton()
        {
            base.UpButton();
            Select(0, Text.Length);
        }

        public override void DownButton()
        {
            base.DownButton();
            Select(0, Text.Length);
        }
    }
}
