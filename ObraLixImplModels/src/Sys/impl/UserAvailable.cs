/*
 * Wraps the user that the access manager returns as available for this model's Id, filling the
 * shared user fields as soon as it is constructed.
 */
using CoreCs.Values.common.Value;
using VelveTo.AccessManager;
using CoreCs.BaseTypes;

namespace ObraLixImpl.Models.Sys.impl
{
    public class UserAvailable : UserCommonBase
    {
        public UserAvailable(Id<CUser> UserId, IValue<Id<CWorkPlace>> CurrentWorkPlaceId, IGkAgentAccessManager AccessManager)
            : base(UserId, CurrentWorkPlaceId, AccessManager)
        {
            // Runs once the base has stored the Id, current workplace value and access manager.
            Update();
        }

        protected override void UpdateImpl(IGkAgentAccessManager ItemSource)
        {
            var user = ItemSource.GetAvailableUserById(Id);
            DoUpdateDo(user);
        }
    }
}
