/*
 * Turns native authorization-client notifications into managed .NET events, and exposes
 * configuration readiness and gas kit info through IGkAuthorization. The constructor does four
 * things in order: it wires a Native2Managed listener, locates the native settings manager for the
 * workplace, reads configuration and creates the gas kit info object. Each listener event goes to
 * an On... handler, which re-raises it through the matching raise_ method with this object as
 * sender. The reconfigure path rereads configuration before it re-raises. The native pointers held
 * in fields are shared by these members, and the garbage collector does not track them.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Selsavio;
using Selsavio.ModuleAuthorization;
using Selsavio.Cfg;
using VelveTo.Authorization;
using CoreCs.Types;

namespace VelveTo.Authorization.impl
{
    unsafe partial class CGkAuthorizationCli : IGkAuthorization
    {
        #region Constructor and Destructor

        public CGkAuthorizationCli(CoreCli.Log.IGkLog Log)
        {
            // Keeps its own log tagged with the class name; the listener gets a separate log
            // derived from the caller's log, not from m_Log.
            m_Log = Log.Duplicate("CGkAuthorizationCli");
            // Subscribes to the listener first, so from here on its events reach this object's
            // handlers.
            InitAuthorizationUpdateListener(Log);

            // Client name for the metrologist workplace id, kept as a native string pointer.
            m_ModuleName = CGkCommonClient.GetClientNameByWorkplaceId(Selsavio.GkWorkplaceId.AF_CLIENT_METROLOGIST_WORKPLACE);
            // Settings manager looked up by the authorization client's client id and workplace id.
            m_ModuleSettingsManagerObj = CGkSettingsManagerClientObj.GetSettingsManagerForWorkPlace(AuthorizationClient.ClientId, AuthorizationClient.WorkplaceId);
            // Takes the address of a field inside the native settings manager object, so it needs
            // the manager pointer above and is usable only while that object lives.
            m_SettingsFileHelper = &m_ModuleSettingsManagerObj->m_SettingsFileHelper;

            // Loads configuration once at construction; later reloads happen in
            // OnModuleReConfigured.
            ReadConfiguration();

            // Created last; GetGasKitInfo hands out this same instance on every call.
            m_GasKitInfo = new VelveTo.GasKitInfo.impl.CGasKitInfoCli(Log);
        }

        #endregion

        #region IGkAuthorization Members

        /// <summary>
        /// These events mirror the listener's events one to one; the On... handlers always pass
        /// this object as sender, not the listener.
        /// </summary>
        public virtual event EventHandler<AuthorizationClientUpdateArgs>    AuthorizationUpdate;
        public virtual event EventHandler                                   ModuleDestroyed;
        public virtual event EventHandler                                   ModuleStoped;
        public virtual event EventHandler                                   ModuleReConfigured;
        public virtual event EventHandler                                   ModulePaused;
        public virtual event EventHandler                                   ModuleResumed;
        public virtual event EventHandler                                   ModuleGkInfoChanged;

        /// <summary>
        /// The delegate is copied to a local before the null check, so a handler that unsubscribes
        /// on another thread between check and call cannot cause a null invocation; every raise_
        /// method below repeats this pattern.
        /// </summary>
        protected virtual void raise_AuthorizationUpdate(object value0, AuthorizationClientUpdateArgs value1)
        {
            EventHandler<AuthorizationClientUpdateArgs>
                eventHandler = AuthorizationUpdate;

            if (eventHandler != null)
            {
                eventHandler(value0, value1);
            }
        }
        protected virtual void raise_ModuleDestroyed(object value0, EventArgs value1)
        {
            EventHandler
                eventHandler = ModuleDestroyed;

            if (eventHandler != null)
            {
                eventHandler(value0, value1);
            }
        }
        protected virtual void raise_ModuleStoped(object value0, EventArgs value1)
        {
            EventHandler
                eventHandler = ModuleStoped;

            if (eventHandler != null)
            {
                eventHandler(value0, value1);
            }
        }
        protected virtual void raise_ModuleReConfigured(object value0, EventArgs value1)
        {
            EventHandler
                eventHandler = ModuleReConfigured;

            if (eventHandler != null)
            {
                eventHandler(value0, value1);
            }
        }
        protected virtual void raise_ModulePaused(object value0, EventArgs value1)
        {
            EventHandler
                eventHandler = ModulePaused;

            if (eventHandler != null)
            {
                eventHandler(value0, value1);
            }
        }
        protected virtual void raise_ModuleResumed(object value0, EventArgs value1)
        {
            EventHandler
                eventHandler = ModuleResumed;

            if (eventHandler != null)
            {
                eventHandler(value0, value1);
            }
        }
        protected virtual void raise_ModuleGkInfoChanged(object value0, EventArgs value1)
        {
            EventHandler
                eventHandler = ModuleGkInfoChanged;

            if (eventHandler != null)
            {
                eventHandler(value0, value1);
            }
        }

        public virtual VelveTo.GasKitInfo.IGkGasKitInfo GetGasKitInfo()
        {
            return     m_GasKitInfo;
        }

        /// <summary>
        /// Raised by ResetConfiguration after readiness has been cleared.
        /// </summary>
        public virtual event EventHandler ConfigUpdated;

        protected virtual void raise_ConfigUpdated(object value0, EventArgs value1)
        {
            EventHandler
                eventHandler = ConfigUpdated;

            if (eventHandler != null)
            {
                eventHandler(value0, value1);
            }
        }

        /// <summary>
        /// U1 marshals the bool as a single byte for native callers; the flag starts false and
        /// ResetConfiguration sets it back to false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool               IsConfigReady()
        {
            return     m_ConfigurationValid;
        }

        #endregion

        #region Public Members

        #endregion

        #region Protected Members

        /// <summary>
        /// Builds fresh args carrying the same old and new states rather than forwarding the
        /// listener's object, and puts this object in as sender.
        /// </summary>
        protected void OnAuthorizationStateUpdate(object Sender, AuthorizationClientUpdateArgs Args)
        {
            raise_AuthorizationUpdate(this, new AuthorizationClientUpdateArgs(Args.OldState, Args.NewState));
        }

        protected void OnModuleDestroyed(object Sender, EventArgs Args)
        {
            raise_ModuleDestroyed(this, EventArgs.Empty);
        }

        protected void OnModuleStoped(object Sender, EventArgs Args)
        {
            raise_ModuleStoped(this, EventArgs.Empty);
        }

        /// <summary>
        /// Configuration is reread before subscribers are told, so ModuleReConfigured handlers that
        /// query this object see state from after the reread.
        /// </summary>
        protected void OnModuleReConfigured(object Sender, EventArgs Args)
        {
            ReadConfiguration();

            raise_ModuleReConfigured(this, EventArgs.Empty);
        }

        protected void OnModulePaused(object Sender, EventArgs Args)
        {
            raise_ModulePaused(this, EventArgs.Empty);
        }

        protected void OnModuleResumed(object Sender, EventArgs Args)
        {
            raise_ModuleResumed(this, EventArgs.Empty);
        }

        protected void OnModuleGkInfoChanged(object Sender, EventArgs Args)
        {
            raise_ModuleGkInfoChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Marks configuration as not ready, then announces it through ConfigUpdated; IsConfigReady
        /// returns false until the flag is set again.
        /// </summary>
        protected void ResetConfiguration()
        {
            m_ConfigurationValid = false;

            raise_ConfigUpdated(this, EventArgs.Empty);
        }

        /// <summary>
        /// One handler per listener event; keep this list in step with
        /// DeInitAuthorizationUpdateListener, because a handler left attached keeps this object
        /// reachable from the listener.
        /// </summary>
        private  void InitAuthorizationUpdateListener(CoreCli.Log.IGkLog Log)
        {
            m_AuthorizationUpdateListener = new Native2Managed.AuthorizationStateUpdateListener(Log.DuplicateAdd("AuthorizationState.UpdateListener"));
            m_AuthorizationUpdateListener.AuthorizationUpdated += new EventHandler<AuthorizationClientUpdateArgs>(OnAuthorizationStateUpdate);
            m_AuthorizationUpdateListener.ModuleDestroyed      += new EventHandler(OnModuleDestroyed);
            m_AuthorizationUpdateListener.ModuleStoped         += new EventHandler(OnModuleStoped);
            m_AuthorizationUpdateListener.ModuleReConfigured   += new EventHandler(OnModuleReConfigured);
            m_AuthorizationUpdateListener.ModulePaused         += new EventHandler(OnModulePaused);
            m_AuthorizationUpdateListener.ModuleResumed        += new EventHandler(OnModuleResumed);
            m_AuthorizationUpdateListener.ModuleGkInfoChanged  += new EventHandler(OnModuleGkInfoChanged);
        }

        private void DeInitAuthorizationUpdateListener()
        {
            // Removing with new delegate instances works because delegates compare equal by target
            // and method.
            m_AuthorizationUpdateListener.AuthorizationUpdated -= new EventHandler<AuthorizationClientUpdateArgs>(OnAuthorizationStateUpdate);
            m_AuthorizationUpdateListener.ModuleDestroyed      -= new EventHandler(OnModuleDestroyed);
            m_AuthorizationUpdateListener.ModuleStoped         -= new EventHandler(OnModuleStoped);
            m_AuthorizationUpdateListener.ModuleReConfigured   -= new EventHandler(OnModuleReConfigured);
            m_AuthorizationUpdateListener.ModulePaused         -= new EventHandler(OnModulePaused);
            m_AuthorizationUpdateListener.ModuleResumed        -= new EventHandler(OnModuleResumed);
            m_AuthorizationUpdateListener.ModuleGkInfoChanged  -= new EventHandler(OnModuleGkInfoChanged);
        }

        /// <summary>
        /// Reinterprets the manager object's address as the interface pointer with no offset
        /// applied, so both must start at the same address.
        /// </summary>
        private IModuleSettingsManager* GetModuleSettingsManager()
        {
            return (IModuleSettingsManager*)m_ModuleSettingsManagerObj;
        }

        private void FinalizeInstance()
        {
            ((IDisposable)this).Dispose();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
        {
            // A true argument runs Destroy; a false argument goes through FinalizeInstance
            // instead.
            if (Disposing)
            {
                Destroy();
            }
            else
            {
                FinalizeInstance();
            }
        }

        public void Dispose()
        {
            // Suppressing finalization after Dispose(true) keeps the runtime from calling the
            // finalizer once Destroy has run.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

        #region Private Members

        /// <summary>
        /// Points into the object that m_ModuleSettingsManagerObj refers to, so it shares that
        /// object's lifetime.
        /// </summary>
        protected CGasKitSettingsFileHelper*                                            m_SettingsFileHelper;
        /// <summary>
        /// Native pointers such as this one are not tracked by the garbage collector, and moving or
        /// collecting managed objects does not affect them.
        /// </summary>
        protected CModuleSettingsManagerObj*                                            m_ModuleSettingsManagerObj;
        protected CGkAuthorizationClientStateHelper*                                    m_AuthorizationClientStateHelper;
        protected IGkAuthorizationClient*                                               m_AuthorizationClientObj;
        protected CConfigWorkPlace*                                                     m_WorkPlaceConfig;

        /// <summary>
        /// Native client-name string obtained in the constructor.
        /// </summary>
        protected CStr*                                                                 m_ModuleName;
        /// <summary>
        /// Readiness flag reported by IsConfigReady; false by default and cleared by
        /// ResetConfiguration.
        /// </summary>
        protected bool                                                                  m_ConfigurationValid;
        protected CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CWorkPlace>                      m_WorkPlaceId;
        /// <summary>
        /// Source of every module and authorization event; the handlers attached in
        /// InitAuthorizationUpdateListener tie it to this object.
        /// </summary>
        protected VelveTo.Native2Managed.AuthorizationStateUpdateListener             m_AuthorizationUpdateListener;
        protected CoreCli.Log.IGkLog                                                    m_Log;

        /// <summary>
        /// Built in the constructor from the caller's log and returned by GetGasKitInfo.
        /// </summary>
        protected VelveTo.GasKitInfo.impl.CGasKitInfoCli m_GasKitInfo;
        #endregion       
    }
}
