/*
 * Represents one open lot as a fill price and a remaining quantity; FuDetail reduces the quantity
 * in place when offsetting fills close part of it.
 */
using System;

public class FuData : IDisposable
{
	public decimal Price { get; set; }
	public decimal FuQty { get; set; }

	public void Dispose()
	{
		GC.SuppressFinalize(this);
	}
}
