/*
 * Creates User model items through the ConfigurationItemFactory base, naming the concrete User
 * class as the type to build and supplying a sound trigger factory alongside it.
 */
using System.Diagnostics.CodeAnalysis;
using Catel;
using CoreCs.BaseTypes;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.User;
using ObraLixImpl.Models.Configuration.Common.impl;


namespace ObraLixImpl.Models.Configuration.User.impl
{
    [ExcludeFromCodeCoverage]
    public class UserFactory : ConfigurationItemFactory<IUser, CUser>, IUserFactory
    {
        private readonly ISoundTriggerFactory m_SoundTriggerFactory;
        public UserFactory( ISoundTriggerFactory SoundTriggerFactory ) : base( typeof( Models.Configuration.User.impl.User ) )
        {
            Argument.IsNotNull("SoundTriggerFactory",SoundTriggerFactory);
            m_SoundTriggerFactory = SoundTriggerFactory;
        }

        /// <summary>
        /// Supplies the additional parameters the base factory asks for. The array holds only the
        /// sound trigger factory, which the constructor checks is not null.
        /// </summary>
        protected override object[] GetAdditionalParams()
        {
            return new object[] {m_SoundTriggerFactory };
        }

    }

}
