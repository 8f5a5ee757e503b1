/*
 * Gathers user and workplace information behind one model. User lists, user lookup and the
 * agent-ready flag are read from the access manager, and the workplace list comes from the
 * workplace manager. The constructor subscribes to the access manager's property changes so that a
 * change of its agent-ready flag is raised again under this class's own property name. Dispose
 * removes that subscription.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Catel;
using Catel.Data;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.AccessManager;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Sys;
using ObraLix.Models.WorkPlaceManager;

namespace ObraLixImpl.Models.Pos.Common.impl
{
    internal class ConfigurationInfoManager : ModelBase, IConfigurationInfoManager
    {
        #region Fields
        private readonly IAccessManager m_AccessManager;
        private readonly IWorkPlaceManager m_WorkPlaceManager;
        #endregion Fields

        #region Constructors
        public ConfigurationInfoManager(IAccessManager AccessManager, IWorkPlaceManager WorkPlaceManager)
        {
            Argument.IsNotNull("AccessManager", AccessManager);
            Argument.IsNotNull("WorkPlaceManager", WorkPlaceManager);
            
            m_AccessManager = AccessManager;
            m_WorkPlaceManager = WorkPlaceManager;
            // Until Dispose runs, the access manager holds a reference to this object through the
            // handler.
            m_AccessManager.PropertyChanged += AccessManagerOnPropertyChanged;
        }
        #endregion Constructors

        #region Methods
        public IValue<bool> IsAccessManagerAgentReady
        {
            get { return m_AccessManager.IsAgentReady; }
        }

        public ObservableCollection<IUser> Users
        {
            get { return m_AccessManager.Users; }
        }

        public ObservableCollection<IUser> AllUsers
        {
            get { return m_AccessManager.AllUsers; }
        }

        public ObservableCollection<IWorkPlaceInfo> WorkPlaces
        {
            get { return m_WorkPlaceManager.WorkPlaces; }
        }

        public IUser FindUser(Id<CUser> UserId)
        {
            return m_AccessManager.FindUser(UserId);
        }

        public void Dispose()
        {
            m_AccessManager.PropertyChanged -= AccessManagerOnPropertyChanged;
        }

        private void AccessManagerOnPropertyChanged(object Sender, PropertyChangedEventArgs PropertyChangedEventArgs)
        {
            string propertyName = PropertyChangedEventArgs.PropertyName;
            // The name is compared as a literal string, so renaming the access manager's property
            // stops the re-raised notification without any error. Every other property change is
            // ignored.
            if (propertyName != "IsAgentReady")
            {
                return;
            }

            RaisePropertyChanged("IsAccessManagerAgentReady");
        }
        #endregion Methods
    }
}
