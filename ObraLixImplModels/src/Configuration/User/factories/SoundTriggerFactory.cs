/*
 * Builds a new SoundTrigger on each call by passing the user id, trigger id, configurator and log
 * straight to its constructor, which reads the trigger's data at once.
 */
namespace ObraLixImpl.Models.Configuration.User.factories
{
    using System.Diagnostics.CodeAnalysis;
    using VelveTo.Configurator;
    using ObraLix.Models.Configuration.User;
    using ObraLixImpl.Models.Configuration.User.impl;
    using CoreCs.BaseTypes;
    using CoreCli.Log;

    [ExcludeFromCodeCoverage]
    public class SoundTriggerFactory : ISoundTriggerFactory
    {
        public ISoundTrigger CreateItem(Id<CUser> UserId, Id<CMisc> Id, IGkUserConfigurator GkUserConfigurator, ILog Log)
        {
            return new SoundTrigger(UserId, Id, GkUserConfigurator, Log);
        }
    }
}
