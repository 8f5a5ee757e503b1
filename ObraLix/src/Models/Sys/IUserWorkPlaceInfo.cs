/*
 * Groups three read-only typed ids: user, user token and work place.
 */
using CoreCs.BaseTypes;

namespace ObraLix.Models.Sys
{
    public interface IUserWorkPlaceInfo
    {
        Id<CUser> UserId { get; }

        Id<CUserToken> UserToken { get; }

        Id<CWorkPlace> WorkPlaceId { get; }
    }
}
