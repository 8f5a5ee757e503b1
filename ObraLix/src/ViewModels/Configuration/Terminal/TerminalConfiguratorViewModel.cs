/*
 * Builds the view model for configuring a terminal. It exposes three editable settings taken from
 * two other configurators: a trade's round-up delta and order sum mode, and a station's support
 * phone. The constructor checks and stores its extra dependencies, then registers two mappers.
 * Each mapper gets an id of 1, a null-object default and one of the setter methods as a callback.
 * The setters build new editors and assign them to Catel-registered properties. They read the
 * stored factory fields, so those fields are assigned before the mappers are created.
 */
using System;
using System.Collections.Generic;
using Catel.Data;
using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Services;
using CoreCs.Values.common.ValueEditor;
using VelveTo.Configurator;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Station;
using ObraLix.Models.Configuration.Terminal;
using ObraLix.Models.Configuration.Trade;
using ObraLix.Screens.Configuration.Terminal;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Configuration.Helpers;
using LibCommonCs.Values.ValueEditor.factories;
using Catel;

namespace ObraLix.ViewModels.Configuration.Terminal {
  public class TerminalConfiguratorViewModel:ItemsConfiguratorViewModel<ITerminal, CoreCs.BaseTypes.CGkTerminal> {
    /// <summary>
    /// Only InitOrderSumModes sets this property, and it replaces the whole view rather than
    /// changing it, so bound views learn of the new trade through the property change.
    /// </summary>
    public static readonly PropertyData OrderSumModesProperty = RegisterProperty<TerminalConfiguratorViewModel, IItemsCollectionView<TOrderSumMode?>>(model => model.OrderSumModes, null, null, false, true, true);
    public IItemsCollectionView<TOrderSumMode?> OrderSumModes {
      get { return GetValue<IItemsCollectionView<TOrderSumMode?>>(OrderSumModesProperty); }
      private set { SetValue(OrderSumModesProperty, value); }
    }

    public static readonly PropertyData RoundUpDeltaProperty = RegisterProperty<TerminalConfiguratorViewModel, IValueEditor<double?>>(model => model.RoundUpDelta, null, null, false, true, true);
    public IValueEditor<double?> RoundUpDelta {
      get { return GetValue<IValueEditor<double?>>(RoundUpDeltaProperty); }
      private set { SetValue(RoundUpDeltaProperty, value); }
    }

    public static readonly PropertyData SupportPhoneProperty = RegisterProperty<TerminalConfiguratorViewModel, IValueEditor<string>>(model => model.SupportPhone, null, null, false, true, true);
    public IValueEditor<string> SupportPhone {
      get { return GetValue<IValueEditor<string>>(SupportPhoneProperty); }
      private set { SetValue(SupportPhoneProperty, value); }
    }

    private readonly ITradeConfigurator m_TradeConfigurator;
    private readonly IStationConfigurator m_StationConfigurator;
    private readonly IValueEditorFactory m_ValueEditorFactory;
    private readonly CoreCs.Collections.IItemsCollectionViewFactory m_AsyncItemsCollectionViewFactory;
    /// <summary>
    /// Only the four dependencies used in this class are checked here; the rest go to the base
    /// constructor.
    /// </summary>
    public TerminalConfiguratorViewModel( ITerminalConfiguratorScreen Screen, IGasKitNavigation GasKitNavigation, IGkCommandFactory GkCommandFactory, IDispatcherService DispatcherService, ITradeConfigurator TradeConfigurator, IStationConfigurator StationConfigurator, IValueEditorFactory ValueEditorFactory, CoreCs.Collections.IItemsCollectionViewFactory AsyncItemsCollectionViewFactory) : base(Screen, GasKitNavigation, GkCommandFactory, DispatcherService) {
      Argument.IsNotNull("TradeConfigurator",TradeConfigurator);
      Argument.IsNotNull("StationConfigurator", StationConfigurator);
      Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
      Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
      m_TradeConfigurator = TradeConfigurator;
      m_StationConfigurator = StationConfigurator;
      m_ValueEditorFactory = ValueEditorFactory;
      m_AsyncItemsCollectionViewFactory = AsyncItemsCollectionViewFactory;
      // RegisterDisposable ties each mapper's lifetime to this view model, and TradeSetter and
      // StationSetter are handed over as callbacks.
      RegisterDisposable( new ItemsCollectionBasedItemMapper<ITrade,CoreCs.BaseTypes.CMisc>( new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc>(1) , NullTrade.Instance, TradeSetter, TradeConfigurator));
      RegisterDisposable( new ItemsCollectionBasedItemMapper<IStation,CoreCs.BaseTypes.CStation>( new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CStation>(1) , NullStation.Instance, StationSetter, StationConfigurator));
    }

    private void TradeSetter( ITrade Trade) {
      // Each call builds a fresh async editor bound to the given trade, so edits are written back
      // through that trade's SetRoundUpDeltaTerminal.
      RoundUpDelta = m_ValueEditorFactory.Create( Trade.RoundUpDeltaTerminal, param => Trade.SetRoundUpDeltaTerminal(param), "Set_RoundUpDeltaTerminal").Async().Build();
      InitOrderSumModes(Trade);
    }

    private void InitOrderSumModes( ITrade Trade) {
      // The choice list is generated from the enum, with TOrderSumMode.Count passed as the bound.
      IList<TOrderSumMode?> items = EnumItemsListGenerator.GetNullableItems(TOrderSumMode.Count);
      // The identity lambda maps each item to itself. The current value is read from the trade,
      // and a new selection is written back through SetOrderSumModeTerminal.
      OrderSumModes = this.m_AsyncItemsCollectionViewFactory.Create( items, Trade.OrderSumModeTerminal, SumMode => SumMode, SumMode => Trade.SetOrderSumModeTerminal(SumMode), "Set_SetOrderSumModeTerminal").Async().Build();
    }
    private void StationSetter( IStation Station) {
      // Only this editor depends on the station, so a station callback replaces SupportPhone alone
      // and leaves the trade-based editors untouched.
      SupportPhone = m_ValueEditorFactory.Create( Station.SupportPhone, param => Station.SetSupportPhone(param), "Set_SupportPhone").Async().Build();
    }
  }
}
