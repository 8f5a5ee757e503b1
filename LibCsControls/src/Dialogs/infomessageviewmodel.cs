/*
 * Backs a simple message dialog: the constructor sets the shown text, a severity type and a
 * matching system icon, taken either from a result code or from the text and type given in the
 * request. The three icons are converted once per process from system icons into WPF image
 * sources, and every instance shares them. The one OK command closes the view model, passing null
 * as its result.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Catel;
using Catel.Data;
using CoreCli;
using Infralution.Localization.Wpf;
using CoreCs;
using LibCsMvvm.Commands;
using LibCsMvvm.ViewModels;
using LibCsControls.Dialogs;


namespace LibCsControls.Dialogs
{
    public class InfoMessageViewModel :ViewModelBase
    {
        /// <summary>
        /// These are set only in the static constructor, so every dialog reuses the same bitmaps.
        /// </summary>
        private static readonly ImageSource         m_ErrorImage;
        private static readonly ImageSource         m_WarningImage;
        private static readonly ImageSource         m_InfoImage;

        public              string                  Result { get { return GetValue<string>(ResultProperty); } set { SetValue(ResultProperty, value); } }
        public              ImageSource             Icon { get { return GetValue<ImageSource>(IconProperty); } set { SetValue(IconProperty, value); } }
        public              MessageBoxType          Type { get { return GetValue<MessageBoxType>(TypeProperty); } set { SetValue(TypeProperty, value); } }
        
        /// <summary>
        /// The properties above read and write their values through these Catel registrations, so
        /// each change raises a property-changed notification for the view.
        /// </summary>
        public static readonly PropertyData         ResultProperty  = RegisterProperty<InfoMessageViewModel, string>(vm => vm.Result);
        public static readonly PropertyData         IconProperty    = RegisterProperty<InfoMessageViewModel, ImageSource>(vm => vm.Icon);
        public static readonly PropertyData         TypeProperty    = RegisterProperty<InfoMessageViewModel, MessageBoxType>(vm => vm.Type);

        public ICommand                             OkCommand { get; private set; }


        /// <summary>
        /// Each system icon handle becomes a bitmap source at its native size, since the rectangle
        /// and size options are both empty.
        /// </summary>
        static InfoMessageViewModel()
        {
            Icon iE = SystemIcons.Error;
            m_ErrorImage = Imaging.CreateBitmapSourceFromHIcon(iE.Handle, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            iE = SystemIcons.Warning;
            m_WarningImage = Imaging.CreateBitmapSourceFromHIcon(iE.Handle, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            iE = SystemIcons.Information;
            m_InfoImage = Imaging.CreateBitmapSourceFromHIcon(iE.Handle, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
        }

        /// <summary>
        /// Catel's Argument.IsNotNull throws if either argument is null. Init runs before the
        /// branches, so OkCommand exists whichever path follows.
        /// </summary>
        public InfoMessageViewModel(InfoMessageParams Request, ICommandFactory GkCommandFactory)
        {
            Argument.IsNotNull("Request", Request);
            Argument.IsNotNull("CommandFactory", GkCommandFactory);

            Init(GkCommandFactory);

            // When InitWithRes is true, Request.Result and Request.Type are ignored. The text is
            // the converted name of the result code, and an error code wins over a warning code;
            // any other code gives Info.
            if(Request.InitWithRes == true)
            {
                Result = ResourceEnumConverter.ConvertToString((ResCode)Request.Res);
                if (Request.Res.IsError() == true)
                {
                    Type = MessageBoxType.Error;
                }
                else
                {
                    Type = Request.Res.IsWarning() ? MessageBoxType.Warning : MessageBoxType.Info;    
                }
                
                if(Type == MessageBoxType.Error)
                {
                    Icon = m_ErrorImage;
                }
                else if(Type == MessageBoxType.Warning)
                {
                    Icon = m_WarningImage;
                }
                else
                {
                    Icon = m_InfoImage;
                }
                // Returning here skips the path below that uses the request's own text and type.
                return;
            }

            Result = Request.Result;
            Type = Request.Type;

            // Any type other than Error or Warning gets the information icon.
            if(Type == MessageBoxType.Error)
            {
                Icon = m_ErrorImage;
            }
            else if(Type == MessageBoxType.Warning)
            {
                Icon = m_WarningImage;
            }
            else
            {
                Icon = m_InfoImage;
            }
        }

        private void Init(ICommandFactory GkCommandFactory)
        {
            Title = string.Empty;
            // Title is cleared just before this, so the dialog shows no title text. The command
            // action must return a ResCode, and it reports Success after closing.
            RegisterCommand(OkCommand = GkCommandFactory.CreateCommand(() => 
                    {
                        CloseViewModel(null); return ResCode.Success;
                    }, "InfoMessageViewModel.Ok").Build());
        }
    }
}
