/*
 * Carries a user id, a token id and a workplace id as event data. The constructor sets all three,
 * and the private setters keep them from being changed from outside afterwards.
 */
namespace ObraLix.Models.AccessManager
{
    using System;
    using CoreCs.BaseTypes;

    public class UserUpdateEventArgs : EventArgs
    {
        public UserUpdateEventArgs(Id<CUser> UserId, Id<CUserToken> UserToken, Id<CWorkPlace> WorkPlaceId)
        {
            Id = UserId;
            Token = UserToken;
            this.WorkPlaceId = WorkPlaceId;
        }

        public Id<CUser> Id { get; private set; }
        public Id<CUserToken> Token { get; private set; }
        public Id<CWorkPlace> WorkPlaceId { get; private set; }
    }
}
