using VelveTo;
using ICommUser = VelveTo.IGkUser;
using CoreCs.BaseTypes;

namespace VelveTo.Common.impl
{
    /// <summary>
    /// This class is intended to use in managed code as a wrapper, when some common code expects 
    /// CUserPtr, IdPtr or method returning CUserPtr in the managed code.
    /// </summary>
    public class CUserCli : ICommUser
    {
        protected Id<CUser> m_UserId;
        protected string m_UserName;

        public CUserCli(Id<CUser> Id,
                        string Name)
        {

            m_UserId = Id;
            m_UserName = Name;
        }

        public CUserCli()
        {
        }

        public virtual Id<CUser> GetId()
        {
            return m_UserId;
        }

        public virtual string GetName()
        {
            return m_UserName;
        }
    }

}
