/*
 * Row read enumerator that adds MoveNextRow so reading can walk more than one row.
 */
namespace ObraLix.Services.GoodsExcelService.Comon.Reader
{
    internal interface IMultipleRowReadEnumerator : IRowReadEnumerator
    {
        bool MoveNextRow();
    }
}
