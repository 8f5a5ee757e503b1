/*
 * Severity levels with Undefined first, so an uninitialized or default value equals Undefined.
 */
namespace ObraLix.Services.GkStatus
{
    public enum EventLevels
    {
        Undefined,
        Info,
        Warning,
        Error,
        Critical,
    }
}
