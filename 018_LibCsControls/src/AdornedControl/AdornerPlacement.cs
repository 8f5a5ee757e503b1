namespace LibCsControls.AdornedControl
{
    public enum AdornerPlacement
    {
        Inside = 1,
        Outside = 2,
        Across = 3
    }
}
