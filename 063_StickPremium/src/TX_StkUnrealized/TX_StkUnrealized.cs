/*
 * Adds a static lock object and a bit-valued mode enum to a form class.
 */
using System.Windows.Forms;
using System.Xml.XPath;
using TorneNex;
using RalvoTia;
using QuaraNo;

namespace TX_StkUnrealized
{
	public partial class TX_StkUnrealized : TAxForm
	{
		static readonly object _critical_locked = new object();

		/// <summary>
		/// Nonzero values are distinct bits, so modes can be combined with bitwise OR.
		/// </summary>
		internal enum OIMode : ulong
		{
			None = 0,
			All = 1,
			Narrow = 2,
			IntraQuery = 4
		}
	}
}
