/*
 * Event payloads for user session changes. UsersUpdateInfo records one user's login, logout or
 * change together with the token involved. AccessManagerUpdateArg carries a batch of such records
 * in one event. UserStateUpdatedArg ties a user and a token to a workplace.
 */
using System;
using CoreCs.BaseTypes;

namespace VelveTo.AccessManager
{

public struct UsersUpdateInfo
{
    /// <summary>
    /// Kind of change a UsersUpdateInfo reports; the constructor takes it as given and checks it
    /// against neither id.
    /// </summary>
    public enum TChangeKind
    {
        UserLoggedIn,
        UserLoggedOut,
        UserChanged
    }
    public Id<CUser> UserId;
    public TChangeKind ChangeKind;
    public Id<CUserToken> UserToken;
    public UsersUpdateInfo(Id<CUser> UserId, TChangeKind ChangeKind, Id<CUserToken> UserToken)
    {
        this.UserId = UserId; 
        this.ChangeKind = ChangeKind; 
        this.UserToken = UserToken; 
    }
}

public class AccessManagerUpdateArg : EventArgs
{
    /// <summary>
    /// The list is kept by reference, so changes the sender makes to it later show through the
    /// event.
    /// </summary>
    public System.Collections.Generic.List<UsersUpdateInfo> UpdateInfo;
    public AccessManagerUpdateArg(System.Collections.Generic.List<UsersUpdateInfo> UpdateInfo)
    { 
		this.UpdateInfo = UpdateInfo; 
	}
}

public class UserStateUpdatedArg : EventArgs
{
    public Id<CUser> UserId;
    public Id<CUserToken> UserToken;
    public Id<CWorkPlace> WorkPlaceId;
    public UserStateUpdatedArg(Id<CUser> UserId, Id<CUserToken> UserToken, Id<CWorkPlace> WorkPlaceId)
    { 
		this.UserId = UserId; 
		this.UserToken = UserToken; 
		this.WorkPlaceId = WorkPlaceId; 
	}
}

} // namespace VelveTo.AccessManager
