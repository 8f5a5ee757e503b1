namespace ObraLix.Json.SubEvents
{
    public interface ICfgParamChangeSubEventData
    {
        /// <summary>
        /// Имя параметра
        /// </summary>
        string ParamName{ get; set; }

        /// <summary>
        /// Новое значение
        /// </summary>
        string NewValue{ get; set; }

        /// <summary>
        /// Старое значение
        /// </summary>
        string OldValue{ get; set; }
    }
}
