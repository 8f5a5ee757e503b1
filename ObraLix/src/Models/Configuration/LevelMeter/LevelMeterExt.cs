namespace ObraLix.Models.Configuration.LevelMeter
{
    /// <summary>
    /// LevelMeter expansions.
    /// </summary>
    public static class LevelMeterExt
    {
        /// <summary> 
        /// Является ли объект нулевым. 
        /// </summary>
        /// <param name="LevelMeter">Проверяемый объект.</param>
        /// <returns>
        /// TRUE - объект является нулевым.
        /// FALSE - объект не является нулевым.
        /// </returns>
        public static bool IsNullObject(this ILevelMeter LevelMeter)
        {
            return ReferenceEquals(LevelMeter, NullLevelMeter.Instance);
        }
    }
}
