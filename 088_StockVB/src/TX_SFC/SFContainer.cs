/*
 * Builds and configures the container form. RestoreComponents moves controls into the two panels
 * of splitMain and registers them with the main screen. Startup then works out privileges, loads
 * the inventory and order-setting forms, connects the order component to Flash, and calls
 * SettingsToUI to copy stored settings onto the controls and size the frame. SettingsToUI can also
 * run later with startup false, and it clears IsReady while it works. ChangeToolPanel switches the
 * visible tool panel in Panel2; it saves that choice only while IsReady is true.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TorneNex;
using QuaraNo;
using RalvoTia;

namespace TX_SFC
{
	public partial class SFContainer : TAxForm
	{
		/// <summary>
		/// Panel1 receives the order-entry areas and Panel2 the toolbox buttons. A panel is added
		/// whole, but each of its child controls is registered one by one rather than the panel
		/// itself.
		/// </summary>
		private void RestoreComponents()
		{
			TAxScreen screen = GetMainScreen();
			splitMain.Panel1.Controls.Add(tbCost);
			splitMain.Panel1.Controls.Add(outPSTime);
			splitMain.Panel1.Controls.Add(panelSpec);
			splitMain.Panel1.Controls.Add(panelOQtyEx);
			splitMain.Panel1.Controls.Add(panelFunc);
			splitMain.Panel1.Controls.Add(panelOQty);
			splitMain.Panel1.Controls.Add(panelOknd);
			// The symbol panel goes through MaintainComponents instead of a direct Add. Its name
			// label is then stretched to fill the panel to the right of x=157; for example, a
			// 400-wide panel gives a 243-wide label.
			MaintainComponents(panelSymb, PSymb, will_out: true, screen);
			labSymbName.SetBounds(157, 0, panelSymb.Width - 157, 22, BoundsSpecified.All);
			splitMain.Panel1.Controls.Add(tbQuot);
			splitMain.Panel1.Controls.Add(panelAcc);
			ManualRegisterComponent(tbCost, screen);
			ManualRegisterComponent(outPSTime, screen);
			foreach (Control item in panelSpec.Controls)
			{
				ManualRegisterComponent(item, screen);
			}
			foreach (Control item2 in panelOQtyEx.Controls)
			{
				ManualRegisterComponent(item2, screen);
			}
			foreach (Control item3 in panelFunc.Controls)
			{
				ManualRegisterComponent(item3, screen);
			}
			foreach (Control item4 in panelOQty.Controls)
			{
				ManualRegisterComponent(item4, screen);
			}
			axQty.onInitialize();
			axQtySell.onInitialize();
			foreach (Control item5 in panelOknd.Controls)
			{
				ManualRegisterComponent(item5, screen);
			}
			ManualRegisterComponent(tbQuot, screen);
			foreach (Control item6 in panelAcc.Controls)
			{
				ManualRegisterComponent(item6, screen);
			}
			// panelOrdSet and panelLayout go through MaintainComponents before the Panel2 buttons
			// are added and registered.
			splitMain.Panel2.Controls.Add(btnChart);
			MaintainComponents(panelOrdSet, POrdSet, will_out: true, screen);
			splitMain.Panel2.Controls.Add(OrdSet);
			splitMain.Panel2.Controls.Add(btnCrDb);
			MaintainComponents(panelLayout, PLayout, will_out: true, screen);
			splitMain.Panel2.Controls.Add(SmartFunc);
			splitMain.Panel2.Controls.Add(MyFavorite);
			splitMain.Panel2.Controls.Add(LayoutEx);
			splitMain.Panel2.Controls.Add(btnHawkeye);
			splitMain.Panel2.Controls.Add(btnIncome);
			splitMain.Panel2.Controls.Add(btnTA);
			splitMain.Panel2.Controls.Add(btnSetting2);
			ManualRegisterComponent(btnChart, screen);
			ManualRegisterComponent(OrdSet, screen);
			ManualRegisterComponent(btnCrDb, screen);
			ManualRegisterComponent(SmartFunc, screen);
			ManualRegisterComponent(MyFavorite, screen);
			ManualRegisterComponent(LayoutEx, screen);
			ManualRegisterComponent(btnHawkeye, screen);
			ManualRegisterComponent(btnIncome, screen);
			ManualRegisterComponent(btnTA, screen);
			ManualRegisterComponent(btnSetting2, screen);
		}

		/// <summary>
		/// Order matters here. The controls must be in their final parents before anything touches
		/// them. Passport must exist before it is logged and sent as the GUID notice. FPrivileges
		/// must be computed before it is copied to Flash and to formInventory.
		/// </summary>
		private void Startup()
		{
			RestoreComponents();
			MakeStartupPassport();
			TraceLog($"啟動身分[{Passport}]");
			SpecialPrivilege();
			Flash.FPrivileges = FPrivileges;
			tbQuot.Rebuild();
			tbCost.Rebuild();
			tbCost.ReadOnly = false;
			tbCost.EditMode = DataGridViewEditMode.EditOnEnter;
			// In the first cost row, cells 0, 2 and 3 are locked by the chained assignment below,
			// so only the remaining cells edit on entry.
			DataGridViewRow dataGridViewRow = tbCost.Rows[0];
			if (dataGridViewRow != null)
			{
				DataGridViewCell cell = dataGridViewRow.Cells[0];
				bool readOnly;
				dataGridViewRow.Cells[2].ReadOnly = (dataGridViewRow.Cells[3].ReadOnly = (readOnly = true));
				cell.ReadOnly = readOnly;
			}
			// The inventory form is loaded into Panel1 by type name and may come back null, which
			// is why every notice to it uses ?.
			formInventory = base.LoadDLLs(splitMain.Panel1, null, "TX_StkInventoryProfit.SIP.StkInvProfit");
			formInventory?.onMiscNotice("FLASH.SET.PRIVILEGE", (ulong)FPrivileges);
			formInventory?.onMiscNotice("FLASH.SET.TAXFLASHGRID", Flash);
			// The assembly name comes from FunctionDLLName, falling back to "TX_OrderStandardSet".
			// The loaded form is placed under SplitNote and anchored on all sides so it keeps
			// filling panelOrdSet.
			formOrd = base.LoadDLLs(panelOrdSet, null, $"{FunctionDLLName("OrdSetting", "TX_OrderStandardSet")}.Order.OSet");
			if (formOrd != null)
			{
				formOrd.SetBounds(0, SplitNote.Bottom, panelOrdSet.Width, panelOrdSet.Height - formOrd.Top, BoundsSpecified.All);
				formOrd.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
			}
			Flash.NoticeTxMessageRecursive("FLASH.DOCUMENT.NOTICE.GUID", Passport);
			formInventory?.onMiscNotice("FLASH.DOCUMENT.NOTICE.GUID", Passport);
			// Only a form that implements IFlashOrdSetInterface is initialized and registered back
			// with Flash. Otherwise OSet stays null.
			if ((OSet = formOrd as IFlashOrdSetInterface) != null)
			{
				OSet.OrderInitialize(Flash, Passport);
				Flash.SetOrderComponent(OSet);
			}
			SettingsToUI();
			// Flash is shown and IsReady set only after every setting has been applied; then the
			// focus broadcast goes out with BuddyFocus.
			Flash.Visible = true;
			IsReady = true;
			TxMessageBroadcast("FLASH.COLLECT.INPUT.FOCUSABLE", BuddyFocus);
		}

		/// <summary>
		/// SmartSplit and Hazard are set unconditionally. Each further flag is added only when Pop
		/// returns exactly "Y" for the key "TS308300-&lt;name&gt;". For example, only AvgProfit
		/// being "Y" gives SmartSplit|Hazard|AvgProfit. Note that the FixDelOrder key maps to
		/// DeleteOrder.
		/// </summary>
		private void SpecialPrivilege()
		{
			FPrivileges = FlashPrivilege.SmartSplit | FlashPrivilege.Hazard;
			string text = "TS308300";
			if ("Y".Equals(Pop($"{text}-AvgProfit")))
			{
				FPrivileges |= FlashPrivilege.AvgProfit;
			}
			if ("Y".Equals(Pop($"{text}-InvReverse")))
			{
				FPrivileges |= FlashPrivilege.InvReverse;
			}
			if ("Y".Equals(Pop($"{text}-MixAvgPrc")))
			{
				FPrivileges |= FlashPrivilege.MixAvgPrc;
			}
			if ("Y".Equals(Pop($"{text}-FixDelOrder")))
			{
				FPrivileges |= FlashPrivilege.DeleteOrder;
			}
		}

		private void SettingsToUI(bool startup = true)
		{
			if (!startup)
			{
				IsReady = false;
			}
			string settingValue = Flash.GetSettingValue(TFSetCategory.General, "OType", SpotStock.Name);
			// The stored name is compared with each order type's Name in turn, and anything
			// unmatched falls back to SpotStock. For example, a stored Financing.Name selects
			// Financing.
			ChangeOrdType(settingValue.Equals(Oversold.Name) ? Oversold : (settingValue.Equals(Financing.Name) ? Financing : (settingValue.Equals(Bearish.Name) ? Bearish : (settingValue.Equals(FianceBearish.Name) ? FianceBearish : SpotStock))));
			settingValue = Flash.GetSettingValue(TFSetCategory.General, "Cond", ROD.Name);
			// The condition follows the same pattern, and any unmatched value falls back to ROD.
			ChangeCondition(settingValue.Equals(IOC.Name) ? IOC : (settingValue.Equals(FOK.Name) ? FOK : ROD));
			Place.Checked = Flash.GetSettingValue(TFSetCategory.General, Place.Name, false, TFSetCategory.Progress);
			// Place2 reads the same Place.Name key, so both start in the same state. Split and
			// OSplit likewise share the OSplit.Name key.
			Place2.Checked = Flash.GetSettingValue(TFSetCategory.General, Place.Name, false, TFSetCategory.Progress);
			PlaceBuy.Checked = Flash.GetSettingValue(TFSetCategory.General, PlaceBuy.Name, true, TFSetCategory.Progress);
			PlaceSell.Checked = Flash.GetSettingValue(TFSetCategory.General, PlaceSell.Name, true, TFSetCategory.Progress);
			PlaceTick.Value = Convert.ToDecimal(Flash.GetSettingValue(TFSetCategory.General, PlaceTick.Name, 1, TFSetCategory.Progress));
			PlaceNum.Value = Convert.ToDecimal(Flash.GetSettingValue(TFSetCategory.General, PlaceNum.Name, 1, TFSetCategory.Progress));
			PlaceOnce.Checked = Flash.GetSettingValue(TFSetCategory.General, PlaceOnce.Name, false, TFSetCategory.Progress);
			Split.Checked = Flash.GetSettingValue(TFSetCategory.General, OSplit.Name, false, TFSetCategory.Split);
			OSplit.Checked = Flash.GetSettingValue(TFSetCategory.General, OSplit.Name, false, TFSetCategory.Split);
			// Any SplitMode other than Radnom's name selects FixQty.
			if (Flash.GetSettingValue(TFSetCategory.General, "SplitMode", FixQty.Name, TFSetCategory.Split).Equals(Radnom.Name))
			{
				Radnom.Checked = true;
			}
			else
			{
				FixQty.Checked = true;
			}
			// Defaults here are 499 for the split quantity and 1 for the random spread.
			SplitQty.Value = Convert.ToDecimal(Flash.GetSettingValue(TFSetCategory.General, SplitQty.Name, 499, TFSetCategory.Split));
			SplitRandom.Value = Convert.ToDecimal(Flash.GetSettingValue(TFSetCategory.General, SplitRandom.Name, 1, TFSetCategory.Split));
			// Visibility of the split controls is set only at startup and follows the SmartSplit
			// privilege.
			if (startup)
			{
				bool smartSplit = FPrivileges.HasFlag(FlashPrivilege.SmartSplit);
				SplitRandom.Visible = (SplitNote.Visible = smartSplit);
				FixQty.Visible = (Radnom.Visible = (SplitQty.Visible = smartSplit));
				OSplit.Visible = (Split.Visible = smartSplit);
			}
			// When DefOQty is on, both quantity controls take DefOQtyVal, which defaults to 1;
			// otherwise both are reset to 1.
			if (Flash.GetSettingValue(TFSetCategory.General, "DefOQty", false, TFSetCategory.Quant))
			{
				axQty.SetQty(Flash.GetSettingValue(TFSetCategory.General, "DefOQtyVal", 1, TFSetCategory.Quant));
				axQtySell.SetQty(Flash.GetSettingValue(TFSetCategory.General, "DefOQtyVal", 1, TFSetCategory.Quant));
			}
			else
			{
				axQty.SetQty(1m);
				axQtySell.SetQty(1m);
			}
			ChangeOrdQtyTex();
			// Each Zone flag in ZoFlag is mirrored onto its own checkbox.
			Zone zone = ZoFlag;
			cbZoneAcc.Checked = zone.HasFlag(Zone.AccMargin);
			cbZoneQuot.Checked = zone.HasFlag(Zone.Quotation);
			cbZoneSymb.Checked = zone.HasFlag(Zone.Commodity);
			cbZoneInv.Checked = zone.HasFlag(Zone.Inventory);
			cbZoneOknd.Checked = zone.HasFlag(Zone.TypeCondition);
			cbZoneOQty.Checked = zone.HasFlag(Zone.OQty);
			cbZoneOQtyEx.Checked = zone.HasFlag(Zone.OQtyEx);
			cbZoneFunc.Checked = zone.HasFlag(Zone.Function);
			cbZoneDDtl.Checked = zone.HasFlag(Zone.DealDetail);
			cbZoneMyFav.Checked = zone.HasFlag(Zone.MyFavorite);
			cbZoneCalcCost.Checked = zone.HasFlag(Zone.CalcCost);
			cbZoneMsgTop.Checked = zone.HasFlag(Zone.MsgTop);
			cbZoneQtySeparate.Checked = zone.HasFlag(Zone.QtySeparate);
			// Items "4", "5" and "6" are removed only on the startup pass, since later passes
			// would no longer find them.
			if (startup && !FPrivileges.HasFlag(FlashPrivilege.AvgProfit))
			{
				comboInv.Items.RemoveAt(comboInv.Find("4"));
				comboInv.Items.RemoveAt(comboInv.Find("5"));
				comboInv.Items.RemoveAt(comboInv.Find("6"));
			}
			comboInv.SelectedIndex = 0;
			comboInv.SetChecked("1", zone.HasFlag(Zone.InvToday));
			comboInv.SetChecked("2", zone.HasFlag(Zone.InvYesterday));
			comboInv.SetChecked("3", zone.HasFlag(Zone.WorkQty));
			comboInv.SetChecked("4", zone.HasFlag(Zone.Profit));
			comboInv.SetChecked("5", zone.HasFlag(Zone.DealAvgPrc));
			comboInv.SetChecked("6", zone.HasFlag(Zone.TradeLimit));
			formInventory?.NoticeTxMessageRecursive("CHANGE.DISPLAY.CONTENT");
			// The inventory form is hidden when its zone is checked but HasInventoryFunc reports
			// none of its content for this zone set.
			if (cbZoneInv.Checked && !HasInventoryFunc(zone) && formInventory != null)
			{
				formInventory.Visible = false;
			}
			comboInvLoc.SelectedIndex = comboInvLoc.Find(InventorySite);
			comboMFavLoc.SelectedIndex = comboMFavLoc.Find(MyFavoriteSite);
			comboCalcCost.SelectedIndex = 0;
			// Bit 0 of CalcCostEx drives item "1"; for example, 3 checks it and 2 leaves it
			// unchecked.
			int settingValue2 = Flash.GetSettingValue(TFSetCategory.General, "CalcCostEx", 1);
			comboCalcCost.SetChecked("1", (settingValue2 & 1) == 1);
			ChangeCalcCostMode();
			if (startup)
			{
				panelSpec.Visible = FPrivileges.HasFlag(FlashPrivilege.DeleteOrder);
			}
			// Only when the MITSetting assembly is "TX_MITDaliChangSet" is btnLock shown in green,
			// and the top message label is hidden.
			if (FunctionDLLName("MITSetting", "").Equals("TX_MITDaliChangSet"))
			{
				btnLock.Visible = true;
				btnLock.Text = "鎖";
				btnLock.SelectedBackColor = Color.FromArgb(0, 180, 0);
				btnLock.BackColor = Color.FromArgb(0, 200, 0);
				btnLock.ForeColor = Color.FromArgb(0, 60, 0);
				labTopMsg.Visible = false;
			}
			InitializeFrameLayout();
			MainZoneAlignment();
			ToolZoneAlignment();
			// The quantity button row starts just right of btnClear and leaves room for axQtySell
			// when it is visible. With a 500-wide panel, btnClear.Right 100 and axQtySell 80 wide,
			// the row is x 101 and width 318; with axQtySell hidden it is width 399.
			if (axQtySell.Visible)
			{
				QtyAlignment(BtnQty, btnClear.Right + 1, splitMain.Panel1.Width - btnClear.Right - axQtySell.Width - 2, 23);
			}
			else
			{
				QtyAlignment(BtnQty, btnClear.Right + 1, splitMain.Panel1.Width - btnClear.Right - 1, 23);
			}
			QtyAlignment(BtnQtyEx, 0, splitMain.Panel1.Width, 23);
			ChangeDisplayPalette();
			// ChangeQuotation receives true only on non-startup passes.
			ChangeQuotation(!startup);
			if (!startup)
			{
				IsReady = true;
			}
		}

		/// <summary>
		/// Applies only to the ApplicationProgram attribute. Controls whose enabling option is
		/// unchecked are recolored, and then the whole formOrd tree is walked.
		/// </summary>
		private void AppFixDisableColor()
		{
			if (Attr.HasFlag(Attribute.ApplicationProgram))
			{
				if (!Place.Checked)
				{
					PlaceBuy.OwnerChangeDisableColor();
					PlaceSell.OwnerChangeDisableColor();
					labPlaceTick.OwnerChangeDisableColor();
					labPlaceNum.OwnerChangeDisableColor();
				}
				if (!OSplit.Checked)
				{
					FixQty.OwnerChangeDisableColor();
					Radnom.OwnerChangeDisableColor();
					SplitNote.OwnerChangeDisableColor();
				}
				AppFixDisableColor(formOrd);
			}
		}

		/// <summary>
		/// Works depth-first. A label, checkbox or radio button is recolored itself, then every
		/// child is visited. A null container stops the walk, which covers formOrd not having
		/// loaded.
		/// </summary>
		private void AppFixDisableColor(Control container)
		{
			if (container != null)
			{
				TAxLabel tAxLabel = container as TAxLabel;
				if (tAxLabel != null)
				{
					tAxLabel.OwnerChangeDisableColor();
				}
				else
				{
					TAxCheckBox tAxCheckBox = container as TAxCheckBox;
					if (tAxCheckBox != null)
					{
						tAxCheckBox.OwnerChangeDisableColor();
					}
					else
					{
						TAxRadioButton tAxRadioButton = container as TAxRadioButton;
						if (tAxRadioButton != null)
						{
							tAxRadioButton.OwnerChangeDisableColor();
						}
					}
				}
				foreach (Control control in container.Controls)
				{
					AppFixDisableColor(control);
				}
			}
		}

		private void InitializeFrameLayout()
		{
			splitMain.Panel2Collapsed = !ZoFlag.HasFlag(Zone.Toolbox);
			if ("@@OK@@".Equals(TxMessageBroadcast("FLASH.CHANGE.CONTAINER.SIZE")))
			{
				return;
			}
			Rect lpRect = default(Rect);
			IntPtr intPtr;
			if ((intPtr = HWNDFrame()) != IntPtr.Zero)
			{
				TAxForm.GetWindowRect(intPtr, ref lpRect);
				int num = lpRect.Right - lpRect.Left;
				int num2 = lpRect.Bottom - lpRect.Top;
				FrameVTCodeSize(out var cx, out var cy);
				int settingValue = Flash.GetSettingValue(TFSetCategory.General, "Width", cx);
				int settingValue2 = Flash.GetSettingValue(TFSetCategory.General, "Height", cy);
				if (num != settingValue || num2 != settingValue2)
				{
					TAxForm.SetWindowPos(intPtr, 0, 0, 0, settingValue, settingValue2, 6);
				}
			}
		}

		/// <summary>
		/// Starts from 560x823. It then reads this assembly's "DLL Controls" entry from
		/// tab\VTCODE.INI under GetHome, defaulting to "540 780 Resizable", and adds 20 and 43 to
		/// the first two tokens. "540 780" therefore gives 560x823, the same as the fallback.
		/// </summary>
		private void FrameVTCodeSize(out int cx, out int cy)
		{
			cx = 560;
			cy = 823;
			IniFile iniFile = new IniFile(GetHome + "\\tab\\VTCODE.INI");
			string text = "";
			text = iniFile.getKeyValue("DLL Controls", GetNameDLL(), "540 780 Resizable");
			iniFile.Dispose();
			string[] array = text.Split(new char[2]
			{
				' ',
				'\t'
			});
			// Fewer than two tokens keeps both defaults.
			if (array == null || array.Count() < 2)
			{
				return;
			}
			// A parse failure is swallowed. If only the second token fails, cx has already been
			// updated while cy keeps 823.
			try
			{
				cx = Convert.ToInt32(array[0]) + 20;
				cy = Convert.ToInt32(array[1]) + 43;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Returns the grandparent window of the main screen's handle. It returns IntPtr.Zero if
		/// the screen is missing, has no handle, or has no parent.
		/// </summary>
		private IntPtr HWNDFrame()
		{
			TAxScreen mainScreen = GetMainScreen();
			if (mainScreen != null && mainScreen.Handle != IntPtr.Zero)
			{
				IntPtr intPtr;
				if ((intPtr = TAxForm.GetParent(mainScreen.Handle)) != IntPtr.Zero)
				{
					return TAxForm.GetParent(intPtr);
				}
			}
			return IntPtr.Zero;
		}

		/// <summary>
		/// All four tool buttons are deselected and every tool panel and loaded tool form is hidden
		/// before btn is selected. The control in btn.Tag is then shown, so a button's Tag decides
		/// which panel it opens.
		/// </summary>
		private void ChangeToolPanel(TAxButton btn)
		{
			LayoutEx.SelectedEx = false;
			OrdSet.SelectedEx = false;
			MyFavorite.SelectedEx = false;
			SmartFunc.SelectedEx = false;
			panelLayout.Visible = false;
			panelOrdSet.Visible = false;
			if (formMFav != null)
			{
				// The favourites form is released completely rather than hidden, and it is
				// reloaded each time MyFavorite is chosen. Its Tag is cleared so the show step
				// below never reaches the released form.
				ReleaseDLLs(splitMain.Panel2, formMFav, clearing: true);
				formMFav = null;
				MyFavorite.Tag = null;
			}
			if (formMIT != null)
			{
				formMIT.Visible = false;
			}
			if (formFixStop != null)
			{
				formFixStop.Visible = false;
			}
			if (formDynaStopLoss != null)
			{
				formDynaStopLoss.Visible = false;
			}
			btn.SelectedEx = true;
			Control control = btn.Tag as Control;
			if (control != null)
			{
				control.Visible = true;
			}
			// True only when btn is MyFavorite, since every button was deselected above. The fresh
			// form receives the account, the layout panel's bounds, the GUID and the palette.
			if (MyFavorite.SelectedEx)
			{
				formMFav = base.LoadDLLs(splitMain.Panel2, null, "TX_StkMyFavorite.TX_StkMyFavorite.TX_StkMyFavorite");
				formMFav?.onMiscNotice("FLASH.CHANGE.ACCOUNT", Flash.Account);
				formMFav?.SetBounds(panelLayout.Left, panelLayout.Top, panelLayout.Width, panelLayout.Height, BoundsSpecified.All);
				formMFav?.onMiscNotice("FLASH.DOCUMENT.NOTICE.GUID", Passport);
				formMFav?.onMiscNotice("FLASH.CHANGE.DISPLAY.PALETTE");
				MyFavorite.Tag = formMFav;
			}
			// Saving is skipped while IsReady is false, so calls made during startup or a settings
			// reload do not overwrite the stored ToolPanel.
			if (IsReady)
			{
				Flash.SetSettingValue(TFSetCategory.General, "ToolPanel", btn.Name);
			}
		}
	}
}
