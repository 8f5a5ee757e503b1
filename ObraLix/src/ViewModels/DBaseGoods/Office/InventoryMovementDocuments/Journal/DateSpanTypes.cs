/*
 * Preset date span kinds; Unknown is zero, so it is the default.
 */
namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal
{
    public enum DateSpanTypes
    {
        Unknown,
        Month,
        HalfYear,
        Year,
        LastSevenDays     
    }
}
