namespace GasKitUI.Services.FileDialog
{
    using System;
    using System.Windows;
    using System.Windows.Forms;
    using CoreCli.Log;
    using ObraLix.Services.FileDialog;

    /// <summary>
    /// Директория, открытая. Файл.
    /// </summary>
    /// <remarks>
    /// В приложении используются собсвенные реализации диалоговых окон,
    /// основанные на <see cref="System.Windows.Forms.CommonDialog" /> из-за того,
    /// что не все wpf-диалоги поддерживаются на тачскринных системах и лишены
    /// функционала, такого как многопоточность и т.д.
    /// </remarks>
    public class OpenDirectoryDialog : IOpenDirectoryDialog
    {
        /// <summary>
        /// Подоконник.
        /// </summary>
        private readonly Window m_Window;

        /// <summary>
        /// Лог.
        /// </summary>
        private readonly ILog m_Log;
        
        #region Constructors

        /// <summary>
        /// Конструктор.
        /// </summary>
        public OpenDirectoryDialog(Window Window, ILog Log)
        {
            Catel.Argument.IsNotNull("Log", Log);

            m_Window = Window;
            m_Log = Log;
        }
        #endregion

        /// <summary>
        /// Метод заполнения и инициализации окна, а также вызова у него метода отображения
        /// </summary>
        /// <returns>Результат выполнения диалогового окна</returns>
        public bool DetermineDirectory()
        {
            //ВАЖНО! Используем не CommonDialog (в отличие от FileDialog), а встроенный в .NET FolderBrowserDialog
            var DirDialog = new FolderBrowserDialog();

            DirDialog.Description = Desription;
            DirDialog.SelectedPath = SelectedPath;
            DirDialog.ShowNewFolderButton = ShowNewFolderButton;
            try
            {
                //Почему-то обертка CommonDialog (базовая для OpenFileDialog) хочет принимать IWin32Window, в то время как
                //FolderBrowserDialog его принимает. Соотвественно, олдскульный метод, основанный на использовании Handle'a окна
                //оказывается нерабочим. Вместо этого метод обработки OnShowDialog отреагировал другим способом.
                //https://connect.microsoft.com/VisualStudio/feedback/details/520751/wpf-openfiledialog-troubles-talking-with-win32-owner
                var Result = DirDialog.ShowDialog(m_Window.GetIWin32Window());
                if(IsResultSuccessfull(Result))
                {
                    SelectedPath = DirDialog.SelectedPath;
                }
                else
                {
                    SelectedPath = null;
                }
                return IsResultSuccessfull(Result);
            }
            catch(Exception Ex)
            {
                Logs.Warning(m_Log, "Exception while opening open file dialog: " + Ex);
                SelectedPath = null;
                return false;
            }
            finally
            {
                DirDialog.Dispose();
            }
        }

        /// <summary>
        ///   Показывать кнопку создания нового каталога
        /// </summary>
        public bool ShowNewFolderButton { get; set; }

        /// <summary>
        ///   Путь к директории
        /// </summary>
        public string SelectedPath { get; set; }

        /// <summary>
        ///   Заголовок окна
        /// </summary>
        public string Desription { get; set; }

        private bool IsResultSuccessfull(DialogResult Result)
        {
            //True = OK, ShowDialog()==true; Yes, ShowDialog() == true, see MessageBoxButton
            return Result == DialogResult.OK || Result == DialogResult.Yes;
        }
    }
}
