/*
 * Adds in-memory sorting to BindingList<T> so that a bound grid can sort by one property.
 * ApplySortCore copies the items and sorts the copy by that property's values, putting nulls
 * first. It then writes the copy back into the wrapped Items list and records the state that the
 * IsSortedCore, SortPropertyCore and SortDirectionCore overrides report. Finally it raises a
 * single Reset notification.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;



namespace GkLogViewLib.Helpers
	{
	/// <summary>
	/// Because its all about the binding.
	/// </summary>
	public class SortableBindingList<T> : BindingList<T>
		{
		private bool isSorted;
		private PropertyDescriptor sortProperty;
		private ListSortDirection sortDirection;

		protected override bool SupportsSortingCore
			{
			get { return true; }
			}

		protected override bool IsSortedCore
			{
			get { return isSorted; }
			}

		protected override PropertyDescriptor SortPropertyCore
			{
			get { return sortProperty; }
			}

		protected override ListSortDirection SortDirectionCore
			{
			get { return sortDirection; }
			}

		protected override void ApplySortCore (
			PropertyDescriptor prop,
			ListSortDirection direction)
			{
			List<T> sortedList;

			// If the property type, or X for a Nullable<X> such as int?, has no IComparable
			// interface, the method returns with the order and the sort state left as they were.
			if ((Nullable.GetUnderlyingType (prop.PropertyType) ?? prop.PropertyType).GetInterface ("IComparable") == null)
				{
				return;
				}

			sortedList = Items.ToList ();
			// List.Sort is not stable, so items with equal keys may change their relative order on
			// each sort.
			sortedList.Sort(delegate(T lhs, T rhs)
				{
				if (prop != null)
					{
					Object value1 = lhs == null ? null : prop.GetValue (lhs);
					Object value2 = rhs == null ? null : prop.GetValue (rhs);
					int returnVal;

					// Two nulls are equal, and a null sorts before any value; for example {3,
					// null, 1} becomes {null, 1, 3} ascending and {3, 1, null} descending.
					if (value1 == null && value2 == null)
						{
						returnVal = 0;
						}
					else if (value1 == null)
						{
						returnVal = -1;
						}
					else if (value2 == null)
						{
						returnVal = 1;
						}
					else
						{
						returnVal = Comparer.Default.Compare (value1, value2);
						}

					if (direction == ListSortDirection.Descending)
						{
						returnVal = -returnVal;
						}
					return returnVal;
					}
				return 0;
				});

			// Rewriting the inner Items list avoids one ListChanged event per item; the Reset
			// raised below makes bound views reload everything at once.
			Items.Clear ();
			foreach (T item in sortedList)
				{
				Items.Add (item);
				}

			isSorted = true;
			sortProperty = prop;
			sortDirection = direction;
			OnListChanged (new ListChangedEventArgs (ListChangedType.Reset, -1));
			}
		}
	}
