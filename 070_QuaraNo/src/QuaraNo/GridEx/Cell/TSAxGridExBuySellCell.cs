/*
 * Cell that stores a buy/sell side as its user value, starting at the OrdBS value 0.
 */
using System.ComponentModel;
using TorneNex;
namespace QuaraNo
{
    public class TAxGridExBuySellCell : TAxGridExUserCell
    {
        public TAxGridExBuySellCell()
        {
            BS = 0;
        }

        [Browsable(true)]
        [Category("HTS")]
        [Description("取得或設定買賣別")]
        public OrdBS BS
        {
            get
            {
                // Unboxes whatever UserValue holds, so the cell must contain an OrdBS.
                return (OrdBS)UserValue;
            }
            set
            {
                UserValue = value;
            }
        }
    }
}
