/*
 * Holds a user log-out event info for the view; the constructor throws through Catel's argument
 * check when given null.
 */
using CoreCs.BaseTypes;
using ObraLix.Models.Pos.Json.Events;
using Catel;
using Catel.MVVM;

namespace ObraLix.ViewModels.Pos.Json.Events
{
    public class UserLogOutEventInfoViewModel : GkViewModelBase
    {
        private readonly IUserLogOutEventInfo m_UserLogOut;

        public UserLogOutEventInfoViewModel(IUserLogOutEventInfo UserLogOut)
        {
            Argument.IsNotNull(() => UserLogOut);
            
            this.m_UserLogOut = UserLogOut;
        }
    }
}
