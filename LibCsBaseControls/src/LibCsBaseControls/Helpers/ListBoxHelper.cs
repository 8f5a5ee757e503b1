/*
 * Focuses a WPF ListBox for keyboard use. It targets the selected item's container if there is a
 * selection, the ListBox itself if it is empty, and otherwise the first item's container, which is
 * selected before focusing. A companion check reports whether such a container exists, since
 * ContainerFromItem and ContainerFromIndex return null for items whose container has not been
 * generated.
 */
using System.Windows.Controls;
using LibCsBaseControls.Helpers.FocusHelper;
using CoreCli.Log;

namespace LibCsBaseControls.Helpers
{
	public static class ListBoxHelper
	{
		private const string FocusTag = "ListBoxHelper";

		/// <summary>
		/// Выделение, выбор и фокусирование выбранного элемента списока ListBox. Если не выбран никакой элемент,
		/// то выбирается первый элемент
		/// </summary>
		/// <param name="Tag"></param>
		/// <param name="ListBox"></param>
		/// <returns>true если установлен фокус на ListBoxItem или ListBox, false если произошла ошибка</returns>
		public static bool FocusListBoxItem(string Tag, ListBox ListBox, ILog Log)
		{
			if (ListBox == null)
			{
				return false;
			}

			if (ListBox.SelectedItem != null)
			{
				Log.TraceNullSafe("Focus ListBox.SelectedItem: {0}", ListBox.SelectedItem);
				// Tags nest: a Tag of Search becomes
				// ListBoxHelper.FocusListBoxItem(ListBox).Search, and the private overload
				// prefixes that again with ListBoxHelper.FocusListBoxItem(ListBoxItem).
				return FocusListBoxItem(string.Format("{0}.FocusListBoxItem(ListBox).{1}", FocusTag, Tag), ListBox.ItemContainerGenerator.ContainerFromItem(ListBox.SelectedItem) as ListBoxItem);
			}

			if (ListBox.Items.Count == 0)
			{
				Log.TraceNullSafe("Focus ListBox");
				return FocusHelper.FocusHelper.Focus(
					string.Format("{0}.FocusListBoxItem(ListBox).{1}", FocusTag, Tag),
					ListBox);
			}

			Log.TraceNullSafe("Focus ListBox first item");
			return FocusListBoxItem(string.Format("{0}.FocusListBoxItem(ListBox).{1}", FocusTag, Tag), ListBox.ItemContainerGenerator.ContainerFromIndex(0) as ListBoxItem);
		}

		public static bool IsListBoxItemForFocusExist(string Tag, ListBox ListBox, ILog Log)
		{
			if (ListBox == null)
			{
				return false;
			}

			if (ListBox.SelectedItem != null)
			{
				var exist = (ListBox.ItemContainerGenerator.ContainerFromItem(ListBox.SelectedItem) as ListBoxItem != null);
				Log.TraceNullSafe("IsListBoxItemForFocusExist() - Is selected item container exist: {0}.", exist);
				return exist;
			}

			// Unlike FocusListBoxItem, which would focus the ListBox itself, this check treats an
			// empty list as having nothing to focus.
			if (ListBox.Items.Count == 0)
			{
				Log.TraceNullSafe("IsListBoxItemForFocusExist() - No items.");
				return false;
			}

			if ((ListBox.ItemContainerGenerator.ContainerFromIndex(0) as ListBoxItem) == null)
			{
				Log.TraceNullSafe("IsListBoxItemForFocusExist() - First item container is null.");
				return false;
			}

			Log.TraceNullSafe("IsListBoxItemForFocusExist() - Item container exist.");
			return true;
		}

		public static bool IsContainerForItemExist(ListBox ListBox, object Item)
		{
			if (ListBox == null) return false;

			return ListBox.ItemContainerGenerator.ContainerFromItem(Item) != null;
		}

		#region Private methods

		private static bool FocusListBoxItem(string Tag, ListBoxItem Item)
		{
			// A container that has not been generated, for example under virtualization, makes the
			// public overload return false without any focus attempt.
			if (Item == null)
			{
				return false;
			}

			// Selecting first makes the item that receives focus also the ListBox selection.
			Item.IsSelected = true;

			return FocusHelper.FocusHelper.Focus(string.Format("{0}.FocusListBoxItem(ListBoxItem).{1}", FocusTag, Tag), Item);
		}

		#endregion
	}
}
