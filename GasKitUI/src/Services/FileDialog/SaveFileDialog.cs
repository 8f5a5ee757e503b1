using System;
using System.Windows;
using Microsoft.Win32;
using CoreCli.Log;
using ObraLix.Services.FileDialog;

namespace GasKitUI.Services.FileDialog
{
    /// <summary>
    /// Файл. Открытый.
    /// </summary>
    /// <remarks>
    /// В приложении используются собсвенные реализации диалоговых окон,
    /// основанные на <see cref="System.Windows.Forms.CommonDialog" /> из-за того,
    /// что не все wpf-диалоги поддерживаются на тачскринных системах и лишены
    /// функционала, такого как многопоточность и т.д.
    /// Из-за того что при использовании <see cref="System.Windows.Forms.CommonDialog" />
    /// приходится каждый раз заполнять кучу свойств и делать различные приведения, реализовал более общий класс
    /// <see cref="FileServiceBase" />. Т.к. сервис наследуется от <see cref="FileServiceBase" /> класса
    /// реализация выглядит довольно просто
    /// </remarks>
    public class SaveFileDialog : FileServiceBase, ISaveFileDialog
    {
        /// <summary>
        /// Лог.
        /// </summary>
        private readonly ILog m_Log;
        #region Constructors

        /// <summary>
        /// Конструктор.
        /// </summary>
        public SaveFileDialog(Window Window, ILog Log)
            : base(Window, Log)
        {
            Catel.Argument.IsNotNull("Log", Log);

            m_Log = Log;
        }
        #endregion

        #region Interface ISaveFileDialog

        /// <summary>
        /// Показать окно выбора файла для сохранения и ждать, пока юзер выберет путь
        /// </summary>
        public virtual bool DetermineFile()
        {
            var Dialog = new Microsoft.Win32.SaveFileDialog();

            ConfigureFileDialog(Dialog);

            try
            {
                var Result = Dialog.ShowDialog(Window) ?? false;
                if (Result)
                {
                    FileName = Dialog.FileName;
                }
                return Result;
            }
            catch (Exception Ex)
            {
                Logs.Warning(m_Log, "Exception while opening save file dialog: " + Ex);
                return false;
            }
        }
        #endregion
    }
}
