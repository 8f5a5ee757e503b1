using System.Windows;
using ObraLix.Services.FileDialog;
using CoreCli.Log;
using Catel.IO;

namespace GasKitUI.Services.FileDialog
{
    /// <summary>
    /// Базовый класс файловых сервисов
    /// <remarks>
    /// В приложении используются собсвенные реализации диалоговых окон,
    /// основанные на <see cref="System.Windows.Forms.CommonDialog" /> из-за того,
    /// что не все wpf-диалоги поддерживаются на тачскринных системах и лишены
    /// функционала, такого как многопоточность и т.д.
    /// Из-за того что при использовании <see cref="System.Windows.Forms.CommonDialog" />
    /// приходится каждый раз заполнять кучу свойств и делать различные приведения, реализовал базовый класс
    /// для решения указанной задачи
    /// </remarks>
    /// </summary>
    public abstract class FileServiceBase : IFileSupport
    {
        #region Constructors

        /// <summary>
        /// Конструктор.
        /// </summary>
        protected FileServiceBase(Window Window, ILog Log)
        {
            Catel.Argument.IsNotNull("Window", Window);
            Catel.Argument.IsNotNull("Log", Log);

            m_Window = Window;
            m_Log = Log;

            AddExtension = true;
            CheckFileExists = false;
            CheckPathExists = true;
            FilterIndex = 1;
            ValidateNames = true;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Окно, в котором будет вызываться диалоговое окно
        /// </summary>
        protected Window Window { get { return m_Window; } }

        #endregion

        #region Interface IFileSupport

        /// <summary>
        ///   Имя файла, с которым будет вызвано окно. Если файл не был определен, в это поле записывается рекомендуемое имя (По умолчанию "")
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        ///   Строка фильтрации файлов. E.g. "Text files (*.txt)|*.txt|Log files (*.log)|*.log|All files (*.*)|*.*"
        /// </summary>
        public string Filter { get; set; }

        /// <summary>
        ///   Гарантирует, что расширение будет добавлено к имени файла, если пользователь его пропустил (По умолчанию true)
        /// </summary>
        public bool AddExtension { get; set; }

        /// <summary>
        ///   Указывает существующий файл (По умолчанию false)
        /// </summary>
        public bool CheckFileExists { get; set; }

        /// <summary>
        ///   Указывает существующий путь (По умолчанию true)
        /// </summary>
        public bool CheckPathExists { get; set; }

        /// <summary>
        ///   Определяет индекс фильтра, который выбран. 1 - первый элемент (По умолчанию 1)
        /// </summary>
        public int FilterIndex { get; set; }

        /// <summary>
        ///   Директория, в которой будет открыто окно (По умолчанию текущая, но не Debug, а та, в которой запущено приложение)
        /// </summary>
        public string InitialDirectory { get; set; }

        /// <summary>
        ///   Заголовок окна
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        ///   Указывает, что имена файлов должны содержать только допустимые символы Win32 (По умолчанию true)
        /// </summary>
        public bool ValidateNames { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Конфигурация диалогового окна с учетом общих для файловых диалоговых окон параметров.
        /// </summary>
        /// <param name="FileDialog">Диалоговое окно</param>
        protected void ConfigureFileDialog(Microsoft.Win32.FileDialog FileDialog)
        {
            if(FileDialog == null)
            {
                Logs.Warning(m_Log, "Can't configure FileDialog: FileDialog is null");
                return;
            }

            var Directory = string.Empty;
            if(!string.IsNullOrEmpty(InitialDirectory))
            {
                Directory = Path.AppendTrailingSlash(InitialDirectory);
            }

            FileDialog.Filter = Filter;
            FileDialog.FileName = FileName;
            FileDialog.AddExtension = AddExtension;
            FileDialog.CheckFileExists = CheckFileExists;
            FileDialog.CheckPathExists = CheckPathExists;
            FileDialog.FilterIndex = FilterIndex;
            FileDialog.InitialDirectory = Directory;
            FileDialog.Title = Title;
            FileDialog.ValidateNames = ValidateNames;
        }
        #endregion

        #region Fields

        private readonly Window m_Window;
        private readonly ILog m_Log;

        #endregion
    }
}
