namespace GasKitUI.Services.FileDialog.factory
{
    using System.Windows;
    using CoreCli.Log;
    using ObraLix.Services.FileDialog;

    /// <summary>
    /// Фабрика, создающая файловые диалоговые окна, инициализируя их необходимыми параметрами,
    /// которые для текущей реализации являются общими
    /// </summary>
    /// <remarks>
    /// Фабрика точно может создавать диалоговые окна для сохранения, открытия файлов и выбора директорий.
    /// Сделано с расчетом на то, что в будущем может потребоваться реализация на что-то другое,
    /// отличное от оберток
    /// <see cref="System.Windows.Forms.CommonDialog" />
    /// </remarks>
    public class FileDialogFactory : IFileDialogFactory
    {
        #region Constructors

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="Window">Окно, в котором будет вызываться диалоговое окно</param>
        /// <param name="Log">Лог</param>
        public FileDialogFactory(Window Window, ILog Log)
        {
            m_Window = Window;
            m_Log = Log;
        }

        #endregion

        #region Interface IFileDialogFactory

        /// <summary>
        ///   Создать окно выбора файла для открытия
        /// </summary>
        /// <returns>Окно выбора файла для открытия</returns>
        public IOpenFileDialog CreateOpenFileDialog()
        {
            return new OpenFileDialog(m_Window, m_Log.DuplicateAdd("OpenFileService"));
        }

        /// <summary>
        ///   Создать окно выбора файла для сохранения
        /// </summary>
        /// <returns>Окно выбора файла для сохранения</returns>
        public ISaveFileDialog CreateSaveFileDialog()
        {
            return new SaveFileDialog(m_Window, m_Log.DuplicateAdd("SaveFileService"));
        }

        /// <summary>
        ///   Создать окно выбора директории для открытия
        /// </summary>
        /// <returns>Окно выбора директории для открытия</returns>
        public IOpenDirectoryDialog CreateOpenDirectoryDialog()
        {
            return new OpenDirectoryDialog(m_Window, m_Log.DuplicateAdd("OpenDirectoryService"));
        }

        #endregion

        #region Fields

        private readonly Window m_Window;
        private readonly ILog m_Log;

        #endregion
    }
}
