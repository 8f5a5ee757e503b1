/*
 * Shows one delayed fuel price document by passing its activation time, order number and order
 * date through, and offers a single command that removes the document through the price manager.
 */
using System;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Events;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.FuelPrice;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Pos.FuelPrices {
	public class DelayPricesDocumentViewModel : GkViewModelBase {

		private readonly IFuelPriceDocument m_FuelPriceDocument;
		private readonly IFuelPriceManager m_FuelPriceManager;

		public DelayPricesDocumentViewModel(IFuelPriceDocument FuelPriceDocument, IFuelPriceManager FuelPriceManager, IGkCommandFactory GkCommandFactory) {
			Catel.Argument.IsNotNull("FuelPriceDocument", FuelPriceDocument);
			Catel.Argument.IsNotNull("FuelPriceManager", FuelPriceManager);
			Catel.Argument.IsNotNull("GkCommandFactory", GkCommandFactory);

			m_FuelPriceDocument = FuelPriceDocument;
			m_FuelPriceManager = FuelPriceManager;

			// The command takes the document id as its parameter and is gated by
			// OnRemoveDocumentCanExecute, with IsExternCreator declared as a dependency. It
			// reports a forbidden attempt with the FuelPriceManager_RemoveItem event and asks for
			// confirmation before running.
			RegisterCommand(
				RemoveDocument =
				GkCommandFactory.CreateAsyncCommand<Id<CDocument>>(() => m_FuelPriceDocument.Id, OnRemoveDocumentExecute, "RemoveFuelPricesDocument")
					.CanExecute(OnRemoveDocumentCanExecute, (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.FuelPriceManager_RemoveItem), Depends().On(FuelPriceDocument.IsExternCreator))
					.WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FuelPriceManager_RemoveItem, Result))
					.WithConfirmation(UIMessages.DelayPricesDocument_Remove)
					.Build()
				);
		}

		#region properties

		public Id<CDocument> DocumentId {
			get { return m_FuelPriceDocument.Id; }
		}

		public IValue<DateTime?> DelayActivateTime {
			get { return m_FuelPriceDocument.DelayActivateTime; }
		}

		public IValue<string> OrderNumber {
			get { return m_FuelPriceDocument.OrderNumber; }
		}

		public IValue<DateTime?> OrderDate {
			get { return m_FuelPriceDocument.OrderDate; }
		}

		public LibCsMvvm.Commands.ICommand RemoveDocument { get; private set; }

		#endregion

		#region commands impl

		/// <summary>
		/// Removal is refused with FuelPriceManager_RemoveForbidden while IsExternCreator is true;
		/// the parameter is not consulted.
		/// </summary>
		private Result OnRemoveDocumentCanExecute(Id<CDocument> DocumentId) {
			if (m_FuelPriceDocument.IsExternCreator.GetVal())
				return ErrResults.FuelPriceManager_RemoveForbidden;
			return Result.Ok;
		}

		/// <summary>
		/// The manager's Result is returned unchanged to the command.
		/// </summary>
		private Result OnRemoveDocumentExecute(Id<CDocument> DocumentId) {
			return m_FuelPriceManager.RemoveItem(DocumentId);
		}

		#endregion

	}

}
