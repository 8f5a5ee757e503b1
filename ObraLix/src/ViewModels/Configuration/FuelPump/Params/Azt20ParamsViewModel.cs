/*
 * Exposes the parameters of an IAzt20Params model to the view: nine scalar settings as value
 * editors and two enum settings as item collection views. The constructor validates all three
 * arguments, stores the model and builds the scalar editors, then calls two Init helpers for the
 * enum lists. Each editor or view starts from the model's current value and writes edits back
 * through a lambda that calls the matching Set method. Both factories are switched to Async before
 * Build, and all properties are assigned only during construction.
 */
using CoreCs.Collections;
using CoreCs.Values.common.ValueEditor;
using Catel;
using Catel.Data;
using ObraLix.Models.Configuration.FuelPump.Params;
using VelveTo.Configurator;
using ObraLix.ViewModels.Configuration;
using ObraLix.ViewModels.Configuration.Helpers;

namespace ObraLix.ViewModels.Configuration.FuelPump.Params
{
  public class Azt20ParamsViewModel : GkViewModelBase
  {
    #region Constructor, etc.
    public Azt20ParamsViewModel(
        IAzt20Params Params,
        IValueEditorFactory ValueEditorFactory,
        IItemsCollectionViewFactory AsyncItemsCollectionViewFactory
      ) : base( )
    {
      Argument.IsNotNull( "Params", Params );
      Argument.IsNotNull( "ValueEditorFactory", ValueEditorFactory );
      // The collection view factory is checked here even though it is used only by the Init
      // helpers further down, so a null fails before any editor is built.
      Argument.IsNotNull( "AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory );

      m_Params = Params;

      // The nine scalar editors are nine copies of one pattern; the only differences are the value
      // type, bool? or uint?, the setter called and the tag string.
      IsDisablePause = ValueEditorFactory.Create( m_Params.IsDisablePause, param => m_Params.SetIsDisablePause( param ), "Azt20_SetIsDisablePause" ).Async( ).Build( );
      VolumeDigits = ValueEditorFactory.Create( m_Params.VolumeDigits, param => m_Params.SetVolumeDigits( param ), "Azt20_SetVolumeDigits" ).Async( ).Build( );
      PriceDigits = ValueEditorFactory.Create( m_Params.PriceDigits, param => m_Params.SetPriceDigits( param ), "Azt20_SetPriceDigits" ).Async( ).Build( );
      SumDigits = ValueEditorFactory.Create( m_Params.SumDigits, param => m_Params.SetSumDigits( param ), "Azt20_SetSumDigits" ).Async( ).Build( );
      AfterStopDelay = ValueEditorFactory.Create( m_Params.AfterStopDelay, param => m_Params.SetAfterStopDelay( param ), "Azt20_SetAfterStopDelay" ).Async( ).Build( );
      Density = ValueEditorFactory.Create( m_Params.Density, param => m_Params.SetDensity( param ), "Azt20_SetDensity" ).Async( ).Build( );
      IsDontWaitForNozzleToStart = ValueEditorFactory.Create( m_Params.IsDontWaitForNozzleToStart, param => m_Params.SetIsDontWaitForNozzleToStart( param ), "Azt20_SetIsDontWaitForNozzleToStart" ).Async( ).Build( );
      IsDontWaitForNozzleToEnd = ValueEditorFactory.Create( m_Params.IsDontWaitForNozzleToEnd, param => m_Params.SetIsDontWaitForNozzleToEnd( param ), "Azt20_SetIsDontWaitForNozzleToEnd" ).Async( ).Build( );
      IsDontSendForceStart = ValueEditorFactory.Create( m_Params.IsDontSendForceStart, param => m_Params.SetIsDontSendForceStart( param ), "Azt20_SetIsDontSendForceStart" ).Async( ).Build( );

      // These helpers are called last and receive the model and factory as arguments instead of
      // reading fields, so they depend only on what is passed in.
      InitControllerKinds( m_Params, AsyncItemsCollectionViewFactory );
      InitRoundings( m_Params, AsyncItemsCollectionViewFactory );
    }
    #endregion

    #region Controller kinds
    public IItemsCollectionView<TAzt20ControllerKind?> ControllerKinds
    {
      get;
      private set;
    }
    #endregion

    #region Controller kinds
    /// <summary>
    /// Builds the controller kind list from the TAzt20ControllerKind enum and wraps it in a view
    /// whose selection starts at the model's current ControllerKind.
    /// </summary>
    private void InitControllerKinds( IAzt20Params Params, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory )
    {
      var ControllerKinds_list = EnumItemsListGenerator.GetNullableItems<TAzt20ControllerKind>( );

      // The identity selector passes each enum item through unchanged; the setter lambda captures
      // the Params argument, which is the same object as m_Params.
      ControllerKinds = AsyncItemsCollectionViewFactory.Create( ControllerKinds_list, Params.ControllerKind, Item => Item, param => Params.SetControllerKind( param ), "Azt20_SetControllerKind" ).Async( ).Build( );
    }

    #endregion

    #region Roundings
    public IItemsCollectionView<TAzt20Rounding?> Roundings
    {
      get;
      private set;
    }
    #endregion

    #region Roundings
    /// <summary>
    /// Same construction as InitControllerKinds, applied to the TAzt20Rounding enum and the model's
    /// Rounding value.
    /// </summary>
    private void InitRoundings( IAzt20Params Params, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory )
    {
      var Roundings_list = EnumItemsListGenerator.GetNullableItems<TAzt20Rounding>( );

      // A selection change reaches the model through SetRounding under its own tag, separate from
      // the controller kind tag.
      Roundings = AsyncItemsCollectionViewFactory.Create( Roundings_list, Params.Rounding, Item => Item, param => Params.SetRounding( param ), "Azt20_SetRounding" ).Async( ).Build( );
    }

    #endregion

    #region Properties
    public IValueEditor<bool?> IsDisablePause
    {
      get;
      private set;
    }
    #endregion

    #region Properties
    public IValueEditor<uint?> VolumeDigits
    {
      get;
      private set;
    }
    #endregion

    #region Properties
    public IValueEditor<uint?> PriceDigits
    {
      get;
      private set;
    }
    #endregion

    #region Properties
    public IValueEditor<uint?> SumDigits
    {
      get;
      private set;
    }
    #endregion

    #region Properties
    public IValueEditor<uint?> AfterStopDelay
    {
      get;
      private set;
    }
    #endregion

    #region Properties
    public IValueEditor<uint?> Density
    {
      get;
      private set;
    }
    #endregion

    #region Properties
    public IValueEditor<bool?> IsDontWaitForNozzleToStart
    {
      get;
      private set;
    }
    #endregion

    #region Properties
    public IValueEditor<bool?> IsDontWaitForNozzleToEnd
    {
      get;
      private set;
    }
    #endregion

    #region Properties
    public IValueEditor<bool?> IsDontSendForceStart
    {
      get;
      private set;
    }
    #endregion

    #region Fields
    /// <summary>
    /// Kept for the lifetime of the view model because the scalar editor lambdas read this field
    /// each time an edit is applied.
    /// </summary>
    private IAzt20Params m_Params;
    #endregion
  }
}
