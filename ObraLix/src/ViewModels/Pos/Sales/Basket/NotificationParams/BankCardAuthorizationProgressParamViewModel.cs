/*
 * View model for a bank-card authorization that is in progress. It exposes the PIN display value
 * and the progress state of its parameter, and derives three flags the view binds to: PIN input,
 * processing, and QR-code display. The constructor subscribes to progress-state changes and
 * OnClosed removes that subscription. Every change recomputes the flags. In QR mode it also
 * encodes the PIN display value into a QR bitmap and converts it to a WPF BitmapImage for the
 * QrCode property.
 */
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Media.Imaging;
using Catel.Data;
using CoreCli.Log;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using MessagingToolkit.QRCode.Codec;
using VelveTo;
using VelveTo.SalesManager.BasketManager;
using System.Drawing;


namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
    /// <summary>
    /// Модель просмотра окна продолжения процесаа авторизации авторизации(В процессе).
    /// </summary>
    public class BankCardAuthorizationProgressParamViewModel : BaseBankCardParamViewModel<IBankCardAuthorizationProgressParam>
    {
        /// <summary>
        /// Scale factor handed to the QR encoder; a larger value gives a larger generated image.
        /// </summary>
        private const int QR_CODE_SCALE_VALUE = 10;

        /// <summary>
        /// Свойство привязки Qr-Code.
        /// </summary>
        public IValue<BitmapImage> QrCode { get { return m_QrCode; } }
        /// <summary>
        /// Written only while in QR mode. When the state moves on, the last generated image stays
        /// in place.
        /// </summary>
        private readonly EditableValue<BitmapImage> m_QrCode = new EditableValue<BitmapImage>();

        /// <summary>
        /// Создает экземпляр модели просмотра окна продолжения процесса авторизации.
        /// </summary>
        public BankCardAuthorizationProgressParamViewModel(IBankCardAuthorizationProgressParam Params, IPayModeManager PayModeManager, ObraLix.ViewModels.Commands.factories.IGkCommandFactory CommandFactory, ILog Log)
            : base(Params, PayModeManager, CommandFactory, Log)
        {
            // Subscribes before computing the initial flags, so a state change cannot fall between
            // the two. The handler must be removed in OnClosed.
            Params.ProgressState.ValueChanged += ProgressStateValueChanged;
            // Sets the flags, and the QR image if needed, from the state at construction so
            // bindings are correct before any change event.
            UpdateProperties();
        }

        #region Свойства

        public IValue<string> PinViewValue { get { return Params.PinViewValue; } }
        public IValue<TBankCardAuthorizationProgressStates> ProgressState { get { return Params.ProgressState; } }

        /// <summary>
        ///  Признак ввода пин-кода.
        /// </summary>
        public bool IsPinCodeInput { get { return GetValue<bool>(IsPinCodeInputProperty); } private set { SetValue(IsPinCodeInputProperty, value); } }
        /// <summary>
        /// Catel-registered property, so setting it raises change notification for the view.
        /// </summary>
        public static readonly PropertyData IsPinCodeInputProperty = RegisterProperty("IsPinCodeInput", typeof(bool));

        /// <summary>
        /// Признак выполнения обработки данных с банковской картой.
        /// </summary>
        public bool IsInProgress { get { return GetValue<bool>(IsInProgressProperty); } private set { SetValue(IsInProgressProperty, value); } }
        public static readonly PropertyData IsInProgressProperty = RegisterProperty("IsInProgress", typeof(bool));

        /// <summary>
        /// Признак входа в режим Qr-кода.
        /// </summary>
        public bool IsQrCode { get { return GetValue<bool>(IsQrCodeProperty); } private set { SetValue(IsQrCodeProperty, value); } }
        public static readonly PropertyData IsQrCodeProperty = RegisterProperty("IsQrCode", typeof(bool));

        #endregion

        #region Реализация BaseNotificationParamViewModel

        protected override void OnClosed(bool? Result)
        {
            // Detaches from the parameter so later state changes no longer reach a closed view
            // model.
            Params.ProgressState.ValueChanged -= ProgressStateValueChanged;
            base.OnClosed(Result);
        }

        #endregion

        #region Обработчики событий

        private void ProgressStateValueChanged(object Sender, System.EventArgs E)
        {
            UpdateProperties();
        }

        private void UpdateProperties()
        {
            // Each flag compares against a different state, so at most one is true. Any other
            // state leaves all three false.
            IsPinCodeInput = (Params.ProgressState.Value == TBankCardAuthorizationProgressStates.BankCardAuthorizationPinCodeInput);
            IsInProgress = (Params.ProgressState.Value == TBankCardAuthorizationProgressStates.BankCardAuthorizationInProgress);
            IsQrCode = (Params.ProgressState.Value == TBankCardAuthorizationProgressStates.BankCardAuthorizationQRCodeView);

            if (IsQrCode)
            {
                var encoder = new QRCodeEncoder();
                encoder.QRCodeScale = QR_CODE_SCALE_VALUE;

                // The QR image encodes the current text of PinViewValue and is rebuilt on every
                // state change that lands in QR mode.
                var pic = encoder.Encode(Params.PinViewValue.Value);
                m_QrCode.Value = BitmapToImageSource(pic);
                // The GDI bitmap can be disposed here because the converted image has already read
                // its own copy.
                pic.Dispose();
            }
        }

        private BitmapImage BitmapToImageSource(Bitmap Bmp)
        {
            using (var memory = new MemoryStream())
            {
                // Saves as BMP into memory and rewinds to the start, so the image decoder reads
                // the whole stream.
                Bmp.Save(memory, ImageFormat.Bmp);
                memory.Position = 0;
                var result = new BitmapImage();
                
                result.BeginInit();
                result.StreamSource = memory;
                // OnLoad makes EndInit read the stream fully, so the image stays usable after the
                // using block disposes the stream.
                result.CacheOption = BitmapCacheOption.OnLoad;
                result.EndInit();

                return result;
            }
        }
        #endregion
    }
}
