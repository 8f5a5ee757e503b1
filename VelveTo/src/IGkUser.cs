/*
 * Minimal user view: a typed user id and a name.
 */
namespace VelveTo
{
    public interface IGkUser
    {
        CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUser> GetId();

        string GetName();
    }
}
