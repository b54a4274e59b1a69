/*
 * Holds one code's name and three decimal margin amounts; the string properties start as empty
 * rather than null.
 */
namespace DALVIREL
{
    class FutMargin
    {
        public string Code { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public decimal InitialMargin { get; set; }           //위탁본증거금
        public decimal MaintenanceMargin { get; set; }           //유지증거금
        public decimal ClearingMargin { get; set; }           //거래소 증거금
    }
}
