/*
 * Maps a grid cell to a template key. The cell value is read from the dynamic row by property
 * name, and only a value of type T is passed to the supplied key function; anything else gives
 * null.
 */
using CoreCs.Dynamics;
using System;
using System.Windows;

namespace GasKitUI.Views.Pos.LocalProcessing.Cards
{
  internal class ColumnHeaderTemplateKeySelector<T>
  {
    private readonly Func<T, string> m_KeyProvider;

    public ColumnHeaderTemplateKeySelector(Func<T, string> KeyProvider)
    {
      m_KeyProvider = KeyProvider;
    }

    private string Match(object Item, DependencyObject Container, string PropertyName)
    {
	    ObservableDynamicObject ItemRow = Item as ObservableDynamicObject;
			if(ItemRow != null)
			{
				object CellData = ItemRow[PropertyName];
				// A null cell value fails this type test, so empty cells also give null.
				if(CellData is T)
				{
					return m_KeyProvider((T) CellData);
				}
			}

			return null;
    }
  }
}
