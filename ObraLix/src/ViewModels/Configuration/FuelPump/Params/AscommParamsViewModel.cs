/*
 * Exposes three parameters of an IAscommParams model as value editors for the view. Construction
 * rejects null arguments, stores the model, then builds one editor per parameter from its current
 * model value and a lambda that forwards each edit to the model's matching Set method. Every
 * editor is made Async before Build. The editor properties have private setters and are assigned
 * only in the constructor, so bindings see a fixed set of editors.
 */
using CoreCs.Values.common.ValueEditor;
using Catel;
using Catel.Data;
using ObraLix.Models.Configuration.FuelPump.Params;

namespace ObraLix.ViewModels.Configuration.FuelPump.Params
{
  public class AscommParamsViewModel : GkViewModelBase
  {
    #region Constructor, etc.
    public AscommParamsViewModel(
        IAscommParams Params,
        IValueEditorFactory ValueEditorFactory
      ) : base( )
    {
      Argument.IsNotNull( "Params", Params );
      Argument.IsNotNull( "ValueEditorFactory", ValueEditorFactory );

      // The model is stored before the editors are built because every setter lambda below reads
      // m_Params when an edit is applied.
      m_Params = Params;

      // To add a parameter, repeat this pattern: current value, setter lambda, a new tag with the
      // same prefix, then Async and Build.
      MoneyDecimalPos = ValueEditorFactory.Create( m_Params.MoneyDecimalPos, param => m_Params.SetMoneyDecimalPos( param ), "Ascomm_SetMoneyDecimalPos" ).Async( ).Build( );
      PriceDecimalPos = ValueEditorFactory.Create( m_Params.PriceDecimalPos, param => m_Params.SetPriceDecimalPos( param ), "Ascomm_SetPriceDecimalPos" ).Async( ).Build( );
      DelayBeforeNozzleDown = ValueEditorFactory.Create( m_Params.DelayBeforeNozzleDown, param => m_Params.SetDelayBeforeNozzleDown( param ), "Ascomm_SetDelayBeforeNozzleDown" ).Async( ).Build( );
    }
    #endregion

    #region Properties
    public IValueEditor<uint?> DelayBeforeNozzleDown
    {
      get;
      private set;
    }
    #endregion

    #region Properties
    public IValueEditor<uint?> MoneyDecimalPos
    {
      get;
      private set;
    }
    #endregion

    #region Properties
    public IValueEditor<uint?> PriceDecimalPos
    {
      get;
      private set;
    }
    #endregion

    #region Fields
    private IAscommParams m_Params;
    #endregion
  }
}
