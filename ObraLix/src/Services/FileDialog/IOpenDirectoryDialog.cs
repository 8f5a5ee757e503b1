/*
 * Directory dialog whose DetermineDirectory is marked Obsolete, so every call site gets a compiler
 * warning.
 */
using System;

namespace ObraLix.Services.FileDialog
{
    public interface IOpenDirectoryDialog : IDirectorySupport
    {
        [Obsolete("use Implementation.DetermineDirectory")]
        bool DetermineDirectory();
    }
}
