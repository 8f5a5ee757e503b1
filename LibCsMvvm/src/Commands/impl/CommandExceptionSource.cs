/*
 * Tells an exception handler which stage of the command threw.
 */
using JetBrains.Annotations;

namespace LibCsMvvm.Commands.impl
{
    public enum CommandExceptionSource
    {
        Execute,
        CanExecute,
        ConfirmExecute,
        ReactionOnForbiddenExecute
    }
}
