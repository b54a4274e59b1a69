/*
 * Paints the panel's background as a vertical gradient from its BackColor to a color derived from
 * it, without calling the base background fill.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using TorneNex;

namespace Cobweb
{
    //--------------------------------------------------
    //･グラデーションパネル
    //--------------------------------------------------
    class GradientColorPanel : Panel
    {
        //--------------------------------------------------
        //･コンポーネント描画
        //--------------------------------------------------
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            int grad = 160;
            Color c1 = BackColor;
            // Each channel passes through the same helper with 160, so the end color follows
            // BackColor.
            Color c2 = Color.FromArgb((int)TAxUtility.RGBGradientByte(c1.R, grad), (int)TAxUtility.RGBGradientByte(c1.G, grad), (int)TAxUtility.RGBGradientByte(c1.B, grad));
            // An angle of 90 runs the gradient downward, with BackColor at the top.
            Brush gradientBrush = new LinearGradientBrush(ClientRectangle, c1, c2, 90, true);
            e.Graphics.FillRectangle(gradientBrush, ClientRectangle);
            gradientBrush.Dispose();
        }
    }
}
