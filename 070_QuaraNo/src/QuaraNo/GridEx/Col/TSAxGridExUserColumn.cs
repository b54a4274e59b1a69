/*
 * Column that can carry a user control for the grid. Assigning AttachComponent stores the control
 * and asks the owning TAxGridEx to set it up with the current AttachMode and BorderFrame. Width
 * handling matches the amount column, with WidthEx driving the hidden Width.
 */
using System.ComponentModel;
using System.Windows.Forms;
using RalvoTia;
namespace QuaraNo
{
	public class TAxGridExUserColumn : TAxGridImageColumn, IHtsGridExColInterface
	{
		private Control _component;

		private int _WidthEx;

		[Browsable(true)]
		[Category("HTS")]
		[Description("是否產生邊框")]
		public bool BorderFrame { get; set; } = true;


		public TAxGridExUserColumn()
		{
			WidthEx = 100;
			this.Resizable = DataGridViewTriState.False;
			_component = null;
		}

		[Browsable(true)]
		[Category("HTS")]
		[Description("用戶自訂元件的浮貼模式")]
		public modeAttach AttachMode
		{
			get;
			set;
		}

		[Browsable(false)]
		[Category("HTS")]
		[Description("自訂元件")]
		public Control AttachComponent
		{
			get
			{
				return _component;
			}
			set
			{
				// AttachMode and BorderFrame are read at this moment, so set them before assigning
				// the control.
				_component = value;
				SetComponent();
			}
		}

		[Browsable(false)]
		public new int Width
		{
			get
			{
				return base.Width;
			}
			set
			{
				base.Width = value;
			}
		}

		[Browsable(true)]
		[Category("HTS")]
		[Description("資料行目前的寬度")]
		public int WidthEx
		{
			get
			{
				return _WidthEx;
			}
			set
			{
				_WidthEx = value;
				Width = _WidthEx;
			}
		}

		private void SetComponent()
		{
			TAxGridEx taxGridEx = base.DataGridView as TAxGridEx;
			// Outside a TAxGridEx the control is only stored and nothing is set up.
			if (taxGridEx != null)
			{
				taxGridEx.InitializeUserComponent(_component, AttachMode, BorderFrame);
			}
		}

		public override object Clone()
		{
			TAxGridExUserColumn taxGridExUserColumn = base.Clone() as TAxGridExUserColumn;
			taxGridExUserColumn.AttachMode = AttachMode;
			taxGridExUserColumn.WidthEx = WidthEx;
			return taxGridExUserColumn;
		}
	}
}
