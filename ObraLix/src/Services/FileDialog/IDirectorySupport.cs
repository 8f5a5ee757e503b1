/*
 * Settable directory-picker options: description text, selected path and a new-folder button
 * toggle.
 */
namespace ObraLix.Services.FileDialog
{
    public interface IDirectorySupport
    {
        string Desription { get; set; }
        string SelectedPath { get; set; }
        bool ShowNewFolderButton { get; set; }
    }
}
