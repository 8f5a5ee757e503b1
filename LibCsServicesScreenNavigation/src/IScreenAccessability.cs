namespace LibCsServices.ScreenNavigation {
    using CoreCli;

    using LibCommonCs.Observable;

    public interface IScreenAccessability : IObservableObject {
        /// <summary>
        /// Gets a value indicating whether this instance can be accessed (based on license/business specific)
        /// </summary>
        Result CanOpen { get; }

        /// <summary>
        /// Gets a value indicating whether this screen can be closed 
        /// (it can return Result value so that it can implement how and when the screen can or can't be closed)
        /// </summary>
        Result CanClose { get; }
    }
}
