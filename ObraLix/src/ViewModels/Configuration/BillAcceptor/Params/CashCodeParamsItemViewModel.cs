/*
 * Edits one CashCode bill parameter entry. Par gets an async value editor, and State is chosen
 * from the nullable values of TBillStateTypes. Num is a read-only pass-through. Every write goes
 * back through the entry's own setters with a string key.
 */
using Catel;
using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Values.common.ValueEditor;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.BillAcceptor.Params;
using ObraLix.ViewModels.Configuration.Helpers;
using LibCommonCs.Values.ValueEditor.factories;

namespace ObraLix.ViewModels.Configuration.BillAcceptor.Params
{
   public class CashCodeParamsItemViewModel : GkViewModelBase
   {
      private readonly ICashCodeBillParams m_CashCodeBillParams;


      public CashCodeParamsItemViewModel(ICashCodeBillParams Params,
                                         IValueEditorFactory ValueEditorFactory,
                                         IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
      {
         // All three arguments are checked before any of them is used.
         Argument.IsNotNull("ValueEditorFactory",ValueEditorFactory);
         Argument.IsNotNull("Params",Params);
         Argument.IsNotNull("AsyncItemsCollectionViewFactory",AsyncItemsCollectionViewFactory);

         m_CashCodeBillParams = Params;

         // Reads the current Par and writes through SetPar, following the same Create, Async and
         // Build chain as the other editors.
         Par = ValueEditorFactory.Create(Params.Par, Params.SetPar, "CashCode_SetPar")
                                       .Async()
                                       .Build();

         InitStates(AsyncItemsCollectionViewFactory);

      }

    
      /// <summary>
      /// A plain getter with no editor, so the bill number cannot be changed from this view model.
      /// </summary>
      public CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CBill> Num
      {
         get { return m_CashCodeBillParams.Num; }
      }

      public IValueEditor<uint?> Par { get; private set; }

      public IItemsCollectionView<TBillStateTypes?> States { get; private set; }

      private void InitStates(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
      {
         // The choices are generated from the enum itself, not from the params; the selection is
         // stored as-is through SetState.
         var statesList = EnumItemsListGenerator.GetNullableItems<TBillStateTypes>();
         States = AsyncItemsCollectionViewFactory.Create(statesList,
                                                         m_CashCodeBillParams.State,
                                                         Item=>Item,
                                                         param=>m_CashCodeBillParams.SetState(param),
                                                         "CashCodeBill_SetState")
                                                 .Async()
                                                 .Build();
      }
   }

}
