/*
 * Abstract base for keyboard handlers of popup content. The generic constraints limit the view and
 * view model to popup content types, which is what makes the ClosePopup command reachable.
 * DoUpdate registers one close trigger, Esc by default, under the shared name ClosePopup.
 * Subclasses can override RegisterCancelTrigger to bind a different hot key or user action through
 * the RegisterClosePopup overloads. They can also override SetClosePopupTriggerAction to change
 * what that trigger runs.
 */
using System;
using System.Linq.Expressions;
using VelveTo.Configurator;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using CoreCli.Log;
using LibCsBaseControls.Common;
using CoreCs.Builders;
using LibCsServices.KeyboardNavigation;
using LibCsMvvm.ViewModels;
namespace GasKitUI.KeyboardNavigation.Handlers
{
	abstract class PopupContentViewModelBaseHandler<TViewType, TViewModelType>
	: GasKitNavigationHandler<TViewType, TViewModelType>
	where TViewType : GkPopupContentControl
	where TViewModelType : GkPopupContentViewModelBase
	{

		#region Константы

		private const string m_ClosepopupTriggerName = "ClosePopup";

        #endregion

        #region Конструктор        

		protected PopupContentViewModelBaseHandler(IGasKitHotKeysManager HotKeysManager, object ControlTag, ILog Log)
		: base(HotKeysManager, ControlTag, Log)
		{

		}

		protected PopupContentViewModelBaseHandler(IGasKitHotKeysManager HotKeysManager, ILog Log) : this(HotKeysManager, null, Log)
		{

		}

		#endregion

		#region Подписка на хоткеи

		/// <summary>
		/// A subclass that overrides this must call base.DoUpdate, as the department discount
		/// editor handler does, or no close trigger gets registered.
		/// </summary>
		protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
		{
			RegisterCancelTrigger();
		}

        /// <summary>
        /// Регистрация триггера на закрытие попапа
        /// </summary>
        protected virtual void RegisterCancelTrigger()
		{
			RegisterClosePopup(Keys.Esc);
		}

        /// <summary>
        /// Регистрация триггера на закрытие попапа
        /// </summary>
        /// <param name="Action">действия пользователя</param>
        protected void RegisterClosePopup(TUserActions Action)
		{
			// Both overloads build the trigger under the same name and differ only in binding it
			// to a user action or to a hot key.
			using (
			   var Trigger = NewTriggerAdder(m_ClosepopupTriggerName)
				   .ForAction(Action, false)
				   .WithNoHint()
				   .Build())
			{
				SetClosePopupTriggerAction(Trigger);
			}
		}

        /// <summary>
        /// Регистрация триггера на закрытие попапа
        /// </summary>
        /// <param name="HotKey">горячая клавиша</param>
        protected void RegisterClosePopup(HotKeyInfo HotKey)
		{
			using (
			   var Trigger = NewTriggerAdder(m_ClosepopupTriggerName)
				   .ForHotKey(HotKey, false)
				   .WithNoHint()
				   .Build())
			{
				SetClosePopupTriggerAction(Trigger);
			}
		}

        /// <summary>
        /// Произвести действие закрытия окна
        /// </summary>
        protected virtual void SetClosePopupTriggerAction(TriggerAdder<TViewType, TViewModelType, TUserActions> Trigger)
		{
			// The lambda can reach ClosePopup only because the class constraint limits the view
			// model to popup content view models.
			Trigger.DoCommand(x => x.ClosePopup);
		}

		#endregion
	}
}
