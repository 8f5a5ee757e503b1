/*
 * Lists three mask kinds: any input, integer input and decimal input.
 */
namespace LibCsControls.Behaviors
{
    public enum MaskType
    {
        Any,
        Integer,
        Decimal
    }
}
