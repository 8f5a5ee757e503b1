using System.Windows;
using System.Windows.Controls;

namespace LibCsBaseControls.Helpers
{
	public static class ListBoxItemHelper
	{
		/// <summary>
		/// Выделение и выбор контейнера выбранного элемента списка ListBox. Если не выбран никакой элемент,
		/// то выбирается выбирается первый элемент(предваритьельно выбрав его). 
		/// </summary>
		/// <param name="ListBox"></param>
		/// <returns>true если установлен контейнер SelectedItem из ListBox, false если произошла ошибка</returns>
		public static bool SelectListBoxItem(ListBox ListBox)
		{
			if (ListBox.SelectedItem != null)
			{
				return SelectListBoxItem(ListBox.ItemContainerGenerator.ContainerFromItem(ListBox.SelectedItem) as ListBoxItem, ListBox);
			}

			return SelectListBoxItem(ListBox.ItemContainerGenerator.ContainerFromIndex(0) as ListBoxItem, ListBox);
		}

		private static bool SelectListBoxItem(ListBoxItem Item, ListBox ListBox)
		{
			if (ListBox == null)
			{
				return false;
			}

			if (Item == null)
			{
				return false;
			}

			Item.IsSelected = true;
			
			ListBox.SelectedItem = ListBox.ItemContainerGenerator.ItemFromContainer(Item);
			
			return Item.IsSelected;
		}
	}
}
