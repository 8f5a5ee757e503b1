using CoreCli;
using ObraLix.Services.GkStatus;

namespace ObraLix.ViewModels.Helpers
{
    internal class MessageDataGenerator
    {
        public static MessageData<GkEvents> WitoutUiErrors(SeverityLevels SeverityLevel, GkEvents Event, Result Res)
        {
            return new MessageData<GkEvents>(SeverityLevel, Event, Res)
            {
                IsShowStatus = !Res.IsFacilityUi() && !(bool)Res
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
