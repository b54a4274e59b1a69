/*
 * Shows a popup list of deal details for one order. TxReq clears the grid, builds a fixed-width
 * request in the hidden inReq label and sends it under the given code. The refresh button re-sends
 * that same request, so TxReq must run first. Closing by the user hides the form instead of
 * disposing it.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace TX_RptOrder 
{
   /// <summary>
   /// DealDetail 的摘要描述。
   /// </summary>
   public partial class DealDetail : System.Windows.Forms.Form
   {
      public DealDetail()
      {
         //
         // Windows 窗體設計工具支援的必要項
         //
         InitializeComponent();
      }

      public void TxShow(Point pt)
      {
         this.Show();

         // The placement is skipped if either coordinate is zero. For a 300-wide form, the left
         // edge moves 200 pixels left of pt.
         if((pt.X != 0) && (pt.Y != 0))
         {
            pt.X -= this.Width * 2 / 3;
            pt.Y -= this.Height / 2;
            SetBounds(pt.X, pt.Y, 0, 0, BoundsSpecified.Location);
         }
      }
      public void TxReq(string txcode, string omkt, string acc, string accname, string oseq)
      {
         gridDtl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.RowHeaderSelect;
         this.gridDtl.DisposeRows(true);
         this.gridDtl.EraseSortGlyphDirection();
         this.gridDtl.AutoFit();

         this.labAccName.Text = (!string.IsNullOrEmpty(accname))? accname: acc;
         // The field widths 1, 8, 12 and 20, plus the letters F and C, total 43, which matches
         // inReq.TxLength.
         this.inReq.Text = string.Format(@"F{0}C{1}{2}{3}", 
            TAxUtility.ToTxString(omkt,   1, Encoding.Default), 
            TAxUtility.ToTxString("",   8, Encoding.Default), 
            TAxUtility.ToTxString(acc,  12, Encoding.Default), 
            TAxUtility.ToTxString(oseq, 20, Encoding.Default));

         this.panelDtl.TxCode = txcode;
         this.panelDtl.TxSend();
      }

      private void DealDetail_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
      {
         // The close is cancelled and the form is hidden, so the same instance can be shown again.
         if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing)
         {
            e.Cancel = true;
            this.Hide();
         }
      }

      private void btnRefresh_Click(object sender, System.EventArgs e)
      {
         this.gridDtl.EraseSortGlyphDirection();
         this.panelDtl.TxSend();
      }

      private void DealDetail_Deactivate(object sender, System.EventArgs e)
      {
         // Losing focus closes the form through DealDetail_FormClosing.
         this.Close();
      }
   }
}
