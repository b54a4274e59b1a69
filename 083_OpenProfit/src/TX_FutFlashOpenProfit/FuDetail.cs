/*
 * Tracks a one-sided futures position as an oldest-first list of lots, all on the side held in BS.
 * ProcessDealNotice updates the lots from each fill, and CalcTableInfo reads them for average
 * cost, size and open profit at a given price.
 */
using System.Collections.Generic;

public class FuDetail : List<FuData>
{
    public string BS { get; set; } = string.Empty;
    
	public bool IsBuy()
	{
		if (BS.Equals("B"))
		{
			return true;
		}
		return false;
	}
	public void AddNewData(decimal DealPrice, decimal Qty)
	{
		FuData newData = new FuData
		{
			Price = DealPrice,
			FuQty = Qty
		};
		Add(newData);
	}
	public void CalcTableInfo(out decimal AvgPrice, out decimal TotalQty, out decimal Profit, decimal CurrPrice, decimal ContractValue)
	{
		decimal TotalValue = 0m;
		TotalQty = 0m;
		decimal tmpProfit = 0m;
		foreach (var item in this)
		{
			TotalQty += item.FuQty;
			TotalValue += item.Price * item.FuQty;
			// Long lots gain as price rises and short lots as it falls; for example, short 2 at
			// 100 with the current price at 98 gives (100-98)*2 = 4 points.
			tmpProfit += (IsBuy() ? (CurrPrice - item.Price) : (item.Price-CurrPrice)) * item.FuQty;
		}
		// An empty list would divide by zero, so its average is reported as 0.
		AvgPrice = decimal.Zero < TotalQty ? TotalValue / TotalQty : 0;
		Profit = tmpProfit * ContractValue;

	}
	public string GetBSShowString()
	{
		if (BS.Equals(""))
		{
			return "";
		}
		if (this.IsBuy())
		{
			return "買";
		}
		return "賣";
	}
	public void ProcessDealNotice( bool IsNewQty, string BS, decimal DealPrice, decimal DealQty)
	{
		// Closing fills, and opening fills on the opposite side, first offset lots from the oldest
		// onward.
		if (IsNewQty && !BS.Equals(this.BS) || !IsNewQty)
		{
			for (int i = 0; i < Count && decimal.Zero < DealQty; )
			{
				FuData item = this[i];
				if (item.FuQty <= DealQty)
				{
					DealQty -= item.FuQty;
					Remove(item);
				}
				else
				{
					item.FuQty -= DealQty;
					DealQty = 0m;
					break;
				}
			}
		}
		if (IsNewQty && decimal.Zero < DealQty)
		{
			// Only an emptied list takes the new side, so an opposite fill larger than the
			// position flips it.
			if (Count == 0)
			{
				this.BS = BS;
			}
			AddNewData(DealPrice, DealQty);
		}
		else
		{
			if (Count == 0)
			{
				this.BS = "";
			}
		}
	}
	public decimal GetInvQty()
	{
		decimal retQty = 0m;
		foreach (var item in this)
		{
			retQty += item.FuQty;
		}
		return retQty;
	}

}
