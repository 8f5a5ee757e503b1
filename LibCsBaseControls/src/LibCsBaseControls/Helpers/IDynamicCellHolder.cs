namespace LibCsBaseControls.Helpers
{
    /// <summary>
    /// Marks the holder control that a dynamic grid cell wraps its content in, so that the helpers
    /// look through it to the cell's real control.
    /// </summary>
    public interface IDynamicCellHolder
    {
    }
}
