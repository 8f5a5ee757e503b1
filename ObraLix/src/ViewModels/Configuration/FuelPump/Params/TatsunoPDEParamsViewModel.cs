/*
 * Presents an ITatsunoPDEParams model to the view as a selectable list for the number width and a
 * boolean editor for the nozzle-as-product flag. After null checks, the constructor stores the
 * model and builds both from it. The list takes its choices from AppropriateNumberWidths and its
 * initial choice from NumberWidth. Each change is pushed back through the model's Set methods.
 */
namespace ObraLix.ViewModels.Configuration.FuelPump.Params {
    using System.Windows;

   using Catel;
   using Catel.MVVM;    

   using VelveTo.Configurator;
   using ObraLix.Models.Configuration.FuelPump.Params;
   using LibCommonCs.Values.ValueEditor.factories;

    using CoreCs.Values.common;
    using CoreCs.Values.common.ValueEditor;
    using CoreCs.Collections;
    using CoreCli;

    /********************************************************************/
   /// <summary>
   ///    ViewModel for <see cref="ITatsunoPDEParams"/></summary>
   /********************************************************************/
   public class TatsunoPDEParamsViewModel : GkViewModelBase 
   {

      /********************************************************************/
      /// <summary>
      ///    Constructor.</summary>
      ///
      /// <param name="Params">
      ///    Model.</param>
      ///
      /// <param name="ValueEditorFactory">
      ///    Value editor factory.</param>
      ///
      /// <param name="AsyncItemsCollectionViewFactory">
      ///    Async item collection factory.</param>
      /********************************************************************/
      public TatsunoPDEParamsViewModel( ITatsunoPDEParams Params, IValueEditorFactory ValueEditorFactory, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory )
      {
          // All three dependencies are checked with Catel's Argument.IsNotNull, which throws
          // ArgumentNullException, before anything is built.
          Argument.IsNotNull("Params", Params);
          Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
          Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);  
          // This is assigned before the factory calls because those calls and their lambdas read
          // m_Params. Moving it below them would dereference null.
          m_Params = Params;

          // The arguments, in order, are the allowed widths, the current width, an identity
          // mapping (Item => Item) that keeps each item as its own value, a setter forwarding the
          // chosen width to the model, and the key string.
          NumberWidth = AsyncItemsCollectionViewFactory.Create(m_Params.AppropriateNumberWidths, m_Params.NumberWidth, (Item) => Item, (param) => m_Params.SetNumberWidth(param), "TatsunoPDE_SetNumberWidth").Async().Build();
          // The boolean flag follows the value-editor pattern, seeded from the model and written
          // back through SetIsNozzleAsProduct.
          IsNozzleAsProduct = ValueEditorFactory.Create(m_Params.IsNozzleAsProduct, (param) => m_Params.SetIsNozzleAsProduct(param), "TatsunoPDE_SetIsNozzleAsProduct").Async().Build();
      }

      #region ITatsunoPDEParams Members

      /// <summary>
      /// Values collection view item containing NumberWidth.
      /// </summary>
      public IItemsCollectionView<TPumpTatsunoPDENumberWidth?> NumberWidth { get; private set; }

      /// <summary>
      /// Boolean value editor contained IsNozzleAsProduct.
      /// </summary>
      public IValueEditor<bool?> IsNozzleAsProduct { get; private set; }

      #endregion

      /// <summary>
      /// Model reference, read by the lambdas above whenever a change is applied.
      /// </summary>
      ITatsunoPDEParams m_Params;
   }
}
