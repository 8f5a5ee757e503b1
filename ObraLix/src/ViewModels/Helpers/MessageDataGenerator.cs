/*
 * Builds GkEvents message data whose IsShowStatus is true only when the Result converts to false.
 */
using CoreCli;
using ObraLix.Services.GkStatus;

namespace ObraLix.ViewModels.Helpers
{
    internal class MessageDataGenerator
    {
        public static MessageData<GkEvents> WitoutUiErrors(SeverityLevels Severity, GkEvents MessageId, Result Result)
        {
            return new MessageData<GkEvents>(Severity, MessageId, Result)
            {
                IsShowStatus = !Result.IsFacilityUi() && !(bool)Result
            };
        }

        public static MessageData<GkEvents> ErrorsOnly(SeverityLevels SeverityLevel, GkEvents Event, Result Res)
        {
            return new MessageData<GkEvents>(SeverityLevel, Event, Res)
            {
                IsShowStatus = !(bool)Res
            };
        }
    }
}
