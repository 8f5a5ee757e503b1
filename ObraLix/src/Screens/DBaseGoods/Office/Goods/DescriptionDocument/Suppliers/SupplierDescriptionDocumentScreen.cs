/*
 * Provides the description-document screen for office suppliers by fixing the generic base to the
 * supplier types, the supplier description list and the catalogs-suppliers screen type.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers;
using ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers
{
  public class SupplierDescriptionDocumentScreen : DescriptionDocumentScreen<COfficeSupplier, ISupplierDescriptionDocument, ISupplier>, ISupplierDescriptionDocumentScreen
  {
    /// <summary>
    /// Adds nothing beyond forwarding its arguments to the base.
    /// </summary>
    public SupplierDescriptionDocumentScreen(ISupplierDescriptionList SupplierManager,
      IGasKitNavigation GasKitNavigation, ILog Log)
      : base(GasKitNavigation, UiScreens.screen_OPERATOR_OFFICE_CATALOGS_SUPPLIERS, SupplierManager, Log)
    {
    }
  }
}
