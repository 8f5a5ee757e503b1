/*
 * Shows a fixed-discount model's list of thresholds, with commands to add, remove and sort them.
 * Each command is built with the command factory and given a can-execute check, a handler for
 * forbidden execution and a blocking status message, then registered. A ValueEventsListener
 * watches the threshold collection and each item's DiscountThreshold value. Any event from it
 * re-evaluates SortThresholds, so sorting is offered only while the list is out of ascending
 * order. ThresholdParams is a FilteredCollection over the model's thresholds and is sorted once at
 * the end of the constructor.
 */
using Catel.Collections;
using Catel.Data;
using Catel.Logging;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Collections.impl;
using CoreCs.Events;
using CoreCs.Events.impl;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Units.common.v2.Editor.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.DiscountCfg.Params;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;
using LibCsMvvm.ViewModels;
using System;
using ILog = CoreCli.Log.ILog;

namespace ObraLix.ViewModels.Configuration.DiscountCfg.Params {
    public class FixedDiscountParamsViewModel : GkViewModelBase, IEditableViewModel {
        /// <summary>
        /// Registered with Catel; the AddThreshold and RemoveThreshold commands declare a
        /// dependency on it.
        /// </summary>
        public static readonly PropertyData CanEditProperty = RegisterProperty("CanEdit", typeof(bool));

        readonly IFixedDiscountParams m_FixedDiscountParams;

        public FixedDiscountParamsViewModel(IFixedDiscountParams FixedDiscountParams, IGkCommandFactory GkCommandFactory, ILog Log) {
            Catel.Argument.IsNotNull("FixedDiscountParams", FixedDiscountParams);
            Catel.Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
            Catel.Argument.IsNotNull("Log", Log);

            m_FixedDiscountParams = FixedDiscountParams;

            // The first argument reads CanEdit, and the bool it yields is what
            // OnAddThresholdExecute and OnAddThresholdCanExecute receive. The dependency on
            // CanEdit makes the command re-check when that property changes.
            RegisterCommand(AddThreshold = GkCommandFactory.CreateAsyncCommand<bool>(() => CanEdit, OnAddThresholdExecute, "AddThreshold")
                .CanExecute(OnAddThresholdCanExecute, (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.FixedDiscount_AddThreshold), Depends().On(this, X => X.CanEdit))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FixedDiscount_AddThreshold, Result))
                .Build());

            // The parameter is a threshold's Id. The command re-checks when either the model's
            // CanRemoveThreshold or CanEdit changes, and it asks for confirmation before running.
            RegisterCommand(RemoveThreshold = GkCommandFactory.CreateAsyncCommand<Id<CoreCs.BaseTypes.CMisc>>(OnRemoveThresholdExecute, "RemoveThreshold")
                .CanExecute(OnRemoveThresholdCanExecute, (Id, Result) => OnForbiddenCommandExecuteWithParam(Id, Result, GkEvents.Configurator_RemoveItem), Depends().On(m_FixedDiscountParams.CanRemoveThreshold).On(this, X => X.CanEdit))
                .WithConfirmation(UIMessages.Configurator_RemoveItem)
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Configurator_RemoveItem, Result))
                .Build());

            // No dependency is declared here. SortThresholds is refreshed instead by the listener
            // and by SortThresholdParams.
            RegisterCommand(SortThresholds = GkCommandFactory.CreateCommand(SortThresholdsExecute, "SortThresholds")
                .CanExecute(SortThresholdsExecuteCanExecute, Result => OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.FixedDiscount_SortThresholds))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FixedDiscount_SortThresholds, Result))
                .Build());

            // The listener is subscribed both to the collection and to every item's
            // DiscountThreshold value. Both adding an item and retyping a threshold can therefore
            // put the list out of order.
            var thresholdsListener = new ValueEventsListener<IFixedDiscountThresholdParams>(Log);
            thresholdsListener.Subscribe(m_FixedDiscountParams.ThresholdParams);
            thresholdsListener.SubscribeToIValue(m_FixedDiscountParams.ThresholdParams, Params => Params.DiscountThreshold);
            thresholdsListener.EventRaised += thresholdsListener_EventRaised;
            RegisterDisposable(thresholdsListener);

            ThresholdParams = new FilteredCollection<IFixedDiscountThresholdParams>(m_FixedDiscountParams.ThresholdParams);
            RegisterDisposable(ThresholdParams);
            // Must run after SortThresholds is assigned above, because SortThresholdParams raises
            // its CanExecuteChanged.
            SortThresholdParams();
        }

        CoreCli.Result SortThresholdsExecute() {
            SortThresholdParams();
            return ResCode.Result_Ok;
        }

        /// <summary>
        /// After the CanEdit check, scans adjacent pairs for a descending step. For thresholds 10,
        /// 5, 20 the pair 10 &gt; 5 gives Ok. For 5, 10, 20, or for an empty or one-item list where
        /// the loop never runs, it gives Result_Command_Was_Ignored_By_GUI.
        /// </summary>
        CoreCli.Result SortThresholdsExecuteCanExecute() {
            if (!CanEdit) {
                return ResCode.Result_Command_Is_Forbidden;
            }

            for (int i = 0; i < ThresholdParams.Count - 1; i++) {
                if (ThresholdParams[i].DiscountThreshold.GetVal() > ThresholdParams[i + 1].DiscountThreshold.GetVal()) {
                    return ResCode.Result_Ok;
                }
            }

            return ResCode.Result_Command_Was_Ignored_By_GUI;
        }

        void SortThresholdParams() {
            // Ascending order by each item's DiscountThreshold value. Afterwards the can-execute
            // check is raised again, so the command turns itself off.
            ThresholdParams.Sort((Params1, Params2) => Params1.DiscountThreshold.GetVal().CompareTo(Params2.DiscountThreshold.GetVal()));
            SortThresholds.RaiseCanExecuteChanged();
        }

        public bool CanEdit {
            get { return GetValue<bool>(CanEditProperty); }
            set { SetValue(CanEditProperty, value); }
        }

        public FilteredCollection<IFixedDiscountThresholdParams> ThresholdParams { get; private set; }

        public ICommand AddThreshold { get; private set; }

        public ICommand SortThresholds { get; private set; }

        public ICommand<Id<CoreCs.BaseTypes.CMisc>> RemoveThreshold { get; private set; }

        /// <summary>
        /// The bool parameter is not used; the model's own result is returned as the command
        /// result.
        /// </summary>
        CoreCli.Result OnAddThresholdExecute(bool CanEdit) {
            return m_FixedDiscountParams.AddFixedDiscountThreshold();
        }

        CoreCli.Result OnAddThresholdCanExecute(bool CanEdit) {
            return CanEdit ? ResCode.Result_Ok : ResCode.Result_Command_Is_Forbidden;
        }

        CoreCli.Result OnRemoveThresholdExecute(Id<CoreCs.BaseTypes.CMisc> Index) {
            return m_FixedDiscountParams.RemoveFixedDiscountThreshold(Index);
        }

        /// <summary>
        /// The checks run in order: CanEdit, then a null CanRemoveThreshold, then its Value. Any
        /// Value other than true gives Result_Command_Is_Not_Available.
        /// </summary>
        CoreCli.Result OnRemoveThresholdCanExecute(Id<CoreCs.BaseTypes.CMisc> Index) {
            if (!CanEdit) {
                return ResCode.Result_Command_Is_Forbidden;
            } else {
                if (m_FixedDiscountParams.CanRemoveThreshold == null) {
                    return ResCode.Result_Invalid_Pointer;
                }
                if (m_FixedDiscountParams.CanRemoveThreshold.Value == true) {
                    return ResCode.Result_Ok;
                }

                return ResCode.Result_Command_Is_Not_Available;
            }
        }

        /// <summary>
        /// Reacts the same way to every listener event, whether the collection or a threshold value
        /// changed.
        /// </summary>
        void thresholdsListener_EventRaised(object sender, EventArgs e) {
            SortThresholds.RaiseCanExecuteChanged();
        }
    }
}
