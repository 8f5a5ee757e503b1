/*
 * Settable options shared by the open-file and save-file dialogs, which both extend this contract.
 * They cover the initial directory, title, filter and filter index, existence and name validation
 * switches, and the chosen file name.
 */
namespace ObraLix.Services.FileDialog
{
    public interface IFileSupport
    {
        // Common
        string InitialDirectory { get; set; }
        string Title { get; set; }
        string Filter { get; set; }
        bool AddExtension { get; set; }
        bool CheckFileExists { get; set; }
        bool CheckPathExists { get; set; }
        int  FilterIndex { get; set; }

        string FileName { get; set; }

        bool ValidateNames { get; set; }
    }
}
