/*
 * Shows a borderless pop-up under a price row of the Flash price ladder, listing the working
 * orders at that price, and lets the user delete one order or a batch quantity. ShowRpt calls
 * OpenRpt, which resolves the price with TargetPrice, swaps the cell's expand flag for the
 * collapse flag, positions the dialog and calls BuildRpt; BuildRpt fills the grid through
 * BuildRptDtl and the two RptRecData overloads. TagPrice and TagStyle record which price cell is
 * open, and -99999999 means no cell. CloseRpt restores that cell's expand flag and hides the form.
 * The form is hidden rather than closed, so the one instance is reused. NoticeUpdateRptRecord
 * rebuilds the grid when the open price changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace QuaraNo
{
  internal partial class DlgRpt : Form
  {
    /// <summary>
    /// Private message that this form posts to its own handle. Posting runs the refocus in WndProc
    /// only after the current ValueChanged or Enter handling has finished.
    /// </summary>
    private const uint WM_SELFOCUS_DRECTEXT = 0x0801; // 聚焦委託明細中的可編輯元件

    #region Data Field
    /// <summary>
    /// Price of the open cell, or the sentinel -99999999 when no cell is open. OpenRpt, CloseRpt
    /// and NoticeUpdateRptRecord all test it against that sentinel.
    /// </summary>
    private decimal TagPrice = -99999999;
    /// <summary>
    /// Row style saved with TagPrice, so that FindPriceCell can locate the same cell again on
    /// market rows, where the price key alone is not unique.
    /// </summary>
    private PGStyle TagStyle;
    /// <summary>
    /// Market returned by TryGetPrcRpt. BuildRptDtl uses it to choose which record type to parse.
    /// </summary>
    private SymbMarket Mkt;
    private readonly FlashEx Flash;
    private readonly TAxFlashGrid Own;
    #endregion

    #region Constructor / PlugIn Framework
    public DlgRpt(FlashEx flash, TAxFlashGrid owner)
    {
      InitializeComponent();

      this.Flash = flash;
      this.Own = owner;
    }
    #endregion

    /// <summary>
    /// 顯示/關閉刪委託時的下單確認視窗
    /// </summary>
    /// <param name="cell"></param>
    /// <returns></returns>
    public bool ShowRpt(PGCell cell = null)
    {
      // ShowRpt(null) is the way to close the dialog, and NoticeUpdateRptRecord uses it. A failed
      // OpenRpt also closes the dialog, so a click that cannot be resolved never leaves a stale
      // list on screen.
      if (cell == null || !OpenRpt(cell))
      {
        CloseRpt();
        return false;
      }
      return true;
    }

    private bool OpenRpt(PGCell cell)
    {
      decimal price;
      PGStyle style;

      this.TargetPrice(cell, out price, out style);

      // The sentinel means TargetPrice could not resolve a price, for example when a normal row's
      // value is not numeric.
      if (price == -99999999)
        return false;

      // Only a cell that carries styleRptExpand opens the dialog. A cell without it, such as the
      // one already showing collapse, returns false, so ShowRpt closes the dialog and the click
      // acts as a toggle.
      if (cell.ValueEx.style.HasFlag(PrcExtStyle.styleRptExpand))
      {
        cell.ValueEx.style &= ~PrcExtStyle.styleRptExpand;
        cell.ValueEx.style |= PrcExtStyle.styleRptCollapse;
        Flash.Invalidate(cell.Bound);
      }
      else
      {
        return false;
      }

      // 關閉原來報價的詳細資料元件
      if (TagPrice != -99999999 && !TagPrice.Equals(price) && this.Visible)
      {
        PGCell TagPriceCell = Flash.FindPriceCell(TagPrice, 0x0003, TagStyle);    // 找回原始資料項
        if (TagPriceCell != null && TagPriceCell.ValueEx.style.HasFlag(PrcExtStyle.styleRptCollapse))
        {
          TagPriceCell.ValueEx.style |= PrcExtStyle.styleRptExpand;
          TagPriceCell.ValueEx.style &= ~PrcExtStyle.styleRptCollapse;
          Flash.Invalidate(TagPriceCell.Bound);
        }
        this.timerInactive.Enabled = false;
      }

      TagPrice = price;
      TagStyle = style;

      SymbMarket mkt = Own.SyncMarketActually();

      // Futures and options count quantity in contracts, so the labels change. Other markets keep
      // whatever text the labels already hold.
      if (mkt == SymbMarket.FUT || mkt == SymbMarket.OPT)
      {
        labWQty.Text = "有效委託單口數";
        labDQty.Text = "欲批次刪單口數";
      }

      if (!this.Visible)
      {
        // The dialog is shown, owned by the main window, only when it is hidden. A visible dialog
        // is only moved and refilled.
        Show(Own.GetMainScreen().AxisMainWindow);
      }

      // The dialog is anchored to the bottom-left of column 1 of the clicked cell's row, converted
      // to screen coordinates. Only Location is specified, so the size is left alone.
      Point p = Flash.PointToScreen(
            new Point(cell.OwnGrid[cell.RowIndex][1].Bound.Left, cell.OwnGrid[cell.RowIndex][1].Bound.Bottom));
      this.SetBounds(p.X, p.Y, 0, 0, BoundsSpecified.Location);

      return BuildRpt(price);
    }

    /// <summary>
    /// 取得游標所在報價列的左/右價格
    /// </summary>
    /// <param name="cell">游標座落的PGCell</param>
    /// <param name="price">傳出的價格</param>
    /// <param name="style">傳出的列別</param>
    private void TargetPrice(PGCell cell, out decimal price, out PGStyle style)
    {
      // Defaults are the sentinel and PGStyle.None. Only market rows set a style. Limit rows take
      // the Flash limit prices, and other rows parse the cell value, keeping the sentinel if
      // parsing fails.
      price = -99999999;
      style = PGStyle.None;

      if (cell != null)
      {
        if (cell.OwnGrid.Style == PGStyle.RowBMarket ||
            cell.OwnGrid.Style == PGStyle.RowAMarket)
        {
          // Both market rows share this fixed price key, so the style returned with it is what
          // tells them apart.
          price = 98999999;
          style = cell.OwnGrid.Style;
        }
        else if (cell.OwnGrid.Style == PGStyle.RowULimited)
        {
          price = this.Flash.HighLimited;
        }
        else if (cell.OwnGrid.Style == PGStyle.RowDLimited)
        {
          price = this.Flash.LowLimited;
        }
        else
        {
          try { price = Convert.ToDecimal(cell.Value); }
          catch { }
        }
      }
    }

    /// <summary>
    /// 依指定價格及重建委託明細相關資訊
    /// </summary>
    /// <param name="price">委託明細</param>
    /// <returns></returns>
    private bool BuildRpt(decimal price)
    {
      this.SetPalette();  // 調色表
      // Old rows are discarded first, so each call rebuilds the grid from scratch.
      gridRpt.DisposeRows(true);
      gridRpt.CellBorderStyle = DataGridViewCellBorderStyle.Single;

      // Each column's visibility comes from the owner's OrderTool settings and defaults to
      // visible.
      colOdno.Visible = Own.GetSettingValue(TFSetCategory.OrderTool, "Odno", true, (TFSetCategory)7);
      colOTime.Visible = Own.GetSettingValue(TFSetCategory.OrderTool, "OTime", true, (TFSetCategory)7);
      colKind.Visible = Own.GetSettingValue(TFSetCategory.OrderTool, "OKind", true, (TFSetCategory)7);
      colOQty.Visible = Own.GetSettingValue(TFSetCategory.OrderTool, "OQty", true, (TFSetCategory)7);
      colOPrc.Visible = Own.GetSettingValue(TFSetCategory.OrderTool, "OPrc", true, (TFSetCategory)7);

      ORptMapEx UserORpt, CompORpt;
      // Two maps come back, the user's orders and a second set. Either may be null, and
      // BuildRptDtl returns 0 for null.
      Mkt = Flash.TryGetPrcRpt(price, out UserORpt, out CompORpt);

      decimal count = 0;

      count += BuildRptDtl(UserORpt);
      count += BuildRptDtl(CompORpt);

      textWQty.Text = count.ToString();
      // Maximum is set before Value so that assigning the new total cannot exceed the old Maximum.
      // If the total is 3, both become 3, so by default the batch deletes everything listed.
      speDQty.Maximum = count;
      speDQty.Value = count;
      speDQty.Focus();
      this.speDQty.Select(0, this.speDQty.Text.Length);

      //預設排序
      string strSortDir = Own.GetSettingValue(
          TFSetCategory.OrderTool,
          "SortByTime",
          "O2N",
          (TFSetCategory)7);
      // Any setting other than "N2O", including the default "O2N", sorts by order time ascending.
      if (strSortDir.Equals("N2O"))    // New to Old
      {
        this.gridRpt.Sort(this.colOTime, System.ComponentModel.ListSortDirection.Descending);
      }
      else
      {
        this.gridRpt.Sort(this.colOTime, System.ComponentModel.ListSortDirection.Ascending);
      }

      if (gridRpt.RowCount > 0)
      {
        gridRpt.Rows[0].Selected = true;
      }

      gridRpt.AutoFit();
      // The height is the grid top plus a 24 px header plus 22 px per row, capped at 5 rows, plus
      // 5. With 2 rows: 30+24+44+5 = 103; with 5 or more rows: 30+24+110+5 = 169, and the grid
      // scrolls.
      int height = gridRpt.Top + 24;

      if (gridRpt.RowCount >= 5)// 超過限制筆數5，拉霸顯示
      {
        this.SetBounds(0, 0, 0, height + 22 * 5 + 5, BoundsSpecified.Height);
      }
      else
      {
        this.SetBounds(0, 0, 0, height + 22 * gridRpt.RowCount + 5, BoundsSpecified.Height);
      }

      return true;
    }

    /// <summary>
    /// 設定調色表
    /// </summary>
    private void SetPalette()
    {
      Color GridBackColor;
      Color GridForeColor;
      Color GridSelectedBackColor;
      Color GridTitleBackColor;

      // With the DIY setting on, a fixed White or Black palette is used. Otherwise the colors come
      // from the owner's indexed color scheme.
      if (Own.GetSettingValue(TFSetCategory.OrderTool, "QSDIY", false, (TFSetCategory)9))
      {
        if (Own.GetSettingValue(TFSetCategory.OrderTool, "WholeStyle", "Black", (TFSetCategory)9).Equals("White"))
        {
          GridBackColor = Color.White;
          GridForeColor = Color.Black;
          GridSelectedBackColor = Color.FromArgb(0xAF, 0xAF, 0xAF);
          GridTitleBackColor = Color.FromArgb(234, 236, 235);
        }
        else
        {
          GridBackColor = Color.Black;
          GridForeColor = Color.White;
          GridSelectedBackColor = Color.FromArgb(0x6B, 0x8E, 0xBD);
          GridTitleBackColor = Color.FromArgb(0, 0, 0xFF); ;
        }
      }
      else
      {
        GridBackColor = Own.GetIndexColor(HTSColorIndex.SYSTEM_BACK);
        GridForeColor = Own.GetIndexColor(HTSColorIndex.TEXT_LABEL);
        GridSelectedBackColor = Own.GetIndexColor(HTSColorIndex.SYSTEM_STEEL);
        GridTitleBackColor = Own.GetIndexColor(HTSColorIndex.SYSTEM_HEAD);
      }

      // Normal rows, alternating rows and the grid background get the same color, so rows are not
      // striped.
      gridRpt.DefaultCellStyle.BackColor = gridRpt.AlternatingRowsDefaultCellStyle.BackColor = this.gridRpt.BackgroundColor = GridBackColor;
      // Selected text keeps the normal foreground color, so only the background marks the
      // selection.
      gridRpt.DefaultCellStyle.SelectionForeColor = gridRpt.DefaultCellStyle.ForeColor = GridForeColor;
      gridRpt.DefaultCellStyle.SelectionBackColor = GridSelectedBackColor;
      gridRpt.ColumnHeadersDefaultCellStyle.BackColor = GridTitleBackColor;
      gridRpt.ColumnHeadersDefaultCellStyle.ForeColor = GridForeColor;
    }

    /// <summary>
    /// 建立刪單明細報表
    /// </summary>
    /// <param name="rpt">刪單明細報表</param>
    /// <returns></returns>
    private decimal BuildRptDtl(ORptMapEx rpt)
    {
      decimal count = 0;

      if (rpt != null)
      {
        bool bOK = false;
        string odno, otime, knd, qty, prc, bs;
        foreach (KeyValuePair<string, RptRec> kvp in rpt) // 刪單
        {
          // The as cast yields null for a record of the other type, and RptRecData then returns
          // false, so the record is skipped.
          if (Mkt == SymbMarket.FUT || Mkt == SymbMarket.OPT)
            bOK = RptRecData(kvp.Value as FRptRec, out odno, out otime, out knd, out qty, out prc, out bs);

          else if (Mkt == SymbMarket.BondDual)
            odno = otime = knd = qty = prc = bs = string.Empty;

          else
            bOK = RptRecData(kvp.Value as SRptRec, out odno, out otime, out knd, out qty, out prc, out bs);

          if (bOK)
          {
            DataGridViewRow dr = gridRpt.Rows[gridRpt.NewSpecRow(gridRpt.RowCount)];
            if (dr != null)
            {
              Color fg;
              if (Own.GetSettingValue(TFSetCategory.OrderTool, "QSDIY", false, (TFSetCategory)9))
              {
                // A buy ("B") is shown red and anything else green. Outside DIY mode the UP and
                // DOWN index colors are used.
                fg = bs.Equals("B") ? Color.FromArgb(255, 0, 0) : Color.FromArgb(0x00, 0x8C, 0x00);
              }
              else
              {
                fg = Own.GetIndexColor(bs.Equals("B") ? HTSColorIndex.UP : HTSColorIndex.DOWN);
              }

              // Trailing zeros are trimmed only when a decimal point is present: "12.500" gives
              // "12.5" and "12.000" gives "12", while "1200" is left unchanged.
              if (prc.IndexOf('.') >= 0)
              {
                prc = prc.TrimEnd(new char[] { '0' }).TrimEnd(new char[] { '.' });
              }

              dr.Cells[colOdno.Name].Value = odno;
              dr.Cells[colOTime.Name].Value = OrderTime(otime);

              dr.Cells[colKind.Name].Value = knd;
              dr.Cells[colKind.Name].Style.ForeColor =
              dr.Cells[colKind.Name].Style.SelectionForeColor = fg;

              dr.Cells[colOQty.Name].Value = qty;
              dr.Cells[colOPrc.Name].Value = prc;

              // The row keeps its record, which gridRpt_CellClick and BatchDelRpt later pass to
              // the owner's delete calls.
              dr.Tag = kvp.Value;
              // A quantity that does not parse still appears as a row but adds nothing to the
              // total.
              try { count += Convert.ToDecimal(qty); }
              catch { }
            }
          }
        }
      }

      return count;
    }

    /// <summary>
    /// 比對業務報表各欄位所需資訊
    /// </summary>
    /// <param name="rec">業務報表</param>
    /// <param name="odno">書號</param>
    /// <param name="otime">委託時間</param>
    /// <param name="oknd">類別</param>
    /// <param name="oqty">數量</param>
    /// <param name="oprc">價格</param>
    /// <param name="bs">買賣別</param>
    /// <returns></returns>
    private bool RptRecData(SRptRec rec, out string odno, out string otime, out string oknd, out string oqty, out string oprc, out string bs)
    {
      // Only records with d_flag "1" and a positive remaining quantity produce a row. Otherwise
      // every output is empty and the result is false.
      if (rec != null && rec.d_flag.Equals("1"))
      {
        decimal work_qty;

        try { work_qty = Convert.ToDecimal(rec.work_qty); }
        catch { work_qty = 0; }

        decimal tradeunit;

        try { tradeunit = Convert.ToDecimal(rec.tradeunit); }
        catch { tradeunit = 1000; }

        if (work_qty > 0)
        {
          odno = rec.order_no;
          otime = rec.o_time;
          oknd = string.Format("{0} {1}", rec.s_buys, rec.s_kind);

          // 可委託張數 = 商品別.可刪單張數
          decimal divresult = work_qty / tradeunit;
          oqty = divresult.ToString();

          oprc = rec.o_prc;
          bs = rec.buys;

          return true;
        }
      }
      odno = otime = oknd = oqty = oprc = bs = string.Empty;
      return false;
    }

    /// <summary>
    /// 比對期貨報表各欄位所需資訊
    /// </summary>
    /// <param name="rec">期貨報表</param>
    /// <param name="odno">書號</param>
    /// <param name="otime">委託時間</param>
    /// <param name="oknd">類別</param>
    /// <param name="oqty">數量</param>
    /// <param name="oprc">價格</param>
    /// <param name="bs">買賣別</param>
    /// <returns></returns>
    private bool RptRecData(FRptRec rec, out string odno, out string otime, out string oknd, out string oqty, out string oprc, out string bs)
    {
      if (rec != null && rec.d_flag.Equals("1"))
      {
        decimal work_qty;

        try { work_qty = Convert.ToDecimal(rec.work_qty); }
        catch { work_qty = 0; }

        if (work_qty > 0)
        {
          odno = rec.order_no;
          otime = rec.o_time;
          oknd = string.Format("{0} {1}", rec.s_buys, rec.s_kind);
          // Futures quantities are shown as they are, with no unit division.
          oqty = work_qty.ToString();

          oprc = rec.o_prc;
          bs = rec.buys;

          return true;
        }
      }
      odno = otime = oknd = oqty = oprc = bs = string.Empty;
      return false;
    }

    /// <summary>
    /// 取出委託時間
    /// </summary>
    /// <param name="otime"></param>
    /// <returns></returns>
    private string OrderTime(string otime)
    {
      HTSColorIndex fgColor = HTSColorIndex.NONE;
      HTSColorIndex bgColor = HTSColorIndex.NONE;

      // Only the text that MakeColorValue leaves in otime is used. The color outputs are
      // discarded.
      TAxUtility.MakeColorValue(HTSAttribute.Bit31,
                ref fgColor, ref bgColor, ref otime);
      return otime;
    }

    /// <summary>
    /// 關閉報價時的刪單明細視窗
    /// </summary>
    private void CloseRpt()
    {
      // 關閉刪單明細元件
      PGCell TagPriceCell = Flash.FindPriceCell(TagPrice, 0x0003, TagStyle);    // 找回原始資料項
      // The cell's expand flag is restored only if it still shows collapse. The target is then
      // reset to the sentinel, so later NoticeUpdateRptRecord calls are ignored until the dialog
      // is opened again.
      if (TagPriceCell != null && TagPriceCell.ValueEx.style.HasFlag(PrcExtStyle.styleRptCollapse))
      {
        TagPriceCell.ValueEx.style |= PrcExtStyle.styleRptExpand;
        TagPriceCell.ValueEx.style &= ~PrcExtStyle.styleRptCollapse;
        Flash.Invalidate(TagPriceCell.Bound);
      }

      TagPrice = -99999999;
      TagStyle = PGStyle.None;

      if (this.Visible == true)
        this.Hide();
    }

    /// <summary>
    /// 以最小單位來批次刪單
    /// </summary>
    private void BatchDelRpt()
    {
      decimal m_MaxCount = 0;
      // The displayed total is the upper bound. If the text does not parse, nothing is deleted.
      try { m_MaxCount = Convert.ToDecimal(textWQty.Text); }
      catch { return; }

      // The requested quantity must lie in 1..total and there must be rows.
      if (speDQty.Value > 0 && speDQty.Value <= m_MaxCount && gridRpt.RowCount > 0)
      {
        List<RptRec> m_RptList = new List<RptRec>();
        // Records are passed in the grid's current row order, which follows the time sort chosen
        // in BuildRpt, together with the requested quantity.
        foreach (DataGridViewRow dr in gridRpt.Rows)
        {
          m_RptList.Add(dr.Tag as RptRec);
        }
        Own.DelOrderSmart(m_RptList, speDQty.Value, "委託明細");
      }
    }

    #region public syncro method
    /// <summary>
    /// 及時刷新委託明細
    /// </summary>
    /// <param name="prc">價格</param>
    /// <returns>true:成功,非器具動作,false:失敗</returns>
    public bool NoticeUpdateRptRecord(decimal prc)
    {
      // Updates for any other price, or while the dialog is hidden, are ignored and return false.
      if (!this.Visible || prc <= 0 || TagPrice == -99999999 || prc != TagPrice)
        return false;

      // The scroll position is saved before the rebuild so the view does not jump back to the top.
      int first = gridRpt.FirstDisplayedScrollingRowIndex;
      BuildRpt(prc);	// Rebuild五檔

      // 沒有明細則關閉刪單明細
      if (gridRpt.RowCount <= 0)
      {
        ShowRpt(null);
        return false;
      }

      // If the rows shrank, the saved index is clamped to the last row. With 3 rows left and a
      // saved index of 7, it becomes 2.
      if (first > 0 && first >= gridRpt.RowCount)
        first = gridRpt.RowCount - 1;

      gridRpt.FirstDisplayedScrollingRowIndex = first;

      return true;
    }
    #endregion

    #region Window Procedure 
    protected override void WndProc(ref Message m)
    {
      // 134 is WM_NCACTIVATE, and a WParam of 0 means the window is losing activation. That starts
      // the 150 ms timer, whose tick closes the dialog. Every message is still passed on to base.
      if (m.Msg == 134) // WM_NCACTIVATE
      {
        if (0 == (int)m.WParam)
        {
          timerInactive.Enabled = true;
        }
      }
      else if (m.Msg == WM_SELFOCUS_DRECTEXT)
      {
        // Focus returns to the quantity box with its text selected, unless a button has focus, so
        // that button's Enter or click still works.
        if (!btnDel.Focused && !btnClose.Focused)
        {
          this.speDQty.Focus();
          this.speDQty.Select(0, this.speDQty.Text.Length);
        }
      }
      base.WndProc(ref m);
    }
    #endregion
    #region Event Process
    private void DlgRpt_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Only a close by the user is turned into a hide. Other close reasons proceed normally.
      if (e.CloseReason != CloseReason.UserClosing)
        return;
      CloseRpt();
      e.Cancel = true;
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
      CloseRpt();
    }

    private void timerInactive_Tick(object sender, EventArgs e)
    {
      // The timer is one-shot: it stops itself before closing.
      timerInactive.Enabled = false;
      CloseRpt();
    }

    private void speDQty_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Enter (13) runs the batch delete. Codes 32–47 and 58 and above are blocked, so only digits
      // (48–57) and control keys such as backspace get through.
      if (e.KeyChar == 13)
      {
        BatchDelRpt();
      }
      else if ((e.KeyChar >= 32 && e.KeyChar <= 47) || (e.KeyChar >= 58))
      {
        e.Handled = true;
      }
    }

    private void speDQty_ValueChanged(object sender, EventArgs e)
    {
      TAxForm.PostMessage(Handle, WM_SELFOCUS_DRECTEXT, IntPtr.Zero, IntPtr.Zero);
    }

    private void gridRpt_Enter(object sender, EventArgs e)
    {
      TAxForm.PostMessage(Handle, WM_SELFOCUS_DRECTEXT, IntPtr.Zero, IntPtr.Zero);
    }

    private void btnDel_Click(object sender, EventArgs e)
    {
      BatchDelRpt();
    }

    private void DlgRpt_Paint(object sender, PaintEventArgs e)
    {
      ControlPaint.DrawBorder(
           e.Graphics,
           DisplayRectangle,
           Color.FromArgb(132, 132, 0),
           ButtonBorderStyle.Solid);
    }

    private bool gridRpt_onUserPaintContent(
        Graphics g,
        Rectangle bound,
        StringAlignment horizontal,
        StringAlignment vertical,
        Font font,
        Color fg,
        int RowIndex, int ColumnIndex, object value)
    {
      // Only data cells of the delete column are painted here, and the result is true only for
      // those cells.
      if (ColumnIndex == colDel.Index && RowIndex >= 0)
      {
        // 放大刪單按鈕顯示
        bound.X += 2;
        bound.Y += 2;
        bound.Width -= 6;
        bound.Height -= 5;
        Pen pDel = new Pen(Color.Red);
        Brush bgDel = new SolidBrush(Color.FromArgb(200, Color.Red));
        g.FillRectangle(bgDel, bound);
        g.DrawRectangle(pDel, bound);
        bgDel.Dispose();
        pDel.Dispose();

        bound.Y += 1;
        StringFormat fmtDel = new StringFormat();
        fmtDel.Alignment = StringAlignment.Center;
        fmtDel.LineAlignment = StringAlignment.Center;
        bgDel = new SolidBrush(Color.White);
        g.DrawString("刪", colDel.DefaultCellStyle.Font, bgDel, bound, fmtDel);
        bgDel.Dispose();
        fmtDel.Dispose();
        return true;
      }

      return false;
    }

    private void gridRpt_CellClick(object sender, DataGridViewCellEventArgs e)
    {
      // Clicking the delete column deletes just that row's order, using the record stored in the
      // row's Tag.
      if (e.ColumnIndex == colDel.Index && e.RowIndex >= 0 && Own != null)
      {
        Own.DelOrder(gridRpt.Rows[e.RowIndex].Tag as TorneNex.RptRec, "委託明細");
      }
    }

    private void gridRpt_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
    {
      if (e.ColumnIndex == colDel.Index && e.RowIndex >= 0)
      {
        // The hand cursor appears only over the delete column. Leaving any cell restores the
        // default cursor.
        gridRpt.Cursor = Cursors.Hand;
      }
    }

    private void gridRpt_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
    {
      gridRpt.Cursor = Cursors.Default;
    }
    #endregion
  }
}
