using System.Diagnostics.CodeAnalysis;
using System.Windows;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using ObraLix.ViewModels.Pos.GoodsReturn;
namespace GasKitUI.Views.Pos.GoodsReturn
{
    public partial class GoodsReturnWithoutChequeView
    {
    }
}
