/*
 * Exposes two parameters of an IAdastParams model as value editors for the view. The constructor
 * checks its arguments, keeps the model, and builds each editor from the model's current value
 * plus a lambda that writes edits back through the model's matching Set method. Both editors are
 * switched to Async before Build, and neither property is reassigned after construction.
 */
using CoreCs.Values.common.ValueEditor;
using Catel;
using Catel.Data;
using ObraLix.Models.Configuration.FuelPump.Params;

namespace ObraLix.ViewModels.Configuration.FuelPump.Params
{
  public class AdastParamsViewModel : GkViewModelBase
  {
    #region Constructor, etc.
    public AdastParamsViewModel(
        IAdastParams Params,
        IValueEditorFactory ValueEditorFactory
      ) : base( )
    {
      // Catel throws on a null argument here, before any editor exists, so the setter lambdas
      // never capture a null model.
      Argument.IsNotNull( "Params", Params );
      Argument.IsNotNull( "ValueEditorFactory", ValueEditorFactory );

      m_Params = Params;

      // Each editor is seeded with the model's value at construction time; the string is a
      // per-setter tag and follows a vendor_setter pattern.
      CountersDivisor = ValueEditorFactory.Create( m_Params.CountersDivisor, param => m_Params.SetCountersDivisor( param ), "Adast_SetCountersDivisor" ).Async( ).Build( );
      IsQueryElectronicCounters = ValueEditorFactory.Create( m_Params.IsQueryElectronicCounters, param => m_Params.SetIsQueryElectronicCounters( param ), "Adast_SetIsQueryElectronicCounters" ).Async( ).Build( );
    }
    #endregion

    #region Properties
    public IValueEditor<uint?> CountersDivisor
    {
      get;
      private set;
    }
    #endregion

    #region Properties
    public IValueEditor<bool?> IsQueryElectronicCounters
    {
      get;
      private set;
    }
    #endregion

    #region Fields
    private IAdastParams m_Params;
    #endregion
  }
}
