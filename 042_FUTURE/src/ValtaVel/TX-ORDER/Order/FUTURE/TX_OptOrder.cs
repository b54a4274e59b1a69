/*
 * Option order entry panel that switches between a single-leg layout and a two-leg combination
 * layout chosen in comboCmbf, keeps its buy/sell, new/offset/auto and ROD/IOC/FOK toggles
 * consistent, and sends orders through AxOrdMgmt. Editing a symbol calls TxSend, which issues the
 * form's own request plus a second "vohofomq" request tagged with FomqKey. onDllOub routes the two
 * replies to OubUpdate and OubUpdateFomq, which fill the margin and contract fields that
 * CalculateMargin reads. Those fields start at -999999 and MakeTxReqs resets them to it, so the
 * estimate in tbMsg cell (0,1) appears only once both replies have set SettlementMargin and Unit.
 * Other screens can prefill the panel through the "TX.ORDER.TRIGGER" notice, and the tab-order
 * slots registered in onFire are removed in onTxDispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;
using QuaraNo;
namespace TX_OptOrder
{
	public class TX_OptOrder : TAxForm
	{
		// <summary>
		// 理論結算保證金
		// Offset  183
		// Length  12
		// </summary>
		private decimal SettlementMargin { get; set; } = -999999;

		// <summary>
		// 風險保證金
		// Offset  195
		// Length  12
		// </summary>
		private decimal RiskMarginA { get; set; } = -999999;

		// <summary>
		// 風險保證金B
		// Offset  207
		// Length  12
		// </summary>
		private decimal RiskMarginB { get; set; } = -999999;

		// <summary>
		// 當月契約參考價
		// Offset  179
		// Length  12
		// </summary>
		private decimal TagCurrent1 { get; set; } = -999999;

		// <summary>
		// 次月契約參考價
		// Offset  191
		// Length  12
		// </summary>
		private decimal TagCurrent2 { get; set; } = -999999;

		// <summary>
		// 契約乘數
		// Offset  171
		// Length  8
		// </summary>
		private decimal Unit { get; set; } = -999999;

		/// <summary>
		/// Key obtained from TxKeyRequest in onInitialize; it tags the "vohofomq" request, is
		/// reported through TxKeyEx, and lets onDllOub tell that reply apart from the one for
		/// TxKey.
		/// </summary>
		private byte FomqKey;
		/// <summary>
		/// Base tab-sequence number read from the "seqno1" option parameter; the 22 input controls
		/// take the consecutive slots TSeqNo1 through TSeqNo1 + 21. It stays 0 when the parameter
		/// is absent or not an integer.
		/// </summary>
		private int TSeqNo1;

		private IContainer components;

		private TAxButton btnLock;
		private TAxButton btnSell;
		private TAxButton btnBuy;
		private TAxButton btnEmg;
		private TAxButton btnOpt;
		private TAxButton btnFut;
		private TAxButton btnStk;
		private TAxComboBox comboAcno;
		private TAxComboBox comboCmbf;
		private TAxButton btnFOK;
		private TAxButton btnIOC;
		private TAxButton btnROD;
		private TAxButton btnOffset;
		private TAxButton btnNew;
		private TAxButton btnAuto;
		private TAxTable tbMsg;
		private TAxButton btnAddTemp;
		private TAxButton btnClear;
		private TAxButton btnOrder;
		private Label labQty;
		private Label labPrice;
		private Label labSymbName;
		private TAxButton btnSel;
		private TextBox textSymb;
		private Label labSymb;
		private TAxPrice axPrice;
		private TAxAmount axQty;
		private Label labSymbName1;
		private TAxButton btnSel1;
		private TextBox textSymb1;
		private TAxButton btnSell1;
		private TAxButton btnBuy1;
		private TAxButton btnSell2;
		private TAxButton btnBuy2;
		private TAxComboBox comboStrategy;

		public TX_OptOrder()
		{
			InitializeComponent();
		}

		// <summary>
		// 這裡紀錄DLL產生的root
		// </summary>
		private TAxScreen PaPa { get; set; }

		/// <summary>
		/// Walks OptionParams as '|'-separated "name=value" pairs, comparing names trimmed and
		/// lower-cased, so "SeqNo1 = 40" sets TSeqNo1 to 40. Pairs without '=' and unknown names
		/// are ignored, and a value that fails Convert.ToInt32 leaves the previous number in place.
		/// </summary>
		private void ParseOptionParams()
		{
			string Params = OptionParams;

			while (!string.IsNullOrEmpty(Params))
			{
				string Arguments = TAxUtility.Parser(ref Params, '|');

				int equ = Arguments.IndexOf('=');
				if (equ >= 0)
				{
					string Element = Arguments.Substring(0, equ).Trim().ToLower();
					string Value = Arguments.Substring(equ + 1).Trim();

					if (Element.Equals("seqno1"))
					{
						try
						{
							TSeqNo1 = Convert.ToInt32(Value);
						}
						catch
						{
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers the panel's controls with the main screen's tab sequence, starting with the
		/// second-leg symbol box at TSeqNo1. PaPa is looked up lazily and cached, and nothing is
		/// registered if the main screen cannot be found.
		/// </summary>
		private void NewTabSequentialMember()
		{
			// 生成 home 所在的 root
			if (PaPa == null)
			{
				PaPa = GetMainScreen();
			}

			if (PaPa != null)
			{
				PaPa.TabSeqOperate(TabMember.Add, TSeqNo1, textSymb1);

				PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 1, textSymb);
				PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 2, axQty);
				PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 3, axPrice);
				PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 4, btnOrder);

				PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 5, btnBuy1);
				PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 6, btnSell1);
				PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 7, btnBuy2);
				PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 8, btnSell2);
				PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 9, btnBuy);
				PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 10, btnSell);
				PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 11, btnAuto);
				PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 12, btnNew);
				PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 13, btnOffset);
				PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 14, btnROD);
				PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 15, btnIOC);
				PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 16, btnFOK);

				PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 17, comboAcno);
				PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 18, comboCmbf);
				PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 19, comboStrategy);

				PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 20, btnSel1);
				PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 21, btnSel);
			}
		}

		/// <summary>
		/// Mirror of NewTabSequentialMember: it removes the same 22 offsets from TSeqNo1, so any
		/// control added to one list needs a matching slot in the other.
		/// </summary>
		private void RemoveTabSequentialMember()
		{
			// 生成 home 所在的 root
			if (PaPa == null)
			{
				PaPa = GetMainScreen();
			}

			if (PaPa != null)
			{
				PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1, null);
				PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 1, null);
				PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 2, null);
				PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 3, null);
				PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 4, null);

				PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 5, null);
				PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 6, null);
				PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 7, null);
				PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 8, null);
				PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 9, null);
				PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 10, null);
				PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 11, null);
				PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 12, null);
				PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 13, null);
				PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 14, null);
				PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 15, null);
				PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 16, null);

				PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 17, null);
				PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 18, null);
				PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 19, null);

				PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 20, null);
				PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 21, null);
			}
		}

		/// <summary>
		/// Single-leg buy: tints the form and the message table pink, marks btnBuy and clears
		/// btnSell, then refreshes the margin estimate because the side changes the result.
		/// </summary>
		private void SetBuy()
		{
			tbMsg.BackgroundColor = BackColor = Color.FromArgb(247, 191, 215);
			BuySellSelected(btnBuy, true, btnSell, false);
			CalculateMargin();
		}

		/// <summary>
		/// Single-leg sell, the blue counterpart of SetBuy.
		/// </summary>
		private void SetSell()
		{
			tbMsg.BackgroundColor = BackColor = Color.FromArgb(161, 197, 236);
			BuySellSelected(btnBuy, false, btnSell, true);
			CalculateMargin();
		}

		/// <summary>
		/// Sets leg 1 to buy and derives leg 2 from the strategy code. Codes "2" and "3" put both
		/// legs on the same side, "5" leaves leg 2 as it is, and any other code (including no
		/// selection) puts leg 2 on the opposite side. For example, with code "0" a buy on leg 1
		/// makes leg 2 a sell.
		/// </summary>
		private void SetBuy1()
		{
			tbMsg.BackgroundColor = BackColor = Color.FromArgb(247, 191, 215);
			BuySellSelected(btnBuy1, true, btnSell1, false);

			string strategy;
			TAxComboItem Item = comboStrategy.SelectedItem as TAxComboItem;
			strategy = (Item != null) ? Item.code : "";
			if (strategy.Equals("2") || strategy.Equals("3"))
			{
				// 跨式 or 勒式
				BuySellSelected(btnBuy2, true, btnSell2, false);
			}
			else if (!strategy.Equals("5"))
			{
				BuySellSelected(btnBuy2, false, btnSell2, true);
			}

			CalculateMargin();
		}

		/// <summary>
		/// Sets leg 1 to sell and applies the same strategy rule as SetBuy1, so with code "2" leg 2
		/// also becomes a sell and with code "1" it becomes a buy.
		/// </summary>
		private void SetSell1()
		{
			tbMsg.BackgroundColor = BackColor = Color.FromArgb(161, 197, 236);
			BuySellSelected(btnBuy1, false, btnSell1, true);

			string Strategy;
			TAxComboItem Item = comboStrategy.SelectedItem as TAxComboItem;
			Strategy = (Item != null) ? Item.code : "";
			if (Strategy.Equals("2") || Strategy.Equals("3"))
			{
				// 跨式 or 勒式
				BuySellSelected(btnBuy2, false, btnSell2, true);
			}
			else if (!Strategy.Equals("5"))
			{
				BuySellSelected(btnBuy2, true, btnSell2, false);
			}
			CalculateMargin();
		}

		/// <summary>
		/// Sets leg 2 to buy and pushes the strategy rule back onto leg 1. Unlike the leg 1
		/// setters, it leaves the background colour alone, so the tint keeps following leg 1.
		/// </summary>
		private void SetBuy2()
		{
			BuySellSelected(btnBuy2, true, btnSell2, false);

			string Strategy;
			TAxComboItem Item = comboStrategy.SelectedItem as TAxComboItem;
			Strategy = (Item != null) ? Item.code : "";
			if (Strategy.Equals("2") || Strategy.Equals("3"))
			{
				// 跨式 or 勒式
				BuySellSelected(btnBuy1, true, btnSell1, false);
			}
			else if (!Strategy.Equals("5"))
			{
				BuySellSelected(btnBuy1, false, btnSell1, true);
			}
			CalculateMargin();
		}

		/// <summary>
		/// Sets leg 2 to sell and adjusts leg 1 by the same rule as SetBuy2.
		/// </summary>
		private void SetSell2()
		{
			BuySellSelected(btnBuy2, false, btnSell2, true);

			string strategy;
			TAxComboItem Item = comboStrategy.SelectedItem as TAxComboItem;
			strategy = (Item != null) ? Item.code : "";
			if (strategy.Equals("2") || strategy.Equals("3"))
			{
				// 跨式 or 勒式
				BuySellSelected(btnBuy1, false, btnSell1, true);
			}
			else if (!strategy.Equals("5"))
			{
				BuySellSelected(btnBuy1, true, btnSell1, false);
			}
			CalculateMargin();
		}

		/// <summary>
		/// Paints one buy/sell button pair. The selected button gets a custom background and red
		/// (buy) or blue (sell) text, and the other returns to ControlText with the default
		/// highlight colour. The callers read SelectedEx as the chosen side when building orders
		/// and margin inputs.
		/// </summary>
		private void BuySellSelected(TAxButton buy, bool b_selected, TAxButton sell, bool s_selected)
		{
			buy.CustomBackgroundColor = b_selected;
			buy.ForeColor = b_selected ? Color.Red : Color.FromKnownColor(KnownColor.ControlText);
			buy.SelectedBackColor = b_selected ? Color.FromArgb(255, 100, 100) : Color.FromArgb(242, 189, 97);
			buy.SelectedEx = b_selected;

			sell.CustomBackgroundColor = s_selected;
			sell.ForeColor = s_selected ? Color.Blue : Color.FromKnownColor(KnownColor.ControlText);
			sell.SelectedBackColor = s_selected ? Color.FromArgb(0, 170, 255) : Color.FromArgb(242, 189, 97);
			sell.SelectedEx = s_selected;
		}

		/// <summary>
		/// Rebuilds the layout for the chosen order type. It clears all inputs first, then shows
		/// either the two-leg controls or the single buy/sell pair, applies the default side,
		/// new/offset kind and quantity from the saved settings, and finally moves tbMsg so it
		/// starts after the strategy combo or takes its place. It does nothing while no item is
		/// selected.
		/// </summary>
		private void SetCmbf()
		{
			TAxComboItem Item = comboCmbf.SelectedItem as TAxComboItem;
			if (Item == null) return;

			Clear();

			if (Item.code.Equals(StringEnum.GetStringValue(FutOrdCmbf.Spread)))
			{
				// 一般
				btnBuy.Visible = false;
				btnSell.Visible = false;
				btnBuy1.Visible = true;
				btnSell1.Visible = true;
				btnBuy2.Visible = true;
				btnSell2.Visible = true;
				textSymb1.Visible = true;
				btnSel1.Visible = true;
				labSymbName1.Visible = true;
				// ROD is disabled in two-leg mode, and IOC is preselected instead.
				btnROD.Enabled = false;

				SetCondition(btnIOC);

				// The saved ORDER_BSTYPE value "1" selects buy; any other value, including an
				// empty one, selects sell.
				if (Pop("ORDER_BSTYPE").Equals("1"))
				{
					SetBuy1();
				}
				else
				{
					SetSell1();
				}

				// Switches the price box to spread pricing and hides its range/keep buttons, which
				// the single-leg branch shows again.
				axPrice.ExtAttribute = MktExtAttribute.OSpread;
				axPrice.ShowButton(TPriceFlag.Range | TPriceFlag.Keep, false);

				comboStrategy.Visible = true;
				comboStrategy.SelectedIndex = 0;
				// Only X and Width are applied. In the two-leg layout the table begins 4 pixels
				// right of the strategy combo and fills the rest of the form width.
				tbMsg.SetBounds(comboStrategy.Right + 4, 0, Width - comboStrategy.Right - 4, 0, BoundsSpecified.X | BoundsSpecified.Width);

				textSymb1.Focus();
			}
			else
			{
				// 複式
				btnBuy.Visible = true;
				btnSell.Visible = true;
				btnBuy1.Visible = false;
				btnSell1.Visible = false;
				btnBuy2.Visible = false;
				btnSell2.Visible = false;
				textSymb1.Visible = false;
				btnSel1.Visible = false;
				labSymbName1.Visible = false;
				btnROD.Enabled = true;

				SetCondition(btnROD);

				if (Pop("ORDER_BSTYPE").Equals("1"))
				{
					SetBuy();
				}
				else
				{
					SetSell();
				}

				axPrice.ExtAttribute = MktExtAttribute.None;
				axPrice.ShowButton(TPriceFlag.Range | TPriceFlag.Keep, true);

				comboStrategy.Visible = false;
				tbMsg.SetBounds(comboStrategy.Left, 0, Width - comboStrategy.Left, 0, BoundsSpecified.X | BoundsSpecified.Width);

				textSymb.Focus();
			}

			// ORDER_OTYPE "0" selects new, "1" selects offset, and anything else selects auto.
			string Kind = Pop("ORDER_OTYPE");

			if (Kind.Equals("0"))
			{
				SetKind(btnNew);
			}
			else if (Kind.Equals("1"))
			{
				SetKind(btnOffset);
			}
			else
			{
				SetKind(btnAuto);
			}

			axQty.SetQty(Pop("ORDER_OPTIONS"));
		}

		/// <summary>
		/// Makes the clicked button the only selected new/offset/auto choice and recomputes the
		/// margin. Clicking the button that is already selected, or passing a null sender, returns
		/// at once without recalculating.
		/// </summary>
		private void SetKind(TAxButton sender)
		{
			if (sender == null || sender.SelectedEx) return;

			btnNew.SelectedEx = btnOffset.SelectedEx = btnAuto.SelectedEx = false;
			sender.SelectedEx = true;
			CalculateMargin();
		}

		/// <summary>
		/// Makes the given button the only selected ROD/IOC/FOK choice. When ROD ends up selected
		/// while the price box holds a market or range-market price, the price is cleared, because
		/// such prices are paired with IOC elsewhere in this class.
		/// </summary>
		private void SetCondition(TAxButton sender)
		{
			if (sender == null || sender.SelectedEx) return;

			btnROD.SelectedEx = btnIOC.SelectedEx = btnFOK.SelectedEx = false;
			sender.SelectedEx = true;

			if (btnROD.SelectedEx)
			{
				// 限價，重置市價的換算價
				decimal price;
				TPriceFlag f = axPrice.GetPrice(out price);
				if (f == TPriceFlag.Market || f == TPriceFlag.Range)
				{
					axPrice.SetPrice(TPriceFlag.None, "");
				}
			}
		}

		/// <summary>
		/// Keeps the time-in-force consistent with the price type after a price edit. A market or
		/// range price moves ROD to IOC. A plain price restores ROD only in single-leg mode and
		/// only if ROD is not already selected, so IOC and FOK stay as chosen in two-leg mode.
		/// </summary>
		private void PriceChangeCondition()
		{
			decimal price;
			TPriceFlag f = axPrice.GetPrice(out price);

			if (f == TPriceFlag.Market || f == TPriceFlag.Range)
			{
				// 市價
				if (btnROD.SelectedEx)
				{
					SetCondition(btnIOC);
				}
			}
			else
			{
				if (!btnROD.SelectedEx)
				{
					TAxComboItem c = comboCmbf.SelectedItem as TAxComboItem;
					if (c != null && c.code.Equals(StringEnum.GetStringValue(FutOrdCmbf.Single)))
					{
						// 一般
						SetCondition(btnROD);
					}
				}
			}
		}

		/// <summary>
		/// Empties both symbol boxes, their name labels, quantity, price and the four message
		/// cells, then focuses the first symbol box of the current layout. The side, kind and
		/// condition toggles are not changed.
		/// </summary>
		private void Clear()
		{
			textSymb.Text = string.Empty;
			labSymbName.Text = string.Empty;
			textSymb1.Text = string.Empty;
			labSymbName1.Text = string.Empty;
			axQty.SetQty("");
			axPrice.SetPrice(TPriceFlag.None, "");
			tbMsg.ClearCell(0, 0);
			tbMsg.ClearCell(0, 1);
			tbMsg.ClearCell(0, 2);
			tbMsg.ClearCell(0, 3);

			TAxComboItem Item = comboCmbf.SelectedItem as TAxComboItem;
			if (Item != null && Item.code.Equals(StringEnum.GetStringValue(FutOrdCmbf.Spread)))
			{
				textSymb1.Focus();
			}
			else
			{
				textSymb.Focus();
			}
		}

		/// <summary>
		/// Opens the multi-leg symbol picker for leg number no (1 or 2) beside the given point.
		/// Strategy codes "0" to "4" map to the matching picker strategy and every other code to
		/// Custom, and both current symbols are passed in. It returns an empty string when AxisCode
		/// is missing or no strategy is selected.
		/// </summary>
		private string SelectMultiSymbol(int x, int y, int no)
		{
			if (AxisCode != null)
			{
				TAxComboItem Item = comboStrategy.SelectedItem as TAxComboItem;

				if (Item != null)
				{
					CodeDataStrategy Strategy;

					if (Item.code.Equals("0"))
					{
						Strategy = CodeDataStrategy.VerticalSpread;
					}
					else if (Item.code.Equals("1"))
					{
						Strategy = CodeDataStrategy.HorizonSpread;
					}
					else if (Item.code.Equals("2"))
					{
						Strategy = CodeDataStrategy.Straddle;
					}
					else if (Item.code.Equals("3"))
					{
						Strategy = CodeDataStrategy.Strangle;
					}
					else if (Item.code.Equals("4"))
					{
						Strategy = CodeDataStrategy.SynAndRevSynthetic;
					}
					else
					{
						Strategy = CodeDataStrategy.Custom;
					}

					return AxisCode.GetMultiOpCodeByDlg(PointToScreen(new Point(x, y)), GetNameDLL(0), no, Strategy, textSymb1.Text, textSymb.Text, GetMainScreen().AxisMainWindow);
				}
			}

			return string.Empty;
		}

		/// <summary>
		/// Runs on every edit of the main symbol box. Once the text resolves to a known option code
		/// it shows the name, pushes the symbol to the price and quantity boxes, and calls TxSend
		/// to request fresh margin data. Text that does not resolve changes nothing, so the old
		/// name label stays.
		/// </summary>
		private void ChangeSymbol()
		{
			if (AxisCode != null)
			{
				NrmCode Code = AxisCode.CommNrmCode(textSymb.Text, SymbMarket.Option);

				if (Code != null)
				{
					labSymbName.Text = Code.Name;

					TAxComboItem Item = comboCmbf.SelectedItem as TAxComboItem;
					if (Item != null && Item.code.Equals(StringEnum.GetStringValue(FutOrdCmbf.Spread)))
					{
						// In two-leg mode the price and quantity boxes are fed a leg pair instead
						// of a single symbol.
						ChangeOptMultiPriceAmount();
					}
					else
					{
						// The sync message is the market sync id and the symbol joined by a tab.
						string symb = string.Format("{0}\t{1}", TAxUtility.MarketToSyncId(SymbMarket.Option), textSymb.Text);

						axPrice.NoticeTxMessageRecursive(axPrice.SymbSyncId, symb);
						axQty.NoticeTxMessageRecursive(axQty.SymbSyncId, symb);

						// The "xTrigger" tag is set by OrderTrigger while it writes the box, which
						// keeps a symbol that came in through a trigger from being broadcast back
						// out again.
						if (!"xTrigger".Equals(textSymb.Tag))
						{
							Trigger(symb, true);
						}
					}

					TxSend();
				}
			}
		}

		/// <summary>
		/// Leg 1 counterpart of ChangeSymbol. It needs a resolvable code, then refreshes the leg
		/// pair and calls TxSend.
		/// </summary>
		private void ChangeSymbol1()
		{
			if (AxisCode != null)
			{
				NrmCode Code = AxisCode.CommNrmCode(textSymb1.Text, SymbMarket.Option);

				if (Code != null)
				{
					labSymbName1.Text = Code.Name;

					ChangeOptMultiPriceAmount();
					TxSend();
				}
			}
		}

		/// <summary>
		/// Orders the two legs for the price box: if leg 1 is a buy, leg 1 goes first, otherwise
		/// the main symbol goes first. The quantity box gets the first symbol, and the price box
		/// gets "first@second". Nothing is sent until both symbols are filled.
		/// </summary>
		private void ChangeOptMultiPriceAmount()
		{
			string s1 = btnBuy1.SelectedEx ? textSymb1.Text : textSymb.Text;
			string s2 = btnBuy1.SelectedEx ? textSymb.Text : textSymb1.Text;

			if (!string.IsNullOrEmpty(s1) && !string.IsNullOrEmpty(s2))
			{
				string symb = string.Format("{0}\t{1}", TAxUtility.MarketToSyncId(SymbMarket.Option), s1);

				axQty.NoticeTxMessageRecursive(axQty.SymbSyncId, symb);

				axPrice.NoticeTxMessageRecursive(axPrice.SymbSyncId, string.Format("{0}@{1}", symb, s2));
			}
		}

		/// <summary>
		/// Builds the request body shared by TxSend and MakeTxReqs: "O", leg 1 padded to 24 bytes
		/// in the system encoding, a fixed block of spaces, then the second field of 24 bytes. In
		/// single-leg mode the main symbol fills the first field and the second is blank padding.
		/// It returns false, with mid left empty, when a needed symbol box is empty.
		/// </summary>
		private bool MakeVohoReqs(out string mid)
		{
			TAxComboItem Item = comboCmbf.SelectedItem as TAxComboItem;
			mid = string.Empty;

			if (Item != null && Item.code.Equals(StringEnum.GetStringValue(FutOrdCmbf.Spread)))
			{
				if (string.IsNullOrEmpty(textSymb1.Text) || string.IsNullOrEmpty(textSymb.Text))
				{
					return false;
				}
				else
				{
					mid = string.Format("O{0}            {1}", TAxUtility.ToTxString(textSymb1.Text, 24, Encoding.Default), TAxUtility.ToTxString(textSymb.Text, 24, Encoding.Default));
				}
			}
			else
			{
				if (string.IsNullOrEmpty(textSymb.Text))
				{
					return false;
				}
				else
				{
					mid = string.Format("O{0}            {1}", TAxUtility.ToTxString(textSymb.Text, 24, Encoding.Default), TAxUtility.ToTxString("", 24, Encoding.Default));
				}
			}

			return true;
		}

		/// <summary>
		/// Parses the reply to the form's own request. The first 80 characters become the message
		/// in cell (0,0), and the 12-character fields at offsets 183, 195 and 207 become the
		/// settlement and two risk margins. Trailing spaces, tabs, newlines and NULs are trimmed
		/// first. A field that does not parse becomes 0, which is not the -999999 sentinel, so the
		/// estimate still runs with that value.
		/// </summary>
		private void OubUpdate(IntPtr oub, int len_oub)
		{
			// Replies shorter than 257 bytes are ignored so that the reads up to offset 219 stay
			// inside the buffer.
			if (oub == IntPtr.Zero || len_oub < 257) return;

			char[] c = new char[] { ' ', '\t', '\n', '\x0000' };
			string all = Marshal.PtrToStringAnsi(oub, 80).TrimEnd(c);

			try
			{
				SettlementMargin = Convert.ToDecimal(Marshal.PtrToStringAnsi(oub + 183, 12).TrimEnd(c));
			}
			catch
			{
				SettlementMargin = 0;
			}

			try
			{
				RiskMarginA = Convert.ToDecimal(Marshal.PtrToStringAnsi(oub + 195, 12).TrimEnd(c));
			}
			catch
			{
				RiskMarginA = 0;
			}

			try
			{
				RiskMarginB = Convert.ToDecimal(Marshal.PtrToStringAnsi(oub + 207, 12).TrimEnd(c));
			}
			catch
			{
				RiskMarginB = 0;
			}

			CalculateMargin();
			tbMsg.DataUpdate(0, 0, all, false);
			tbMsg.AutoFit();
		}

		/// <summary>
		/// Parses the "vohofomq" reply: 10 characters at offset 161 go to cell (0,2), the
		/// 8-character field at 171 becomes Unit, and the 12-character fields at 179 and 191 become
		/// the two legs' reference values. Parse failures give 0, and replies shorter than 251
		/// bytes are ignored.
		/// </summary>
		private void OubUpdateFomq(IntPtr oub, int len_oub)
		{
			if (oub == IntPtr.Zero || len_oub < 251) return;

			char[] c = new char[] { ' ', '\t', '\n', '\x0000' };
			string all = Marshal.PtrToStringAnsi(oub + 161, 10).TrimEnd(c);

			try
			{
				Unit = Convert.ToDecimal(Marshal.PtrToStringAnsi(oub + 171, 8).TrimEnd(c));
			}
			catch
			{
				Unit = 0;
			}

			try
			{
				TagCurrent1 = Convert.ToDecimal(Marshal.PtrToStringAnsi(oub + 179, 12).TrimEnd(c));
			}
			catch
			{
				TagCurrent1 = 0;
			}

			try
			{
				TagCurrent2 = Convert.ToDecimal(Marshal.PtrToStringAnsi(oub + 191, 12).TrimEnd(c));
			}
			catch
			{
				TagCurrent2 = 0;
			}

			CalculateMargin();
			tbMsg.DataUpdate(0, 2, all, false);
			tbMsg.AutoFit();
		}

		/// <summary>
		/// Builds and sends one order from the current inputs. It returns false only when Verify
		/// rejects the inputs, which keeps focus on the faulty field. Missing services, account or
		/// order type, and a successful send, all return true, after which btnOrder_Click refocuses
		/// the first symbol box.
		/// </summary>
		private bool NewOrder()
		{
			if (AxOrdMgmt == null) return true;

			TAxAccountItem acno = comboAcno.SelectedItem as TAxAccountItem;
			if (acno == null) return true;

			TAxComboItem ccode = comboCmbf.SelectedItem as TAxComboItem;
			if (ccode == null) return true;

			if (!Verify(ccode.code)) return false;

			FOrdReq req = new FOrdReq();
			if (req == null) return true;

			FOrdReqRec rec = req.NewReqRec();
			if (rec == null) return true;

			req.head.mpid = GetNameDLL(0);
			rec.omkt = StringEnum.GetStringValue(OrdMarket.Option);
			rec.cmbf = ccode.code;
			rec.brno = acno.bhno;
			rec.accn = acno.acno;
			rec.oqty = axQty.GetQty().ToString();
			// Kind falls through in order: new if selected, else offset if selected, else auto.
			// The condition does the same with IOC, then FOK, then ROD.
			rec.oknd = btnNew.SelectedEx ? StringEnum.GetStringValue(FutOrdKind.New) : btnOffset.SelectedEx ? StringEnum.GetStringValue(FutOrdKind.Offset) : StringEnum.GetStringValue(FutOrdKind.Auto);
			rec.cond = btnIOC.SelectedEx ? StringEnum.GetStringValue(OrdCond.IOC) : btnFOK.SelectedEx ? StringEnum.GetStringValue(OrdCond.FOK) : StringEnum.GetStringValue(OrdCond.ROD);

			decimal price;
			TPriceFlag f = axPrice.GetPrice(out price);
			// Market and range-market orders set only the order type and leave oprc unset. Every
			// other flag sends the resolved numeric price.
			if (f == TPriceFlag.Market)
			{
				rec.otyp = StringEnum.GetStringValue(FutOrdType.Market);  // 市價
			}
			else if (f == TPriceFlag.Range)
			{
				rec.otyp = StringEnum.GetStringValue(FutOrdType.RangeMarket);  // 範圍市價
			}
			else
			{
				rec.oprc = price.ToString(); // 限價、漲停、跌停、參考價
			}

			// In two-leg mode leg 1 (textSymb1) supplies buys and symb, and the main box supplies
			// sym2 and buy2.
			if (ccode.code.Equals(StringEnum.GetStringValue(FutOrdCmbf.Spread)))
			{
				rec.buys = btnBuy1.SelectedEx ? StringEnum.GetStringValue(OrdBS.Buy) : StringEnum.GetStringValue(OrdBS.Sell);  // 多方買賣
				rec.symb = textSymb1.Text;  // 多方商品
				rec.sym2 = textSymb.Text;   // 空方商品
				rec.buy2 = btnBuy2.SelectedEx ? StringEnum.GetStringValue(OrdBS.Buy) : StringEnum.GetStringValue(OrdBS.Sell);  // 空方買賣
			}
			else
			{
				rec.buys = btnBuy.SelectedEx ? StringEnum.GetStringValue(OrdBS.Buy) : StringEnum.GetStringValue(OrdBS.Sell);
				rec.symb = textSymb.Text;
			}
			AxOrdMgmt.FutureSendOrder(req, GetMainScreen().AxisMainWindow, 50, true);

			// After sending, the saved ORDER_CLEAR value decides what is wiped: "1" clears
			// symbols, names, price and quantity, "0" only the price, "2" only the quantity; any
			// other value keeps everything.
			string ClearValue = Pop("ORDER_CLEAR");
			if (ClearValue.Equals("1"))
			{
				// 全清
				textSymb1.Text = "";
				labSymbName1.Text = "";
				textSymb.Text = "";
				labSymbName.Text = "";
				axPrice.SetPrice(TPriceFlag.None, "");
				axQty.SetQty("");
			}
			else if (ClearValue.Equals("0"))
			{
				// 清價
				axPrice.SetPrice(TPriceFlag.None, "");
			}
			else if (ClearValue.Equals("2"))
			{
				// 清口數
				axQty.SetQty("");
			}

			return true;
		}

		/// <summary>
		/// Checks run in this order, and the first failure shows a message and focuses the field:
		/// leg 1 present (two-leg only), main symbol present, each symbol resolvable (only when
		/// AxisCode exists), quantity from 1 to 200, and a positive price. The price check applies
		/// only in single-leg mode with a plain price flag, so 0 with flag None fails while a
		/// market flag passes.
		/// </summary>
		private bool Verify(string cmbf)
		{
			if (cmbf.Equals(StringEnum.GetStringValue(FutOrdCmbf.Spread)) && string.IsNullOrWhiteSpace(textSymb1.Text))
			{
				MessageBox.Show(GetMainScreen().AxisMainWindow, "請輸入商品代碼", "選擇權下單",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				textSymb1.Focus();
				return false;
			}

			if (string.IsNullOrWhiteSpace(textSymb.Text))
			{
				MessageBox.Show(GetMainScreen().AxisMainWindow, "請輸入商品代碼", "選擇權下單",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				textSymb.Focus();
				return false;
			}

			if (AxisCode != null)
			{
				if (AxisCode.CommNrmCode(textSymb.Text, SymbMarket.Option) == null)
				{
					MessageBox.Show(GetMainScreen().AxisMainWindow, "查無商品，請重新輸入商品代碼", "選擇權下單",
						MessageBoxButtons.OK, MessageBoxIcon.Hand);
					textSymb.Focus();
					return false;
				}

				if (cmbf.Equals(StringEnum.GetStringValue(FutOrdCmbf.Spread)) && AxisCode.CommNrmCode(textSymb1.Text, SymbMarket.Option) == null)
				{
					MessageBox.Show(GetMainScreen().AxisMainWindow, "查無商品，請重新輸入商品代碼", "選擇權下單",
						MessageBoxButtons.OK, MessageBoxIcon.Hand);
					textSymb1.Focus();
					return false;
				}
			}

			decimal qty = axQty.GetQty();
			if (qty <= 0 || qty > 200)
			{
				MessageBox.Show(GetMainScreen().AxisMainWindow, "委託口數不合法，請輸入1-200口之間", "選擇權下單",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				axQty.SetQtyFocus();
				return false;
			}

			decimal p;

			if (cmbf.Equals(StringEnum.GetStringValue(FutOrdCmbf.Single)) &&
				axPrice.GetPrice(out p) == TPriceFlag.None && p <= 0)
			{
				MessageBox.Show(GetMainScreen().AxisMainWindow, "請輸入委託價格", "選擇權下單",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				axPrice.SetPriceFocus();
				return false;
			}

			return true;
		}

		/// <summary>
		/// Applies a trigger message made of newline-separated "KEY\tvalue" lines, in the order
		/// they arrive. Keys work against the current layout, so LEGS should come before OCOD, OCO1
		/// and BSCD. LEGS "1" selects index 0 and "2" selects index 1; any other LEGS value aborts
		/// with null, leaving the lines already applied in place. Unknown keys are skipped, and the
		/// reply "TX.ORDER.TRIGGER.OK" tells the sender it was handled.
		/// </summary>
		private string OrderTrigger(string message)
		{
			if (string.IsNullOrEmpty(message)) return null;

			bool symb_change = false;
			string[] eachs = message.Split('\n');
			for (int i = 0; i < eachs.Count(); i++)
			{
				string each = eachs[i];
				string key = TAxUtility.Parser(ref each, '\t').ToUpper();

				// LEGS is matched as a substring of the key, while every other key must match
				// exactly after upper-casing.
				if (key.IndexOf("LEGS") >= 0)
				{
					if (each.Equals("1"))
					{
						comboCmbf.SelectedIndex = 0;
					}
					else if (each.Equals("2"))
					{
						comboCmbf.SelectedIndex = 1;
					}
					else
					{
						return null;
					}
				}
				else if (key.Equals("STGY"))
				{
					ChangeStrategy(each);
				}
				else if (key.Equals("OCOD"))
				{
					TAxComboItem c = comboCmbf.SelectedItem as TAxComboItem;
					if (c != null && c.code.Equals(StringEnum.GetStringValue(FutOrdCmbf.Spread)))
					{
						textSymb1.Text = each;
					}
					else
					{
						// symb_change records whether the main symbol really changed, so a later
						// OPRC line can wait for the new symbol's data.
						symb_change = !each.Equals(textSymb.Text);
						textSymb.Tag = "xTrigger";
						textSymb.Text = each;
						textSymb.Tag = null;
					}
				}
				else if (key.Equals("OCO1"))
				{
					TAxComboItem c = comboCmbf.SelectedItem as TAxComboItem;
					if (c != null && c.code.Equals(StringEnum.GetStringValue(FutOrdCmbf.Spread)))
					{
						symb_change = !each.Equals(textSymb.Text);
						textSymb.Text = each;
					}
				}
				else if (key.Equals("BSCD"))
				{
					TAxComboItem c = comboCmbf.SelectedItem as TAxComboItem;
					if (c != null && c.code.Equals(StringEnum.GetStringValue(FutOrdCmbf.Spread)))
					{
						if (each.Equals("B"))
						{
							SetBuy1();
						}
						else
						{
							SetSell1();
						}
					}
					else
					{
						if (each.Equals("B"))
						{
							SetBuy();
						}
						else
						{
							SetSell();
						}
					}
				}
				else if (key.Equals("COND"))
				{
					if (each.Equals("I"))
					{
						SetCondition(btnIOC);
					}
					else if (each.Equals("F"))
					{
						SetCondition(btnFOK);
					}
					else
					{
						SetCondition(btnROD);
					}
				}
				else if (key.Equals("OPRC"))
				{
					// When the symbol changed, the price text is parked in axPrice.Tag and applied
					// by axPrice_onAfterTxReceive once the price box has loaded the new symbol.
					// Otherwise it is applied at once.
					if (symb_change)
					{
						axPrice.Tag = each;
					}
					else
					{
						ChangePrice(each);
					}
				}
				else if (key.Equals("OQTY"))
				{
					axQty.SetQty(each);
				}
				else if (key.Equals("NEWF"))
				{
					if (each.Equals("0"))
					{
						SetKind(btnNew);
					}
					else if (each.Equals("1"))
					{
						SetKind(btnOffset);
					}
					else
					{
						SetKind(btnAuto);
					}
				}
				else if (key.Equals("ACCN"))
				{
					ChangeAccount(each);
				}
			}

			return "TX.ORDER.TRIGGER.OK";
		}

		/// <summary>
		/// Turns a price text into a price-box setting. Codes S0 to S5 select reference, bid, ask,
		/// limit up, limit down and last price. The range-market keyword is tested before the
		/// market keyword because it contains it, and any other text is set as a literal price.
		/// </summary>
		private void ChangePrice(string value)
		{
			if (value.Equals("S0"))
			{
				// 參考價
				axPrice.SetPrice(TPriceFlag.Ref, "");
			}
			else if (value.Equals("S1"))
			{
				// 買一
				axPrice.SetPrice(TPriceFlag.Bid, "");
			}
			else if (value.Equals("S2"))
			{
				// 賣一
				axPrice.SetPrice(TPriceFlag.Ask, "");
			}
			else if (value.Equals("S3") || value.IndexOf("漲停") >= 0)
			{
				// 漲停
				axPrice.SetPrice(TPriceFlag.Up, "");
			}
			else if (value.Equals("S4") || value.IndexOf("跌停") >= 0)
			{
				//跌停
				axPrice.SetPrice(TPriceFlag.Down, "");
			}
			else if (value.Equals("S5"))
			{
				// 成交價
				axPrice.SetPrice(TPriceFlag.Last, "");
			}
			else if (value.IndexOf("範圍市價") >= 0)
			{
				// 範圍市價
				axPrice.SetPrice(TPriceFlag.Range, "");
			}
			else if (value.IndexOf("市價") >= 0)
			{
				// 市價
				axPrice.SetPrice(TPriceFlag.Market, "");
			}
			else
			{
				axPrice.SetPrice(TPriceFlag.None, value);
			}
		}

		/// <summary>
		/// Selects the strategy whose code equals value; with no match the selection stays as it
		/// was.
		/// </summary>
		private void ChangeStrategy(string value)
		{
			foreach (TAxComboItem strategy in comboStrategy.Items)
			{
				if (strategy.code.Equals(value))
				{
					comboStrategy.SelectedItem = strategy;
					return;
				}
			}
		}

		/// <summary>
		/// Selects the account whose code equals acno; with no match the selection stays as it was.
		/// </summary>
		private void ChangeAccount(string acno)
		{
			foreach (TAxAccountItem item in comboAcno.Items)
			{
				if (item.code.Equals(acno))
				{
					comboAcno.SelectedItem = item;
					return;
				}
			}
		}

		// <summary>
		// 計算預估保證金
		// </summary>
		private void CalculateMargin()
		{
			// The estimate needs AxisCode plus both replies since the last reset: SettlementMargin
			// comes from OubUpdate and Unit from OubUpdateFomq, and either one still at -999999
			// skips the update.
			if (AxisCode != null && SettlementMargin != -999999 && Unit != -999999)
			{
				decimal _result;

				FutOrdKind p = btnNew.SelectedEx ? FutOrdKind.New : btnOffset.SelectedEx ? FutOrdKind.Offset : FutOrdKind.Auto;

				decimal price;
				TPriceFlag f = axPrice.GetPrice(out price);

				TAxComboItem c = comboCmbf.SelectedItem as TAxComboItem;
				// In two-leg mode each leg gets its own quote set, with leg 1 using the
				// Last1/Bid/Ask/Up flags and the main symbol using Last2/Bid2/Ask2/Up2. Only a
				// plain market flag is passed as a market order, so range-market is passed as
				// normal.
				if (c != null && c.code.Equals(StringEnum.GetStringValue(FutOrdCmbf.Spread)))
				{
					// 一般

					OptMarginParam buyParam = new OptMarginParam()
					{
						Symb = textSymb1.Text,
						bs = btnBuy1.SelectedEx ? OrdBS.Buy : OrdBS.Sell,
						Current = axPrice.GetPrice(TPriceFlag.Last1),
						Bid = axPrice.GetPrice(TPriceFlag.Bid),
						Ask = axPrice.GetPrice(TPriceFlag.Ask),
						ULimited = axPrice.GetPrice(TPriceFlag.Up),
						TagCurrent = TagCurrent1
					};
					OptMarginParam sellParam = new OptMarginParam()
					{
						Symb = textSymb.Text,
						bs = btnBuy2.SelectedEx ? OrdBS.Buy : OrdBS.Sell,
						Current = axPrice.GetPrice(TPriceFlag.Last2),
						Bid = axPrice.GetPrice(TPriceFlag.Bid2),
						Ask = axPrice.GetPrice(TPriceFlag.Ask2),
						ULimited = axPrice.GetPrice(TPriceFlag.Up2),
						TagCurrent = TagCurrent2
					};

					_result = AxisCode.CalculateMultiOptionMargin(buyParam, sellParam, p,
						f == TPriceFlag.Market ? FutOrdType.Market : FutOrdType.Normal,
						price, axQty.GetQty(), SettlementMargin, RiskMarginA, RiskMarginB, Unit);

					buyParam.Dispose();
					sellParam.Dispose();
				}
				else
				{
					// For a single-leg market or range order the estimate uses the ask, or the
					// last price when the ask is 0. With ask 0 and last 52, for example, price
					// becomes 52.
					if (f == TPriceFlag.Market || f == TPriceFlag.Range)
					{
						// 市價
						decimal p1 = axPrice.GetPrice(TPriceFlag.Ask);
						decimal p2 = axPrice.GetPrice(TPriceFlag.Last);
						price = p1 != 0 ? p1 : p2;
					}

					decimal CurrentPoint;
					_result = AxisCode.CalculateOptionMargin(textSymb.Text, btnBuy.SelectedEx ? OrdBS.Buy : OrdBS.Sell, p,
						price, axQty.GetQty(), TagCurrent1, RiskMarginA, RiskMarginB, out CurrentPoint, Unit);
				}

				// The custom format adds thousands separators and up to ten decimals, so 12345.5
				// shows as "12,345.5" and a result of 0 shows as an empty number.
				tbMsg.DataUpdate(0, 1, string.Format("預估權利金/保證金：{0}", _result.ToString("#,#.##########")), false);
			}
		}

		/// <summary>
		/// Reads the option parameters, reserves FomqKey for the second request, and loads the lock
		/// and selector button images from the home folder.
		/// </summary>
		public override void onInitialize()
		{
			base.onInitialize();

			ParseOptionParams();

			FomqKey = TxKeyRequest();

			btnLock.Image = TAxUtility.StreamTSImage(GetHome, "KEY.PNG");
			btnSel.Image = TAxUtility.StreamTSImage(GetHome, "SELSYMB.PNG");
			btnSel1.Image = TAxUtility.StreamTSImage(GetHome, "SELSYMB.PNG");

            tbMsg.AutoFit();
		}

		/// <summary>
		/// Registers the tab order, then selects the first order type, which raises
		/// SelectedIndexChanged and runs SetCmbf when the selection actually changes.
		/// </summary>
		public override void onFire()
		{
			base.onFire();

			NewTabSequentialMember();

			textSymb.Focus();
			comboCmbf.SelectedIndex = 0;
		}

		/// <summary>
		/// When the base request goes out, the "vohofomq" request with the same body follows on the
		/// local path under FomqKey. It returns 1 in that case and 0 when the base send reports 0.
		/// </summary>
		public override int TxSend()
		{
			if (base.TxSend() != 0)
			{
				string mid;
				if (MakeVohoReqs(out mid))
				{
					SendTR("vohofomq", mid, userTHstat.UI_OOF, HTSTxPath.Local, FomqKey);
				}

				return 1;
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// Supplies the body for the form's own request. Before it goes out, all six cached values
		/// return to the -999999 sentinel and the message cells are cleared, so a reply for an
		/// older symbol cannot feed the next estimate. It returns false, sending nothing, when a
		/// needed symbol is empty.
		/// </summary>
		protected override bool MakeTxReqs(ref string TxReqs)
		{
			if (MakeVohoReqs(out TxReqs))
			{
				SettlementMargin = -999999;
				RiskMarginA = -999999;
				RiskMarginB = -999999;
				TagCurrent1 = -999999;
				TagCurrent2 = -999999;
				Unit = -999999;

				tbMsg.ClearCell(0, 0);
				tbMsg.ClearCell(0, 1);
				tbMsg.ClearCell(0, 2);
				tbMsg.ClearCell(0, 3);

				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Routes replies by key: TxKey to OubUpdate and FomqKey to OubUpdateFomq. Any other key
		/// goes only to the base handler.
		/// </summary>
		public override void onDllOub(byte Key, AxData Data)
		{
			base.onDllOub(Key, Data);

			if (Key == TxKey)
			{
				OubUpdate(Data.ptr, Data.len);
			}
			else if (Key == FomqKey)
			{
				OubUpdateFomq(Data.ptr, Data.len);
			}
		}

		/// <summary>
		/// Only the "TX.ORDER.TRIGGER" notice is handled; its reply is the result of OrderTrigger,
		/// and every other id gets null.
		/// </summary>
		public override object onMiscNotice(string id, object message)
		{
			if (id.Equals("TX.ORDER.TRIGGER"))
			{
				return OrderTrigger(message as string);
			}

			return null;
		}

		/// <summary>
		/// Reports the extra key so that the host also delivers replies tagged with FomqKey.
		/// </summary>
		public override byte[] TxKeyEx()
		{
			return new byte[] { FomqKey };
		}

		#region "UI事件處理"

		public override void onTxDispose()
		{
			base.onTxDispose();

			RemoveTabSequentialMember();
		}

		private void btnBuy_Click(object sender, EventArgs e)
		{
			SetBuy();
		}

		private void btnSell_Click(object sender, EventArgs e)
		{
			SetSell();
		}

		/// <summary>
		/// The stock, futures and emerging-market buttons broadcast a market change with "S", "F"
		/// or "E" instead of handling orders here.
		/// </summary>
		private void btnStk_Click(object sender, EventArgs e)
		{
			TxMessageBroadcast("HORIZONTAL.ORDERBOX.CHANGE.MARKET", "S");
		}

		private void btnFut_Click(object sender, EventArgs e)
		{
			TxMessageBroadcast("HORIZONTAL.ORDERBOX.CHANGE.MARKET", "F");
		}

		private void btnEmg_Click(object sender, EventArgs e)
		{
			TxMessageBroadcast("HORIZONTAL.ORDERBOX.CHANGE.MARKET", "E");
		}

		private void comboCmbf_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetCmbf();
		}

		/// <summary>
		/// Changing the strategy clears the inputs and re-applies leg 1's current side, so leg 2 is
		/// recomputed with the new strategy's rule.
		/// </summary>
		private void comboStrategy_SelectedIndexChanged(object sender, EventArgs e)
		{
			Clear();

			if (btnBuy1.SelectedEx)
			{
				SetBuy1();
			}
			else
			{
				SetSell1();
			}
		}

		private void btnBuy1_Click(object sender, EventArgs e)
		{
			SetBuy1();
		}

		private void btnSell1_Click(object sender, EventArgs e)
		{
			SetSell1();
		}

		private void btnBuy2_Click(object sender, EventArgs e)
		{
			SetBuy2();
		}

		private void btnSell2_Click(object sender, EventArgs e)
		{
			SetSell2();
		}

		private void btnKind_Click(object sender, EventArgs e)
		{
			SetKind(sender as TAxButton);
		}

		private void btnCondition_Click(object sender, EventArgs e)
		{
			SetCondition(sender as TAxButton);
		}

		/// <summary>
		/// A price edit first adjusts the time-in-force and then recomputes the margin, so the
		/// estimate sees the final condition.
		/// </summary>
		private void axPrice_onPriceChanged()
		{
			PriceChangeCondition();
			CalculateMargin();
		}

		private void btnClear_Click(object sender, EventArgs e)
		{
			Clear();
		}

		/// <summary>
		/// Opens the order-password view for the selected account, passing its code in the view's
		/// parameter string. It does nothing when no account is selected.
		/// </summary>
		private void btnLock_Click(object sender, EventArgs e)
		{
			TAxAccountItem acno = comboAcno.SelectedItem as TAxAccountItem;
			if (acno != null)
			{
				CreateView(userWHtype.CUSTOM, "TS080941", string.Format("/t/s/p5/dOrderACCN\t{0}\n", acno.code));
			}
		}

		/// <summary>
		/// In two-leg mode the multi-leg picker is opened for leg 2, otherwise the normal option
		/// code picker. Only the first tab-separated field of the result goes into the box, and
		/// that text change then triggers ChangeSymbol.
		/// </summary>
		private void btnSel_Click(object sender, EventArgs e)
		{
			if (AxisCode != null)
			{
				string Symb;
				TAxComboItem Item = comboCmbf.SelectedItem as TAxComboItem;
				if (Item != null && Item.code.Equals(StringEnum.GetStringValue(FutOrdCmbf.Spread)))
				{
					// 一般
					Symb = SelectMultiSymbol(btnSel.Left, btnSel.Top, 2);
				}
				else
				{
					// 商品同動
					Symb = AxisCode.GetCodeByDlg(PointToScreen(new Point(btnSel.Left, btnSel.Top)), SyncMarketActually(), CodeDataKind.Option, GetMainScreen().AxisMainWindow);
				}

				if (!string.IsNullOrEmpty(Symb))
				{
					textSymb.Text = TAxUtility.Parser(ref Symb, '\t');
					textSymb.Focus();
				}
			}
		}

		/// <summary>
		/// Acts only in two-leg mode, picking leg 1 through the multi-leg picker.
		/// </summary>
		private void btnSel1_Click(object sender, EventArgs e)
		{
			TAxComboItem Item = comboCmbf.SelectedItem as TAxComboItem;
			if (Item != null && Item.code.Equals(StringEnum.GetStringValue(FutOrdCmbf.Spread)))
			{
				// 一般
				string Symb = SelectMultiSymbol(btnSel1.Left, btnSel1.Top, 1);

				if (!string.IsNullOrEmpty(Symb))
				{
					textSymb1.Text = TAxUtility.Parser(ref Symb, '\t');
					textSymb1.Focus();
				}
			}
		}

		private void textSymb_TextChanged(object sender, EventArgs e)
		{
			ChangeSymbol();
		}

		private void textSymb1_TextChanged(object sender, EventArgs e)
		{
			ChangeSymbol1();
		}

		private void btnOrder_Click(object sender, EventArgs e)
		{
			if (NewOrder())
			{
				if (textSymb1.Visible)
				{
					textSymb1.Focus();
				}
				else
				{
					textSymb.Focus();
				}
			}
		}

		private void btnAddTemp_Click(object sender, EventArgs e)
		{
			// 加入暫存
		}

		/// <summary>
		/// Applies the price parked by OrderTrigger once the price box has received data for the
		/// new symbol, then clears the slot so it is used only once. It always reports true.
		/// </summary>
		private bool axPrice_onAfterTxReceive()
		{
			string Command = axPrice.Tag as string;
			if (Command != null && !string.IsNullOrEmpty(Command))
			{
				ChangePrice(Command);
			}
			axPrice.Tag = null;
			return true;
		}

		/// <summary>
		/// Shared by both symbol boxes: a click or focus selects the whole text so that typing
		/// replaces it.
		/// </summary>
		private void textSymb_Click(object sender, EventArgs e)
		{
			TextBox text = sender as TextBox;
			if (text != null)
			{
				text.SelectAll();
			}
		}

		private void textSymb_Enter(object sender, EventArgs e)
		{
			TextBox text = sender as TextBox;
			if (text != null)
			{
				text.SelectAll();
			}
		}

		private void axQty_onAmountChanged()
		{
			CalculateMargin();
		}
		#endregion

		#region "Windows Form Designer generated code"

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The comboCmbf item codes "1" and "2" and the strategy codes "0" to "5" set here are the
		/// values that SetCmbf, the leg setters, SelectMultiSymbol and OrderTrigger compare
		/// against, so they must stay in step.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            TorneNex.TAxComboItem taxComboItem1 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem2 = new TorneNex.TAxComboItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.FTbCell ftbCell1 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell ftbCell2 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell ftbCell3 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell ftbCell4 = new RalvoTia.FTbCell();
            RalvoTia.FTbColumn ftbColumn1 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn ftbColumn2 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn ftbColumn3 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn ftbColumn4 = new RalvoTia.FTbColumn();
            RalvoTia.FTbRow ftbRow1 = new RalvoTia.FTbRow();
            TorneNex.TAxComboItem taxComboItem3 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem4 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem5 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem6 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem7 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem8 = new TorneNex.TAxComboItem();
            this.btnLock = new RalvoTia.TAxButton();
            this.btnSell = new RalvoTia.TAxButton();
            this.btnBuy = new RalvoTia.TAxButton();
            this.btnEmg = new RalvoTia.TAxButton();
            this.btnOpt = new RalvoTia.TAxButton();
            this.btnFut = new RalvoTia.TAxButton();
            this.btnStk = new RalvoTia.TAxButton();
            this.comboAcno = new RalvoTia.TAxComboBox();
            this.comboCmbf = new RalvoTia.TAxComboBox();
            this.btnFOK = new RalvoTia.TAxButton();
            this.btnIOC = new RalvoTia.TAxButton();
            this.btnROD = new RalvoTia.TAxButton();
            this.btnOffset = new RalvoTia.TAxButton();
            this.btnNew = new RalvoTia.TAxButton();
            this.btnAuto = new RalvoTia.TAxButton();
            this.tbMsg = new RalvoTia.TAxTable();
            this.btnAddTemp = new RalvoTia.TAxButton();
            this.btnClear = new RalvoTia.TAxButton();
            this.btnOrder = new RalvoTia.TAxButton();
            this.labQty = new System.Windows.Forms.Label();
            this.labPrice = new System.Windows.Forms.Label();
            this.labSymbName = new System.Windows.Forms.Label();
            this.btnSel = new RalvoTia.TAxButton();
            this.textSymb = new System.Windows.Forms.TextBox();
            this.labSymb = new System.Windows.Forms.Label();
            this.labSymbName1 = new System.Windows.Forms.Label();
            this.btnSel1 = new RalvoTia.TAxButton();
            this.textSymb1 = new System.Windows.Forms.TextBox();
            this.btnSell1 = new RalvoTia.TAxButton();
            this.btnBuy1 = new RalvoTia.TAxButton();
            this.btnSell2 = new RalvoTia.TAxButton();
            this.btnBuy2 = new RalvoTia.TAxButton();
            this.comboStrategy = new RalvoTia.TAxComboBox();
            this.axPrice = new QuaraNo.TAxPrice();
            this.axQty = new QuaraNo.TAxAmount();
            ((System.ComponentModel.ISupportInitialize)(this.tbMsg)).BeginInit();
            this.SuspendLayout();
            // 
            // btnLock
            // 
            this.btnLock.AutoEllipsisEx = false;
            this.btnLock.AutoZoom = false;
            this.btnLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLock.CustomBackgroundColor = false;
            this.btnLock.FocusedWithoutFrame = true;
            this.btnLock.Location = new System.Drawing.Point(358, 2);
            this.btnLock.Margin = new System.Windows.Forms.Padding(0);
            this.btnLock.Name = "btnLock";
            this.btnLock.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnLock.SelectedEx = false;
            this.btnLock.Size = new System.Drawing.Size(27, 27);
            this.btnLock.TabIndex = 31;
            this.btnLock.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleLeft;
            this.btnLock.ToolTipText = "變更下單密碼";
            this.btnLock.UseVisualStyleBackColor = true;
            this.btnLock.Click += new System.EventHandler(this.btnLock_Click);
            // 
            // btnSell
            // 
            this.btnSell.AutoEllipsisEx = false;
            this.btnSell.AutoZoom = false;
            this.btnSell.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSell.CustomBackgroundColor = false;
            this.btnSell.FocusedWithoutFrame = false;
            this.btnSell.Font = new System.Drawing.Font("微軟正黑體", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnSell.Location = new System.Drawing.Point(58, 31);
            this.btnSell.Margin = new System.Windows.Forms.Padding(0);
            this.btnSell.Name = "btnSell";
            this.btnSell.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSell.SelectedEx = false;
            this.btnSell.Size = new System.Drawing.Size(55, 56);
            this.btnSell.TabIndex = 30;
            this.btnSell.Text = "賣";
            this.btnSell.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnSell.ToolTipText = "賣出";
            this.btnSell.UseVisualStyleBackColor = false;
            this.btnSell.Click += new System.EventHandler(this.btnSell_Click);
            // 
            // btnBuy
            // 
            this.btnBuy.AutoEllipsisEx = false;
            this.btnBuy.AutoZoom = false;
            this.btnBuy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuy.CustomBackgroundColor = false;
            this.btnBuy.FocusedWithoutFrame = false;
            this.btnBuy.Font = new System.Drawing.Font("微軟正黑體", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnBuy.Location = new System.Drawing.Point(2, 31);
            this.btnBuy.Margin = new System.Windows.Forms.Padding(0);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnBuy.SelectedEx = false;
            this.btnBuy.Size = new System.Drawing.Size(55, 56);
            this.btnBuy.TabIndex = 29;
            this.btnBuy.Text = "買";
            this.btnBuy.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnBuy.ToolTipText = "買進";
            this.btnBuy.UseVisualStyleBackColor = false;
            this.btnBuy.Click += new System.EventHandler(this.btnBuy_Click);
            // 
            // btnEmg
            // 
            this.btnEmg.AutoEllipsisEx = false;
            this.btnEmg.AutoZoom = false;
            this.btnEmg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmg.CustomBackgroundColor = false;
            this.btnEmg.FocusedWithoutFrame = true;
            this.btnEmg.Location = new System.Drawing.Point(86, 2);
            this.btnEmg.Margin = new System.Windows.Forms.Padding(0);
            this.btnEmg.Name = "btnEmg";
            this.btnEmg.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnEmg.SelectedEx = false;
            this.btnEmg.Size = new System.Drawing.Size(27, 27);
            this.btnEmg.TabIndex = 28;
            this.btnEmg.Text = "興";
            this.btnEmg.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnEmg.ToolTipText = "興櫃";
            this.btnEmg.UseVisualStyleBackColor = true;
            this.btnEmg.Click += new System.EventHandler(this.btnEmg_Click);
            // 
            // btnOpt
            // 
            this.btnOpt.AutoEllipsisEx = false;
            this.btnOpt.AutoZoom = false;
            this.btnOpt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOpt.CustomBackgroundColor = false;
            this.btnOpt.FocusedWithoutFrame = true;
            this.btnOpt.Location = new System.Drawing.Point(58, 2);
            this.btnOpt.Margin = new System.Windows.Forms.Padding(0);
            this.btnOpt.Name = "btnOpt";
            this.btnOpt.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnOpt.SelectedEx = true;
            this.btnOpt.Size = new System.Drawing.Size(27, 27);
            this.btnOpt.TabIndex = 27;
            this.btnOpt.Text = "權";
            this.btnOpt.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnOpt.ToolTipText = "選擇權";
            this.btnOpt.UseVisualStyleBackColor = true;
            // 
            // btnFut
            // 
            this.btnFut.AutoEllipsisEx = false;
            this.btnFut.AutoZoom = false;
            this.btnFut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFut.CustomBackgroundColor = false;
            this.btnFut.FocusedWithoutFrame = true;
            this.btnFut.Location = new System.Drawing.Point(30, 2);
            this.btnFut.Margin = new System.Windows.Forms.Padding(0);
            this.btnFut.Name = "btnFut";
            this.btnFut.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnFut.SelectedEx = false;
            this.btnFut.Size = new System.Drawing.Size(27, 27);
            this.btnFut.TabIndex = 26;
            this.btnFut.Text = "期";
            this.btnFut.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnFut.ToolTipText = "期貨";
            this.btnFut.UseVisualStyleBackColor = true;
            this.btnFut.Click += new System.EventHandler(this.btnFut_Click);
            // 
            // btnStk
            // 
            this.btnStk.AutoEllipsisEx = false;
            this.btnStk.AutoZoom = false;
            this.btnStk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStk.CustomBackgroundColor = false;
            this.btnStk.FocusedWithoutFrame = true;
            this.btnStk.Location = new System.Drawing.Point(2, 2);
            this.btnStk.Margin = new System.Windows.Forms.Padding(0);
            this.btnStk.Name = "btnStk";
            this.btnStk.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnStk.SelectedEx = false;
            this.btnStk.Size = new System.Drawing.Size(27, 27);
            this.btnStk.TabIndex = 25;
            this.btnStk.Text = "證";
            this.btnStk.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnStk.ToolTipText = "證券";
            this.btnStk.UseVisualStyleBackColor = true;
            this.btnStk.Click += new System.EventHandler(this.btnStk_Click);
            // 
            // comboAcno
            // 
            this.comboAcno.Attributes = ((ulong)(0ul));
            this.comboAcno.AutoTrigger = false;
            this.comboAcno.AutoZoom = false;
            this.comboAcno.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.comboAcno.CustomBackgroundColor = false;
            this.comboAcno.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAcno.DropDownHeight = 214;
            this.comboAcno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAcno.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.comboAcno.FormattingEnabled = true;
            this.comboAcno.IntegralHeight = false;
            this.comboAcno.ItemHeight = 21;
            this.comboAcno.Location = new System.Drawing.Point(117, 2);
            this.comboAcno.Margin = new System.Windows.Forms.Padding(0);
            this.comboAcno.Name = "comboAcno";
            this.comboAcno.Size = new System.Drawing.Size(240, 27);
            this.comboAcno.Skip = false;
            this.comboAcno.TabIndex = 24;
            this.comboAcno.ToUpper = true;
            this.comboAcno.TxId = "ACCNF";
            this.comboAcno.TxIOSeqNo = 0;
            this.comboAcno.TxLength = 0;
            this.comboAcno.TxMode = TorneNex.HTSTxMode.Local;
            // 
            // comboCmbf
            // 
            this.comboCmbf.Attributes = ((ulong)(0ul));
            this.comboCmbf.AutoTrigger = false;
            this.comboCmbf.AutoZoom = false;
            this.comboCmbf.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.comboCmbf.CustomBackgroundColor = false;
            this.comboCmbf.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboCmbf.DropDownHeight = 214;
            this.comboCmbf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCmbf.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.comboCmbf.FormattingEnabled = true;
            this.comboCmbf.IntegralHeight = false;
            this.comboCmbf.ItemHeight = 21;
            taxComboItem1.code = "1";
            taxComboItem1.image = null;
            taxComboItem1.name = "單式";
            taxComboItem1.tag = null;
            taxComboItem1.type = TorneNex.HTSMember.DataCell;
            taxComboItem2.code = "2";
            taxComboItem2.image = null;
            taxComboItem2.name = "複式";
            taxComboItem2.tag = null;
            taxComboItem2.type = TorneNex.HTSMember.DataCell;
            this.comboCmbf.Items.AddRange(new object[] {
            taxComboItem1,
            taxComboItem2});
            this.comboCmbf.Location = new System.Drawing.Point(389, 2);
            this.comboCmbf.Margin = new System.Windows.Forms.Padding(0);
            this.comboCmbf.Name = "comboCmbf";
            this.comboCmbf.Size = new System.Drawing.Size(86, 27);
            this.comboCmbf.Skip = false;
            this.comboCmbf.TabIndex = 55;
            this.comboCmbf.ToUpper = true;
            this.comboCmbf.TxId = "";
            this.comboCmbf.TxIOSeqNo = 0;
            this.comboCmbf.TxLength = 0;
            this.comboCmbf.TxMode = TorneNex.HTSTxMode.Local;
            this.comboCmbf.SelectedIndexChanged += new System.EventHandler(this.comboCmbf_SelectedIndexChanged);
            // 
            // btnFOK
            // 
            this.btnFOK.AutoEllipsisEx = false;
            this.btnFOK.AutoZoom = false;
            this.btnFOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFOK.CustomBackgroundColor = false;
            this.btnFOK.FocusedWithoutFrame = false;
            this.btnFOK.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFOK.Location = new System.Drawing.Point(587, 60);
            this.btnFOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnFOK.Name = "btnFOK";
            this.btnFOK.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(230)))), ((int)(((byte)(32)))));
            this.btnFOK.SelectedEx = false;
            this.btnFOK.Size = new System.Drawing.Size(53, 27);
            this.btnFOK.TabIndex = 54;
            this.btnFOK.Tag = "";
            this.btnFOK.Text = "FOK";
            this.btnFOK.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnFOK.ToolTipText = "";
            this.btnFOK.UseVisualStyleBackColor = true;
            this.btnFOK.Click += new System.EventHandler(this.btnCondition_Click);
            // 
            // btnIOC
            // 
            this.btnIOC.AutoEllipsisEx = false;
            this.btnIOC.AutoZoom = false;
            this.btnIOC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIOC.CustomBackgroundColor = false;
            this.btnIOC.FocusedWithoutFrame = false;
            this.btnIOC.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIOC.Location = new System.Drawing.Point(533, 60);
            this.btnIOC.Margin = new System.Windows.Forms.Padding(0);
            this.btnIOC.Name = "btnIOC";
            this.btnIOC.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(230)))), ((int)(((byte)(32)))));
            this.btnIOC.SelectedEx = false;
            this.btnIOC.Size = new System.Drawing.Size(53, 27);
            this.btnIOC.TabIndex = 53;
            this.btnIOC.Tag = "";
            this.btnIOC.Text = "IOC";
            this.btnIOC.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnIOC.ToolTipText = "";
            this.btnIOC.UseVisualStyleBackColor = true;
            this.btnIOC.Click += new System.EventHandler(this.btnCondition_Click);
            // 
            // btnROD
            // 
            this.btnROD.AutoEllipsisEx = false;
            this.btnROD.AutoZoom = false;
            this.btnROD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnROD.CustomBackgroundColor = false;
            this.btnROD.FocusedWithoutFrame = false;
            this.btnROD.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnROD.Location = new System.Drawing.Point(479, 60);
            this.btnROD.Margin = new System.Windows.Forms.Padding(0);
            this.btnROD.Name = "btnROD";
            this.btnROD.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(230)))), ((int)(((byte)(32)))));
            this.btnROD.SelectedEx = false;
            this.btnROD.Size = new System.Drawing.Size(53, 27);
            this.btnROD.TabIndex = 52;
            this.btnROD.Tag = "";
            this.btnROD.Text = "ROD";
            this.btnROD.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnROD.ToolTipText = "";
            this.btnROD.UseVisualStyleBackColor = true;
            this.btnROD.Click += new System.EventHandler(this.btnCondition_Click);
            // 
            // btnOffset
            // 
            this.btnOffset.AutoEllipsisEx = false;
            this.btnOffset.AutoZoom = false;
            this.btnOffset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOffset.CustomBackgroundColor = false;
            this.btnOffset.FocusedWithoutFrame = false;
            this.btnOffset.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnOffset.Location = new System.Drawing.Point(587, 31);
            this.btnOffset.Margin = new System.Windows.Forms.Padding(0);
            this.btnOffset.Name = "btnOffset";
            this.btnOffset.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(139)))), ((int)(((byte)(255)))));
            this.btnOffset.SelectedEx = false;
            this.btnOffset.Size = new System.Drawing.Size(53, 27);
            this.btnOffset.TabIndex = 51;
            this.btnOffset.Tag = "";
            this.btnOffset.Text = "平倉";
            this.btnOffset.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnOffset.ToolTipText = "";
            this.btnOffset.UseVisualStyleBackColor = true;
            this.btnOffset.Click += new System.EventHandler(this.btnKind_Click);
            // 
            // btnNew
            // 
            this.btnNew.AutoEllipsisEx = false;
            this.btnNew.AutoZoom = false;
            this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNew.CustomBackgroundColor = false;
            this.btnNew.FocusedWithoutFrame = false;
            this.btnNew.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnNew.Location = new System.Drawing.Point(533, 31);
            this.btnNew.Margin = new System.Windows.Forms.Padding(0);
            this.btnNew.Name = "btnNew";
            this.btnNew.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(139)))), ((int)(((byte)(255)))));
            this.btnNew.SelectedEx = false;
            this.btnNew.Size = new System.Drawing.Size(53, 27);
            this.btnNew.TabIndex = 50;
            this.btnNew.Tag = "";
            this.btnNew.Text = "新倉";
            this.btnNew.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnNew.ToolTipText = "";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnKind_Click);
            // 
            // btnAuto
            // 
            this.btnAuto.AutoEllipsisEx = false;
            this.btnAuto.AutoZoom = false;
            this.btnAuto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAuto.CustomBackgroundColor = false;
            this.btnAuto.FocusedWithoutFrame = false;
            this.btnAuto.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnAuto.Location = new System.Drawing.Point(479, 31);
            this.btnAuto.Margin = new System.Windows.Forms.Padding(0);
            this.btnAuto.Name = "btnAuto";
            this.btnAuto.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(139)))), ((int)(((byte)(255)))));
            this.btnAuto.SelectedEx = false;
            this.btnAuto.Size = new System.Drawing.Size(53, 27);
            this.btnAuto.TabIndex = 49;
            this.btnAuto.Tag = "";
            this.btnAuto.Text = "自動";
            this.btnAuto.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnAuto.ToolTipText = "";
            this.btnAuto.UseVisualStyleBackColor = true;
            this.btnAuto.Click += new System.EventHandler(this.btnKind_Click);
            // 
            // tbMsg
            // 
            this.tbMsg.AllowUserToAddRows = false;
            this.tbMsg.AllowUserToDeleteRows = false;
            this.tbMsg.AllowUserToResizeColumns = false;
            this.tbMsg.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbMsg.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tbMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbMsg.AutoZoom = false;
            this.tbMsg.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.tbMsg.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbMsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbMsg.CellPaddingSize = new System.Drawing.SizeF(4F, 4F);
            this.tbMsg.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tbMsg.DefaultCellStyle = dataGridViewCellStyle2;
            this.tbMsg.EnableHeadersVisualStyles = false;
            this.tbMsg.EvenRowBackColorIndex = TorneNex.HTSColorIndex.BACKGROUND_A1;
            this.tbMsg.FillColumnsSize = true;
            this.tbMsg.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tbMsg.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tbMsg.IsModeDesigner = false;
            this.tbMsg.Location = new System.Drawing.Point(644, 2);
            this.tbMsg.Margin = new System.Windows.Forms.Padding(0);
            this.tbMsg.MultiSelect = false;
            this.tbMsg.Name = "tbMsg";
            this.tbMsg.OddRowBackColorIndex = TorneNex.HTSColorIndex.BACKGROUND_A1;
            this.tbMsg.ReadOnly = true;
            this.tbMsg.RowHeadersVisible = false;
            this.tbMsg.RowTemplate.Height = 24;
            this.tbMsg.RtsShowyMode = TorneNex.HTSRtsShowyMode.OneMode;
            this.tbMsg.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbMsg.Size = new System.Drawing.Size(818, 27);
            this.tbMsg.TabIndex = 48;
            ftbCell1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            ftbCell1.Angle = 0F;
            ftbCell1.Attributes = ((ulong)(0ul));
            ftbCell1.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            ftbCell1.Border = true;
            ftbCell1.ColIndex = 0;
            ftbCell1.Font = null;
            ftbCell1.ForeColorIndex = TorneNex.HTSColorIndex.FOREGROUND_A21;
            ftbCell1.Gradient = 0;
            ftbCell1.Raw = "";
            ftbCell1.RowIndex = 0;
            ftbCell1.RtsShowyMode = TorneNex.HTSRtsShowyMode.RawOne;
            ftbCell1.RtsTime = ((long)(0));
            ftbCell1.Skip = false;
            ftbCell1.Text = "";
            ftbCell1.TxId = "";
            ftbCell1.TxLength = 0;
            ftbCell1.TxMode = TorneNex.HTSTxMode.Local;
            ftbCell1.TxSeqNo = 0;
            ftbCell2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            ftbCell2.Angle = 0F;
            ftbCell2.Attributes = ((ulong)(0ul));
            ftbCell2.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            ftbCell2.Border = true;
            ftbCell2.ColIndex = 1;
            ftbCell2.Font = null;
            ftbCell2.ForeColorIndex = TorneNex.HTSColorIndex.FOREGROUND_A21;
            ftbCell2.Gradient = 0;
            ftbCell2.Raw = "";
            ftbCell2.RowIndex = 0;
            ftbCell2.RtsShowyMode = TorneNex.HTSRtsShowyMode.RawOne;
            ftbCell2.RtsTime = ((long)(0));
            ftbCell2.Skip = false;
            ftbCell2.Text = "";
            ftbCell2.TxId = "";
            ftbCell2.TxLength = 0;
            ftbCell2.TxMode = TorneNex.HTSTxMode.Local;
            ftbCell2.TxSeqNo = 0;
            ftbCell3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            ftbCell3.Angle = 0F;
            ftbCell3.Attributes = ((ulong)(0ul));
            ftbCell3.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            ftbCell3.Border = true;
            ftbCell3.ColIndex = 2;
            ftbCell3.Font = null;
            ftbCell3.ForeColorIndex = TorneNex.HTSColorIndex.FOREGROUND_A21;
            ftbCell3.Gradient = 0;
            ftbCell3.Raw = "";
            ftbCell3.RowIndex = 0;
            ftbCell3.RtsShowyMode = TorneNex.HTSRtsShowyMode.RawOne;
            ftbCell3.RtsTime = ((long)(0));
            ftbCell3.Skip = false;
            ftbCell3.Text = "";
            ftbCell3.TxId = "";
            ftbCell3.TxLength = 0;
            ftbCell3.TxMode = TorneNex.HTSTxMode.Local;
            ftbCell3.TxSeqNo = 0;
            ftbCell4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            ftbCell4.Angle = 0F;
            ftbCell4.Attributes = ((ulong)(0ul));
            ftbCell4.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            ftbCell4.Border = true;
            ftbCell4.ColIndex = 3;
            ftbCell4.Font = null;
            ftbCell4.ForeColorIndex = TorneNex.HTSColorIndex.FOREGROUND_A22;
            ftbCell4.Gradient = 0;
            ftbCell4.Raw = "";
            ftbCell4.RowIndex = 0;
            ftbCell4.RtsShowyMode = TorneNex.HTSRtsShowyMode.RawOne;
            ftbCell4.RtsTime = ((long)(0));
            ftbCell4.Skip = false;
            ftbCell4.Text = "";
            ftbCell4.TxId = "";
            ftbCell4.TxLength = 0;
            ftbCell4.TxMode = TorneNex.HTSTxMode.Local;
            ftbCell4.TxSeqNo = 0;
            this.tbMsg.TSettings.Cells.Add(ftbCell1);
            this.tbMsg.TSettings.Cells.Add(ftbCell2);
            this.tbMsg.TSettings.Cells.Add(ftbCell3);
            this.tbMsg.TSettings.Cells.Add(ftbCell4);
            ftbColumn1.Adjustment = RalvoTia.modeColumnWidthAdjustment.Auto;
            ftbColumn1.Appearance = RalvoTia.styleAppearance.Raw;
            ftbColumn1.Font = null;
            ftbColumn1.Visible = true;
            ftbColumn1.Width = 2;
            ftbColumn2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fix;
            ftbColumn2.Appearance = RalvoTia.styleAppearance.Raw;
            ftbColumn2.Font = null;
            ftbColumn2.Visible = true;
            ftbColumn2.Width = 2;
            ftbColumn3.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fix;
            ftbColumn3.Appearance = RalvoTia.styleAppearance.Raw;
            ftbColumn3.Font = null;
            ftbColumn3.Visible = true;
            ftbColumn3.Width = 2;
            ftbColumn4.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fix;
            ftbColumn4.Appearance = RalvoTia.styleAppearance.Raw;
            ftbColumn4.Font = null;
            ftbColumn4.Visible = true;
            ftbColumn4.Width = 2;
            this.tbMsg.TSettings.Cols.Add(ftbColumn1);
            this.tbMsg.TSettings.Cols.Add(ftbColumn2);
            this.tbMsg.TSettings.Cols.Add(ftbColumn3);
            this.tbMsg.TSettings.Cols.Add(ftbColumn4);
            ftbRow1.Adjustment = RalvoTia.modeRowHeightAdjustment.Fix;
            ftbRow1.Appearance = RalvoTia.styleAppearance.Raw;
            ftbRow1.Height = 2;
            ftbRow1.Visible = true;
            this.tbMsg.TSettings.Rows.Add(ftbRow1);
            this.tbMsg.TxId = "";
            this.tbMsg.TxIdValue = "";
            this.tbMsg.TxIOSeqNo = 0;
            this.tbMsg.TxMode = TorneNex.HTSTxMode.Local;
            // 
            // btnAddTemp
            // 
            this.btnAddTemp.AutoEllipsisEx = false;
            this.btnAddTemp.AutoZoom = false;
            this.btnAddTemp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddTemp.CustomBackgroundColor = false;
            this.btnAddTemp.FocusedWithoutFrame = true;
            this.btnAddTemp.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnAddTemp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAddTemp.Location = new System.Drawing.Point(1134, 60);
            this.btnAddTemp.Margin = new System.Windows.Forms.Padding(0);
            this.btnAddTemp.Name = "btnAddTemp";
            this.btnAddTemp.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnAddTemp.SelectedEx = false;
            this.btnAddTemp.Size = new System.Drawing.Size(90, 27);
            this.btnAddTemp.TabIndex = 47;
            this.btnAddTemp.Text = "加入暫存";
            this.btnAddTemp.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnAddTemp.ToolTipText = "";
            this.btnAddTemp.UseVisualStyleBackColor = true;
            this.btnAddTemp.Visible = false;
            this.btnAddTemp.Click += new System.EventHandler(this.btnAddTemp_Click);
            // 
            // btnClear
            // 
            this.btnClear.AutoEllipsisEx = false;
            this.btnClear.AutoZoom = false;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.CustomBackgroundColor = false;
            this.btnClear.FocusedWithoutFrame = true;
            this.btnClear.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnClear.Location = new System.Drawing.Point(1043, 60);
            this.btnClear.Margin = new System.Windows.Forms.Padding(0);
            this.btnClear.Name = "btnClear";
            this.btnClear.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnClear.SelectedEx = false;
            this.btnClear.Size = new System.Drawing.Size(90, 27);
            this.btnClear.TabIndex = 46;
            this.btnClear.Text = "清除";
            this.btnClear.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnClear.ToolTipText = "";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnOrder
            // 
            this.btnOrder.AutoEllipsisEx = false;
            this.btnOrder.AutoZoom = false;
            this.btnOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOrder.CustomBackgroundColor = false;
            this.btnOrder.FocusedWithoutFrame = false;
            this.btnOrder.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnOrder.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnOrder.Location = new System.Drawing.Point(952, 60);
            this.btnOrder.Margin = new System.Windows.Forms.Padding(0);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnOrder.SelectedEx = false;
            this.btnOrder.Size = new System.Drawing.Size(90, 27);
            this.btnOrder.TabIndex = 45;
            this.btnOrder.Text = "下單";
            this.btnOrder.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnOrder.ToolTipText = "";
            this.btnOrder.UseVisualStyleBackColor = true;
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // labQty
            // 
            this.labQty.AutoSize = true;
            this.labQty.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labQty.Location = new System.Drawing.Point(644, 35);
            this.labQty.Margin = new System.Windows.Forms.Padding(0);
            this.labQty.Name = "labQty";
            this.labQty.Size = new System.Drawing.Size(43, 19);
            this.labQty.TabIndex = 44;
            this.labQty.Text = "口數:";
            // 
            // labPrice
            // 
            this.labPrice.AutoSize = true;
            this.labPrice.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labPrice.Location = new System.Drawing.Point(644, 64);
            this.labPrice.Margin = new System.Windows.Forms.Padding(0);
            this.labPrice.Name = "labPrice";
            this.labPrice.Size = new System.Drawing.Size(43, 19);
            this.labPrice.TabIndex = 43;
            this.labPrice.Text = "價格:";
            // 
            // labSymbName
            // 
            this.labSymbName.BackColor = System.Drawing.Color.White;
            this.labSymbName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSymbName.Location = new System.Drawing.Point(266, 60);
            this.labSymbName.Margin = new System.Windows.Forms.Padding(0);
            this.labSymbName.Name = "labSymbName";
            this.labSymbName.Size = new System.Drawing.Size(209, 27);
            this.labSymbName.TabIndex = 41;
            // 
            // btnSel
            // 
            this.btnSel.AutoEllipsisEx = false;
            this.btnSel.AutoZoom = false;
            this.btnSel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSel.CustomBackgroundColor = false;
            this.btnSel.FocusedWithoutFrame = false;
            this.btnSel.Location = new System.Drawing.Point(238, 60);
            this.btnSel.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel.Name = "btnSel";
            this.btnSel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSel.SelectedEx = false;
            this.btnSel.Size = new System.Drawing.Size(27, 27);
            this.btnSel.TabIndex = 40;
            this.btnSel.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleLeft;
            this.btnSel.ToolTipText = "選擇商品";
            this.btnSel.UseVisualStyleBackColor = true;
            this.btnSel.Click += new System.EventHandler(this.btnSel_Click);
            // 
            // textSymb
            // 
            this.textSymb.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textSymb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textSymb.Location = new System.Drawing.Point(117, 60);
            this.textSymb.Margin = new System.Windows.Forms.Padding(0);
            this.textSymb.Name = "textSymb";
            this.textSymb.Size = new System.Drawing.Size(120, 27);
            this.textSymb.TabIndex = 39;
            this.textSymb.Click += new System.EventHandler(this.textSymb_Click);
            this.textSymb.TextChanged += new System.EventHandler(this.textSymb_TextChanged);
            this.textSymb.Enter += new System.EventHandler(this.textSymb_Enter);
            // 
            // labSymb
            // 
            this.labSymb.AutoSize = true;
            this.labSymb.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labSymb.Location = new System.Drawing.Point(116, 36);
            this.labSymb.Margin = new System.Windows.Forms.Padding(0);
            this.labSymb.Name = "labSymb";
            this.labSymb.Size = new System.Drawing.Size(43, 19);
            this.labSymb.TabIndex = 42;
            this.labSymb.Text = "商品:";
            // 
            // labSymbName1
            // 
            this.labSymbName1.BackColor = System.Drawing.Color.White;
            this.labSymbName1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSymbName1.Location = new System.Drawing.Point(266, 31);
            this.labSymbName1.Margin = new System.Windows.Forms.Padding(0);
            this.labSymbName1.Name = "labSymbName1";
            this.labSymbName1.Size = new System.Drawing.Size(209, 27);
            this.labSymbName1.TabIndex = 60;
            // 
            // btnSel1
            // 
            this.btnSel1.AutoEllipsisEx = false;
            this.btnSel1.AutoZoom = false;
            this.btnSel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSel1.CustomBackgroundColor = false;
            this.btnSel1.FocusedWithoutFrame = false;
            this.btnSel1.Location = new System.Drawing.Point(238, 31);
            this.btnSel1.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel1.Name = "btnSel1";
            this.btnSel1.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSel1.SelectedEx = false;
            this.btnSel1.Size = new System.Drawing.Size(27, 27);
            this.btnSel1.TabIndex = 59;
            this.btnSel1.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleLeft;
            this.btnSel1.ToolTipText = "選擇商品";
            this.btnSel1.UseVisualStyleBackColor = true;
            this.btnSel1.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // textSymb1
            // 
            this.textSymb1.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textSymb1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textSymb1.Location = new System.Drawing.Point(117, 31);
            this.textSymb1.Margin = new System.Windows.Forms.Padding(0);
            this.textSymb1.Name = "textSymb1";
            this.textSymb1.Size = new System.Drawing.Size(120, 27);
            this.textSymb1.TabIndex = 58;
            this.textSymb1.Click += new System.EventHandler(this.textSymb_Click);
            this.textSymb1.TextChanged += new System.EventHandler(this.textSymb1_TextChanged);
            this.textSymb1.Enter += new System.EventHandler(this.textSymb_Enter);
            // 
            // btnSell1
            // 
            this.btnSell1.AutoEllipsisEx = false;
            this.btnSell1.AutoZoom = false;
            this.btnSell1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSell1.CustomBackgroundColor = false;
            this.btnSell1.FocusedWithoutFrame = false;
            this.btnSell1.Font = new System.Drawing.Font("微軟正黑體", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnSell1.Location = new System.Drawing.Point(58, 31);
            this.btnSell1.Margin = new System.Windows.Forms.Padding(0);
            this.btnSell1.Name = "btnSell1";
            this.btnSell1.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSell1.SelectedEx = false;
            this.btnSell1.Size = new System.Drawing.Size(55, 27);
            this.btnSell1.TabIndex = 62;
            this.btnSell1.Text = "賣";
            this.btnSell1.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnSell1.ToolTipText = "賣出";
            this.btnSell1.UseVisualStyleBackColor = false;
            this.btnSell1.Click += new System.EventHandler(this.btnSell1_Click);
            // 
            // btnBuy1
            // 
            this.btnBuy1.AutoEllipsisEx = false;
            this.btnBuy1.AutoZoom = false;
            this.btnBuy1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuy1.CustomBackgroundColor = false;
            this.btnBuy1.FocusedWithoutFrame = false;
            this.btnBuy1.Font = new System.Drawing.Font("微軟正黑體", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnBuy1.Location = new System.Drawing.Point(2, 31);
            this.btnBuy1.Margin = new System.Windows.Forms.Padding(0);
            this.btnBuy1.Name = "btnBuy1";
            this.btnBuy1.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnBuy1.SelectedEx = false;
            this.btnBuy1.Size = new System.Drawing.Size(55, 27);
            this.btnBuy1.TabIndex = 61;
            this.btnBuy1.Text = "買";
            this.btnBuy1.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnBuy1.ToolTipText = "買進";
            this.btnBuy1.UseVisualStyleBackColor = false;
            this.btnBuy1.Click += new System.EventHandler(this.btnBuy1_Click);
            // 
            // btnSell2
            // 
            this.btnSell2.AutoEllipsisEx = false;
            this.btnSell2.AutoZoom = false;
            this.btnSell2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSell2.CustomBackgroundColor = false;
            this.btnSell2.FocusedWithoutFrame = false;
            this.btnSell2.Font = new System.Drawing.Font("微軟正黑體", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnSell2.Location = new System.Drawing.Point(58, 60);
            this.btnSell2.Margin = new System.Windows.Forms.Padding(0);
            this.btnSell2.Name = "btnSell2";
            this.btnSell2.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSell2.SelectedEx = false;
            this.btnSell2.Size = new System.Drawing.Size(55, 27);
            this.btnSell2.TabIndex = 64;
            this.btnSell2.Text = "賣";
            this.btnSell2.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnSell2.ToolTipText = "賣出";
            this.btnSell2.UseVisualStyleBackColor = false;
            this.btnSell2.Click += new System.EventHandler(this.btnSell2_Click);
            // 
            // btnBuy2
            // 
            this.btnBuy2.AutoEllipsisEx = false;
            this.btnBuy2.AutoZoom = false;
            this.btnBuy2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuy2.CustomBackgroundColor = false;
            this.btnBuy2.FocusedWithoutFrame = false;
            this.btnBuy2.Font = new System.Drawing.Font("微軟正黑體", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnBuy2.Location = new System.Drawing.Point(2, 60);
            this.btnBuy2.Margin = new System.Windows.Forms.Padding(0);
            this.btnBuy2.Name = "btnBuy2";
            this.btnBuy2.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnBuy2.SelectedEx = false;
            this.btnBuy2.Size = new System.Drawing.Size(55, 27);
            this.btnBuy2.TabIndex = 63;
            this.btnBuy2.Text = "買";
            this.btnBuy2.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnBuy2.ToolTipText = "買進";
            this.btnBuy2.UseVisualStyleBackColor = false;
            this.btnBuy2.Click += new System.EventHandler(this.btnBuy2_Click);
            // 
            // comboStrategy
            // 
            this.comboStrategy.Attributes = ((ulong)(0ul));
            this.comboStrategy.AutoTrigger = false;
            this.comboStrategy.AutoZoom = false;
            this.comboStrategy.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.comboStrategy.CustomBackgroundColor = false;
            this.comboStrategy.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboStrategy.DropDownHeight = 214;
            this.comboStrategy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboStrategy.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.comboStrategy.FormattingEnabled = true;
            this.comboStrategy.IntegralHeight = false;
            this.comboStrategy.ItemHeight = 21;
            taxComboItem3.code = "0";
            taxComboItem3.image = null;
            taxComboItem3.name = "價差交易";
            taxComboItem3.tag = null;
            taxComboItem3.type = TorneNex.HTSMember.DataCell;
            taxComboItem4.code = "1";
            taxComboItem4.image = null;
            taxComboItem4.name = "跨月價差交易";
            taxComboItem4.tag = null;
            taxComboItem4.type = TorneNex.HTSMember.DataCell;
            taxComboItem5.code = "2";
            taxComboItem5.image = null;
            taxComboItem5.name = "跨式組合";
            taxComboItem5.tag = null;
            taxComboItem5.type = TorneNex.HTSMember.DataCell;
            taxComboItem6.code = "3";
            taxComboItem6.image = null;
            taxComboItem6.name = "勒式組合";
            taxComboItem6.tag = null;
            taxComboItem6.type = TorneNex.HTSMember.DataCell;
            taxComboItem7.code = "4";
            taxComboItem7.image = null;
            taxComboItem7.name = "轉換/逆轉組合";
            taxComboItem7.tag = null;
            taxComboItem7.type = TorneNex.HTSMember.DataCell;
            taxComboItem8.code = "5";
            taxComboItem8.image = null;
            taxComboItem8.name = "自選組合";
            taxComboItem8.tag = null;
            taxComboItem8.type = TorneNex.HTSMember.DataCell;
            this.comboStrategy.Items.AddRange(new object[] {
            taxComboItem3,
            taxComboItem4,
            taxComboItem5,
            taxComboItem6,
            taxComboItem7,
            taxComboItem8});
            this.comboStrategy.Location = new System.Drawing.Point(479, 2);
            this.comboStrategy.Margin = new System.Windows.Forms.Padding(0);
            this.comboStrategy.Name = "comboStrategy";
            this.comboStrategy.Size = new System.Drawing.Size(161, 27);
            this.comboStrategy.Skip = false;
            this.comboStrategy.TabIndex = 65;
            this.comboStrategy.ToUpper = true;
            this.comboStrategy.TxId = "";
            this.comboStrategy.TxIOSeqNo = 0;
            this.comboStrategy.TxLength = 0;
            this.comboStrategy.TxMode = TorneNex.HTSTxMode.Local;
            this.comboStrategy.SelectedIndexChanged += new System.EventHandler(this.comboStrategy_SelectedIndexChanged);
            // 
            // axPrice
            // 
            this.axPrice.AutoZoom = TorneNex.HtsZoomApplyMode.Full;
            this.axPrice.AxPopupMenuSetting = ((ulong)(0ul));
            this.axPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.axPrice.BackColorIndex = TorneNex.HTSColorIndex.BACKGROUND_A20;
            this.axPrice.DLL = "";
            this.axPrice.DLLInitialLoad = true;
            this.axPrice.ExtAttribute = QuaraNo.MktExtAttribute.None;
            this.axPrice.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.axPrice.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.axPrice.KeepPriceFlag = false;
            this.axPrice.Location = new System.Drawing.Point(688, 60);
            this.axPrice.Margin = new System.Windows.Forms.Padding(0);
            this.axPrice.Name = "axPrice";
            this.axPrice.OptionParams = "";
            this.axPrice.ProxyProp = 3;
            this.axPrice.Size = new System.Drawing.Size(260, 27);
            this.axPrice.SymbSync = TorneNex.modeSymbSync.Controlby;
            this.axPrice.SymbSyncCode = "";
            this.axPrice.SymbSyncId = "$.ORDER.PRICE.$";
            this.axPrice.SymbSyncMarket = TorneNex.SymbMarket.Option;
            this.axPrice.SymbSyncMarketEx = TorneNex.SymbMarket.TwseIndex;
            this.axPrice.SysPalette = true;
            this.axPrice.TabIndex = 57;
            this.axPrice.TPriceFlagButton = 705uL;
            this.axPrice.TriggerMode = TorneNex.TriMode.Trigger;
            this.axPrice.TxCode = "pibopoop";
            this.axPrice.TxPath = TorneNex.HTSTxPath.Local;
            this.axPrice.TxState = ((byte)(2));
            this.axPrice.onAfterTxReceive += new TorneNex.eventTxTransaction(this.axPrice_onAfterTxReceive);
            this.axPrice.onPriceChanged += new QuaraNo.TAxPrice.eventPriceChanged(this.axPrice_onPriceChanged);
            // 
            // axQty
            // 
            this.axQty.AutoZoom = TorneNex.HtsZoomApplyMode.Full;
            this.axQty.AxPopupMenuSetting = ((ulong)(0ul));
            this.axQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.axQty.BackColorIndex = TorneNex.HTSColorIndex.BACKGROUND_A20;
            this.axQty.DLL = "";
            this.axQty.DLLInitialLoad = true;
            this.axQty.ExtAttribute = QuaraNo.MktExtAttribute.None;
            this.axQty.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.axQty.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.axQty.Location = new System.Drawing.Point(688, 31);
            this.axQty.Margin = new System.Windows.Forms.Padding(0);
            this.axQty.MinimumValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.axQty.Name = "axQty";
            this.axQty.OptionParams = "";
            this.axQty.ProxyProp = 1;
            this.axQty.Size = new System.Drawing.Size(130, 27);
            this.axQty.SymbSync = TorneNex.modeSymbSync.Controlby;
            this.axQty.SymbSyncCode = "";
            this.axQty.SymbSyncId = "$.ORDER.QTY.$";
            this.axQty.SymbSyncMarket = TorneNex.SymbMarket.Option;
            this.axQty.SymbSyncMarketEx = TorneNex.SymbMarket.TwseIndex;
            this.axQty.SysPalette = true;
            this.axQty.TabIndex = 56;
            this.axQty.TriggerMode = TorneNex.TriMode.Trigger;
            this.axQty.TxCode = "";
            this.axQty.TxPath = TorneNex.HTSTxPath.Idle;
            this.axQty.TxState = ((byte)(2));
            this.axQty.onAmountChanged += new QuaraNo.TAxPrice.eventPriceChanged(this.axQty_onAmountChanged);
            // 
            // TX_OptOrder
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.Controls.Add(this.comboStrategy);
            this.Controls.Add(this.btnSell2);
            this.Controls.Add(this.btnBuy2);
            this.Controls.Add(this.btnSell1);
            this.Controls.Add(this.btnBuy1);
            this.Controls.Add(this.labSymbName1);
            this.Controls.Add(this.btnSel1);
            this.Controls.Add(this.textSymb1);
            this.Controls.Add(this.axPrice);
            this.Controls.Add(this.axQty);
            this.Controls.Add(this.comboCmbf);
            this.Controls.Add(this.btnFOK);
            this.Controls.Add(this.btnIOC);
            this.Controls.Add(this.btnROD);
            this.Controls.Add(this.btnOffset);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnAuto);
            this.Controls.Add(this.tbMsg);
            this.Controls.Add(this.btnAddTemp);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnOrder);
            this.Controls.Add(this.labSymbName);
            this.Controls.Add(this.btnSel);
            this.Controls.Add(this.textSymb);
            this.Controls.Add(this.labSymb);
            this.Controls.Add(this.btnLock);
            this.Controls.Add(this.btnSell);
            this.Controls.Add(this.btnBuy);
            this.Controls.Add(this.btnEmg);
            this.Controls.Add(this.btnOpt);
            this.Controls.Add(this.btnFut);
            this.Controls.Add(this.btnStk);
            this.Controls.Add(this.comboAcno);
            this.Controls.Add(this.labQty);
            this.Controls.Add(this.labPrice);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_OptOrder";
            this.ProxyProp = 9;
            this.Size = new System.Drawing.Size(1462, 90);
            this.SymbSyncMarket = TorneNex.SymbMarket.Option;
            this.TxCode = "vohofomk";
            this.TxPath = TorneNex.HTSTxPath.Remote;
            ((System.ComponentModel.ISupportInitialize)(this.tbMsg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
