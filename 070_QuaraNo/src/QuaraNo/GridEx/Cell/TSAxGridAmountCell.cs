/*
 * Grid cell for a quantity, with market, extra-attribute and symbol settings kept alongside the
 * value; Qty reads the underlying cell value as a decimal.
 */
using System;
using System.ComponentModel;
using TorneNex;
using RalvoTia;
namespace QuaraNo
{
	public class TAxGridExAmountCell : TAxGridExCommonCell
	{
		[Browsable(true)]
		[Category("HTS")]
		[Description("市場別")]
		public SymbMarket SymbSyncMarket
		{
			get;
			set;
		}

		[Browsable(true)]
		[Category("HTS")]
		[Description("市場附加屬性")]
		public MktExtAttribute ExtAttribute
		{
			get;
			set;
		}

		[Browsable(true)]
		[Category("HTS")]
		[Description("取得或設定數量")]
		public decimal Qty
		{
			get
			{
				try
				{
					// Convert.ToDecimal throws on text such as "abc", which falls back to
					// MinimumValue (1 unless changed); a null value converts to 0 instead.
					return Convert.ToDecimal(base.Value);
				}
				catch
				{
					return MinimumValue;
				}
			}
			set
			{
				base.Value = value;
			}
		}

		[Browsable(true)]
		[Category("HTS")]
		[Description("最小數值，內定值為1")]
		public decimal MinimumValue { get; set; } = 1m;


		[Browsable(true)]
		[Category("HTS")]
		[Description("商品代碼")]
		public string Symb { get; set; } = string.Empty;

	}
}
