/*
 * Declares a nested enum whose members each occupy a distinct bit, from 1 through 8.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

using TorneNex;
using RalvoTia;
using QuaraNo;

namespace TX_FutClose
{
    public partial class TX_FutClose : TAxForm
    {
        /// <summary>
        /// No member equals zero, so a default-initialized OptionMode holds no named value.
        /// </summary>
        internal enum OptionMode : UInt64
        {
            All = 1,
            Future = 2,
            Option = 4,
            Invalid = 8
        }
    }
}
