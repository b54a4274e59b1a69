/*
 * Runs a flash order-entry window for one futures or options symbol. The constructor and
 * InitializeComponentEx group the quantity buttons and adjust the layout per market,
 * ParseOptionParams turns host parameters into flags and a passport name, and InitializeZonePanel
 * links the layout checkboxes to their panels. MainframeReq answers host window messages with
 * tab-joined ANSI strings. OubUpdateFomq and OubUpdateFomk read fixed-offset text fields from
 * reply buffers into shared decimal fields, which start at -999999, and each call ends in
 * CalculateMargin. CalculateMargin writes an estimate only once the inputs for the current market
 * have left that value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Windows.Forms;
using TorneNex;
using QuaraNo;
using RalvoTia;
using TX_SFC;

namespace RALTEVEL
{
	public partial class FFContainer : TAxForm
	{
		/// <summary>
		/// Options markets replace this default in InitializeComponentEx, and a "passport" option
		/// parameter can replace it again; MainframeReq returns it to the host.
		/// </summary>
		private string Passport = "FutureFlash";

		private readonly FlashSetup FS = new FlashSetup();

		private string PassportFrom = string.Empty;

		/// <summary>
		/// IsBuddyFocused checks these controls, and any one of them having focus counts as
		/// focused.
		/// </summary>
		private readonly Dictionary<string, Control> BuddyFocus = new Dictionary<string, Control>();

		private MktSession Sess = MktSession.Default;

		/// <summary>
		/// -999999 marks a value not yet received; CalculateMargin compares each input against it
		/// before computing.
		/// </summary>
		private decimal InitialMargin = new decimal(-999999);

		private decimal SettlementMargin = new decimal(-999999);

		private decimal RiskMarginA = new decimal(-999999);

		private decimal RiskMarginB = new decimal(-999999);

		private decimal TagCurrent = new decimal(-999999);

		private decimal Unit = new decimal(-999999);

		private Image ImgLock;

		private Image ImgUnlock;

		/// <summary>
		/// Holds the flags ParseOptionParams adds: AIO, MonopolizeTabSequence and MixTabSequence.
		/// Flags are only ever added.
		/// </summary>
		private Attribute Attr;

		private bool IsReady;

		private TAxForm formMFav;

		private TAxForm formOrd;

		private TAxForm formMIT;

		private TAxForm formDynaStopLoss;

		private TAxForm formOpenInterest;

		private TAxForm formDDtl;

		private IFlashOrdSetInterface OSet;

		private IFlashMITSetInterface MITSet;

		/// <summary>
		/// Ten buttons, Qty01 to Qty10, filled in the constructor; BtnQtyEx holds the fourteen from
		/// Qty11 to Qty24.
		/// </summary>
		private readonly TAxButton[] BtnQty;

		private readonly TAxButton[] BtnQtyEx;

		private bool BuddyContextMenuStripFocused;

		/// <summary>
		/// Set from the "seqno1" option; if the value is not an integer, the field keeps its
		/// previous value.
		/// </summary>
		private int TSeqNo1;

		private byte FomkKey;

		private byte FomqKey;

		private decimal CalcPrice;

		private IContainer components;

		private TAxSplitContainer splitMain;

		private TAxSplitContainer splitFlash;

		private TAxFlashGrid Flash;

		private TAxTable tbCalcMargin;

		private Panel panelOQtyEx;

		private TAxButton Qty24;

		private TAxButton Qty23;

		private TAxButton Qty22;

		private TAxButton Qty21;

		private TAxButton Qty20;

		private TAxButton Qty19;

		private TAxButton Qty18;

		private TAxButton Qty17;

		private TAxButton Qty16;

		private TAxButton Qty15;

		private TAxButton Qty14;

		private TAxButton Qty13;

		private TAxButton Qty12;

		private TAxButton Qty11;

		private Panel panelFunc;

		private TAxButton btnDynaStopLoss;

		private TAxButton btnMIT;

		private TAxButton btnFlash;

		private TAxButton btnZoomIn;

		private TAxButton btnZoomOut;

		private TAxButton btnRecovery;

		private Panel panelOQty;

		private TAxButton btnClear;

		private TAxButton Qty10;

		private TAxButton Qty09;

		private TAxButton Qty08;

		private TAxButton Qty07;

		private TAxButton Qty06;

		private TAxButton Qty05;

		private TAxButton Qty04;

		private TAxButton Qty03;

		private TAxButton Qty02;

		private TAxButton Qty01;

		private TAxAmount axQty;

		private Panel panelOknd;

		private CheckBox PlaceOnce2;

		private CheckBox Split;

		private CheckBox Place2;

		private TAxButton FOK;

		private TAxButton IOC;

		private TAxButton ROD;

		private TAxButton DayTrade;

		private TAxButton Offset;

		private TAxButton New;

		private TAxButton Auto;

		private TAxPanel panelSymb;

		private TAxLabel labSymbName;

		private Label labSymbNameEx;

		private TAxButton btnLockSymb;

		private TAxButton btnSelSymb;

		private TAxComboBox comboSymb;

		private TAxTable tbQuot;

		private Panel panelAcc;

		private TAxButton btnSetting;

		private TAxButton btnToolbox;

		private TAxButton btnRefresh;

		private TAxButton btnSetOPwd;

		private TAxButton btnLockAcno;

		private TAxComboBox comboAcno;

		private TAxButton btnChart;

		private TAxPanel panelOrdSet;

		private NumericUpDown SplitRandom;

		private NumericUpDown SplitQty;

		private NumericUpDown PlaceNum;

		private NumericUpDown PlaceTick;

		private TAxCheckBox Place;

		private TAxCheckBox PlaceBuy;

		private TAxRadioButton Radnom;

		private TAxCheckBox PlaceSell;

		private TAxRadioButton FixQty;

		private TAxCheckBox OSplit;

		private TAxLabel labPlaceTick;

		private TAxLabel labPlaceNum;

		private TAxLabel SplitNote;

		private TAxCheckBox PlaceOnce;

		private TAxButton OrdSet;

		private TAxPanel panelLayout;

		private TAxCheckBox cbZoneCalcMargin;

		private TAxCheckBox cbZoneFunc;

		private TAxCheckBox cbZoneDDtl;

		private TAxCheckBox cbZoneOQtyEx;

		private TAxCheckBox cbZoneOQty;

		private TAxCheckBox cbZoneOknd;

		private TAxComboBox comboOILoc;

		private TAxCheckBox cbZoneOpenInterest;

		private TAxCheckBox cbZoneSymb;

		private TAxCheckBox cbZoneQuot;

		private TAxCheckBox cbZoneAcc;

		private TAxButton SmartFunc;

		private TAxButton MyFavorite;

		private TAxButton LayoutEx;

		private TAxButton btnHawkeye;

		private TAxButton btnIncome;

		private TAxButton btnTA;

		private TAxButton btnSetting2;

		private TAxLabel labMsgEx;

		private Label labMsg;

		private Timer timerStartup;

		private Timer timerMsg;

		private Timer timerActive;

		private TAxLabel labMaturityDay;

		private TAxCheckBox cbZoneMsgTop;

		private TAxScreen PaPa
		{
			get;

			set;
		}

		/// <summary>
		/// Reads the "Zone" layout setting as a ulong and casts it to Zone flags; a non-numeric or
		/// overflowing value falls back to Zone.Default.
		/// </summary>
		private Zone ZoFlag
		{
			get
			{
				try
				{
					return (Zone)Convert.ToUInt64(Flash.GetSettingValue(TFSetCategory.Layout, "Zone", 268436031uL.ToString(), TFSetCategory.Usr));
				}
				catch
				{
					return Zone.Default;
				}
			}

		}

		/// <summary>
		/// Defaults to "MT" when the user has not set the "InvLocation" layout setting.
		/// </summary>
		private string OpenInterestSite
		{
			get
			{
				return Flash.GetSettingValue(TFSetCategory.Layout, "InvLocation", "MT", TFSetCategory.Usr);
			}

		}

		/// <summary>
		/// The button arrays must be built after InitializeComponent, because that call assigns the
		/// Qty fields; before it, the arrays would hold nulls. PlaceTick and PlaceNum share one
		/// TextChanged handler.
		/// </summary>
		public FFContainer()
		{
			InitializeComponent();
			BtnQty = new TAxButton[]
			{
				Qty01,
				Qty02,
				Qty03,
				Qty04,
				Qty05,
				Qty06,
				Qty07,
				Qty08,
				Qty09,
				Qty10
			};
			BtnQtyEx = new TAxButton[]
			{
				Qty11,
				Qty12,
				Qty13,
				Qty14,
				Qty15,
				Qty16,
				Qty17,
				Qty18,
				Qty19,
				Qty20,
				Qty21,
				Qty22,
				Qty23,
				Qty24
			};
			PlaceTick.TextChanged += PlaceNum_TextChanged;
			PlaceNum.TextChanged += PlaceNum_TextChanged;
			SplitQty.TextChanged += NumericUpDown_TextChanged;
			SplitRandom.TextChanged += NumericUpDown_TextChanged;
		}

		/// <summary>
		/// Reads base.SymbSyncMarket, so it must run once the market is known.
		/// </summary>
		private void InitializeComponentEx()
		{
			Flash.SymbSyncMarket = base.SymbSyncMarket;
			axQty.SymbSyncMarket = base.SymbSyncMarket;
			comboSymb.TxId = TAxUtility.MarketToSyncId(base.SymbSyncMarket);
			// The quote table's id is the symbol combo's id with an "@@#" prefix.
			tbQuot.TxId = string.Format("@@#{0}", comboSymb.TxId);
			if (base.SymbSyncMarket == TorneNex.SymbMarket.TAIEX_OPT)
			{
				Passport = "OptionFlash";
				cbZoneCalcMargin.Text = "預估權利金";
				// For options the DayTrade button is hidden, and every later order-condition
				// control moves left by its width minus one to close the gap. For example, a 40 px
				// DayTrade button moves ROD through PlaceOnce2 39 px left.
				int horizontalOffset = DayTrade.Width - 1;
				ROD.SetBounds(ROD.Left - horizontalOffset, 0, 0, 0, BoundsSpecified.X);
				IOC.SetBounds(IOC.Left - horizontalOffset, 0, 0, 0, BoundsSpecified.X);
				FOK.SetBounds(FOK.Left - horizontalOffset, 0, 0, 0, BoundsSpecified.X);
				Place2.SetBounds(Place2.Left - horizontalOffset, 0, 0, 0, BoundsSpecified.X);
				Split.SetBounds(Split.Left - horizontalOffset, 0, 0, 0, BoundsSpecified.X);
				PlaceOnce2.SetBounds(PlaceOnce2.Left - horizontalOffset, 0, 0, 0, BoundsSpecified.X);
				DayTrade.Visible = false;
			}
		}

		/// <summary>
		/// Splits OptionParams on '|' into key=value pairs; entries without '=' are skipped. Keys
		/// are trimmed and lower-cased, and values are compared case-insensitively, except the
		/// passport, which is kept as written. For example, "AIO=True|tabseq=mix" adds AIO and
		/// MixTabSequence. The loop ends only when optionParams becomes null or empty.
		/// </summary>
		private void ParseOptionParams()
		{
			string optionParams = base.OptionParams;
			while (!string.IsNullOrEmpty(optionParams))
			{
				string text = TAxUtility.Parser(ref optionParams, '|');
				int num = text.IndexOf('=');
				if (num >= 0)
				{
					string text2 = text.Substring(0, num).Trim().ToLower();
					string text3 = text.Substring(num + 1).Trim();
					if (text2.Equals("aio"))
					{
						if (text3.ToLower().Equals("true"))
						{
							Attr |= Attribute.AIO;
						}
					}
					else if (text2.Equals("passport"))
					{
						if (!string.IsNullOrWhiteSpace(text3))
						{
							Passport = text3;
						}
					}
					else if (text2.Equals("tabseq"))
					{
						if (text3.ToLower().Equals("monopoly"))
						{
							Attr |= Attribute.MonopolizeTabSequence;
						}
						else if (text3.ToLower().Equals("mix"))
						{
							Attr |= Attribute.MixTabSequence;
						}
					}
					else if (text2.Equals("seqno1"))
					{
						try
						{
							TSeqNo1 = Convert.ToInt32(text3);
						}
						catch
						{
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds a two-step Tag chain: each zone checkbox points to its panel, and each panel
		/// holds its Zone flag. LayoutEx and OrdSet point to the panels tied to them.
		/// </summary>
		private void InitializeZonePanel()
		{
			cbZoneAcc.Tag = panelAcc;
			cbZoneQuot.Tag = tbQuot;
			cbZoneSymb.Tag = panelSymb;
			cbZoneOknd.Tag = panelOknd;
			cbZoneOQty.Tag = panelOQty;
			cbZoneOQtyEx.Tag = panelOQtyEx;
			cbZoneFunc.Tag = panelFunc;
			cbZoneCalcMargin.Tag = tbCalcMargin;
			panelAcc.Tag = Zone.AccMargin;
			tbQuot.Tag = Zone.Quotation;
			panelSymb.Tag = Zone.Commodity;
			panelOknd.Tag = Zone.TypeCondition;
			panelOQty.Tag = Zone.OQty;
			panelOQtyEx.Tag = Zone.OQtyEx;
			panelFunc.Tag = Zone.Function;
			tbCalcMargin.Tag = Zone.CalcMargin;
			LayoutEx.Tag = panelLayout;
			OrdSet.Tag = panelOrdSet;
		}

		/// <summary>
		/// Stores the outer frame's width and height from its window rectangle. Nothing is saved
		/// when no frame handle is found or GetWindowRect returns 0.
		/// </summary>
		private void SaveFrameSize()
		{
			IntPtr hWND;
			TAxForm.Rect rect = default(TAxForm.Rect);
			if ((hWND = HWNDFrame()) != IntPtr.Zero && TAxForm.GetWindowRect(hWND, ref rect) != 0)
			{
				Flash.SetSettingValue(TFSetCategory.Layout, "Width", (rect.Right - rect.Left).ToString(), TFSetCategory.Usr, true);
				Flash.SetSettingValue(TFSetCategory.Layout, "Height", (rect.Bottom - rect.Top).ToString(), TFSetCategory.Usr, true);
			}
		}

		/// <summary>
		/// Returns the grandparent of the main screen's window handle, or IntPtr.Zero if the
		/// screen, its handle or either parent is missing.
		/// </summary>
		private IntPtr HWNDFrame()
		{
			TAxScreen mainScreen = base.GetMainScreen();
			if (mainScreen != null && mainScreen.Handle != IntPtr.Zero)
			{
				IntPtr parent;
				if ((parent = TAxForm.GetParent(mainScreen.Handle)) != IntPtr.Zero)
				{
					return TAxForm.GetParent(parent);
				}
			}
			return IntPtr.Zero;
		}

		/// <summary>
		/// FocusFrameAdd and FocusFrameRemove act only under MonopolizeTabSequence, and Add acts
		/// only under MixTabSequence; other commands and null or empty input do nothing.
		/// </summary>
		private void SetKeyboardTabSeqMember(string command)
		{
			if (!string.IsNullOrEmpty(command))
			{
				if (command.Equals("FocusFrameAdd"))
				{
					if (((Enum)Attr).HasFlag(Attribute.MonopolizeTabSequence))
					{
						NewTabSequentialMember();
					}
				}
				else if (command.Equals("FocusFrameRemove"))
				{
					if (((Enum)Attr).HasFlag(Attribute.MonopolizeTabSequence))
					{
						RemoveTabSequentialMember();
					}
				}
				else if (command.Equals("Add") && ((Enum)Attr).HasFlag(Attribute.MixTabSequence))
				{
					NewTabSequentialMember();
				}
			}
		}

		/// <summary>
		/// Caches the main screen in PaPa the first time it is needed.
		/// </summary>
		private void NewTabSequentialMember()
		{
			if (PaPa == null)
			{
				PaPa = base.GetMainScreen();
			}
		}

		private void RemoveTabSequentialMember()
		{
			if (PaPa == null)
			{
				PaPa = base.GetMainScreen();
			}
		}

		/// <summary>
		/// True if the context-menu flag is set or any control in BuddyFocus has focus; with an
		/// empty dictionary and the flag clear, the result is false.
		/// </summary>
		private bool IsBuddyFocused()
		{
			if (!BuddyContextMenuStripFocused)
			{
				foreach (KeyValuePair<string, Control> current in BuddyFocus)
				{
					if (current.Value.Focused)
					{
						return true;
					}
				}
				return false;
			}
			return true;
		}

		/// <summary>
		/// In AIO mode every request is declined. WParam 0 returns the sync id of the actual
		/// market, the symbol code and the passport. WParam 1 first saves the frame size and
		/// document, then returns the passport and symbol code. The reply strings sit in unmanaged
		/// memory from StringToHGlobalAnsi and are not freed here. The method returns true only
		/// when it set m.Result.
		/// </summary>
		private bool MainframeReq(ref Message m)
		{
			if (((Enum)Attr).HasFlag(Attribute.AIO))
			{
				return false;
			}
			switch (m.WParam.ToInt32())
			{
			case 0:
				m.Result = Marshal.StringToHGlobalAnsi(string.Format("{0}\t{1}\t{2}", TAxUtility.MarketToSyncId(base.SyncMarketActually()), base.SymbSyncCode, Passport));
				return true;
			case 1:
				if (AxisCode != null && AxisCode.TFDoc != null)
				{
					SaveFrameSize();
					AxisCode.TFDoc.SaveDoc();
				}
				m.Result = Marshal.StringToHGlobalAnsi(string.Format("{0}\t{1}", Passport, base.SymbSyncCode));
				return true;
			default:
				return false;
			}
		}

		/// <summary>
		/// The order-quantity ceiling depends on the contract kind: 499 for OptW1Pm, OptW3Pm,
		/// FutW1Pm and FutWqPm; otherwise 200 for options and 100 for futures.
		/// </summary>
		private decimal MaxOQty()
		{
			if (base.SymbSyncMarket == TorneNex.SymbMarket.TAIEX_OPT)
			{
				switch (AxisCode.DecodeOptKind(base.SymbSyncCode))
				{
				case AxOptionKind.OptW1Pm:
				case AxOptionKind.OptW3Pm:
					return new decimal(499);
				}
				return new decimal(200);
			}
			switch (AxisCode.DecodeFutKind(base.SymbSyncCode))
			{
			case AxFutureKind.FutW1Pm:
			case AxFutureKind.FutWqPm:
				return new decimal(499);
			}
			return new decimal(100);
		}

		private void CalculateMargin()
		{
			if (AxisCode == null)
			{
				return;
			}
			decimal value = new decimal(-999999);
			decimal value2 = new decimal(-999999);
			// When several order-kind buttons are selected, New wins over Offset, Offset over
			// DayTrade, and DayTrade over Auto.
			FutOrdKind fot = New.SelectedEx ? FutOrdKind.New : (Offset.SelectedEx ? FutOrdKind.Offset : (DayTrade.SelectedEx ? FutOrdKind.DayTrade : FutOrdKind.Auto));
			if (base.SymbSyncMarket == TorneNex.SymbMarket.TAIEX_OPT)
			{
				// Options need TagCurrent, both risk margins and Unit. The buy-side result goes to
				// column 1 and the sell-side result to column 2 of row 0.
				if (TagCurrent != new decimal(-999999) && RiskMarginA != new decimal(-999999) && RiskMarginB != new decimal(-999999) && Unit != new decimal(-999999))
				{
					decimal num;
					value2 = AxisCode.CalculateOptionMargin(base.SymbSyncCode, OrdBS.Buy, fot, CalcPrice, axQty.GetQty(), TagCurrent, RiskMarginA, RiskMarginB, out num, Unit);
					value = AxisCode.CalculateOptionMargin(base.SymbSyncCode, OrdBS.Sell, fot, CalcPrice, axQty.GetQty(), TagCurrent, RiskMarginA, RiskMarginB, out num, Unit);
				}
			}
			else if (InitialMargin != new decimal(-999999) && Unit != new decimal(-999999))
			{
				// Futures need only InitialMargin and Unit, and write a single value to column 2.
				value = AxisCode.CalculateFutureMargin(base.SymbSyncCode, InitialMargin, CalcPrice, axQty.GetQty(), fot, Unit);
			}
			// A result still equal to -999999 is not written, so the table keeps its previous
			// figure.
			if (value2 != new decimal(-999999))
			{
				tbCalcMargin.DataUpdate(0, 1, value2.ToString(), false);
			}
			if (value != new decimal(-999999))
			{
				tbCalcMargin.DataUpdate(0, 2, value.ToString(), false);
			}
		}

		/// <summary>
		/// Draws a tag only during the Farthings session, aligned to the label's right edge, in
		/// blue on light backgrounds and light blue otherwise.
		/// </summary>
		private void PaintTradeFlag(Graphics g)
		{
			Rectangle clientRectangle = labSymbNameEx.ClientRectangle;
			int x = clientRectangle.Right;
			bool light = TAxUtility.IsLightColor(labSymbNameEx.BackColor);
			if (((Enum)Sess).HasFlag(MktSession.Farthings))
			{
				PaintTradeText(g, ref x, light ? Color.Blue : Color.FromArgb(28, 199, 255), labSymbNameEx.Font, clientRectangle, "試撮");
			}
		}

		/// <summary>
		/// Measures the text, rounds the width down after adding 1, and places the box so it ends
		/// at x. x then moves to the box's left edge minus 2, so a further tag would sit to its
		/// left. For example, with x=200 and a width of 30.4, num is 31, the box spans 169 to 200,
		/// and x becomes 167.
		/// </summary>
		private void PaintTradeText(Graphics g, ref int x, Color fg, Font font, Rectangle bound, string msg)
		{
			SizeF sizeF = TAxUtility.CalcStringSize(g, font, msg, default(SizeF));
			int num = (int)(sizeF.Width + 1d);
			Rectangle rect = new Rectangle(x - num, bound.Top, num, bound.Height);
			x = rect.Left - 2;
			StringFormat stringFormat = new StringFormat
			{
				Alignment = StringAlignment.Center,
				LineAlignment = StringAlignment.Center
			};
			Pen pen = new Pen(fg);
			Brush brush = new SolidBrush(fg);
			// The border is inset 1 px on the left and 2 px on top, and is 2 px narrower and 5 px
			// shorter than the cell.
			g.DrawRectangle(pen, rect.Left + 1, rect.Top + 2, rect.Width - 2, rect.Height - 5);
			g.DrawString(msg, font, brush, rect, stringFormat);
			brush.Dispose();
			pen.Dispose();
			stringFormat.Dispose();
		}

		/// <summary>
		/// Ignores a null pointer or a buffer shorter than 257 bytes. The first 80 characters
		/// become a persistent message. Futures read one 12-character field at offset 171 into
		/// InitialMargin; options read three 12-character fields at 183, 195 and 207.
		/// </summary>
		private void OubUpdateFomk(IntPtr oub, int len_oub)
		{
			if (oub == IntPtr.Zero || len_oub < 257)
			{
				return;
			}
			char[] array = new char[]
			{
				' ',
				'\t',
				'\n',
				'\0'
			};
			ShowMessage(Marshal.PtrToStringAnsi(oub, 80).TrimEnd(array), Color.Blue, false);
			if (base.SymbSyncMarket == TorneNex.SymbMarket.TAIEX_FUT)
			{
				try
				{
					InitialMargin = Convert.ToDecimal(Marshal.PtrToStringAnsi(oub + 171, 12).TrimEnd(array));
				}
				catch
				{
					// A field that fails to parse becomes zero rather than -999999, so
					// CalculateMargin will still produce a result from it.
					InitialMargin = default(decimal);
				}
				CalculateMargin();
				return;
			}
			try
			{
				SettlementMargin = Convert.ToDecimal(Marshal.PtrToStringAnsi(oub + 183, 12).TrimEnd(array));
			}
			catch
			{
				SettlementMargin = default(decimal);
			}
			try
			{
				RiskMarginA = Convert.ToDecimal(Marshal.PtrToStringAnsi(oub + 195, 12).TrimEnd(array));
			}
			catch
			{
				RiskMarginA = default(decimal);
			}
			try
			{
				RiskMarginB = Convert.ToDecimal(Marshal.PtrToStringAnsi(oub + 207, 12).TrimEnd(array));
			}
			catch
			{
				RiskMarginB = default(decimal);
			}
			CalculateMargin();
		}

		/// <summary>
		/// Ignores a null pointer or a buffer shorter than 251 bytes. The maturity day comes from
		/// 10 characters at offset 161, and Unit from 8 characters at offset 171 in both markets.
		/// Options also read 12 characters at 179 into TagCurrent.
		/// </summary>
		private void OubUpdateFomq(IntPtr oub, int len_oub)
		{
			if (oub == IntPtr.Zero || len_oub < 251)
			{
				return;
			}
			char[] array = new char[]
			{
				' ',
				'\t',
				'\n',
				'\0'
			};
			ShowMaturityDay(Marshal.PtrToStringAnsi(oub + 161, 10).TrimEnd(array));
			if (base.SymbSyncMarket == TorneNex.SymbMarket.TAIEX_FUT)
			{
				try
				{
					Unit = Convert.ToDecimal(Marshal.PtrToStringAnsi(oub + 171, 8).TrimEnd(array));
				}
				catch
				{
					Unit = default(decimal);
				}
				CalculateMargin();
				return;
			}
			try
			{
				Unit = Convert.ToDecimal(Marshal.PtrToStringAnsi(oub + 171, 8).TrimEnd(array));
			}
			catch
			{
				Unit = default(decimal);
			}
			try
			{
				TagCurrent = Convert.ToDecimal(Marshal.PtrToStringAnsi(oub + 179, 12).TrimEnd(array));
			}
			catch
			{
				TagCurrent = default(decimal);
			}
			CalculateMargin();
		}

		/// <summary>
		/// Null or empty messages are ignored. With the timer on, the message shows on labMsgEx in
		/// the given background colour and timerMsg is enabled; otherwise it goes to labMsg in the
		/// given text colour and labMsgEx is hidden.
		/// </summary>
		private void ShowMessage(string msg, Color fg, bool timer = true)
		{
			if (string.IsNullOrEmpty(msg))
			{
				return;
			}
			if (timer)
			{
				timerMsg.Enabled = true;
				labMsgEx.Visible = true;
				labMsgEx.Text = msg;
				labMsgEx.BackColor = fg;
				return;
			}
			labMsg.Text = msg;
			labMsg.ForeColor = fg;
			labMsgEx.Visible = false;
		}

		/// <summary>
		/// Reserves 40 px for the session tag during Farthings, otherwise a width of 0, placing
		/// labSymbNameEx 3 px in from labSymbName's right edge. The maturity label is then placed
		/// just left of it. For example, with labSymbName 300 wide under Farthings, labSymbNameEx
		/// sits at X=257, and an 80 px maturity label sits at X=177.
		/// </summary>
		private void ShowMaturityDay(string value)
		{
			int num = ((Enum)Sess).HasFlag(MktSession.Farthings) ? 40 : 0;
			labSymbNameEx.SetBounds(labSymbName.Width - 3 - num, 0, num, 0, BoundsSpecified.X | BoundsSpecified.Width);
			labMaturityDay.SetBounds(labSymbNameEx.Left - labMaturityDay.Width, 0, 0, 0, BoundsSpecified.X);
			labMaturityDay.Text = value;
		}
	}
}
