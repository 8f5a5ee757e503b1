/*
 * Exposes four boolean settings of an IUNSGParams model to the view as nullable-bool value
 * editors. The constructor checks its arguments, stores the model, then creates one editor per
 * setting. Each editor is seeded with the model's current value and given a lambda that writes
 * edits back through the matching Set method. The editors are built in the constructor and, having
 * private setters, are not replaced afterwards.
 */
namespace ObraLix.ViewModels.Configuration.FuelPump.Params {
    using System.Windows;

   using Catel;
   using Catel.MVVM;

   using VelveTo.Configurator;
   using ObraLix.Models.Configuration.FuelPump.Params;

    using CoreCs.Values.common;
    using CoreCs.Values.common.ValueEditor;
    using LibCommonCs.Values.ValueEditor.factories;

    using CoreCli;

   /********************************************************************/
   /// <summary>
   ///    ViewModel for <see cref="IUNSGParams"/></summary>
   /********************************************************************/
   public class UNSGParamsViewModel : GkViewModelBase 
   {
      /********************************************************************/
      /// <summary>
      ///    Constructor.</summary>
      ///
      /// <param name="Params">
      /// Model.</param>
      ///
      /// <param name="ValueEditorFactory">
      /// Value editor factory.</param>
      /********************************************************************/
      public UNSGParamsViewModel( IUNSGParams Params, IValueEditorFactory ValueEditorFactory )
      {
          // Catel throws ArgumentNullException for a null model or factory before any editor is
          // created.
          Argument.IsNotNull("Params", Params);
          Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
          // This is assigned before the editors are built because both the initial values and the
          // setter lambdas read m_Params. Placing it after the Create calls would dereference
          // null.
          m_Params = Params;
          // Each Create call takes the initial value, a writer for changes and a key string.
          // Async() is applied to the builder before Build() returns the editor.
          IsGasCylinderFueling = ValueEditorFactory.Create(m_Params.IsGasCylinderFueling, (param) => m_Params.SetIsGasCylinderFueling(param), "UNSG_SetIsGasCylinderFueling").Async().Build();
          IsDoNotSendStartCmd = ValueEditorFactory.Create(m_Params.IsDoNotSendStartCmd, (param) => m_Params.SetIsDoNotSendStartCmd(param), "UNSG_SetIsDoNotSendStartCmd ").Async().Build();
          IsSynchNozzleWithWeightMachine= ValueEditorFactory.Create(m_Params.IsSynchNozzleWithWeightMachine, (param) => m_Params.SetIsSynchNozzleWithWeightMachine(param), "UNSG_SetIsSynchNozzleWithWeightMachine ").Async().Build();
          // The model member this editor wraps has a different name from the property. To find the
          // model side, follow the getter and the Set method used in the lambda rather than the
          // property name.
          IsValrerelWorkaround = ValueEditorFactory.Create(m_Params.IsPanoilWorkaround, (param) => m_Params.SetIsPanoilWorkaround(param), "UNSG_SetIsValrerelWorkaround ").Async().Build();
      }

      #region IUNSGParams Members

      /// <summary>
      /// Boolean value editor contained IsGasCylinderFueling.
      /// </summary>
      public IValueEditor<bool?> IsGasCylinderFueling { get; private set; }

      /// <summary>
      /// Boolean value editor contained IsDoNotSendStartCmd.
      /// </summary>
      public IValueEditor<bool?> IsDoNotSendStartCmd { get; private set; }

      /// <summary>
      /// Boolean value editor contained IsSynchNozzleWithWeightMachine.
      /// </summary>
      public IValueEditor<bool?> IsSynchNozzleWithWeightMachine { get; private set; }

      /// <summary>
      /// Boolean value editor contained IsValrerelWorkaround.
      /// </summary>
      public IValueEditor<bool?> IsValrerelWorkaround { get; private set; }

      #endregion

 

      /// <summary>
      /// Model reference read by every editor lambda when a change is applied.
      /// </summary>
      IUNSGParams m_Params;

   }
}
