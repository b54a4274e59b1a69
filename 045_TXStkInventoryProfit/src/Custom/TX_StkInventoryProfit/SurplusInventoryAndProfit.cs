using System.Collections.Concurrent;
using System.Windows.Forms;

namespace SIP
{
}
