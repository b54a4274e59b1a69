/*
 * Plain holders: one ties a byte key, two strings and a grid column to a code string, and the
 * other pairs a string id with an HTSAttribute.
 */
using System.Windows.Forms;
using TorneNex;

namespace TX_OptTQuotCross
{
    class MonQuot
    {
        public byte TxKey;
        public string CP;
        public string Mon;
        public DataGridViewColumn Col;
        public string Code;

        public MonQuot(byte txkey, string cp, string mon, DataGridViewColumn col)
        {
            TxKey = txkey;
            CP = cp;
            Mon = mon;
            Col = col;
            // Code gets no constructor argument and starts empty, not null.
            Code = string.Empty;
        }
    }

    class OuotStyle
    {
        public string Id; 
        public HTSAttribute Attr; 
        public OuotStyle(string txid, HTSAttribute attribute)
        {
            Id = txid;
            Attr = attribute;
        }
    }
}
