namespace LibCsServices.ScreenNavigation {
    /// <summary>
    /// A Way to let a screen inform the underlying mechanism that it is done
    /// </summary>
    public interface IScreenTask {
        bool IsFinished { get; }

        void SetFinished();
    }
}
