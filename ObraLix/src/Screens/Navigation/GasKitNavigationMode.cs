namespace ObraLix.Screens.Navigation
{
    /// <summary>
    /// Режим навигации: по пути текущего экрана (Pos/..., Configuration/...)
    /// </summary>
    public enum GasKitNavigationMode
    {
        Unknown,
        Pos,
        Configuration
    }
}
