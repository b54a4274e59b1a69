/*
 * Cell whose UserValue is a plain alias for the base cell value, plus a hidden flag marking a
 * user-defined image.
 */
using System.ComponentModel;
using RalvoTia;
namespace QuaraNo
{
	public class TAxGridExUserCell : TAxGridExCommonCell
	{
		[Browsable(false)]
		[Category("HTS")]
		[Description("是否為用戶自訂的圖示")]
		public bool UserDefinition
		{
			get;
			set;
		}

		[Browsable(true)]
		[Category("HTS")]
		[Description("取得或設定用戶自自訂值")]
		public object UserValue
		{
			get
			{
				return base.Value;
			}
			set
			{
				base.Value = value;
			}
		}
	}
}
