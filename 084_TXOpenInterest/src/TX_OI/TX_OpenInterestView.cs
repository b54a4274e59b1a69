/*
 * Shows open positions in a grid and shapes the grid from option parameters parsed into the Mode
 * flag set. InitializeDisplayColumns, MaintainUserInterface, Filter and SummaryTotal all read
 * Mode, so they reflect the parsed options only when they run after ParseOptionParams. Summary
 * drops rows that Filter rejects, fills in names and sign-coded values, and appends one subtotal
 * row for TWD and one for US currency. RTSRequest sends the unique symbols from gridOI through
 * panelOOP as one request. RTSResponse loads the reply into gridOOP, feeds prices to
 * CurrUpdateProfit in Professional mode, and then switches gridOOP to MultiTx.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using TorneNex;
using RalvoTia;

namespace TX_OI
{
	public partial class TX_OI : TAxForm
	{
		/// <summary>
		/// Holds three groups of bits: product (Future, Option, Option_Multi, ALL), layout (Normal,
		/// Narrow, Professional) and extras (ToolEx, ProfitPercent, IntraQuery); ParseOptionParams
		/// clears and sets each group separately.
		/// </summary>
		private OIMode Mode;
		private Detail Dtl;
		private System.ComponentModel.IContainer components = null;
		private TAxComboBox comboAcc;
		private TAxTable tbStatus;
		private TAxGrid gridOI;
        private TAxButton btnRefresh;
		private TAxButton btnField;
		private TAxButton btnOffset;
		private TAxButton btnExcel;
		private ContextMenuStrip menuOI;
		private ToolStripMenuItem miFieldEditor;
		private ToolStripMenuItem miExcel;
		private System.Windows.Forms.Timer timerOffset;
		private OOPPanel panelOOP;
		private TAxGrid gridOOP;
		private TAxGridTextBoxColumn colOOPSymb;
		private TAxGridTextBoxColumn colOOPCurr;
		private TAxGridTextBoxColumn colOOPBase;
		private TAxGridTextBoxColumn colOOPBid1;
		private TAxGridTextBoxColumn colOOPAsk1;
		private TAxGridTextBoxColumn colOOPUnit;
		private System.Windows.Forms.Timer timerRefresh;
		private TAxTable tbToolEx;
		private TAxPanel panelEx;
		private TAxLabel outEx;
		private TAxLabel outMsg;
		private TAxLabel inEx;
		private TAxLabel ACCNA_;
		private QuaraNo.TAxIDAcno tAxIDAcno1;
		private TAxLabel tAxLabelAcc;
		private TAxGridExButtonColumn colOffset;
		private TAxGridExButtonColumn colDetail;
		private TAxGridTextBoxColumn colCommodity;
		private TAxGridTextBoxColumn colBhno;
		private TAxGridTextBoxColumn colAcno;
		private TAxGridTextBoxColumn colExch;
		private TAxGridTextBoxColumn colCommType;
		private TAxGridTextBoxColumn colBS;
		private TAxGridTextBoxColumn colBSName;
		private TAxGridTextBoxColumn colComm;
		private TAxGridTextBoxColumn colCommName;
		private TAxGridTextBoxColumn colMon;
		private TAxGridTextBoxColumn colStrike;
		private TAxGridTextBoxColumn colCP;
		private TAxGridTextBoxColumn colQty;
		private TAxGridTextBoxColumn colCommType2;
		private TAxGridTextBoxColumn colBS2;
		private TAxGridTextBoxColumn colComm2;
		private TAxGridTextBoxColumn colCommName2;
		private TAxGridTextBoxColumn colMon2;
		private TAxGridTextBoxColumn colStrike2;
		private TAxGridTextBoxColumn colCP2;
		private TAxGridTextBoxColumn colQty2;
		private TAxGridTextBoxColumn colStrategy;
		private TAxGridTextBoxColumn colSettlementDate;
		private TAxGridTextBoxColumn colPrc;
		private TAxGridTextBoxColumn colPrc2;
		private TAxGridTextBoxColumn colMPrc;
		private TAxGridTextBoxColumn colMPrc2;
		private TAxGridTextBoxColumn colA1;
		private TAxGridTextBoxColumn ColProfitPercent;
		private TAxGridTextBoxColumn colA2;
		private TAxGridTextBoxColumn colProfit;
		private TAxGridTextBoxColumn colRoyalty;
		private TAxGridTextBoxColumn colMValue;
		private TAxGridTextBoxColumn colDTQty;
		private TAxGridTextBoxColumn colCurrency;
		private TAxGridTextBoxColumn colMargin;
		private TAxGridTextBoxColumn colSymb;
		private TAxGridTextBoxColumn colSymb2;
		private TAxGridTextBoxColumn colMixQuan1;
		private TAxGridTextBoxColumn colMixQuan2;
		private TAxGridTextBoxColumn colCM001290_1;
		private TAxGridTextBoxColumn colCM001290_2;
		private TAxGridTextBoxColumn colProfitRate;

		public TX_OI()
		{
			InitializeComponent();
			// Starting at ALL means Filter keeps every row and SummaryTotal leaves the quantity
			// blank unless a mode parameter replaces it.
			Mode = OIMode.ALL;
			Dtl = null;
		}

		/// <summary>
		/// Reads OptionParams as '|'-separated key=value pairs; keys and values are compared in
		/// lower case, and segments without '=' are ignored.
		/// </summary>
		private void ParseOptionParams()
		{
			String paramStr = OptionParams;
			// Params format: [param1=xxx] | [param2=xxx] | [ ... ]
			while (!String.IsNullOrEmpty(paramStr))
			{
				// Parser gets paramStr by ref, and the loop ends only when paramStr becomes null
				// or empty.
				String eachStr = TAxUtility.Parser(ref paramStr, '|');
				int idx = eachStr.IndexOf('=');
				if (idx >= 0)
				{
					String key = eachStr.Substring(0, idx).Trim().ToLower();
					String value = eachStr.Substring(idx + 1).Trim();
					if (key.Equals("mode"))
					{
						// All product bits are cleared first, so a later mode= replaces an earlier
						// one, and an unrecognised value falls back to ALL; for example
						// "mode=option" leaves only Option set.
						Mode &= ~(OIMode.Future | OIMode.Option | OIMode.Option_Multi | OIMode.ALL);
						if (value.ToLower().Equals("future"))
							Mode |= OIMode.Future;
						else if (value.ToLower().Equals("option"))
							Mode |= OIMode.Option;
						else if (value.ToLower().Equals("opt_multi"))
							Mode |= OIMode.Option_Multi;
						else
							Mode |= OIMode.ALL;
					}
					else if (key.Equals("layout"))
					{
						// Only "narrow" and "pro" set a layout bit; any other value, such as
						// "normal", clears the group and leaves no layout bit set.
						Mode &= ~(OIMode.Normal | OIMode.Narrow | OIMode.Professional);
						if (value.ToLower().Equals("narrow"))
							Mode |= OIMode.Narrow;
						else if (value.ToLower().Equals("pro"))
						{
							Mode |= OIMode.Professional;
							// Professional also changes the proxy properties of panelOOP and of
							// the form itself.
							panelOOP.ProxyProp |= EnumProxyProp.NotRTSTimer;
							ProxyProp |= EnumProxyProp.PlayLocal;
						}
					}
					else if (key.Equals("tool"))
					{
						// Any tool value other than "ext" is ignored, and ToolEx is never cleared
						// once it has been set.
						if (value.ToLower().Equals("ext"))
							Mode |= OIMode.ToolEx;
					}
					else if (key.Equals("profit") && value.ToLower().Equals("percent"))
					{
						Mode |= OIMode.ProfitPercent;
					}

					// This check stands apart from the else-if chain above, but only the key
					// "custom" with the value "true" sets IntraQuery.
					if (key.Equals("custom") && value.ToLower().Equals("true"))//使用者自訂(九宮格、quote使用)
						Mode |= OIMode.IntraQuery;
				}
			}

			// Runs after the loop, so parameter order does not matter; with pro and option set,
			// Filter also keeps commodity "3" rows.
			if (Mode.HasFlag(OIMode.Professional) && Mode.HasFlag(OIMode.Option))
				Mode |= OIMode.Option_Multi;
		}

		/// <summary>
		/// Sets column visibility, header text and display order from Mode; the grid columns must
		/// already exist, since InitializeComponent creates them.
		/// </summary>
		private void InitializeDisplayColumns()
		{
			gridOI.CellBorderStyle = DataGridViewCellBorderStyle.Single;
			tbStatus.Rebuild();
			// Professional hides the detail, offset, A1, DTQty and currency columns, shows the
			// profit-rate column, and moves four columns to fixed display positions.
			if (Mode.HasFlag(OIMode.Professional))
			{
				colDetail.Visible = false;
				colDetail.Frozen = false;
				colDetail.EditAttribute = 2;
				colOffset.Visible = false;
				colOffset.Frozen = false;
				colOffset.EditAttribute = 2;
				colA1.Visible = false;
				colA1.EditAttribute = 2;
				colDTQty.Visible = false;
				colDTQty.EditAttribute = 2;
				colCurrency.Visible = false;
				colCurrency.EditAttribute = 2;
				colProfitRate.Visible = true;
				colProfitRate.EditAttribute = 0;
				colBSName.HeaderText = "買賣";
				colQty.HeaderText = "口數";
				colRoyalty.HeaderText = "原始成本";
				colMValue.HeaderText = "市值";

				colStrike.DisplayIndex = 11;
				colBSName.DisplayIndex = 13;
				colRoyalty.DisplayIndex = 26;
				colMValue.DisplayIndex = 30;
			}
			else
			{
				colProfitRate.Visible = false;
				colProfitRate.EditAttribute = 2;
			}

			if (Mode.HasFlag(OIMode.ProfitPercent))
			{
				ColProfitPercent.Visible = true;
			}

			// These branches form an else-if chain, so only the first matching product bit
			// applies; with pro plus option, both Option and Option_Multi are set, but only the
			// Option branch runs.
			if (Mode.HasFlag(OIMode.Future))
			{
				colCommName.HeaderText = "商品";
				// Swaps the display positions of DTQty and CommType2, and later those of currency
				// and profit, through a temporary index.
				int index = colDTQty.DisplayIndex;
				colDTQty.DisplayIndex = colCommType2.DisplayIndex;
				colCommType2.DisplayIndex = index;

				colStrike.Visible = false;
				colCP.Visible = false;

				index = colCurrency.DisplayIndex;
				colCurrency.DisplayIndex = colProfit.DisplayIndex;
				colProfit.DisplayIndex = index;

				colRoyalty.Visible = false;
			}
			else if (Mode.HasFlag(OIMode.Option))
			{
				colCommName.HeaderText = "商品";
				colQty.HeaderText = "口數";

				colDTQty.Visible = false;

				int index = colCurrency.DisplayIndex;
				colCurrency.DisplayIndex = colProfit.DisplayIndex;
				colProfit.DisplayIndex = index;
			}
			else if (Mode.HasFlag(OIMode.Option_Multi))
			{
				colMon.Visible = false;
				colStrike.Visible = false;
				colCP.Visible = false;

				colDTQty.Visible = false;

				colPrc2.Visible = true;
				colPrc2.HeaderText = "均價差和";

				colMPrc2.Visible = true;
				colMPrc2.HeaderText = "市價差和";
                
				colQty.HeaderText = "口數";

				int index = colCurrency.DisplayIndex;
				colCurrency.DisplayIndex = colProfit.DisplayIndex;
				colProfit.DisplayIndex = index;
			}

			// This runs after the Professional branch, so this line alone decides
			// colOffset.Visible.
			colOffset.Visible = !Mode.HasFlag(OIMode.IntraQuery);// 不顯示平倉

		}

		/// <summary>
		/// In the compact modes (Narrow, Professional, IntraQuery), the grid is stretched to the
		/// bottom and the status table and offset button are hidden. Otherwise the toolbar controls
		/// are chained left to right, each starting one pixel left of the previous control's right
		/// edge, so their borders overlap.
		/// </summary>
		private void MaintainUserInterface()
		{
			if (Mode.HasFlag(OIMode.Narrow) || Mode.HasFlag(OIMode.Professional) || Mode.HasFlag(OIMode.IntraQuery))//九宮格相對應美股部位、quote
			{
				// Because only BoundsSpecified.Height is passed, the zero arguments are ignored,
				// and Height - Top fills the grid down to the form's bottom.
				gridOI.SetBounds(0, 0, 0, Height - gridOI.Top, BoundsSpecified.Height);
				tbStatus.Visible = false;
				btnOffset.Visible = false;
			}
			else
			{
				tAxLabelAcc.Visible = true;
				tAxIDAcno1.SetBounds(tAxLabelAcc.Right - 1, 0, 0, 0, BoundsSpecified.X);
				comboAcc.SetBounds(tAxLabelAcc.Right - 1, 0, 0, 0, BoundsSpecified.X);
				btnField.SetBounds(comboAcc.Right - 1, 0, 0, 0, BoundsSpecified.X);
				btnExcel.SetBounds(btnField.Right - 1, 0, 0, 0, BoundsSpecified.X);
				btnRefresh.SetBounds(btnExcel.Right - 1, 0, 0, 0, BoundsSpecified.X);
				btnOffset.SetBounds(btnRefresh.Right - 1, 0, 0, 0, BoundsSpecified.X);
			}

			if (Mode.HasFlag(OIMode.ToolEx))
			{
				tbToolEx.Visible = true;
				// The extra tool table fills the width to the right of btnRefresh after a 2-pixel
				// gap.
				tbToolEx.SetBounds(btnRefresh.Right + 2, 0, Width - btnRefresh.Right - 2, 0, BoundsSpecified.X | BoundsSpecified.Width);
			}

			tAxIDAcno1.Visible = Mode.HasFlag(OIMode.IntraQuery);//IntraQuery;九宮格第一天、quote
			comboAcc.Visible = !tAxIDAcno1.Visible;
		}

		/// <summary>
		/// Makes one pass over gridOI and writes display values back into the rows. It also adds
		/// profit, cost, market value and quantity into separate TWD and US totals; rows in other
		/// currencies are shown but not totalled.
		/// </summary>
		private void Summary()
		{
			String value;
			Decimal t_profit1 = 0;
			Decimal t_royalty1 = 0;
			Decimal t_mvalue1 = 0;
			Decimal t_profit2 = 0;
			Decimal t_royalty2 = 0;
			Decimal t_mvalue2 = 0;
			int t_qty1 = 0;
			int t_qty2 = 0;
			for (int i = 0; i < gridOI.RowCount; i++)
			{
				DataGridViewRow row = gridOI.Rows[i];
				String comm = row.Cells[colCommodity.Name].Value as String;
				if (!Filter(comm))
				{
					// RowCount is re-read on each pass, and i-- makes the loop revisit index i,
					// which now holds the row that shifted up, so no row is skipped.
					gridOI.Rows.RemoveAt(i);
					i--;
					continue;
				}

				String symb = row.Cells[colSymb.Name].Value as String;
				String symb2 = row.Cells[colSymb2.Name].Value as String;
				// Commodity "3" rows have two legs: both names are looked up, and the month,
				// strike and CP cells become two-line "leg1\r\nleg2" text.
				if ("3".Equals(comm))
				{
					NrmCode nrm = AxisCode.CommNrmCode(symb, SymbMarket.EQUITY_OPT);
					if (nrm != null)
						row.Cells[colCommName.Name].Value = nrm.Name;

					nrm = AxisCode.CommNrmCode(symb2, SymbMarket.EQUITY_OPT);
					if (nrm != null)
					{
						row.Cells[colCommName2.Name].Value = nrm.Name;
					}

					String t = row.Cells[colMon.Name].Value as String;
					String t2 = row.Cells[colMon2.Name].Value as String;
					row.Cells[colMon.Name].Value = String.Format("{0}\r\n{1}", t, t2);
					t = row.Cells[colStrike.Name].Value as String;
					t2 = row.Cells[colStrike2.Name].Value as String;
					row.Cells[colStrike.Name].Value = String.Format("{0}\r\n{1}", t, t2);
					t = row.Cells[colCP.Name].Value as String;
					t2 = row.Cells[colCP2.Name].Value as String;
					row.Cells[colCP.Name].Value = String.Format("{0}\r\n{1}", t, t2);
					t2 = row.Cells[colMPrc2.Name].Value as String;
					// Both leg market prices always get the prefix "3", whereas the prefixes below
					// are chosen by sign: 2 for positive, 5 for negative, 3 for zero.
					row.Cells[colMPrc2.Name].Value = String.Format("3 {0}", t2);
					t = row.Cells[colMPrc.Name].Value as String;
					row.Cells[colMPrc.Name].Value = String.Format("3 {0}", t);
				}
				else
				{
					// Clearing Symb2 on single-leg rows keeps RTSRequest from collecting a second
					// symbol for them, because it skips empty cells.
					row.Cells[colSymb2.Name].Value = "";
					// Commodity "1" is looked up in the futures market; every other commodity code
					// uses the equity option market.
					if (comm == "1")
					{
						NrmCode nrm = AxisCode.CommNrmCode(symb, SymbMarket.FUTURE_FUT);
						if (nrm != null)
							row.Cells[colCommName.Name].Value = nrm.Name;
					}
					else
					{
						NrmCode nrm = AxisCode.CommNrmCode(symb, SymbMarket.EQUITY_OPT);
						if (nrm != null)
							row.Cells[colCommName.Name].Value = nrm.Name;
					}
				}

				String bs = row.Cells[colBS.Name].Value as String;
				value = String.Format("{0}", bs.Equals("B") ? "+買" : "-賣");
				gridOI.DataUpdate(row.Index, colBSName.Index, HTSAttribute.FgGreen, value, false);

				Decimal t_price = StringToDecimal(row.Cells[colA1.Name].Value as String);
				// For example, an A1 value of -12.5 becomes "5 -12.5", and an empty or unparsable
				// cell becomes "3 0".
				value = (t_price > 0) ? String.Format("2 {0}", t_price) : (t_price < 0) ? String.Format("5 {0}", t_price) : String.Format("3 {0}", t_price);
				gridOI.DataUpdate(row.Index, colA1.Index, HTSAttribute.FgRed, value, false);

				String currency = row.Cells[colCurrency.Name].Value as String;
				Decimal t_profit = StringToDecimal(row.Cells[colProfit.Name].Value as String);
				value = t_profit > 0 ? String.Format("2 {0}", t_profit) : t_profit < 0 ? String.Format("5 {0}", t_profit) : String.Format("3 {0}", t_profit);
				gridOI.DataUpdate(row.Index, colProfit.Index, HTSAttribute.ModeFgRedNum, value, false);
				// IndexOf(...) == 0 is a prefix test, so "USD" goes to the second total and
				// anything starting with neither prefix is left out.
				if (currency.IndexOf("TWD") == 0)
					t_profit1 += t_profit;
				else if (currency.IndexOf("US") == 0)
					t_profit2 += t_profit;

				Decimal t_royalty = StringToDecimal(row.Cells[colRoyalty.Name].Value as String);
				if (Mode.HasFlag(OIMode.Professional))
				{
					// Taking the absolute cost makes the rate's sign follow the profit: a profit
					// of -300 with a cost of -1500 gives -300*100/1500 = -20, shown as "5 -20%".
					t_royalty = Math.Abs(t_royalty);
					gridOI.DataUpdate(row.Index, colRoyalty.Index, t_royalty.ToString(), false);
				}
				if (currency.IndexOf("TWD") == 0)
					t_royalty1 += t_royalty;
				else if (currency.IndexOf("US") == 0)
					t_royalty2 += t_royalty;

				t_price = StringToDecimal(row.Cells[colMValue.Name].Value as String);
				if (currency.IndexOf("TWD") == 0)
					t_mvalue1 += t_price;
				else if (currency.IndexOf("US") == 0)
					t_mvalue2 += t_price;

				if (Mode.HasFlag(OIMode.Professional))
				{
					// A zero cost gives a rate of 0 instead of dividing by zero.
					t_price = t_royalty != 0 ? Math.Round(t_profit * 100 / t_royalty, 2) : 0;
					value = t_price > 0 ? String.Format("2 {0}%", t_price) : t_price < 0 ? String.Format("5 {0}%", t_price) : String.Format("3 {0}%", t_price);
					gridOI.DataUpdate(row.Index, colProfitRate.Index, HTSAttribute.FgRed, value, false);
				}

				int qty;
				// A failed parse leaves qty at 0, so such a row adds nothing to the quantity
				// totals.
				int.TryParse(row.Cells[colQty.Name].Value as String, out qty);
				if (currency.IndexOf("TWD") == 0)
					t_qty1 += qty;
				else if (currency.IndexOf("US") == 0)
					t_qty2 += qty;
			}
			// Subtotal rows are appended only after the loop, so they are never filtered or added
			// into the totals themselves.
			if (gridOI.RowCount > 0)
			{
				SummaryTotal(t_profit1, t_royalty1, t_mvalue1, "台幣", t_qty1);
				SummaryTotal(t_profit2, t_royalty2, t_mvalue2, "美金", t_qty2);
				gridOI.AutoFit();
			}
		}

		/// <summary>
		/// Skips the currency when profit, cost and value are all zero, even if qty is not. It then
		/// appends a labelled row at the bottom with the offset and detail controls hidden.
		/// </summary>
		private void SummaryTotal(decimal t_profit, decimal t_royalty, decimal t_mvalue, string currency, int qty)
		{
			if (t_profit == 0 && t_royalty == 0 && t_mvalue == 0) return;

			int rowIndex = gridOI.RowCount;
			gridOI.InsertRows(rowIndex, 1);
			gridOI.ShowCellExControl(rowIndex, colOffset.Index, false);
			gridOI.ShowCellExControl(rowIndex, colDetail.Index, false);
			gridOI.DataUpdate(rowIndex, colCommName.Index, string.Format("{0}小計", currency), false);
			String value = String.Format("{0}", t_profit);
			gridOI.DataUpdate(rowIndex, colProfit.Index, HTSAttribute.Bold, value, false);
			gridOI.DataUpdate(rowIndex, colRoyalty.Index, t_royalty.ToString(), false);
			gridOI.DataUpdate(rowIndex, colMValue.Index, t_mvalue.ToString(), false);

			//損益比 = 損益 / 權利金 = 總損益率
			if (Mode.HasFlag(OIMode.Professional))
            {
				decimal t_price = t_royalty != 0 ? Math.Round(t_profit * 100 / t_royalty, 2) : 0;
				value = t_price > 0 ? String.Format("2 {0}%", t_price) : t_price < 0 ? String.Format("5 {0}%", t_price) : String.Format("3 {0}%", t_price);
				gridOI.DataUpdate(rowIndex, colProfitRate.Index, HTSAttribute.FgRed, value, false);
			}

			// The quantity total is shown only when Mode lacks ALL, for example after
			// "mode=future".
			if (!Mode.HasFlag(OIMode.ALL) && qty > 0)
			{
				gridOI.DataUpdate(rowIndex, colQty.Index, qty.ToString(), false);
			}
		}

		/// <summary>
		/// ALL keeps every row, including ones with an empty commodity. Otherwise "1", "2" and "3"
		/// are kept only when Future, Option or Option_Multi is set, and any other code is
		/// rejected.
		/// </summary>
		private bool Filter(String commodity)
		{
			if (Mode.HasFlag(OIMode.ALL))
				return true;

			if (!String.IsNullOrEmpty(commodity))
			{
				if (commodity.Equals("1"))
					return Mode.HasFlag(OIMode.Future);
				else if (commodity.Equals("2"))
					return Mode.HasFlag(OIMode.Option);
				else if (commodity.Equals("3"))
					return Mode.HasFlag(OIMode.Option_Multi);
			}
			return false;
		}

		/// <summary>
		/// A null string gives 0 through Convert.ToDecimal, and a malformed one gives 0 through the
		/// catch, so blank and bad cells both count as zero; parsing follows the current culture.
		/// </summary>
		private Decimal StringToDecimal(String value)
		{
			try
			{
				return Convert.ToDecimal(value);
			}
			catch
			{
				return 0;
			}
		}

		/// <summary>
		/// Request real time server
		/// </summary>
		private void RTSRequest()
		{
			// Narrow mode sends no request at all.
			if (!Mode.HasFlag(OIMode.Narrow))
			{
				String value;
				Dictionary<String, String> map = new Dictionary<String, String>();
				panelOOP.Rows = 0;
				panelOOP.Codes = String.Empty;
				// Deduplicates symbols from both leg columns: rows holding A, B and A give Codes
				// "A\tB\t" and Rows 2.
				foreach (DataGridViewRow row in gridOI.Rows)
				{
					DataGridViewCell cell = row.Cells[colSymb.Name];
					if (cell != null && !String.IsNullOrEmpty(cell.Value as String))
					{
						value = cell.Value.ToString();
						if (!map.ContainsKey(value))
						{
							map.Add(value, value);
							panelOOP.Codes += String.Format("{0}\t", value);
							panelOOP.Rows++;
						}
					}
					cell = row.Cells[colSymb2.Name];
					if (cell != null && !String.IsNullOrEmpty(cell.Value as String))
					{
						value = cell.Value.ToString();
						if (!map.ContainsKey(value))
						{
							map.Add(value, value);
							panelOOP.Codes += String.Format("{0}\t", value);
							panelOOP.Rows++;
						}
					}
				}

				// The first request goes out as OneTx; RTSResponse switches to MultiTx after the
				// reply has been loaded.
				gridOOP.TxMode = HTSTxMode.OneTx;
				panelOOP.TxCollection();
				panelOOP.TxSend();
			}
		}

		/// <summary>
		/// Received real time server
		/// </summary>
		private void RTSResponse()
		{
			// Rebuilds gridOOP from Oub, which holds one record per '\n' with fields split by '\t'
			// in this order: symbol, current, base, bid, ask, unit.
			gridOOP.DisposeRows(true);
			char[] delimiter = new char[] { '\n' };
			char[] delimiterEx = new char[] { '\t' };
			String[] arrRow = panelOOP.Oub.Split(delimiter);
			foreach (String detail in arrRow)
			{
				String[] col = detail.Split(delimiterEx);
				// Blank lines, such as a trailing newline, and records with fewer than six fields
				// or no symbol are skipped.
				if (col.Count() < 6 || String.IsNullOrWhiteSpace(col[0]))
					continue;
				int rowIndex = gridOOP.NewSpecRow(gridOOP.RowCount);
				if (rowIndex < 0) continue;
				DataGridViewRow row = gridOOP.Rows[rowIndex];
				if (row == null) continue;
				row.Cells[colOOPSymb.Name].Value = col[0];
				gridOOP.DataUpdate(rowIndex, colOOPCurr.Index, col[1], false);
				gridOOP.DataUpdate(rowIndex, colOOPBase.Index, col[2], false);
				gridOOP.DataUpdate(rowIndex, colOOPBid1.Index, col[3], false);
				gridOOP.DataUpdate(rowIndex, colOOPAsk1.Index, col[4], false);
				row.Cells[colOOPUnit.Name].Value = col[5];

				if (Mode.HasFlag(OIMode.Professional))
				{
					// The values are read back from the cells after DataUpdate, then parsed with
					// StringToDecimal, so an unparsable field arrives as 0; this path passes false
					// as the last argument.
					CurrUpdateProfit(col[0], StringToDecimal(row.Cells[colOOPCurr.Name].Value as String),
					StringToDecimal(row.Cells[colOOPBase.Name].Value as String), StringToDecimal(row.Cells[colOOPBid1.Name].Value as String),
					StringToDecimal(row.Cells[colOOPAsk1.Name].Value as String), StringToDecimal(row.Cells[colOOPUnit.Name].Value as String), false);
				}
			}
			gridOI.AutoFit();
			// After the snapshot, gridOOP is set to MultiTx and the collection is rebuilt.
			gridOOP.TxMode = HTSTxMode.MultiTx;
			panelOOP.TxCollection();
		}

		/// <summary>
		/// Update profit
		/// </summary>
		private void RTSUpdateProfit(DataGridViewRow row)
		{
			// Reads the same six gridOOP columns that RTSResponse fills, and passes true as the
			// last argument; it does nothing outside Professional mode or when row is null.
			if (!Mode.HasFlag(OIMode.Professional) || row == null)
				return;

			CurrUpdateProfit(row.Cells[colOOPSymb.Name].Value as String, StringToDecimal(row.Cells[colOOPCurr.Name].Value as String),
					StringToDecimal(row.Cells[colOOPBase.Name].Value as String), StringToDecimal(row.Cells[colOOPBid1.Name].Value as String),
					StringToDecimal(row.Cells[colOOPAsk1.Name].Value as String), StringToDecimal(row.Cells[colOOPUnit.Name].Value as String), true);
		}
	}
}
