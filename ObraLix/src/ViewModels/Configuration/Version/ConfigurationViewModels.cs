/*
 * View models for choosing and applying a configuration version and for tracking bank card
 * terminal selection. VersionConfiguratorViewModel takes the first item of the version
 * configurator, or waits for the items collection to fill. It mirrors that item's version entries
 * into a newest-first list and applies the selected entry's number through the screen with its
 * Apply command. VersionEntryListItemViewModel passes one entry's values through unchanged.
 * BankCardTerminalSelectContext keeps IsSelected in step with a workplace's terminal collection
 * until Dispose removes its handler.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Catel;
using Catel.Data;
using Catel.MVVM;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.Version;
using ObraLix.Models.Configuration.WorkPlace;
using ObraLix.Screens.Configuration.Version;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.Commands;

#region ObraLix.ViewModels.Configuration.Version.VersionConfiguratorViewModel

namespace ObraLix.ViewModels.Configuration.Version
{
    /// <summary>
    /// Binds the version list and Apply command. It relies on m_Version, which holds the
    /// configurator's first item once one exists.
    /// </summary>
    public class VersionConfiguratorViewModel : ConfiguratorItemViewModelBase
    {
        public VersionConfiguratorViewModel(IVersionConfiguratorScreen Screen, IVersionConfigurator VersionConfigurator,
                                            IGasKitNavigation GasKitNavigation, IGasKitStatusService GasKitStatusService,
                                            IGkCommandFactory GkCommandFactory)
            :base(Screen, GasKitNavigation, GkCommandFactory)
        {
            Argument.IsNotNull("GkStatusService", GasKitStatusService);
            Argument.IsNotNull("Screen",          Screen);
            Argument.IsNotNull("VersionConfigurator", VersionConfigurator);
            m_Screen               = Screen;
            m_VersionConfigurator  = VersionConfigurator;
            m_GasKitStatusService  = GasKitStatusService;

            // Apply calls OnApplyExecute and reports a blocked run under the
            // Version_ApplyConfigVersion event. Its availability is recomputed from m_Version and
            // SelectedVersionEntry, and a result is shown as a Blocking status message.
            Apply = GkCommandFactory
                .CreateCommand(OnApplyExecute, "ApplyCfg")
                .CanExecute(OnApplyCanExecute,
                            Result => OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.Version_ApplyConfigVersion),
                            this
                                    .Depends()
                                    .On(m_Version)
                                    .On(this, x => x.SelectedVersionEntry) )
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
                                                            GkEvents.Version_ApplyConfigVersion, Result))
                .Build();
            RegisterCommand(Apply, null);

            // Application results arrive by event as well as from OnApplyExecute; OnClosed removes
            // this handler.
            m_Screen.ConfigurationApplied += ConfigurationApplied;

            // With no items yet, InitVersion is deferred until the collection changes. Every later
            // change then reruns it, and OnClosed detaches the handler.
            if (m_VersionConfigurator.Items.Count < 1)
            {
                m_VersionConfigurator.Items.CollectionChanged += ItemsOnCollectionChanged;
                return;
            }
            InitVersion();
        }

        /// <summary>
        /// Reports the screen's applied result with Background severity, unlike the Blocking status
        /// the command shows.
        /// </summary>
        private void ConfigurationApplied (Object Sender, ResultEventArgs Args)
        {
            m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.Version_ApplyConfigVersion, Args.Result));
        }

        /// <summary>
        /// Apply is available only when both a version and a selected entry exist; otherwise it
        /// answers Result_Command_Is_Not_Available.
        /// </summary>
        private Result OnApplyCanExecute ()
        {
            if (m_Version == null)
            {
                return ResCode.Result_Command_Is_Not_Available;
            }
            if (SelectedVersionEntry == null)
            {
                return ResCode.Result_Command_Is_Not_Available;
            }
            return CommonResults.S_OK;
        }

        /// <summary>
        /// Checks the selection again, because execution does not go through OnApplyCanExecute
        /// here. An entry whose Version value is null is refused before the UInt32 cast.
        /// </summary>
        private Result OnApplyExecute ()
        {
            if (SelectedVersionEntry == null)
            {
                return ResCode.Result_Command_Is_Not_Available;
            }
            var version = SelectedVersionEntry.Version.Value;
            if (version == null)
            {
                return ResCode.Result_Command_Is_Not_Available;
            }
            var ApplyConfiguration = m_Screen.ApplyConfiguration(GetVersion(), (UInt32) version);
            return ApplyConfiguration;
        }

        /// <summary>
        /// Always takes Items[0]. The old version's entry handler is removed first, so a repeated
        /// call leaves exactly one subscription, on the new version.
        /// </summary>
        private void InitVersion ()
        {
            if (m_VersionConfigurator.Items.Count < 1)
            {
                return;
            }
            if (GetVersion() != null)
            {
                GetVersion().VersionEntries.CollectionChanged -= VersionEntries_CollectionChanged;
            }
            SetVersion(m_VersionConfigurator.Items[0]);

            GetVersion().VersionEntries.CollectionChanged += VersionEntries_CollectionChanged;
            CurrentVersion = GetVersion().CurrentVersion;
            UpdateVersionEntries();
        }

        /// <summary>
        /// Rebuilds a sorted copy on every entry change and replaces VersionEntries, so the bound
        /// collection is swapped rather than edited in place.
        /// </summary>
        private void UpdateVersionEntries()
        {
            var res = new ObservableCollection<IVersionEntry>(GetVersion().VersionEntries);
            Sorting.SortCollection(res, new NewestFirstVersionComparer());

            VersionEntries = res;
        }

        /// <summary>
        /// Orders entries by descending version number. For example, Compare(3, 5) returns 1, so 3
        /// sorts after 5. Two null versions compare equal.
        /// </summary>
        struct NewestFirstVersionComparer : IComparer<IVersionEntry>
        {
            public Int32 Compare(IVersionEntry Lhs, IVersionEntry Rhs)
            {
                Argument.IsNotNull("Lhs", Lhs);
                Argument.IsNotNull("Rhs", Rhs);

                var lhsVersion = Lhs.Version.Value;
                var rhsVersion = Rhs.Version.Value;
                if (lhsVersion == rhsVersion)
                {
                    return 0;
                }
                return lhsVersion < rhsVersion ? 1 : -1;
            }
        }
        private void VersionEntries_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            UpdateVersionEntries();
        }

        /// <summary>
        /// Detaches every handler this view model added, so the configurator and screen stop
        /// calling into a closed view model.
        /// </summary>
        protected override void OnClosed (Boolean? result)
        {
            m_VersionConfigurator.Items.CollectionChanged -= ItemsOnCollectionChanged;
            m_Screen.ConfigurationApplied -= ConfigurationApplied;
            // The guard matters because m_Version stays empty if no item ever arrived.
            if (m_Version.Value != null)
            {
                GetVersion().VersionEntries.CollectionChanged -= VersionEntries_CollectionChanged; 
            }
            
            base.OnClosed(result);
        }

        private void ItemsOnCollectionChanged (object Sender, NotifyCollectionChangedEventArgs E)
        {
            InitVersion();
        }

        /// <summary>
        /// Runs only through the SelectedVersionEntry property callback, mirroring the conditions
        /// of OnApplyCanExecute for binding.
        /// </summary>
        private void UpdateCanApply ()
        {
            CanApply = GetVersion() != null && SelectedVersionEntry != null;
        }

        private IVersion GetVersion ()
        {
            return m_Version.Value;
        }

        private void SetVersion (IVersion Version)
        {
            m_Version.Value = Version;
        }

        public ICommand Apply
        {
            get; private set;
        }

        public IValue<IVersionEntry> CurrentVersion
        {
            get
            {
                return GetValue<IValue<IVersionEntry>>(CurrentVersionProperty);
            }
            private set
            {
                SetValue(CurrentVersionProperty, value);
            }
        }

        public ObservableCollection<IVersionEntry> VersionEntries
        {
            get
            {
                return GetValue<ObservableCollection<IVersionEntry>>(VersionEntriesProperty);
            }
            private set
            {
                SetValue(VersionEntriesProperty, value);
            }
        }

        public static readonly PropertyData VersionEntriesProperty =
            RegisterProperty<VersionConfiguratorViewModel, ObservableCollection<IVersionEntry>>(model => model.VersionEntries);

        public IVersionEntry SelectedVersionEntry
        {
            get
            {
                return GetValue<IVersionEntry>(SelectedVersionEntryProperty);
            }
            set
            {
                SetValue(SelectedVersionEntryProperty, value);
            }
        }

        public static readonly PropertyData SelectedVersionEntryProperty =
            RegisterProperty<VersionConfiguratorViewModel, IVersionEntry>(model => model.SelectedVersionEntry, null, (Model, Args) => Model.UpdateCanApply());

        public Boolean CanApply
        {
            get
            {
                return GetValue<Boolean>(CanApplyProperty);
            }
            set
            {
                SetValue(CanApplyProperty, value);
            }
        }

        public static readonly PropertyData CanApplyProperty =
            RegisterProperty<VersionConfiguratorViewModel, Boolean>(model => model.CanApply);

        private readonly IVersionConfiguratorScreen      m_Screen;
        /// <summary>
        /// Registered by name string, unlike the other properties, which use lambda expressions.
        /// </summary>
        public static readonly PropertyData              CurrentVersionProperty         = RegisterProperty("CurrentVersion", typeof (IValue<IVersionEntry>));
        private readonly IGasKitStatusService            m_GasKitStatusService;
        private readonly IVersionConfigurator            m_VersionConfigurator;
        /// <summary>
        /// Holds the version taken from Items[0]. GetVersion and SetVersion are the only accessors.
        /// </summary>
        private readonly DispatcherEditableValue<IVersion> m_Version = new DispatcherEditableValue<IVersion>();
    }
}

#endregion

#region ObraLix.ViewModels.Configuration.Version.VersionEntryListItemViewModel

namespace ObraLix.ViewModels.Configuration.Version
{
    /// <summary>
    /// Read-only wrapper for showing one version entry in a list. Each property returns the entry's
    /// own IValue object, so changes to it show through.
    /// </summary>
    public class VersionEntryListItemViewModel : GkViewModelBase
    {
        private readonly IVersionEntry m_VersionEntry;

        public VersionEntryListItemViewModel(IVersionEntry VersionEntry)
        {
            Argument.IsNotNull("VersionEntry", VersionEntry);

            m_VersionEntry = VersionEntry;
        }

        public IValue<UInt32?> Version
        {
            get
            {
                return m_VersionEntry.Version;
            }
        }

        public IValue<System.String> UserComment
        {
            get
            {
                return m_VersionEntry.UserComment;
            }
        }

        public IValue<DateTime?> CreationTime
        {
            get
            {
                return m_VersionEntry.CreationTime;
            }
        }

    }
}

#endregion

#region ObraLix.ViewModels.Configuration.WorkPlace.BankCardTerminalSelectContext

namespace ObraLix.ViewModels.Configuration.WorkPlace
{
    /// <summary>
    /// Tracks whether one terminal id appears in a workplace's BankCardTerminals. The constructor
    /// subscribes to that collection, so Dispose must be called to remove the handler.
    /// </summary>
    public class BankCardTerminalSelectContext : IDisposable
    {
        public BankCardTerminalSelectContext(IWorkPlace WorkPlace, Id<CBankCardTerminal> BankCardTerminal)
        {
            Argument.IsNotNull("BankCardTerminal", BankCardTerminal);
            Argument.IsNotNull("WorkPlace", WorkPlace);

            this.BankCardTerminal = BankCardTerminal;
            this.WorkPlace        = WorkPlace;

            this.WorkPlace.BankCardTerminals.CollectionChanged += AccessRolesOnCollectionChanged;
            // Sets IsSelected immediately so it is valid before any collection change happens.
            UpdateBankCardTerminal();
        }

        public void Dispose()
        {
            WorkPlace.BankCardTerminals.CollectionChanged -= AccessRolesOnCollectionChanged;
        }

        /// <summary>
        /// Looks for an element equal to BankCardTerminal and casts the FirstOrDefault result to
        /// Boolean for m_IsSelected. Each collection change recomputes it.
        /// </summary>
        private void UpdateBankCardTerminal()
        {
            var res = WorkPlace.BankCardTerminals.FirstOrDefault(t => t == BankCardTerminal);

            m_IsSelected.Value = (Boolean) res;
        }

        /// <summary>
        /// The name does not match its use: it handles changes to BankCardTerminals.
        /// </summary>
        private void AccessRolesOnCollectionChanged(Object Sender, NotifyCollectionChangedEventArgs CollectionChangedEventArgs)
        {
            UpdateBankCardTerminal();
        }

        public IValue<Boolean?> IsSelected
        {
            get
            {
                return m_IsSelected;
            }
        }

        public Id<CBankCardTerminal> BankCardTerminal
        {
            get; private set;
        }

        public IWorkPlace WorkPlace
        {
            get; private set;
        }
        /// <summary>
        /// Exposed through IsSelected and written only by UpdateBankCardTerminal.
        /// </summary>
        private readonly DispatcherEditableValue<Boolean?> m_IsSelected = new DispatcherEditableValue<Boolean?>();
    }
}

#endregion
