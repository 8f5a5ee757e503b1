using System;

namespace GasKitUI.Services.FileDialog
{
    using System.Windows;
    using Microsoft.Win32;
    using CoreCli.Log;
    using ObraLix.Services.FileDialog;

    /// <summary>
    /// Файл. Открытый.
    /// </summary>
    /// <remarks>
    /// В приложении используются собсвенные реализации диалоговых окон,
    /// основанные на <see cref="System.Windows.Forms.CommonDialog" /> из-за того,
    /// что не все wpf-диалоги поддерживаются на тачскринных системах и лишены
    /// функционала, такого как многопоточность и т.д.
    /// Из-за того что при использовании <see cref="System.Windows.Forms.CommonDialog" />
    /// приходится каждый раз заполнять кучу свойств и делать различные приведения, реализовал
    /// базовый класс <see cref="FileServiceBase" /> класс.
    /// </remarks>
    public class OpenFileDialog : FileServiceBase, IOpenFileDialog
    {
        /// <summary>
        /// Лог.
        /// </summary>
        private readonly ILog m_Log;
        #region Constructors

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="Window">Подоконник</param>
        /// <param name="Log">Лог</param>
        public OpenFileDialog(Window Window, ILog Log) : base(Window, Log)
        {
            Catel.Argument.IsNotNull("Log", Log);

            m_Log = Log;
        }
        #endregion

        #region Interface IOpenFileDialog

        /// <summary>
        ///   Имена файлов, которые пользователь выбрал для открытия
        /// </summary>
        public string[] FileNames { get; private set; }

        /// <summary>
        ///   Разрешает выбор множества файлов (По умолчанию false)
        /// </summary>
        public bool IsMultiSelect { get; set; }

        /// <summary>
        /// Показать окно выбора файлов для открытия и ждать, пока юзер один выберет
        /// </summary>
        public virtual bool DetermineFile()
        {
            var Dialog = new Microsoft.Win32.OpenFileDialog();

            ConfigureFileDialog(Dialog);
            Dialog.Multiselect = IsMultiSelect;

            try
            {
                var Result = Dialog.ShowDialog(Window) ?? false;
                if (Result)
                {
                    FileName = Dialog.FileName;
                    FileNames = Dialog.FileNames;
                }
                else
                {
                    FileName = null;
                    FileNames = null;
                }
                return Result;
            }
            catch (Exception Ex)
            {
                FileName = null;
                FileNames = null;
                Logs.Warning(m_Log, "Exception while opening open file dialog: " + Ex);
                return false;
            }
        }
        #endregion
    }
}
