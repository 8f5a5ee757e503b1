/*
 * Command over Object parameters whose callbacks take no argument. Create is a public factory that
 * returns the ICommand interface and performs no null checks of its own. The protected constructor
 * only reorders its arguments, moving Tag and Log to the end to match the Command<Object>
 * constructor, and adds no state or behaviour.
 */
namespace LibCsMvvm.Commands.impl
{
    using System;
    using CoreCli;

    using CoreCs.Services;

    using CoreCli.Log;
    using CoreCs.Events;

    [Serializable]
    public class Command : Command<Object>
    {
        public static ICommand Create(IDispatcherService DispatcherService, Func<Result> Execute, String Tag, ILog Log, Func<Result> CanExecute, Func<Result> ConfirmExecute, Action<Result> ReactionOnForbiddenExecute, IEventInfoCollection CanExecuteUpdateDependencies, Func<Exception, CommandExceptionSource, Result> ExceptionHandler)
        {
            return new Command(DispatcherService, Execute, Tag, Log, CanExecute, ConfirmExecute, ReactionOnForbiddenExecute, CanExecuteUpdateDependencies, ExceptionHandler);
        }

        protected Command(IDispatcherService CanExecuteChangedDispatcherService, Func<Result> Execute, String Tag, ILog Log, Func<Result> CanExecute, Func<Result> ConfirmExecute, Action<Result> ReactionOnForbiddenExecute, IEventInfoCollection CanExecuteUpdateDependencies, Func<Exception, CommandExceptionSource, Result> ExceptionHandler)
            : base(CanExecuteChangedDispatcherService, Execute, CanExecute, ConfirmExecute, ReactionOnForbiddenExecute, CanExecuteUpdateDependencies, ExceptionHandler, Tag, Log)
        {
        }
    }
}
