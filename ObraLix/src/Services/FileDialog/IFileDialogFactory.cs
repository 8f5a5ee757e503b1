/*
 * Creates the open-file, save-file and open-directory dialog contracts. Each creator is annotated
 * NotNull, so callers need no null check.
 */
using JetBrains.Annotations;

namespace ObraLix.Services.FileDialog
{
    public interface IFileDialogFactory
    {
        [NotNull]
        IOpenFileDialog CreateOpenFileDialog();
        [NotNull]
        ISaveFileDialog CreateSaveFileDialog();
        [NotNull]
        IOpenDirectoryDialog CreateOpenDirectoryDialog();
    }
}
