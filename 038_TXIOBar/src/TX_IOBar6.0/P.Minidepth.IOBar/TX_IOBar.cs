/*
 * Shows a one-row quote table and draws, inside its middle cell, a bar split in proportion to
 * three live values. Market and session pick the quote transaction and the field ids of columns 1
 * to 3; `ChangeSession`, `DynaChangeMarket` and `onInitialize` feed `MarketChangeQuotationId`, and
 * `RtsRequest` then sends the symbol. When column 1 or 3 updates, the middle cell is invalidated,
 * and its paint handler redraws the bar from the current cell values. `Sess` is shared state: it
 * picks the shifted ids and is kept non-zero only for FUTURE, OPTION and EXOPTION.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace TX_IOBar
{
	public partial class TX_IOBar : TAxForm
	{
		public TX_IOBar()
		{
			InitializeComponent();
			IColor = TAxUtility.GetDesignPaletteColor(TorneNex.HTSColorIndex.PALETTECOLOR_MINIDP_N_REFCOLOR);
			OColor = TAxUtility.GetDesignPaletteColor(TorneNex.HTSColorIndex.PALETTECOLOR_MINIDP_R_REFCOLOR);
			NColor = TAxUtility.GetDesignPaletteColor(TorneNex.HTSColorIndex.PALETTECOLOR_MINIDP_M_REFCOLOR);
		}

		#region event

		/// <summary>
		/// Markets outside the five listed keep the previous TxCode and TxId but still get their
		/// cell ids reset and `TxCollection` called.
		/// </summary>
		private void MarketChangeQuotationId(TorneNex.SymbMarket mkt)
		{
			if (mkt == SymbMarket.FUTURE)
			{
				TxCode = Sess.HasFlag(MktSession.FROM_1430) ? "pibofoop" : "pibopoop";
				tbIO.TxId = "@@#1011";
			}
			else if (mkt == SymbMarket.OPTION)
			{
				TxCode = Sess.HasFlag(MktSession.FROM_1430) ? "pibofoop" : "pibopoop";
				tbIO.TxId = "@@#31011";
			}
			else if (mkt == SymbMarket.EXOPTION)
			{
				TxCode = Sess.HasFlag(MktSession.FROM_1430) ? "pibofoop" : "pibopoop";
				tbIO.TxId = "@@#41011";
			}
			else if (mkt == SymbMarket.FOREIGN)
			{
				TxCode = "pibopoop";
				tbIO.TxId = "@@#1011";

			}
			else if (mkt == SymbMarket.HKFUTURE)
			{
				TxCode = "poopflds";
				tbIO.TxId = "@@#71011";

			}
			MaintainCommonComponent(mkt);
			TxCollection();
		}
		
		//公用元件參數維護
		private void MaintainCommonComponent(TorneNex.SymbMarket mkt)
		{
			// Example: a FROM_1430 session on OPTION gives 2547, 2548 and 2549; any other market
			// keeps 2147, 2148 and 2149.
			int txIdIn = 2147;
			int txIdOut = 2148;
			int txIdN = 2149;

			if (mkt == TorneNex.SymbMarket.FUTURE || mkt == TorneNex.SymbMarket.OPTION || mkt == TorneNex.SymbMarket.EXOPTION)
			{
				if (Sess.HasFlag(TorneNex.MktSession.FROM_1430))
				{
					txIdIn += 400;
					txIdOut += 400;
					txIdN += 400;
				}
			}
            
			// Column 1 gets the In id, column 2 the N id and column 3 the Out id, matching the ids
			// the designer set on those cells.
			FTbCell tCell = null;
			if ((tCell = tbIO.FindTCell(0, 1)) != null)
			{
				tCell.TxId = txIdIn.ToString();
			}

			if ((tCell = tbIO.FindTCell(0, 2)) != null)
			{
				tCell.TxId = txIdN.ToString();
			}

			if ((tCell = tbIO.FindTCell(0, 3)) != null)
			{
				tCell.TxId = txIdOut.ToString();
			}
		}
		
		private decimal StringToDecimal(string value, decimal defValue = 0)
		{
			// A null value gives 0 through `Convert.ToDecimal`; any text it cannot parse gives
			// `defValue` instead.
			try
			{
				return Convert.ToDecimal(value);
			}
			catch
			{
				return defValue;
			}
		}
		
		private void PaintBar(Graphics g)
		{
			// Column 2, row 0, shrunk by 2 pixels at top and bottom so the bar sits inside the row
			// lines.
			Rectangle bound = this.tbIO.GetCellDisplayRectangle(2, 0, false);
			bound.Inflate(0, -2);

			if (bound.Height <= 0 || bound.Width <= 0)
			{
				return;
			}

			decimal n = StringToDecimal(tbIO.Rows[0].Cells[1].Value as string);
			decimal r = StringToDecimal(tbIO.Rows[0].Cells[3].Value as string);
			decimal o = StringToDecimal(tbIO.Rows[0].Cells[2].Value as string);

			// Example: bound width 200 with n=30, o=20, r=50 gives nr=100, so the left part is 60
			// wide, the right part 100 wide ending at bound.Right, and the middle fills the 40
			// between them.
			decimal nr = 0;
			if ((nr = n + r + o) <= 0)
			{
				return;
			}

			var rectN = new Rectangle(bound.Left, bound.Top, (int)(bound.Width * n / nr), bound.Height);
			
			if (rectN.Width > 0)
			{
				// The gradient offset is reversed for a light IColor; the left part fades from
				// that shifted color into IColor itself.
				int ratio = 140;
				if (TAxUtility.IsLightColor(IColor))
				{
					ratio *= -1;
				}

				Color clrBegin = Color.FromArgb(
					TAxUtility.RGBGradientByte(IColor.R, ratio),
					TAxUtility.RGBGradientByte(IColor.G, ratio),
					TAxUtility.RGBGradientByte(IColor.B, ratio));

				Color clrEnd = IColor;
				LinearGradientBrush brush = new LinearGradientBrush(rectN, clrBegin, clrEnd, 0f, true);
				g.FillRectangle(brush, rectN);
				brush.Dispose();
			}

			Rectangle rectO = new Rectangle(0, bound.Top, (int)(bound.Width * r / nr), bound.Height);
			rectO.X = bound.Right - rectO.Width;

			if (rectO.Width > 0)
			{
				int ratio = -130;
				Color clrBegin = Color.FromArgb(
					TAxUtility.RGBGradientByte(OColor.R, ratio),
					TAxUtility.RGBGradientByte(OColor.G, ratio),
					TAxUtility.RGBGradientByte(OColor.B, ratio));

				Color clrEnd = Color.FromArgb(
					TAxUtility.RGBGradientByte(OColor.R, (int)Math.Abs(ratio)),
					TAxUtility.RGBGradientByte(OColor.G, (int)Math.Abs(ratio)),
					TAxUtility.RGBGradientByte(OColor.B, (int)Math.Abs(ratio)));

				LinearGradientBrush brush = new LinearGradientBrush(rectO, clrBegin, clrEnd, 0f, true);
				g.FillRectangle(brush, rectO);
				brush.Dispose();
			}

			// Because the outer widths are truncated to int, rounding leftovers fall into this
			// middle part.
			Rectangle rectMid = new Rectangle(rectN.Right, bound.Top, 0, bound.Height);
			rectMid.Width = rectO.Left - rectMid.Left;
			if (rectMid.Width > 0)
			{
				int ratio = -30;
				Color clrBegin = Color.FromArgb(
					TAxUtility.RGBGradientByte(NColor.R, ratio),
					TAxUtility.RGBGradientByte(NColor.G, ratio),
					TAxUtility.RGBGradientByte(NColor.B, ratio));

				Color clrEnd = Color.FromArgb(
					TAxUtility.RGBGradientByte(NColor.R, (int)Math.Abs(ratio)),
					TAxUtility.RGBGradientByte(NColor.G, (int)Math.Abs(ratio)),
					TAxUtility.RGBGradientByte(NColor.B, (int)Math.Abs(ratio)));

				LinearGradientBrush brush = new LinearGradientBrush(rectMid, clrBegin, clrEnd, 0f, true);
				g.FillRectangle(brush, rectMid);
				brush.Dispose();
			}
		}

		private int ShownHeight()
		{
			// Column 0, row 0 height plus one pixel; returned for the GET.SHOWN.HEIGHT notice.
			return tbIO.GetCellDisplayRectangle(0, 0, false).Height + 1;
		}
		
		private void RtsRequest()
		{
			// The symbol must be set on the table before `TxSend`, which sends it with the ids set
			// in `MarketChangeQuotationId`.
			tbIO.TxIdValue = SymbSyncCode;
			TxSend();

		}		

		private void ChangeSession(string session)
		{
			if (string.IsNullOrEmpty(session))
			{
				return;
			}

			// The message holds three tab-separated fields: market number, sync code and session
			// flags; fewer fields or a field that fails to parse drops the message without change.
			var items = session.Split('\t');
			if (items == null || items.Count() < 3)
			{
				return;
			}

			SymbMarket mkt;
			try
			{
				mkt = (SymbMarket)Convert.ToInt16(items[0]);
			}
			catch
			{
				return;
			}

			MktSession sess;
			try
			{
				sess = (MktSession)Convert.ToInt64(items[2]);
			}
			catch
			{
				return;
			}

			// Notices for a different market or symbol than the one shown are ignored.
			if (mkt != SyncMarketActually() || !items[1].Equals(SymbSyncCode))
			{
				return;
			}

			Sess = mkt == TorneNex.SymbMarket.FUTURE || mkt == TorneNex.SymbMarket.OPTION || mkt == TorneNex.SymbMarket.EXOPTION ? sess : 0;
			MarketChangeQuotationId(mkt);
			RtsRequest();
		}
		
		#endregion


		#region Overrides
		
		public override void onInitialize()
		{
			base.onInitialize();
			// Only sets ids here; no request is sent until a symbol change or session notice.
			MarketChangeQuotationId(SyncMarketActually());

		}

		public override void onDllSetPal()
		{
			base.onDllSetPal();
			IColor = GetIndexColor((int)TorneNex.HTSColorIndex.PALETTECOLOR_MINIDP_N_REFCOLOR);
			OColor = GetIndexColor((int)TorneNex.HTSColorIndex.PALETTECOLOR_MINIDP_R_REFCOLOR);
			NColor = GetIndexColor((int)TorneNex.HTSColorIndex.PALETTECOLOR_MINIDP_M_REFCOLOR);
		}
		

		/// <summary>
		/// 決定是否處理同步化
		/// </summary>
		public override bool SyncSymbol(string synccode)
		{
			if (base.SyncSymbol(synccode))
			{
				var mkt = TAxUtility.SyncIdToMarket(synccode);
				if (mkt == SymbMarket.FUTURE || mkt == SymbMarket.OPTION || mkt == SymbMarket.EXOPTION
					|| mkt == SymbMarket.FOREIGN || mkt == SymbMarket.HKFUTURE)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// In this file FUTURE, OPTION and EXOPTION are requested only from `ChangeSession`, once
		/// the session that picks their ids is known.
		/// </summary>
		public override object ChangeSymbol(string code, string symb, string name)
		{
			base.ChangeSymbol(code, symb, name);
			var mkt = SyncMarketActually();
			if (mkt != TorneNex.SymbMarket.FUTURE && mkt != TorneNex.SymbMarket.OPTION && mkt != TorneNex.SymbMarket.EXOPTION)
			{
				RtsRequest();
			}

			return null;
		}

		public override void DynaChangeMarket(TorneNex.SymbMarket mkt)
		{
			base.DynaChangeMarket(mkt);

			// The three session-aware markets wait for a session notice rather than resetting
			// `Sess` here.
			if (mkt != TorneNex.SymbMarket.FUTURE && mkt != TorneNex.SymbMarket.OPTION && mkt != TorneNex.SymbMarket.EXOPTION)
			{
				Sess = 0;
				MarketChangeQuotationId(mkt);
			}
		}

		public override object onMiscNotice(string id, object message)
		{
			if (id.Equals("GET.SHOWN.HEIGHT"))
			{
				return ShownHeight();
			}
			else if (id.Equals("MINIDEPTH.SESSION.CHANGED"))
			{
				ChangeSession(message as string);
			}

			return null;
		}

		#endregion

		#region Private

		/// <summary>
		/// Reference colors for the left, right and middle bar parts, read from the palette at
		/// construction and again in `onDllSetPal`.
		/// </summary>
		private Color IColor;
		private Color OColor;
		private Color NColor;
		private MktSession Sess;

		#endregion

		#region Event Define
		/// <summary>
		/// Column 2 gets the bar painted over the whole of that cell's display area, not only the
		/// passed `bound`.
		/// </summary>
		private bool tbIO_onUserPaintContent(Graphics g, Rectangle bound, StringAlignment horizontal, StringAlignment vertical, Font font, Color fg, int RowIndex, int ColumnIndex, object value)
		{
			if (ColumnIndex == 2)
			{
				PaintBar(g);
				return true;
			}

			return false;
		}

		private void tbIO_onAfterRtsUpdateCell(object sender, string id, string value)
		{
			var cell = sender as DataGridViewCell;
			// A change in column 1 or 3 alters the bar's proportions, so the middle cell is
			// repainted.
			if (cell != null && (cell.ColumnIndex == 1 || cell.ColumnIndex == 3))
			{
				tbIO.InvalidateCell(2, 0);
			}
		}
		#endregion
	}
}
