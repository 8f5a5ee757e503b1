/*
 * Designer version of the main window view model. Its title shows the product version read from
 * the executing assembly's file, and closing it sends a "ClosingApp" string message.
 */
using Catel.IoC;
using Catel.MVVM;
using Catel.Messaging;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;

namespace GkLogView.DesignViewModels
{
    /// <summary>Дизайнерская модель окна логов.</summary>
    internal class DesignMainWindowViewModel : ViewModelBase
    {
        #region Properties

        /// <summary>
        /// Title of the view model.
        /// </summary>
        /// <returns>Title of the view model.</returns>
        public override string Title
        {
            get
            {
                // The version resource is read from the assembly file on every get, so the title
                // shows the file's ProductVersion field rather than the assembly version.
                Assembly ThisAssembly = Assembly.GetExecutingAssembly();
                FileVersionInfo ProductVersion = FileVersionInfo.GetVersionInfo(ThisAssembly.Location);
                return string.Format("GkLogView (ver {0})", ProductVersion.ProductVersion);
            }
        }

        #endregion

        #region Constructors

        /// <summary>Конструктор по умолчанию</summary>
        public DesignMainWindowViewModel()
        {
            Closed += OnClosed;
        }

        #endregion

        private void OnClosed(object Sender, ViewModelClosedEventArgs ViewModelClosedEventArgs)
        {
            // The mediator is resolved from Catel's dependency resolver at the moment of closing,
            // not stored, and the message is sent as a plain string.
            var MessageMediator = DependencyResolver.Resolve<IMessageMediator>();
            MessageMediator.SendMessage<string>("ClosingApp");
        }
    }
}
