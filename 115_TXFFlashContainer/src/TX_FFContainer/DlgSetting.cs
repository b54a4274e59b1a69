/*
 * Backs the quotation page of a settings dialog. It loads stored choices into the page's controls,
 * keeps the quote colours in the BackColor of small swatch controls, and lets the user re-pick or
 * reset them. It also draws a sample eight-row quote ladder from whatever the controls hold at
 * that moment. QuotationPageInitialize reads the settings, then calls QuotationColorInitialize to
 * fill the swatches from stored ARGB values. ChangeQuotationColor (per swatch button) and
 * ChangeQuotationStyle (whole palette) then change the swatches and invalidate Quot.
 * PaintQuotationGrid, with PaintHeader and PaintFooter, reads those swatches back, so any change
 * shows on the next paint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using QuaraNo;
using QuaraNo.DeriveEx;
using RalvoTia;
using static TorneNex.HPublic;
using static TorneNex.TAxConvert;
using static TorneNex.TAxUtility;
using static RALTEVEL.CHeader;

namespace RALTEVEL 
{
    internal partial class DlgSetting : Form
    {
        #region '報價'

        /// <summary>
        /// Fills every control on the quotation page from settings stored under the Form category,
        /// keyed by the control's Name with a per-control default. The first group is read with
        /// AllPrivate scope and the tag, fill, bar and style group with AllPublic.
        /// </summary>
        private void QuotationPageInitialize()
        {
            // Combo boxes are restored as text: the stored string is looked up with Find and its
            // result becomes SelectedIndex. This pattern repeats below with different keys and
            // defaults.
            string setting = Flash.GetSettingValue(
                TFSetCategory.Form, RptShown.Name, "RptOD", TFSetCategory.AllPrivate);
            RptShown.SelectedIndex = RptShown.Find(setting);

            DealAllShown.Checked = Flash.GetSettingValue(
                TFSetCategory.Form, DealAllShown.Name, false, TFSetCategory.AllPrivate);
            RptTagByDeal.Checked = Flash.GetSettingValue(
                TFSetCategory.Form, RptTagByDeal.Name, false, TFSetCategory.AllPrivate);

            setting = Flash.GetSettingValue(
                TFSetCategory.Form, PrcHeadText.Name, "CurrCenter", TFSetCategory.AllPrivate);
            PrcHeadText.SelectedIndex = PrcHeadText.Find(setting);

            setting = Flash.GetSettingValue(
                TFSetCategory.Form, PriceShown.Name, "AllPrc", TFSetCategory.AllPrivate);
            PriceShown.SelectedIndex = PriceShown.Find(setting);

            // The fourth entry is removed from PrcExt before the stored value is looked up. As a
            // result, the lookup can only match the entries that remain.
            PrcExt.Items.RemoveAt(3);
            setting = Flash.GetSettingValue(
                TFSetCategory.Form, PrcExt.Name, "None", TFSetCategory.AllPrivate);
            int index = PrcExt.Find(setting);
            // Only PrcExt falls back explicitly: a negative Find result selects the first entry
            // instead of being assigned to SelectedIndex.
            PrcExt.SelectedIndex = index >= 0 ? index : 0;

            // The default is the enum member's name, TQuotBase.Base.ToString(), so the stored
            // value and the combo text are compared as names.
            setting = Flash.GetSettingValue(
                TFSetCategory.Form, PrcRateBase.Name, TQuotBase.Base.ToString(), TFSetCategory.AllPrivate);
            PrcRateBase.SelectedIndex = PrcRateBase.Find(setting);

            // Free text for a custom value, with an empty string as its default.
            RBDIYVal.Text = Flash.GetSettingValue(
                TFSetCategory.Form, RBDIYVal.Name, "", TFSetCategory.AllPrivate);

            // The four RTS combos share one scheme: slot n, counted from 0, defaults to
            // FSetup.RtsString(n), so RTS01 gets RtsString(0) and RTS04 gets RtsString(3).
            setting = Flash.GetSettingValue(
                TFSetCategory.Form, RTS01.Name, FSetup.RtsString(0), TFSetCategory.AllPrivate);
            RTS01.SelectedIndex = RTS01.Find(setting);
            setting = Flash.GetSettingValue(
                TFSetCategory.Form, RTS02.Name, FSetup.RtsString(1), TFSetCategory.AllPrivate);
            RTS02.SelectedIndex = RTS02.Find(setting);
            setting = Flash.GetSettingValue(
                TFSetCategory.Form, RTS03.Name, FSetup.RtsString(2), TFSetCategory.AllPrivate);
            RTS03.SelectedIndex = RTS03.Find(setting);
            setting = Flash.GetSettingValue(
                TFSetCategory.Form, RTS04.Name, FSetup.RtsString(3), TFSetCategory.AllPrivate);
            RTS04.SelectedIndex = RTS04.Find(setting);

            setting = Flash.GetSettingValue(
                TFSetCategory.Form, TagCurr.Name, "Frame", TFSetCategory.AllPublic);
            TagCurr.SelectedIndex = TagCurr.Find(setting);

            setting = Flash.GetSettingValue(
                TFSetCategory.Form, TagPrc.Name, "Text", TFSetCategory.AllPublic);
            TagPrc.SelectedIndex = TagPrc.Find(setting);

            setting = Flash.GetSettingValue(
                TFSetCategory.Form, FillPrc.Name, "None", TFSetCategory.AllPublic);
            FillPrc.SelectedIndex = FillPrc.Find(setting);

            TagClickPrc.Checked = Flash.GetSettingValue(
                TFSetCategory.Form, TagClickPrc.Name, false, TFSetCategory.AllPublic);
            TagAvgPrc.Checked = Flash.GetSettingValue(
                TFSetCategory.Form, TagAvgPrc.Name, false, TFSetCategory.AllPublic);
            BA1Bg.Checked = Flash.GetSettingValue(
                TFSetCategory.Form, BA1Bg.Name, false, TFSetCategory.AllPublic);
            BAVolBar.Checked = Flash.GetSettingValue(
                TFSetCategory.Form, BAVolBar.Name, true, TFSetCategory.AllPublic);

            // Loads the recovery button's picture from RECOVERY.PNG, found relative to
            // Flash.GetHome.
            btnRecovery.Image = StreamTSImage(Flash.GetHome, "RECOVERY.PNG");

            // WholeStyle must be selected before QuotationColorInitialize runs, because its
            // SelectedIndex picks which default palette fills any swatch with no stored colour.
            setting = Flash.GetSettingValue(
                TFSetCategory.Form, WholeStyle.Name, TQuotStyle.Black.ToString(), TFSetCategory.AllPublic);
            WholeStyle.SelectedIndex = WholeStyle.Find(setting);
            QSDIY.Checked = Flash.GetSettingValue(
                TFSetCategory.Form, QSDIY.Name, false, TFSetCategory.AllPublic);
            QuotationColorInitialize(WholeStyle.SelectedIndex);

            // Without the Function privilege, the label, swatch and button for each
            // function-column colour are hidden. PaintQuotationGrid also drops those columns under
            // the same flag.
            if (!Flash.FPrivileges.HasFlag(FlashPrivilege.Function))
            {
                labFuncBuyCol.Visible = FuncBuyCol.Visible = btnFuncBuyCol.Visible = false;
                labFuncBuyColFg.Visible = FuncBuyColFg.Visible =btnFuncBuyColFg.Visible = false;
                labFuncSellCol.Visible = FuncSellCol.Visible = btnFuncSellCol.Visible = false;
                labFuncSellColFg.Visible = FuncSellColFg.Visible = btnFuncSellColFg.Visible = false;
            }
        }       

        #endregion

        #region '報價表格'

        /// <summary>
        /// Sets each swatch's BackColor to its stored colour, or to a style default if nothing is
        /// stored. The White style has its own defaults; any other index, including a negative one,
        /// gets the second table. The two tables differ only in the buy and sell head colours and
        /// in the buy, sell and delete column backgrounds and foregrounds, which swap white and
        /// black. The defaults here must stay equal to those in ChangeQuotationStyle, or a style
        /// reset would give different colours than a fresh load.
        /// </summary>
        private void QuotationColorInitialize(int style)
        {
            if (style == (int)TQuotStyle.White)
            {
                Curr.BackColor = GetQuotStyleColor(Curr.Name, Color.FromArgb(200, 200, 000));
                Open.BackColor = GetQuotStyleColor(Open.Name, Color.FromArgb(198, 129, 000));
                High.BackColor = GetQuotStyleColor(High.Name, Color.FromArgb(255, 070, 070));
                Low.BackColor = GetQuotStyleColor(Low.Name, Color.FromArgb(000, 200, 090));
                BuyHead.BackColor = GetQuotStyleColor(BuyHead.Name, Color.FromArgb(252, 203, 224));
                SellHead.BackColor = GetQuotStyleColor(SellHead.Name, Color.FromArgb(147, 188, 251));
                PrcHead.BackColor = GetQuotStyleColor(PrcHead.Name, Color.FromArgb(255, 255, 192));
                BuyCol.BackColor = GetQuotStyleColor(BuyCol.Name, Color.White);
                SellCol.BackColor = GetQuotStyleColor(SellCol.Name, Color.White);
                BuyDelCol.BackColor = GetQuotStyleColor(BuyDelCol.Name, Color.White);
                SellDelCol.BackColor = GetQuotStyleColor(SellDelCol.Name, Color.White);
                FuncBuyCol.BackColor = GetQuotStyleColor(FuncBuyCol.Name, Color.FromArgb(224, 224, 224));
                FuncSellCol.BackColor = GetQuotStyleColor(FuncSellCol.Name, Color.FromArgb(224, 224, 224));
                BuyColFg.BackColor = GetQuotStyleColor(BuyColFg.Name, Color.Black);
                SellColFg.BackColor = GetQuotStyleColor(SellColFg.Name, Color.Black);
                BuyDelColFg.BackColor = GetQuotStyleColor(BuyDelColFg.Name, Color.Black);
                SellDelColFg.BackColor = GetQuotStyleColor(SellDelColFg.Name, Color.Black);
                FuncBuyColFg.BackColor = GetQuotStyleColor(FuncBuyColFg.Name, Color.Black);
                FuncSellColFg.BackColor = GetQuotStyleColor(FuncSellColFg.Name, Color.Black);
                AboveBase.BackColor = GetQuotStyleColor(AboveBase.Name, Color.FromArgb(255, 192, 203));
                BelowBase.BackColor = GetQuotStyleColor(BelowBase.Name, Color.FromArgb(176, 224, 230));
                ClickPrc.BackColor = GetQuotStyleColor(ClickPrc.Name, Color.FromArgb(000, 128, 255));
                BAvgPrc.BackColor = GetQuotStyleColor(BAvgPrc.Name, Color.FromArgb(255, 104, 180));
                SAvgPrc.BackColor = GetQuotStyleColor(SAvgPrc.Name, Color.FromArgb(000, 064, 128));
                Border.BackColor = GetQuotStyleColor(Border.Name, Color.FromArgb(160, 160, 160));
                BuyBetter.BackColor = GetQuotStyleColor(BuyBetter.Name, Color.FromArgb(255, 036, 036));
                SellBetter.BackColor = GetQuotStyleColor(SellBetter.Name, Color.FromArgb(000, 112, 166));
            }
            else
            {
                Curr.BackColor = GetQuotStyleColor(Curr.Name, Color.FromArgb(200, 200, 000));
                Open.BackColor = GetQuotStyleColor(Open.Name, Color.FromArgb(198, 129, 000));
                High.BackColor = GetQuotStyleColor(High.Name, Color.FromArgb(255, 070, 070));
                Low.BackColor = GetQuotStyleColor(Low.Name, Color.FromArgb(000, 200, 090));
                BuyHead.BackColor = GetQuotStyleColor(BuyHead.Name, Color.FromArgb(230, 153, 186));
                SellHead.BackColor = GetQuotStyleColor(SellHead.Name, Color.FromArgb(128, 163, 217));
                PrcHead.BackColor = GetQuotStyleColor(PrcHead.Name, Color.FromArgb(255, 255, 192));
                BuyCol.BackColor = GetQuotStyleColor(BuyCol.Name, Color.Black);
                SellCol.BackColor = GetQuotStyleColor(SellCol.Name, Color.Black);
                BuyDelCol.BackColor = GetQuotStyleColor(BuyDelCol.Name, Color.Black);
                SellDelCol.BackColor = GetQuotStyleColor(SellDelCol.Name, Color.Black);
                FuncBuyCol.BackColor = GetQuotStyleColor(FuncBuyCol.Name, Color.FromArgb(224, 224, 224));
                FuncSellCol.BackColor = GetQuotStyleColor(FuncSellCol.Name, Color.FromArgb(224, 224, 224));
                BuyColFg.BackColor = GetQuotStyleColor(BuyColFg.Name, Color.White);
                SellColFg.BackColor = GetQuotStyleColor(SellColFg.Name, Color.White);
                BuyDelColFg.BackColor = GetQuotStyleColor(BuyDelColFg.Name, Color.White);
                SellDelColFg.BackColor = GetQuotStyleColor(SellDelColFg.Name, Color.White);
                FuncBuyColFg.BackColor = GetQuotStyleColor(FuncBuyColFg.Name, Color.Black);
                FuncSellColFg.BackColor = GetQuotStyleColor(FuncSellColFg.Name, Color.Black);
                AboveBase.BackColor = GetQuotStyleColor(AboveBase.Name, Color.FromArgb(255, 192, 203));
                BelowBase.BackColor = GetQuotStyleColor(BelowBase.Name, Color.FromArgb(176, 224, 230));
                ClickPrc.BackColor = GetQuotStyleColor(ClickPrc.Name, Color.FromArgb(000, 128, 255));
                BAvgPrc.BackColor = GetQuotStyleColor(BAvgPrc.Name, Color.FromArgb(255, 104, 180));
                SAvgPrc.BackColor = GetQuotStyleColor(SAvgPrc.Name, Color.FromArgb(000, 064, 128));
                Border.BackColor = GetQuotStyleColor(Border.Name, Color.FromArgb(160, 160, 160));
                BuyBetter.BackColor = GetQuotStyleColor(BuyBetter.Name, Color.FromArgb(255, 036, 036));
                SellBetter.BackColor = GetQuotStyleColor(SellBetter.Name, Color.FromArgb(000, 112, 166));
            }
        }

        /// <summary>
        /// Reads one colour stored as an ARGB integer under the control's name with AllPublic
        /// scope. The default is passed as def_color.ToArgb(), so a missing entry returns the
        /// default's components.
        /// </summary>
        private Color GetQuotStyleColor(string name, Color def_color)
        {
            int style = Flash.GetSettingValue(TFSetCategory.Form, name,
                def_color.ToArgb(), TFSetCategory.AllPublic);
            // The integer is turned back into a Color. The result carries only the ARGB value, not
            // a known-colour name, even when the default was Color.White or Color.Black.
            return Color.FromArgb(style);
        }

        /// <summary>
        /// Resets every swatch to the built-in palette for the given style name and ignores stored
        /// values. The comparison with "White" is exact and case-sensitive, so any other string,
        /// including "white", selects the second palette.
        /// </summary>
        private void ChangeQuotationStyle(string style)
        {
            if (style.Equals("White"))
            {
                Curr.BackColor = Color.FromArgb(200, 200, 000);
                Open.BackColor = Color.FromArgb(198, 129, 000);
                High.BackColor = Color.FromArgb(255, 070, 070);
                Low.BackColor = Color.FromArgb(000, 200, 090);
                BuyHead.BackColor = Color.FromArgb(252, 203, 224);
                SellHead.BackColor = Color.FromArgb(147, 188, 251);
                PrcHead.BackColor = Color.FromArgb(255, 255, 192);
                BuyCol.BackColor = Color.White;
                SellCol.BackColor = Color.White;
                BuyDelCol.BackColor = Color.White;
                SellDelCol.BackColor = Color.White;
                FuncBuyCol.BackColor = Color.FromArgb(224, 224, 224);
                FuncSellCol.BackColor = Color.FromArgb(224, 224, 224);
                BuyColFg.BackColor = Color.Black;
                SellColFg.BackColor = Color.Black;
                BuyDelColFg.BackColor = Color.Black;
                SellDelColFg.BackColor = Color.Black;
                FuncBuyColFg.BackColor = Color.Black;
                FuncSellColFg.BackColor = Color.Black;
                AboveBase.BackColor = Color.FromArgb(255, 192, 203);
                BelowBase.BackColor = Color.FromArgb(176, 224, 230);
                ClickPrc.BackColor = Color.FromArgb(000, 128, 255);
                BAvgPrc.BackColor = Color.FromArgb(255, 104, 180);
                SAvgPrc.BackColor = Color.FromArgb(000, 064, 128);
                Border.BackColor = Color.FromArgb(160, 160, 160);
                BuyBetter.BackColor = Color.FromArgb(255, 036, 036);
                SellBetter.BackColor = Color.FromArgb(000, 112, 166);
            }
            else
            {
                Curr.BackColor = Color.FromArgb(200, 200, 000);
                Open.BackColor = Color.FromArgb(198, 129, 000);
                High.BackColor = Color.FromArgb(255, 070, 070);
                Low.BackColor = Color.FromArgb(000, 200, 090);
                BuyHead.BackColor = Color.FromArgb(230, 153, 186);
                SellHead.BackColor = Color.FromArgb(128, 163, 217);
                PrcHead.BackColor = Color.FromArgb(255, 255, 192);
                BuyCol.BackColor = Color.Black;
                SellCol.BackColor = Color.Black;
                BuyDelCol.BackColor = Color.Black;
                SellDelCol.BackColor = Color.Black;
                FuncBuyCol.BackColor = Color.FromArgb(224, 224, 224);
                FuncSellCol.BackColor = Color.FromArgb(224, 224, 224);
                BuyColFg.BackColor = Color.White;
                SellColFg.BackColor = Color.White;
                BuyDelColFg.BackColor = Color.White;
                SellDelColFg.BackColor = Color.White;
                FuncBuyColFg.BackColor = Color.Black;
                FuncSellColFg.BackColor = Color.Black;
                AboveBase.BackColor = Color.FromArgb(255, 192, 203);
                BelowBase.BackColor = Color.FromArgb(176, 224, 230);
                ClickPrc.BackColor = Color.FromArgb(000, 128, 255);
                BAvgPrc.BackColor = Color.FromArgb(255, 104, 180);
                SAvgPrc.BackColor = Color.FromArgb(000, 064, 128);
                Border.BackColor = Color.FromArgb(160, 160, 160);
                BuyBetter.BackColor = Color.FromArgb(255, 036, 036);
                SellBetter.BackColor = Color.FromArgb(000, 112, 166);
            }

            // Repaints the preview so the new palette shows at once.
            Quot.Invalidate();
        }

        /// <summary>
        /// Lets the user pick a new colour for the swatch tied to a button. It does nothing if the
        /// button or its swatch cannot be found.
        /// </summary>
        private void ChangeQuotationColor(TAxButton btn)
        {
            if (btn is null)
                return;

            // The swatch name is the button name minus its first three characters. For example,
            // btnFuncBuyCol gives FuncBuyCol. A name shorter than three characters makes Substring
            // throw ArgumentOutOfRangeException.
            string name = btn.Name.Substring(3);
            Control color_object = NameToControl(name);

            if (color_object is null)
                return;

            // The dialog opens on the swatch's current colour and is disposed by the using block
            // when it closes.
            using (ColorDialog cd = new ColorDialog() { Color = color_object.BackColor })
            {
                // Only OK changes the swatch and repaints the preview; Cancel leaves both as they
                // were.
                if (cd.ShowDialog(this) == DialogResult.OK)
                {
                    color_object.BackColor = cd.Color;
                    Quot.Invalidate();
                }
            }
        }

        /// <summary>
        /// Linear search by exact, case-sensitive Name over the direct children of gbQuotColor.
        /// Controls nested deeper are not visited, and null means no match.
        /// </summary>
        private Control NameToControl(string name)
        {
            foreach (Control item in gbQuotColor.Controls)
            {
                if (item.Name.Equals(name))
                    return item;
            }
            return null;
        }

        /// <summary>
        /// Draws the preview ladder: a header row, eight price rows and a footer row, each 20
        /// pixels tall. It returns false, drawing nothing, when g is null, IsReady is false or Own
        /// is null, and true once everything is painted.
        /// </summary>
        public bool PaintQuotationGrid(Graphics g)
        {
            if (g is null || !IsReady || Own is null)
                return false;

            // With the Function privilege there are seven columns: 25+25+25+30+25+25+25 = 180
            // pixels. Without it there are five: 35+35+40+35+35 = 180. Either way the ladder has
            // the same total width.
            bool IsFunc = Flash.FPrivileges.HasFlag(FlashPrivilege.Function);
            int cxFuncBuy = IsFunc ? 25 : 35;
            int cxFuncSell = IsFunc ? 30 : 40;
            // Rows are laid out as header at y 0, body row i at y 20 + 20*i (20 through 160), and
            // footer at y 180.
            int cy = 20;

            PaintHeader(g, IsFunc, cxFuncBuy, cxFuncSell, cy);

            // The price-column shades come from index colours 26 and 27 only when custom colours
            // are on and the White style is chosen. Otherwise they come from 6 and 7.
            Color DeepsBg = QSDIY.Checked && WholeStyle.SelectedIndex == (int)TQuotStyle.White ?
                Own.GetIndexColor(26) : Own.GetIndexColor(6);
            Color DeepsFg = QSDIY.Checked && WholeStyle.SelectedIndex == (int)TQuotStyle.White ?
                Own.GetIndexColor(27) : Own.GetIndexColor(7);
            // With custom colours on, CurrFg is black for the White style and white otherwise.
            // With them off, it is index colour 8. It is also used below as the price colour for
            // row 3.
            Color CurrFg = QSDIY.Checked ?
                WholeStyle.SelectedIndex == (int)TQuotStyle.White ? Color.Black : Color.White :
                Own.GetIndexColor(8);
            Color DefFuncBkc = Own.GetIndexColor(1);
            Color FuncBuyColFgColor = QSDIY.Checked ? FuncBuyColFg.BackColor : DefFuncBkc;
            Color BuyColColor = QSDIY.Checked ? BuyColFg.BackColor : CurrFg;
            Color SellColColor = QSDIY.Checked ? SellColFg.BackColor : CurrFg;
            Color FuncSellColColor = QSDIY.Checked ? FuncSellColFg.BackColor : DefFuncBkc;
            Color FuncBuyBg = RealColor(HTSColorIndex.CID_200, FuncBuyCol);
            Color BuyBg = RealColor(HTSColorIndex.CID_140, BuyCol);
            Color BuyDelBg = RealColor(HTSColorIndex.CID_140, BuyDelCol);
            Color SellDelBg = RealColor(HTSColorIndex.CID_140, SellDelCol);
            Color SellBg = RealColor(HTSColorIndex.CID_140, SellCol);
            Color FuncSellBg = RealColor(HTSColorIndex.CID_200, FuncSellCol);
            // Tag colours come from the swatches only when QSDIY is checked. Otherwise they use
            // fixed values equal to the style defaults.
            Color AboveBg = QSDIY.Checked ? AboveBase.BackColor : Color.FromArgb(255, 192, 203);
            Color BelowBg = QSDIY.Checked ? BelowBase.BackColor : Color.FromArgb(176, 224, 230);
            Color BAvgPrcBg = QSDIY.Checked ? BAvgPrc.BackColor : Color.FromArgb(255, 104, 180);
            Color SAvgPrcBg = QSDIY.Checked ? SAvgPrc.BackColor : Color.FromArgb(000, 064, 128);
            Color ClickPrcBg = QSDIY.Checked ? ClickPrc.BackColor : Color.FromArgb(000, 128, 255);
            Color CurrBg = QSDIY.Checked ? Curr.BackColor : Color.FromArgb(200, 200, 000);
            // Fixed sample rows: open at 4, current at 2, last delete at 5, last buy at 3, out of
            // rows 0 to 7.
            int OpenIndex = 4;
            int CurrIndex = 2;
            int LastDelIndex = 5;
            int LastBuyIndex = 3;

            // Each pass draws one row from left to right, moving R.X by each cell's width, so the
            // cell order here must match the header and footer order.
            for (int i = 0; i < 8; i++)
            {
                Rectangle R = new Rectangle(0, cy + i * cy, cxFuncBuy, cy);
                if (IsFunc)
                {
                    // The buy-side function cell shows "3" only on the current row.
                    PaintCell(g, FuncBuyColFgColor, FuncBuyBg, R,
                        i == CurrIndex ? "3" : "", null, null, false, null);
                    R.X += cxFuncBuy;
                }

                // With BA1Bg checked, row 3 of the buy and buy-delete cells is painted red, and
                // row 4 of the sell-delete and sell cells further down is painted green.
                PaintCell(g, BuyColColor,
                    BA1Bg.Checked && i == LastBuyIndex ? Color.Red : BuyBg, R,
                    i == 1 ? "2(0)" : null, null, null, false, null);
                R.X += cxFuncBuy;

                // The buy-delete cell takes the "H" tag on the current row when TagPrc is 0. With
                // BAVolBar checked it takes the "B" bar on rows 4 to 7, below the last buy row.
                PaintCell(g, RealColor(HTSColorIndex.CID_006, High),
                    BA1Bg.Checked && i == LastBuyIndex ? Color.Red : BuyDelBg, R,
                        "", i == CurrIndex && TagPrc.SelectedIndex == 0 ? "H" : null, null, false,
                            BAVolBar.Checked && i > LastBuyIndex ? "B" : null);
                R.X += cxFuncBuy;

                R.Width = cxFuncSell;
                // Starting price colours: rows 0 to 2 take DeepsBg, row 3 takes CurrFg and rows 4
                // to 7 take DeepsFg. BkC is passed as PaintCell's first colour argument and FgC as
                // its second.
                Color BkC = i < LastBuyIndex ? DeepsBg : i == LastBuyIndex ? CurrFg : DeepsFg;
                Color FgC = QSDIY.Checked ?
                        WholeStyle.SelectedIndex == (int)TQuotStyle.White ?
                        Color.White : Color.Black : Own.GetIndexColor(140);

                // Price filling splits the column at a row chosen by FillPrc: index 2 uses the
                // open row (4), 3 the current row (2), 4 the last delete row (5), and any other
                // nonzero index the last buy row (3). For example, index 3 gives rows 0 and 1
                // AboveBg and rows 2 to 7 BelowBg.
                if (FillPrc.SelectedIndex != 0)
                {
                    int pos = FillPrc.SelectedIndex == 2 ? OpenIndex :
                        FillPrc.SelectedIndex == 3 ? CurrIndex :
                        FillPrc.SelectedIndex == 4 ? LastDelIndex : LastBuyIndex;

                    FgC = i < pos ? AboveBg : BelowBg;
                    // BkC is remapped by comparing colours with ==, not by row. Any row whose
                    // colour equals DeepsBg becomes index colour 26, one equal to DeepsFg becomes
                    // 27, and everything else becomes black.
                    BkC = BkC == DeepsBg ? Own.GetIndexColor(26) :
                        BkC == DeepsFg ? Own.GetIndexColor(27) : Color.Black;
                }
                
                // The overrides below run in order, and a later one wins on the same row. For
                // example, with TagPrc 1 and TagCurr 1, row 2 ends with BkC white from the first
                // and FgC CurrBg from the second.
                if (TagPrc.SelectedIndex == 0)
                {
                    if (i == OpenIndex)
                    {
                        BkC = QSDIY.Checked ? Open.BackColor : Color.FromArgb(198, 129, 000);
                    }
                }
                else if (TagPrc.SelectedIndex == 1)
                {
                    // TagPrc 1 marks the current, open and last delete rows with the High, Open
                    // and Low swatches. It always reads the swatches, whatever QSDIY is set to.
                    if (i == CurrIndex)
                    {
                        BkC = Color.White;
                        FgC = High.BackColor;
                    }
                    else if (i == OpenIndex)
                    {
                        BkC = Color.White;
                        FgC = Open.BackColor;
                    }
                    else if (i == LastDelIndex)
                    {
                        BkC = Color.White;
                        FgC = Low.BackColor;
                    }
                }

                if (TagCurr.SelectedIndex == 1 && i == CurrIndex)
                {
                    FgC = CurrBg;
                }

                // Average-price tags mark row 6 with the buy colour and row 1 with the sell
                // colour.
                if (TagAvgPrc.Checked)
                {
                    if (i == 6)
                    {
                        BkC = Color.White;
                        FgC = BAvgPrcBg;
                    }
                    else if (i == 1)
                    {
                        BkC = Color.White;
                        FgC = SAvgPrcBg;
                    }
                }

                // The click-price tag is shown on the top row only.
                if (TagClickPrc.Checked && i == 0)
                {
                    BkC = Color.White;
                    FgC = ClickPrcBg;
                }

                // Sample prices fall by 0.1 per row: row 0 shows 55 + 0.1*9 = 55.9 and row 7 shows
                // 55.2. The open row gets the "O" tag when TagPrc is 0. The flag is set on the
                // current row when TagCurr is 0.
                PaintCell(g, BkC, FgC, R, $"{55m + 0.1m * (9 - i)}", 
                    i == OpenIndex && TagPrc.SelectedIndex == 0 ? "O" : null, null,
                        TagCurr.SelectedIndex == 0 && i == CurrIndex, null);
                R.X += cxFuncSell;

                // The width returns to the side-column width after the wider price cell.
                R.Width = cxFuncBuy;
                // The sell-delete cell takes the "L" tag on the last delete row when TagPrc is 0.
                // With BAVolBar checked it takes the "A" bar on rows 0 to 3.
                PaintCell(g, RealColor(HTSColorIndex.CID_138, Low),
                    BA1Bg.Checked && i == 4 ? Color.Green : SellDelBg, R,
                        "", null, i == LastDelIndex && TagPrc.SelectedIndex == 0 ? "L" : null,
                        false, BAVolBar.Checked && i <= LastBuyIndex ? "A" : null);
                R.X += cxFuncBuy;

                PaintCell(g, SellColColor,
                    BA1Bg.Checked && i == 4 ? Color.Green : SellBg, R,
                        i == 4 ? "1(1)" : null, null, null, false, null);
                R.X += cxFuncBuy;

                // The sell-side function cell shows "2" on row 5 and is drawn only with the
                // Function privilege.
                if (IsFunc)
                {
                    PaintCell(g, FuncSellColColor, FuncSellBg, R,
                        i == 5 ? "2" : null, null, null, false, null);
                }
            }

            // The footer is drawn last, at its fixed position below the eight rows.
            PaintFooter(g, IsFunc, cxFuncBuy, cxFuncSell, cy);

            return true;
        }

        /// <summary>
        /// Draws the header row at y 0, with one label per column in the same left-to-right order
        /// as the body rows. Buy-side cells, including the buy function cell, use the BuyHead
        /// colour. Sell-side cells, including the sell function cell, use the SellHead colour.
        /// </summary>
        private void PaintHeader(Graphics g, bool IsFunc, int cx, int cx_prc, int cy)
        {
            Rectangle R = new Rectangle(0, 0, cx, cy);
            Color col = Own.GetIndexColor(1);
            Color col_bg = RealColor(HTSColorIndex.CID_101, BuyHead);

            if (IsFunc)
            {
                PaintCell(g, col, col_bg, R, "觸", null, null, false, null);
                R.X += cx;
            }

            PaintCell(g, col, col_bg, R, "買", null, null, false, null);
            R.X += cx;
            PaintCell(g, col, col_bg, R, "刪", null, null, false, null);
            R.X += cx;

            // The price header is widened to cx_prc and gets its own text and background colours.
            R.Width = cx_prc;
            PaintCell(g, Own.GetIndexColor(94),
                RealColor(HTSColorIndex.CID_195, PrcHead), R, "價", null, null, false, null);

            R.X += cx_prc;
            R.Width = cx;
            // From here on, the sell-side head colour applies to every remaining header cell.
            col_bg = RealColor(HTSColorIndex.CID_102, SellHead);
            PaintCell(g, col, col_bg, R, "刪", null, null, false, null);
            R.X += cx;
            PaintCell(g, col, col_bg, R, "賣", null, null, false, null);

            // The sell function header is added only with the Function privilege, so the header
            // keeps the body's column count.
            if (IsFunc)
            {
                R.X += cx;
                PaintCell(g, col, col_bg, R, "觸", null, null, false, null);
            }
        }

        /// <summary>
        /// Draws the footer row at y 180, which only lines up under the body while cy is 20 (20 +
        /// 8*20 = 180). Both delete cells show the sample count 999, coloured with index colours 6
        /// and 7.
        /// </summary>
        private void PaintFooter(Graphics g, bool IsFunc, int cx, int cx_prc, int cy)
        {
            Rectangle R = new Rectangle(0, 180, cx, cy);
            Color col = Own.GetIndexColor(1);

            if (IsFunc)
            {
                PaintCell(g, col, RealColor(HTSColorIndex.CID_161, FuncBuyCol), R, "", "", null, false, null);
                R.X += cx;
            }

            PaintCell(g, col, RealColor(HTSColorIndex.CID_152, BuyCol), R, "", "", null, false, null);
            R.X += cx;
            PaintCell(g, Own.GetIndexColor(6), RealColor(HTSColorIndex.CID_152, BuyDelCol), R, 
                $"999", "", null, false, null);
            R.X += cx;

            R.Width = cx_prc;
            // The footer price cell follows the same rule as the body's price text colour: white
            // or black by style when custom colours are on, otherwise index colour 152.
            Color BkC = QSDIY.Checked ?
                        WholeStyle.SelectedIndex == (int)TQuotStyle.White ?
                        Color.White : Color.Black : Own.GetIndexColor(152);
            PaintCell(g, col, BkC, R, "", null, null, false, null);
            R.X += cx_prc;

            // The width returns to the side-column width for the sell-side footer cells.
            R.Width = cx;
            PaintCell(g, Own.GetIndexColor(7), RealColor(HTSColorIndex.CID_152, SellDelCol), R,
                $"999", "", null, false, null);
            R.X += cx;
            PaintCell(g, col, RealColor(HTSColorIndex.CID_152, SellCol), R, "", "", null, false, null);

            if (IsFunc)
            {
                R.X += cx;
                PaintCell(g, col, RealColor(HTSColorIndex.CID_161, FuncSellCol), R, "", "", null, false, null);
            }
        }
        #endregion
    }
}
