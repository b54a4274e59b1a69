/*
 * Price column; the base constructor sets the width to 120 first, then this constructor widens it
 * to 290.
 */
using System.Windows.Forms;
using RalvoTia;
namespace QuaraNo
{
	public class TAxGridExPriceColumn : TAxGridExAmountColumn
	{
		public TAxGridExPriceColumn()
		{
			WidthEx = 290;
			this.Resizable = DataGridViewTriState.False;
		}

		public override object Clone()
		{
			return base.Clone() as TAxGridExPriceColumn;
		}
	}
}
