using System.Diagnostics.Contracts;

namespace LibCsServices.KeyboardNavigation.HintsManager
{
    public interface IHint
    {
        /// <summary> Text to show as hint </summary>
        string Text { [Pure] get; }

        /// <summary>
        /// Name of control
        /// </summary>
        string ControlName { [Pure] get; }

        /// <summary>
        /// If true, hint button will be moved with the shape when canvas elements redrawn 
        /// </summary>
        bool IsDynamic { [Pure] get; }

        /// <summary>
        /// If true, hint remains visible even it's not under cursor
        /// </summary>
        bool IsPersistent { [Pure] get; }
    }
}
