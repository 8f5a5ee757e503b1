using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using LibCsControls.Localization.Enums;

namespace GasKitUI.Localization.enums
{
    internal class AlarmStatesConverter : GenericEnumConverter<AlarmStates>
    {
    }
}
