/*
 * Exposes two boolean settings of an ITimParams object to the view as asynchronous value editors.
 * Each editor starts from the current parameter value and carries a lambda that passes an edited
 * value back to the matching setter on the same params object.
 */
using Catel.Data;
using Catel.Logging;

using CoreCs.Builders;
using CoreCs.Values.common.ValueEditor;

using VelveTo.Configurator;

using ObraLix.Models.Configuration.FuelPump.Params;


namespace ObraLix.ViewModels.Configuration.FuelPump.Params
{
#region Class TimParamsViewModel
public class TimParamsViewModel: GkViewModelBase
{
#region Constructor, Destructor
public TimParamsViewModel(ITimParams Params, IValueEditorFactory ValueEditorFactory)
{
  Catel.Argument.IsNotNull("Params", Params);
  Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

  m_Params= Params;

  // The lambda captures the constructor argument, which is the same object stored in m_Params.
  IsSetDoseFromTrk=
    ValueEditorFactory.Create(Params.IsSetDoseFromTrk, (param)=> Params.SetIsSetDoseFromTrk(param), "Tim_SetIsSetDoseFromTrk").
    Async().Build();

  IsStartFromTrk=
    ValueEditorFactory.Create(Params.IsStartFromTrk, (param)=> Params.SetIsStartFromTrk(param), "Tim_SetIsStartFromTrk").
    Async().Build();
  }

#endregion

#region Private fields
private ITimParams  m_Params;
#endregion

#region Public properties
public IValueEditor<bool?> IsSetDoseFromTrk {get; private set;}
public IValueEditor<bool?> IsStartFromTrk {get; private set;}
#endregion
}
#endregion
}
