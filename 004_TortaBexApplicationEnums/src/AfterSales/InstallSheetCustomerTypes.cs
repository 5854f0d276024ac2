using System.ComponentModel;

namespace TortaBex.Application.Enums.AfterSales
{
    /// <summary>
    /// Zero is not defined; every install sheet is either a purchase or a lease.
    /// </summary>
    public enum InstallSheetCustomerTypes
    {
        [Description("购买")]
        Buy = 1,
        [Description("租赁")]
        Lease = 2
    }
}
