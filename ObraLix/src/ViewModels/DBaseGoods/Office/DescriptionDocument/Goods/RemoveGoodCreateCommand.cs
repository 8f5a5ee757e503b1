/*
 * Wraps an existing command as an additional command tagged with an unused-goods interval kind.
 * Its own command runs the wrapped command and then raises Invoked. When the wrapped command can't
 * execute, that command's Tip becomes the refusal result, and the base class's
 * ReactionOnForbiddenAdditionalCommand handles the blocked attempt.
 */
using CoreCli;
using CoreCs.Tasks.Executor;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Pos.AdditionalCommands;
using ObraLix.Services.GkStatus;
using LibCsMvvm.Commands;


namespace ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Goods
{
    public sealed class RemoveGoodCreateCommand : AdditionalCommandWrapper
    {
        private readonly ICommand m_RealCommand;

        public RemoveGoodCreateCommand(TUnusedGoodsInterval IntervalKind, ICommand RealCommand, IGkCommandFactory GkCommandFactory, string Tag)
        {
            m_RealCommand = RealCommand;
            // The CanExecute check defers to the wrapped command, and a refusal goes to the base's
            // forbidden-command reaction.
            RegisterCommand(Command = GkCommandFactory.CreateCommand(OnExecute, Tag)
                .CanExecute(OnCanExecute, ReactionOnForbiddenAdditionalCommand)
                .Build());

            this.IntervalKind = IntervalKind;
        }

        private Result OnCanExecute()
        {
            if (!m_RealCommand.CanExecute())
            {
                // Passes on the wrapped command's tip as the reason the command is unavailable.
                return m_RealCommand.Tip.GetValueOrDefault();
            }

            return Result.Valid<Result>();
        }

        private Result OnExecute()
        {
            m_RealCommand.Execute();
            // Invoked is raised only after the wrapped command has run.
            RaiseInvoked();
            return Result.Valid<Result>();
        }

        public TUnusedGoodsInterval IntervalKind { get; private set; }
    }   

}
