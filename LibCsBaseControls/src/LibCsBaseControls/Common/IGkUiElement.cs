/*
 * User control contract with visibility tracking, a parent and child element tree, an observable
 * active flag, hint visibility, focus refresh and a visibility-with-children change event.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Catel.MVVM;
using Catel.MVVM.Views;
using JetBrains.Annotations;
using LibCsMvvm.ViewModels;
using CoreCs.Values.common.Value;

namespace LibCsBaseControls.Common
{
	public interface IGkUiElement : IUserControl, IVisibilityTracker
	{
		IGkUiElement ParentElement { get; }

		IList<IGkUiElement> ChildrenElements { get; }

		IValue<bool> IsActive { get; }

		bool IsHintsVisible { get; }

		bool UpdateFocus([NotNull] RefreshFocusArg Args);

		event EventHandler IsVisibleWithChildrensChanged;
	}
}
