/*
 * Row view model for service fueler workplaces that adds the id, comment and device identifier to
 * the base item's state and commands.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.ServiceFuelerWp;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Configuration.ServiceFuelerWp
{
    public class ServiceFuelerWpListItemViewModel
        : ConfiguratorModelListItemViewModelBase< Models.Configuration.ServiceFuelerWp.IServiceFuelerWp, CWorkPlace >
    {
    #region ctor

        public ServiceFuelerWpListItemViewModel( IConfiguratorModelContext<IServiceFuelerWp, CWorkPlace> ServiceFuelerWp, IGkCommandFactory GkCommandFactory )
            : base( ServiceFuelerWp, GkCommandFactory )
        {
        }

    #endregion ctor

    #region props

        /// <summary>
        /// The cast selects the Id declared by IIdentifiable&lt;CWorkPlace&gt;, so this returns
        /// that interface's typed Id.
        /// </summary>
        public Id<CWorkPlace> Id { get { return ( (IIdentifiable<CWorkPlace>)Item ).Id; } }

        /// <summary>
        /// Returns the item's live value object, so bindings follow later edits.
        /// </summary>
        public IValue<string> Comment { get { return Item.Comment; } }

        public IValue<string> DeviceIdentificator { get { return Item.DeviceIdentificator; } }

    #endregion props
    }
}
