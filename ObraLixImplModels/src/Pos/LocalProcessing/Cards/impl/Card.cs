/*
 * Card mirrors one card held by an IGkSalesCardsManager. The constructor calls
 * UpdateHelper.InitCard, which builds one limit per fuel kind and then fills the metrics and fund
 * values. Later, UpdateImpl looks the card up again and dispatches on DeviceListKind to one of
 * three UpdateHelper handlers. Values are filled by passing this card's value objects to IGkCard
 * getters, which write into them. UpdateHelper keeps static state shared by all cards: one
 * stopwatch for handler timing and a HandlerCalled event raised after each handler with its kind
 * number.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using Catel.Collections;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo;
using VelveTo.SalesManager.LocalProcessing;
using VelveTo.SalesManager.LocalProcessing.CardsManager;
using ObraLix.Models.Pos.LocalProcessing.Cards;
using ObraLix.Models.Pos.LocalProcessing.Cards.factories;
using ObraLixImpl.Models.Common.impl;

namespace ObraLixImpl.Models.Pos.LocalProcessing.Cards.impl
{
	internal class Card : UpdatableModel<CLocalCard, IGkSalesCardsManager>, ICard
	{
		private readonly IGkSalesCardsManager m_GkSalesCardsManager;
		private readonly ILimitFactory m_LimitFactory;
		private readonly ILog m_Log;
		private readonly FastObservableCollection<ILimit> m_Limits = new FastObservableCollection<ILimit>();

		/// <summary>
		/// Кард нум
		/// </summary>
		private readonly ValidatableValue<string> m_LocalCardNum = new ValidatableValue<string>();

		private readonly ValidatableValue<string> m_AdditionalInfo = new ValidatableValue<string>();

		private readonly ValidatableValue<string> m_PinCode = new ValidatableValue<string>();

		/// <summary>
		/// Кард группе
		/// </summary>
		private readonly ValidatableValue<Id<CLocalCardsGroup>> m_CardsGroupId = new ValidatableValue<Id<CLocalCardsGroup>>();

		/// <summary>
		/// Лимит
		/// </summary>
		private readonly ValidatableValue<TFuelLimitKind?> m_LimitTypeValue = new ValidatableValue<TFuelLimitKind?>();
		private readonly ValidatableValue<bool?> m_IsCardDenied = new ValidatableValue<bool?>();
		private readonly CoreCs.Units.common.v2.concrete.Sum m_Fund = new CoreCs.Units.common.v2.concrete.Sum();
		private readonly CoreCs.Units.common.v2.concrete.Sum m_Overdraft = new CoreCs.Units.common.v2.concrete.Sum();


		public Card(Id<CLocalCard> Id, IGkSalesCardsManager GkSalesCardsManager, ILimitFactory LimitFactory, ILog Log)
			: base(Id, GkSalesCardsManager)
		{
			Catel.Argument.IsNotNull(() => GkSalesCardsManager);
			Catel.Argument.IsNotNull(() => LimitFactory);
			Catel.Argument.IsNotNull(() => Log);


			m_GkSalesCardsManager = GkSalesCardsManager;
			m_LimitFactory = LimitFactory;
			m_Log = Log;

			// This call must come after the fields are assigned. InitCard reads
			// m_GkSalesCardsManager and m_Log, and it creates limits through m_LimitFactory.
			UpdateHelper.InitCard(this);
		}

		/// <summary>
		/// This overload does nothing. Only the overload that takes ItemsListChangedData changes
		/// the card.
		/// </summary>
		protected override void UpdateImpl(IGkSalesCardsManager ItemSource)
		{
		}

		protected override void UpdateImpl(IGkSalesCardsManager GkSalesCardsManager, ItemsListChangedData UpdateData)
		{
			Logs.Trace(m_Log, "DeviceListKind: {0}", UpdateData.DeviceListKind.ToString());

			// The card is looked up again on every update. If the manager no longer has this Id,
			// the update is logged and ignored.
			IGkCard item = GkSalesCardsManager.GetCardById(Id);

			if(item == null)
			{
				Logs.Warning(m_Log, "UpdateImpl for non existing Card {0}", Id);
				return;
			}

			// Only these three kinds are handled, and each handler reports the same number through
			// HandlerCalled. Any other kind is logged and dropped.
			switch(UpdateData.DeviceListKind)
			{
				case 5211:
					UpdateHelper.Handle_gcSalesLocalProcessingCardMetrics(this, item);
					break;

				case 5212:
					UpdateHelper.Handle_gcSalesLocalProcessingCardFund(this, item);
					break;
				case 5221:
					UpdateHelper.Handle_gcSalesLocalProcessingCardFuelsList(this, item, UpdateData);
					break;
				default:
					Logs.Warning(m_Log, "Unhandled Card update kind: {0}", UpdateData.DeviceListKind);
					break;
			}
		}

		private void AddLimit(Id<CFuelKind> FuelKindId)
		{
			// Validity is decided by the id type's own ! operator. An invalid id adds nothing.
			if(!FuelKindId)
			{
				Logs.Warning(m_Log, "AddLimit(Id<CFuelKind>) - not valid FuelKindId");
				return;
			}

			// There is no duplicate check, so adding the same fuel kind twice leaves two limits in
			// the collection.
			var item = m_LimitFactory.CreateItem(Id, FuelKindId, m_GkSalesCardsManager);
			m_Limits.Add(item);
		}

		private void RemoveLimit(IdAny FuelKindId)
		{
			if(!FuelKindId)
			{
				Logs.Warning(m_Log, "RemoveLimit(IdAny) - not valid FuelKindId");
				return;
			}


			var fuelKindId = FuelKindId.To<CFuelKind>();
			// Only the first limit whose FuelKindId equals the converted id is removed. If there
			// is no match, the removal is logged and nothing changes.
			var limit = m_Limits.FirstOrDefault(l => l.FuelKindId == fuelKindId);

			if(limit == null)
			{
				Logs.Warning(m_Log, "RemoveLimit(IdAny) - Collection doesn't contain this Limit");
				return;
			}

			m_Limits.Remove(limit);
		}

		/// <summary>
		/// This overload is the one passed as a method group to UpdateData.Added.ForEach. It
		/// converts IdAny to a fuel kind id before delegating.
		/// </summary>
		private void AddLimit(IdAny FuelKindId)
		{
			if(!FuelKindId)
			{
				Logs.Warning(m_Log, "AddLimit(IdAny) - not valid FuelKindId");
				return;
			}

			var id = FuelKindId.To<CFuelKind>();
			AddLimit(id);
		}

		public ObservableCollection<ILimit> Limits { get { return m_Limits; } }

		public IValue<string> LocalCardNum { get { return m_LocalCardNum; } }

		public IValue<string> AdditionalInfo { get { return m_AdditionalInfo; } }

		public IValue<string> PinCode { get { return m_PinCode; } }

		public IValue<Id<CLocalCardsGroup>> CardsGroupId { get { return m_CardsGroupId; } }

		public IValue<TFuelLimitKind?> LimitTypeValue { get { return m_LimitTypeValue; } }
		public CoreCs.Units.common.v2.concrete.ISum Fund { get { return m_Fund; } }
		public CoreCs.Units.common.v2.concrete.ISum Overdraft { get { return m_Overdraft; } }
		public IValue<bool?> IsCardDenied { get { return m_IsCardDenied; } }

		internal static class UpdateHelper
		{
			/// <summary>
			/// A single static stopwatch is shared by all cards. StartWatch restarts it and
			/// StopWatch logs the elapsed time, so each timing only covers the most recent start
			/// and stop pair.
			/// </summary>
			private static readonly Stopwatch m_Watch = new Stopwatch();


			/// <summary>
			/// The event is static and is raised with a null sender. Subscribers receive events
			/// from every card.
			/// </summary>
			internal static event EventHandler<UpdateKindEventArgs> HandlerCalled;

			public static void InitCard(Card CardToUpdate)
			{
				Catel.Argument.IsNotNull(() => CardToUpdate);

				// InitCard uses its own stopwatch because the handlers it calls restart the shared
				// one.
				var initWatch = Stopwatch.StartNew();
				var gkCard = CardToUpdate.m_GkSalesCardsManager.GetCardById(CardToUpdate.Id);

				// A card that the manager does not know keeps an empty limit list and unfilled
				// values, and no message is logged.
				if(gkCard == null)
				{
					return;
				}

				// Limits are built first, then metrics, then fund. When the card exists, this
				// raises HandlerCalled with 5211 and then 5212.
				InitLimits(CardToUpdate, gkCard);

				Handle_gcSalesLocalProcessingCardMetrics(CardToUpdate, gkCard);
				Handle_gcSalesLocalProcessingCardFund(CardToUpdate, gkCard);

				initWatch.Stop();
				Logs.Debug(CardToUpdate.m_Log, "{0}({1} ms)", "InitCard", initWatch.ElapsedMilliseconds);
			}

			public static void Handle_gcSalesLocalProcessingCardMetrics(Card CardToUpdate, IGkCard GkCard)
			{
				if(CardToUpdate == null || GkCard == null)
				{
					return;
				}

				StartWatch();
				// Each getter writes into the value object it receives, so the same instances
				// exposed by the properties are updated in place.
				GkCard.GetLocalCardNum(CardToUpdate.m_LocalCardNum);
				GkCard.GetAdditionalInfo(CardToUpdate.m_AdditionalInfo);
				GkCard.GetPinCode(CardToUpdate.m_PinCode);
				GkCard.GetCardsGroupId(CardToUpdate.m_CardsGroupId);
				GkCard.GetLimitTypeValue(CardToUpdate.m_LimitTypeValue);
				GkCard.IsCardDenied(CardToUpdate.m_IsCardDenied);
				StopWatch(CardToUpdate.m_Log, "Handle_gcSalesLocalProcessingCardMetrics");

				OnHandlerCalled(new UpdateKindEventArgs(5211));
			}

			public static void Handle_gcSalesLocalProcessingCardFund(Card CardToUpdate, IGkCard GkCard)
			{
				if (CardToUpdate == null || GkCard == null)
				{
					return;
				}

				StartWatch();
				GkCard.GetFund(CardToUpdate.m_Fund);
				GkCard.GetOverdraft(CardToUpdate.m_Overdraft);
				StopWatch(CardToUpdate.m_Log, "Handle_gcSalesLocalProcessingCardFund");

				OnHandlerCalled(new UpdateKindEventArgs(5212));
			}

			public static void Handle_gcSalesLocalProcessingCardFuelsList(Card CardToUpdate, IGkCard GkCard, ItemsListChangedData UpdateData)
			{
				if(CardToUpdate == null || GkCard == null)
				{
					return;
				}

				// Removals run before additions. A fuel kind that appears in both lists in one
				// batch ends up with a newly created limit.
				if(UpdateData.Removed != null)
				{
					UpdateData.Removed.ForEach(CardToUpdate.RemoveLimit);

				}

				if(UpdateData.Added != null)
				{
					UpdateData.Added.ForEach(CardToUpdate.AddLimit);
				}

				if(UpdateData.Updated != null)
				{
					foreach(var item in UpdateData.Updated)
					{
						// An updated item's OwnerDeviceId, converted to a fuel kind id, selects
						// the limit to update. Items without a matching limit are skipped.
						var limit = CardToUpdate.m_Limits.FirstOrDefault(Limit => Limit.FuelKindId == item.OwnerDeviceId.To<CFuelKind>());
						if(limit != null)
						{
							limit.Update(item);
						}
					}
				}

				OnHandlerCalled(new UpdateKindEventArgs(5221));
			}

			private static void InitLimits(Card CardToUpdate, IGkCard GkCard)
			{
				// Clear runs before notifications are suspended. Only the additions happen inside
				// the suspended block.
				CardToUpdate.m_Limits.Clear();
				uint i;
				uint max;
				using (CardToUpdate.m_Limits.SuspendChangeNotifications())
				{
					// The card's count is read once. For example, a count of 3 reads fuel kinds 0,
					// 1 and 2, and AddLimit skips any invalid id with a warning.
					for (i = 0, max = GkCard.GetFuelKindsCount(); i < max; i++)
					{
						var fuelKindId = GkCard.GetFuelKind(i);
						CardToUpdate.AddLimit(fuelKindId);
					}
				}
			}

			private static void OnHandlerCalled(UpdateKindEventArgs E)
			{
				// The handler is copied to a local before the null check, so the invoked delegate
				// is the one that was checked.
				var handler = HandlerCalled;
				if (handler != null)
				{
					handler(null, E);
				}
			}

			private static void StopWatch(ILog Log, string Message)
			{
				m_Watch.Stop();

				Logs.Debug(Log, "{0}({1} ms)", Message, m_Watch.ElapsedMilliseconds);
			}

			private static void StartWatch()
			{
				m_Watch.Restart();
			}


			public class UpdateKindEventArgs : EventArgs
			{
				public UpdateKindEventArgs(int UpdateKind)
				{
					this.UpdateKind = UpdateKind;
				}

				public int UpdateKind { get; private set; }
			}
		}
	}
}
