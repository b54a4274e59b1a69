/*
 * Plain data holders for one alarm-driven order: AlarmSymbol keeps the order fields plus nine
 * AlarmCondition slots, each an enable flag, direction code, trigger price and combine code;
 * nothing here reads or checks them.
 */
using System.Windows.Forms;

using System.Drawing.Imaging;

namespace DALVIREL
{
    internal class AlarmSymbol
    {
        /// <summary>
        /// Both flags are independent booleans, false by default, so nothing here stops both being
        /// set at once.
        /// </summary>
        public bool IsCatch { get; set; } = false;          // 搶價下單
        public bool IsOrder { get; set; } = false;          // 觸價下單
        public int Qty { get; set; } = 0;                   // 委託量
        public char Mkt { get; set; } = '0';                // 市場別
        public string Code { get; set; } = string.Empty;    // 商品代號
        public string Name { get; set; } = string.Empty;    // 商品名稱
        public char BS { get; set; } = '1';                 // 買賣別
        public decimal Prc { get; set; } = 0m;              // 委託價
        public decimal Prc2 { get; set; } = 0m;             // 委託價2
        public byte FOKind { get; set; } = 0;               // 委託條件
        public byte Cond { get; set; } = 0;                 // 委託類別
        public char Kind { get; set; } = '0';               // 委託種類

        /// <summary>
        /// Each of the nine slots starts as its own instance, so indexes 0 to 8 are non-null from
        /// construction; as a public field the array can still be reassigned.
        /// </summary>
        public AlarmCondition[] Alarm = new AlarmCondition[9] { new AlarmCondition(), new AlarmCondition(), new AlarmCondition(),
            new AlarmCondition(), new AlarmCondition(), new AlarmCondition(), new AlarmCondition(), new AlarmCondition(), new AlarmCondition() };
    }

    internal class AlarmCondition
    {
        public bool Checked { get; set; } = false;          // 啟動此條件
        public byte Direction { get; set; } = 1;            // 方向
        public decimal Value { get; set; } = 0m;            // 觸價價格
        public byte Combine { get; set; } = 0;              // 組合方式
    }
}
