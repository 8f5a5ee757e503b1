/*
 * A view model that lists the bank card terminals held by the screen's terminal manager,
 * preselects one, and opens a chosen terminal in its own window. The constructor validates its
 * arguments, caches the manager taken from the screen, builds the open command and then picks the
 * initial selection. The screen's Current is the shared state. Opening a terminal stores it there,
 * and Init reads it back by Id, so a terminal opened before is preselected the next time this view
 * model is built.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Catel.Data;
using CoreCli.Log;
using CoreCs.BaseTypes;
using ObraLix.Models.Pos.BankCardTerminal;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Pos.BankCardTerminal
{
    public class BankCardTerminalManagerViewModel : GkViewModelBase
    {
        #region Fields

        private readonly ILog m_Log;
        private readonly IBankCardTerminalsScreen m_BankCardTerminalsScreen;
        private readonly IBankCardTerminalManager m_BankCardTerminalManager;
        private readonly IGasKitNavigation m_GasKitNavigation;

        #endregion

        #region Ctor

        public BankCardTerminalManagerViewModel(IBankCardTerminalsScreen BankCardTerminalsScreen,
                                                IGkCommandFactory GkCommandFactory,
                                                IGasKitNavigation GasKitNavigation,
                                                ILog Log)
        {
            // Log is validated and wrapped first so that every later check can run inside the
            // traced "ctor" region.
            Catel.Argument.IsNotNull("Log", Log);
            m_Log = CreateLog(Log);

            using (m_Log.TraceRegion("ctor"))
            {
                Catel.Argument.IsNotNull("BankCardTerminalsScreen", BankCardTerminalsScreen);
                // The manager comes from the screen and is cached in a readonly field, so it must
                // already exist when this view model is constructed.
                Catel.Argument.IsNotNull("BankCardTerminalsScreen.BankCardTerminalManager", BankCardTerminalsScreen.BankCardTerminalManager);
                Catel.Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
                Catel.Argument.IsNotNull("GasKitNavigation", GasKitNavigation);

                m_BankCardTerminalsScreen = BankCardTerminalsScreen;
                m_BankCardTerminalManager = m_BankCardTerminalsScreen.BankCardTerminalManager;
                m_GasKitNavigation = GasKitNavigation;

                InitCommands(GkCommandFactory);

                Init();
            }
        }

        #endregion

        #region Init

        private void Init()
        {
            // The match is by Id rather than by reference, so Selected is always an instance from
            // the manager's Items. If the remembered Id is no longer in the list, FirstOrDefault
            // returns null and nothing is selected. It does not fall back to the first terminal.
            if (m_BankCardTerminalsScreen.Current != null)
            {
                var currentId = m_BankCardTerminalsScreen.Current.Id;
                Selected = BankCardTerminals.FirstOrDefault(Item => Item.Id == currentId);
            }
            else
            {
                // With no remembered terminal, the first terminal is selected. An empty list
                // leaves Selected null.
                Selected = BankCardTerminals.FirstOrDefault();
            }
        }

        #endregion

        #region OpenBankCardTerminal

        public ICommand<Id<CBankCardTerminal>> OpenBankCardTerminal { get; private set; }

        private void InitCommands(IGkCommandFactory GkCommandFactory)
        {
            // On completion the command publishes a Blocking Navigation_Open status message that
            // carries the command's result.
            RegisterCommand(OpenBankCardTerminal = GkCommandFactory
                .CreateCommand<Id<CBankCardTerminal>>(OnOpenBankCardTerminalExecute, "OpenBankCardTerminal")
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open, Result))
                .Build());
        }

        /// <summary>
        /// There are two lookups. A failed IsItemExist is logged as an error, and a null from the
        /// later FindItem is logged as a warning. Both return EntityWithIdNotFound.
        /// </summary>
        private CoreCli.Result OnOpenBankCardTerminalExecute(Id<CBankCardTerminal> BankCardTerminalId)
        {
            if (!m_BankCardTerminalManager.IsItemExist(BankCardTerminalId))
            {
                Logs.Error(m_Log, "BankCardTerminal {0} not found", BankCardTerminalId);
                return CoreCli.ResCode.EntityWithIdNotFound;
            }

            return SaveCurrentAndOpenBankCardTerminal(BankCardTerminalId);
        }

        private CoreCli.Result SaveCurrentAndOpenBankCardTerminal(
            Id<CBankCardTerminal> BankCardTerminalId)
        {
            var selectedBankCardTerminal = m_BankCardTerminalManager.FindItem(BankCardTerminalId);
            if (selectedBankCardTerminal != null)
            {
                // The terminal is stored as the screen's current before navigating, so Init can
                // preselect it the next time this view model is created.
                m_BankCardTerminalsScreen.SetCurrent(selectedBankCardTerminal);
                return m_GasKitNavigation.Window.Pos.BankCardTerminal(selectedBankCardTerminal);
            }

            Logs.Warning(m_Log, "BankCardTerminal {0} not found", BankCardTerminalId);

            return CoreCli.ResCode.EntityWithIdNotFound;
        }

        #endregion

        #region BankCardTerminals

        /// <summary>
        /// Returns the manager's own collection rather than a copy, so additions and removals in
        /// the manager appear in the view.
        /// </summary>
        public ObservableCollection<IBankCardTerminal> BankCardTerminals
        {
            get { return m_BankCardTerminalManager.Items; }
        }

        #endregion

        #region Selected

        /// <summary>
        /// Selected is registered as a Catel property, so assignments in Init and from the view
        /// raise change notification.
        /// </summary>
        public static readonly PropertyData SelectedProperty =
            RegisterProperty<BankCardTerminalManagerViewModel, IBankCardTerminal>(Vm => Vm.Selected);

        public IBankCardTerminal Selected
        {
            get { return GetValue<IBankCardTerminal>(SelectedProperty); }
            set { SetValue(SelectedProperty, value); }
        }

        #endregion
    }
}
