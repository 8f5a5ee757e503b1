/*
 * Enum converter for AlarmStates, with all behaviour inherited from GenericEnumConverter.
 */
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
namespace GasKitUI.Localization.enums
{
    internal class AlarmStatesConverter : GenericEnumConverter<AlarmStates>
    {
    }
}
