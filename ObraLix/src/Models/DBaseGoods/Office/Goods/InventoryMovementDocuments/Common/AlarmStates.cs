/*
 * Grades a document or item on a scale that runs from Unknown, which is the default value, through
 * NoProblems and Warning to Error.
 */
namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common
{
    public enum AlarmStates
    {
        Unknown,
        NoProblems,
        Warning,
        Error
    }
}
