using System;
using System.Runtime.InteropServices;
using CoreCli.Log;
using VelveTo.Authorization;

namespace VelveTo.Native2Managed
{
    /// <summary>
    /// Receiving end of the native authorization client's notices: the client calls back through the
    /// delegates of gkModuleInterfaceManaged.cs (state update, stop, destroy, re-configure, pause, resume,
    /// GasKit info change); the listener raises them as events of the managed side.
    /// </summary>
    public class AuthorizationStateUpdateListener
    {
        private IGkLog m_Log;

        // the delegates stay referenced as long as the native client may call them
        private AuthorizationStateUpdateDelegate m_OnAuthorizationStateUpdate;
        private ModuleDestroyDelegate m_OnModuleDestroy;
        private ModuleStopDelegate m_OnModuleStop;
        private ModuleReConfigureDelegate m_OnModuleReConfigure;
        private ModulePauseDelegate m_OnModulePause;
        private ModuleResumeDelegate m_OnModuleResume;
        private ModuleGkInfoChangedDelegate m_OnModuleGkInfoChanged;

        public event EventHandler<AuthorizationClientUpdateArgs> AuthorizationUpdated;
        public event EventHandler ModuleDestroyed;
        public event EventHandler ModuleStoped;
        public event EventHandler ModuleReConfigured;
        public event EventHandler ModulePaused;
        public event EventHandler ModuleResumed;
        public event EventHandler ModuleGkInfoChanged;

        public AuthorizationStateUpdateListener(IGkLog Log)
        {
            m_Log = Log;
            m_OnAuthorizationStateUpdate = new AuthorizationStateUpdateDelegate(OnAuthorizationStateUpdate);
            m_OnModuleDestroy = new ModuleDestroyDelegate(() => Raise(ModuleDestroyed, "ModuleDestroy"));
            m_OnModuleStop = new ModuleStopDelegate(() => Raise(ModuleStoped, "ModuleStop"));
            m_OnModuleReConfigure = new ModuleReConfigureDelegate(() => Raise(ModuleReConfigured, "ModuleReConfigure"));
            m_OnModulePause = new ModulePauseDelegate(() => Raise(ModulePaused, "ModulePause"));
            m_OnModuleResume = new ModuleResumeDelegate(() => Raise(ModuleResumed, "ModuleResume"));
            m_OnModuleGkInfoChanged = new ModuleGkInfoChangedDelegate(() => Raise(ModuleGkInfoChanged, "ModuleGkInfoChanged"));
        }

        /// <summary>Hands the callbacks to the native authorization client.</summary>
        internal unsafe void Register(IGkAuthorizationClient* Client)
        {
            Module1.AuthorizationClientSetCallbacks(Client,
                Marshal.GetFunctionPointerForDelegate(m_OnAuthorizationStateUpdate),
                Marshal.GetFunctionPointerForDelegate(m_OnModuleDestroy),
                Marshal.GetFunctionPointerForDelegate(m_OnModuleStop),
                Marshal.GetFunctionPointerForDelegate(m_OnModuleReConfigure),
                Marshal.GetFunctionPointerForDelegate(m_OnModulePause),
                Marshal.GetFunctionPointerForDelegate(m_OnModuleResume),
                Marshal.GetFunctionPointerForDelegate(m_OnModuleGkInfoChanged));
        }

        private void OnAuthorizationStateUpdate(int OldState, int NewState)
        {
            m_Log.Trace("AuthorizationStateUpdate: {0} -> {1}", OldState, NewState);
            EventHandler<AuthorizationClientUpdateArgs> handler = AuthorizationUpdated;
            if (handler != null)
            {
                handler(this, new AuthorizationClientUpdateArgs((AuthorizationState)OldState, (AuthorizationState)NewState));
            }
        }

        private void Raise(EventHandler Handler, string Notice)
        {
            m_Log.Trace(Notice);
            if (Handler != null)
            {
                Handler(this, EventArgs.Empty);
            }
        }
    }
}
