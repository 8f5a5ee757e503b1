/*
 * Adds forbidden-command handlers to the library dispose helper. Each handler posts a
 * background-severity, warning-level status message with the event and result to a static status
 * service. Both do nothing while that service is unset.
 */
using CoreCli;
using ObraLix.Services.GkStatus;
using JetBrains.Annotations;
using LibCsMvvm.ViewModels.Helpers;

namespace ObraLix.ViewModels.Helpers.impl
{
    public class DisposeHelper : LibCsMvvm.ViewModels.Helpers.DisposeHelper, IDisposeHelper<GkEvents>
    {
        /// <summary>
        /// Static, so one service is shared by every instance. It must be assigned before any
        /// warning can appear.
        /// </summary>
        [CanBeNull]
        public static IGasKitStatusService GasKitStatusService { get; set; }

        /// <summary>
        /// Param is not used, so this builds the same message as the overload without a parameter.
        /// </summary>
        public void OnForbiddenCommandExecuteWithParam<T>(T Param, Result Res, GkEvents GkEvent)
        {
            if (GasKitStatusService == null) return;
            GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvent, Res) {EventLevel = EventLevels.Warning});
        }

        public void OnForbiddenCommandExecuteWithoutParam(Result Res, GkEvents GkEvent)
        {
            if (GasKitStatusService == null) return;
            GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvent, Res) {EventLevel = EventLevels.Warning});
        }
    }
}
