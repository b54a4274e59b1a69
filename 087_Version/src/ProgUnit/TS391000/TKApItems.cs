/*
 * Declares small holders for combo-list items, screen positions and INI text settings, plus a
 * handle set with a second-granularity timer. Set adds a handle and starts the timer, Delete
 * removes it and by default stops the timer, and Timeout checks the elapsed seconds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace TS391000
{
    class TKApFunc : TorneNex.TAxComboItem
    {
        public int width { get; set; }
        public int height { get; set; }
    }

    class TKApScreen : TorneNex.TAxComboItem
    {
        public int X { get; set; }
        public int Y { get; set; }
        public Rectangle Bounds { get; set; } = new Rectangle(0, 0, 0, 0);
        public IntPtr DependOnKApp { get; set; } = IntPtr.Zero;
    }

    class TKApOpenedTemporary : Dictionary<IntPtr, IntPtr>
    {
        public int No { get; set; }
        public object Tag { get; set; }
        public bool Alive { get; set; }

        /// <summary>
        /// 999 is a sentinel meaning no timer is running.
        /// </summary>
        int Time = 999;
        /// <summary>
        /// Reset also clears Alive, so Set and Delete do nothing until Alive is set true again.
        /// </summary>
        public void Reset(object msg = null)
        {
            No = 0;
            Tag = msg;
            Alive = false;
            Time = 999;
            Clear();
        }

        public void Set(IntPtr key)
        {
            if (Alive)
            {
                // Only the second-of-minute is stored, so elapsed time wraps every 60 seconds.
                Time = DateTime.Now.Second;
                if (!ContainsKey(key))
                {
                    Add(key, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// With reset false, the timer keeps running after the removal.
        /// </summary>
        public void Delete(IntPtr key, bool reset = true)
        {
            if (Alive)
            {
                if (reset)
                {
                    Time = 999;
                }
                if (ContainsKey(key))
                {
                    Remove(key);
                }
            }
        }
        
        public bool Timeout(int timeout)
        {
            if (Alive && Time != 999)
            {
                // Example: Time 58 and now 3 gives -55, plus 60 makes 5 seconds.
                int d = DateTime.Now.Second - Time; if (d < 0) d += 60;
                return d >= timeout;
            }
            return false;
        }
    }

    class INIData
    {
        public string passport = string.Empty;
        public string exec = string.Empty;
        public string bounds = string.Empty;
    }
}
