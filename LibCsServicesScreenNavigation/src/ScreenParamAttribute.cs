namespace LibCsServices.ScreenNavigation
{
    using System;

    /// <summary>
    /// Attribute to bind parameter with param for screen when passing params
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ScreenParamAttribute : Attribute
    {
        /// <summary>
        /// Param's name to be bound with particular propety 
        /// </summary>
        public string ParamName { get; set; }

        /// <summary>
        /// Sets property Requied - if attribute presents but such param is not found when setting screen params - error will be raised and Screen.CheckCanOpen() and Screen.Open() will aport with error
        /// </summary>
        public bool Required { get; set; }

        /// <summary>
        /// C-TOR
        /// </summary>
        /// <param name="ParamName">Param's name to be bound with particular propety </param>
        /// <param name="Required">Sets property Requied - if attribute presents but such param is not found when setting screen params - error will be raised and Screen.CheckCanOpen() and Screen.Open() will aport with error. Optional - default params is "True"</param>
        public ScreenParamAttribute(string ParamName, bool Required = true)
        {
            this.ParamName = ParamName;
            this.Required = Required;
        }
    }
}
