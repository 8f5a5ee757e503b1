/*
 * Binds keys for the archive creation confirmation view. Enter and Down move focus from the
 * archive name to the comment, and Up moves it back. Enter on the comment runs the
 * SubmitArchiveCreation command, and Esc runs Back. Each trigger is built with the base class's
 * trigger adder and gets a focus condition plus either a focus move or a command, set inside a
 * using block while the built trigger is still undisposed.
 */
using CoreCli.Log;
using VelveTo.Configurator;
using ObraLix.ViewModels;
using ObraLix.ViewModels.Sys.Archive;
using ObraLix.Services.KeyboardNavigation;
using GasKitUI.Views.Sys.Archive;
using LibCsServices.KeyboardNavigation.KeyboardControl;
namespace GasKitUI.KeyboardNavigation.Handlers
{
	class ArchiveCreationConfirmationNavigationHandler
	: GasKitNavigationHandler<ArchiveCreationConfirmationView, ArchiveCreationConfirmationViewModel>
	{
		public ArchiveCreationConfirmationNavigationHandler(IHotKeysManager<TUserActions> HotKeysManager, ILog Log)
		: base(HotKeysManager, Log)
		{
		}

		protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
		{
			// Enter is bound both here and in RegisterMoveFocusToCommentTrigger. The two triggers
			// are told apart only by their focus conditions: focus within the archive name, or the
			// focused element named Comment.
			RegisterSubmitArchiveCreationTrigger();

			RegisterMoveFocusToCommentTrigger();
			// Down and Enter do the same move from the archive name to the comment, while only Up
			// leads back.
			RegisterMoveFocusToCommentOnUserDownTrigger();
			RegisterMoveFocusToArchiveNameTrigger();

			RegisterBackTrigger();
		}

		private void RegisterBackTrigger()
		{
			using (var Trigger = NewTriggerAdder("Back")
			    .ForHotKey(Keys.Esc, false)
			    .WithNoHint()
			    .Build())
			{
				Trigger.DoCommand(Vm => Vm.Back);
			}
		}

		private void RegisterMoveFocusToCommentTrigger()
		{
			using (var Trigger = NewTriggerAdder("MoveFocusToComment")
		  .ForHotKey(Keys.Enter, false)
		  .WithNoHint()
		  .Build())
			{
				Trigger.WhenFocusWithin(View => View.ArchiveName);
				Trigger.DoFocus(View => View.Comment);
			}
		}

		private void RegisterSubmitArchiveCreationTrigger()
		{
			using (var Trigger = NewTriggerAdder("SubmitArchiveCreation")
				.ForHotKey(Keys.Enter, false)
				.WithNoHint()
				.Build())
			{
				// This condition goes by the element name as a string rather than by a view member
				// selector, so it has to match the name of the comment element in the view.
				Trigger.WhenFocusedElement("Comment");
				Trigger.DoCommand(Vm => Vm.SubmitArchiveCreation);
			}
		}

		private void RegisterMoveFocusToArchiveNameTrigger()
		{
			using (var Trigger = NewTriggerAdder("MoveFocusToArchiveName")
				.ForHotKey(Keys.Up, true)
				.WithNoHint()
				.Build())
			{
				Trigger.WhenFocusedElement("Comment");
				Trigger.DoFocus(View => View.ArchiveName);
			}
		}

		private void RegisterMoveFocusToCommentOnUserDownTrigger()
		{
			using (var Trigger = NewTriggerAdder("MoveFocusToCommentOnUserDown")
				.ForHotKey(Keys.Down, true)
				.WithNoHint()
				.Build())
			{
				Trigger.WhenFocusWithin(View => View.ArchiveName);
				Trigger.DoFocus(View => View.Comment);
			}
		}
	}
}
