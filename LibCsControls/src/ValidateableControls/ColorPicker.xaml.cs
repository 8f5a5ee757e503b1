/*
 * Names the two color picking modes and the two color sort orders.
 */
namespace LibCsControls.ValidateableControls
{
    public enum ColorMode { ColorPalette, ColorCanvas }
    public enum ColorSortingMode { Alphabetical, HueSaturationBrightness }
}
