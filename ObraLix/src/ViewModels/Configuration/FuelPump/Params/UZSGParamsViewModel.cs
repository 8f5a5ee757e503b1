/*
 * Binds the settings of an IUZSGParams object to the view: one selection view over the controller
 * kinds the params object reports as appropriate, and three boolean value editors. Each one starts
 * from the params object's current value and sends an edited value to its matching setter.
 */
using Catel.Data;
using Catel.Logging;

using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Values.common.ValueEditor;

using VelveTo.Configurator;

using ObraLix.Models.Configuration.FuelPump.Params;


namespace ObraLix.ViewModels.Configuration.FuelPump.Params
{
#region Class UZSGParamsViewModel
public class UZSGParamsViewModel: GkViewModelBase
{
#region Constructor, Destructor
public UZSGParamsViewModel(IUZSGParams Params, IValueEditorFactory ValueEditorFactory,
  IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
{
  Catel.Argument.IsNotNull("Params", Params);
  Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

  m_Params= Params;

  // The item list comes from m_Params.AppropriateControllerKinds rather than from the full
  // enumeration, so the choices offered depend on the params object. The identity selector hands
  // each item on unchanged.
  ControllerKinds=
    AsyncItemsCollectionViewFactory.
      Create(m_Params.AppropriateControllerKinds, m_Params.ControllerKind, (Item)=> Item, (param)=> m_Params.SetControllerKind(param), "UZSG_SetControllerKind").Async().Build();


  IsQueryCounter2=
    ValueEditorFactory.Create(m_Params.IsQueryCounter2, (param)=> m_Params.SetIsQueryCounter2(param), "UZSG_SetIsQueryCounter2").
    Async().Build();

  IsDoNotSendStartCmd=
    ValueEditorFactory.Create(m_Params.IsDoNotSendStartCmd, (param)=> m_Params.SetIsDoNotSendStartCmd(param), "UZSG_SetIsDoNotSendStartCmd").
    Async().Build();

  IsAutoCloseTrans=
    ValueEditorFactory.Create(m_Params.IsAutoCloseTrans, (param)=> m_Params.SetIsAutoCloseTrans(param), "UZSG_SetIsAutoCloseTrans").
    Async().Build();
  }

#endregion

#region Private fields
private IUZSGParams  m_Params;
#endregion

#region Public properties
public IItemsCollectionView<TPumpUZSGControllerKinds?>  ControllerKinds {get; private set;}
public IValueEditor<bool?> IsQueryCounter2 {get; private set;}
public IValueEditor<bool?> IsDoNotSendStartCmd {get; private set;}
public IValueEditor<bool?> IsAutoCloseTrans {get; private set;}
#endregion
}
#endregion
}
