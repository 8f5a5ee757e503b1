/*
 * Gives workplace configuration a concrete configurator, passing the low-level workplace
 * configurator, the workplace factory, the dispatcher service and the log unchanged to the generic
 * base, with no behaviour of its own.
 */
namespace ObraLixImpl.Models.Configuration.WorkPlace.impl
{
    using Catel;
    using CoreCli;
    using CoreCs.BaseTypes;
    using CoreCs.Services;
    using VelveTo.Configurator.WorkPlace;
    using ObraLix.Models.Configuration.WorkPlace;
    using ObraLixImpl.Models.Configuration.Common.impl;

    internal class WorkPlaceConfigurator :
        Configurator<IWorkPlace, CWorkPlace>,
        IWorkPlaceConfigurator
    {
        #region Constructors
        public WorkPlaceConfigurator(
            IGkWorkPlaceConfigurator GkWorkPlaceConfigurator, IWorkPlaceFactory WorkPlaceFactory,
            IDispatcherService DispatcherService, CoreCli.Log.ILog Log)
            : base(GkWorkPlaceConfigurator, WorkPlaceFactory, DispatcherService, Log)
        {
        }
        #endregion
    }
}
