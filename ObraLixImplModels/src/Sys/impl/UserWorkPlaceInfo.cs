/*
 * Holds a fixed set of three identifiers: a user, a user token and a workplace. All three are set
 * only in the constructor. The private setters keep them unchanged for the object's lifetime.
 */
using CoreCs.BaseTypes;
using ObraLix.Models.Sys;

namespace ObraLixImpl.Models.Sys.impl
{
    public class UserWorkPlaceInfo : IUserWorkPlaceInfo
    {
        #region Конструкторы

        public UserWorkPlaceInfo(Id<CUser> UserId, Id<CUserToken> UserToken, Id<CWorkPlace> WorkPlaceId)
        {
            this.UserId = UserId;
            this.UserToken = UserToken;
            this.WorkPlaceId = WorkPlaceId;
        }

        #endregion

        #region Свойства

        public Id<CUser> UserId
        {
            get; 
            private set;
        }

        public Id<CUserToken> UserToken
        {
            get; 
            private set;
        }

        public Id<CWorkPlace> WorkPlaceId
        {
            get;
            private set;
        }

        #endregion
    }
}
