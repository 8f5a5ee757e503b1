/*
 * Exposes editors for the parameters of the demo fiscal register: fail sum, clear-money flag,
 * non-fiscal-printer flag, forced marked-code failure and the OFD/FFD version. Each value editor
 * is built from the model's current value and a lambda that writes back through the matching Set
 * method, and is marked Async before Build. The version choice is a collection view built from the
 * list of appropriate versions and the current version value.
 */
using Catel;

using CoreCs.Values.common.ValueEditor;

using ObraLix.Models.Configuration.FiscalReg.Params;

using VelveTo.Configurator;

namespace ObraLix.ViewModels.Configuration.FiscalReg.Params
{
  public class DemoParamsViewModel: GkViewModelBase
  {
    public DemoParamsViewModel(IDemoParams Params, IValueEditorFactory ValueEditorFactory, CoreCs.Collections.IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
    {
      // The model is kept in a field, which the version-list call below uses. The other editors
      // use the Params argument directly.
      m_Params=Params;

      FailSum=ValueEditorFactory.Create(Params.FailSum, param => Params.SetFailSum(param), "Demo_SetFailSum").Async().Build();
      IsClearMoney=ValueEditorFactory.Create(Params.IsClearMoney, param => Params.SetIsClearMoney(param), "Demo_SetIsClearMoney").Async().Build();
      // The identity selector Item => Item shows each version as it is, and picking one calls
      // SetOfdFfdVersion.
      AppropriateOfdFfdVersions=AsyncItemsCollectionViewFactory.Create(m_Params.AppropriateOfdFfdVersions, m_Params.OfdFfdVersion, Item => Item, param => m_Params.SetOfdFfdVersion(param), "Demo_SetOfdFfdVersion").Async().Build();
      IsNonFiscalPrinter=ValueEditorFactory.Create(Params.IsNonFiscalPrinter, param => Params.SetIsNonFiscalPrinter(param), "Demo_SetIsNonFiscalPrinter").Async().Build();
      IsForcedMarkedCodeFail=ValueEditorFactory.Create(Params.IsForcedMarkedCodeFail, param => Params.SetIsForcedMarkedCodeFail(param), "Demo_SetIsForcedMarkedCodeFail").Async().Build();
    }

    readonly IDemoParams  m_Params;

    public  IValueEditor<double?>                      FailSum                   {get; private set;}
    public  IValueEditor<bool?>                        IsClearMoney              {get; private set;}
    public  CoreCs.Collections.IItemsCollectionView<TOfdFfdVersions?>  AppropriateOfdFfdVersions {get; private set;}
    public  IValueEditor<bool?>                        IsNonFiscalPrinter        {get; private set;}
    public  IValueEditor<bool?>                        IsForcedMarkedCodeFail    {get; private set;}
  }
}
