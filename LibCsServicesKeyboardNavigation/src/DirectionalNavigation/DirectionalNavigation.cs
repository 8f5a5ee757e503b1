/*
 * Answers which element gets focus when moving left, right, up or down from a given element by
 * looking that element up in a neighbour table built elsewhere and returning the stored link.
 * Until SetNavigationMatrix has been called, or when the element is not a key in the table, every
 * direction returns null. The table is kept by reference, so later changes to the same dictionary
 * are seen by the next lookup.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using Catel;
using CoreCli.Log;

namespace LibCsServices.KeyboardNavigation.DirectionalNavigation
{
	public class DirectionalNavigation : IDirectionalNavigation
	{
		private readonly FrameworkElement m_Container;
		private readonly ILog m_Log;
		private Dictionary<FrameworkElement, IDirectionalNavigationItem> m_Matrix;

		public DirectionalNavigation(FrameworkElement Container, ILog Log)
		{
			Argument.IsNotNull("Container", Container);
			Argument.IsNotNull("Log", Log);

			m_Container = Container;
			m_Log = Log;
		}

		public FrameworkElement Left(FrameworkElement FromElement)
		{
			var Item = GetItem(FromElement);
			return Item == null ? null : Item.Left;
		}

		public FrameworkElement Right(FrameworkElement FromElement)
		{
			var Item = GetItem(FromElement);
			return Item == null ? null : Item.Right;
		}

		public FrameworkElement Up(FrameworkElement FromElement)
		{
			var Item = GetItem(FromElement);
			return Item == null ? null : Item.Up;
		}

		public FrameworkElement Down(FrameworkElement FromElement)
		{
			var Item = GetItem(FromElement);
			return Item == null ? null : Item.Down;
		}

		public void SetNavigationMatrix(Dictionary<FrameworkElement, IDirectionalNavigationItem> Matrix)
		{
			// The dump of every item with its position and four neighbours is built only when
			// trace logging is on.
			if (Logs.IsTrace(m_Log))
			{
				var Sb = new StringBuilder();
				Sb.AppendLine("SetNavigationMatrix()");

				foreach (var Item in Matrix.Values)
				{
					Sb.AppendLine(String.Format("'{0}' - x: {1}, y: {2}", GetName(Item.Element), Item.X, Item.Y));
					Sb.Append(String.Format("\tLeft: {0}\n\tRight: {1}\n\tUp: {2}\n\tDown: {3}\n", GetName(Item.Left),
						GetName(Item.Right), GetName(Item.Up), GetName(Item.Down)));
				}

				Logs.Trace(m_Log, Sb.ToString());
				Sb.Clear();
			}

			m_Matrix = Matrix;
		}

		private string GetName(FrameworkElement Element)
		{
			if (Element == null)
			{
				return "null";
			}
			return Element.Name;
		}


		/// <summary>
		/// A null result covers both cases: no table has been set yet, or the element is not
		/// registered. Once a table is set, Dictionary.TryGetValue throws on a null key.
		/// </summary>
		private IDirectionalNavigationItem GetItem(FrameworkElement FromElement)
		{
			if (m_Matrix == null)
			{
				return null;
			}

			IDirectionalNavigationItem Result;

			if (!m_Matrix.TryGetValue(FromElement, out Result))
			{
				return null;
			}

			return Result;
		}
	}
}
