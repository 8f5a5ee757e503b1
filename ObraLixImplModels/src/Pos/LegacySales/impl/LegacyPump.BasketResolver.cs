/*
 * Decides which basket a legacy pump should use and announces each choice through BasketResolved.
 * ControlLegacyPump binds the pump and the pump model's attached-basket value. StartListening then
 * subscribes to the pump's holding-basket id, the manager's CanUserCreateBasket flag and the
 * attached basket's Updated event, and makes a first choice: keep the attached basket if it is
 * relevant, otherwise announce an existing relevant basket, otherwise create one. Later changes to
 * the holding id, to that flag or to the attached basket feed the same decisions. Creating and
 * closing baskets run on executors, and m_BasketCreationStarted, read and written under a lock on
 * the create executor, keeps at most one creation pending at a time.
 */
using System;
using Catel;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;

namespace ObraLixImpl.Models.Pos.LegacySales.impl
{
	internal partial class LegacyPump
	{
		internal class BasketResolver : IBasketResolver
		{
			private const Int32 m_CreateBasketDelay = 1000;

			/// <summary>
			/// Compared with CreateLegacyBasket's result so that a sales manager that is not ready
			/// is logged only at trace level.
			/// </summary>
			private const ResCode m_ErrSalesNotReady = unchecked((ResCode) (-469303293));

			/// <summary>
			/// Set true in StartListening once the subscriptions are in place, and false in
			/// StopListening.
			/// </summary>
			private readonly DispatcherEditableValue<Boolean> m_IsListeningForUpdates
				= new DispatcherEditableValue<Boolean>();

			/// <summary>
			/// Both executors come from the injected factory in the constructor. The create
			/// executor also serves as the lock object for m_BasketCreationStarted.
			/// </summary>
			private readonly IExecutor<IBasket, Result> m_CloseBasketExecutor;
			private readonly IExecutor<Id<CPump>, Id<CBasket>> m_CreateBasketExecutor;

			private event EventHandler<BasketResolvedEventArgs> m_BasketResolved;

			private IFuelPump m_FuelPump;
			/// <summary>
			/// Weak listener on the attached basket's Updated event. It is replaced whenever the
			/// attached basket changes and detached in StopListening.
			/// </summary>
			private IWeakEventListener m_BasketUpdatedHandler;
			/// <summary>
			/// Weak listener on the pump's BasketId value. StartListening creates it and
			/// StopListening detaches it.
			/// </summary>
			private IWeakEventListener m_HoldingBasketIdChanged;
			private IValue<IBasket> m_AttachedBasket;
			/// <summary>
			/// True from the moment CreateOwnBasket starts the executor until
			/// OnAssociatedBasketCreated runs.
			/// </summary>
			private Boolean m_BasketCreationStarted;

			private readonly ISalesBasketManager m_SalesBasketManager;
			private readonly IBasketRelevanceAnalyzer m_BasketRelevanceAnalyzer;
			private readonly ILog m_Log;

			public BasketResolver(IBasketRelevanceAnalyzer BasketRelevanceAnalyzer,
				ISalesBasketManager SalesBasketManager, IAsyncExecutorFactory ExecutorFactory, ILog Log)
			{
				Argument.IsNotNull("BasketRelevanceAnalyzer", BasketRelevanceAnalyzer);
				Argument.IsNotNull("SalesBasketManager", SalesBasketManager);
				Argument.IsNotNull("ExecutorFactory", ExecutorFactory);
				Argument.IsNotNull("Log", Log);

				m_Log = Log;

				m_SalesBasketManager = SalesBasketManager;
				m_BasketRelevanceAnalyzer = BasketRelevanceAnalyzer;

				m_CreateBasketExecutor = ExecutorFactory.Create<Id<CPump>, Id<CBasket>>(CreateBasketProc,
					"CreateBasket");
				m_CloseBasketExecutor = ExecutorFactory.Create<IBasket>(CloseBasketProc, "CloseBasket");
			}

			/// <summary>
			/// Флаг активности BasketResolver'a.
			/// </summary>
			public IValue<Boolean> IsListeningForUpdates
			{
				get { return m_IsListeningForUpdates; }
			}

			/// <summary>
			/// Executor body for closing a basket. A null basket yields the outer class's
			/// m_ErrBasketIsNull instead of a call.
			/// </summary>
			private Result CloseBasketProc(IBasket Basket)
			{
				if (Basket == null)
					return m_ErrBasketIsNull;

				return Basket.Close();
			}

			/// <summary>
			/// Executor body for creating a basket. Every failure path returns a default Id, so the
			/// completion callback always receives an id, whether it is valid or not.
			/// </summary>
			private Id<CBasket> CreateBasketProc(Id<CPump> PumpId)
			{
				// Id converts to a truth value. A false value means the pump id is invalid, so
				// creation is not attempted.
				if (!PumpId)
				{
					if (m_Log.IsError()) m_Log.Error("CreateBasket() - PumpId is not valid");
					return new Id<CBasket>();
				}

				Id<CBasket> basketId;
				Result result = m_SalesBasketManager.CreateLegacyBasket(PumpId, out basketId);
				if (result)
				{
					if (m_Log.IsTrace()) m_Log.Trace("CreateBasket() - basket {0} created", basketId);
					return basketId;
				}
				// A sales manager that is not ready is an expected condition, so it is only
				// traced. The default id is still returned.
				if (result == m_ErrSalesNotReady)
				{
					if (m_Log.IsTrace()) //не пугать пользователя
						m_Log.Trace("CreateBasket() - res_err_sales_NotReady. Creating new basket with delay");
					return new Id<CBasket>();
				}
				if (m_Log.IsError())
					m_Log.Error("CreateBasket() - Failed to create new legacy basket - {0}", result);
				return new Id<CBasket>();
			}

			/// <summary>
			/// Completion callback from the create executor. It clears the pending flag first so
			/// that a later CreateOwnBasket can start again. It then looks the new id up in the
			/// manager and announces the result.
			/// </summary>
			private void OnAssociatedBasketCreated(Id<CBasket> NewBasketId)
			{
				lock (m_CreateBasketExecutor)
				{
					m_BasketCreationStarted = false;
				}
				if (m_Log.IsTrace()) m_Log.Trace("OnAssociatedBasketCreated() - Creation task finished. BasketId - {0}", NewBasketId);

				BasketReadyToAttach(m_SalesBasketManager.FindItem(NewBasketId));
			}

			/// <summary>
			/// Must run before StartListening, which reads m_FuelPump and m_AttachedBasket without
			/// null checks.
			/// </summary>
			public void ControlLegacyPump(IFuelPump FuelPump, IValue<IBasket> AttachedBasket)
			{
				Argument.IsNotNull("FuelPump", FuelPump);
				Argument.IsNotNull("AttachedBasket", AttachedBasket);

				m_FuelPump = FuelPump;
				SetAttachedBasket(AttachedBasket);
			}

			/// <summary>
			/// Subscribes before resolving, so pump or flag changes that happen during resolution
			/// are seen. A relevant attached basket is kept and only watched for updates, without
			/// raising BasketResolved. Otherwise the analyzer's relevant basket is announced
			/// in-line. If there is none, a new basket is created through the executor and
			/// announced from its callback.
			/// </summary>
			public void StartListening()
			{
				using (m_Log.TraceRegion(GetPrefix(), "StartListening()"))
				{
					SubscribeToHoldingPumpBasketIdValueChanged();
                    m_SalesBasketManager.CanUserCreateBasket.ValueChanged += IsCanUserCreateBasketOnValueChanged;
					m_IsListeningForUpdates.Value = true;

					if (m_BasketRelevanceAnalyzer.IsRelevantBasket(m_FuelPump, m_AttachedBasket.Value))
					{
						if(m_Log.IsTrace()) m_Log.Trace(GetPrefix(), "StartListening() - Attached basket is relevant");
						SubscribeToBasketUpdatedEvent(m_AttachedBasket.Value);
						return;
                    }

					IBasket resolvedBasket = m_BasketRelevanceAnalyzer.GetRelevantBasket(m_FuelPump, m_SalesBasketManager);
					if (resolvedBasket == null)
					{
						if(m_Log.IsTrace()) m_Log.Trace(GetPrefix(), "StartListening() - No relevant basket. Create new.");
						CreateOwnBasket();
						return;
					}

					if (m_Log.IsTrace())
						m_Log.Trace(GetPrefix(), "StartListening() - Existing relevant basket resolved.");
					BasketReadyToAttach(resolvedBasket);
				}
			}

			/// <summary>
			/// Undoes StartListening's subscriptions and clears the listening flag. The
			/// subscription to the attached-basket value is left alone; only
			/// SetAttachedBasket(null) in Dispose removes it.
			/// </summary>
			public void StopListening()
			{
				using (m_Log.TraceRegion(GetPrefix(), "StopListening()"))
				{
					if(m_HoldingBasketIdChanged != null)
						m_HoldingBasketIdChanged.Detach();

					UnsubscribeFromBasketUpdatedEvent();
					m_SalesBasketManager.CanUserCreateBasket.ValueChanged -= IsCanUserCreateBasketOnValueChanged;
					m_IsListeningForUpdates.Value = false;
				}
			}

			public void Dispose()
			{
				StopListening();
				SetAttachedBasket(null);
			}

			/// <summary>
			/// Moves the ValueChanged subscription from the old attached-basket value to the new
			/// one. Passing null simply drops it.
			/// </summary>
			private void SetAttachedBasket(IValue<IBasket> AttachedBasket)
			{
				if (m_AttachedBasket != null)
				{
					m_AttachedBasket.ValueChanged -= AttachedBasketOnValueChanged;
				}

				m_AttachedBasket = AttachedBasket;

				if (m_AttachedBasket != null)
				{
					m_AttachedBasket.ValueChanged += AttachedBasketOnValueChanged;
				}
			}

			/// <summary>
			/// When the pump model attaches a different basket, the Updated watch follows it. A
			/// null value leaves nothing watched.
			/// </summary>
			private void AttachedBasketOnValueChanged(Object Sender, EventArgs Args)
			{
				UnsubscribeFromBasketUpdatedEvent();
				SubscribeToBasketUpdatedEvent(m_AttachedBasket.Value);
			}

			/// <summary>
			/// Reacts to the pump's holding-basket id. An invalid id means the pump was released,
			/// so a fresh own basket is requested. A valid id whose basket, found in the manager,
			/// differs from the attached one hands control to UseOthersBasket. An id the manager
			/// does not find changes nothing.
			/// </summary>
			private void BasketIdOnValueChanged(object Sender, EventArgs EventArgs)
			{
				using (m_Log.TraceRegion(GetPrefix(), "BasketIdOnValueChanged()"))
				{
					if (m_FuelPump.BasketId == null)
					{
						if (m_Log.IsTrace())
							m_Log.Trace(GetPrefix(), "BasketIdOnValueChanged() - BasketId is null");
						return;
					}

					var basketId = m_FuelPump.BasketId.GetVal();
					if (!basketId)
					{
						if (m_Log.IsTrace())
							m_Log.Trace(GetPrefix(), "newHoldingBasketId - {0}. Looks like pump is free now.", LogId.MakeTag(basketId));
						CreateOwnBasket();
						return;
					}

					IBasket holdingPumpBasket = FindHoldingPumpBasket(basketId);
					if (holdingPumpBasket == null)
					{
						if (m_Log.IsTrace()) m_Log.Trace(GetPrefix(), "Basket not found.");
						return;
					}

					if (!Object.ReferenceEquals(holdingPumpBasket, m_AttachedBasket.GetVal()))
						UseOthersBasket(holdingPumpBasket);

					if (m_Log.IsTrace()) m_Log.Trace(GetPrefix(), "Using own basket.");
				}
			}

			/// <summary>
			/// The flag is tested and set inside the lock, while the executor run happens outside
			/// it. Calls made while a creation is pending only log.
			/// </summary>
			private void CreateOwnBasket()
			{
				lock (m_CreateBasketExecutor)
				{
					if (m_BasketCreationStarted)
					{
						if (m_Log.IsTrace()) m_Log.Trace(GetPrefix(), "CreateOwnBasket() - already started");
						return;
					}
					m_BasketCreationStarted = true;
				}

				if (m_Log.IsTrace()) m_Log.Trace(GetPrefix(), "CreateOwnBasket() - run executor");
				m_CreateBasketExecutor.Run(m_FuelPump.Id, (Sender, Args) => OnAssociatedBasketCreated(Args.Result), true);
			}


			/// <summary>
			/// Closing runs on the close executor and is not awaited before the new choice is
			/// announced. A non-legacy holding basket is not announced; null is announced instead.
			/// </summary>
			private void UseOthersBasket(IBasket HoldingPumpBasket)
			{
				IBasket attachedBasket = m_AttachedBasket.Value;
				if (attachedBasket != null)
				{
					if(m_Log.IsTrace())m_Log.Trace("UseOthersBasket() - close attached basket started");
					m_CloseBasketExecutor.Run(attachedBasket);
				}
				IBasket basketToAttach = HoldingPumpBasket.IsLegacy.GetVal() ? HoldingPumpBasket : null;
				BasketReadyToAttach(basketToAttach);
			}

			/// <summary>
			/// Single point that raises BasketResolved, so every resolution path reaches the pump
			/// model the same way.
			/// </summary>
			private void BasketReadyToAttach(IBasket BasketToAttach)
			{
				using(m_Log.TraceRegion(GetPrefix(), "BasketReadyToAttach()"))
				{
					if(m_Log.IsTrace()) m_Log.Trace(GetPrefix(), "BasketToAttach: {0}", BasketToAttach == null ? "null" : LogId.MakeTag(BasketToAttach.Id));

					OnBasketResolved(new BasketResolvedEventArgs(BasketToAttach));
				}
			}

			/// <summary>
			/// Weak subscription, so the watched basket does not keep this resolver alive. A null
			/// basket leaves m_BasketUpdatedHandler unchanged.
			/// </summary>
			private void SubscribeToBasketUpdatedEvent(IBasket BasketToWatch)
			{
				using (m_Log.TraceRegion(GetPrefix(), "SubscribeToBasketUpdatedEvent()"))
				{
					if (BasketToWatch != null)
					{
						m_BasketUpdatedHandler = this.SubscribeToWeakEvent(BasketToWatch, "Updated", new EventHandler<EventArgs>(BasketOnUpdated));
						if(m_Log.IsTrace()) m_Log.Trace(GetPrefix(), "SubscribeToBasketUpdatedEvent() - Subscribed");
					}
					else if (m_Log.IsTrace()) 
						m_Log.Trace(GetPrefix(), "SubscribeToBasketUpdatedEvent() - Not subscribed. BasketToWatch is null");
				}
			}

			private void UnsubscribeFromBasketUpdatedEvent()
			{
				using (m_Log.TraceRegion(GetPrefix(), "UnsubscribeFromBasketUpdatedEvent()"))
				{
					if (m_BasketUpdatedHandler != null)
					{
						m_BasketUpdatedHandler.Detach();
						m_BasketUpdatedHandler = null;
						if(m_Log.IsTrace()) m_Log.Trace(GetPrefix(), "UnsubscribeFromBasketUpdatedEvent() - Unsubscribed");
					}
					else if(m_Log.IsTrace())
						m_Log.Trace(GetPrefix(), "UnsubscribeFromBasketUpdatedEvent() - Event handler is null. Not unsubscribed");
				}
			}

			/// <summary>
			/// When the attached basket is no longer active or no longer legacy, null is announced
			/// first so the pump model drops it, and then a replacement is created. Example: a
			/// basket that reports IsLegacy false triggers both steps even while it is still
			/// active.
			/// </summary>
			private void BasketOnUpdated(object Sender, EventArgs Args)
			{
				using (m_Log.DebugRegion(GetPrefix(), "BasketOnUpdated()"))
				{
					if (m_AttachedBasket.Value == null)
					{
						m_Log.Warning(GetPrefix(), "BasketOnUpdated() - m_AttachedBasket is null");
						return;
					}

					if (!m_AttachedBasket.Value.IsLegacy.GetVal())
					{
						if(m_Log.IsTrace()) m_Log.Trace(GetPrefix(), "BasketOnUpdated() - attached basket is not legacy anymore");
					}

					if (!m_AttachedBasket.Value.IsActive.GetVal())
					{
                        if (m_Log.IsTrace()) m_Log.Trace(GetPrefix(), "BasketOnUpdated() - attached basket is closed");
					}

					if (!m_AttachedBasket.Value.IsActive.GetVal() || !m_AttachedBasket.Value.IsLegacy.GetVal())
					{
						BasketReadyToAttach(null);
						CreateOwnBasket();
					}
				}
			}

			private IBasket FindHoldingPumpBasket(Id<CBasket> BasketHoldingId)
			{
				return m_SalesBasketManager.FindItem(BasketHoldingId);
			}


			public event EventHandler<BasketResolvedEventArgs> BasketResolved
			{
				add { m_BasketResolved += value; }
				remove { m_BasketResolved -= value; }
			}

			/// <summary>
			/// Copies the delegate before the null test, so a handler removed between the test and
			/// the call cannot cause a null invocation.
			/// </summary>
			protected virtual void OnBasketResolved(BasketResolvedEventArgs E)
			{
				if (m_Log.IsTrace()) m_Log.Trace(GetPrefix(), "OnBasketResolved()");
				var handler = m_BasketResolved;
				if (handler != null) handler(this, E);
			}

			/// <summary>
			/// Both guards only log. If either one fails, holding-id changes are not observed for
			/// this listening session.
			/// </summary>
			private void SubscribeToHoldingPumpBasketIdValueChanged()
			{
				if (m_FuelPump == null) //такого никогда быть не должно
				{
					m_Log.Error(GetPrefix(), "SubscribeToBasketIdValueChanged() - m_FuelPump is null");
					return;
				}

				if (m_FuelPump.BasketId == null) //такого никогда быть не должно
				{
					m_Log.Error(GetPrefix(), "SubscribeToBasketIdValueChanged() - m_FuelPump.BasketId is null");
					return;
				}

				m_HoldingBasketIdChanged = this.SubscribeToWeakValueChangedEvent(m_FuelPump.BasketId, BasketIdOnValueChanged);
			}

			/// <summary>
			/// Only a change to true matters here. If the pump has no valid holding basket at that
			/// moment, a basket is created now that the user is allowed to create one.
			/// </summary>
			private void IsCanUserCreateBasketOnValueChanged(Object Sender, EventArgs Args)
			{
                if (m_SalesBasketManager.CanUserCreateBasket.Value)
				{
					if (!m_FuelPump.BasketId.Value.IsValid)
					{
						if (m_Log.IsTrace()) m_Log.Trace(GetPrefix(), "IsCanUserCreateBasket changed to true and no basket. Create new.");
                        CreateOwnBasket();
                    }
				}
			}

			/// <summary>
			/// Log prefix built from the attached basket's id, or from Id.Invalid while no basket
			/// is attached.
			/// </summary>
			private Prefix GetPrefix()
			{
				if (m_AttachedBasket == null || m_AttachedBasket.Value == null)
					return LogId.MakePrefix(Id<CBasket>.Invalid);
				return LogId.MakePrefix(m_AttachedBasket.Value.Id);
			}
		}
	}
}
