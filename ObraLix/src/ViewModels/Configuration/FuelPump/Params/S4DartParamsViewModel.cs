/*
 * Exposes three parameters of an IS4DartParams model to the view as value editors: two nullable
 * booleans and one nullable uint. The constructor checks both dependencies, then builds each
 * editor from the model's current value and a lambda that passes an edited value to the matching
 * Set method on the model. Each editor is created once in the constructor, and because the
 * properties have private setters they are not replaced afterwards.
 */
namespace ObraLix.ViewModels.Configuration.FuelPump.Params {
   using Catel;
   using Catel.MVVM;

   using ObraLix.Models.Configuration.FuelPump.Params;
   using LibCommonCs.Values.ValueEditor.factories;

    using CoreCs.Values.common;
    using CoreCs.Values.common.ValueEditor;

    using CoreCli;

    /********************************************************************/
   /// <summary>
   ///    ViewModel for <see cref="IS4DartParams"/></summary>
   /********************************************************************/
   public class S4DartParamsViewModel : GkViewModelBase 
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
      /********************************************************************/
      public S4DartParamsViewModel( IS4DartParams Params, IValueEditorFactory ValueEditorFactory )
      {
          // Catel's Argument.IsNotNull throws ArgumentNullException before any field is set, so a
          // null model or factory never produces a partly built instance.
          Argument.IsNotNull("Params", Params);
          Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
         m_Params = Params;

         // The first argument is the model value read at construction time. The lambda captures
         // the constructor parameter Params, which is the same object stored in m_Params, and
         // calls its setter when the editor applies a change. The string is a per-parameter key
         // prefixed with the model name.
         IsIgnorMicroDisconnect = ValueEditorFactory.Create(Params.IsIgnorMicroDisconnect, (IsIgnorMicroDisconnect) => Params.SetIsIgnorMicroDisconnect(IsIgnorMicroDisconnect), "S4Dart_SetIsIgnorMicroDisconnect").Async().Build();
         // Same pattern with a uint?; this class does no conversion, so the editor holds the raw
         // model value.
         TransDataUnchangeTimeout = ValueEditorFactory.Create(Params.TransDataUnchangeTimeout, (TransDataUnchangeTimeout) => Params.SetTransDataUnchangeTimeout(TransDataUnchangeTimeout), "S4Dart_SetTransDataUnchangeTimeout").Async().Build();
         IsNoCountersQuery = ValueEditorFactory.Create(Params.IsNoCountersQuery, (IsNoCountersQuery) => Params.SetIsNoCountersQuery(IsNoCountersQuery), "S4Dart_SetIsNoCountersQuery").Async().Build();

      }

      #region IS4DartParams Members

      /// <summary>
      /// Boolean value editor contained IsIgnorMicroDisconnect.
      /// </summary>
      public IValueEditor<bool?> IsIgnorMicroDisconnect { get; private set; }

      /// <summary>
      /// Numeric value editor contained TransDataUnchangeTimeout.
      /// </summary>
      public IValueEditor<uint?> TransDataUnchangeTimeout { get; private set; }

      /// <summary>
      /// Boolean value editor contained IsNoCountersQuery.
      /// </summary>
      public IValueEditor<bool?> IsNoCountersQuery { get; private set; }

      #endregion

      /// <summary>
      /// Holds the model passed to the constructor; the editor lambdas capture the parameter itself
      /// rather than this field.
      /// </summary>
      IS4DartParams m_Params;
   }
}
