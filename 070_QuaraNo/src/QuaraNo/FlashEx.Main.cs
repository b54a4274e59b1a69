/*
 * Holds the state of a seven-column price ladder drawn on a Label: the header, footer, market and
 * limit rows, the price rows, and the latest quote values. Build must run once before anything
 * else, because it creates those rows, stores the owning grid and then resets the quote fields,
 * and that reset reads the owner. TryNewTool picks a market-specific FlashTool that owns the
 * order-report maps. The report queries and ResetRpt all read through FTool, so a tool must exist
 * first. Clicks on the price column drive the central-price command and the cost-price marker, and
 * SetBSBetterPrice steps the better buy and sell markers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TorneNex;

namespace QuaraNo
{
    internal partial class FlashEx : Label
    {
        // Dependency DLL
        [System.Runtime.InteropServices.DllImport("gdi32.dll", EntryPoint = "GetDeviceCaps")]
        private static extern int GetDeviceCaps(IntPtr hdc, int nIndex);
        // ORDER[key]: price, rule
        private readonly Dictionary<decimal, char> Highlight = new Dictionary<decimal, char>();
        // ORDER[key]: price, qty/tvol
        private readonly Dictionary<decimal, decimal> Bid = new Dictionary<decimal, decimal>();
        /// <summary>
        /// Keyed by price like Bid; ResetRtsValue clears both sides together, so they start empty
        /// after each reset.
        /// </summary>
        private readonly Dictionary<decimal, decimal> Ask = new Dictionary<decimal, decimal>();
        // REPAINT BID/ASK
        private readonly Dictionary<decimal, decimal> o_Bid = new Dictionary<decimal, decimal>();
        /// <summary>
        /// Cleared in ResetRtsValue along with Bid and Ask, so no old value survives a reset.
        /// </summary>
        private readonly Dictionary<decimal, decimal> o_Ask = new Dictionary<decimal, decimal>();

        /// <summary>
        /// Initialize gives each of the six fixed collections below exactly one seven-column row;
        /// Rows starts empty.
        /// </summary>
        public PGRowCollection Header;
        public PGRowCollection Footer;
        /// <summary>
        /// ResetRtsValue fills column 3 of the market and limit rows only when the owner has a sync
        /// code; otherwise it blanks them.
        /// </summary>
        public PGRowCollection BidMkt; // 市(+)價
        public PGRowCollection AskMkt; // 市(-)價
        public PGRowCollection UpLimited; // 漲停
        public PGRowCollection DownLimited; // 跌停
        /// <summary>
        /// Price rows. Column 3 holds the price text, which CalcCost turns back into a decimal with
        /// ToDecimal.
        /// </summary>
        public PGRowCollection Rows;

        /// <summary>
        /// These fonts are not built in the constructor; Build creates them through BuildFont with
        /// six sizes.
        /// </summary>
        private Font ValFont;
        private Font ValFont2;
        private Font ValFont3;
        public Font ChiFont;
        private Font ChiFont2;
        private Font ChiFont3;

        /// <summary>
        /// Cache from palette index to color. ResetPaletteColorMap empties it and leaves BrushMap
        /// and PenMap as they are.
        /// </summary>
        private readonly Dictionary<HTSColorIndex, Color> PaletteColorMap;
        private readonly Dictionary<Color, Brush> BrushMap;
        private readonly Dictionary<Color, Pen> PenMap;

        /// <summary>
        /// Owning grid, set in Build. Many methods dereference it, so none of them may run before
        /// Build.
        /// </summary>
        private TAxFlashGrid TFOwn;
        /// <summary>
        /// Starts at 1, which means no scaling until it is changed.
        /// </summary>
        private float ScreenScalingFactor = 1.0f;

        /// <summary>
        /// Put back to the negative unset marker on every ResetRtsValue.
        /// </summary>
        private decimal FirstPrice;
        private decimal o_Current;

        /// <summary>
        /// Set back to None on every reset.
        /// </summary>
        private RtsDirtyFlag RtsDirty;

        /// <summary>
        /// Style names in use before any other value is assigned.
        /// </summary>
        private string TmpWholeStyle = "Black";
        private string TmpTagPrice = "Text";
        private string TmpTagCurr = "Frame";
        private string TmpTagFillPrc = "None";

        /// <summary>
        /// Indexed by ladder column from 0 to 6. Index 3 is the price column and has an empty tag.
        /// ResetOrdFieldSeq swaps entries 1/2 and 4/5 so that the colors follow the column order.
        /// </summary>
        private readonly string[] BgTagName;
        private readonly string[] FgTagName;

        private readonly MapQueueEx<decimal, decimal> BNoticeQue = new MapQueueEx<decimal, decimal>();
        private readonly MapQueueEx<decimal, decimal> SNoticeQue = new MapQueueEx<decimal, decimal>();
        /// <summary>
        /// Keyed by the codes listed in the constructor. ResetRtsValue empties every value, but the
        /// key set never changes after construction.
        /// </summary>
        private readonly Dictionary<string, string> AxUpdateTime = new Dictionary<string, string>();

        /// <summary>
        /// Created or replaced by TryNewTool; holds the report and deal maps that the query methods
        /// read.
        /// </summary>
        private FlashTool FTool;
        /// <summary>
        /// Created in Build from this control and the owner.
        /// </summary>
        private DlgRpt ORptDetail;

        private DragState StDrag;
        private PGCell CellDrag;
        private bool TmpIsQStyleDIY;

        /// <summary>
        /// ResetRtsValue sets most of these quote values to -9.9999999E+7. Low and LowLimited get
        /// the positive value of the same size instead. PrcQty, BidTVol, AskTVol, CostPrc and
        /// TBasePrice get zero.
        /// </summary>
        public decimal Base;
        public decimal Current;
        public decimal High;
        public decimal HighLimited;
        public decimal Low;
        public decimal LowLimited;
        public decimal Open;
        public string Qty;
        public decimal PrcQty;
        public decimal BidTVol;
        public decimal AskTVol;
        public decimal BuyAPrc;
        public decimal SellAPrc;
        public decimal BetterBuyPrc;
        public decimal BetterSellPrc;
        /// <summary>
        /// A CostPrc of zero or less means no cost cell is marked; CalcCost and ChangeCalcCostMode
        /// check this before searching for the cell.
        /// </summary>
        public decimal CostPrc;
        public decimal TBasePrice;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Creates only the empty caches, the column tag tables and the update-time keys. Rows,
        /// fonts and the owner come later in Build.
        /// </summary>
        public FlashEx()
        {
            InitializeComponent();
            
            PaletteColorMap = new Dictionary<HTSColorIndex, Color>();
            BrushMap = new Dictionary<Color, Brush>();
            PenMap = new Dictionary<Color, Pen>();

            // Tags for each column from left to right, with the buy side first; the empty middle
            // entry is the price column.
            BgTagName = new string[7] { "FuncBuyCol", "BuyCol", "BuyDelCol", "", "SellDelCol", "SellCol", "FuncSellCol" };
            FgTagName = new string[7] { "FuncBuyColFg", "BuyColFg", "BuyDelColFg", "", "SellDelColFg", "SellColFg", "FuncSellColFg" };

            // Keys for AxUpdateTime. Dictionary.Add throws on a repeated key, so each code may
            // appear only once in this list.
            var UpdateTimeKey = new string[]
            {
                "405","406","407","131","132","130","124","128","531","532","530","524","528",
                "201","202","203","204","205","221","222","223","224","225","601","602","603","604","605","621","622","623","624","625",
                "211","212","213","214","215","231","232","233","234","235","611","612","613","614","615","631","632","633","634","635",
                "206","207","208","209","210","226","227","228","229","230","216","217","218","219","220","236","237","238","239","240"
            };

            // Adds the keys from the last array element back to the first, each with an empty
            // value.
            for (int i = UpdateTimeKey.Count() - 1; i >= 0; i--)
            {
                AxUpdateTime.Add(UpdateTimeKey[i], "");
            }
        }

        /// <summary>
        /// Read-only view of the owner; it is null until Build runs.
        /// </summary>
        public TAxFlashGrid FMain => TFOwn;

        /// <summary>
        /// The order matters. Initialize creates the market and limit rows that ResetRtsValue
        /// writes into, and TFOwn must be assigned before ResetRtsValue because that method reads
        /// TFOwn.SymbSyncCode.
        /// </summary>
        public void Build(TAxFlashGrid owner)
        {
            BuildFont(9.75F, 9.75F, 11.25F, 11.25F, 9.75F, 13.75F);
            Initialize();
            TFOwn = owner;
            ORptDetail = new DlgRpt(this, TFOwn);
            ResetRtsValue();
        }

        /// <summary>
        /// Builds each fixed collection with one row of seven cells: columns 0 to 2 for the buy
        /// side, 3 for the price and 4 to 6 for the sell side. It also sets the header labels and
        /// the starting colors.
        /// </summary>
        private void Initialize()
        {
            // The assignment inside the test always yields a new object, so every block below
            // runs.
            if ((Header = new PGRowCollection(PGStyle.RowHeader)) != null)
            {
                Header.Add(new PGRow(Header, 0, 7));
                Header[0][0].Value = "觸買";
                Header[0][1].Value = "委買";
                Header[0][2].Value = "買刪";
                Header[0][3].Value = "價位";
                Header[0][4].Value = "賣刪";
                Header[0][5].Value = "委賣";
                Header[0][6].Value = "觸賣";

                Header[0][0].Bg = HTSColorIndex.BFL_Body;
                Header[0][1].Bg = HTSColorIndex.BFL_Body;
                Header[0][2].Bg = HTSColorIndex.BFL_Body;
                Header[0][3].Bg = HTSColorIndex.Col_Title;
                Header[0][4].Bg = HTSColorIndex.Ask_Body;
                Header[0][5].Bg = HTSColorIndex.Ask_Body;
                Header[0][6].Bg = HTSColorIndex.Ask_Body;

                Header[0][0].Fg = HTSColorIndex.Black;
                Header[0][1].Fg = HTSColorIndex.Black;
                Header[0][2].Fg = HTSColorIndex.Black;
                Header[0][3].Fg = HTSColorIndex.MosaicBlue;
                Header[0][4].Fg = HTSColorIndex.Black;
                Header[0][5].Fg = HTSColorIndex.Black;
                Header[0][6].Fg = HTSColorIndex.Black;
            }

            // The footer has green at the two edge columns and light yellow in between. The red
            // and green text at columns 2 and 4 matches where ResetOrdFieldSeq puts the buy and
            // sell totals in the default column order.
            if ((Footer = new PGRowCollection(PGStyle.RowFooter)) != null)
            {
                Footer.Add(new PGRow(Footer, 0, 7));

                Footer[0][0].Bg = HTSColorIndex.LightGreen;
                Footer[0][1].Bg = HTSColorIndex.LightYellow;
                Footer[0][2].Bg = HTSColorIndex.LightYellow;
                Footer[0][3].Bg = HTSColorIndex.LightYellow;
                Footer[0][4].Bg = HTSColorIndex.LightYellow;
                Footer[0][5].Bg = HTSColorIndex.LightYellow;
                Footer[0][6].Bg = HTSColorIndex.LightGreen;

                Footer[0][0].Fg = HTSColorIndex.Black;
                Footer[0][2].Fg = HTSColorIndex.Red;
                Footer[0][4].Fg = HTSColorIndex.Green;
                Footer[0][6].Fg = HTSColorIndex.Black;
            }

            // Only the two outer columns are colored here; ResetRtsValue sets the middle price
            // cell of the market and limit rows.
            if ((BidMkt = new PGRowCollection(PGStyle.RowBMarket)) != null)
            {
                BidMkt.Add(new PGRow(BidMkt, 0, 7));

                BidMkt[0][0].Bg = HTSColorIndex.DarkGreen;
                BidMkt[0][6].Bg = HTSColorIndex.DarkGreen;

                BidMkt[0][0].Fg = HTSColorIndex.Black;
                BidMkt[0][6].Fg = HTSColorIndex.Black;
            }

            if ((AskMkt = new PGRowCollection(PGStyle.RowAMarket)) != null)
            {
                AskMkt.Add(new PGRow(AskMkt, 0, 7));

                AskMkt[0][0].Bg = HTSColorIndex.DarkGreen;
                AskMkt[0][6].Bg = HTSColorIndex.DarkGreen;

                AskMkt[0][0].Fg = HTSColorIndex.Black;
                AskMkt[0][6].Fg = HTSColorIndex.Black;
            }

            if ((UpLimited = new PGRowCollection(PGStyle.RowULimited)) != null)
            {
                UpLimited.Add(new PGRow(UpLimited, 0, 7));

                UpLimited[0][0].Bg = HTSColorIndex.DarkGreen;
                UpLimited[0][6].Bg = HTSColorIndex.DarkGreen;

                UpLimited[0][0].Fg = HTSColorIndex.Black;
                UpLimited[0][6].Fg = HTSColorIndex.Black;
            }

            if ((DownLimited = new PGRowCollection(PGStyle.RowDLimited)) != null)
            {
                DownLimited.Add(new PGRow(DownLimited, 0, 7));

                DownLimited[0][0].Bg = HTSColorIndex.DarkGreen;
                DownLimited[0][6].Bg = HTSColorIndex.DarkGreen;

                DownLimited[0][0].Fg = HTSColorIndex.Black;
                DownLimited[0][6].Fg = HTSColorIndex.Black;
            }

            // Price rows start empty here.
            Rows = new PGRowCollection(PGStyle.RowPrice);
        }

        /// <summary>
        /// Sets the labels of the two outer header columns from the owner's function. For any other
        /// function it returns early, before repainting or refreshing.
        /// </summary>
        public void ChangeFunction()
        {
            switch (TFOwn.Function)
            {
                case FlashFunc.funcMIT: Header[0][0].Value = "觸買"; Header[0][6].Value = "觸賣"; break;
                case FlashFunc.funcFixStop: Header[0][0].Value = "停損"; Header[0][6].Value = "停損"; break;
                default: return;
            }
            // Repaints only the two changed header cells, then refreshes the footer record.
            Invalidate(Header[0][0].Bound);
            Invalidate(Header[0][6].Bound);
            RefreshEEyeRptFooterRecord();
        }

        /// <summary>
        /// Decides where the order and delete columns of each side go. With "DO", column 1 is the
        /// buy delete column, 2 the buy order column, 4 the sell order column and 5 the sell delete
        /// column. Any other value swaps each pair. Tags, labels, footer text colors and the footer
        /// totals all move with the order columns.
        /// </summary>
        public void ResetOrdFieldSeq()
        {
            if (OFieldSeq().Equals("DO"))
            {
                BgTagName[1] = "BuyDelCol";
                BgTagName[2] = "BuyCol";
                BgTagName[4] = "SellCol";
                BgTagName[5] = "SellDelCol";

                FgTagName[1] = "BuyDelColFg";
                FgTagName[2] = "BuyColFg";
                FgTagName[4] = "SellColFg";
                FgTagName[5] = "SellDelColFg";

                Header[0][1].Value = "買刪"; Header[0][2].Value = "委買";
                Header[0][4].Value = "委賣"; Header[0][5].Value = "賣刪";
                Footer[0][1].Fg = HTSColorIndex.Red;
                Footer[0][2].Fg = HTSColorIndex.Default;
                Footer[0][4].Fg = HTSColorIndex.Default;
                Footer[0][5].Fg = HTSColorIndex.Green;
                // A total is written only when it is nonzero. For example, a BidTVol of 12345 with
                // N0 formatting shows 12,345 under the buy order column; the separator depends on
                // the current culture.
                if (BidTVol != decimal.Zero) { Footer[0][1].Value = BidTVol.ToString("N0"); }
                if (AskTVol != decimal.Zero) { Footer[0][5].Value = AskTVol.ToString("N0"); }
            }
            else
            {
                BgTagName[1] = "BuyCol";
                BgTagName[4] = "SellDelCol";
                BgTagName[2] = "BuyDelCol";
                BgTagName[5] = "SellCol";

                FgTagName[1] = "BuyColFg";
                FgTagName[4] = "SellDelColFg";
                FgTagName[2] = "BuyDelColFg";
                FgTagName[5] = "SellColFg";

                Header[0][1].Value = "委買"; Header[0][2].Value = "買刪";
                Header[0][4].Value = "賣刪"; Header[0][5].Value = "委賣";
                Footer[0][1].Fg = HTSColorIndex.Default;
                Footer[0][2].Fg = HTSColorIndex.Red;
                Footer[0][4].Fg = HTSColorIndex.Green;
                Footer[0][5].Fg = HTSColorIndex.Default;
                if (BidTVol != decimal.Zero) { Footer[0][2].Value = BidTVol.ToString("N0"); }
                if (AskTVol != decimal.Zero) { Footer[0][4].Value = AskTVol.ToString("N0"); }
            }

            // Sets or clears only the bar bit on the footer price cell and leaves its other style
            // bits unchanged.
            if (BAVolBarEnabled()) { Footer[0][3].ValueEx.style |= PrcExtStyle.styleBAVolBar; }
            else { Footer[0][3].ValueEx.style &= ~PrcExtStyle.styleBAVolBar; }
        }

        /// <summary>
        /// Clears the quotes, the price maps and the update times, and sets up the fixed market and
        /// limit rows depending on whether the owner has a sync code. Initialize must have run and
        /// TFOwn must be set.
        /// </summary>
        public void ResetRtsValue()
        {
            // -9.9999999E+7 marks a value as unset; SetBSBetterPrice compares the better prices
            // against this exact value.
            Base = new decimal(-9.9999999E+7);
            Current = new decimal(-9.9999999E+7);
            o_Current = new decimal(-9.9999999E+7);
            High = new decimal(-9.9999999E+7);
            HighLimited = new decimal(-9.9999999E+7);
            // The two low values start at the positive bound rather than the negative one.
            Low = new decimal(9.9999999E+7);
            LowLimited = new decimal(9.9999999E+7);
            Open = new decimal(-9.9999999E+7);
            Qty = string.Empty;
            PrcQty = default;
            BidTVol = default;
            AskTVol = default;
            BuyAPrc = new decimal(-9.9999999E+7);
            SellAPrc = new decimal(-9.9999999E+7);
            BetterBuyPrc = new decimal(-9.9999999E+7);
            BetterSellPrc = new decimal(-9.9999999E+7);
            CostPrc = default;
            TBasePrice = default;
            RtsDirty = RtsDirtyFlag.None;
            Highlight.Clear();
            o_Bid.Clear();
            o_Ask.Clear();
            Bid.Clear();
            Ask.Clear();

            FirstPrice = new decimal(-9.9999999E+7);

            // With a sync code, the market rows get labels and the limit rows get red and green
            // backgrounds. The labels are separate for buy and sell when the market-order button
            // is enabled, and shared otherwise. Without a sync code, all of these cells go back to
            // empty text and default colors.
            if (!string.IsNullOrWhiteSpace(TFOwn.SymbSyncCode))
            {
                if (MktOrdButtonEnabled())
                {
                    BidMkt[0][3].Value = "市價買";
                    AskMkt[0][3].Value = "市價賣";
                }
                else
                {
                    BidMkt[0][3].Value = AskMkt[0][3].Value = "市價";
                }
                // Only the two market price cells are invalidated here. The limit-row color
                // changes are not invalidated by this method.
                Invalidate(BidMkt[0][3].Bound);
                Invalidate(AskMkt[0][3].Bound);

                UpLimited[0][3].Bg = HTSColorIndex.Red;
                UpLimited[0][3].Fg = HTSColorIndex.White;
                DownLimited[0][3].Bg = HTSColorIndex.Green;
                DownLimited[0][3].Fg = HTSColorIndex.White;
            }
            else
            {
                BidMkt[0][3].Value =
                AskMkt[0][3].Value = string.Empty;

                UpLimited[0][3].Bg = 
                DownLimited[0][3].Bg = HTSColorIndex.Default;

                UpLimited[0][3].Fg =
                DownLimited[0][3].Fg =
                BidMkt[0][3].Fg =
                AskMkt[0][3].Fg = HTSColorIndex.Default;
            }

            // Clears each value by index through ElementAt. Only values are assigned, so the key
            // set stays exactly as the constructor built it.
            for (int i = 0; i < AxUpdateTime.Keys.Count; i++)
            {
                AxUpdateTime[AxUpdateTime.Keys.ElementAt(i)] = "";
            }
        }

        /// <summary>
        /// Keeps the current tool when its market already matches. Otherwise it disposes the old
        /// tool and creates one for the new market. Stock, and any market not named below, gets a
        /// StkTool.
        /// </summary>
        public void TryNewTool(SymbMarket mkt)
        {
            if (FTool != null)
            {
                if (FTool.Mkt != mkt)
                {
                    FTool.Dispose();
                }
                else return;
            }
            if (mkt == SymbMarket.Future)
            {
                FTool = new FutTool(TFOwn.AxCode, this);
            }
            else if (mkt == SymbMarket.Option)
            {
                FTool = new OptTool(TFOwn.AxCode, this);
            }
            else if (mkt == SymbMarket.ForeignStock)
            {
                FTool = new ForeignTool(TFOwn.AxCode, this);
            }
            else
            {
                FTool = new StkTool(TFOwn.AxCode, this);
            }
        }

        /// <summary>
        /// Makes sure a tool exists for the market, then stores the symbol kind that the owner's
        /// AxCode decodes from the symbol. ForeignStock always gets kind 0.
        /// </summary>
        public void TrySetToolSymbolKind(SymbMarket mkt, string symb)
        {
            TryNewTool(mkt);
            if (mkt == SymbMarket.Future)
            {
                FTool.SymbKind = (byte)TFOwn.AxCode.DecodeFutKind(symb);
            }
            else if (mkt == SymbMarket.Option)
            {
                FTool.SymbKind = (byte)TFOwn.AxCode.DecodeOptKind(symb);
            }
            else if (mkt == SymbMarket.ForeignStock)
            {
                FTool.SymbKind = 0;
            }
            else
            {
                FTool.SymbKind = (byte)TFOwn.AxCode.DecodeStkKind(symb);
            }
        }

        /// <summary>
        /// Looks up the buy and sell report groups at one price; a side with no entry gives null.
        /// FTool must already exist, so TryNewTool has to run first.
        /// </summary>
        public SymbMarket TryGetPrcRpt(decimal prc, out ORptMapEx b_rpt, out ORptMapEx s_rpt)
        {
            if (!FTool.BRpt.TryGetValue(prc, out b_rpt)) { b_rpt = null; }
            if (!FTool.SRpt.TryGetValue(prc, out s_rpt)) { s_rpt = null; }
            return FTool.Mkt;
        }

        /// <summary>
        /// Returns the records at one price on one side, along with that group's wqty and dqty. If
        /// the price has no entry, it returns null and both quantities stay zero.
        /// </summary>
        public List<RptRec> GetPriceRpt(OrdBS bs, decimal prc, out decimal wqty, out decimal dqty)
        {
            wqty = dqty = decimal.Zero;
            if (bs == OrdBS.OrdBuy)
            {
                if (FTool.BRpt.TryGetValue(prc, out ORptMapEx rpt))
                {
                    wqty = rpt.wqty;
                    dqty = rpt.dqty;
                    // Each call builds a new list, so a caller can add or remove items without
                    // changing the map's membership.
                    List<RptRec> lreg = new List<RptRec>();
                    foreach (var var in rpt)
                    {
                        lreg.Add(var.Value);
                    }
                    return lreg;
                }
            }
            else
            {
                if (FTool.SRpt.TryGetValue(prc, out ORptMapEx rpt))
                {
                    wqty = rpt.wqty;
                    dqty = rpt.dqty;
                    List<RptRec> lreg = new List<RptRec>();
                    foreach (var var in rpt)
                    {
                        lreg.Add(var.Value);
                    }
                    return lreg;
                }
            }
            return null;
        }

        /// <summary>
        /// Flattens every price group of one side into one list and returns that side's totals. An
        /// empty side gives an empty list, not null.
        /// </summary>
        public List<RptRec> GetRpt(OrdBS bs, out decimal wqty, out decimal dqty)
        {
            ORptMap e = (bs == OrdBS.OrdBuy) ? FTool.BRpt : FTool.SRpt;
            wqty = e.wqty;
            dqty = e.dqty;
            List<RptRec> reg = new List<RptRec>();
            foreach (var i in e)
            {
                foreach (var j in i.Value) { reg.Add(j.Value); }
            }
            return reg;
        }

        /// <summary>
        /// Returns the totals of both sides, plus every record in ALLRpt, each reached through its
        /// rec.
        /// </summary>
        public List<RptRec> GetRpt(out decimal b_wqty, out decimal b_dqty, out decimal s_wqty, out decimal s_dqty)
        {
            b_wqty = FTool.BRpt.wqty;
            b_dqty = FTool.BRpt.dqty;

            s_wqty = FTool.SRpt.wqty;
            s_dqty = FTool.SRpt.dqty;

            List<RptRec> reg = new List<RptRec>();
            foreach (var i in FTool.ALLRpt)
            {
                reg.Add(i.Value.rec);
            }
            return reg;
        }

        /// <summary>
        /// Collects the records whose d_flag is "1" and whose work_qty parses above zero, newest
        /// first. Only Future, Option and Stock add anything; any other market returns an empty
        /// list.
        /// </summary>
        public List<RptRec> GetActiveRpt(SymbMarket mkt)
        {
            List<RptRec> reg = new List<RptRec>();
            if ((mkt == SymbMarket.Future) || (mkt == SymbMarket.Option))
            {
                foreach (var i in FTool.ALLRpt)
                {
                    if (i.Value.rec is FRptRec orec)
                    {
                        if (orec.d_flag.Equals("1") && FTool.RtsDecimal(orec.work_qty, decimal.Zero) > decimal.Zero)
                        {
                            reg.Add(orec);
                        }
                    }
                }
            }
            if (mkt == SymbMarket.Stock)
            {
                foreach (var i in FTool.ALLRpt)
                {
                    if (i.Value.rec is SRptRec orec)
                    {
                        // For stocks the quantity is divided by TUnit before the test. For
                        // example, a work_qty of "500" with a TUnit of 1000 gives 0.5, which still
                        // counts.
                        if (orec.d_flag.Equals("1") && (FTool.RtsDecimal(orec.work_qty, decimal.Zero) / TFOwn.TUnit) > decimal.Zero)
                        {
                            reg.Add(orec);
                        }
                    }
                }
            }

            // Sorts newest first. It compares parsed dates first, and on equal dates it compares
            // times right-padded to nine digits. For example, x time "1200" and y time "1300"
            // become 120000000 and 130000000; r minus l is 10000000, which is positive, so x sorts
            // after y.
            reg.Sort((x, y) => 
            {
                string l_date, r_date, l_time, r_time;
                // A record whose concrete type does not match its Mkt compares equal to every
                // other record.
                if (x.Mkt == SymbMarket.Stock)
                {
                    if (x is SRptRec I)
                    {
                        l_date = I.o_date;
                        l_time = I.o_time;
                    }
                    else return 0;
                }
                else
                {
                    if (x is FRptRec I)
                    {
                        l_date = I.o_date;
                        l_time = I.o_time;
                    }
                    else return 0;
                }

                if (y.Mkt == SymbMarket.Stock)
                {
                    if (y is SRptRec I)
                    {
                        r_date = I.o_date;
                        r_time = I.o_time;
                    }
                    else return 0;
                }
                else
                {
                    if (y is FRptRec I)
                    {
                        r_date = I.o_date;
                        r_time = I.o_time;
                    }
                    else return 0;
                }

                decimal l_rts_date = FTool.RtsDecimal(l_date, decimal.Zero);
                decimal r_rts_date = FTool.RtsDecimal(r_date, decimal.Zero);
                decimal l_rts_time = FTool.RtsDecimal(StringPadZero(l_time, 9), decimal.Zero);
                decimal r_rts_time = FTool.RtsDecimal(StringPadZero(r_time, 9), decimal.Zero);
                if (l_rts_date != r_rts_date)
                {
                    return Convert.ToInt32(r_rts_date - l_rts_date);
                }
                else
                {
                    return Convert.ToInt32(r_rts_time - l_rts_time);
                }
            });
            return reg;
        }

        /// <summary>
        /// Uses the same filter and order as the overload above, but only over one side's records
        /// at one price. It returns null when that price has no entry.
        /// </summary>
        public List<RptRec> GetActiveRpt(SymbMarket mkt, OrdBS bs, decimal prc) 
        {
            ORptMap e = (bs == OrdBS.OrdBuy) ? FTool.BRpt : FTool.SRpt;
            if (!e.TryGetValue(prc, out ORptMapEx ret)) { return null; }

            List<RptRec> reg = new List<RptRec>();
            if ((mkt == SymbMarket.Future) || (mkt == SymbMarket.Option))
            {
                // Here each entry's Value is the record itself, whereas ALLRpt entries reach it
                // through rec.
                foreach (var i in ret)
                {
                    if (i.Value is FRptRec orec)
                    {
                        if (orec.d_flag.Equals("1") && FTool.RtsDecimal(orec.work_qty, decimal.Zero) > decimal.Zero)
                        {
                            reg.Add(orec);
                        }
                    }
                }
            }
            if (mkt == SymbMarket.Stock)
            {
                foreach (var i in ret)
                {
                    if (i.Value is SRptRec orec)
                    {
                        if (orec.d_flag.Equals("1") && (FTool.RtsDecimal(orec.work_qty, decimal.Zero) / TFOwn.TUnit) > decimal.Zero)
                        {
                            reg.Add(orec);
                        }
                    }
                }
            }

            reg.Sort((x, y) =>
            {
                string l_date, r_date, l_time, r_time;
                if (x.Mkt == SymbMarket.Stock)
                {
                    if (x is SRptRec I)
                    {
                        l_date = I.o_date;
                        l_time = I.o_time;
                    }
                    else return 0;
                }
                else
                {
                    if (x is FRptRec I)
                    {
                        l_date = I.o_date;
                        l_time = I.o_time;
                    }
                    else return 0;
                }

                if (y.Mkt == SymbMarket.Stock)
                {
                    if (y is SRptRec I)
                    {
                        r_date = I.o_date;
                        r_time = I.o_time;
                    }
                    else return 0;
                }
                else
                {
                    if (y is FRptRec I)
                    {
                        r_date = I.o_date;
                        r_time = I.o_time;
                    }
                    else return 0;
                }

                decimal l_rts_date = FTool.RtsDecimal(l_date, decimal.Zero);
                decimal r_rts_date = FTool.RtsDecimal(r_date, decimal.Zero);
                decimal l_rts_time = FTool.RtsDecimal(StringPadZero(l_time, 9), decimal.Zero);
                decimal r_rts_time = FTool.RtsDecimal(StringPadZero(r_time, 9), decimal.Zero);
                if (l_rts_date != r_rts_date)
                {
                    return Convert.ToInt32(r_rts_date - l_rts_date);
                }
                else
                {
                    return Convert.ToInt32(r_rts_time - l_rts_time);
                }
            });
            return reg;
        }

        /// <summary>
        /// Forces a string to exactly len characters. A shorter string is padded with '0' on the
        /// right and a longer one is cut. For example, "1234" with a len of 9 gives "123400000",
        /// and "12345678901" gives "123456789".
        /// </summary>
        private string StringPadZero(string value, int len)
        {
            if (value.Length < len)
            {
                return value.PadRight(len, '0');
            }
            else if (value.Length == len)
            {
                return value;
            }
            else
            {
                return value.Substring(0, len);
            }
        }

        /// <summary>
        /// Recenters the ladder with ExpandPrice(true), unless the shown mode is "Fix5BA".
        /// </summary>
        public void CentralPrice()
        {
            if (!ShownMode().Equals("Fix5BA")) ExpandPrice(true);
        }

        /// <summary>
        /// Only a click on the price column of the header row sends the central-price command,
        /// tagged with the owner's synced market id. Any other cell, or a missing owner, does
        /// nothing.
        /// </summary>
        private void CentralPrice(PGCell cell)
        {
            if ((cell != null) && (cell.OwnGrid.Style == PGStyle.RowHeader) && (cell.ColumnIndex == 3) && (TFOwn != null))
            {
                TFOwn.Proc($"WHOLE.FLASH.CENTRAL.PRICE\t{TAxUtility.MarketToSyncId(TFOwn.SyncMarketActually())}");
            }
        }

        /// <summary>
        /// In cost mode, a click on column 3 sets the cost price. In targeted mode the price comes
        /// from the clicked row: the cell's own value for a price row, the limit for a limit row,
        /// and a fixed value for the market rows of futures and options; any other row returns. In
        /// the other mode the click takes Current when it is positive, and Base otherwise.
        /// </summary>
        private void CalcCost(PGCell cell)
        {
            if (IsCalcCostMode(out bool target) && (cell != null) && (cell.ColumnIndex == 3))
            {
                decimal selPrc;
                if (target)
                {
                    if (cell.OwnGrid.Style == PGStyle.RowPrice)
                    {
                        selPrc = ToDecimal(cell.Value);
                    }
                    else if (cell.OwnGrid.Style == PGStyle.RowULimited)
                    {
                        selPrc = HighLimited;
                    }
                    else if (cell.OwnGrid.Style == PGStyle.RowDLimited)
                    {
                        selPrc = LowLimited;
                    }
                    else if ((FTool.Mkt == SymbMarket.Future) || (FTool.Mkt == SymbMarket.Option))
                    {
                        if (cell.OwnGrid.Style == PGStyle.RowBMarket)
                        {
                            selPrc = new decimal(9.7999999E+7);
                        }
                        else if (cell.OwnGrid.Style == PGStyle.RowAMarket)
                        {
                            selPrc = new decimal(9.7899999E+7);
                        }
                        else return;
                    }
                    else return;
                }
                else
                {
                    selPrc = Current > decimal.Zero ? Current : Base;
                }
                // Nothing changes when the chosen price equals the current cost price. Only
                // targeted mode moves the highlight: the old cell is unmarked, the clicked cell is
                // marked, and Update paints at once.
                if (selPrc != CostPrc)
                {
                    if (target)
                    {
                        if (CostPrc > decimal.Zero)
                        {
                            PGCell t = FindPriceCell(CostPrc, 3, PGStyle.None);
                            if (t != null)
                            {
                                t.ValueEx.style &= ~PrcExtStyle.styleCostPrice;
                                Invalidate(t.Bound);
                            }
                        }
                        cell.ValueEx.style |= PrcExtStyle.styleCostPrice;
                        Invalidate(cell.Bound);
                        Update();
                    }
                    CostPrc = selPrc;
                    // The broadcast value is scaled by TUnit. For example, a CostPrc of 10.5 with
                    // a TUnit of 1000 sends 10500.
                    TFOwn.TxMessageBroadcast("FLASH.CHANGE.CALC.PRICE", CostPrc * TFOwn.TUnit);
                }
            }
        }

        /// <summary>
        /// Empties every report and deal map of the current tool; FTool must exist.
        /// </summary>
        public void ResetRpt()
        {
            FTool.BRpt.Clear();
            FTool.SRpt.Clear();
            FTool.BDeal.Clear();
            FTool.SDeal.Clear();

            FTool.ALLRpt.Clear();
            FTool.BEEyeRpt.Clear();
            FTool.SEEyeRpt.Clear();
            FTool.ALLEEyeRpt.Clear();
        }

        /// <summary>
        /// Moves the better buy and better sell markers one step each through FindPrice, the buy
        /// side in the Increase direction and the sell side the opposite way. The old markers are
        /// cleared first, so a marker never stays on two cells.
        /// </summary>
        public void SetBSBetterPrice(bool Increase)
        {
            PGCell cell;
            if ((cell = FindPriceCell(BetterBuyPrc, 3, PGStyle.None)) != null)
            {
                cell.ValueEx.style &= ~PrcExtStyle.styleBuyBetter;
                Invalidate(cell.Bound);
            }
            if ((cell = FindPriceCell(BetterSellPrc, 3, PGStyle.None)) != null)
            {
                cell.ValueEx.style &= ~PrcExtStyle.styleSellBetter;
                Invalidate(cell.Bound);
            }

            // An unset better price starts from Current instead. If Current is unset too, the
            // better price stays unset.
            if (BetterBuyPrc != new decimal(-9.9999999E+7))
            {
                BetterBuyPrc = FindPrice(BetterBuyPrc, 1, Increase, true);
            }
            else if (Current != new decimal(-9.9999999E+7))
            {
                BetterBuyPrc = FindPrice(Current, 1, Increase, true);
            }

            if (BetterSellPrc != new decimal(-9.9999999E+7))
            {
                BetterSellPrc = FindPrice(BetterSellPrc, 1, !Increase, true);
            }
            else if (Current != new decimal(-9.9999999E+7))
            {
                BetterSellPrc = FindPrice(Current, 1, !Increase, true);
            }

            // The new markers are set only where FindPriceCell finds a cell for the new price.
            if ((cell = FindPriceCell(BetterBuyPrc, 3, PGStyle.None)) != null)
            {
                cell.ValueEx.style |= PrcExtStyle.styleBuyBetter;
                Invalidate(cell.Bound);
            }
            if ((cell = FindPriceCell(BetterSellPrc, 3, PGStyle.None)) != null)
            {
                cell.ValueEx.style |= PrcExtStyle.styleSellBetter;
                Invalidate(cell.Bound);
            }
        }

        /// <summary>
        /// Drops only the cached palette colors; brushes and pens stay cached.
        /// </summary>
        public void ResetPaletteColorMap()
        {
            PaletteColorMap.Clear();
        }

        /// <summary>
        /// Reapplies the cost marker after the mode changes, but only when a cost price is set and
        /// its cell is found. Targeted mode marks the cell. Untargeted mode moves the cost to
        /// Current or Base, broadcasts it and unmarks the cell. With the mode off, the cell is just
        /// unmarked.
        /// </summary>
        public void ChangeCalcCostMode()
        {
            if (CostPrc > decimal.Zero)
            {
                PGCell oldCell = FindPriceCell(CostPrc, 3, PGStyle.None);
                if (oldCell != null)
                {
                    if (IsCalcCostMode(out bool target))
                    {
                        if (target)
                        {
                            oldCell.ValueEx.style |= PrcExtStyle.styleCostPrice;
                        }
                        else
                        {
                            // This is the same choice CalcCost makes for clicks outside targeted
                            // mode: Current when it is positive, otherwise Base.
                            CostPrc = Current > decimal.Zero ? Current : Base;
                            TFOwn.TxMessageBroadcast("FLASH.CHANGE.CALC.PRICE", CostPrc * TFOwn.TUnit);
                            oldCell.ValueEx.style &= ~PrcExtStyle.styleCostPrice;
                        }
                    }
                    else
                    {
                        oldCell.ValueEx.style &= ~PrcExtStyle.styleCostPrice;
                    }
                    Invalidate(oldCell.Bound);
                    Update();
                }
            }
        }
    }
}
