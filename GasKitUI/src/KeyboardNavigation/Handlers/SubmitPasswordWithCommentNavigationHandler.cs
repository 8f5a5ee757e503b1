/*
 * Drives the comment-and-password submit view from the keyboard with fixed keys and no hints.
 * Enter is registered twice, and the focus conditions decide which trigger fires. Within Comment,
 * Enter moves focus to Password; on the Password element, Enter runs Submit. Up on Password and
 * Down within Comment move focus between the two, and Esc runs Back.
 */
using CoreCli.Log;

using VelveTo.Configurator;

using GasKitUI.Views.Configuration;

using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Configuration;

using LibCsServices.KeyboardNavigation.KeyboardControl;


namespace GasKitUI.KeyboardNavigation.Handlers
{
	class SubmitPasswordWithCommentNavigationHandler : GasKitNavigationHandler<SubmitPasswordWithCommentView, SubmitPasswordWithCommentViewModel>
	{
		public SubmitPasswordWithCommentNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log) : base(HotKeysManager, Log)
		{

		}


		protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
		{
			RegisterSubmitTrigger();
			RegisterMoveFocusToPasswordTrigger();
			RegisterMoveFocusToPasswordOnUserDownTrigger();
			RegisterMoveFocusToUserOnPasswordUpTrigger();
			RegisterBackTrigger();
		}

		private void RegisterBackTrigger()
		{
			using (var Trigger = NewTriggerAdder("Back")
				.ForHotKey(Keys.Esc)
				.WithNoHint()
				.Build())
			{
				Trigger.DoCommand(x => x.Back);
			}
		}

		/// <summary>
		/// DoFocus here takes a selector for the view's Password control, while the arrow triggers
		/// name their target as a string.
		/// </summary>
		private void RegisterMoveFocusToPasswordTrigger()
		{
			using (var Trigger = NewTriggerAdder("MoveFocusToPassword")
				.ForHotKey(Keys.Enter)
				.WithNoHint()
				.Build())
			{
				Trigger.WhenFocusWithin("Comment");
				Trigger.DoFocus(View => View.Password);
			}
		}

		private void RegisterSubmitTrigger()
		{
			using (var Trigger = NewTriggerAdder("Submit")
				.ForHotKey(Keys.Enter)
				.WithNoHint()
				.Build())
			{
				Trigger.WhenFocusedElement("Password");
				Trigger.DoCommand(x => x.Submit);
			}
		}

		/// <summary>
		/// Although its name mentions User, this moves focus from Password to the element named
		/// Comment; Up repeats while held.
		/// </summary>
		private void RegisterMoveFocusToUserOnPasswordUpTrigger()
		{
			using (var Trigger = NewTriggerAdder("MoveFocusToUserOnPasswordUp")
				.ForHotKey(Keys.Up, IsRepeatAllowed: true)
				.WithNoHint()
				.Build())
			{
				Trigger.WhenFocusedElement("Password");
				Trigger.DoFocus("Comment");
			}
		}

		private void RegisterMoveFocusToPasswordOnUserDownTrigger()
		{
			using (var Trigger = NewTriggerAdder("MoveFocusToPasswordOnUserDown")
				.ForHotKey(Keys.Down, IsRepeatAllowed: true)
				.WithNoHint()
				.Build())
			{
				Trigger.WhenFocusWithin("Comment");
				Trigger.DoFocus("Password");
			}
		}
	}
}
