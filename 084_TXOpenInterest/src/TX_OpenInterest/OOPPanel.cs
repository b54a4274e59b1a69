/*
 * Builds the request text for a panel derived from TAxPanel and keeps the reply body. The host
 * gets the request string from MakeTxReqs, which builds it from Rows and Codes. Replies go to
 * onDllOub, which stores the text after the first 103 characters in Oub when the key matches
 * TxKey.
 */
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace TX_OI
{
    /// <summary>
    /// OpenInterest_Panel 功能頁
    /// 由 AxPanel 繼承, 透過覆寫 TAxPanel 中的 MakeTxReqs() 來達到要求的功能.
    /// MakeTxReqs() 即送電文內容.
    /// </summary>
    public class OOPPanel : TAxPanel
    {
        private IContainer components;

        public OOPPanel()
        {
            InitializeComponent();
        }

        public OOPPanel(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }

        public int Rows { get; set; }
        public string Codes { get; set; } = string.Empty;
        public string Oub { get; set; } = string.Empty;

        protected override bool MakeTxReqs(ref string TxReqs)
        {
            int N起始位置 = 7;
            string C期貨公司代碼 = "21400\t11011\t22124\t21405\t23201\t23211\t21430\t";
            char last = (char)27;
            // A request is built only when Codes is longer than Rows; for example, Rows=3 with a
            // 2-character Codes returns false and leaves TxReqs unchanged.
            if ( Codes.Length >  Rows)
            {
                // Rows is written twice, at widths 2 and 4, then blank fields of widths 16, 4 and
                // 80, then the start position at width 2, the tab-separated code list, Codes, and
                // finally character 27.
                TxReqs = string.Format("91999${0}{1}111{2}0{3}{4}{5}{6}{7}{8}",
                    TAxUtility.ToTxString(Rows.ToString(), 2, Encoding.Default), // 資料筆數
                    TAxUtility.ToTxString(Rows.ToString(), 4, Encoding.Default),
                    TAxUtility.ToTxString("", 16, Encoding.Default),
                    TAxUtility.ToTxString("", 4, Encoding.Default),
                    TAxUtility.ToTxString("", 80, Encoding.Default), // 通行碼至80
                    TAxUtility.ToTxString(N起始位置.ToString(), 2, Encoding.Default),
                    C期貨公司代碼,
                    Codes, last);

                return true;
            }
            else
            {
                return false;
            }
        }

        public override void onDllOub(byte Key, AxData Data)
        {
            if (Key == this.TxKey && Data.len > 103)
            {
                this.Oub = Data.ToString().Substring(103);
            }
            
            base.onDllOub(Key, Data);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
