/*
 * Internal contract for running an action after a configurable delay.
 */
using System;

namespace GkLogViewLib.ViewModels
{
    internal interface IDelayedExecutor
    {
        uint Delay { get; set; }

        void Run(Action Action);
    }
}
