/*
 * View model for a question dialog. It shows the request text from DialogMessageParams next to a
 * shared system question icon and offers OK and Cancel commands. Either command stores its outcome
 * in DialogResult and then closes the view model, so the outcome is already set when closing takes
 * place.
 */
using System.Drawing;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Catel;
using Catel.Data;
using CoreCli;
using CoreCs;
using LibCsMvvm.Commands;
using LibCsMvvm.ViewModels;
using LibCsControls.Dialogs;


namespace LibCsControls.Dialogs
{
    public class DialogMessageViewModel :ViewModelBase
    {
        private readonly    FocusElement            m_Focus;

        /// <summary>
        /// Built once in the static constructor and reused by every instance.
        /// </summary>
        private static readonly ImageSource         m_QuestionImage;

        /// <summary>
        /// FocusOk and FocusCancel are both false when the focus value is neither Ok nor Cancel.
        /// </summary>
        public              bool                    FocusOk { get { return m_Focus == FocusElement.Ok; } }
        public              bool                    FocusCancel { get { return m_Focus == FocusElement.Cancel; } }
        public              string                  Request { get { return GetValue<string>(RequestProperty); } set { SetValue(RequestProperty, value); } }
        public              ImageSource             Icon { get { return GetValue<ImageSource>(IconProperty); } set { SetValue(IconProperty, value); } }
        public              bool                    DialogResult
        {
            get { return GetValue<bool>(DialogResultProperty); }
            set { SetValue(DialogResultProperty, value); }
        }
        public static readonly PropertyData         DialogResultProperty   = RegisterProperty<DialogMessageViewModel, bool>(vm => vm.DialogResult, false);
        public static readonly PropertyData         RequestProperty        = RegisterProperty<DialogMessageViewModel, string>(vm => vm.Request);
        public static readonly PropertyData         IconProperty           = RegisterProperty<DialogMessageViewModel, ImageSource>(vm => vm.Icon);

        public ICommand                             OkCommand { get; private set; }
        public ICommand                             CancelCommand { get; private set; }


        static DialogMessageViewModel()
        {
            Icon iQ = SystemIcons.Question;
            // Turns the icon handle into a WPF bitmap of the whole icon; the empty rectangle and
            // empty size options mean no cropping or resizing.
            m_QuestionImage = Imaging.CreateBitmapSourceFromHIcon(iQ.Handle, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
        }

        public DialogMessageViewModel(DialogMessageParams Params, LibCsMvvm.Commands.ICommandFactory GkCommandFactory)
        {
            Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
            Argument.IsNotNull("Params", Params);
            
            // The title is left empty, so the dialog shows only the request text and icon.
            Title = string.Empty;
            Request = Params.Request;            
            m_Focus = Params.Focus;

            // OK closes with true and Cancel closes with false; both commands are registered with
            // the view model.
            RegisterCommand(OkCommand = GkCommandFactory.CreateCommand(() => CloseViewModel(true), "DialogMessageViewModel.OK").Build());
            RegisterCommand(CancelCommand = GkCommandFactory.CreateCommand(() => CloseViewModel(false), "DialogMessageViewModel.Cancel").Build());

            Icon = m_QuestionImage;
        }

        private Result CloseViewModel(bool? Res)
        {
            // A null outcome counts as false, so CloseViewModel(null) leaves DialogResult false.
            // It is assigned before the base close so the value is in place while closing runs.
            DialogResult = Res.GetValueOrDefault();
            base.CloseViewModel(null);

            return ResCode.Success;
        }
    }
}
