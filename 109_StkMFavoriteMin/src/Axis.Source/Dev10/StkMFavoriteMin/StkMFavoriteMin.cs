/*
 * Shows up to twelve INTER-market symbols from the first group in AxisCode.TSInter as a grid of
 * three visual rows by four columns of buttons, with a text box and Add/Delete buttons pinned to
 * the right edge. LoadInter rebuilds the grid on onFire and whenever onDllTrigger receives the
 * portfolio OK notice. Clicking a button selects it and sends its symbol through TxSymbTrigger.
 * Adding and deleting go through AxisCode using the shared GpName, and timerFocus restores focus
 * afterwards. Selection lives only in each button's SelectedEx flag, which SearchCurrentSelected
 * scans and SelectFavorite rewrites.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace MFavoriteMin
{
    public partial class StkMFavMin : TAxForm
    {
        /// <summary>
        /// Name of the group the grid was last filled from, and empty until a group loads. AddInter
        /// and DeleteInter pass it to AxisCode as the target group.
        /// </summary>
        private string GpName = string.Empty;
        /// <summary>
        /// True only while DeleteInter runs DelInterSymbol. A LoadInter reached during that call
        /// therefore re-sends whatever symbol now sits in the still-selected button, and LoadInter
        /// clears the flag afterwards.
        /// </summary>
        private bool TriSymb;
        /// <summary>
        /// Favorites[r][c] is the button in visual row r (y 0, 19 or 38 in InitializeComponent) and
        /// column c (0 to 3), so it holds three lists of four.
        /// </summary>
        private readonly List<List<TAxButton>> Favorites;

        public StkMFavMin()
        {
            InitializeComponent();

            Favorites = new List<List<TAxButton>>()
            {
                new List<TAxButton> { btnSymb01, btnSymb04, btnSymb07, btnSymb10 },
                new List<TAxButton> { btnSymb02, btnSymb05, btnSymb08, btnSymb11 },
                new List<TAxButton> { btnSymb03, btnSymb06, btnSymb09, btnSymb12 },
            };
        }

        /// <summary>
        /// Pins the text box and Add button at x and puts Delete 1 px right of Add, then shares x
        /// among four columns with 1 px gaps, the last column taking the rounding remainder.
        /// Example: Width 441 with a 69-wide text box gives x = 372 and width 92. Columns then
        /// start at 0, 93, 186 and 279, and the last width is 372 - 1 - 279 = 92.
        /// </summary>
        private void Alignment()
        {
            int x = Width - textSymb.Width;
            textSymb.SetBounds(x, 0, 0, 0, BoundsSpecified.X);
            btnAdd.SetBounds(x, 0, 0, 0, BoundsSpecified.X);
            // btnAdd must be moved first, because its new Right sets btnDel's X.
            btnDel.SetBounds(btnAdd.Right + 1, 0, 0, 0, BoundsSpecified.X);

            int clientX = 0;
            int width = (x - 4) / 4;

            // On a very narrow form the right-side controls still move, but the symbol buttons
            // keep their old bounds.
            if (width <= 0)
                return;

            btnSymb01.SetBounds(clientX, 0, width, 0, BoundsSpecified.X | BoundsSpecified.Width);
            btnSymb02.SetBounds(clientX, 0, width, 0, BoundsSpecified.X | BoundsSpecified.Width);
            btnSymb03.SetBounds(clientX, 0, width, 0, BoundsSpecified.X | BoundsSpecified.Width);
            clientX += width + 1;

            btnSymb04.SetBounds(clientX, 0, width, 0, BoundsSpecified.X | BoundsSpecified.Width);
            btnSymb05.SetBounds(clientX, 0, width, 0, BoundsSpecified.X | BoundsSpecified.Width);
            btnSymb06.SetBounds(clientX, 0, width, 0, BoundsSpecified.X | BoundsSpecified.Width);
            clientX += width + 1;

            btnSymb07.SetBounds(clientX, 0, width, 0, BoundsSpecified.X | BoundsSpecified.Width);
            btnSymb08.SetBounds(clientX, 0, width, 0, BoundsSpecified.X | BoundsSpecified.Width);
            btnSymb09.SetBounds(clientX, 0, width, 0, BoundsSpecified.X | BoundsSpecified.Width);
            clientX += width + 1;

            width = x - 1 - clientX;
            btnSymb10.SetBounds(clientX, 0, width, 0, BoundsSpecified.X | BoundsSpecified.Width);
            btnSymb11.SetBounds(clientX, 0, width, 0, BoundsSpecified.X | BoundsSpecified.Width);
            btnSymb12.SetBounds(clientX, 0, width, 0, BoundsSpecified.X | BoundsSpecified.Width);
        }

        /// <summary>
        /// Clears every button's text and tag before any check, so the grid shows empty when
        /// AxisCode is missing, its InterData is not ready, or TSInter holds no group. SelectedEx
        /// flags are left as they were.
        /// </summary>
        private void LoadInter()
        {
            GpName = string.Empty;

            foreach (List<TAxButton> group in Favorites)
            {
                foreach (TAxButton btn in group)
                {
                    Control c = btn;
                    c.Text = string.Empty;
                    c.Tag = null;
                }
            }

            if (AxisCode == null || !AxisCode.IsDataReady.HasFlag(AxDataFlag.InterData))
                return;

            InterGroup interGroup = (AxisCode.TSInter.Count > 0) ? AxisCode.TSInter[0] : null;
            if (interGroup == null)
                return;

            LoadInter(interGroup);

            if (TriSymb)
            {
                TAxButton button = SearchCurrentSelected(out _, out _);
                if (button != null)
                {
                    string symbol = button.Tag as string;
                    if (AxisCode.CommNrmCode(symbol, SymbMarket.INTER) != null)
                        TxSymbTrigger(SymbMarket.INTER, symbol);
                }
            }

            TriSymb = false;
        }
        /// <summary>
        /// Fills the buttons in column order, skipping entries that are not INTER or have no code,
        /// and stops after twelve. With index i, i / 3 picks the column and i % 3 the row. So i =
        /// 0, 1 and 2 fill the first column from top to bottom, and i = 4 lands in Favorites[1][1],
        /// btnSymb05.
        /// </summary>
        private void LoadInter(InterGroup group)
        {
            GpName = group.Name;
            int i = 0;
            foreach (InterData data in group)
            {
                if (data.Mkt != SymbMarket.INTER || string.IsNullOrEmpty(data.Code))
                    continue;

                if (i >= 12)
                    break;

                int row = i / 3;
                int col = i % 3;
                Control c = Favorites[col][row];
                c.Text = data.Name;
                c.Tag = data.Code;
                ++i;
            }
        }
        /// <summary>
        /// When the entry normalizes, the symbol is added to GpName and sent out only if
        /// AddInterSymbol reports success. An unknown entry shows an error box instead. The text
        /// box is refocused with its text selected in every case, including a blank entry.
        /// </summary>
        private void AddInter()
        {
            if (!string.IsNullOrWhiteSpace(textSymb.Text))
            {
                NrmCode nrm = (AxisCode != null) ? AxisCode.CommNrmCode(textSymb.Text, SymbMarket.INTER) : null;
                if (nrm != null)
                {
                    if (AxisCode.AddInterSymbol(GpName, SymbMarket.INTER, nrm.Code, true))
                        TxSymbTrigger(SymbMarket.INTER, nrm.Code);
                }
                else
                {
                    TAxScreen screen = GetMainScreen();
                    MessageBox.Show(screen.AxisMainWindow, string.Format("[{0}] 無此商品！", textSymb.Text), screen.ScreenTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Focus is deferred to timerFocus so that it runs after this handler, and any message
            // box, has returned.
            timerFocus.Tag = textSymb;
            timerFocus.Enabled = true;
        }
        /// <summary>
        /// Removes the selected button's symbol from GpName. Nothing happens when no button is
        /// selected or AxisCode is null.
        /// </summary>
        private void DeleteInter()
        {
            TAxButton button = SearchCurrentSelected(out _, out _);
            if (button != null && AxisCode != null)
            {
                TriSymb = true;
                AxisCode.DelInterSymbol(GpName, button.Tag as string);
                TriSymb = false;

                timerFocus.Tag = button;
                timerFocus.Enabled = true;
            }
        }
        /// <summary>
        /// Returns the first button with SelectedEx set, scanning visual rows and then columns, and
        /// reports its indices in row and col. Both stay -1 when nothing is selected.
        /// </summary>
        private TAxButton SearchCurrentSelected(out int row, out int col)
        {
            row = col = -1;
            for (int r = 0; r < Favorites.Count; r++)
            {
                for (int c = 0; c < Favorites[r].Count; c++)
                {
                    if (Favorites[r][c].SelectedEx)
                    {
                        row = r;
                        col = c;
                        return Favorites[r][c];
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Right-click path: the clicked button is focused and selected first, so that DeleteInter
        /// removes that one.
        /// </summary>
        private void DeleteInter(TAxButton fav)
        {
            if (fav != null)
            {
                fav.Focus();
                SelectFavorite(fav);
                DeleteInter();
            }
        }
        private void SelectFavorite(TAxButton fav)
        {
            foreach (List<TAxButton> group in Favorites)
            {
                foreach (TAxButton button in group)
                    button.SelectedEx = false;
            }

            if (fav != null)
                fav.SelectedEx = true;
        }

        private void FavoriteTrigger(TAxButton fav)
        {
            if (fav != null)
            {
                SelectFavorite(fav);

                string symbol = fav.Tag as string;
                if (AxisCode != null && AxisCode.CommNrmCode(symbol, SymbMarket.INTER) != null)
                    TxSymbTrigger(SymbMarket.INTER, symbol);
            }
        }
        /// <summary>
        /// Moves focus and selection with the arrow keys without sending the symbol; any other key,
        /// or no current selection, returns early. Left and Right step along a visual row and wrap
        /// to the end or start of the neighbouring row. Up and Down step along a column and wrap
        /// into the neighbouring column, while the first and last cells stop at the edge. Example:
        /// Down from Favorites[2][1] gives row 3, so it wraps to row 0 of column 2, btnSymb07.
        /// </summary>
        private void FavoriteSequence(Keys direction)
        {
            if (SearchCurrentSelected(out int row, out int col) == null)
                return;

            if (direction == Keys.Left)
            {
                if ((col = col - 1) < 0)
                {
                    if (row >= 1)
                    {
                        row--;
                        col = 3;
                    }
                    else
                        col = 0;
                }
            }
            else if (direction == Keys.Right)
            {
                if ((col = col + 1) > 3)
                {
                    if (row <= 1)
                    {
                        row++;
                        col = 0;
                    }
                    else
                        col = 3;
                }
            }
            else if (direction == Keys.Up)
            {
                if ((row = row - 1) < 0)
                {
                    if (col >= 1)
                    {
                        col--;
                        row = 2;
                    }
                    else
                        row = 0;
                }
            }
            else if (direction == Keys.Down)
            {
                if ((row = row + 1) > 2)
                {
                    if (col <= 2)
                    {
                        col++;
                        row = 0;
                    }
                    else
                        row = 2;
                }
            }
            else
                return;

            Favorites[row][col].Focus();
            SelectFavorite(Favorites[row][col]);
        }

        public override void onFire()
        {
            base.onFire();

            LoadInter();
        }
        public override void onDllTrigger(ushort Stat, string Data)
        {
            base.onDllTrigger(Stat, Data);

            if (Stat == 1)
            {
                // Reloads only when the field Parser takes from Data equals "AXCODE.ONPORTFOLIO"
                // and Data, as Parser leaves it, contains "@@OK@@".
                if (TAxUtility.Parser(ref Data, '\t').Equals("AXCODE.ONPORTFOLIO") && Data.IndexOf("@@OK@@") >= 0)
                    LoadInter();
            }
        }
        private void StkMFavMin_Resize(object sender, EventArgs e)
        {
            Alignment();
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddInter();
        }
        private void btnDel_Click(object sender, EventArgs e)
        {
            DeleteInter();
        }

        private void SymbolButton_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                DeleteInter(sender as TAxButton);
        }
        private void SymbolButton_Click(object sender, EventArgs e)
        {
            FavoriteTrigger(sender as TAxButton);
        }
        private void textSymb_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the Enter key, so pressing Enter in the box acts like the Add button.
            if (e.KeyChar == '\r')
                AddInter();
        }
        private void timerFocus_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes the 1 ms timer fire once per request. A text box
            // also gets all of its text selected, so the next typing replaces it.
            timerFocus.Enabled = false;

            Control c = timerFocus.Tag as Control;
            if (c != null)
            {
                c.Focus();
                if (c is TextBox textBox)
                    textBox.SelectAll();
            }
        }
        private void textSymb_Enter(object sender, EventArgs e)
        {
            // Entering the text box schedules the same select-all, so clicking or tabbing into it
            // highlights the previous entry.
            timerFocus.Enabled = true;
            timerFocus.Tag = textSymb;
        }
        private void SymbolButton_KeyUp(object sender, KeyEventArgs e)
        {
            FavoriteSequence(e.KeyCode);
        }
    }
}
