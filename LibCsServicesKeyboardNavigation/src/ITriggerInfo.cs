/*
 * Read-only handler name, trigger name, key text and repeat flag of a trigger.
 */
namespace LibCsServices.KeyboardNavigation
{
    public interface ITriggerInfo
    {
        string HandlerName { get; }
        string TriggerName { get; }
        string Keys { get; }
        bool IsRepeatAllowed { get; }
    }
}
