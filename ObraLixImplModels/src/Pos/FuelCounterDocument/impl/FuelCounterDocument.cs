/*
 * Models one fuel counter document: the adjust-by-sales flag, the comment and an observable list
 * of pump bindings, all read from the sales fuel counter manager by the document id. A full update
 * reads the flag and comment and rebuilds the pump list through the binding factory. An
 * incremental update re-reads the flag every time and then, depending on the list kind, reloads
 * the comment or applies added, removed and updated pumps to the existing list. SetComment and
 * SetDocumentFuelCounterAdjustBySales only call the manager and leave local values to a later
 * update.
 */
using System.Linq;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using CoreCli;
using CoreCli.Log;

using VelveTo;
using VelveTo.SalesManager;
using VelveTo.SalesManager.FuelCounterManager;

using ObraLix.Models.Common;
using ObraLix.Models.Pos.FuelCounterDocument;
using ObraLix.Models.Pos.FuelCounterDocument.factories;

using ObraLixImpl.Models.Common.impl;

namespace ObraLixImpl.Models.Pos.FuelCounterDocument.impl
{
	internal class FuelCounterDocument : DocumentBase<IGkFuelCounterDocument, IGkSalesFuelCounterManager>, IFuelCounterDocument
	{
		#region Variables

		private readonly IGkSalesFuelCounterManager						m_GkSalesFuelCounterManager;
		private readonly IFuelPumpBindingFactory						m_FuelPumpBindingFactory;

		/// <summary>
		/// Bindings are matched by pump id; UpdateFuelPumps finds them by comparing each binding's
		/// Id.
		/// </summary>
		private readonly Catel.Collections.FastObservableCollection<IFuelPumpBinding> m_FuelPumpBinding = new Catel.Collections.FastObservableCollection<IFuelPumpBinding>();
		private readonly ValidatableValue<bool?> m_IsCanAdjustBySales = new ValidatableValue<bool?>();
		private readonly ValidatableValue<string> m_Comment = new ValidatableValue<string>();

		#endregion //Variables

		#region Construction

		public FuelCounterDocument(Id<CDocument> Id, IGkSalesFuelCounterManager GkSalesFuelCounterManager, ILog Log, IFuelPumpBindingFactory FuelPumpBindingFactory)
			: base(Id, GkSalesFuelCounterManager, Log)
		{
			Catel.Argument.IsNotNull("FuelPumpBindingFactory", FuelPumpBindingFactory);
			Catel.Argument.IsNotNull("GkSalesFuelCounterManager", GkSalesFuelCounterManager);

			m_GkSalesFuelCounterManager		= GkSalesFuelCounterManager;

			// Both fields are assigned before the constructor's update, because building the pump
			// list reads the factory and the manager field.
			m_FuelPumpBindingFactory		= FuelPumpBindingFactory;

			//Update
			Update();
		}

		#endregion Construction

		#region Update Functions

		protected override void UpdateData(IGkSalesFuelCounterManager GkFuelCounterManager)
		{
			// If the manager no longer holds this document, all values stay as they were.
			var DocumentObject = GkFuelCounterManager.GetListItemById(Id) as IGkFuelCounterDocument;

			if (DocumentObject == null)
			{
				return;
			}

			UpdateIsCanAdjustBySales(DocumentObject);

			UpdateComment(DocumentObject);

			CreateFuelPumps(DocumentObject);
		}

		protected override void UpdateData(IGkSalesFuelCounterManager ItemSource, ItemsListChangedData UpdateData)
		{
			var document = ItemSource.GetListItemById(Id) as IGkFuelCounterDocument;

			if (document == null)
			{
				return;
			}

			// The flag is re-read on any change, before the list kind decides what else is
			// refreshed.
			UpdateIsCanAdjustBySales(document);

			// Kind 4422 reloads only the comment and 4411 patches the pump list; other kinds
			// change nothing beyond the flag.
			switch (UpdateData.DeviceListKind)
			{
				case 4422:
					UpdateComment(document);
					break;
				case 4411:
					UpdateFuelPumps(UpdateData);
					break;
			}
		}

		private void UpdateIsCanAdjustBySales(IGkFuelCounterDocument Document)
		{
			Document.IsCanAdjustBySales(m_IsCanAdjustBySales);
		}

		private void UpdateComment(IGkFuelCounterDocument Document)
		{
			Document.GetDocumentComment(m_Comment);
		}

		private void CreateFuelPumps(IGkFuelCounterDocument Document)
		{
			// Clear runs before notifications are suspended, so listeners see the emptying
			// separately from the batch of additions.
			m_FuelPumpBinding.Clear();

			using (m_FuelPumpBinding.SuspendChangeNotifications())
			{
				// Indices run from 0 to count minus 1, so a count of 0 leaves the list empty. A
				// null binding at an index is skipped, which can make the list shorter than the
				// count.
				for (uint pumpIndex = 0, pumpCount = Document.GetFuelPumpBindingCount(); pumpIndex < pumpCount; pumpIndex++)
				{
					var salesFuelPumpBinding = Document.GetFuelPumpBindingByIndex(pumpIndex);

					if (salesFuelPumpBinding == null)
					{
						continue;
					}
					
					Id<CPump> pumpId = salesFuelPumpBinding.GetFuelPumpId();

					m_FuelPumpBinding.Add(m_FuelPumpBindingFactory.CreateItem(pumpId, Id, m_GkSalesFuelCounterManager));
				}
			}
		}

		private void UpdateFuelPumps(ItemsListChangedData UpdateData)
		{
			// Removals are applied before additions, so a pump id in both lists ends up with a
			// newly created binding.
			if (UpdateData.Removed != null)
			{
				UpdateData.Removed.ForEach(
					Any =>
					{
						// When no binding has this id, FirstOrDefault returns null and Remove has
						// no binding to match.
						m_FuelPumpBinding.Remove(m_FuelPumpBinding.FirstOrDefault(FuelPump => FuelPump.Id == Any.To<CPump>()));
					}
				);
			}
			if (UpdateData.Added != null)
			{
				UpdateData.Added.ForEach(
					Any =>
					{
						m_FuelPumpBinding.Add(m_FuelPumpBindingFactory.CreateItem(Any.To<CPump>(), Id, m_GkSalesFuelCounterManager));
					}
				);
			}
			if (UpdateData.Updated != null)
			{
				foreach(var listChangedData in UpdateData.Updated)
				{
					// Changes are routed by OwnerDeviceId; a change for a pump not in the list is
					// dropped.
					var fuelPump = m_FuelPumpBinding.FirstOrDefault(FuelPump => FuelPump.Id == listChangedData.OwnerDeviceId.To<CPump>());

					if (fuelPump != null)
					{
						fuelPump.Update(listChangedData);
					}
				}
			}
		}

		#endregion Update Functions

		/// <summary>
		/// Returns the manager's Result as is; IsCanAdjustBySales is not changed here.
		/// </summary>
		public Result SetDocumentFuelCounterAdjustBySales()
		{
			var Result = m_GkSalesFuelCounterManager.SetDocumentFuelCounterAdjustBySales(Id);

			return Result;
		}

		public Result SetComment(string Comment)
		{
			var Result = m_GkSalesFuelCounterManager.SetDocumentFuelCounterComment(Id, Comment);

			return Result;
		}

		#region IFuelCounterDocument Members

		/// <summary>
		/// ТРКи документа
		/// </summary>
		public System.Collections.ObjectModel.ObservableCollection<IFuelPumpBinding> FuelPumpBinding
		{
			get { return m_FuelPumpBinding; }
		}

		/// <summary>
		/// Признак возможности корректировки по данным счётчиков топлива кассовой машины
		/// </summary>
		public IValue<bool?> IsCanAdjustBySales
		{
			get { return m_IsCanAdjustBySales; }
		}

		public IValidatableValue<string> Comment
		{
			get { return m_Comment; }
		}
		#endregion //IFuelCounterDocument Members
	}
}
