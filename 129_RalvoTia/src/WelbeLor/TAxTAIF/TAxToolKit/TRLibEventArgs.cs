/*
 * Event data carrying a list of IDs. The list reference is stored as given.
 */
using System;
using System.Collections.Generic;


namespace RalvoTia
{
    public class IdListEventArgs : EventArgs
    {
        public IdListEventArgs(List<string> ids)
        {
            IDs = ids;
        }


        public List<string> IDs { get; set; }
    }
}
