/*
 * Buy/sell column; its constructor replaces the base default width of 100 with 92.
 */
using System.Windows.Forms;
using RalvoTia;
namespace QuaraNo
{
	public class TAxGridExBuySellColumn : TAxGridExUserColumn
	{
		public TAxGridExBuySellColumn()
		{
			WidthEx = 92;
		}

		public override object Clone()
		{
			return base.Clone() as TAxGridExBuySellColumn;
		}
	}
}
