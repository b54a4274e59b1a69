/*
 * Price cell that shows either a number or one of five special price words, mapping them to and
 * from TPriceFlag. SetPrice writes the text and GetPrice reads it back, so both must use the same
 * word for each flag. Market, side and symbol settings are kept alongside for callers.
 */
using System;
using System.ComponentModel;
using TorneNex;
using RalvoTia;
namespace QuaraNo
{
	public class TAxGridExPriceCell : TAxGridExCommonCell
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
		[Description("買賣別")]
		public OrdBS BS
		{
			get;
			set;
		}

		[Browsable(true)]
		[Category("HTS")]
		[Description("商品代碼")]
		public string Symb { get; set; } = string.Empty;


		[Browsable(true)]
		[Category("HTS")]
		[Description("選擇權第二商品代碼")]
		public string Symb2 { get; set; } = string.Empty;


		public TPriceFlag GetPrice(out decimal value)
		{
			value = default(decimal);
			// Equals matches only when the value is that exact string; any other value falls
			// through to the numeric parse.
			if ("市價".Equals(base.Value))
			{
				return TPriceFlag.Market;
			}
			if ("範圍市價".Equals(base.Value))
			{
				return TPriceFlag.RangeMarket;
			}
			if ("漲停價".Equals(base.Value))
			{
				return TPriceFlag.ULimited;
			}
			if ("跌停價".Equals(base.Value))
			{
				return TPriceFlag.DLimited;
			}
			if ("平盤價".Equals(base.Value))
			{
				return TPriceFlag.Base;
			}
			try
			{
				// Text that is not numeric, including an empty string, leaves value at 0 with flag
				// None, so a bad entry reads as price 0.
				value = Convert.ToDecimal(base.Value);
			}
			catch
			{
				value = default(decimal);
			}
			return TPriceFlag.None;
		}

		public void SetPrice(TPriceFlag flag, decimal value)
		{
			if (flag == TPriceFlag.Market)
			{
				base.Value = "市價";
			}
			else if (flag == TPriceFlag.RangeMarket)
			{
				base.Value = "範圍市價";
			}
			else if (flag == TPriceFlag.ULimited)
			{
				base.Value = "漲停價";
			}
			else if (flag == TPriceFlag.DLimited)
			{
				base.Value = "跌停價";
			}
			else if (flag == TPriceFlag.Base)
			{
				base.Value = "平盤價";
			}
			else
			{
				base.Value = value.ToString();
			}
		}
	}
}
