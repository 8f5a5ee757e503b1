using System;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Pos.AdditionalCommands
{
    /// <summary>
    /// Named wrapper for an additional command.
    /// </summary>
    public class SampleAdditionalCommand<T> : AdditionalCommandWrapper where T : struct
    {
        /// <summary>
        /// Constructor for init final state.
        /// </summary>
        /// <param name="WrappedCommand">Associated command operator to encapsulation.</param>
        /// <param name="CommandName">Operator Name.</param>
        public SampleAdditionalCommand(ICommand WrappedCommand, T CommandName)
        {
            Command = WrappedCommand;
            this.CommandName = CommandName;

            RegisterWeakEvent(Command, "Executed", new EventHandler<EventArgs>(WrappedCommandOnExecuted));
        }


        /// <summary>
        /// Operator Name.
        /// </summary>
        public T CommandName { get; private set; }


        private void WrappedCommandOnExecuted(object Sender, EventArgs ExecutedEventArgs)
        {
            RaiseInvoked();
        }
    }
}
