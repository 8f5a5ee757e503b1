/*
 * View model for a message dialog, built from an InfoMessageParams request. The constructor either
 * derives the text and severity from a result code or copies ready-made text and type from the
 * request, then picks one of three shared system icons to match the severity. Icons are converted
 * once, in the static constructor, and reused by every instance. Init runs first in the
 * constructor: it clears the title and wires an OK command that closes the view model. Result,
 * Icon and Type are stored through Catel's GetValue/SetValue using the registered PropertyData
 * fields.
 */
namespace ObraLix.ViewModels.Sys
{
    #region Usings

    using System.Windows;
    using System.Windows.Interop;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;

    using Catel;
    using Catel.Data;
    using Catel.MVVM;

    using CoreCli;
    using LibCsMvvm.Commands;


    using Infralution.Localization.Wpf;

    using ObraLix.ViewModels.Commands.factories;

    #endregion Usings

    public class InfoMessageViewModel : GkViewModelBase
    {
        #region Fields

        /// <summary>
        /// Shared by all instances and built once in the static constructor, so each dialog reuses
        /// the same image instead of converting the system icon again.
        /// </summary>
        private static readonly ImageSource m_ErrorImage;
        private static readonly ImageSource m_WarningImage;
        private static readonly ImageSource m_InfoImage;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Both arguments must be non-null, or Catel's Argument check throws before any state is
        /// set. Init runs before either branch, so the OK command and the empty title exist however
        /// the message is filled.
        /// </summary>
        public InfoMessageViewModel(InfoMessageParams Request, IGkCommandFactory GkCommandFactory)
        {
            Argument.IsNotNull("Request", Request);
            Argument.IsNotNull("GkCommandFactory", GkCommandFactory);

            Init(GkCommandFactory);
            // InitWithRes chooses the source: a result code from which the text and severity are
            // derived, or text and type supplied directly.
            if (Request.InitWithRes)
            {
                // Res is cast to ResCode so that ResourceEnumConverter can turn it into the
                // displayed string.
                Result = ResourceEnumConverter.ConvertToString((ResCode)Request.Res);

                var res = Request.Res;
                // Error is tested before warning, so a code for which both checks hold is shown as
                // an error. A code that is neither falls to Info.
                if (res.IsError())
                {
                    Type = MessageBoxType.Error;
                }
                else if (Request.Res.IsWarning())
                {
                    Type = MessageBoxType.Warning;
                }
                else
                {
                    Type = MessageBoxType.Info;
                }

                // The icon follows Type: Error and Warning each get their own image, and every
                // other value gets the information image.
                if (Type == MessageBoxType.Error)
                {
                    Icon = m_ErrorImage;
                }
                else if (Type == MessageBoxType.Warning)
                {
                    Icon = m_WarningImage;
                }
                else
                {
                    Icon = m_InfoImage;
                }
            }
            else
            {
                // Type is taken as given, so any value other than Error or Warning shows the
                // information icon.
                Result = Request.Result;
                Type = Request.Type;

                if (Type == MessageBoxType.Error)
                {
                    Icon = m_ErrorImage;
                }
                else if (Type == MessageBoxType.Warning)
                {
                    Icon = m_WarningImage;
                }
                else
                {
                    Icon = m_InfoImage;
                }
            }
        }

        static InfoMessageViewModel()
        {
            // An empty Int32Rect and empty size options convert the whole icon at its native size.
            m_ErrorImage = Imaging.CreateBitmapSourceFromHIcon(
                System.Drawing.SystemIcons.Error.Handle, 
                new Int32Rect(), 
                BitmapSizeOptions.FromEmptyOptions());
            m_WarningImage = Imaging.CreateBitmapSourceFromHIcon(
                System.Drawing.SystemIcons.Warning.Handle, 
                new Int32Rect(), 
                BitmapSizeOptions.FromEmptyOptions());
            m_InfoImage = Imaging.CreateBitmapSourceFromHIcon(
                System.Drawing.SystemIcons.Information.Handle, 
                new Int32Rect(), 
                BitmapSizeOptions.FromEmptyOptions());
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the Result value.
        /// </summary>
        public string Result
        {
            get { return GetValue<string>(ResultProperty); }
            set { SetValue(ResultProperty, value); }
        }

        /// <summary>
        /// Gets the Icon value.
        /// </summary>
        public ImageSource Icon
        {
            get { return GetValue<ImageSource>(IconProperty); }
            set { SetValue(IconProperty, value); }
        }

        /// <summary>
        /// Severity of the message. TypeProperty registers no default factory, so the value starts
        /// at the enum's default until the constructor sets it.
        /// </summary>
        public MessageBoxType Type
        {
            get { return GetValue<MessageBoxType>(TypeProperty); }
            set { SetValue(TypeProperty, value); }
        }

        /// <summary>
        /// Assigned once in Init and not changed afterwards.
        /// </summary>
        public ICommand OkCommand
        {
            get;
            private set;
        }

        /// <summary>
        /// Register the Result property so it is known in the class.
        /// </summary>
        public static readonly PropertyData ResultProperty = RegisterProperty<InfoMessageViewModel, string>(vm => vm.Result, () => null);

        /// <summary>
        /// Register the Icon property so it is known in the class.
        /// </summary>
        public static readonly PropertyData IconProperty = RegisterProperty<InfoMessageViewModel, ImageSource>(vm => vm.Icon, () => null);

        /// <summary>
        /// Register the Type property so it is known in the class.
        /// </summary>
        public static readonly PropertyData TypeProperty = RegisterProperty<InfoMessageViewModel, MessageBoxType>(vm => vm.Type);

        #endregion Properties

        #region Methods

        /// <summary>
        /// OkCommand is assigned and registered in the same expression, so the exposed property and
        /// the registered command are the same object.
        /// </summary>
        private void Init(IGkCommandFactory GkCommandFactory)
        {
            Title = string.Empty;

            RegisterCommand(OkCommand = GkCommandFactory
                .CreateCommand(OnOkCommandExecute, "InfoMessageViewModel.Ok")
                .Build(), null);
        }

        /// <summary>
        /// Asks the view model to close with a null result and then reports SUCCESS.
        /// </summary>
        private Result OnOkCommandExecute()
        {
            CloseViewModel(null);
            return Gk2Result.SUCCESS;
        }
        #endregion Methods
    }
}
