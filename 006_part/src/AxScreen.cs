/*
 * Hosts a tabbed order screen whose function buttons choose which condition module and order
 * module are loaded into FormCondition and FormOrder. A symbol-info form and a favorites form are
 * loaded into splitTop's first panel during onFire, and Alignment lays out all four around the two
 * header labels. Preferred settings live in the shared pfDoc under a GUID: export and import write
 * or read the selected function, then forward the GUID to the child forms so each handles its own
 * section. onInitialize must run before onFire, and onFire before any tab switch, because the
 * tab-switch code messages FormSymbol and FormFavorite without null checks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using CmdFlags = System.String;
using StrSource = System.Int32;
using TorneNex;
using RalvoTia;

namespace TS505800 {
	///<remarks> 鷹眼 All In One</remarks>
	public partial class AxScreen : TAxScreen {

		#region AxDesigner

		/// <summary>
		/// Created by LoadDLLs in onFire and null before that, which is why Alignment, onMiscNotice
		/// and ExportPreferredSettings check it.
		/// </summary>
		private TAxForm FormSymbol;

		/// <summary>
		/// Loaded after FormSymbol and placed at FormSymbol.Bottom, so it sits directly beneath the
		/// symbol form.
		/// </summary>
		private TAxForm FormFavorite;

		#endregion

		/// <summary>
		/// Sent as the first field of the TX.EAGLE.SIMPLEINFO.GET reply; ChangeFunction sets it to
		/// 4 for the multi-condition tab and to 0 for every other tab.
		/// </summary>
		private int condtKindValue = 0;
		private bool permissionFlag = false;
		/// <summary>
		/// Starts true, may be replaced from saved layout in LoadMiscSettings, and is applied in
		/// onFire.
		/// </summary>
		private bool favZoneFlag = true;
		/// <summary>
		/// Holds the function name last written by an export; it is also the fallback when an
		/// import finds no Function value.
		/// </summary>
		private string functionName = "";
		/// <summary>
		/// Holds the result of the symbol form's import, which is replayed to the favorites form on
		/// STK.MYFAVORITE.READY.
		/// </summary>
		private string tmpSymb = "";
		/// <summary>
		/// Holds the Name of the last button passed to ChangeFunction(object); Alignment picks the
		/// delete-mode layout only when this equals btnCondDel.Name.
		/// </summary>
		private string UI = "";
		/// <summary>
		/// A non-empty value marks an imported preferred set; AutoSavePreferredSettings rewrites
		/// that entry once and then clears this field.
		/// </summary>
		private string PreferredGuid = String.Empty;
		/// <summary>
		/// Set only around an import's tab switch, so the trailing-stop and stop-loss tabs send
		/// "group" to SHOW.PROFOLIO; ChangeFunction clears it at the end.
		/// </summary>
		private bool groupFlag;

		/// <summary>
		/// Fetched in onInitialize; it stays null when AxisCode is null, and export and import then
		/// do nothing.
		/// </summary>
		public TAxXmlDoc pfDoc = null;

		public AxScreen() {
			InitializeComponent();
		}

		/// <summary>
		/// Example for the normal layout with a Panel1 width of 1068: labOrd.X = 1068 - 430 = 638,
		/// labCond.X = 638 - 395 + 1 = 244, and the symbol and favorites forms get a width of 244.
		/// </summary>
		private void Alignment() {
			int h;
			// h is the height left below the header labels for the module forms; with no room the
			// layout is left untouched.
			if ((h = splitTop.Panel1.Height - labOrd.Bottom) <= 0) {
				return;
			}

			if (UI.Equals(btnCondDel.Name)) {
				// In delete mode the condition column starts at x = 0 and the order column takes
				// the remaining width; the symbol and favorites forms are hidden.
				labCond.SetBounds(0, 0, 0, 0, BoundsSpecified.X);
				if (FormCondition != null)
					FormCondition.SetBounds(0, 0, 0, h, BoundsSpecified.X | BoundsSpecified.Height);
				labOrd.SetBounds(labCond.Width, 0, 0, 0, BoundsSpecified.X);
				labOrd.SetBounds(0, 0, splitTop.Panel1.Width - labCond.Width, 0, BoundsSpecified.Width);
				if (FormOrder != null) {
					// Width and position are set in two calls because BoundsSpecified decides
					// which of the passed values apply.
					FormOrder.SetBounds(0, 0, labOrd.Width, 0, BoundsSpecified.Width);
					FormOrder.SetBounds(labCond.Width, 0, 0, h, BoundsSpecified.X | BoundsSpecified.Height);
				}
				if (FormSymbol != null && FormFavorite != null) {
					FormSymbol.Visible = false;
					FormFavorite.Visible = false;
				}
			} else {
				if (FormSymbol != null && FormFavorite != null) {
					FormSymbol.Visible = true;
					FormFavorite.Visible = true;
				}
				labOrd.SetBounds(0, 0, 430, 0, BoundsSpecified.Width); //資訊區寬度固定
				int w = splitTop.Panel1.Width - labOrd.Width;
				labOrd.SetBounds(w, 0, 0, 0, BoundsSpecified.X);
				if (FormOrder != null) {
					FormOrder.SetBounds(0, 0, labOrd.Width, 0, BoundsSpecified.Width);
					FormOrder.SetBounds(w, 0, 0, h, BoundsSpecified.X | BoundsSpecified.Height);
				}
				// The +1 makes the condition column overlap the order column by one pixel.
				w = labOrd.Left - labCond.Width + 1;
				labCond.SetBounds(w, 0, 0, 0, BoundsSpecified.X);
				if (FormCondition != null)
					FormCondition.SetBounds(w, 0, 0, h, BoundsSpecified.X | BoundsSpecified.Height);

				// The Left > 0 check keeps the width given to the side forms positive.
				if (FormSymbol != null && FormFavorite != null && labCond.Left > 0) {
					FormSymbol.SetBounds(0, 0, labCond.Left, 0, BoundsSpecified.Width);
					FormFavorite.SetBounds(0, FormSymbol.Bottom, labCond.Left, 0, BoundsSpecified.Y | BoundsSpecified.Width);
					// Sends the message id that onMiscNotice handles to resize FormSymbol and
					// place FormFavorite below it.
					FormSymbol.NoticeTxMessageRecursive("TX.EAGLE.STKSIMPLEINFO.HEIGHT", "");
				}
			}

			// btnField is relative to Panel1, but cbTrigNotice is a child of labCond, so its X is
			// label-relative; it moves left by btnField's width while that button is shown.
			btnField.SetBounds(labCond.Right - btnField.Width, labCond.Location.Y, 0, 0, BoundsSpecified.Location);
			if (btnField.Visible) {
				cbTrigNotice.SetBounds(labCond.Width - cbTrigNotice.Width - btnField.Width, 0, 0, 0, BoundsSpecified.Location);
			} else {
				cbTrigNotice.SetBounds(labCond.Width - cbTrigNotice.Width, 0, 0, 0, BoundsSpecified.Location);
			}
			// cbWithoutOrd is a child of labOrd and is right-aligned inside it.
			cbWithoutOrd.SetBounds(labOrd.Width - cbWithoutOrd.Width, 0, 0, 0, BoundsSpecified.Location);
			Invalidate(true);
		}

		/// <summary>
		/// Makes the buttons behave like a radio group. Returning early for an already selected
		/// button also skips the order-box init message.
		/// </summary>
		private void ChangeFunction(TAxButton btn) {
			if (btn.SelectedEx)
				return;

			btnMIT.SelectedEx = false;
			btnLTerm.SelectedEx = false;
			btnTiming.SelectedEx = false;
			btnTrailingStop.SelectedEx = false;
			btnStopLossTakeProfit.SelectedEx = false;
			btnMuitiCondTrigger.SelectedEx = false;
			btnCondDel.SelectedEx = false;

			btn.SelectedEx = true;

			// Resets the order box that is currently loaded; the tab-specific module swap is done
			// by the object overload.
			FormOrder.NoticeTxMessageRecursive("TX.STKORDERBOX.INIT", "");
		}

		/// <summary>
		/// Removes the three child sections first so that the fresh export replaces them. Clearing
		/// the GUID limits this to one save per import.
		/// </summary>
		private void AutoSavePreferredSettings() {
			if (!String.IsNullOrEmpty(PreferredGuid)) {
				pfDoc.RemoveNode(PreferredGuid, "SIMPLEINFO", "", true);
				pfDoc.RemoveNode(PreferredGuid, "CONDITION", "", true);
				pfDoc.RemoveNode(PreferredGuid, "STKORDERBOX", "", true);
				ExportPreferredSettings(PreferredGuid);
				PreferredGuid = String.Empty;
			}
		}

		public override void onInitialize() {
			base.onInitialize();

			//設定目錄
			btnField.Image = TAxUtility.StreamTSImage(GetHome, "FIELD.PNG");

			//設定收合區按鈕
			btnLR.SetRegionSize(btnLR.Width, btnLR.Height);
			// Image index 0 is the right arrow and index 1 the left arrow; SetFavSwitchLocation
			// shows 1 while the side panel is collapsed.
			btnLR.AddRegionImage(TAxUtility.StreamTSImage(GetHome, "RIGHTARROW.PNG"));
			btnLR.AddRegionImage(TAxUtility.StreamTSImage(GetHome, "LEFTARROW.PNG"));

			if (AxisCode != null)
				pfDoc = AxisCode.TryGetSharedDoc("PreferredCond");
		}

		/// <summary>
		/// The order of calls matters: the account is read from FormOrder before the favorites form
		/// needs it, and FormSymbol must exist before FormFavorite is placed at its Bottom.
		/// </summary>
		public override void onFire() {
			base.onFire();
			// The checkbox is shown only when Pop returns "Y" for this key.
			cbWithoutOrd.Visible = ("Y".Equals(Pop("TS505800-MITWithoutOrder")));
			ShowFavZone(favZoneFlag);

			string strAcc = Convert.ToString(FormOrder.NoticeTxMessageRecursive("TX.EAGLE.STKORDERBOX.ACCOUNT", ""));
			FormSymbol = LoadDLLs(splitTop.Panel1, null, "TX_StkSimpleInfo.TX_StkSimpleInfo.TX_StkSimpleInfo");
			FormSymbol.SetBounds(0, panelTab.Bottom, 0, 0, BoundsSpecified.Location);
			FormSymbol.NoticeTxMessageRecursive("TX.EAGLE.STKSIMPLEINFO.SYNCINFO", "sync");

			if ("Y".Equals(Pop("TS505800-OrderPriceCalculation")))
				permissionFlag = true;

			FormFavorite = LoadDLLs(splitTop.Panel1, null, "TX_StkMyFavorite.TX_StkMyFavorite.TX_StkMyFavorite");
			FormFavorite.SetBounds(0, FormSymbol.Bottom, 0, 0, BoundsSpecified.Location);
			FormFavorite.NoticeTxMessageRecursive("FLASH.CHANGE.ACCOUNT", strAcc);

			// btnMIT is typed TAxButton, so this binds to the TAxButton overload: it only marks
			// MIT as selected and resets the order box. The designer-set modules stay loaded, and
			// UI stays empty, so Alignment uses the normal layout.
			ChangeFunction(btnMIT);
			Alignment();

			labCond.Visible = true;
			labOrd.Visible = true;

			if (!splitTop.Panel1Collapsed)
				splitTop.SetFocusPanel(1);

			// These buttons are excluded from the screen's focus frame.
			SetFocusFrameIgnoreControl(btnField);
			SetFocusFrameIgnoreControl(btnMuitiCondTrigger);
			SetFocusFrameIgnoreControl(btnStopLossTakeProfit);
			SetFocusFrameIgnoreControl(btnTiming);
			SetFocusFrameIgnoreControl(btnTrailingStop);
			SetFocusFrameIgnoreControl(btnLTerm);
			SetFocusFrameIgnoreControl(btnMIT);
			SetFocusFrameIgnoreControl(btnLR);
			SetFocusFrameIgnoreControl(btnCondDel);

			if ("Y".Equals(Pop("TS305800-DeleleCondition"))) {
				btnCondDel.Visible = true;
			} else {
				btnCondDel.Visible = false;
			}

			// Group accounts are verified only when Pop returns "Y" and AxisCode exists.
			if ("Y".Equals(Pop("GroupAccountSetting")) && AxisCode != null) {
				AxisCode.VerifyGroupAccount((SymbMarket)7);
			}
		}

		/// <summary>
		/// Dispatches on the message id; unknown ids, and known ids whose target form is missing,
		/// return null.
		/// </summary>
		public override object onMiscNotice(string id, object message) {
			if (id.Equals("TX.EAGLE.STKSIMPLEINFO.HEIGHT")) {
				if (FormSymbol != null && FormFavorite != null) {
					FormSymbol.SetBounds(0, 0, 0, Convert.ToInt32(message), BoundsSpecified.Height);
					// The favorites form fills what is left; for example 292 - 24 - 100 = 168 when
					// the panel height is 292, the tab strip 24 and the symbol form 100.
					FormFavorite.SetBounds(0, FormSymbol.Bottom, 0, splitTop.Panel1.Height - panelTab.Height - FormSymbol.Height, BoundsSpecified.Y | BoundsSpecified.Height);
				}
			} else if (id.Equals("TX.EAGLE.SIMPLEINFO.GET")) {
				// The reply is the symbol info followed by "kind|notice|withoutOrder|", for
				// example "…4|1|False|". The bool is sent as 1/0 for notice and as True/False for
				// without-order, and it is forced to False while the checkbox is hidden.
				if (FormSymbol != null)
					return FormSymbol.NoticeTxMessageRecursive("TX.EAGLE.STKSIMPLEINFO.GETINFO", "")
						+ String.Format("{0}|{1}|{2}|", condtKindValue, Convert.ToInt32(cbTrigNotice.Checked), cbWithoutOrd.Visible ? cbWithoutOrd.Checked : false);
			} else if (id.Equals("TX.EAGLE.CONDSETTINGSINFO.GET")) {
				if (FormCondition != null)
					return FormCondition.NoticeTxMessageRecursive("TX.EAGLE.CONDSETTINGS.GETINFO", "");
			} else if (id.Equals("TX.PFDOC.5058SCREEN.EXPORT")) {
				ExportPreferredSettings(Convert.ToString(message));
			} else if (id.Equals("TX.PFDOC.5058SCREEN.IMPORT")) {
				ImportPreferredSettings(Convert.ToString(message));
			} else if (id.Equals("STK.MYFAVORITE.READY")) {
				// The pending symbol is forwarded only while the stop-loss or trailing-stop tab is
				// selected.
				if (btnStopLossTakeProfit.SelectedEx || btnTrailingStop.SelectedEx) {
					FormFavorite.NoticeTxMessageRecursive("INVENTORY.EXIST", tmpSymb);
				}
			} else if (id.Equals("TX.EAGLE.5058SCREEN.SHOWSYMBOLNAME")) {
				labCond.Text = String.Format("條件設定： {0}", Convert.ToString(message));
			} else if (id.Equals("TX.EAGLE.5058SCREEN.MSG")) {
				MsgUpdate(Convert.ToString(message));
			}
			return null;
		}

		/// <summary>
		/// Runs only for this control and reads the ShowFavZone attribute of
		/// Setting/{nodeParent}/{Name}. Any text other than True/False makes Convert.ToBoolean
		/// throw.
		/// </summary>
		protected override void LoadMiscSettings(XmlDocument xmlDoc, string nodeParent, Control obj) {
			base.LoadMiscSettings(xmlDoc, nodeParent, obj);

			if (xmlDoc == null || String.IsNullOrEmpty(nodeParent) || obj != this)
				return;

			string xpath = String.Format("Setting/{0}/{1}", nodeParent, obj.Name);
			XmlNode nodeObj;
			if ((nodeObj = TAxUtility.TrySelectXmlNode(xmlDoc, xmlDoc, xpath)) != null) {
				string attrValue;
				if (TAxUtility.TryGetXmlNodeAttr(nodeObj, "ShowFavZone", out attrValue)) {
					favZoneFlag = Convert.ToBoolean(attrValue);
					ShowFavZone(favZoneFlag);
				}
			}
		}
		/// <summary>
		/// Saves the visibility of Panel2, then flushes any pending preferred set, so saving the
		/// layout also updates an imported entry.
		/// </summary>
		protected override void SaveMiscSettings(XmlDocument xmlDoc, XmlNode nodeParent, Control obj) {
			base.SaveMiscSettings(xmlDoc, nodeParent, obj);
			if (obj == this && xmlDoc != null && nodeParent != null) {
				XmlNode nodeObj;
				if ((nodeObj = TAxUtility.TrySelectXmlNode(xmlDoc, nodeParent, obj.Name, true)) != null) {
					TAxUtility.TrySetXmlNodeAttr(xmlDoc, nodeObj, "ShowFavZone", (!splitTop.Panel2Collapsed).ToString());
				}
				AutoSavePreferredSettings();
			}
		}

		/// <summary>
		/// Writes Function, and WithoutOrder only while the checkbox is visible, then passes the
		/// GUID to the three child forms so each writes its own section.
		/// </summary>
		private void ExportPreferredSettings(string pfGuid) {
			if (pfDoc == null || String.IsNullOrEmpty(pfGuid) || FormSymbol == null)
				return;
			// Falls back to btnMIT when no button is selected.
			functionName = btnMIT.SelectedEx ? "btnMIT" :
				btnLTerm.SelectedEx ? "btnLTerm" :
				btnTiming.SelectedEx ? "btnTiming" :
				btnTrailingStop.SelectedEx ? "btnTrailingStop" :
				btnStopLossTakeProfit.SelectedEx ? "btnStopLossTakeProfit" :
				btnMuitiCondTrigger.SelectedEx ? "btnMuitiCondTrigger" :
				btnCondDel.SelectedEx ? "btnCondDel" :
				"btnMIT";
			pfDoc.SetValue(pfGuid, "", "Function", functionName, true);
			if (cbWithoutOrd.Visible) {
				pfDoc.SetValue(pfGuid, "", "WithoutOrder", Convert.ToString(cbWithoutOrd.Checked), true);
			}
			FormSymbol.onMiscNotice("TX.PFDOC.SIMPLEINFO.EXPORT", pfGuid);
			FormCondition.NoticeTxMessageRecursive("TX.PFDOC.CONDSETTINGS.EXPORT", pfGuid);
			FormOrder.NoticeTxMessageRecursive("TX.PFDOC.STKORDERBOX.EXPORT", pfGuid);
		}

		/// <summary>
		/// Flushes any earlier import before switching. groupFlag is set before the tab switch, and
		/// PreferredGuid is kept so that the next tab change or layout save re-exports this entry.
		/// </summary>
		private void ImportPreferredSettings(string pfGuid) {
			if (pfDoc == null || String.IsNullOrEmpty(pfGuid) || FormSymbol == null)
				return;
			AutoSavePreferredSettings();
			groupFlag = true;
			PreferredGuid = pfGuid;
			string function = pfDoc.GetValue(pfGuid, "", "Function", functionName);
			// Controls.Find searches recursively by Name and returns Control[], so this binds to
			// the object overload and fully reloads the modules. An empty result makes [0] throw.
			ChangeFunction(Controls.Find(function, true)[0]);
			if (cbWithoutOrd.Visible) {
				// WithoutOrder is read only while the checkbox is visible and defaults to false.
				cbWithoutOrd.Checked = pfDoc.GetValue(pfGuid, "", "WithoutOrder", false);
			}

			tmpSymb = Convert.ToString(FormSymbol.onMiscNotice("TX.PFDOC.SIMPLEINFO.IMPORT", pfGuid));
			FormCondition.NoticeTxMessageRecursive("TX.PFDOC.CONDSETTINGS.IMPORT", pfGuid);
			FormOrder.NoticeTxMessageRecursive("TX.PFDOC.STKORDERBOX.IMPORT", pfGuid);
		}

		/// <summary>
		/// Messages are shown only while cbTrigNotice is checked; timerMsg clears them after its
		/// 5000 ms interval.
		/// </summary>
		private void MsgUpdate(string msg) {
			if (!cbTrigNotice.Checked)
				return;

			labMsg.Text = msg;
			timerMsg.Enabled = true;
		}

		private void ShowFavZone(bool show) {
			splitTop.Panel2Collapsed = !show;
			SetFavSwitchLocation();
		}

		/// <summary>
		/// Centers btnLR vertically, for example (292 - 23) / 2 = 134. When collapsed it sits at
		/// the right edge of Panel1; when shown it sits half its width past Panel1, over the
		/// splitter.
		/// </summary>
		private void SetFavSwitchLocation() {
			int y = (splitTop.Height - btnLR.Height) / 2;
			if (splitTop.Panel2Collapsed) {
				btnLR.RenderImage(1, "顯示群組設定框");
				btnLR.SetBounds(splitTop.Panel1.Width - btnLR.Width, y, 0, 0, BoundsSpecified.Location);
			} else {
				btnLR.RenderImage(0, "隱藏群組設定框");
				btnLR.SetBounds(splitTop.Panel1.Width + btnLR.Width / 2, y, 0, 0, BoundsSpecified.Location);
			}
		}

		/// <summary>
		/// Sets UI and the selection state, then applies the chosen tab: labels, button and
		/// checkbox visibility, a release-and-reload of each module DLL with new OptionParams, and
		/// messages to the newly loaded modules. The reload runs even when the button was already
		/// selected.
		/// </summary>
		private void ChangeFunction(object obj) {
			// Read once so that every MIT-capable tab uses the same visibility.
			bool withoutOrd = "Y".Equals(Pop("TS505800-MITWithoutOrder"));
			UI = (obj as TAxButton).Name;
			ChangeFunction(obj as TAxButton);
			if (obj == btnMIT) {
				labCond.Text = "條件設定 (以下條件皆符合才送委託單)";
				btnField.Visible = true;
				labOrd.Text = "下單設定";
				FormFavorite.Enabled = true;
				cbWithoutOrd.Visible = withoutOrd;

				FormCondition.ReleaseDLLs();
				FormCondition.DLL = "TX_CondSettings.TX_CondSettings.TX_CondSettings";
				FormCondition.LoadDLLs();

				FormOrder.ReleaseDLLs();
				FormOrder.DLL = "TX_StkOrderBox.TX_StkOrderBox.TX_StkOrderBox";
				FormOrder.OptionParams = "type=eagletouch|tabSeq=10|group=true|inputsymb=true";
				FormOrder.LoadDLLs();

				FormCondition.NoticeTxMessageRecursive("TX.EAGLE.CONDSETTINGS.TRIGGERPRICESETTINGS", "");
				FormSymbol.NoticeTxMessageRecursive("TX.EAGLE.STKSIMPLEINFO.BTNLOCK", true);
				FormSymbol.NoticeTxMessageRecursive("TX.EAGLE.STKSIMPLEINFO.SYNCINFO", "sync");
				string symb = Convert.ToString(FormSymbol.NoticeTxMessageRecursive("TX.EAGLE.STKSIMPLEINFO.GETINFO", ""));
				FormCondition.NoticeTxMessageRecursive("TX.EAGLE.STKSIMPLEINFO.SETSYMBCODE", symb);
				FormFavorite.NoticeTxMessageRecursive("SHOW.PROFOLIO", true);
				condtKindValue = 0;
			} else if (obj == btnLTerm) {
				labCond.Text = "條件設定 (以下條件皆符合才送委託單)";
				btnField.Visible = true;
				labOrd.Text = "下單設定";
				FormFavorite.Enabled = true;
				cbWithoutOrd.Visible = withoutOrd;

				FormCondition.ReleaseDLLs();
				FormCondition.DLL = "TX_CondSettings.TX_CondSettings.TX_CondSettings";
				FormCondition.LoadDLLs();

				FormOrder.ReleaseDLLs();
				FormOrder.DLL = "TX_StkOrderBox.TX_StkOrderBox.TX_StkOrderBox";
				FormOrder.OptionParams = "type=eagletouch|tabSeq=10|group=true|inputsymb=true";
				FormOrder.LoadDLLs();
				FormCondition.NoticeTxMessageRecursive("TX.EAGLE.CONDSETTINGS.LONGTERMSETTINGS", "");
				FormSymbol.NoticeTxMessageRecursive("TX.EAGLE.STKSIMPLEINFO.BTNLOCK", true);
				FormSymbol.NoticeTxMessageRecursive("TX.EAGLE.STKSIMPLEINFO.SYNCINFO", "sync");
				string symb = Convert.ToString(FormSymbol.NoticeTxMessageRecursive("TX.EAGLE.STKSIMPLEINFO.GETINFO", ""));
				FormCondition.NoticeTxMessageRecursive("TX.EAGLE.STKSIMPLEINFO.SETSYMBCODE", symb);
				FormFavorite.NoticeTxMessageRecursive("SHOW.PROFOLIO", true);
				condtKindValue = 0;
			} else if (obj == btnTiming) {
				labCond.Text = "出單設定";
				btnField.Visible = false;
				labOrd.Text = "下單設定";
				FormFavorite.Enabled = true;
				cbWithoutOrd.Visible = false;

				FormCondition.ReleaseDLLs();
				FormCondition.DLL = "TX_FixedTimeFixedQty.TX_FixedTimeFixedQty.TX_FixedTimeFixedQty";
				FormCondition.LoadDLLs();

				FormOrder.ReleaseDLLs();
				FormOrder.DLL = "TX_StkOrderBox.TX_StkOrderBox.TX_StkOrderBox";
				FormOrder.OptionParams = "type=eagletouch|tabSeq=10|group=false|inputsymb=false";
				FormOrder.LoadDLLs();

				FormSymbol.NoticeTxMessageRecursive("TX.EAGLE.STKSIMPLEINFO.BTNLOCK", true);
				FormSymbol.NoticeTxMessageRecursive("TX.EAGLE.STKSIMPLEINFO.SYNCINFO", "sync");
				string symb = Convert.ToString(FormSymbol.NoticeTxMessageRecursive("TX.EAGLE.STKSIMPLEINFO.GETINFO", ""));
				// The timing tab sends the symbol to the order box instead of the condition
				// module.
				FormOrder.NoticeTxMessageRecursive("TX.STKORDERBOX.SYMBINFO", symb);
				FormFavorite.NoticeTxMessageRecursive("SHOW.PROFOLIO", true);
				condtKindValue = 0;
			} else if (obj == btnTrailingStop) {
				labCond.Text = "移動鎖利";
				btnField.Visible = false;
				labOrd.Text = "下單設定";
				FormFavorite.Enabled = true;
				cbWithoutOrd.Visible = false;

				FormCondition.ReleaseDLLs();
				FormCondition.DLL = "TX_TrailingStop.TX_TrailingStop.TX_TrailingStop";
				FormCondition.LoadDLLs();

				FormOrder.ReleaseDLLs();
				FormOrder.DLL = "TX_StkOrderBox.TX_StkOrderBox.TX_StkOrderBox";
				FormOrder.OptionParams = "type=eagletouch|tabSeq=10|group=false|inputsymb=false";
				FormOrder.LoadDLLs();

				FormSymbol.NoticeTxMessageRecursive("TX.EAGLE.STKSIMPLEINFO.BTNLOCK", false);
				FormSymbol.NoticeTxMessageRecursive("TX.EAGLE.STKSIMPLEINFO.SYNCINFO", "sync");
				// Only an import (groupFlag) asks the favorites form for its group view.
				if (groupFlag) {
					FormFavorite.NoticeTxMessageRecursive("SHOW.PROFOLIO", "group");
				} else {
					FormFavorite.NoticeTxMessageRecursive("SHOW.PROFOLIO", false);
				}
				condtKindValue = 0;
				FormOrder.NoticeTxMessageRecursive("TX.EAGLE.ORDER.MODE", "");
			} else if (obj == btnStopLossTakeProfit) {
				labCond.Text = "停損停利";
				btnField.Visible = false;
				labOrd.Text = "下單設定";
				FormFavorite.Enabled = true;
				cbWithoutOrd.Visible = false;

				FormCondition.ReleaseDLLs();
				FormCondition.DLL = "TX_CondSettings.TX_CondSettings.TX_CondSettings";
				FormCondition.LoadDLLs();

				FormOrder.ReleaseDLLs();
				FormOrder.DLL = "TX_StkOrderBox.TX_StkOrderBox.TX_StkOrderBox";
				FormOrder.OptionParams = "type=eagletouch|tabSeq=10|group=false|inputsymb=false";
				FormOrder.LoadDLLs();
				FormCondition.NoticeTxMessageRecursive("TX.EAGLE.CONDSETTINGS.STOPLOSSTAKEPROFIT", "");
				FormSymbol.NoticeTxMessageRecursive("TX.EAGLE.STKSIMPLEINFO.BTNLOCK", false);
				FormSymbol.NoticeTxMessageRecursive("TX.EAGLE.STKSIMPLEINFO.SYNCINFO", "sync");
				if (groupFlag) {
					FormFavorite.NoticeTxMessageRecursive("SHOW.PROFOLIO", "group");
				} else {
					FormFavorite.NoticeTxMessageRecursive("SHOW.PROFOLIO", false);
				}
				condtKindValue = 0;
			} else if (obj == btnMuitiCondTrigger) {
				labCond.Text = "條件設定";
				btnField.Visible = true;
				labOrd.Text = "下單設定";
				FormFavorite.Enabled = true;
				cbWithoutOrd.Visible = withoutOrd;

				FormCondition.ReleaseDLLs();
				FormCondition.DLL = "TX_CondSettings.TX_CondSettings.TX_CondSettings";
				FormCondition.LoadDLLs();

				FormOrder.ReleaseDLLs();
				FormOrder.DLL = "TX_StkOrderBox.TX_StkOrderBox.TX_StkOrderBox";
				FormOrder.OptionParams = "type=eagletouch|tabSeq=10|group=true|inputsymb=true";
				FormOrder.LoadDLLs();
				FormCondition.NoticeTxMessageRecursive("TX.EAGLE.CONDSETTINGS.MULTICOND", "");
				FormSymbol.NoticeTxMessageRecursive("TX.EAGLE.STKSIMPLEINFO.BTNLOCK", true);
				FormSymbol.NoticeTxMessageRecursive("TX.EAGLE.STKSIMPLEINFO.SYNCINFO", "sync");
				string symb = Convert.ToString(FormSymbol.NoticeTxMessageRecursive("TX.EAGLE.STKSIMPLEINFO.GETINFO", ""));
				FormCondition.NoticeTxMessageRecursive("TX.EAGLE.STKSIMPLEINFO.SETSYMBCODE", symb);
				FormFavorite.NoticeTxMessageRecursive("SHOW.PROFOLIO", true);
				condtKindValue = 4;
			} else if (obj == btnCondDel) {
				labCond.Text = "條件設定";
				btnField.Visible = true;
				labOrd.Text = "刪單設定";
				// Delete mode disables favorites and loads the report module in modify mode into
				// FormOrder.
				FormFavorite.Enabled = false;
				cbWithoutOrd.Visible = false;

				FormCondition.ReleaseDLLs();
				FormCondition.DLL = "TX_CondSettings.TX_CondSettings.TX_CondSettings";
				FormCondition.LoadDLLs();

				FormCondition.NoticeTxMessageRecursive("TX.EAGLE.CONDSETTINGS.TRIGGERPRICESETTINGS", "");

				FormOrder.ReleaseDLLs();
				FormOrder.DLL = "TX_RptOrder.TX_RptOrder.TX_RptOrder";
				FormOrder.OptionParams = "mode=stock|rpt=modify|eagle=true";
				FormOrder.LoadDLLs();

				FormSymbol.NoticeTxMessageRecursive("TX.EAGLE.STKSIMPLEINFO.BTNLOCK", false);
				condtKindValue = 0;
			}
			// Runs after the order module has been reloaded, so the new box receives the checkbox
			// state.
			if (cbWithoutOrd.Visible) {
				OrderMsg();
			}
			// Reset here so that only the tab switch started by an import sees group mode.
			groupFlag = false;

			Alignment();
		}

		/// <summary>
		/// A checked box sends "false" to the order box; an unchecked box sends "true".
		/// </summary>
		private void OrderMsg() {
			if (cbWithoutOrd.Checked) {
				FormOrder.NoticeTxMessageRecursive("TX.STKORDERBOX.ORDER", "false");
			} else {
				FormOrder.NoticeTxMessageRecursive("TX.STKORDERBOX.ORDER", "true");
			}
		}

		private void splitTop_Panel1_Resize(object sender, EventArgs e) {
			Alignment();
			// Keeps the tab strip as wide as Panel1.
			panelTab.SetBounds(0, 0, splitTop.Panel1.Width, 0, BoundsSpecified.Width);
		}

		private void splitMain_Resize(object sender, EventArgs e) {
			SetFavSwitchLocation();
		}

		private void splitTop_Panel2_Resize(object sender, EventArgs e) {
			SetFavSwitchLocation();
		}

		private void btnLR_Click(object sender, System.EventArgs e) {
			// Passing the current collapsed state toggles it: a collapsed panel is shown, and a
			// visible one is collapsed.
			ShowFavZone(splitTop.Panel2Collapsed);
		}

		/// <summary>
		/// Clicks on the tab that is already selected are ignored. A pending imported set is saved
		/// before the modules are swapped away.
		/// </summary>
		private void FuncButton_Click(object sender, System.EventArgs e) {
			TAxButton btn = sender as TAxButton;
			if (btn != null && !btn.SelectedEx) {
				AutoSavePreferredSettings();
				ChangeFunction(sender);
			}
		}


		private void btnField_Click(object sender, EventArgs e) {
			TxMessageBroadcast("TX.EAGLE.ROWCONDSETTINGS", "");
		}

		/// <summary>
		/// Acts as a one-shot: the first tick stops the timer and clears the message.
		/// </summary>
		private void timerMsg_Tick(object sender, System.EventArgs e) {
			timerMsg.Enabled = false;
			labMsg.Text = string.Empty;
		}

		private void cbWithoutOrd_CheckedChanged(object sender, System.EventArgs e) {
			OrderMsg();
		}
	}
}
