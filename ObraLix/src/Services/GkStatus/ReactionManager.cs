/*
 * Holds an ordered list of reaction resolvers and picks a reaction for a status message by asking
 * them one by one. Add and Remove change the list, and GetReaction only reads it.
 */
using System.Collections.Generic;
using Catel;

namespace ObraLix.Services.GkStatus
{
    public class ReactionManager : IReactionManagerConfigurator, IReactionManager
    {
        #region Fields

        private readonly List<IReactionResolver> m_Reactions = new List<IReactionResolver>();

        #endregion Fields

        #region Methods

        #region Interface Implementation

        #region IReactionManager

        public System.Action GetReaction(MessageData<GkEvents> Message,
            System.Action ReactionCallback)
        {
            System.Action result = null;

            foreach(var reaction in m_Reactions)
            {
                // The first resolver, in the order added, that returns a non-null action wins, and
                // later resolvers are not asked. With no resolvers or no match the result is null.
                if((result = reaction.GetReaction(Message, ReactionCallback)) != null)
                    break;
            }

            return result;
        }

        public void Add(IReactionResolver Reaction)
        {
            // Duplicates are allowed. Remove takes out only the first matching entry and returns
            // false when none is found.
            m_Reactions.Add(Reaction);
        }

        public bool Remove(IReactionResolver Reaction)
        {
            return m_Reactions.Remove(Reaction);
        }
        #endregion

        #endregion Interface Implementation

        #endregion Methods
    }
}
