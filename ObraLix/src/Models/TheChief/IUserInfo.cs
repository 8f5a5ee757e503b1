/*
 * Exposes a user id and a user name, each wrapped in IValue.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.TheChief
{
    public interface IUserInfo
    {
        IValue<Id<CUser>> UserId { get; }

        IValue<string> UserName { get; }
    }
}
