using System;
using LibCsBaseControls.Common;

namespace LibCsServices.KeyboardNavigation.impl
{
    /// <summary>
    /// Represents handlers collection
    /// </summary>
    internal interface IHandlersCollection
    {
        /// <summary> 
        /// Registers handler instance, using its UiType as a key
        ///  </summary>
        /// <exception cref="ArgumentNullException"><c>ArgumentNullException</c>.</exception>
        bool Register(IControlNavigationHandler NavigationHandler);


        /// <summary> 
        /// Registers handler instance as a fallback handler
        /// Fallback handler is used by default, if no handler registered for specific type
        /// </summary>
        /// <exception cref="ArgumentException">If specified NavigationHandler already registered as fallback.</exception>
        bool RegisterFallback(IFallbackNavigationHandler NavigationHandler);

        /// <summary> Resolves handler for specified control instance </summary>
        IControlNavigationHandler ResolveHandler(
                IGkUiNavigationHostElement NavigationHostElement
        );

        /// <summary>
        /// Registers generic handler type for specific control type
        /// HandlerType type must be generic and have a single generic parameter
        /// </summary>
        /// <param name="ControlType">Type of control that handler is registered for.</param>
        /// <param name="HandlerType">Type of generic handler</param>
        /// <exception cref="ArgumentException">When <paramref name="HandlerType"/> is not generic or has something except its single generic argument </exception>  
        bool RegisterGenericHandler(Type ControlType, Type HandlerType);


        /// <summary> Resolves handler for specified fallback context </summary>
        IControlNavigationHandler ResolveFallbackHandler(
            IGkUiNavigationHostElement NavigationHostElement
        );

        /// <summary>
        /// Called when handler state changed. Normally you don't need to call this method manually
        /// </summary>
        void UpdateHandlers();
    }
}
