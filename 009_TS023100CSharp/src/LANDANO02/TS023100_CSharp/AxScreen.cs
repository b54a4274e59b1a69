/*
 * Screen whose constructor builds a two-page tab control from designer code.
 */
namespace TS023100 {
    public partial class AxScreen : TorneNex.TAxScreen {
        public AxScreen() {
            // Creates tAxTabControl1 with its two pages and adds it.
            InitializeComponent();
        }
    }
}
