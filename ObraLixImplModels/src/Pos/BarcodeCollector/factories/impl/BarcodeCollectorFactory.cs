/*
 * Builds BarcodeCollector model objects from an id, or from a position in the VelveTo sales
 * barcode collector manager. The index overload turns the position into an id and then delegates
 * to the id overload.
 */
namespace ObraLixImpl.Models.Pos.BarcodeCollector.factories.impl
{
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class BarcodeCollectorFactory : ObraLix.Models.Pos.BarcodeCollector.factories.IBarcodeCollectorFactory
{
    public ObraLix.Models.Pos.BarcodeCollector.IBarcodeCollector CreateBarcodeCollector(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBarcodeCollector> Id, VelveTo.SalesManager.BarcodeCollectorManager.IGkSalesBarcodeCollectorManager GkSalesBarcodeCollectorsManager)
    {
        return new ObraLixImpl.Models.Pos.BarcodeCollector.impl.BarcodeCollector(Id, GkSalesBarcodeCollectorsManager);
    }


    public ObraLix.Models.Pos.BarcodeCollector.IBarcodeCollector CreateBarcodeCollector(uint Index, VelveTo.SalesManager.BarcodeCollectorManager.IGkSalesBarcodeCollectorManager GkSalesBarcodeCollectorManager)
    {
        // The lookup result is dereferenced directly, so this relies on the manager returning an
        // object for the given index; there is no default-id fallback here.
        return CreateBarcodeCollector(GkSalesBarcodeCollectorManager.GetBarcodeCollector(Index).GetId(), GkSalesBarcodeCollectorManager);
    }
}
}
