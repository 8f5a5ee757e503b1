/*
 * Mirrors the source manager's list of workplaces as an observable collection of WorkPlaceInfo
 * snapshots. The constructor subscribes to WorkPlacesChanged. Each time that event fires, the
 * whole list is rebuilt from GetWorkPlaces. The list stays empty until the first event after
 * construction. Dispose removes the handler.
 */
using System.Collections.ObjectModel;
using System;
using Catel.Collections;
using Catel.Data;
using CoreCs.Services;
using VelveTo;
using VelveTo.WorkPlaces;
using ObraLix.Models.Sys;
using ObraLix.Models.WorkPlaceManager;
using ObraLixImpl.Models.Sys.impl;
using Catel;

namespace ObraLixImpl.Models.WorkPlaceManager.impl
{
    internal class WorkPlaceManager : ModelBase, IWorkPlaceManager
    {
        #region Поля

        private readonly IGkWorkPlaceManager m_GkWorkPlaceManager;
        private readonly IDispatcherService m_DispatcherService;

        /// <summary>
        /// Exposed directly through WorkPlaces, so consumers watch this one instance for every
        /// rebuild.
        /// </summary>
        private readonly FastObservableCollection<IWorkPlaceInfo> m_WorkPlaces = new FastObservableCollection<IWorkPlaceInfo>();

        #endregion

        #region Конструкторы

        public WorkPlaceManager(IGkWorkPlaceManager GkWorkPlaceManager, IDispatcherService DispatcherService)
        {
            Argument.IsNotNull("GkWorkPlaceManager", GkWorkPlaceManager);
            Argument.IsNotNull("DispatcherService", DispatcherService);

            m_GkWorkPlaceManager = GkWorkPlaceManager;
            m_DispatcherService = DispatcherService;
            // The subscription holds this manager from the source's event until Dispose is called.
            m_GkWorkPlaceManager.WorkPlacesChanged += GkWorkPlaceManagerOnWorkPlacesChanged;
        }

        #endregion

        #region Методы

        private void GkWorkPlaceManagerOnWorkPlacesChanged(Object Sender, EventArgs EventArgs)
        {
            // Clear and the Adds happen while notifications are suspended, so observers are
            // notified after the block ends rather than once per change.
            using (m_WorkPlaces.SuspendChangeNotifications())
            {
                m_WorkPlaces.Clear();
                foreach (IGkWorkPlace workPlace in m_GkWorkPlaceManager.GetWorkPlaces())
                {
                    // Each entry is a snapshot taken now; it refreshes only on the next change
                    // event.
                    m_WorkPlaces.Add(new WorkPlaceInfo(workPlace));
                }
            }
        }

        public void Dispose()
        {
            m_GkWorkPlaceManager.WorkPlacesChanged -= GkWorkPlaceManagerOnWorkPlacesChanged;
        }

        #endregion

        #region Свойства

        public ObservableCollection<IWorkPlaceInfo> WorkPlaces
        {
            get { return m_WorkPlaces; }
        }

        #endregion
    }
}
