/*
 * Declares a holder of the current item and a configurator screen built on it. The screen exposes
 * its configurator and access controller and can save and open an item by typed id, returning a
 * Result.
 */
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;
using System.Runtime.CompilerServices;

namespace ObraLix.Screens.Configuration.Common
{
    public interface ICurrentItemInfo<TModel, TId>
        where TModel : class, IConfiguratorModel<TId> where TId : struct
    {
        TModel Current { get; }

        #pragma warning disable 1591
        /// <summary>
        /// Current has only a getter, so SetCurrent is the only way this contract offers to change
        /// it.
        /// </summary>
        void SetCurrent(TModel NewCurrent);
        #pragma warning restore 1591
    }

    public interface IConfiguratorScreen<TModel, TId> : IConfiguratorAccessController, ICurrentItemInfo<TModel, TId>, LibCsServices.ScreenNavigation.IScreen
        where TModel : class, IConfiguratorModel<TId> where TId : struct
    {
        IConfigurator<TModel, TId> Configurator { get; }

        CoreCli.Result SaveCurrentAndOpenItem(Id<TId> Id);
    }
}
