/*
 * Lets the view pick the controller kind of an ITatsunoStandardParams model from a list. The
 * choices are not read from the model. They are generated from the TTatsunoStandardControllerKind
 * enum by EnumItemsListGenerator. The model supplies the current kind and receives each new one
 * through SetControllerKind. The constructor validates its arguments, stores the model and hands
 * the list setup to InitControllerKinds.
 */
namespace ObraLix.ViewModels.Configuration.FuelPump.Params {
    using System.Collections.Generic;
    using System.Windows;

    using Catel;
    using Catel.MVVM;

    using VelveTo.Configurator;
    using ObraLix.Models.Configuration.FuelPump.Params;
    using ObraLix.ViewModels.Configuration.Helpers;
    using LibCommonCs.Values.ValueEditor.factories;

    using CoreCs.Values.common;
    using CoreCs.Values.common.ValueEditor;
    using CoreCs.Collections;
    using CoreCli;

    /********************************************************************/
   /// <summary>
   ///    ViewModel for <see cref="ITatsunoStandardParams"/></summary>
   /********************************************************************/
   public class TatsunoStandardParamsViewModel : GkViewModelBase 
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
      public TatsunoStandardParamsViewModel( ITatsunoStandardParams Params, IValueEditorFactory ValueEditorFactory, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
      {
          // Catel's Argument.IsNotNull throws ArgumentNullException here, so InitControllerKinds
          // never receives a null model or factory.
          Argument.IsNotNull("Params", Params);
          Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
          Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);      
         m_Params = Params;

         // ControllerKinds stays null until this call, so it must run inside the constructor.
         InitControllerKinds(m_Params, AsyncItemsCollectionViewFactory);
      }

      #region ITatsunoStandardParams Members

      /// <summary>
      /// Values collection view item containing ControllerKind.
      /// </summary>
      public IItemsCollectionView<TTatsunoStandardControllerKind?> ControllerKinds { get; private set; }

      #endregion
   
 
      /// <summary>
      /// Builds ControllerKinds from the arguments it receives rather than from m_Params, so it
      /// does not depend on the field being assigned first.
      /// </summary>
      void InitControllerKinds( ITatsunoStandardParams Params, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory )
      {
          // The items are TTatsunoStandardControllerKind? values produced from the enum, matching
          // the element type of ControllerKinds.
          IList<TTatsunoStandardControllerKind?> items=EnumItemsListGenerator.GetNullableItems<TTatsunoStandardControllerKind>(null);
         // The lambda captures the method parameter Params, which is the same object as m_Params.
         // Each selection is passed unchanged to SetControllerKind, and the current kind read here
         // becomes the initial selection.
         ControllerKinds = AsyncItemsCollectionViewFactory.Create(items, Params.ControllerKind, (Item) => Item, (param) => Params.SetControllerKind(param), "TatsunoStandard_SetControllerKind").Async().Build();
      }

      /// <summary>
      /// Model reference, assigned once in the constructor.
      /// </summary>
      ITatsunoStandardParams m_Params;
   }
}
