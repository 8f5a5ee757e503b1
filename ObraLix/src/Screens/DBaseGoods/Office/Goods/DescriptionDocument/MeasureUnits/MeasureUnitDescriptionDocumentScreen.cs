/*
 * Provides the description-document screen for office measure units by fixing the generic base to
 * the measure-unit types, description list and catalogs screen type.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits;
using ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits
{
  public class MeasureUnitDescriptionDocumentScreen : DescriptionDocumentScreen<COfficeMeasureUnit, IMeasureUnitDescriptionDocument, IMeasureUnit>, IMeasureUnitDescriptionDocumentScreen
  {
    /// <summary>
    /// Adds no state or behaviour; all arguments go straight to the base constructor.
    /// </summary>
    public MeasureUnitDescriptionDocumentScreen(IMeasureUnitDescriptionList MeasureUnitManager,
      IGasKitNavigation GasKitNavigation, ILog Log)
      : base(GasKitNavigation, UiScreens.screen_OPERATOR_OFFICE_CATALOGS_MEASUREUNITS, MeasureUnitManager, Log)
    {
    }
  }
}
