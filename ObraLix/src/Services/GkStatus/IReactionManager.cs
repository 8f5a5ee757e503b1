/*
 * Declares reaction lookup for GkEvents messages: resolvers and the manager share one GetReaction
 * signature, and the configurator lets resolvers be added or removed.
 */
namespace ObraLix.Services.GkStatus
{
    public interface IReactionManager
    {
        System.Action GetReaction(MessageData<GkEvents> Message, System.Action ReactionCallback);
    }

    public interface IReactionManagerConfigurator : IReactionManager
    {
        void Add(IReactionResolver Reaction);

        bool Remove(IReactionResolver Reaction);
    }

    public interface IReactionResolver
    {
        System.Action GetReaction(MessageData<GkEvents> Message, System.Action ReactionCallback);
    }
}
