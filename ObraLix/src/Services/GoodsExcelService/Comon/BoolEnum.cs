/*
 * Two-value enum for true and false, where True has underlying value 0 and False has 1.
 */
namespace ObraLix.Services.GoodsExcelService.Comon
{
    public enum BoolEnum
    {
        True,
        False
    }
}
