namespace VelveTo.Office.Goods.Logs
{
    /// <summary>
    /// Интерфейс для работы со сменой
    /// </summary>
    public interface IGkShift
    {
        /// <summary>
        /// получение Id смены
        /// </summary>
        /// <returns></returns>
        uint GetId();

        /// <summary>
        /// Время открытия смены
        /// </summary>
        /// <returns>unix-время открытия смены</returns>
        double? GetTimeStamp();

        /// <summary>
        /// имя смены
        /// </summary>
        /// <returns>имя смены</returns>
        string GetName();
    }
}
