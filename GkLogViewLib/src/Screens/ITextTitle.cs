/*
 * Screen title provided as an observable string value.
 */
using CoreCs.Values.common.Value;
using LibCsServices.ScreenNavigation;

namespace GkLogViewLib.Screens
{
    public interface ITextTitle : IScreenTitle
    {
        IValue<string> Title { get; }
    }
}
