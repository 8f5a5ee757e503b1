/*
 * Builds the popup list of extra actions for a report page. Print, Reload and Search wrap the
 * report view model's own commands. When the report offers a date range, the list also gets a
 * separator, a begin picker, an end picker and the command that applies the range. The list is
 * rebuilt from scratch each time the popup opens.
 */
using CoreCli.Log;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Pos.AdditionalCommands;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Pos.GasKitReports
{
    public class ReportAdditionalCommandsViewModel : AdditionalCommandsViewModelBase
    {
        /// <summary>
        /// Source of the wrapped commands and of the date range state; when it is null, the four
        /// command properties below return null instead of failing.
        /// </summary>
        private readonly IGasKitReportsAdditionalCommands m_Vm;
        private readonly IGkCommandFactory m_GkCommandFactory;

        public ReportAdditionalCommandsViewModel(IGasKitReportsAdditionalCommands Vm, IGkCommandFactory GkCommandFactory, ILog Log) : base(GkCommandFactory, Log)
        {
            m_Vm = Vm;
            m_GkCommandFactory = GkCommandFactory;
        }


        public ICommand Print
        {
            get { return m_Vm == null ? null : m_Vm.PrintReport; }
        }

        public ICommand Reload
        {
            get { return m_Vm == null ? null : m_Vm.RefreshPage; }
        }

        public ICommand Search
        {
            get { return m_Vm == null ? null : m_Vm.Search; }
        }

        public ICommand ShowRange
        {
            get { return m_Vm == null ? null : m_Vm.ShowReportRange; }
        }


        /// <summary>
        /// Clearing first keeps the entries from piling up, since a full set is added on every
        /// opening; rebuilding also picks up the current IsShowReportRange. NextExecute runs on the
        /// fresh list, then the base handling.
        /// </summary>
        protected override void OnPopupOpened()
        {
            AdditionalCommands.Clear();
            InitAdditionalCommands();
            NextExecute();

            base.OnPopupOpened();
        }

        void InitAdditionalCommands()
        {
            AddAdditionalCommandWrapper(new ReportAdditionalCommand(Print, ReportAdditionalCommandName.Print));
            AddAdditionalCommandWrapper(new ReportAdditionalCommand(Reload, ReportAdditionalCommandName.Reload));
            AddAdditionalCommandWrapper(new ReportAdditionalCommand(Search, ReportAdditionalCommandName.Search));

            // Entries are added in display order: separator, begin picker, end picker, then the
            // command that applies the chosen range.
            if (m_Vm.IsShowReportRange)
            {
                AddAdditionalCommandWrapper(new ReportDateSelectorSeparator());

                AddAdditionalCommandWrapper(new ReportAdditionalTimePicker(m_Vm, ReportTimeRange.Begin, m_GkCommandFactory));
                AddAdditionalCommandWrapper(new ReportAdditionalTimePicker(m_Vm, ReportTimeRange.End, m_GkCommandFactory));

                AddAdditionalCommandWrapper(new ReportAdditionalCommand(ShowRange, ReportAdditionalCommandName.SelectDateRange));
            }
        }
    }
}
