using LibCsControls;
using LibCsControls.ValidateableControls;
namespace GasKitUI.Views.Pos.GoodsReturn
{
    public partial class GoodsReturnWithoutChequeView
    {
    }
}
