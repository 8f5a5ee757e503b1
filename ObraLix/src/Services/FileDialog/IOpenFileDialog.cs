/*
 * Open-file dialog that adds multi-select and a read-only FileNames array. Its DetermineFile
 * carries an Obsolete warning.
 */
using System;

namespace ObraLix.Services.FileDialog
{
    public interface IOpenFileDialog : IFileSupport
    {
        bool   IsMultiSelect { get; set; }
        string[] FileNames { get; }

        [Obsolete("use Implementation.DetermineFile")]
        bool DetermineFile();
    }
}
