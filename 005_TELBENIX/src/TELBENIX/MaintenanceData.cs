/*
 * Holds the decimal inputs that Calculate reads, with no logic beyond resetting them.
 */
namespace TX_Maintenance
{
    public class MaintenanceData
    {
        public decimal AssetMargin;
        public decimal AssetShort;
        public decimal Crdbamt;
        public decimal Crdbant0;
        public decimal Crsfamt;
        public decimal Rtamt;

        /// <summary>
        /// Zeroes every field so one instance can be reused for the next calculation.
        /// </summary>
        public void Initialize()
        {
            AssetMargin = 0;
            AssetShort = 0;
            Crdbamt = 0;
            Crdbant0 = 0;
            Crsfamt = 0;
            Rtamt = 0;
        }        
    };
}
