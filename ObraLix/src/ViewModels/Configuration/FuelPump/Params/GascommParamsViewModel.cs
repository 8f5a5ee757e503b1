/*
 * Exposes three settings of a gascomm parameter model to the view as value editors. For each
 * setting, the constructor gives the factory the setting's current value, a lambda that calls the
 * model's matching setter, and a string key, then switches the builder to asynchronous mode and
 * builds the editor.
 */
using Catel.MVVM;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.FuelPump.Params;
using ObraLix.ViewModels.Common;
using LibCommonCs.Values.ValueEditor;
using LibCommonCs.Values.ValueEditor.factories;


namespace ObraLix.ViewModels.Configuration.FuelPump.Params
{
   public class GascommParamsViewModel : GkViewModelBase
   {
      private readonly IGascommParams m_Params;

      public GascommParamsViewModel(IGascommParams Params,
                                    IValueEditorFactory ValueEditorFactory)
      {
         // Both checks run before any editor is built, so a null argument throws and no partly
         // built editors are left behind.
         Catel.Argument.IsNotNull("Params", Params);
         Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
         m_Params = Params;

         // The two editors below follow the same pattern: they start from the model's value, and
         // edits go back through the model's setter.
         MoneyDecimalPos = ValueEditorFactory.Create(Params.MoneyDecimalPos,
                                                     param => Params.SetMoneyDecimalPos(param),
                                                     "Gascomm_SetMoneyDecimalPos")
                                             .Async(EditorAsyncMode.Async)
                                             .Build();

         PriceDecimalPos = ValueEditorFactory.Create(Params.PriceDecimalPos,
                                                     param => Params.SetPriceDecimalPos(param),
                                                     "Gascomm_SetPriceDecimalPos")
                                             .Async(EditorAsyncMode.Async)
                                             .Build();

         DelayBeforeNozzleDown = ValueEditorFactory.Create(Params.DelayBeforeNozzleDown,
                                                           param => Params.SetDelayBeforeNozzleDown(param),
                                                           "Gascomm_SetDelayBeforeNozzleDown")
                                                   .Async(EditorAsyncMode.Async)
                                                   .Build();
      }

      /// <summary>
      /// Assigned only in the constructor, so the view binds to the same editor instances for the
      /// view model's whole lifetime.
      /// </summary>
      public IValueEditor<uint?> DelayBeforeNozzleDown { get; private set; }
      public IValueEditor<uint?> MoneyDecimalPos { get; private set; }
      public IValueEditor<uint?> PriceDecimalPos { get; private set; }
   }
}
