/*
 * Mirrors the pump monitor parameters of one unit controller into bindable model values.
 * UpdateImpl pulls the default pay mode and the selectable pay modes from the configurator item
 * found by Id. SetDefaultPayModeId sends a change back through the same configurator. Reads fill
 * the model's own field objects in place, so bound views keep the same instances across updates.
 */
using System.Collections.ObjectModel;
using Catel.Collections;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.UnitController;
using ObraLix.Models.Configuration.UnitController.Params;
using ObraLix.Models.Helpers;
using LibCoreCli;

namespace ObraLixImpl.Models.Configuration.UnitController.impl.Params
{

// ReSharper disable RedundantEmptyObjectCreationArgumentList
// ReSharper disable AccessToModifiedClosure
// ReSharper disable RedundantToStringCallForValueType
public class PumpMonitorParams: ParamsBase, IPumpMonitorParams
{
  private readonly ValidatableValue<Id<CPayMode>> m_DefaultPayModeId = new ValidatableValue<Id<CPayMode>>(); 
  private readonly FastObservableCollection<Id<CPayMode>> m_AppropriatePayModes = new FastObservableCollection<Id<CPayMode>>(); 
  public PumpMonitorParams(Id<CUnitController> Id, IGkUnitControllerConfigurator ItemSource): base(Id, ItemSource)
  {
    // Kept so that SetDefaultPayModeId routes writes through the configurator given at
    // construction.
    m_UnitControllerConfigurator = ItemSource;
  }
  public IValidatableValue<Id<CPayMode>> DefaultPayModeId
  {
    get { return m_DefaultPayModeId; }
  }
  public ObservableCollection<Id<CPayMode>> AppropriatePayModes
  {
    get { return m_AppropriatePayModes; }
  }
  protected override void UpdateImpl(IGkUnitControllerConfigurator ItemSource)
  {
     // If the item for Id is missing or is not a unit controller, or it has no pump monitor
     // params, the update stops and every field keeps its previous value.
     var xConfigurator = (ItemSource.FetchItem(Id) as IGkUnitController); if (xConfigurator == null) return;
     var xParams = xConfigurator.GetPumpMonitorParams(); if (xParams == null) return;
     xParams.GetDefaultPayModeId(m_DefaultPayModeId);
     UpdateModelHelper.UpdateList(m_AppropriatePayModes, xConfigurator.GetAppropriatePayModes());
  }
  public Result SetDefaultPayModeId(Id<CPayMode> DefaultPayModeId)
  {
    return m_UnitControllerConfigurator.SetPumpMonitorParamsDefaultPayModeId(Id, DefaultPayModeId);
  }
}
// ReSharper restore RedundantToStringCallForValueType
// ReSharper restore AccessToModifiedClosure
// ReSharper restore RedundantEmptyObjectCreationArgumentList

}
