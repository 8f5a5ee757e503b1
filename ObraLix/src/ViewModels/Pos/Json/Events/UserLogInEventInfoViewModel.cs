/*
 * Holds a user log-in event info for the view; the constructor throws through Catel's argument
 * check when given null.
 */
using CoreCs.BaseTypes;
using ObraLix.Models.Pos.Json.Events;
using Catel;
using Catel.MVVM;

namespace ObraLix.ViewModels.Pos.Json.Events
{
    public class UserLogInEventInfoViewModel : GkViewModelBase
    {
        private readonly IUserLogInEventInfo m_UserLogInEventInfo;

        public UserLogInEventInfoViewModel(IUserLogInEventInfo UserLogInEventInfo)
        {
            Argument.IsNotNull(() => UserLogInEventInfo);
            
            this.m_UserLogInEventInfo = UserLogInEventInfo;
        }
    }
}
