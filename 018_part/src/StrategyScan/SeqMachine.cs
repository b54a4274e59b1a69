/*
 * Produces identifiers: serial numbers prefixed with the time of the last Reset, group labels made
 * of a letter and a count, and random base64 GUID strings. Reset restarts both counters.
 */
using System;

namespace StrategyScan
{
    class SeqMachine
    {
        private string _seq_prefix;
        private int _seq;

        private char _group_prefix;
        private int _group_seq;

        public SeqMachine()
        {
            Reset();
        }

        public void Reset()
        {
            _seq_prefix = DateTime.Now.ToString("HHmmss");
            _seq = 0;
            _group_prefix = 'A';
            _group_seq = 0;
        }

        //  生成流水號
        //  在主程式被重新啟始之前，該序號會保證不會重複
        //  規則：流水號 = HHmmss(6) + 記數器(至少4位)
        public string GenSeq()
        {
            // Reset at 09:30:00 makes the third call return "0930000003". Past 9999 the counter
            // grows to five digits.
            return $"{_seq_prefix}{++_seq:0000}";
        }

        public string GenGroupSeq()
        {
            // Labels run A1 to A99, then B1, with the letter advancing once every 99 labels.
            if (++_group_seq > 99)
            {
                ++_group_prefix;
                _group_seq = 1;
            }
            return $"{_group_prefix}{_group_seq}";
        }

        public string GenGuidSeq()
        {
            return Convert.ToBase64String(Guid.NewGuid().ToByteArray());
        }
    }
}
