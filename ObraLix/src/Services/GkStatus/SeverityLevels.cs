/*
 * Flags enum of severity bits, so Background and Blocking can combine into the value 3.
 */
using System;

namespace ObraLix.Services.GkStatus
{
    [Flags]
    public enum SeverityLevels
    {
        Undefined = 0,
        Background = 1,
        Blocking = 2,
    }
}
