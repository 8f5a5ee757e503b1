using System;
using CoreCli;
using Selsavio.Cfg;

namespace VelveTo.Authorization.impl
{
    // The authorization client's lifecycle, the workplace configuration and the screen/window parameters
    // kept in the module's settings file.
    unsafe partial class CGkAuthorizationCli
    {
        public virtual Result StartClientAuthorization()
        {
            if (GetAuthorizationClient() == null)
                return (Result)ResCode._errNotAvailable;
            return new Result(Module1.AuthorizationClientStart(m_AuthorizationClientObj));
        }

        // The native client is created at its first use: CUiChiefCli creates the agents over its network
        // before the client is started.
        private IGkAuthorizationClient* GetAuthorizationClient()
        {
            if (m_AuthorizationClientObj == null)
            {
                m_AuthorizationClientObj = Module1.CreateAuthorizationClient(m_ModuleName, GetModuleSettingsManager());
                if (m_AuthorizationClientObj != null)
                    m_AuthorizationUpdateListener.Register(m_AuthorizationClientObj);
            }
            return m_AuthorizationClientObj;
        }

        public virtual void SetUiState(UiScreens UiScreen)
        {
            if (m_AuthorizationClientObj != null)
                Module1.AuthorizationClientSetUiState(m_AuthorizationClientObj, (int)UiScreen);
        }

        /// <summary>The network of the GasKit core service that the agents connect through.</summary>
        public Selsavio.GkNetwork.CGkNetwork* GetGkNetwork()
        {
            return Module1.AuthorizationClientGetGkNetwork(GetAuthorizationClient());
        }

        public virtual CConfigWorkPlace* GetConfig()
        {
            return m_WorkPlaceConfig;
        }

        public virtual int GetLegacySalesScreenParam()
        {
            return Module1.SettingsFileGetLegacySalesScreenParam(m_SettingsFileHelper);
        }

        public virtual Result SetLegacySalesScreenParam(int Columns)
        {
            return new Result(Module1.SettingsFileSetLegacySalesScreenParam(m_SettingsFileHelper, Columns));
        }

        public virtual int GetPumpsScreenParam()
        {
            return Module1.SettingsFileGetPumpsScreenParam(m_SettingsFileHelper);
        }

        public virtual Result SetPumpsScreenParam(int Columns)
        {
            return new Result(Module1.SettingsFileSetPumpsScreenParam(m_SettingsFileHelper, Columns));
        }

        public virtual TWindowParamsCli GetWindowParams()
        {
            TWindowParamsCli Params = new TWindowParamsCli();
            Module1.SettingsFileGetWindowParams(m_SettingsFileHelper, &Params.WindowState, &Params.Height, &Params.Width, &Params.Top, &Params.Left);
            return Params;
        }

        public virtual Result SetWindowParams(TWindowParamsCli Params)
        {
            return new Result(Module1.SettingsFileSetWindowParams(m_SettingsFileHelper, Params.WindowState, Params.Height, Params.Width, Params.Top, Params.Left));
        }

        /// <summary>Reads the workplace configuration from the module's settings.</summary>
        protected void ReadConfiguration()
        {
            m_WorkPlaceConfig = Module1.ModuleSettingsGetWorkPlaceConfig(GetModuleSettingsManager());
            m_ConfigurationValid = m_WorkPlaceConfig != null;
            raise_ConfigUpdated(this, EventArgs.Empty);
        }

        private void Destroy()
        {
            DeInitAuthorizationUpdateListener();
            if (m_AuthorizationClientObj != null)
            {
                Module1.DestroyAuthorizationClient(m_AuthorizationClientObj);
                m_AuthorizationClientObj = null;
            }
        }
    }
}
