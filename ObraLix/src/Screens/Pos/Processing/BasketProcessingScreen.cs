/*
 * Operator processing screen that exposes the current basket processing as a Catel-registered
 * property, so bindings are notified when it is set.
 */
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Screens.Common;
using Catel.Data;

namespace ObraLix.Screens.Pos.Processing
{
    public class BasketProcessingScreen : GkScreenBase, IBasketProcessingScreen
    {
        /// <summary>
        /// The lambda names BasketProcessing, so the registered name follows the CLR property, not
        /// this field's name.
        /// </summary>
        public static readonly PropertyData ProcessingStateProperty =
            RegisterProperty<BasketProcessingScreen, IBasketProcessing>(Model => Model.BasketProcessing);

        public BasketProcessingScreen(ILog Log)
            : base( UiScreens.screen_OPERATOR_PROCESSINGSCREEN, Log )
        {
        }

        public IBasketProcessing BasketProcessing
        {
            get { return GetValue<IBasketProcessing>( ProcessingStateProperty ); }
            private set { SetValue( ProcessingStateProperty, value ); }
        }
    }
}
