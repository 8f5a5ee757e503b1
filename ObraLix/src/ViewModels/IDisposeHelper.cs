/*
 * Dispose helper keyed by an event enum, with handlers for forbidden command runs with or without
 * a parameter, each given a Result.
 */
using CoreCli;
using LibCsMvvm.ViewModels.Helpers;

namespace ObraLix.ViewModels
{
    public interface IDisposeHelper<TEventEnum> : IDisposeHelper
    {
        void OnForbiddenCommandExecuteWithParam   <T>( T Param, Result Res, TEventEnum GkEvent );
        void OnForbiddenCommandExecuteWithoutParam(     Result Res, TEventEnum GkEvent );
    }
}
