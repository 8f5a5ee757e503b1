/*
 * Registers keyboard triggers for the sourcers tree control through the fluent trigger adders of
 * the navigation base class. Each register method builds an adder from a name and a hotkey. Inside
 * its using block, the method adds a focus condition and an action: either a view-model command or
 * a focus move. The keypad Multiply key toggles or expands tree nodes, Enter moves from the filter
 * box into the tree, and Ctrl+S jumps to the filter box.
 */
using System.Linq.Expressions;
using System.Windows.Input;
using CoreCli.Log;
using GkLogView.Views;
using GkLogViewLib.ViewModels;
using LibCsServices;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GkLogView.KeyboardNavigation
{
	public class SourcersTreeControlNavigationHandler : GkLogViewNavigationHandler<SourcersTreeControl, SourcersTreeViewModel>
	{
		public SourcersTreeControlNavigationHandler(IGkLogViewHotKeysManager HotKeysManager, ILog Log) : base(HotKeysManager, Log)
		{
		}

		protected override void DoUpdate(IGkLogViewHotKeysManager HotKeysManager)
		{
			RegisterToggleCollapsedSourcersTrigger();
			RegisterExpandAndSelectSourcersTrigger();
			RegisterFocusSourcersTreeOnEnterTrigger();
			RegisterFocusSourcerFilterTrigger();
		}

		/// <summary>
		/// Plain keypad Multiply only acts while focus is inside the tree view, and it runs the
		/// view model's toggle command.
		/// </summary>
		private void RegisterToggleCollapsedSourcersTrigger()
		{
			using (TriggerAdder<SourcersTreeControl, SourcersTreeViewModel, UserActions> TriggerAdder =
				NewTriggerAdder("ToggleCollapsedSourcers")
					.ForHotKey(new HotKeyInfo(ModifierKeys.None, Key.Multiply))
					.WithNoHint()
					.Build())
			{
				TriggerAdder.WhenFocusWithin((SourcersTreeControl View) => View.SourcersTreeView);
				TriggerAdder.DoCommand((SourcersTreeViewModel Vm) => Vm.ToggleExpandedSourcers);
			}
		}

		/// <summary>
		/// Shift plus keypad Multiply shares the same focus condition but runs the
		/// expand-and-select command instead.
		/// </summary>
		private void RegisterExpandAndSelectSourcersTrigger()
		{
			using (TriggerAdder<SourcersTreeControl, SourcersTreeViewModel, UserActions> TriggerAdder =
				NewTriggerAdder("ExpandAndSelectSourcers")
					.ForHotKey(new HotKeyInfo(ModifierKeys.Shift, Key.Multiply))
					.WithNoHint()
					.Build())
			{
				TriggerAdder.WhenFocusWithin((SourcersTreeControl View) => View.SourcersTreeView);
				TriggerAdder.DoCommand((SourcersTreeViewModel Vm) => Vm.ExpandAndSelectSourcers);
			}
		}

		private void RegisterFocusSourcersTreeOnEnterTrigger()
		{
			// Enter only acts while the filter text box has focus. It hands focus to the tree, so
			// the user can move from typing a filter to navigating its results.
			using (TriggerAdder<SourcersTreeControl, SourcersTreeViewModel, UserActions> TriggerAdder =
				NewTriggerAdder("FocusSourcersTree")
					.ForHotKey(new HotKeyInfo(ModifierKeys.None, Key.Return))
					.WithNoHint()
					.Build())
			{
				TriggerAdder.WhenFocusWithin((SourcersTreeControl View) => View.textBoxSourcerFilter);
				TriggerAdder.DoFocus((SourcersTreeControl View) => View.SourcersTreeView);
			}
		}
		private void RegisterFocusSourcerFilterTrigger()
		{
			// This is the only trigger here that shows a hint, labelled "Ctrl + S" and attached to
			// the filter box. It sets no focus condition.
			using (TriggerAdder<SourcersTreeControl, SourcersTreeViewModel, UserActions> TriggerAdder =
				NewTriggerAdder("FocusSourcerFilter")
					.ForHotKey(new HotKeyInfo(ModifierKeys.Control, Key.S, "Ctrl + S"))
					.ForControl((SourcersTreeControl View) => View.textBoxSourcerFilter)
					.Build())
			{
				TriggerAdder.DoFocus((SourcersTreeControl View) => View.textBoxSourcerFilter);
			}
		}
	}
}
