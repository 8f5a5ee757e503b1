/*
 * Describes a user as the access manager sees it. It has a typed user id and three names, each
 * written into an updatable value with a result code. It also has per-workplace permission checks
 * and a count plus index lookup of prohibited report forms.
 */
using System;

namespace VelveTo.AccessManager
{
    public interface IGkAccessManagerUser
    {
        CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUser> GetId();

        CoreCli.Result GetDisplayLoginName(LibCoreCli.IUpdatableValue<string> Value);

        CoreCli.Result GetFullName(LibCoreCli.IUpdatableValue<string> Value);

        CoreCli.Result GetNameForCheque(LibCoreCli.IUpdatableValue<string> Value);

        bool HavePermission(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CWorkPlace> WorkPlace, TAccessPermissions Value);

        uint GetProhibitReportFormsCount(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CWorkPlace> WorkPlace);

        CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CReportForm> GetProhibitReportForm(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CWorkPlace> WorkPlace, uint Index);
    }
}
