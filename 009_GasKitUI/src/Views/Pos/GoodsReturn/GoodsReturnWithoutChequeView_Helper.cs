using LibCsControls;
using LibCsControls.ValidateableControls;
using LibCsControls.Validators;
using LibCsControls.Validators.StandardValidators;

namespace GasKitUI.Views.Pos.GoodsReturn
{
    public partial class GoodsReturnWithoutChequeView
    {
    }
}
