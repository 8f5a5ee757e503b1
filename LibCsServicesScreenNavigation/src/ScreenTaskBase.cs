namespace LibCsServices.ScreenNavigation
{
    using ObraLix.Helpers;

    /// <summary>
    /// Base for tasks for navigation
    /// </summary>
    public class ScreenTaskBase : IScreenTask
    {
        /// <summary>
        /// Indicates task is finished
        /// </summary>
        public bool IsFinished { get; private set; }

        /// <summary>
        /// Mark screen as finished
        /// </summary>
        public void SetFinished()
        {
            this.IsFinished = true;
        }
    }
}
