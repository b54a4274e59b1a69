/*
 * A pop-up form that requests and shows one account's deal details for one symbol. TxShow shows
 * and positions it, then lays out the header and picks the first item in each combo box. TxReq
 * builds a fixed-width request into the hidden inReq label and sends it through panelDtl. Once
 * panelDtl has raised its receive event, the refresh button and either combo box re-run TxReq with
 * the shown account, the stored symbol and the selected kind.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using TorneNex;
using RalvoTia;

namespace TX_RptDealSummary
{
   public partial class DealDetail : Form
   {
      Dictionary<string, string> _Kind = new Dictionary<string, string>();

      public DealDetail()
      {
         InitializeComponent();
      }

      /// <summary>
      /// GetHome is the folder InitializeComponentEx reads the Excel button image from; when it is
      /// null, the button gets no image.
      /// </summary>
      public DealDetail(string GetHome) : this()
      {
         this.GetHome = GetHome;
         is_onAfterTxReceive = false;
      }

      string GetHome { get; set; }
      string Symbol { get; set; }
      bool is_onAfterTxReceive { get; set; }

      public void TxShow(System.Drawing.Point pt)
      {
         Show();
         // A point with either coordinate at zero leaves the form where Show placed it. Otherwise
         // the form is moved up and left of the point: for a form 930 wide, X moves left by
         // 930*2/3 = 620.
         if (pt.X != 0 && pt.Y != 0)
         {
            pt.X -= (this.Width * 2 / 3);
            pt.Y -= (this.Height / 2);
            this.SetBounds(pt.X, pt.Y, 0, 0, BoundsSpecified.Location);
         }
         InitializeComponentEx();
      }
      private void InitializeComponentEx()
      {
         // Each combo box or value label is set one pixel left of its caption's right edge, so the
         // pair touches.
         labAccName.SetBounds(labAcno.Right - 1, 0, 0, 0, BoundsSpecified.X);
         comboKind.SetBounds(labKind.Right - 1, 0, 0, 0, BoundsSpecified.X);
         comboBKind.SetBounds(labBKind.Right - 1, 0, 0, 0, BoundsSpecified.X);
         btnExcel.SetBounds(btnRefresh.Left - btnExcel.Width, 0, 0, 0, BoundsSpecified.X);
         btnExcel.Image = GetHome != null ? TAxUtility.StreamTSImage(GetHome, "EXCEL.PNG") : null;

         if (comboKind.Items.Count > 0)
            comboKind.SelectedIndex = 0;
         if (comboBKind.Items.Count > 0)
            comboBKind.SelectedIndex = 0;
      }

      public void TxReq(string acct, string symb, string kind)
      {
         gridDtl.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
         gridDtl.DisposeRows(true);
         gridDtl.EraseSortGlyphDirection();
         gridDtl.AutoFit();

         labAccName.Text = acct;
         // Only a parenthesis after the first character cuts the symbol, so "2330(ABC)" becomes
         // "2330".
         if (symb.IndexOf('(') > 0)
            symb = symb.Substring(0, symb.IndexOf('('));
         Symbol = symb;

         string strKind = "*";
         // Every item whose name appears in kind is selected in turn, so the last match wins. With
         // no match, "*" is sent.
         foreach (TAxComboItem item in comboKind.Items)
         {
            if (kind.Contains(item.name))
            {
               comboKind.SelectedItem = item;
               strKind = item.code;
            }
         }
         string strBKind = "*";
         TAxComboItem lBKind = comboBKind.SelectedItem as TAxComboItem;
         if (lBKind != null)
            strBKind = lBKind.code;
         string User = string.Empty;
         string KeyMan = string.Empty;
         // After the "I" prefix, the fields have widths 12, 1, 1, 6, 1 and 6, in that order.
         inReq.Text = string
            .Format("I{0}{1}{2}{3}{4}{5}",
            TAxUtility.ToTxString(acct, 12, System.Text.Encoding.Default),
            TAxUtility.ToTxString(strKind, 1, System.Text.Encoding.Default),
            TAxUtility.ToTxString(strBKind, 1, System.Text.Encoding.Default),
            TAxUtility.ToTxString(symb, 6, System.Text.Encoding.Default),
            TAxUtility.ToTxString(User, 1, System.Text.Encoding.Default),
            TAxUtility.ToTxString(KeyMan, 6, System.Text.Encoding.Default));
         
         panelDtl.TxCode = "vrhos000";
         panelDtl.TxSend();
      }

      private void rptRefresh()
      {
         // Nothing is sent until a first reply has set this flag. So the combo selections made in
         // InitializeComponentEx send no request.
         if (!is_onAfterTxReceive) return;
         TAxComboItem item = comboKind.SelectedItem as TAxComboItem;
         if (item != null)
         {
            // The item's name is passed on, not its code, because TxReq matches kinds by name.
            string Kind = item.name;
            TxReq(labAccName.Text, Symbol, Kind);
         }
      }

      private void DealDetail_FormClosing(object sender, FormClosingEventArgs e)
      {
         // A user close only hides the form, so the same instance can be shown again by TxShow.
         if (e.CloseReason != CloseReason.UserClosing)
            return;
         e.Cancel = true;
         Hide();
      }

      private void btnRefresh_Click(object sender, EventArgs e)
      {
         rptRefresh();
      }

      private void DealDetail_Deactivate(object sender, EventArgs e)
      {
         Close();
      }

      private void btnExcel_Click(object sender, EventArgs e)
      {
         gridDtl.ExcelExport("成交明細");
      }

      private void comboKind_SelectedIndexChanged(object sender, EventArgs e)
      {
         rptRefresh();
      }

      private void comboBKind_SelectedIndexChanged(object sender, EventArgs e)
      {
         rptRefresh();
      }

      private bool panelDtl_onAfterTxReceive()
      {
         return is_onAfterTxReceive = true;
      }
   }
}
