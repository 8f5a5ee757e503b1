/*
 * Workplace view: a typed id, its module name and a user comment.
 */
namespace VelveTo
{
    public interface IGkWorkPlace
    {
        CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CWorkPlace> GetId();

        string GetModuleName();

        string GetUserComment();
    }
}
