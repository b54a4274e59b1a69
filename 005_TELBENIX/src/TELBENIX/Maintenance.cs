/*
 * Computes a maintenance ratio for one trade type from a MaintenanceData snapshot and returns it
 * as a rounded-down percentage string; a branch whose denominator check fails leaves the ratio at
 * zero, giving "0%".
 */
using System;

namespace TX_Maintenance
{
    public enum TradeType
    {
        /// <summary>
        /// Char literals become their numeric codes, so Total is 53, then 54 and 55, matching '6'
        /// and '7'.
        /// </summary>
        Total = '5',
        MarginTrading, //('6')
        ShortSelling //('7')
    };

    public class Maintenance
    {
        public static string Calculate(TradeType type, ref MaintenanceData maintenanceData)
        {
            decimal val = 0;

            if (type == TradeType.Total)
            {
                //Assets / (MarginTrading + ShortSelling )
                if (maintenanceData.Crdbamt + maintenanceData.AssetShort > 0)
                {
                    val = (maintenanceData.AssetMargin + maintenanceData.Crdbant0 + maintenanceData.Crsfamt + maintenanceData.Rtamt)
                        / (maintenanceData.Crdbamt + maintenanceData.AssetShort);
                }
            }
            else if (type == TradeType.MarginTrading)
            {
                // The margin ratio also needs positive assets; otherwise the result is "0%".
                if (maintenanceData.Crdbamt > 0 && maintenanceData.AssetMargin > 0)
                {
                    // (Assets + RtnAmount) / MarginTrading         
                    val = (maintenanceData.AssetMargin + maintenanceData.Rtamt) / maintenanceData.Crdbamt;
                }
            }
            else if (type == TradeType.ShortSelling)
            {
                if (maintenanceData.AssetShort > 0)
                {
                    //(Deposit + ShortSelling + RtnShort) / ShortSelling
                    val = (maintenanceData.Crdbant0 + maintenanceData.Crsfamt + maintenanceData.Rtamt) / maintenanceData.AssetShort;
                }
            }

            // Rounds down after scaling: 150 margin assets, zero Rtamt and 100 Crdbamt give 1.5,
            // then 150, then "150%".
            return (Math.Floor(val * 100)).ToString() + "%";
        }
    };
}
