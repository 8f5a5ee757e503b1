/*
 * Builds an ISoundTrigger for a user from the user id, an item id, the user configurator and a
 * log.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;

namespace ObraLix.Models.Configuration.User {
	public interface ISoundTriggerFactory {
		ISoundTrigger CreateItem( Id<CoreCs.BaseTypes.CUser> UserId, Id<CoreCs.BaseTypes.CMisc> Id, VelveTo.Configurator.IGkUserConfigurator GkUserConfigurator, ILog Log );
	}
}
