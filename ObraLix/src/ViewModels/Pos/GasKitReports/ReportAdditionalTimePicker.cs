/*
 * Provides a popup list entry that edits one end of the report's date range. Depending on
 * RangeType, SelectedDate reads and writes either SelectedBeginDate or SelectedEndDate on the
 * report view model. Its command flips IsOpened for a date selector and does not close the popup.
 * The entry listens to the view model's PropertyChanged and re-raises SelectedDate only for its
 * own end, so the begin and end pickers share one view model without echoing each other's changes.
 */
using System;
using System.ComponentModel;
using CoreCli;
using CoreCli.Log;
using CoreCs.Values.common.Value;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Pos.AdditionalCommands;


namespace ObraLix.ViewModels.Pos.GasKitReports
{
    /// <summary>
    /// Report time range modifying operator.
    /// </summary>
    public class ReportAdditionalTimePicker : AdditionalCommandWrapper
    {
        private readonly IGasKitReportsAdditionalCommands m_Vm;
        private readonly ReportTimeRange m_RangeType;
        private readonly IGkCommandFactory m_GkCommandFactory;
        /// <summary>
        /// Open state of the date selector; it starts at the default false and only OnSelected
        /// changes it.
        /// </summary>
        private readonly DispatcherEditableValue<bool> m_IsOpened = new DispatcherEditableValue<bool>();


        /// <summary>
        /// Конструктор для инициализации в конечное состояние.
        /// </summary>
        public ReportAdditionalTimePicker(IGasKitReportsAdditionalCommands Vm, ReportTimeRange RangeType, IGkCommandFactory GkCommandFactory)
        {
            m_Vm = Vm;
            m_RangeType = RangeType;
            m_GkCommandFactory = GkCommandFactory;

            // Subscribed before the command is built, so date changes from the view model reach
            // bindings of SelectedDate from the start.
            RegisterWeakPropertyChangedEvent(Vm, OnVmPropertyChanged, "PropertyChanged");
            Command = GkCommandFactory.CreateCommand(OnSelected, "CalendarOpenClose").Build();
        }


        /// <summary>
        /// Map to time range.
        /// </summary>
        public ReportTimeRange RangeType
        {
            get { return m_RangeType; }
        }

        /// <summary>
        /// Open property for datetime selector.
        /// </summary>
        public IValue<bool> IsOpened
        {
            get { return m_IsOpened; }
        }

        /// <summary>
        /// Closed popup when operator executed.
        /// </summary>
        public override bool ClosePopupOnSelected
        {
            // Returning false keeps the popup open after the entry is chosen, so the date selector
            // opened by the command stays visible.
            get { return false; }
        }

        /// <summary>
        /// Associated datetime.
        /// </summary>
        public DateTime? SelectedDate
        {
            // Begin maps to SelectedBeginDate, and every other RangeType value maps to
            // SelectedEndDate.
            get { return m_RangeType == ReportTimeRange.Begin ? m_Vm.SelectedBeginDate : m_Vm.SelectedEndDate; }
            set
            {
                if (m_RangeType == ReportTimeRange.Begin)
                    m_Vm.SelectedBeginDate = value;
                else
                    m_Vm.SelectedEndDate = value;
            }
        }


        private Result OnSelected()
        {
            // Each run inverts the flag: the first press opens the selector and a second press
            // closes it. The result is always Ok.
            m_IsOpened.Value = !m_IsOpened.Value;
            return ResCode.Ok;
        }

        private void OnVmPropertyChanged(object Sender, PropertyChangedEventArgs Args)
        {
            // For example, an End picker that gets "SelectedBeginDate" computes false and stays
            // silent, while "SelectedEndDate" makes it notify SelectedDate.
            var fNeedRaiseEvent =
                m_RangeType == ReportTimeRange.Begin && Args.PropertyName == "SelectedBeginDate" ||
                m_RangeType == ReportTimeRange.End && Args.PropertyName == "SelectedEndDate";

            if (fNeedRaiseEvent)
            {
                RaisePropertyChanged("SelectedDate");
            }
        }
    }
}
