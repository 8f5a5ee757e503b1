/*
 * Lets the operator pick one local-processing card to answer a basket notification. Card groups
 * are filtered by denial and by the model's white and black lists, then sorted by name and shown
 * with an extra AllGroups entry. Cards are filtered by their own denial, the selected group, their
 * group's eligibility and a case-insensitive number substring, then sorted by number. Choosing a
 * group or typing a filter re-runs the card filter, and "Updated" events from either manager
 * re-run the matching filter. Confirming sends the selected card's id, while the
 * ButtonConfirmationCancel button is answered with NotSupported here.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Catel;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Comparers;
using CoreCs.Events.impl;
using CoreCs.Tools.String;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.LocalProcessing.CardGroups;
using ObraLix.Models.Pos.LocalProcessing.Cards;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.Models.Pos.Sales.Notifications;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
	public class LocalProcessingCardsChooseCardNumberParamViewModel :
		BaseNotificationParamViewModel<ILocalProcessingCardsChooseCardNumberParam>
	{
		private readonly ICardsGroupManager m_GroupManager;
		private readonly ICardsManager m_CardsManager;
		/// <summary>
		/// Current group choice; CardFilterProc reads it, and a null value would reject every card.
		/// </summary>
		private readonly DispatcherEditableValue<CardsGroupWrapper> m_SelectedCardsGroup = new DispatcherEditableValue<CardsGroupWrapper>();
		private readonly DispatcherEditableValue<string> m_FilterCards = new DispatcherEditableValue<string>();
		private readonly DispatcherEditableValue<ICard> m_SelectedCard = new DispatcherEditableValue<ICard>();
		private readonly FilteredCollection<ICard> m_FilteredCards;
		private readonly FilteredCollection<ICardsGroup> m_FilteredGroups;

		private readonly EventsListener	m_CardsEventsListener;
		private readonly EventsListener	m_GroupsEventsListener;

		public LocalProcessingCardsChooseCardNumberParamViewModel
		(
		  ILocalProcessingCardsChooseCardNumberParam	Model,
		  ICardsGroupManager							GroupManager,
		  ICardsManager									CardsManager,
		  IItemsCollectionViewFactory					ItemsCollectionViewFactory,
		  IValueEditorFactory							ValueEditorFactory,
		  IGkCommandFactory								CommandFactory,
		  ILog												Log
		)
		: base(Model, CommandFactory, Log)
		{
			Argument.IsNotNull("GroupManager", GroupManager);
			Argument.IsNotNull("CardsManager", CardsManager);
			Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
			Argument.IsNotNull("ItemsCollectionViewFactory", ItemsCollectionViewFactory);

			m_GroupManager = GroupManager;
			m_CardsManager = CardsManager;

			RegisterDisposable(
			  m_FilteredGroups =
				new FilteredCollection<ICardsGroup>(m_GroupManager.Items)
				{
					Filter = CardsGroupsFilter,
					Comparer = new CustomComparer<ICardsGroup>(CardsGroupSortProc)
				});

			m_GroupsEventsListener = new EventsListener(Log.DuplicateAdd("GroupsMonitor"));
			m_GroupsEventsListener.Subscribe(m_GroupManager.Items, "Updated");
			m_GroupsEventsListener.EventRaised += GroupsMonitorOnEventRaised;
			RegisterDisposable(m_GroupsEventsListener);

			// Wraps each filtered group in a CardsGroupWrapper, and the mapper is also given
			// CardsGroupWrapper.AllGroups.
			var groups = new ObservableCollectionMapper<CardsGroupWrapper, ICardsGroup>(m_FilteredGroups, t => new CardsGroupWrapper(t), false, CardsGroupWrapper.AllGroups);
			RegisterDisposable(groups);
			// Set before m_FilteredCards is built below, so the first card filter pass already has
			// a group to test against.
			m_SelectedCardsGroup.Value = CardsGroupWrapper.AllGroups;

			CardGroups = 
			  ItemsCollectionViewFactory
				.Create(groups, m_SelectedCardsGroup, t => t, SelectedGroupSetter, "Selected_Group")
				.Build();

			m_CardsEventsListener = new EventsListener(Log.DuplicateAdd("CardsMonitor"));
			m_CardsEventsListener.Subscribe(m_CardsManager.Items, "Updated");
			m_CardsEventsListener.EventRaised += CardsMonitorOnEventRaised;
			RegisterDisposable(m_CardsEventsListener);

			RegisterDisposable(
			  m_FilteredCards =
				new FilteredCollection<ICard>(m_CardsManager.Items)
				{
					Filter = CardFilterProc,
					Comparer = new CustomComparer<ICard>(CardSortProc)
				});

			Cards = 
			  ItemsCollectionViewFactory
				.Create(m_FilteredCards, m_SelectedCard, t => t, SelectedCardSetter, "Selected_Card")
				.Build();
			// Preselects the first visible card so confirmation can run without a click; with no
			// visible cards this stays null.
			Cards.Selected = Cards.Available.FirstOrDefault();
			// Keeps a card selected: if the view clears the selection, CardsOnPropertyChanged
			// falls back to the first visible card.
			Cards.PropertyChanged += CardsOnPropertyChanged;

			CardsFilter = 
			  ValueEditorFactory
				.Create(m_FilterCards, FilterSetter, "Card_Filter")
				.Build();

			UpdateConfirmNotificationButtonsCanExecuteDepends();
		}

		/// <summary>
		/// Group eligibility, also reused for each card's own group. Denied groups are always out.
		/// With an empty white list, any group not on the black list passes; with a non-empty white
		/// list, only listed ids pass and the black list is ignored, e.g. white {5}, black {5}
		/// still admits group 5.
		/// </summary>
		private bool CardsGroupsFilter(ICardsGroup CardsGroup)
		{
			if(CardsGroup.IsGroupDenied.GetVal())
				return false;

			if(Params.CardGroupsWhiteList.Count == 0)
				return !Params.CardGroupsBlackList.Contains(CardsGroup.Id);
			
			return Params.CardGroupsWhiteList.Contains(CardsGroup.Id);
		}

		private void CardsOnPropertyChanged
		(
			object							Sender,
			PropertyChangedEventArgs		PropertyChangedEventArgs
		)
		{
			if(PropertyChangedEventArgs.PropertyName != "Selected")
				return;

			if(Cards.Selected == null)
				Cards.Selected = Cards.Available.FirstOrDefault();
		}

		public IValueEditor<string>				CardsFilter { get; private set; }
		public IItemsCollectionView<CardsGroupWrapper>	CardGroups { get; private set; }
		public IItemsCollectionView<ICard>		Cards { get; private set; }

		/// <summary>
		/// Detaches the manager event handlers so a closed view no longer re-filters its
		/// collections.
		/// </summary>
		protected override void OnClosed(bool? Result)
		{
			m_CardsEventsListener.EventRaised -= CardsMonitorOnEventRaised;
			m_GroupsEventsListener.EventRaised -= GroupsMonitorOnEventRaised;
			
			base.OnClosed(Result);
		}

		protected override Result OnConfirmNotificationButtonsCanExecute(ConfirmNotificationParams Params)
		{
			if(Params.Button == TSalesBasketNotifyConfirmButtons.ButtonConfirmationCancel)
				return ResCode.NotSupported;

			return ProcessCanExecute(Params, SuccessCanExecute, Success);
		}

		protected override ConfirmNotificationParams CreateConfirmationParameters(TSalesBasketNotifyConfirmButtons Buttons)
		{
			// With no card selected the Invalid id is sent, which SuccessCanExecute already
			// rejects; the id travels as CustomState and is cast back in
			// OnConfirmNotificationButtonsExecute.
			var id = m_SelectedCard.GetVal()?.Id ?? Id<CLocalCard>.Invalid;
			return new ConfirmNotificationParams(BasketProcessing, NotificationId.GetVal(), Buttons, id);
		}

		protected override Result OnConfirmNotificationButtonsExecute(ConfirmNotificationParams Params)
		{
			if(Params.Button == TSalesBasketNotifyConfirmButtons.ButtonConfirmationCancel)
				return ResCode.NotSupported;
			
			// The first delegate confirms with the chosen card id, the second reports cancellation
			// to the processing side.
			return ProcessExecute(Params, 
				(processing, id) => processing.ConfirmNotificationLocalProcessingCardsChooseCardNum(id, (Id<CLocalCard>)Params.CustomState),
				(processing, id) => processing.ConfirmNotificationLocalProcessingCardsChooseCardNumCancel(id));
		}
    
		/// <summary>
		/// Makes the confirm buttons re-evaluate CanExecute whenever m_SelectedCard changes.
		/// </summary>
		protected sealed override void UpdateConfirmNotificationButtonsCanExecuteDepends()
		{
			if(m_SelectedCard == null)
				return;

			ConfirmNotificationButtons.UpdateCanExecuteDepends(
				Depends().On(m_SelectedCard));
		}

		private Result SuccessCanExecute()
		{
			if(m_SelectedCard.GetVal() == null || !m_SelectedCard.GetVal().Id.IsValid)
				return Fail();

			return Success();
		}

		private void CardsMonitorOnEventRaised(object Sender, EventArgs Args)
		{
			m_FilteredCards.FilterData();
		}

		private void GroupsMonitorOnEventRaised(object Sender, EventArgs Args)
		{
			m_FilteredGroups.FilterData();
		}

		private Result FilterSetter(string CardFilter)
		{
			m_FilterCards.Value = CardFilter;

			m_FilteredCards.FilterData();
			
			return ResCode.Success;
		}
		
		/// <summary>
		/// A null group is refused with ValueNotSet. After re-filtering, the first card of the new
		/// list becomes the selection, which is null if the group shows no cards.
		/// </summary>
		private Result SelectedGroupSetter(CardsGroupWrapper CardsGroup)
		{
			if(CardsGroup == null)
				return ResCode.ValueNotSet;

			m_SelectedCardsGroup.Value = CardsGroup;

			m_FilteredCards.FilterData();

			m_SelectedCard.Value = m_FilteredCards.FirstOrDefault();

			return ResCode.Success;
		}

		private Result SelectedCardSetter(ICard Card)
		{
			if(Card == null)
				return ResCode.ValueNotSet;

			m_SelectedCard.Value = Card;

			return ResCode.Success;
		}

		/// <summary>
		/// Ordinal name order; any exception while reading the names makes the pair compare as
		/// equal instead of propagating.
		/// </summary>
		private static int CardsGroupSortProc(ICardsGroup Left, ICardsGroup Right)
		{
			try
			{
				return String.Compare(Left.GroupName.Value, Right.GroupName.Value, StringComparison.Ordinal);
			}
			catch(Exception)
			{
				return 0;
			}
		}

		/// <summary>
		/// Same ordinal scheme for card numbers, with exceptions treated as equality.
		/// </summary>
		private static int CardSortProc(ICard Left, ICard Right)
		{
			try
			{
				return String.Compare(Left.LocalCardNum.Value, Right.LocalCardNum.Value, StringComparison.Ordinal);
			}
			catch(Exception)
			{
				return 0;
			}
		}

		/// <summary>
		/// Checks run cheapest-first and stop at the first failure. AllGroups is not special-cased
		/// here: only a group whose GroupId equals Id&lt;CLocalCardsGroup&gt;.Invalid skips the
		/// group-id match.
		/// </summary>
		private bool CardFilterProc(ICard Card)
		{
			if(Card.IsCardDenied.GetVal())
				return false;

			var cardsGroup = m_SelectedCardsGroup.GetVal();
			if(cardsGroup == null)
				return false;

			if(cardsGroup.GroupId != Id<CLocalCardsGroup>.Invalid && Card.CardsGroupId.GetVal() != cardsGroup.GroupId)
				return false;

			// The card's own group must exist and pass the same group rules, so a card whose group
			// is hidden stays hidden even when the group check above is skipped.
			var group = m_GroupManager.FindItem(Card.CardsGroupId.Value);
			if(group == null)
				return false;

			if(group.IsGroupDenied.GetVal())
				return false;

			if(!CardsGroupsFilter(group))
				return false;

			// An empty or whitespace filter admits every remaining card; otherwise, e.g., filter
			// "a12" admits card number "XA120".
			return
				string.IsNullOrWhiteSpace(m_FilterCards.GetVal())
					||
				Card.LocalCardNum.GetVal().ContainsIgnoreCase(m_FilterCards.GetVal());
		}
	}
}
