/*
 * Compares the positions of two items with a 5-unit tolerance, so elements a few pixels out of
 * line still count as the same row or column. Y grows downward, so "Above" means a smaller Y.
 */
using System;

namespace LibCsServices.KeyboardNavigation.DirectionalNavigation
{
	internal static class Ext
	{
		private const double _Delta = 5d;

		public static bool Above(this IDirectionalNavigationItem Item, IDirectionalNavigationItem AnotherItem)
		{
			// Example: a Y of 10 against 20 gives -10 < -5, so the item is above. A Y of 17
			// against 20 gives -3, which is neither above nor under.
			return (Item.Y - AnotherItem.Y) < -_Delta;
		}


		public static bool Under(this IDirectionalNavigationItem Item, IDirectionalNavigationItem AnotherItem)
		{
			return (Item.Y - AnotherItem.Y) > _Delta;
		}


		public static bool LeftOf(this IDirectionalNavigationItem Item, IDirectionalNavigationItem AnotherItem)
		{
			return (Item.X - AnotherItem.X) < -_Delta;
		}


		public static bool RightOf(this IDirectionalNavigationItem Item, IDirectionalNavigationItem AnotherItem)
		{
			return (Item.X - AnotherItem.X) > _Delta;
		}

		public static bool SameColumn(this IDirectionalNavigationItem Item, IDirectionalNavigationItem AnotherItem)
		{
			return Math.Abs(Item.X - AnotherItem.X) < _Delta;
		}

		public static bool SameRow(this IDirectionalNavigationItem Item, IDirectionalNavigationItem AnotherItem)
		{
			return Math.Abs(Item.Y - AnotherItem.Y) < _Delta;
		}


		/// <summary>
		/// Returns one shared instance that holds this pair, so Than must be called before the next
		/// CloserByXTo call.
		/// </summary>
		public static CloserByX CloserByXTo(this IDirectionalNavigationItem Item, IDirectionalNavigationItem Target)
		{
			return m_CloserByX.Set(Item, Target);
		}


		private static readonly CloserByX m_CloserByX = new CloserByX();


		internal class CloserByX
		{
			public CloserByX Set(IDirectionalNavigationItem Item, IDirectionalNavigationItem Target)
			{
				Lock();

				m_Item = Item;
				m_Target = Target;

				return this;
			}


			public bool Than(IDirectionalNavigationItem AnotherItem)
			{
				// Example: with target X 100, item X 130 and other X 160, the distances are 30 <
				// 60, so the result is true. Equal distances give false.
				var Result = Math.Abs(m_Target.X - m_Item.X) < Math.Abs(m_Target.X - AnotherItem.X);

				Release();

				return Result;
			}


			private void Lock()
			{
				m_IsSet = true;
			}


			private void Release()
			{
				m_IsSet = false;
				m_Item = null;
				m_Target = null;
			}


			private IDirectionalNavigationItem m_Item;
			private IDirectionalNavigationItem m_Target;
			private bool m_IsSet;
		}
	}
}
