/*
 * Wraps a native agent behind managed start/stop, readiness and event APIs. The constructor
 * allocates a native config message consumer, and whether that consumer exists is all
 * IsConfigurationValid checks. StartAgent registers m_Listener with the native agent, attaches
 * this object's handlers to the listener's events and then starts the native agent; StopAgent
 * stops it and detaches the handlers. Readiness reports are handled here by caching the flag and
 * re-raising the event. State, item and item-list updates go to handlers that each subclass
 * implements.
 */
using System;
using CoreCli;
using CoreCli.Log;
using VelveTo;
using VelveTo.Native2Managed;
using Selsavio;
using System.Runtime.InteropServices;
using CoreCs.BaseTypes;

namespace VelveTo.Common.impl
{
    public abstract class GkAgentBase<EventArgType> : IGkAgent<EventArgType>
        where EventArgType : EventArgs
    {
        #region Data members

        protected IGkLog m_Log;
        protected unsafe IAgentCommonInterface* m_Agent;
        
        /// <summary>
        /// Set from the result of m_Listener.Register, so registration with the native agent is
        /// tried again on each start until it succeeds.
        /// </summary>
        protected bool m_IsNativeHandlerSet;
        protected unsafe Selsavio.Cfg.CConfigMsgConsumer* m_ConsumerConfig;

        /// <summary>
        /// Subscribe and UnSubscribe check this flag as well as start and stop, so its value at the
        /// moment they are called decides whether handlers are attached or detached.
        /// </summary>
        protected bool m_IsAgentRunning;

        /// <summary>
        /// Last readiness reported through the listener; false until the first report arrives.
        /// </summary>
        protected bool m_IsAgentReady;

        protected bool m_Finalized;
        
        protected AgentUpdateListener<EventArgType> m_Listener;

        #endregion Data members

        #region Public events

        public virtual event EventHandler<IsAgentReadyChangedEventArgs> IsReadyChanged;
        public virtual event EventHandler<EventArgType> StateChanged;
        public virtual event EventHandler<SectionChangedEventArgs> ItemsChanged;
        public virtual event EventHandler<ItemsListChangedEventArgs> ItemsListChanged;

        #endregion Public events

        #region Event raising methods

        /// <summary>
        /// Copies the delegate to a local first, so a handler removed on another thread between the
        /// null check and the call cannot cause a null invocation.
        /// </summary>
        protected virtual void raise_IsReadyChanged(object value0, IsAgentReadyChangedEventArgs value1) { var h = IsReadyChanged; if (h != null) h(value0, value1); }

        protected virtual void raise_StateChanged(object value0, EventArgType value1) { var h = StateChanged; if (h != null) h(value0, value1); }

        protected virtual void raise_ItemsChanged(object value0, SectionChangedEventArgs value1) { var h = ItemsChanged; if (h != null) h(value0, value1); }

        protected virtual void raise_ItemsListChanged(object value0, ItemsListChangedEventArgs value1) { var h = ItemsListChanged; if (h != null) h(value0, value1); }
        #endregion Event raising methods

        #region Constructors

        public unsafe GkAgentBase(IAgentCommonInterface* Agent, IGkLog Log)
        {
            m_Log = Log;            
            m_Agent = Agent;
            // Allocates raw native memory and constructs the consumer in place. If construction
            // throws, the raw block is freed and the exception rethrown. A null allocation leaves
            // m_ConsumerConfig null, which IsConfigurationValid reports as invalid.
            Selsavio.Cfg.CConfigMsgConsumer* Consumer = (Selsavio.Cfg.CConfigMsgConsumer*)Module1.@new(32u);
            try
            {
                m_ConsumerConfig = Consumer != null ? Module1.ConstructConfigMsgConsumer(Consumer) : null;
            }
            catch
            {
                Module1.delete(Consumer);
                throw;
            }
            m_IsAgentRunning = false;
        }

        #endregion Constructors

        #region Destructors

        private unsafe void Finalise()
        {
            m_Finalized = true;
            if (m_ConsumerConfig != null)
            {
                // Tears down the connection vector at byte offset 16 inside the consumer before
                // freeing its memory. Nulling the pointer afterwards stops a later Dispose from
                // freeing it again.
                Module1.DestroyConnectionVector((std.ConnectionVectorBase*)((byte*)m_ConsumerConfig + 16));
                Module1.delete(m_ConsumerConfig);
                m_ConsumerConfig = null;
            }
            GC.SuppressFinalize(this);
        }

        #endregion Destructors

        #region Public methods

        public virtual bool IsAgentRunning()
        {
            return m_IsAgentRunning;
        }

        public virtual bool IsAgentReady()
        {
            return m_IsAgentReady;
        }

        public virtual bool IsConfigureWorkable()
        {
            // Both conditions must hold: a consumer was created, and the listener last reported
            // the agent as ready.
            return IsConfigurationValid() && m_IsAgentReady;
        }

        public virtual unsafe Result StartAgent()
        {
            if (m_IsAgentRunning)
                return Result.Ok;
            // A failed registration does not stop the start; Subscribe only logs a warning about
            // it.
            if (!m_IsNativeHandlerSet)
                m_IsNativeHandlerSet = m_Listener.Register(m_Agent);
            // Subscribe must run while m_IsAgentRunning is still false, because it attaches
            // handlers only in that state.
            Subscribe();
            // Set before the native start so that, if the start fails, UnSubscribe sees true and
            // detaches the handlers just attached. The flag is cleared only after that.
            m_IsAgentRunning = true;
            Result Res = new Result(Module1.AgentStart(m_Agent));
            if (!Res.IsGood())
            {
                UnSubscribe();
                m_IsAgentRunning = false;
            }
            return Res;
        }

        public virtual unsafe Result StopAgent()
        {
            if (!m_IsAgentRunning)
                return Result.Ok;
            // The native stop result is returned as is, but handlers are detached and the flag
            // cleared even when it reports failure. UnSubscribe runs before the flag is cleared
            // because it detaches only while the flag is true.
            Result Res = new Result(Module1.AgentStop(m_Agent));
            UnSubscribe();
            m_IsAgentRunning = false;
            return Res;
        }

        public virtual Result BlockingStopAgent()
        {
            // Adds no waiting of its own; it returns whatever StopAgent returns.
            return StopAgent();
        }

        public virtual unsafe bool IsConfigurationValid()
        {
            return m_ConsumerConfig != null;
        }

        protected virtual void Subscribe()
        {
            object[] param0 = new object[] { };
            m_Log.Info("Subscribe() - begin", param0);

            if (!m_IsNativeHandlerSet)
            {
                m_Log.Warning("m_IsNativeHandlerSet is false");
            }
            if (!m_IsAgentRunning)
            {
                m_Listener.IsReadyChanged += this.IsAgentReadyUpdateHandler;
                m_Listener.AgentUpdated += this.AgentStateUpdateHandler;
                m_Listener.ItemsChanged += this.AgentItemsChangedUpdateHandler;
                m_Listener.ItemsListChanged += this.AgentItemsListChangedUpdateHandler;

                m_Log.Info("Subscribe() - subscribed successfully");
            }
            else
            {
                m_Log.Info("Subscribe() - already subscribed");
            }
            m_Log.Info("Subscribe() - end");
        }

        protected virtual void UnSubscribe()
        {
            m_Log.Info("UnSubscribe() - begin");

            if (m_IsAgentRunning)
            {
                m_Listener.ItemsChanged -= this.AgentItemsChangedUpdateHandler;
                m_Listener.AgentUpdated -= this.AgentStateUpdateHandler;
                m_Listener.IsReadyChanged -= this.IsAgentReadyUpdateHandler;
                m_Listener.ItemsListChanged -= this.AgentItemsListChangedUpdateHandler;

                m_Log.Info("Subscribe() - unsubscribed successfully");
            }
            else
            {
                m_Log.Info("UnSubscribe() - already unsubscribed");
            }
            m_Log.Info("UnSubscribe() - end");
        }

        #endregion Public methods

        #region Simple update handlers

        protected void IsAgentReadyUpdateHandler(Object Sender, IsAgentReadyChangedEventArgs Args)
        {
            // Caches the flag first, so IsAgentReady and IsConfigureWorkable already reflect it
            // when IsReadyChanged subscribers run. The event is re-raised with this agent as
            // sender rather than the listener.
            m_IsAgentReady = Args.IsAgentReady;
            this.raise_IsReadyChanged(this, Args);
        }

        #endregion Simple update handlers

        #region Abstract update handlers

        protected abstract void AgentStateUpdateHandler(Object Sender, EventArgType   Args);
        protected abstract void AgentItemsChangedUpdateHandler(Object Sender, SectionChangedEventArgs Args);
        protected abstract void AgentItemsListChangedUpdateHandler(Object Sender, ItemsListChangedEventArgs Args);
        
        #endregion Abstract update handlers

        #region Dispose

        /// <summary>
        /// With Disposing true, the consumer is destroyed through DestroyConfigMsgConsumer and then
        /// freed. With false, Finalise takes over, tearing down only the consumer's connection
        /// vector before freeing it. Both paths null the pointer, so a second call skips the native
        /// release.
        /// </summary>
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
        {
            if (Disposing)
            {
                // destructor
                m_Finalized = true;
                if (m_ConsumerConfig != null)
                {
                    Module1.DestroyConfigMsgConsumer(m_ConsumerConfig);
                    Module1.delete(m_ConsumerConfig);
                    m_ConsumerConfig = null;
                }
                GC.SuppressFinalize(this);
            }
            else
            {
                Finalise();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Dispose(true) has already suppressed finalization, so this call changes nothing
            // further.
            System.GC.SuppressFinalize(this);
        }

        #endregion Dispose
    }
}
