namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common
{
    public enum DocumentNameEnum
    {
        Unknown,
        Invent,
        Move,
        Reprice,
        Return,
        Supply,
        Writeoff,
        // Names the ObraLix callers use.
        AllDocuments,
        // Names the GasKitUI callers use.
        OfficeGoodsSale,
    }
}
