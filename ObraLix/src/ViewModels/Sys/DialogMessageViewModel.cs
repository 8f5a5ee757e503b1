/*
 * Backs a question dialog. The constructor copies the request text and the focus choice from
 * DialogMessageParams, sets an empty title and the shared question icon, and registers OK and
 * Cancel commands. Both commands go through CloseViewModel, which stores true or false in
 * DialogResult before closing, so the caller reads the answer from DialogResult and not from the
 * close call. FocusOk and FocusCancel turn the focus choice into flags the view can bind to. The
 * icon is converted once, in the static constructor, and every instance reuses it.
 */
using System.Drawing;
using Catel.Data;
using Catel.MVVM;
using CoreCli;
using CoreCs.Services;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.Commands;
using SystemIcons = System.Drawing.SystemIcons;
using Interop = System.Windows.Interop.Imaging;
using Imaging = System.Windows.Media.Imaging;

namespace ObraLix.ViewModels.Sys
{
    /// <summary>
    /// Модель представления для информационного диалога
    /// </summary>
    public class DialogMessageViewModel 
        : GkViewModelBase
    {
        /// <summary>
        /// Фокус
        /// элемента
        /// управления
        /// диалога
        /// </summary>
        private readonly FocusElement m_Focus;
        
        /// <summary>
        /// Пиктограмма 
        /// запроса
        /// </summary>
        private static readonly System.Windows.Media.ImageSource m_QuestionImage;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="Params"></param>
        /// <param name="GkCommandFactory"></param>
        public DialogMessageViewModel(
            DialogMessageParams Params,
            IGkCommandFactory GkCommandFactory)
        {
            // Both arguments are checked before any property is touched.
            Catel.Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
            Catel.Argument.IsNotNull("Params", Params);

            // The title is always empty, so the dialog shows only the request text.
            Title
                =
                string.Empty;

            Request
                =
                Params.Request;
            m_Focus
                =
                Params.Focus;

            // OK closes the dialog with true, and Cancel closes it with false.
            RegisterCommand(OkCommand 
                = 
                GkCommandFactory.CreateCommand(
                    ()
                        =>
                        CloseViewModel(true),
                    "DialogMessageViewModel.OK")
                .Build());
            RegisterCommand(CancelCommand
                =
                GkCommandFactory.CreateCommand(
                    ()
                        =>
                        CloseViewModel(false),
                    "DialogMessageViewModel.Cancel")
                .Build());

            // The static constructor has already run by the time the first instance is built, so
            // this field is always filled here.
            Icon
                =
                m_QuestionImage;
        }

        /// <summary>
        /// Статическая инициализация
        /// пиктограммы сообщения
        /// запроса
        /// </summary>
        static DialogMessageViewModel()
        {
            // Converts the system question icon handle into a WPF image; Int32Rect.Empty takes the
            // whole icon, and FromEmptyOptions keeps its native size.
            m_QuestionImage
                =
                Interop.CreateBitmapSourceFromHIcon(
                    SystemIcons.Question.Handle,
                    System.Windows.Int32Rect.Empty,
                    Imaging.BitmapSizeOptions.FromEmptyOptions());
        }

        /// <summary>
        /// Фокус на элемент Yes
        /// </summary>
        public bool FocusOk { get { return m_Focus == FocusElement.Yes; } }

        /// <summary>
        /// Фокус на элемент No
        /// </summary>
        public bool FocusCancel { get { return m_Focus == FocusElement.No; } }

        #region Свойства

        /// <summary>
        /// Запрос
        /// </summary>
        public string Request
        {
            get { return GetValue<string>(RequestProperty); }
            set { SetValue(RequestProperty, value); }
        }
        /// <summary>
        /// The <see cref="Request" /> property's name.
        /// </summary>
        public static readonly PropertyData RequestProperty = RegisterProperty<DialogMessageViewModel, string>(model => model.Request, null);

        /// <summary>
        /// Иконка
        /// </summary>
        public System.Windows.Media.ImageSource Icon { get { return GetValue<System.Windows.Media.ImageSource>(IconProperty); } set { SetValue(IconProperty, value); } }
        /// <summary>
        /// The <see cref="Icon" /> property's name.
        /// </summary>
        public static readonly PropertyData IconProperty = RegisterProperty<DialogMessageViewModel, System.Windows.Media.ImageSource>(model => model.Icon, null);

        /// <summary>
        /// Результат
        /// диалога
        /// </summary>
        public bool DialogResult { get { return GetValue<bool>(DialogResultProperty); } set { SetValue(DialogResultProperty, value); } }
        /// <summary>
        /// The <see cref="DialogResult" /> property's name.
        /// </summary>
        public static readonly PropertyData DialogResultProperty = RegisterProperty<DialogMessageViewModel, bool>(vm => vm.DialogResult, false);
        #endregion

        /// <summary>
        /// A null argument maps to false, so OK gives DialogResult true, and Cancel or null gives
        /// false. The base close is passed null, which means the answer travels only through
        /// DialogResult. This method returns OK after closing.
        /// </summary>
        private CoreCli.Result CloseViewModel(bool? Res)
        {
            DialogResult
                =
                (Res == null) ? false : (bool)Res;

            base.CloseViewModel(null);

            return ResCode.Ok;
        }

        /// <summary>
        /// Команда
        /// ОК
        /// </summary>
        public ICommand OkCommand { get; private set; }

        /// <summary>
        /// Команда
        /// Отмена
        /// </summary>
        public ICommand CancelCommand { get; private set; }
    }

    /// <summary>
    /// Параметры
    /// отображения
    /// диалога
    /// </summary>
    public class DialogMessageParams
    {
        /// <summary>
        /// Only Request is checked for null. For any Focus value other than Yes or No, both FocusOk
        /// and FocusCancel are false.
        /// </summary>
        public DialogMessageParams(string Request, FocusElement Focus)
        {
            Catel.Argument.IsNotNull("Request", Request);

            this.Request
                =
                Request;
            this.Focus
                =
                Focus;
        }

        /// <summary>
        /// Запрос
        /// </summary>
        public string Request { get; private set; }

        /// <summary>
        /// Информация
        /// о фокусе
        /// </summary>
        public FocusElement Focus { get; private set; }
    }
}
