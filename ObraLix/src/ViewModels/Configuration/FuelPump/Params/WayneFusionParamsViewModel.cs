/*
 * Exposes the Fusion address string and the satellite-mode flag of an IWayneFusionParams object as
 * asynchronous value editors. Each editor starts from the current value and routes edits to the
 * matching setter on the params object.
 */
using Catel.Data;
using Catel.Logging;

using CoreCs.Builders;
using CoreCs.Values.common.ValueEditor;

using ObraLix.Models.Configuration.FuelPump.Params;


namespace ObraLix.ViewModels.Configuration.FuelPump.Params
{
#region Class WayneFusionParamsViewModel
public class WayneFusionParamsViewModel: GkViewModelBase
{
#region Constructor, Destructor
public WayneFusionParamsViewModel(IWayneFusionParams Params, IValueEditorFactory ValueEditorFactory)
{
  Catel.Argument.IsNotNull("Params", Params);
  Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

  m_Params= Params;

  // Unlike the other editors in these view models, this one is typed string rather than bool?, so
  // the view edits the address as text and SetFusionIP receives that text.
  FusionIP=
    ValueEditorFactory.Create(Params.FusionIP, (param)=> Params.SetFusionIP(param), "WayneFusion_SetFusionIp").
    Async().Build();

  IsSatelliteMode=
    ValueEditorFactory.Create(Params.IsSatelliteMode, (param)=> Params.SetIsSatelliteMode(param), "WayneFusion_SetIsSatelliteMode").
    Async().Build();
  }

#endregion

#region Private fields
private IWayneFusionParams  m_Params;
#endregion

#region Public properties
public IValueEditor<string> FusionIP {get; private set;}
public IValueEditor<bool?> IsSatelliteMode {get; private set;}
#endregion
}
#endregion
}
