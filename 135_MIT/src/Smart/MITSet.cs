/*
 * Handles the buy and sell condition settings of the MIT set form and turns them into order
 * fields. Each condition code keeps a comma-separated record "vdir,vol,pdir,tm,prvalue" in TFlash
 * under "BC_{code}" or "SC_{code}". ConditionDefaultValue supplies the record when none is stored,
 * and ParseConditionValue splits it to fill the controls. The B checkbox groups act as exclusive
 * choices, and the chosen code's Tag is saved as "BCond" or "SCond". MakeCondition later reads
 * that code back to build the request's condition string, and MakeOrderPrice shifts the order
 * price by a configured number of ticks.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TorneNex;
using QuaraNo;
using RalvoTia;

namespace Smart
{
	public partial class MITSet : TAxForm, IFlashMITSetInterface
	{
		private void ResetSellCondition_B(string cond)
		{
			// The matching sell checkbox is checked; any other code clears all five. The loads
			// below then run for every box whatever was chosen, so each box's controls show its
			// stored record.
			if (cond.Equals("1005"))
			{
				checkSTCVolB.Checked = true;
			}
			else if (cond.Equals("1011"))
			{
				checkSTCSPVolB.Checked = true;
			}
			else if (cond.Equals("1006"))
			{
				checkSTCTotVolB.Checked = true;
			}
			else if (cond.Equals("1026"))
			{
				checkSTCSpeBVolB.Checked = true;
			}
			else if (cond.Equals("1027"))
			{
				checkSTCSpeAVolB.Checked = true;
			}
			else
			{
				checkSTCSpeBVolB.Checked = (checkSTCSpeAVolB.Checked = false);
				checkSTCTotVolB.Checked = false;
				checkSTCSPVolB.Checked = false;
				checkSTCVolB.Checked = false;
			}
			// The checkbox Tag holds the condition code, so the key is "SC_" plus that code, the
			// same key ChangeConditionValue writes with bs "S".
			string text = checkSTCVolB.Tag as string;
			string settingValue = TFlash.GetSettingValue(TFSetCategory.TF_SMARTMITSET, $"SC_{text}", ConditionDefaultValue(text, "S"), TFSetCategory.TF_SMARTCOND);
			ParseConditionValue(settingValue, out string vdir, out decimal vol, out string pdir, out decimal tm, out string prvalue);
			STCVolDirB.Text = DirectionToText(vdir);
			STCVolB.Value = vol;
			STCVolPDirB.SelectedIndex = STCVolPDirB.Find(pdir);
			STCVolPrB.SelectedIndex = STCVolPrB.Find(prvalue);
			text = checkSTCSPVolB.Tag as string;
			settingValue = TFlash.GetSettingValue(TFSetCategory.TF_SMARTMITSET, $"SC_{text}", ConditionDefaultValue(text, "S"), TFSetCategory.TF_SMARTCOND);
			ParseConditionValue(settingValue, out vdir, out vol, out pdir, out tm, out prvalue);
			STCSPVolDirB.Text = DirectionToText(vdir);
			STCSPVolB.Value = vol;
			STCSPVolPDirB.SelectedIndex = STCSPVolPDirB.Find(pdir);
			STCSPVolTimeB.Value = tm;
			STCSPVolPrB.SelectedIndex = STCSPVolPrB.Find(prvalue);
			text = checkSTCTotVolB.Tag as string;
			settingValue = TFlash.GetSettingValue(TFSetCategory.TF_SMARTMITSET, $"SC_{text}", ConditionDefaultValue(text, "S"), TFSetCategory.TF_SMARTCOND);
			ParseConditionValue(settingValue, out vdir, out vol, out pdir, out tm, out prvalue);
			STCTotVolDirB.Text = DirectionToText(vdir);
			STCTotVolB.Value = vol;
			STCTotVolPDirB.SelectedIndex = STCTotVolPDirB.Find(pdir);
			STCTotVolPrB.SelectedIndex = STCTotVolPrB.Find(prvalue);
			text = checkSTCSpeBVolB.Tag as string;
			settingValue = TFlash.GetSettingValue(TFSetCategory.TF_SMARTMITSET, $"SC_{text}", ConditionDefaultValue(text, "S"), TFSetCategory.TF_SMARTCOND);
			ParseConditionValue(settingValue, out vdir, out vol, out pdir, out tm, out prvalue);
			STCSpeBVolDirB.Text = DirectionToText(vdir);
			STCSpeBVolB.Value = vol;
			STCSpeBVolPDirB.SelectedIndex = STCSpeBVolPDirB.Find(pdir);
			STCSpeBVolPrB.SelectedIndex = STCSpeBVolPrB.Find(prvalue);
			text = checkSTCSpeAVolB.Tag as string;
			settingValue = TFlash.GetSettingValue(TFSetCategory.TF_SMARTMITSET, $"SC_{text}", ConditionDefaultValue(text, "S"), TFSetCategory.TF_SMARTCOND);
			ParseConditionValue(settingValue, out vdir, out vol, out pdir, out tm, out prvalue);
			STCSpeAVolDirB.Text = DirectionToText(vdir);
			STCSpeAVolB.Value = vol;
			STCSpeSVolPDirB.SelectedIndex = STCSpeSVolPDirB.Find(pdir);
			STCSpeSVolPrB.SelectedIndex = STCSpeSVolPrB.Find(prvalue);
		}

		private string ConditionDefaultValue(string cond, string buySell)
		{
			// Holds the default "vdir,vol,pdir,tm,prvalue" record per code. For 1026 and 1027 the
			// first field flips with the side. Example: 1026 gives "1,1,5,0.5,1001" for "B" and
			// "2,1,5,0.5,1001" otherwise. An unknown code yields an empty string, which
			// ParseConditionValue turns into all-empty, zero fields.
			if (cond.Equals("1005") || cond.Equals("1006"))
			{
				return "1,1,0,0.5,1001";
			}
			if (cond.Equals("1026"))
			{
				if (!(buySell == "B"))
				{
					return "2,1,5,0.5,1001";
				}
				return "1,1,5,0.5,1001";
			}
			if (cond.Equals("1027"))
			{
				if (!(buySell == "B"))
				{
					return "1,1,5,0.5,1001";
				}
				return "2,1,5,0.5,1001";
			}
			if (cond.Equals("1011"))
			{
				return "1,1,0,0.5,1001";
			}
			return string.Empty;
		}

		private void ParseConditionValue(string data, out string vdir, out decimal vol, out string pdir, out decimal tm, out string prvalue)
		{
			// Every output starts empty or zero, so a record with fewer than three fields leaves
			// them all at these defaults.
			vdir = (pdir = (prvalue = string.Empty));
			vol = (tm = decimal.Zero);
			string[] array = data.Split(',');
			if (array != null && array.Count<string>() >= 3)
			{
				vdir = array[0];
				vol = StringToDecimal(array[1]);
				pdir = array[2];
				// The time and price-source fields are optional. Example: "2,10,0" gives vdir "2",
				// vol 10, pdir "0", tm 0 and prvalue empty.
				tm = ((array.Length > 3) ? StringToDecimal(array[3]) : decimal.Zero);
				prvalue = ((array.Length > 4) ? array[4] : string.Empty);
			}
		}

		private string DirectionToText(string dir)
		{
			// Uses the same codes and symbols as the DicPrcDir entries. Any other code, "0"
			// included, shows as empty text.
			if (dir.Equals("1"))
			{
				return "≧";
			}
			if (dir.Equals("2"))
			{
				return "≦";
			}
			if (dir.Equals("3"))
			{
				return ">";
			}
			if (dir.Equals("4"))
			{
				return "<";
			}
			if (dir.Equals("5"))
			{
				return "=";
			}
			return "";
		}

		private decimal StringToDecimal(string value, decimal defval = 0m)
		{
			// Any text Convert.ToDecimal rejects, for example "abc", returns defval and does not
			// throw.
			try
			{
				return Convert.ToDecimal(value);
			}
			catch
			{
				return defval;
			}
		}

		private string MakeOrderPrice(string order_market, string order_code, string buysell, string price_flag, decimal price, decimal h_limited, decimal l_limited)
		{
			if (TFlash != null && AxisCode != null)
			{
				// The tick offset is zero when the side's "DelSPOrd" flag is set. Otherwise it is
				// BOPTick for "B" and SOPTick for any other side, read as a signed count.
				int num = ((!TFlash.GetSettingValue(TFSetCategory.TF_SMARTMITSET, $"{buysell}DelSPOrd", defValue: false, TFSetCategory.TF_SMART)) ? ((!buysell.Equals("B")) ? TFlash.GetSettingValue(TFSetCategory.TF_SMARTMITSET, "SOPTick", 0, TFSetCategory.TF_SMART) : TFlash.GetSettingValue(TFSetCategory.TF_SMARTMITSET, "BOPTick", 0, TFSetCategory.TF_SMART)) : 0);
				// Only price_flag "0" gets a computed price. Every other flag, and a missing
				// TFlash or AxisCode, returns "0.0000".
				if (price_flag.Equals("0"))
				{
					// The direction flag is true for a buy with a non-negative offset or a sell
					// with a non-positive one. The count is then made positive for the loops.
					bool flag = (buysell.Equals("B") ? (num >= 0) : (num <= 0));
					num = Math.Abs(num);
					if (order_market.Equals("F"))
					{
						AxFutureKind kind = AxisCode.DecodeFutKind(order_code);
						// Each step asks for the tick unit at the price already reached, so the
						// step size can change as the price crosses bands. A zero offset runs no
						// steps.
						for (; num > 0; num--)
						{
							price += AxisCode.FutureTickUnit(kind, price, flag);
						}
					}
					else if (order_market.Equals("O"))
					{
						AxOptionKind kind2 = AxisCode.DecodeOptKind(order_code);
						for (; num > 0; num--)
						{
							price += AxisCode.OptionTickUnit(kind2, price, flag);
						}
					}
					else
					{
						AxStockKind kind3 = AxisCode.DecodeStkKind(order_code);
						for (; num > 0; num--)
						{
							price += AxisCode.StockTickUnit(kind3, price, flag);
						}
					}
					// The shifted price is clamped into [l_limited, h_limited] before formatting.
					// Example: with h_limited 105, a result of 106 returns "105.0000".
					if (price > h_limited)
					{
						return h_limited.ToString("0.0000");
					}
					if (price < l_limited)
					{
						return l_limited.ToString("0.0000");
					}
					return price.ToString("0.0000");
				}
			}
			return "0.0000";
		}

		private void MakeCondition(EEyeOrdReqRec req, decimal oprc, decimal current)
		{
			// The side's selected code comes from "BCond" or "SCond" as saved by
			// ChangeBuyCondition_B or ChangeSellCondition_B. "0" means no extra condition, so only
			// a 1001 price trigger is built.
			string key = $"{req.buysell}Cond";
			string settingValue = TFlash.GetSettingValue(TFSetCategory.TF_SMARTMITSET, key, "0", TFSetCategory.TF_SMARTCOND);
			if (settingValue.Equals("0"))
			{
				// Each segment has seven comma fields and ends in ';'. Example: sell, oprc 50,
				// current 52 gives "1001,2,50,0,0,0,0;".
				req.cond = $"1001,{MakeConditionPriceDirection(req.buysell, oprc, current)},{oprc},0,0,0,0;";
				return;
			}
			key = $"{req.buysell}C_{settingValue}";
			ParseConditionValue(TFlash.GetSettingValue(TFSetCategory.TF_SMARTMITSET, key, ConditionDefaultValue(settingValue, req.buysell), TFSetCategory.TF_SMARTCOND), out string vdir, out decimal vol, out string pdir, out decimal tm, out string prvalue);
			// For 1026, choosing price source 1003 switches the code to 1032 and swaps field
			// order: the price direction goes second and the volume direction sixth. Otherwise
			// vdir goes second and the price direction sixth. A pdir of "0" means the direction
			// comes from MakeConditionPriceDirection.
			if (settingValue.Equals("1026"))
			{
				if (pdir.Equals("0"))
				{
					if (prvalue.Equals("1003"))
					{
						req.cond = $"{"1032"},{MakeConditionPriceDirection(req.buysell, oprc, current)},{oprc},{vol},0,{vdir},0;";
					}
					else
					{
						req.cond = $"{"1026"},{vdir},{oprc},{vol},0,{MakeConditionPriceDirection(req.buysell, oprc, current)},0;";
					}
				}
				else if (prvalue.Equals("1003"))
				{
					req.cond = $"{"1032"},{pdir},{oprc},{vol},0,{vdir},0;";
				}
				else
				{
					req.cond = $"{"1026"},{vdir},{oprc},{vol},0,{pdir},0;";
				}
				return;
			}
			// Same layout as 1026, with price source 1004 switching the code to 1033.
			if (settingValue.Equals("1027"))
			{
				if (pdir.Equals("0"))
				{
					if (prvalue.Equals("1004"))
					{
						req.cond = $"{"1033"},{MakeConditionPriceDirection(req.buysell, oprc, current)},{oprc},{vol},0,{vdir},0;";
					}
					else
					{
						req.cond = $"{"1027"},{vdir},{oprc},{vol},0,{MakeConditionPriceDirection(req.buysell, oprc, current)},0;";
					}
				}
				else if (prvalue.Equals("1004"))
				{
					req.cond = $"{"1033"},{pdir},{oprc},{vol},0,{vdir},0;";
				}
				else
				{
					req.cond = $"{"1027"},{vdir},{oprc},{vol},0,{pdir},0;";
				}
				return;
			}
			// For the remaining codes a price-trigger segment comes first, using prvalue as its
			// code. The condition's own segment is appended after it.
			if (pdir.Equals("0"))
			{
				req.cond = $"{prvalue},{MakeConditionPriceDirection(req.buysell, oprc, current)},{oprc},0,0,0,0;";
			}
			else
			{
				req.cond = $"{prvalue},{pdir},{oprc},0,0,0,0;";
			}
			if (settingValue.Equals("1011"))
			{
				if (pdir.Equals("0"))
				{
					// tm is stored in seconds and scaled by 1000. Example: 0.5 becomes 500.0,
					// followed by the price direction and oprc.
					req.cond = req.cond + $"1011,{vdir},{vol},{tm * 1000m},0,{MakeConditionPriceDirection(req.buysell, oprc, current)},{oprc};";
				}
				else
				{
					req.cond = req.cond + $"1011,{vdir},{vol},{tm * 1000m},0,{pdir},{oprc};";
				}
			}
			else
			{
				// Example: SCond "1005" with its default record, oprc 50, current 52 builds
				// "1001,2,50,0,0,0,0;1005,1,1,0,0,0,0;".
				req.cond += $"{settingValue},{vdir},{vol},0,0,0,0;";
			}
		}

		private string MakeConditionPriceDirection(string bs, decimal oprc, decimal current)
		{
			// Returns "1" (≧) when the order price is above the current price and "2" (≦) when
			// below. On a tie the side decides: "1" for "B" and "2" otherwise.
			if (oprc > current)
			{
				return "1";
			}
			if (oprc < current)
			{
				return "2";
			}
			if (bs.Equals("B"))
			{
				return "1";
			}
			return "2";
		}

		private string MakeSmartType(string buysell)
		{
			// The result is "0" when none of the three flags is set.
			string result = "0";
			bool flag;
			bool settingValue;
			bool settingValue2;
			if (buysell.Equals("B"))
			{
				flag = TFlash.GetSettingValue(TFSetCategory.TF_SMARTMITSET, BDelBOrd.Name, defValue: false, TFSetCategory.TF_SMART);
				settingValue = TFlash.GetSettingValue(TFSetCategory.TF_SMARTMITSET, BDelSOrd.Name, defValue: false, TFSetCategory.TF_SMART);
				settingValue2 = TFlash.GetSettingValue(TFSetCategory.TF_SMARTMITSET, BDelSPOrd.Name, defValue: false, TFSetCategory.TF_SMART);
			}
			else
			{
				flag = TFlash.GetSettingValue(TFSetCategory.TF_SMARTMITSET, SDelBOrd.Name, defValue: false, TFSetCategory.TF_SMART);
				settingValue = TFlash.GetSettingValue(TFSetCategory.TF_SMARTMITSET, SDelSOrd.Name, defValue: false, TFSetCategory.TF_SMART);
				settingValue2 = TFlash.GetSettingValue(TFSetCategory.TF_SMARTMITSET, SDelSPOrd.Name, defValue: false, TFSetCategory.TF_SMART);
			}
			// The DelSPOrd flag wins over the other two. DelB and DelS together give "3", and DelB
			// or DelS alone give "1" or "2".
			if (settingValue2)
			{
				result = "11";
			}
			else if (flag && settingValue)
			{
				result = "3";
			}
			else if (flag)
			{
				result = "1";
			}
			else if (settingValue)
			{
				result = "2";
			}
			return result;
		}

		private void ChangeConditionValue(string bs, string cond, string value, int pos)
		{
			// Writes only once IsReady is true and TFlash exists; calls before that change
			// nothing.
			if (IsReady && TFlash != null)
			{
				string text = $"{bs}C_{cond}";
				string[] array = TFlash.GetSettingValue(TFSetCategory.TF_SMARTMITSET, text, ConditionDefaultValue(cond, bs), TFSetCategory.TF_SMARTCOND).Split(',');
				// A stored record too short to hold index pos is left unchanged. Example:
				// "1,1,0,0.5,1001" with pos 1 and value "3" is saved as "1,3,0,0.5,1001".
				if (array != null && array.Count() > pos)
				{
					array[pos] = value;
					value = array[0];
					for (int i = 1; i < array.Count(); i++)
					{
						value += $",{array[i]}";
					}
					// FlushNow writes the record at once, so a later read by MakeCondition sees
					// the new field.
					TFlash.SetSettingValue(TFSetCategory.TF_SMARTMITSET, text, value, TFSetCategory.TF_SMARTCOND, FlushNow: true);
				}
			}
		}

		private void ChangeBuyCondition_A(string cond)
		{
			// "0" means no condition is selected, so the A controls keep what they showed before.
			if (!cond.Equals("0"))
			{
				string settingValue = TFlash.GetSettingValue(TFSetCategory.TF_SMARTMITSET, $"BC_{cond}", ConditionDefaultValue(cond, "B"), TFSetCategory.TF_SMARTCOND);
				ParseConditionValue(settingValue, out string vdir, out decimal vol, out string pdir, out decimal tm, out string prvalue);
				BTCVolDirA.Text = DirectionToText(vdir);
				BTCVolA.Value = vol;
				BTCPrcDirA.SelectedIndex = BTCPrcDirA.Find(pdir);
				BTCTimeA.Value = tm;
				BTCPrcA.SelectedIndex = BTCPrcA.Find(prvalue);
			}
		}

		private void ChangeSellCondition_A(string cond)
		{
			if (!cond.Equals("0"))
			{
				string settingValue = TFlash.GetSettingValue(TFSetCategory.TF_SMARTMITSET, $"SC_{cond}", ConditionDefaultValue(cond, "S"), TFSetCategory.TF_SMARTCOND);
				ParseConditionValue(settingValue, out string vdir, out decimal vol, out string pdir, out decimal tm, out string prvalue);
				STCVolDirA.Text = DirectionToText(vdir);
				STCVolA.Value = vol;
				STCPrcDirA.SelectedIndex = STCPrcDirA.Find(pdir);
				STCTimeA.Value = tm;
				STCPrcA.SelectedIndex = STCPrcA.Find(prvalue);
			}
		}

		private void ChangeBuyCondition_B(CheckBox cond)
		{
			// Checking a box clears its four siblings, so at most one stays checked. Unchecking
			// leaves the others alone, so all can end up clear.
			if (cond.Checked)
			{
				if (cond != checkBTCVolB)
				{
					checkBTCVolB.Checked = false;
				}
				if (cond != checkBTCSPVolB)
				{
					checkBTCSPVolB.Checked = false;
				}
				if (cond != checkBTCTotVolB)
				{
					checkBTCTotVolB.Checked = false;
				}
				if (cond != checkBTCSpeBVolB)
				{
					checkBTCSpeBVolB.Checked = false;
				}
				if (cond != checkBTCSpeAVolB)
				{
					checkBTCSpeAVolB.Checked = false;
				}
			}
			// Saves the resulting choice whether a box was checked or cleared.
			ChangeBuyCondition_B();
		}

		private void ChangeBuyCondition_B()
		{
			if (IsReady && TFlash != null)
			{
				// Stores "0" when no box is checked. Otherwise it stores the Tag code of the first
				// checked box in the order shown.
				string value = "0";
				if (checkBTCVolB.Checked)
				{
					value = checkBTCVolB.Tag as string;
				}
				else if (checkBTCSPVolB.Checked)
				{
					value = checkBTCSPVolB.Tag as string;
				}
				else if (checkBTCTotVolB.Checked)
				{
					value = checkBTCTotVolB.Tag as string;
				}
				else if (checkBTCSpeBVolB.Checked)
				{
					value = checkBTCSpeBVolB.Tag as string;
				}
				else if (checkBTCSpeAVolB.Checked)
				{
					value = checkBTCSpeAVolB.Tag as string;
				}
				TFlash.SetSettingValue(TFSetCategory.TF_SMARTMITSET, "BCond", value, TFSetCategory.TF_SMARTCOND, FlushNow: true);
			}
		}

		private void ChangeSellCondition_B(CheckBox cond)
		{
			// Mirrors ChangeBuyCondition_B(CheckBox) for the sell group.
			if (cond.Checked)
			{
				if (cond != checkSTCVolB)
				{
					checkSTCVolB.Checked = false;
				}
				if (cond != checkSTCSPVolB)
				{
					checkSTCSPVolB.Checked = false;
				}
				if (cond != checkSTCTotVolB)
				{
					checkSTCTotVolB.Checked = false;
				}
				if (cond != checkSTCSpeBVolB)
				{
					checkSTCSpeBVolB.Checked = false;
				}
				if (cond != checkSTCSpeAVolB)
				{
					checkSTCSpeAVolB.Checked = false;
				}
			}
			ChangeSellCondition_B();
		}

		private void ChangeSellCondition_B()
		{
			if (IsReady && TFlash != null)
			{
				// Same selection order as the buy side, saved under "SCond".
				string value = "0";
				if (checkSTCVolB.Checked)
				{
					value = checkSTCVolB.Tag as string;
				}
				else if (checkSTCSPVolB.Checked)
				{
					value = checkSTCSPVolB.Tag as string;
				}
				else if (checkSTCTotVolB.Checked)
				{
					value = checkSTCTotVolB.Tag as string;
				}
				else if (checkSTCSpeBVolB.Checked)
				{
					value = checkSTCSpeBVolB.Tag as string;
				}
				else if (checkSTCSpeAVolB.Checked)
				{
					value = checkSTCSpeAVolB.Tag as string;
				}
				TFlash.SetSettingValue(TFSetCategory.TF_SMARTMITSET, "SCond", value, TFSetCategory.TF_SMARTCOND, FlushNow: true);
			}
		}

		private void ChangeSymbol()
		{
			if (AxisCode != null)
			{
				// Index codes are ignored. Only a resolved non-index symbol updates the name
				// label, the price control and the quote request, and then sends it.
				NrmCode nrmCode = AxisCode.CommNrmCode(comboSymb.Text, SymbMarket.STOCK_MARKET_ALL);
				if (nrmCode != null && nrmCode.Type != CodeDataNrmType.INDEX)
				{
					labSymbName.Text = nrmCode.Name;
					axPrc.ChangeSymbol(TAxUtility.MarketToSyncId(SymbMarket.STOCK_MARKET_ALL), nrmCode.Code, nrmCode.Name);
					tbQuot.TxIdValue = comboSymb.Text;
					TxSend();
				}
			}
		}

		/// <summary>
		/// Dictionary.Add throws on a repeated key, so this can run only once per form. DicPrcDir's
		/// insertion order (0,3,5,4,1,2) is the order ChangePrcDirCombobox lists the entries.
		/// </summary>
		private void InitDictionary()
		{
			DicPrc.Add("1001", new TAxComboItem("1001", "成交價", HTSMember.BOTH));
			DicPrc.Add("1003", new TAxComboItem("1003", "買價", HTSMember.BOTH));
			DicPrc.Add("1004", new TAxComboItem("1004", "賣價", HTSMember.BOTH));
			DicPrcDir.Add("0", new TAxComboItem("0", "自動", HTSMember.BOTH));
			DicPrcDir.Add("3", new TAxComboItem("3", ">", HTSMember.BOTH));
			DicPrcDir.Add("5", new TAxComboItem("5", "=", HTSMember.BOTH));
			DicPrcDir.Add("4", new TAxComboItem("4", "<", HTSMember.BOTH));
			DicPrcDir.Add("1", new TAxComboItem("1", "≧", HTSMember.BOTH));
			DicPrcDir.Add("2", new TAxComboItem("2", "≦", HTSMember.BOTH));
		}

		private void ChangePrcCombobox(string buySell, TAxComboBox cond, TAxComboBox cbPrice)
		{
			// The list is rebuilt only when the condition combo holds a TAxComboItem. Otherwise
			// the price list keeps its items.
			if (cond.SelectedItem is TAxComboItem { code: var code })
			{
				cbPrice.Items.Clear();
				// 1026 offers sources 1001 and 1003, and 1027 offers 1001 and 1004. These are the
				// pairs MakeCondition maps to 1032 and 1033.
				if (code.Equals("1026"))
				{
					if (DicPrc.TryGetValue("1001", out var value))
					{
						cbPrice.AddItem(value, clear: false);
					}
					if (DicPrc.TryGetValue("1003", out var value2))
					{
						cbPrice.AddItem(value2, clear: false);
					}
				}
				else if (code.Equals("1027"))
				{
					if (DicPrc.TryGetValue("1001", out var value3))
					{
						cbPrice.AddItem(value3, clear: false);
					}
					if (DicPrc.TryGetValue("1004", out var value4))
					{
						cbPrice.AddItem(value4, clear: false);
					}
				}
				else
				{
					if (DicPrc.TryGetValue("1001", out var value5))
					{
						cbPrice.AddItem(value5, clear: false);
					}
					if (DicPrc.TryGetValue("1003", out var value6))
					{
						cbPrice.AddItem(value6, clear: false);
					}
					if (DicPrc.TryGetValue("1004", out var value7))
					{
						cbPrice.AddItem(value7, clear: false);
					}
				}
			}
		}

		private void ChangePrcDirCombobox(string buySell, string condCode, TAxComboBox cbPrice, TAxComboBox cbPrdir)
		{
			if (cbPrice.SelectedItem is TAxComboItem { code: var code })
			{
				cbPrdir.Items.Clear();
				// With 1026 or 1027 and a 1003 or 1004 source, only "0", "1" and "2" are offered.
				// Those are the values that land in the direction field of the 1032 or 1033
				// segment.
				if (condCode.Equals("1026") || condCode.Equals("1027"))
				{
					if (code.Equals("1003") || code.Equals("1004"))
					{
						if (DicPrcDir.TryGetValue("0", out var value))
						{
							cbPrdir.AddItem(value, clear: false);
						}
						if (DicPrcDir.TryGetValue("1", out var value2))
						{
							cbPrdir.AddItem(value2, clear: false);
						}
						if (DicPrcDir.TryGetValue("2", out var value3))
						{
							cbPrdir.AddItem(value3, clear: false);
						}
					}
					else
					{
						if (DicPrcDir.TryGetValue("0", out var value4))
						{
							cbPrdir.AddItem(value4, clear: false);
						}
						if (DicPrcDir.TryGetValue("3", out var value5))
						{
							cbPrdir.AddItem(value5, clear: false);
						}
						if (DicPrcDir.TryGetValue("5", out var value6))
						{
							cbPrdir.AddItem(value6, clear: false);
						}
						if (DicPrcDir.TryGetValue("4", out var value7))
						{
							cbPrdir.AddItem(value7, clear: false);
						}
						if (DicPrcDir.TryGetValue("1", out var value8))
						{
							cbPrdir.AddItem(value8, clear: false);
						}
						if (DicPrcDir.TryGetValue("2", out var value9))
						{
							cbPrdir.AddItem(value9, clear: false);
						}
					}
				}
				else
				{
					if (DicPrcDir.TryGetValue("0", out var value10))
					{
						cbPrdir.AddItem(value10, clear: false);
					}
					if (DicPrcDir.TryGetValue("3", out var value11))
					{
						cbPrdir.AddItem(value11, clear: false);
					}
					if (DicPrcDir.TryGetValue("5", out var value12))
					{
						cbPrdir.AddItem(value12, clear: false);
					}
					if (DicPrcDir.TryGetValue("4", out var value13))
					{
						cbPrdir.AddItem(value13, clear: false);
					}
					if (DicPrcDir.TryGetValue("1", out var value14))
					{
						cbPrdir.AddItem(value14, clear: false);
					}
					if (DicPrcDir.TryGetValue("2", out var value15))
					{
						cbPrdir.AddItem(value15, clear: false);
					}
				}
			}
		}

		private void GetPrcDirCombobox(string buySell, string condCode, TAxComboBox cbPrdir)
		{
			string settingValue = TFlash.GetSettingValue(TFSetCategory.TF_SMARTMITSET, $"{buySell}C_{condCode}", ConditionDefaultValue(condCode, buySell), TFSetCategory.TF_SMARTCOND);
			ParseConditionValue(settingValue, out string _, out decimal _, out string pdir, out decimal _, out string _);
			// A stored direction missing from the current list falls back to index 0, which is the
			// "0" entry when ChangePrcDirCombobox filled the list. The list must be filled before
			// this call.
			cbPrdir.SelectedIndex = ((cbPrdir.Find(pdir) == -1) ? 0 : cbPrdir.Find(pdir));
		}

		private NrmCode IsStockSymbol(string symb)
		{
			// Returns a code only when the symbol is non-empty, AxisCode has both PF_ALL and TSE
			// data ready, and the TWSE lookup finds nothing. The symbol is then looked up in the
			// market SyncMarketActually returns; every other case yields null.
			if (!string.IsNullOrEmpty(symb) && AxisCode != null && AxisCode.IsDataReady.HasFlag(AxDataFlag.PF_ALL) && AxisCode.IsDataReady.HasFlag(AxDataFlag.TSE) && AxisCode.CommNrmCode(symb, SymbMarket.STOCK_MARKET_TWSE) == null)
			{
				return AxisCode.CommNrmCode(symb, SyncMarketActually());
			}
			return null;
		}

		private int VerifyFixStop(string bs, string otyp)
		{
			// Returns 0 when the FixStop box is hidden, disabled or unchecked, or when neither the
			// profit nor the loss flag is set for the side.
			if (FixStop.Visible && FixStop.Enabled && FixStop.Checked && IsFixStopEnabled(bs))
			{
				// Rejects buy with otyp "4" and sell with otyp "3" or "0". It shows an error box
				// and returns -1; every other combination returns 1.
				if ((bs.Equals("B") && otyp.Equals("4")) || (bs.Equals("S") && otyp.Equals("3")) || (bs.Equals("S") && otyp.Equals("0")))
				{
					MessageBox.Show(this, "停利停損單不支援[現賣]或[資賣]或[券買]庫存沖銷委託！", "觸價停利停損下單檢核", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return -1;
				}
				return 1;
			}
			return 0;
		}

		private bool IsFixStopEnabled(string bs)
		{
			// Reads from TF_SYSTEM_SET, not the smart category. Either the side's profit flag or
			// its loss flag is enough to count as enabled.
			if (TFlash.GetSettingValue(TFSetCategory.TF_SMARTMITSET, bs.Equals("B") ? "BProfit" : "SProfit", defValue: false, TFSetCategory.TF_SYSTEM_SET))
			{
				return true;
			}
			return TFlash.GetSettingValue(TFSetCategory.TF_SMARTMITSET, bs.Equals("B") ? "BLoss" : "SLoss", defValue: false, TFSetCategory.TF_SYSTEM_SET);
		}
	}
}
