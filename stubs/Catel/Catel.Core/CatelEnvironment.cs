// Stand-in for Catel (Catel.Core): process-wide switches.
namespace Catel
{
    public static class CatelEnvironment
    {
        /// <summary>While true, models raise no PropertyChanged events.</summary>
        public static bool DisablePropertyChangeNotifications { get; set; }
    }
}
