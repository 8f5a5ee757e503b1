/*
 * Drives the module configurator screen, wrapping each module context in a ModuleInfo so the list
 * can be grouped by computer comment, status or module type. GroupableItems mirrors the base Items
 * collection and feeds a FastListCollectionView. The grouping choice lives on the screen, and each
 * change to it is replayed onto the view through the view's dispatcher. Selection is kept in step
 * both ways: Current from the base and GroupableCurrent from the grouped view each update the
 * other only when they differ, which stops the pair from looping.
 */
using System;
using System.Linq;
using System.Windows.Data;
using Catel;
using Catel.Data;
using Catel.Windows.Threading;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Services;
using ObraLix.Models.Configuration.Computer;
using ObraLix.Models.Configuration.Module;
using ObraLix.Screens.Configuration.Module;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Common;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Configuration.Helpers;
using ObraLix.ViewModels.Helpers;
using LibCsControls.Behaviors;

namespace ObraLix.ViewModels.Configuration.Module
{
	public class ModuleConfiguratorViewModel : ItemsConfiguratorViewModel<IModule, CModule>
	{
		private readonly IItemsCollectionViewFactory m_AsyncItemsCollectionFactory;
		private readonly IComputerConfigurator m_ComputerConfigurator;
    /// <summary>
    /// Holds a Current value that arrives before GroupableItems exists, so Init can select the
    /// matching row afterwards.
    /// </summary>
    private IConfiguratorModelContext<IModule, CModule> m_TempModule;
    private readonly IModuleConfiguratorScreen m_Screen;
    /// <summary>
    /// Stays null until Init creates it; OnCurrentGroupingChanged does nothing while it is null.
    /// </summary>
    private FastListCollectionView m_CurrentView = null;

    public ModuleConfiguratorViewModel(IModuleConfiguratorScreen Screen, IGasKitNavigation GasKitNavigation,
      IGkCommandFactory GkCommandFactory, IDispatcherService DispatcherService, IItemsCollectionViewFactory AsyncItemsCollectionFactory,
      IComputerConfigurator ComputerConfigurator)
      :
      base(Screen, GasKitNavigation, GkCommandFactory, DispatcherService)
		{
			Argument.IsNotNull("AsyncItemsCollectionFactory", AsyncItemsCollectionFactory);
			Argument.IsNotNull("ComputerConfigurator", ComputerConfigurator);

			m_AsyncItemsCollectionFactory = AsyncItemsCollectionFactory;
			m_ComputerConfigurator = ComputerConfigurator;
      m_Screen = Screen;

			Init();
		}

		public IItemsCollectionView<ModuleGrouping?> CurrentGrouping { get; private set; }
    public IExpanderStateStorage ExpanderStates { get { return m_Screen.ExpanderStates; } }

    public ObservableCollectionMapper<ModuleInfo,IConfiguratorModelContext<IModule, CModule>> GroupableItems { get; private set; }
    public CollectionView GroupableItemsView { get { return m_CurrentView; } }

    #region GroupableCurrent property

		/// <summary>
		/// On each change, the static handler pushes the chosen row's module context back into
		/// Current.
		/// </summary>
		public static readonly PropertyData GroupableCurrentProperty = RegisterProperty<ModuleConfiguratorViewModel, ModuleInfo>(model => model.GroupableCurrent, (ModuleInfo) null, (model, args) => OnGroupableCurrentPropertyChanged(model, args), true, true, true);

    public ModuleInfo GroupableCurrent
    {
      get { return GetValue<ModuleInfo>(GroupableCurrentProperty); }
      set { SetValue(GroupableCurrentProperty, value); }
    }
    #endregion

    #region private methods

    private void Init()
    {
      // Builds the grouping picker from every ModuleGrouping value plus null, reading the choice
      // from the screen and writing it back through SetGrouping.
      CurrentGrouping = m_AsyncItemsCollectionFactory.Create(EnumItemsListGenerator.GetNullableItems<ModuleGrouping>(), m_Screen.CurrentGrouping,
        grouping => grouping, grouping => m_Screen.SetGrouping(grouping), "ModuleConfiguratorViewModel.SetGrouping").Build();

      // Each module context in Items is mapped to a new ModuleInfo, which tracks the module's
      // computer and configured state.
      GroupableItems = new ObservableCollectionMapper<ModuleInfo, IConfiguratorModelContext<IModule, CModule>>(Items, Module =>
        new ModuleInfo(Module, m_ComputerConfigurator));
      RegisterDisposable(GroupableItems);
      // The mapper and the view are both registered for disposal with this view model.
      RegisterDisposable(m_CurrentView = new FastListCollectionView(GroupableItems));

      // Subscribes and then applies the current grouping once, so the view starts grouped the way
      // the screen last had it.
      m_Screen.CurrentGrouping.ValueChanged += OnCurrentGroupingChanged;
      OnCurrentGroupingChanged(this, EventArgs.Empty);

      // Applies a selection that OnPropertyChanged stored before the mapped rows existed.
      if (m_TempModule != null)
        GroupableCurrent = GroupableItems.FirstOrDefault(t => t.ModuleContext == m_TempModule);
    }

    protected override void OnClosed(bool? Result)
    {
      // Unsubscribes so the screen no longer holds this view model through the event.
      m_Screen.CurrentGrouping.ValueChanged -= OnCurrentGroupingChanged;
      base.OnClosed(Result);
    }

    protected override void OnPropertyChanged(AdvancedPropertyChangedEventArgs E)
    {
      base.OnPropertyChanged(E);

      // Only Current changes are mirrored, and a module that is already the GroupableCurrent
      // module is left alone.
      if (E.IsNewValueMeaningful && E.PropertyName == "Current")
      {
        var module = E.NewValue as IConfiguratorModelContext<IModule, CModule>;
        if (GroupableCurrent == null || module == null || GroupableCurrent.Module != module.Model)
        {
          // Before Init has built GroupableItems, the module is stored instead and selected at the
          // end of Init.
          if (GroupableItems != null)
            GroupableCurrent = GroupableItems.FirstOrDefault(t => t.ModuleContext == module);
          else
            m_TempModule = module;
        }
      }
    }

    private void OnCurrentGroupingChanged(object Sender, EventArgs Args)
    {
      if (m_CurrentView == null)
        return;

      // The refresh is queued on the view's dispatcher rather than run inline.
      m_CurrentView.Dispatcher.BeginInvoke(RefreshGrouping);

    }

    private void RefreshGrouping()
    {
      PropertyGroupDescription currentLiveGroupDescription = null;

      // A null grouping, or a value not matched below, leaves the description null, and
      // SetGrouping then receives null.
      var newGrouping = m_Screen.CurrentGrouping.Value;

      if (newGrouping.HasValue)
      {
        // The property paths resolve against ModuleInfo rows: ComputerComment.Value,
        // ModuleStatus.Value and Module.ModuleType.Value.
        switch (newGrouping.Value)
        {
          case ModuleGrouping.Pc:
            currentLiveGroupDescription = new LivePropertyGroupDescription("ComputerComment.Value", m_CurrentView);
            break;
          case ModuleGrouping.Status:
            currentLiveGroupDescription = new LivePropertyGroupDescription("ModuleStatus.Value", m_CurrentView);
            break;
          case ModuleGrouping.Type:
            currentLiveGroupDescription = new LivePropertyGroupDescription("Module.ModuleType.Value", m_CurrentView);
            break;
        }
      }

      m_CurrentView.SetGrouping(currentLiveGroupDescription);
    }

    private static void OnGroupableCurrentPropertyChanged(ModuleConfiguratorViewModel Model, AdvancedPropertyChangedEventArgs Args)
    {
      if (Args.IsNewValueMeaningful)
      {
        // A value that is not a ModuleInfo, such as null, clears Current; Current is written only
        // when it differs, which ends the round trip with OnPropertyChanged.
        var newCurrent = Args.NewValue is ModuleInfo ? (Args.NewValue as ModuleInfo).ModuleContext : null;
        if (Model.Current != newCurrent)
          Model.Current = newCurrent;
      }
    }

    #endregion
  }
}
