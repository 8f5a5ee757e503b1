namespace ObraLix.Models.Pos.Manager
{
    /// <summary>
    /// Сведения о готовности менеджера АПК (ресива).
    /// </summary>
    public interface IPosManagerInfo
    {
        /// <summary>
        /// Готовность агента.
        /// </summary>
        bool IsAgentReady
            {get;}

        /// <summary>
        /// Готовность всех подчинённых менеджеров.
        /// </summary>
        bool AreManagersReady
            {get;}

        /// <summary>
        /// Готовность всех менеджеров агента.
        /// </summary>
        bool AreCliManagersReady
            {get;}
    }//IPosManagerInfo
}//ObraLix.Models.Pos.Manager
