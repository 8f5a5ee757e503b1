// Stand-in for Catel (Catel.MVVM): file open and save dialogs as services.
using Microsoft.Win32;

namespace Catel.Services
{
    public interface IFileSupport
    {
        string FileName { get; set; }

        string Filter { get; set; }

        string InitialDirectory { get; set; }

        bool CheckFileExists { get; set; }

        bool CheckPathExists { get; set; }

        bool ValidateNames { get; set; }

        /// <summary>Shows the dialog; true when the user chose a file, which is then in FileName.</summary>
        bool DetermineFile();
    }

    public interface IOpenFileService : IFileSupport
    {
        string[] FileNames { get; }

        bool IsMultiSelect { get; set; }
    }

    public interface ISaveFileService : IFileSupport
    {
    }

    public abstract class FileServiceBase : IFileSupport
    {
        protected FileServiceBase()
        {
            CheckPathExists = true;
            ValidateNames = true;
        }

        public string FileName { get; set; }

        public string Filter { get; set; }

        public string InitialDirectory { get; set; }

        public bool CheckFileExists { get; set; }

        public bool CheckPathExists { get; set; }

        public bool ValidateNames { get; set; }

        public abstract bool DetermineFile();

        protected bool Show(FileDialog dialog)
        {
            dialog.FileName = FileName ?? string.Empty;
            dialog.Filter = Filter ?? string.Empty;
            if (!string.IsNullOrEmpty(InitialDirectory))
                dialog.InitialDirectory = System.Environment.ExpandEnvironmentVariables(InitialDirectory);
            dialog.CheckFileExists = CheckFileExists;
            dialog.CheckPathExists = CheckPathExists;
            dialog.ValidateNames = ValidateNames;
            if (dialog.ShowDialog() != true)
                return false;
            FileName = dialog.FileName;
            return true;
        }
    }

    public class OpenFileService : FileServiceBase, IOpenFileService
    {
        public string[] FileNames { get; private set; } = new string[0];

        public bool IsMultiSelect { get; set; }

        public override bool DetermineFile()
        {
            var dialog = new OpenFileDialog { Multiselect = IsMultiSelect };
            if (!Show(dialog))
                return false;
            FileNames = dialog.FileNames;
            return true;
        }
    }

    public class SaveFileService : FileServiceBase, ISaveFileService
    {
        public override bool DetermineFile()
        {
            return Show(new SaveFileDialog());
        }
    }
}
