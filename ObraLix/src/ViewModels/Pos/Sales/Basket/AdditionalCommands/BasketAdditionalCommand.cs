/*
 * Turns one basket action into a popup command. The action's function runs inside a parameterless
 * executor, which wraps its Result in AdditionalCommandExecutedResult and reports it as a Blocking
 * message for the given event. The command itself comes from the command factory, gated by the
 * can-execute function and re-checked whenever the supplied dependencies change.
 */
using System;

using CoreCs.BaseTypes;
using CoreCli;
using CoreCs.Events;
using LibCsMvvm.Commands;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Pos.AdditionalCommands;

namespace ObraLix.ViewModels.Pos.Sales.Basket.AdditionalCommands
{
    public sealed class BasketAdditionalCommand : AdditionalCommandWrapper
    {
        /// <summary>
        /// Name identifies the wrapper, and Tag names both the command and its executor; the
        /// executor gets Tag plus "Executor", for example "CloseBasketExecutor".
        /// </summary>
        public BasketAdditionalCommand(
            AdditionalCommandTypes CommandType,
            GkEvents GkEvent,
            Func<CoreCli.Result> CommandFunc,
            Func<CoreCli.Result> CanExecuteFunc,
            IEventInfoCollection CanExecuteDependencies,
            IGkCommandFactory GkCommandFactory,
            IExecutorWithStatusFactory ExecutorWithStatusFactory,
            String Name,
            String Tag)
        {
            // CommandFunc is held only by this executor, not passed to the command; its Result
            // travels as Result.Res into the message for GkEvent.
            m_AdditionalCommandExecutor = ExecutorWithStatusFactory.CreateParameterless(
                                                        () => new AdditionalCommandExecutedResult(CommandFunc()),
                                                        Result =>
                                                        new MessageData<GkEvents>(
                                                                                    SeverityLevels.Blocking,
                                                                                    GkEvent,
                                                                                    Result.Res),
                                                        Tag + "Executor");

            // Refusals from CanExecuteFunc are handled by the base's
            // ReactionOnForbiddenAdditionalCommand, and the can-execute check is re-run when
            // CanExecuteDependencies report a change.
            RegisterCommand(Command = GkCommandFactory.CreateCommand(AdditionalCommandOnExecute, Tag)
                                                       .CanExecute(
                                                           CanExecuteFunc,
                                                           ReactionOnForbiddenAdditionalCommand,
                                                           CanExecuteDependencies)
                                                       .Build()
            );
            // Type and name are set after the command is built; neither is used while building it.
            this.CommandType = CommandType;
            this.Name = Name;
        }

        public AdditionalCommandTypes CommandType { get; private set; }
        public String Name { get; private set; }
    }
}
