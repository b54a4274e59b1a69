/*
 * Builds a screen filled by one tab control holding thirteen pages, each loading a named DLL.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using TorneNex;
using RalvoTia;

namespace TS002100
{
    public partial class AxScreen : TAxScreen
    {
        public AxScreen()
        {
            // Creates tabTL and its pages, so it runs before anything uses them.
            InitializeComponent();
        }
    }
}
