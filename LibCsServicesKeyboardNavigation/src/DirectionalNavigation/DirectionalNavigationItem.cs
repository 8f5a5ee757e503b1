/*
 * Holds one focusable element, its top-left position in a parent's coordinates, and the four
 * neighbours chosen for it. NavigationMatrix refreshes the position and writes the neighbours
 * through the Set methods.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace LibCsServices.KeyboardNavigation.DirectionalNavigation
{
	public class DirectionalNavigationItem : IDirectionalNavigationItem
	{
		private readonly FrameworkElement m_Parent;

		public DirectionalNavigationItem(FrameworkElement Element, FrameworkElement Parent)
		{
			m_Parent = Parent;

			this.Element = Element;
			Left = Left;
			Right = Right;
			Up = Up;
			Down = Down;
		}

		#region Implementation of IDirectionalNavigationItem

		public FrameworkElement Element { get; set; }
		public FrameworkElement Left { get; private set; }
		public FrameworkElement Right { get; private set; }
		public FrameworkElement Up { get; private set; }
		public FrameworkElement Down { get; private set; }

		/// <summary>
		/// Maps the element's (0,0) corner into m_Parent space, and WPF requires m_Parent to be a
		/// visual ancestor of the element. A coordinate is replaced only if it moved by more than
		/// 0.0001, and the method returns true if X or Y changed.
		/// </summary>
		public bool RefreshPos()
		{
			var NewPos = Element.TransformToAncestor(m_Parent).Transform(new Point(0, 0));
			
			var IsChanged = false;

			if (Math.Abs(X - NewPos.X) > 0.0001)
			{
				X = NewPos.X;
				IsChanged = true;
			}

			if (Math.Abs(Y - NewPos.Y) > 0.0001)
			{
				Y = NewPos.Y;
				IsChanged = true;
			}

			return IsChanged;
		}

		public double Y { get; set; }
		public double X { get; set; }

		public void SetLeft(FrameworkElement NewValue)
		{
			Left = NewValue;
		}

		public void SetRight(FrameworkElement NewValue)
		{
			Right = NewValue;
		}

		public void SetUp(FrameworkElement NewValue)
		{
			Up = NewValue;
		}

		public void SetDown(FrameworkElement NewValue)
		{
			Down = NewValue;
		}

		#endregion
	}
}
