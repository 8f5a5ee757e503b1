/*
 * Exposes an existing command as an additional command tagged with a document kind. Whether it can
 * run is taken from the wrapped command, and running it executes the wrapped command and then
 * raises the Invoked notification.
 */
using CoreCli;
using VelveTo.SalesManager;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Pos.AdditionalCommands;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal
{
    public sealed class GoodDocumentCreateCommand : AdditionalCommandWrapper
    {
        private readonly ICommand m_RealCommand;

        public GoodDocumentCreateCommand(TDocumentsKinds GoodDocumentType, 
                                         ICommand RealCommand, 
                                         IGkCommandFactory GkCommandFactory, 
                                         string Tag)
        {
            m_RealCommand = RealCommand;

            // The built command is registered with the wrapper and assigned to the inherited
            // Command property. When OnCanExecute fails, ReactionOnForbiddenAdditionalCommand
            // handles the refusal.
            RegisterCommand(Command = GkCommandFactory.CreateCommand(OnExecute, Tag)
                                                      .CanExecute(OnCanExecute, ReactionOnForbiddenAdditionalCommand)
                                                      .Build());

            this.GoodDocumentType = GoodDocumentType;
        }

        private Result OnCanExecute()
        {
            // When the wrapped command cannot run, its Tip is returned as the failing result, so
            // the user sees the wrapped command's own reason.
            if(!m_RealCommand.CanExecute())
            {
                return m_RealCommand.Tip.GetValueOrDefault();
            }
            return Res.Success;
        }

        private Result OnExecute()
        {
            m_RealCommand.Execute();

            // Invoked is raised only after the wrapped command has executed.
            RaiseInvoked();


            return Res.Success;
        }

        /// <summary>
        /// The document kind is kept so callers can tell which kind of document this command
        /// creates.
        /// </summary>
        public TDocumentsKinds GoodDocumentType { get; private set; }

    }
}
