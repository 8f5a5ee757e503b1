/*
 * Checkable model that exposes its readiness to scan as a nullable bool.
 */
#region Using Directives

using Catel.Data;

using CoreCli;
using CoreCli.Log;

using CoreCs.Values.common.Value;

#endregion

namespace ObraLix.Models.Configuration.Common
{
    public interface IScannable : ICheckable
    {
        /// <summary>
        /// The new modifier hides any inherited member of this name for callers using IScannable.
        /// </summary>
        new IValue<bool?> CheckIsReadyToScan { get; }
    }
}
