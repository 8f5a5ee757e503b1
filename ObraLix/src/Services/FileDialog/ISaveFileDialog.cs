/*
 * Save-file dialog whose DetermineFile, unlike the open dialog's, is not marked obsolete.
 */
namespace ObraLix.Services.FileDialog
{
    public interface ISaveFileDialog : IFileSupport
    {
        bool DetermineFile();
    }
}
