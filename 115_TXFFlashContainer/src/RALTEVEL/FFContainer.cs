/*
 * Handles the futures/options flash trading form: switching the selected symbol or market session,
 * staging startup through a timer, and routing host callbacks, notices and window messages.
 * Changing the symbol resets margin fields and settings, then notifies the flash view and any open
 * detail or open-interest forms. It then sends two queries whose replies come back through
 * onDllOub, matched by the keys allocated in onInitialize. Button, checkbox and numeric handlers
 * mostly write the user's choice into Flash settings, usually only once IsReady is true, or open
 * another screen through CreateView.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using RalvoTia;
using QuaraNo;
using TorneNex;

namespace RALTEVEL
{
	public partial class FFContainer : TAxForm
	{
		/// <summary>
		/// Does nothing when IsFutureSymbol cannot resolve the text. Otherwise it updates labels,
		/// settings and linked forms, sends the new code to the host, and issues the two queries
		/// for the new symbol.
		/// </summary>
		private void ChangeSymbol(string symb)
		{
			FutOptNrmCode fo = IsFutureSymbol(symb);
			if (fo != null)
			{
				labSymbName.Text = fo.Name;
				CalcPrice = 0;
				// Clears columns 1 and 2 of row 0 only when the margin table is large enough, so a
				// table not yet built is left untouched.
				if (tbCalcMargin.ColumnCount >= 3 && tbCalcMargin.RowCount > 0)
				{
					tbCalcMargin.DataUpdate(0, 1, "", false);
					tbCalcMargin.DataUpdate(0, 2, "", false);
				}
				// True when the synced market is Future but the code decodes as an option, or when
				// the market is Option; it is stored as "1" or "0".
				bool costEx = (SymbSyncMarket == SymbMarket.Future &&
							   AxisCode.DecodeFutKind(symb) == AxFutureKind.Option) ||
							   SymbSyncMarket == SymbMarket.Option;
				Flash.SetSettingValue(TFSetCategory.Misc,    "CalcCostEx",	costEx ? "1" : "0",						TFSetCategory.Types,  true);
				// When the DefOQty setting is on, the quantity box is reset to the stored default
				// on every symbol change; DefOQtyVal falls back to 1.
				if (Flash.GetSettingValue(TFSetCategory.Misc, "DefOQty", false, TFSetCategory.QuotIO) == true)
				{
					axQty.SetQty(Flash.GetSettingValue(TFSetCategory.Misc, "DefOQtyVal", 1, TFSetCategory.QuotIO));
				}
				tbQuot.TxIdValue = fo.Code;

				// TxCode is cleared before the flash view and the optional forms are switched;
				// each linked form gets the same market id, code and name.
				TxCode = string.Empty;
				string syncMkt = TAxUtility.MarketToSyncId(SyncMarketActually());
				Flash.ChangeSymbol(syncMkt, fo.Code, fo.Name);
				formDDtl?.ChangeSymbol(syncMkt, fo.Code, fo.Name);
				formOpenInterest?.ChangeSymbol(syncMkt, fo.Code, fo.Name);

				// The trigger fires only when neither XML flag is set in TriggerMode; its payload
				// is the combo's TxId and the code, separated by a tab.
				if ((TriggerMode & TriMode.XmlWt) == 0 && (TriggerMode & TriMode.XmlRo) == 0)
				{
					Trigger(comboSymb.TxId + "\t" + fo.Code, true);
				}

				SymbSyncCode = fo.Code;

				// Only when the form lacks the AIO attribute: code and name are joined into an
				// unmanaged ANSI string for the main window, and the memory is freed right after
				// SendMessage returns.
				if ((Attr & Attribute.AIO) == 0)
				{
					IntPtr msgx = Marshal.StringToHGlobalAnsi(string.Format("{0}{1}", fo.Code, fo.Name));
					SendMessage(GetMainScreen().AxisMainWindow.Handle, (uint)KeyEx.TAX_MSGID_SelectSymbol, GetParent(AxHwnd), msgx);
					Marshal.FreeHGlobal(msgx);
				}

				labMaturityDay.Text = string.Empty;

				// All six values are reset to the same value before the two queries go out for the
				// new symbol.
				InitialMargin	= -999999m;
				SettlementMargin= -999999m;
				RiskMarginA		= -999999m;
				RiskMarginB		= -999999m;
				TagCurrent		= -999999m;
				Unit			= -999999m;
				// The request is a market letter ("F" for Future, otherwise "O") followed by three
				// fields built by ToTxString with widths 24, 12 and 24. Only the first field holds
				// the symbol code; the other two come from empty strings.
				string order = string.Format("{0}{1}{2}{3}",
											  SymbSyncMarket == SymbMarket.Future ? "F" : "O",
											  TAxUtility.ToTxString(SymbSyncCode, 24, Encoding.Default),
											  TAxUtility.ToTxString("", 12, Encoding.Default),
											  TAxUtility.ToTxString("", 24, Encoding.Default));
				// The same payload goes out twice, on different paths and keys. onDllOub tells the
				// replies apart by FomkKey and FomqKey.
				SendTR("vohofomk", order, userTHstat.SendRecv, HTSTxPath.Queue, FomkKey);
				SendTR("vohofomq", order, userTHstat.SendRecv, HTSTxPath.TheLastMile, FomqKey);
			}
		}
		/// <summary>
		/// Stores the session, moves the extra name label, recolours the name and requests a fresh
		/// quotation.
		/// </summary>
		private void ChangeSession(MktSession sess)
		{
			Sess = sess;
			// A post-market session gives the extra label 40 px of width, placed 3 px inside the
			// right edge of labSymbName; otherwise its width is 0. labMaturityDay is then placed
			// directly to its left.
			int offset = Sess.HasFlag(MktSession.PostMkt) ? 40 : 0;
			labSymbNameEx.SetBounds(labSymbName.Width - 3 - offset, 0, offset, 0, BoundsSpecified.X | BoundsSpecified.Width);
			labMaturityDay.SetBounds(labSymbNameEx.Left - labMaturityDay.Width, 0, 0, 0, BoundsSpecified.X);
			ChangeSymbNamePalette();
			RequestQuotation();
		}

		private void RequestQuotation()
		{
			ChangeQuotation(true);
		}

		public void ChangeMITInterfaceStyle()
		{
			if (MITSet != null)
			{
				MITSet.ChangeOperationInterfaceStyle();
			}
		}

		public void ChangeMITQtyTex()
		{
			if (MITSet != null)
			{
				MITSet.ChangeMITQtyTex();
			}
		}
		/// <summary>
		/// The extended component setup runs before the base loads the settings XML.
		/// </summary>
		public override void onLoadBasicSettings(string nodeParent, XmlDocument xmlDoc)
		{
			InitializeComponentEx();
			base.onLoadBasicSettings(nodeParent, xmlDoc);
		}
		/// <summary>
		/// Option parameters are parsed before base initialization; images and zone panels are then
		/// loaded from GetHome. The lock and unlock images are kept in fields so the lock buttons
		/// can swap them and onTxDispose can release them.
		/// </summary>
		public override void onInitialize()
		{
			ParseOptionParams();
			base.onInitialize();

			FS.Load(GetHome);

			ImgLock			= TAxUtility.StreamTSImage(GetHome, "LOCK.PNG");
			ImgUnlock		= TAxUtility.StreamTSImage(GetHome, "UNLOCK.PNG");
			btnLockAcno.Image		= ImgUnlock;
			btnSetOPwd.Image		= TAxUtility.StreamTSImage(GetHome, "KEY.PNG");
			btnRefresh.Image		= TAxUtility.StreamTSImage(GetHome, "REFRESH.PNG");
			btnSetting.Image		= TAxUtility.StreamTSImage(GetHome, "SETTING.PNG");
			btnToolbox.Image		= TAxUtility.StreamTSImage(GetHome, "ARROW_LR.PNG");
			btnSelSymb.Image        = TAxUtility.StreamTSImage(GetHome, "SELSYMB.PNG");
			btnLockSymb.Image		= ImgUnlock;
			btnZoomIn.Image			= TAxUtility.StreamTSImage(GetHome, "ZOOMIN.PNG");
			btnZoomOut.Image		= TAxUtility.StreamTSImage(GetHome, "ZOOMOUT.PNG");
			btnRecovery.Image		= TAxUtility.StreamTSImage(GetHome, "RECOVERY.PNG");
			btnSetting2.Image       = TAxUtility.StreamTSImage(GetHome, "SETTING.PNG");
			btnTA.Image				= TAxUtility.StreamTSImage(GetHome, "TA.PNG");
			btnChart.Image			= TAxUtility.StreamTSImage(GetHome, "CHART.PNG");

			InitializeZonePanel();

			// Allocates the two transaction keys used by SendTR, onDllOub and TxKeyEx; they must
			// exist before ChangeSymbol sends any query.
			FomkKey = TxKeyRequest();
			FomqKey = TxKeyRequest();
		}
		/// <summary>
		/// Chooses the first state of the startup timer, then starts it.
		/// </summary>
		public override void onFire()
		{
			base.onFire();
			// For these passports, or any passport starting with "Guid-", the zone-alignment state
			// is skipped and startup begins at state 0 with the designer interval. Any other
			// passport starts at state 999 after 1 ms.
			if (Passport.Equals("FutureFlash") || Passport.Equals("OptionFlash") || Passport.IndexOf("Guid-") == 0)
			{
				timerStartup.Tag = 0;
			}
			else
			{
				timerStartup.Tag = 999;
				timerStartup.Interval = 1;
			}
			timerStartup.Enabled = true;
		}
		/// <summary>
		/// Runs only when this form itself is being saved with a document and a node.
		/// </summary>
		protected override void SaveMiscSettings(XmlDocument xmlDoc, XmlNode nodeParent, Control obj)
		{
			base.SaveMiscSettings(xmlDoc, nodeParent, obj);
			if (obj == this && xmlDoc != null && nodeParent != null)
			{
				// If no listener answers "@@OK@@" to the broadcast, the form saves its frame size
				// itself.
				if (!"@@OK@@".Equals(TxMessageBroadcast("FLASH.SAVE.CONTAINER.SIZE", this)))
				{
					SaveFrameSize();
				}
			}
		}
		public override void onDllTrigger(ushort Stat, string Data)
		{
			base.onDllTrigger(Stat, Data);
			if (Stat == (ushort)HTSInvokeStat.WndReady)
			{
				if (TAxUtility.Parser(ref Data, '\t').Equals("AXCODE.READY.ONCODEDATA"))
				{
					if (Data.Equals("@@OK@@"))
					{
						if (IsReady)
						{
							SymbolStartup();
						}
					}
				}
			}
		}
		/// <summary>
		/// Passes the host's symbol change to the base only for symbols that IsFutureSymbol
		/// accepts; in every case it returns null.
		/// </summary>
		public override object ChangeSymbol(string code, string symb, string name)
		{
			if (IsFutureSymbol(symb) != null)
			{
				base.ChangeSymbol(code, symb, name);
			}
			return null;
		}

		/// <summary>
		/// Base handling runs first; replies are then routed by key, and keys other than the two
		/// query keys get no extra handling here.
		/// </summary>
		public override void onDllOub(byte Key, AxData Data)
		{
			base.onDllOub(Key, Data);

			if (Key == FomkKey)
			{
				OubUpdateFomk(Data.ptr, Data.len);
			}
			else if (Key == FomqKey)
			{
				OubUpdateFomq(Data.ptr, Data.len);
			}
		}
		/// <summary>
		/// Dispatches notices by id string; every branch returns null.
		/// </summary>
		public override object onMiscNotice(string id, object message)
		{
			if (id.Equals("FLASH.SHOW.MESSAGE.RED"))
			{
				ShowMessage(message as string, Color.Red, true);
			}
			else if (id.Equals("FLASH.SHOW.MESSAGE.BLUE"))
			{
				ShowMessage(message as string, Color.Blue, true);
			}
			else if (id.Equals("FLASH.SHOW.MESSAGE.NORMAL"))
			{
				ShowMessage(message as string, Color.Blue, false);
			}
			else if (id.Equals("FLASH.CHANGE.ORDER.QTY"))
			{
				// Sets the quantity to the absolute value, so "-3" becomes 3. Zero is ignored, and
				// text that cannot be converted is silently dropped.
				try
				{
					decimal q = Convert.ToDecimal(message as string);
					if (q != 0m)
					{
						axQty.SetQty(Math.Abs(q));
					}
				}
				catch
				{
				}
			}
			else if (id.Equals("FLASH.BUDDY.CONTEXT.MENU.STRIP.FOCUSED"))
			{
				// Stays true only when the message is a boxed true; null or any other value gives
				// false.
				BuddyContextMenuStripFocused = true.Equals(message);
			}
			else if (id.Equals("INV.PROFIT.CHANGE.DISPLAY.HEIGHT"))
			{
				MainZoneAlignment();
				ToolZoneAlignment();
			}
			else if (id.Equals("SET.KEYBOARD.TAB.SEQUENCE.MEMBER"))
			{
				SetKeyboardTabSeqMember(message as string);
			}
			else if (id.Equals("FLASH.PLACE.ORDER.OFF"))
			{
				// Switches Place off only when the place-once option is checked.
				if(PlaceOnce.Checked)
				{
					Place.Checked = false;
				}
			}
			else if (id.Equals("FLASH.CHANGE.CALC.PRICE"))
			{
				// Only positive prices replace CalcPrice and trigger a margin recalculation; zero
				// or negative prices are ignored.
				decimal price = (decimal)message;
				if (price > 0)
				{
					CalcPrice = price;
					CalculateMargin();
				}
			}
			return null;
		}
		/// <summary>
		/// A WM_Extend message that MainframeReq handles returns early and skips base processing;
		/// every other message reaches the base.
		/// </summary>
		public override void onMiscWndProc(ref Message m)
		{
			switch ((int)m.Msg)
			{
				case (int)TAXWM.WM_Extend:
					if (MainframeReq(ref m))
					{
						return;
					}
					break;
				// With a non-zero WParam, the first message only arms the timer by setting the
				// "Accept" tag. Later messages, or those after startup state 3 has set the tag,
				// start timerActive.
				case (int)KeyEx.TAX_MSGID_FormActive:
					if ((Attr & Attribute.AIO) == 0)
					{
						IntPtr ptr = IntPtr.Zero;
						if (!ptr.Equals(m.WParam))
						{
							if("Accept".Equals(timerActive.Tag))
							{
								timerActive.Enabled = true;
							}
							else
							{
								timerActive.Tag = "Accept";
							}
						}
					}
					break;
			}
			base.onMiscWndProc(ref m);
		}

		/// <summary>
		/// Removes the form from the tab sequence and releases the two shared lock images; the
		/// other button images are not disposed here.
		/// </summary>
		public override void onTxDispose()
		{
			base.onTxDispose();
			RemoveTabSequentialMember();

			if (ImgLock != null)
			{
				ImgLock.Dispose();
			}
			if (ImgUnlock != null)
			{
				ImgUnlock.Dispose();
			}
		}
		/// <summary>
		/// In AIO mode a mouse hit starts timerActive and is reported as handled; otherwise it
		/// returns false.
		/// </summary>
		public override bool MouseHitCustomizeFocus()
		{
			if ((Attr & Attribute.AIO) != 0)
			{
				timerActive.Enabled = true;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Exposes both query keys so the host can associate replies with this form.
		/// </summary>
		public override byte[] TxKeyEx()
		{
			return new byte[] { FomkKey, FomqKey };
		}

		/// <summary>
		/// Staged startup driven by the boxed int in Tag: 999 aligns the zones, then moves to 0
		/// after 9 ms. Each tick disables the timer first and re-enables it only when a next state
		/// exists.
		/// </summary>
		private void timerStartup_Tick(object sender, EventArgs e)
		{
			timerStartup.Enabled = false;
			// The Tag holds a boxed int, so int.Equals(object) matches only an int value, not a
			// string or another numeric type.
			if (999.Equals(timerStartup.Tag))
			{
				MainZoneAlignment();
				ToolZoneAlignment();
				timerStartup.Tag = 0;
				timerStartup.Interval = 9;
				timerStartup.Enabled = true;
			}
			else if (0.Equals(timerStartup.Tag))
			{
				Startup();
				timerStartup.Tag = 1;
				timerStartup.Interval = 5;
				timerStartup.Enabled = true;
			}
			else if (1.Equals(timerStartup.Tag))
			{
				SymbolStartup();
				timerStartup.Tag = 2;
				timerStartup.Interval = 1;
				timerStartup.Enabled = true;
			}
			else if (2.Equals(timerStartup.Tag))
			{
				SmartFunctionStartup();
				// The form joins the tab sequence and focuses the symbol combo only when Attr is
				// non-zero and has neither the mix nor the monopolize tab-sequence flag. State 3
				// then follows after 500 ms.
				if (Attr != 0 && !Attr.HasFlag(Attribute.MixTabSequence) && !Attr.HasFlag(Attribute.MonopolizeTabSequence))
				{
					NewTabSequentialMember();
					comboSymb.Focus();
				}
				timerStartup.Tag = 3;
				timerStartup.Interval = 500;
				timerStartup.Enabled = true;
			}
			else if (3.Equals(timerStartup.Tag))
			{
				if ((Attr & Attribute.AIO) == 0)
				{
					timerActive.Tag = "Accept";
				}
			}
		}

		private void splitMain_Panel1_Resize(object sender, EventArgs e)
		{
			if (IsReady)
			{
				MainZoneAlignment();
			}
		}
		private void splitMain_Panel2_Resize(object sender, EventArgs e)
		{
			if (IsReady)
			{
				ToolZoneAlignment();
			}
		}

		/// <summary>
		/// Applies the selected account to the flash view and broadcasts it to the optional
		/// open-interest and favourites forms; a non-account selection is ignored.
		/// </summary>
		private void comboAcno_SelectedIndexChanged(object sender, EventArgs e)
		{
			TAxAccountItem item = comboAcno.SelectedItem as TAxAccountItem;
			if (item != null)
			{
				Flash.Account = item.code;
				formOpenInterest?.TxMessageBroadcast("FLASH.CHANGE.ACCOUNT", item.code);
				formMFav?.TxMessageBroadcast("FLASH.CHANGE.ACCOUNT", item.code);
			}
		}
		/// <summary>
		/// Toggles whether the account combo can be changed, swapping the lock image and the
		/// tooltip text to match the new state.
		/// </summary>
		private void btnLockAcno_Click(object sender, EventArgs e)
		{
			comboAcno.Enabled = !comboAcno.Enabled;
			if (comboAcno.Enabled)
			{
				btnLockAcno.Image = ImgUnlock;
				btnLockAcno.ToolTipText = "鎖定目前帳號";
				return;
			}
			btnLockAcno.Image = ImgLock;
			btnLockAcno.ToolTipText = "解鎖目前帳號";
		}
		private void btnSetOPwd_Click(object sender, EventArgs e)
		{
			TAxAccountItem item = comboAcno.SelectedItem as TAxAccountItem;
			if (item != null)
			{
				// Opens the password screen with the selected account code in a tab-separated,
				// newline-terminated parameter.
				CreateView(userWHtype.Login, "TS080941", string.Format("/t/s/p5/dOrderACCN\t{0}\n", item.code));
			}
		}
		private void btnRefresh_Click(object sender, EventArgs e)
		{
			TFRefresh();
		}
		private void btnSetting_Click(object sender, System.EventArgs e)
		{
			ExecSettingDlg();
		}
		private void btnToolbox_Click(object sender, EventArgs e)
		{
			ToolboxSwitch();
		}
		private void btnTA_Click(object sender, EventArgs e)
		{
			FutOptNrmCode fo = IsFutureSymbol(comboSymb.Text);
			if (fo != null)
			{
				string para = string.Format("/t/s/p5/d{0}\t{1}\n", comboSymb.TxId, fo.Code);
				CreateView(userWHtype.Login, fo.Market == SymbMarket.Option ? Pop("OPTION_TACHART") : Pop("FUTURE_TACHART"), para);
			}
		}
		/// <summary>
		/// Picks the income screen from the SpecIncome setting; any value not listed, including the
		/// default "0660", opens TS066000.
		/// </summary>
		private void btnIncome_Click(object sender, EventArgs e)
		{
			string def = Flash.GetSettingValue(TFSetCategory.Misc, "SpecIncome", "0660", TFSetCategory.Types);
			if(def.Equals("0661"))
			{
				CreateView(userWHtype.Login, "TS066100", "/t/s/p5");
			}
			else if (def.Equals("0662"))
			{
				CreateView(userWHtype.Login, "TS066200", "/t/s/p5");
			}
			else if (def.Equals("0663"))
			{
				CreateView(userWHtype.Login, "TS066300", "/t/s/p5");
			}
			else if (def.Equals("0664"))
			{
				CreateView(userWHtype.Login, "TS066400", "/t/s/p5");
			}
			else if (def.Equals("0666"))
			{
				CreateView(userWHtype.Login, "TS066600", "/t/s/p5");
			}
			else if (def.Equals("0672"))
			{
				CreateView(userWHtype.Login, "TS067200", "/t/s/p5");
			}
			else
			{
				CreateView(userWHtype.Login, "TS066000", "/t/s/p5");
			}
		}
		private void btnHawkeye_Click(object sender, EventArgs e)
		{
            CreateView(userWHtype.Login, "TS354200", "/t/s/p5");
        }
		private void btnChart_Click(object sender, EventArgs e)
		{
			FutOptNrmCode fo = IsFutureSymbol(comboSymb.Text);
			if (fo != null)
			{
				string para = string.Format("/t/s/p5/d{0}\t{1}\n", comboSymb.TxId, fo.Code);
				CreateView(userWHtype.Login, fo.Market == SymbMarket.Option ? "TS030500" : "TS020500", para);
			}
		}

		private void ToolPanel_Click(object sender, EventArgs e)
		{
			ChangeToolPanel(sender as TAxButton);
		}
		private void ZonePanel_CheckedChanged(object sender, EventArgs e)
		{
			TAxCheckBox cb = sender as TAxCheckBox;
			if(cb != null)
			{ 
				ShowZonePanel(cb);
			}
		}

		private void cbZoneOpenInterest_CheckedChanged(object sender, EventArgs e)
		{
			ShowZoneOpenInterest();
		}
		private void cbZoneMsgTop_CheckedChanged(object sender, EventArgs e)
		{
			ShowMessageLine();
		}
		private void comboOILoc_SelectedIndexChanged(object sender, EventArgs e)
		{
			ChangeOpenInterestLocation();
		}
		/// <summary>
		/// Locks or unlocks the symbol combo together with the symbol-picker button, and swaps the
		/// image and tooltip the same way as the account lock.
		/// </summary>
		private void btnLockSymb_Click(object sender, System.EventArgs e)
		{
			comboSymb.Enabled		= !comboSymb.Enabled;
			btnSelSymb.Enabled      =  comboSymb.Enabled;
			if (comboSymb.Enabled)
			{
				btnLockSymb.Image = ImgUnlock;
				btnLockSymb.ToolTipText = "鎖定目前商品";
				return;
			}
			btnLockSymb.Image = ImgLock;
			btnLockSymb.ToolTipText = "解鎖目前商品";
		}
		private void OType_Click(object sender, System.EventArgs e)
		{
			ChangeOrdType(sender as TAxButton);
			CalculateMargin();
		}
		private void Condition_Click(object sender, System.EventArgs e)
		{
			ChangeCondition(sender as TAxButton);
		}
		/// <summary>
		/// Each paired handler passes the changed control first and its counterpart second, and the
		/// same pattern is used for PlaceOnce and Split.
		/// </summary>
		private void Place_CheckedChanged(object sender, System.EventArgs e)
		{
			ChangePlace(Place, Place2);
		}
		private void Place2_CheckedChanged(object sender, System.EventArgs e)
		{
			ChangePlace(Place2, Place);
		}
		private void PlaceOnce_CheckedChanged(object sender, System.EventArgs e)
		{
			ChangePlaceOnce(PlaceOnce, PlaceOnce2);
		}
		private void PlaceOnce2_CheckedChanged(object sender, System.EventArgs e)
		{
			ChangePlaceOnce(PlaceOnce2, PlaceOnce);
		}
		/// <summary>
		/// Persists the checkbox state under the control's own name, but only once the form is
		/// ready, so state set during initialization is not written back.
		/// </summary>
		private void PlaceBS_CheckedChanged(object sender, System.EventArgs e)
		{
			if (IsReady)
			{
				CheckBox cb = sender as CheckBox;
				if (cb != null)
				{
					Flash.SetSettingValue(TFSetCategory.Misc, cb.Name, cb.Checked.ToString(), TFSetCategory.TabOrder, true);
				}
			}
		}
		/// <summary>
		/// Restores an emptied field before persisting its value under the control's name.
		/// </summary>
		private void PlaceNum_TextChanged(object sender, EventArgs e)
		{
			NumericUpDown_TextChanged(sender, e);
			if (IsReady)
			{
				NumericUpDown num = sender as NumericUpDown;
				if (num != null)
				{
					Flash.SetSettingValue(TFSetCategory.Misc, num.Name, num.Value.ToString(), TFSetCategory.TabOrder, true);
				}
			}
		}
		/// <summary>
		/// An empty text is replaced with the minimum value.
		/// </summary>
		private void NumericUpDown_TextChanged(object sender, System.EventArgs e)
		{
			NumericUpDown num = sender as NumericUpDown;
			if(num != null && string.IsNullOrEmpty(num.Text))
			{
				// Assigning Value when it already equals Minimum would not refresh the text, so
				// the text is written directly in that case.
				if(num.Value == num.Minimum)
				{
					num.Text = num.Minimum.ToString();
				}
				else
				{
					num.Value = num.Minimum; 
				}
			}
		}

		private void Split_CheckedChanged(object sender, System.EventArgs e)
		{
			ChangeSplit(Split, OSplit);
		}
		private void OSplit_CheckedChanged(object sender, System.EventArgs e)
		{
			ChangeSplit(OSplit, Split);
		}
		private void SplitMode_CheckedChanged(object sender, System.EventArgs e)
		{
			if (IsReady)
			{
				TAxRadioButton rb = sender as TAxRadioButton;
				if (rb != null)
				{
					if (rb.Checked)
					{
						Flash.SetSettingValue(TFSetCategory.Misc, "SplitMode", rb.Name, TFSetCategory.Integrated, true);
					}
				}
			}
		}
		/// <summary>
		/// Only the radio button that becomes checked writes SplitMode; the one being unchecked is
		/// skipped.
		/// </summary>
		private void SplitQty_ValueChanged(object sender, EventArgs e)
		{
			if (IsReady)
			{
				NumericUpDown num = sender as NumericUpDown;
				if (num != null)
				{
					Flash.SetSettingValue(TFSetCategory.Misc, num.Name, num.Value.ToString(), TFSetCategory.Integrated, true);
				}
			}
		}

		/// <summary>
		/// The current quantity is stored as both the buy and the sell quantity before the margin
		/// is recalculated.
		/// </summary>
		private void axQty_onAmountChanged()
		{
			Flash.SetSettingValue(TFSetCategory.Misc, "BuyQty", axQty.GetQty().ToString(), TFSetCategory.Contracts, true);
			Flash.SetSettingValue(TFSetCategory.Misc, "SellQty", axQty.GetQty().ToString(), TFSetCategory.Contracts, true);
			CalculateMargin();
		}
		private void btnClear_Click(object sender, EventArgs e)
		{
			axQty.SetQty(1);
		}
		/// <summary>
		/// The button caption is used as the quantity; a caption that cannot be converted is
		/// ignored.
		/// </summary>
		private void Qty_Click(object sender, System.EventArgs e)
		{
			TAxButton btn = sender as TAxButton;
			if (btn != null)
			{
				try
				{
					axQty.SetQty(Convert.ToDecimal(btn.Text));
				}
				catch
				{
				}
			}
		}
		private void FuncSmart_Click(object sender, System.EventArgs e)
		{
			ChangeSmartFunction(sender as TAxButton);
		}

		/// <summary>
		/// Zooms the flash view. The font-size notice goes to the detail and favourites forms only
		/// when they are visible, but to the open-interest form whenever it exists; the zoom-out
		/// and recovery handlers do the same.
		/// </summary>
		private void btnZoomIn_Click(object sender, System.EventArgs e)
		{
			Flash.onNoticeZoom(HTSZoomMode.ZoomIn);
			if (formDDtl != null && formDDtl.Visible)
			{
				formDDtl.NoticeTxMessageRecursive("FLASH.CHANGE.FONT.SIZE", HTSZoomMode.ZoomIn);
			}
			if (formMFav != null && formMFav.Visible)
			{
				formMFav.NoticeTxMessageRecursive("FLASH.CHANGE.FONT.SIZE", HTSZoomMode.ZoomIn);
			}
			if (formOpenInterest != null)
			{
				formOpenInterest.NoticeTxMessageRecursive("FLASH.CHANGE.FONT.SIZE", HTSZoomMode.ZoomIn);
			}
		}
		private void btnZoomOut_Click(object sender, System.EventArgs e)
		{
			Flash.onNoticeZoom(HTSZoomMode.ZoomOut);
			if (formDDtl != null && formDDtl.Visible)
			{
				formDDtl.NoticeTxMessageRecursive("FLASH.CHANGE.FONT.SIZE", HTSZoomMode.ZoomOut);
			}
			if (formMFav != null && formMFav.Visible)
			{
				formMFav.NoticeTxMessageRecursive("FLASH.CHANGE.FONT.SIZE", HTSZoomMode.ZoomOut);
			}
			if (formOpenInterest != null)
			{
				formOpenInterest.NoticeTxMessageRecursive("FLASH.CHANGE.FONT.SIZE", HTSZoomMode.ZoomOut);
			}
		}
		private void btnRecovery_Click(object sender, System.EventArgs e)
		{
			Flash.onNoticeZoom(HTSZoomMode.Default);
			if (formDDtl != null && (formDDtl.Visible))
			{
				formDDtl.NoticeTxMessageRecursive("FLASH.CHANGE.FONT.SIZE", HTSZoomMode.Default);
			}
			if (formMFav != null && (formMFav.Visible))
			{
				formMFav.NoticeTxMessageRecursive("FLASH.CHANGE.FONT.SIZE", HTSZoomMode.Default);
			}
			if (formOpenInterest != null)
			{
				formOpenInterest.NoticeTxMessageRecursive("FLASH.CHANGE.FONT.SIZE", HTSZoomMode.Default);
			}
			// Re-expands the tool panel and stores the current zone flags OR-ed with 0x10000000
			// under the Zone setting.
			Zone zone		= ZoFlag;
			splitMain.Panel2Collapsed = false;
			Flash.SetSettingValue(TFSetCategory.Misc, "Zone", ((ulong)zone | 0x10000000UL).ToString(), TFSetCategory.Types, true);
			// When no listener answers "@@OK@@", the frame window, if found, is resized to the
			// size FrameVTCodeSize reports, and the tool zone is then realigned.
			if (!"@@OK@@".Equals(TxMessageBroadcast(string.Format("FLASH.RECOVERY.CONTAINER.SIZE@@{0}", (int)FrameSZ.VSideW), this)))
			{
				IntPtr hWnd;
				if ((hWnd = HWNDFrame()) != IntPtr.Zero)
				{
					int width;
					int height;
					FrameVTCodeSize(out width, out height);
					SetWindowPos(hWnd, IntPtr.Zero, 0, 0, width, height, 6);
				}
			}
			ToolZoneAlignment();
		}

		/// <summary>
		/// On Return, a resolvable symbol is added to the combo as "code name", with the code
		/// padded to six characters, and the text is then selected.
		/// </summary>
		private void comboSymb_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				FutOptNrmCode fo = IsFutureSymbol(comboSymb.Text);
				if (fo != null)
				{
					comboSymb.AddItem(new TAxComboItem(fo.Code, string.Format("{0,-6} {1}", fo.Code, fo.Name), TAxUtility.MemberType(comboSymb.TxId)), true);
					comboSymb.SelectAll();
				}
			}
		}
		private void comboSymb_SelectedValueChanged(object sender, System.EventArgs e)
		{
			ChangeSymbol(comboSymb.Text);
		}
		/// <summary>
		/// The picker dialog returns a tab-separated string; Parser takes the code off the front,
		/// and the rest is used as the name in the combo label.
		/// </summary>
		private void btnSelSymb_Click(object sender, EventArgs e)
		{
			if (AxisCode != null)
			{
				string scode = AxisCode.GetCodeByDlg(PointToScreen(new Point(btnSelSymb.Left, btnSelSymb.Top)), SyncMarketActually(), CodeDataKind.FutOpt, GetMainScreen().AxisMainWindow);
				if (!string.IsNullOrEmpty(scode))
				{
					string code = TAxUtility.Parser(ref scode, '\t');
					comboSymb.AddItem(new TAxComboItem(code, string.Format("{0,-6} {1}", code, scode), TAxUtility.MemberType(comboSymb.TxId)), true);
				}
			}
		}

		private void Flash_onMarketSessionChanged(MktSession sess)
		{
			ChangeSession(sess);
		}
		private void Flash_onRptSummaryUpdate(string acno, string symb, string b_summary, string s_summary)
		{
		}
        private void labSymbNameEx_Paint(object sender, PaintEventArgs e)
        {
            PaintTradeFlag(e.Graphics);
        }
    }
}
