/*
 * Model of one login card number of a user, addressed by user id and index. It reads the number
 * when constructed and on each Update by fetching the user and asking for the number at its index.
 * SetNumber forwards the new value to the configurator and does not change the local value.
 */
using Catel;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.User;
using ObraLix.Models.Helpers;

namespace ObraLixImpl.Models.Configuration.User.impl
{
    using CoreCli;
    using CoreCs.BaseTypes;

    internal class LoginCardNumber : ILoginCardNumber
    {
        #region Fields
        private readonly IGkUserConfigurator m_GkUserConfigurator;
        private readonly Id<CUser> m_UserId;
        private readonly uint m_Index;

        private readonly ValidatableValue<string> m_Number = new ValidatableValue<string>(); 
        #endregion

        #region .Ctor-s
        public LoginCardNumber(Id<CUser> UserId, IGkUserConfigurator GkUserConfigurator, uint Index)
        {
            // Catel throws ArgumentNullException for a null configurator, before anything is
            // stored.
            Argument.IsNotNull("GkUserConfigurator", GkUserConfigurator);
            Argument.IsNotNull("Index", Index);

            m_GkUserConfigurator = GkUserConfigurator;
            m_UserId = UserId;
            m_Index = Index;

            // Update needs all three fields, so it is called only after they are assigned.
            Update();
        }
        #endregion

        #region ILoginCardNumber Properties

        public IValidatableValue<string> Number
        {
            get { return m_Number; }
        }

        public uint Index
        {
            get { return m_Index; }
        }
        #endregion

        #region Implementation of IUpdatable
        public void Update()
        {
            var user = m_GkUserConfigurator.FetchItem(m_UserId) as IGkUser;
            // An unknown user leaves Number with its previous value, which is empty right after
            // construction.
            if (user == null) return;

            user.GetLoginCardNumber(Index, m_Number);
        }
        #endregion

        #region ILoginCardNumber Methods
        public Result SetNumber(string Number)
        {
            // The change shows in Number only after the next Update.
            return m_GkUserConfigurator.SetLoginCardNumber(m_UserId, Index, Number);
        }
        #endregion
    }
}
