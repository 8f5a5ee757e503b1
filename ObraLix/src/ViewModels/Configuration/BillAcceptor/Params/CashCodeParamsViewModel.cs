/*
 * Catel view model around a CashCode parameters object. Params is registered as the Catel model.
 * BillsParams is mapped from that model through ViewModelToModel, so the view sees the model's
 * collection of per-bill entries instead of a copy built here.
 */
using System.Collections.ObjectModel;
using Catel;
using Catel.Data;
using Catel.MVVM;
using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Values.common.ValueEditor;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.BillAcceptor.Params;
using ObraLix.ViewModels.Configuration.Helpers;
using LibCommonCs.Values.ValueEditor.factories;

namespace ObraLix.ViewModels.Configuration.BillAcceptor.Params
{
   public class CashCodeParamsViewModel:GkViewModelBase
   {
      /// <summary>
      /// Params must be non-null; assigning it supplies the model that BillsParams is mapped from.
      /// </summary>
      public CashCodeParamsViewModel(ICashCodeParams Params)
      {
         Argument.IsNotNull("Params",Params);
         this.Params = Params;
      }

      public static readonly PropertyData BillsParamsProperty = RegisterProperty("BillsParams",
                                                                                 typeof(ObservableCollection<ICashCodeBillParams>),
                                                                                 null,
                                                                                 null,
                                                                                 true, true, true);

      /// <summary>
      /// With no property name given, Catel maps this to the Params model's property of the same
      /// name, BillsParams; the private setter leaves filling it to that mapping.
      /// </summary>
      [ViewModelToModel("Params")]
      public ObservableCollection<ICashCodeBillParams> BillsParams
      {
         get { return GetValue<ObservableCollection<ICashCodeBillParams>>(BillsParamsProperty); }
         private set { SetValue(BillsParamsProperty, value); }
      }

      public static readonly PropertyData ParamsProperty = RegisterProperty("Params",
                                                                    typeof(ICashCodeParams),
                                                                    null,
                                                                    null,
                                                                    true, true, true);


      /// <summary>
      /// Marks Params as the Catel model that ViewModelToModel mappings resolve against.
      /// </summary>
      [Model]
      public ICashCodeParams Params
      {
         get { return GetValue<ICashCodeParams>(ParamsProperty); }
         private set { SetValue(ParamsProperty, value); }
      }

   }
}
