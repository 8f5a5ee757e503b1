/*
 * Builds the work place manager around a given source object. The dispatcher service is supplied
 * once to this factory, and every manager it creates receives that same instance.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.Services;
using VelveTo.WorkPlaces;
using ObraLix.Models.WorkPlaceManager;
using ObraLix.Models.WorkPlaceManager.factories;
using ObraLixImpl.Models.WorkPlaceManager.impl;
using Catel;

namespace ObraLixImpl.Models.WorkPlaceManager.factories
{
    [ExcludeFromCodeCoverage]
    public class WorkPlaceManagerFactory : IWorkPlaceManagerFactory
    {
        #region Поля

        private readonly IDispatcherService m_DispatcherService;

        #endregion

        #region Конструкторы

        public WorkPlaceManagerFactory(IDispatcherService DispatcherService)
        {
            Argument.IsNotNull("DispatcherService", DispatcherService);

            m_DispatcherService = DispatcherService;
        }

        #endregion

        #region Методы

        public IWorkPlaceManager Create(IGkWorkPlaceManager GkWorkPlaceManager)
        {
            // The source is not checked here; the manager's constructor throws if it is null.
            // Callers own the returned manager and should Dispose it, which detaches it from the
            // source's event.
            return new ObraLixImpl.Models.WorkPlaceManager.impl.WorkPlaceManager(GkWorkPlaceManager, m_DispatcherService);
        }

        #endregion
    }
}
