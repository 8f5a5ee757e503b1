/*
 * Wraps an existing command as an additional command tagged with a fuel document type.
 * Availability is taken from the wrapped command, and executing runs the wrapped command and then
 * raises the wrapper's Invoked notification.
 */
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using CoreCli;
using ObraLix.Models.Pos.FuelIncomeDocument;
using Catel;
using ObraLix.Models.Common;
using ObraLix.ViewModels.Commands;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Pos.AdditionalCommands;
using LibCsMvvm.Commands;
using VelveTo.SalesManager;
namespace ObraLix.ViewModels.Pos.FuelIncomes
{
  public sealed class FuelDocumentCreateCommand : AdditionalCommandWrapper
  {
    private readonly ICommand m_RealCommand;

    public FuelDocumentCreateCommand(TDocumentsKinds FuelDocumentType, ICommand RealCommand, IGkCommandFactory GkCommandFactory, string Tag)
    {
      this.m_RealCommand = RealCommand;
      // Built through the factory so that a refused CanExecute is routed to
      // ReactionOnForbiddenAdditionalCommand; the built command is stored in the base Command
      // property and registered.
      ICommand command = GkCommandFactory.CreateCommand(new System.Func<Result>(this.OnExecute), Tag).CanExecute(new System.Func<Result>(this.OnCanExecute), new System.Action<Result>(this.ReactionOnForbiddenAdditionalCommand), (CoreCs.Events.IEventInfoCollection) null).Build();
      this.RegisterCommand(Command = command, null);
      this.FuelDocumentType = FuelDocumentType;
    }

    /// <summary>
    /// When the wrapped command is unavailable, its Tip (or the default Result when there is none)
    /// becomes the reason; otherwise Ok.
    /// </summary>
    private Result OnCanExecute()
    {
      if (!this.m_RealCommand.CanExecute())
        return this.m_RealCommand.Tip.GetValueOrDefault();
      return ResCode.Ok;
    }

    private Result OnExecute()
    {
      // Invoked is raised only after the wrapped command has run, and Ok is returned regardless of
      // what it did.
      this.m_RealCommand.Execute();
      this.RaiseInvoked();
      return ResCode.Ok;
    }

    public TDocumentsKinds FuelDocumentType { get; private set; }
  }
}
