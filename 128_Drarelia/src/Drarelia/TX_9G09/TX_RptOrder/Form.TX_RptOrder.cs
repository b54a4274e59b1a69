/*
 * Declares two static lock objects shared by every instance of this form class.
 */
using System;
using TorneNex;
using RalvoTia;
using QuaraNo;

namespace TX_RptOrder
{
	public partial class TX_RptOrder : TAxForm
	{
		static readonly Object _critical_locked = new Object();

		static readonly Object _critical_locked_notice_queue = new Object();
	}
}
