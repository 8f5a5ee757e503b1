/*
 * Converts RemainingFuelColumnHeaders values to and from the string keys that name the dynamic
 * grid cells, using the enum member name both ways.
 */
namespace ObraLix.ViewModels.Pos.RemainingFuel
{
    using Catel;

    public static class RemainingFuelExt
    {
        public static string ToPropertyId(this RemainingFuelColumnHeaders Header)
        {
            return Header.ToString();
        }

        public static RemainingFuelColumnHeaders FromPropertyId(this string HeaderProperty)
        {
            RemainingFuelColumnHeaders result;
            bool isSuccess = Enum<RemainingFuelColumnHeaders>.TryParse(HeaderProperty, out result);
            // A string that does not parse falls back to Undefined instead of throwing.
            return (isSuccess ? result : RemainingFuelColumnHeaders.Undefined);
        }
    }
}
