/*
 * Builds the neighbour table for the registered elements. Every item's position is refreshed
 * first, then for each item the nearest other item in each direction is found by scanning all
 * items, which takes about n² comparisons. Up and down look only inside the item's column, while
 * left and right look only outside it and leave the choice between candidates to the vertical
 * order resolver. Get hands out the live dictionary, and the Override methods replace single links
 * afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Catel;
using CoreCli.Log;
using CoreCs.MethodExt;

namespace LibCsServices.KeyboardNavigation.DirectionalNavigation
{
	public class NavigationMatrix
	{
		private readonly Dictionary<FrameworkElement, IDirectionalNavigationItem> m_ItemsList = new Dictionary<FrameworkElement, IDirectionalNavigationItem>(); 

		public NavigationMatrix(ILog Log)
		{
			Argument.IsNotNull("Log", Log);

			m_Log = Log;
			m_VerticalOrderResolver = new VerticalOrderResolver();
		}

		public void Calculate()
		{
			// All positions are refreshed before any search, so every comparison uses current
			// coordinates rather than a mix of old and new ones.
			m_ItemsList.ForEach(Pair => Pair.Value.RefreshPos());

			foreach (var Item in m_ItemsList.Values)
			{
				FindLeft(Item);
				FindRight(Item);
				FindUp(Item);
				FindDown(Item);
			}
		}

		/// <summary>
		/// Returns the internal dictionary itself, so later Add, Reset or Calculate calls change
		/// what any holder of it sees.
		/// </summary>
		public Dictionary<FrameworkElement, IDirectionalNavigationItem> Get()
		{
			return m_ItemsList;
		}


		/// <summary>
		/// Has an effect only for a registered key. A later Calculate replaces the override because
		/// each search first clears its link, so apply overrides after Calculate.
		/// </summary>
		public void OverrideUp(FrameworkElement Key, FrameworkElement WhatToFocus)
		{
			Logs.Trace(m_Log, "OverrideUp() - For '{0}' move to '{1}'", GetName(Key), GetName(WhatToFocus));

			if (m_ItemsList.ContainsKey(Key))
			{
				m_ItemsList[Key].SetUp(WhatToFocus);
			}
		}

		public void OverrideDown(FrameworkElement Key, FrameworkElement WhatToFocus)
		{
			Logs.Trace(m_Log, "OverrideDown() - For '{0}' move to '{1}'", GetName(Key), GetName(WhatToFocus));

			if (m_ItemsList.ContainsKey(Key))
			{
				m_ItemsList[Key].SetDown(WhatToFocus);
			}
		}

		public void OverrideLeft(FrameworkElement Key, FrameworkElement WhatToFocus)
		{
			Logs.Trace(m_Log, "OverrideLeft() - For '{0}' move to '{1}'", GetName(Key), GetName(WhatToFocus));
			if (m_ItemsList.ContainsKey(Key))
			{
				m_ItemsList[Key].SetLeft(WhatToFocus);
			}
		}

		public void OverrideRight(FrameworkElement Key, FrameworkElement WhatToFocus)
		{
			Logs.Trace(m_Log, "OverrideRight() - For '{0}' move to '{1}'", GetName(Key), GetName(WhatToFocus));

			if (m_ItemsList.ContainsKey(Key))
			{
				m_ItemsList[Key].SetRight(WhatToFocus);
			}
		}

		public void Add(IDirectionalNavigationItem Item)
		{
			// Items are keyed by their element, and Dictionary.Add throws when the same element is
			// added twice.
			m_ItemsList.Add(Item.Element, Item);
		}

		public void Reset()
		{
			m_ItemsList.Clear();
		}

		public bool CheckArePositionsChanged()
		{
			// Any stops at the first item that reports a change, so the items after it keep their
			// old positions until Calculate refreshes them all.
			return m_ItemsList.Values.Any(Item => Item.RefreshPos());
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
		/// Candidates share the target's column and lie no more than 5 units above it. The one with
		/// the smallest Y wins, which is the nearest item below, and an item within 5 units
		/// vertically also qualifies.
		/// </summary>
		private void FindDown(IDirectionalNavigationItem Target)
		{
			Target.SetDown(null);

			IDirectionalNavigationItem Choice = null;
			foreach (var ItemToConsider in m_ItemsList.Values)
			{
				if (ReferenceEquals(ItemToConsider, Target))
				{
					continue;
				}

				if (!Ext.SameColumn(ItemToConsider, Target))
				{
					continue;
				}

				if (Ext.Above(ItemToConsider, Target))
				{
					continue;
				}

				if (Choice == null)
				{
					Choice = ItemToConsider;
				}
				else
				{
					Choice = Choice.Y < ItemToConsider.Y ? Choice : ItemToConsider;
				}
			}

			Target.SetDown(Choice == null ? null : Choice.Element);
		}


		/// <summary>
		/// Mirrors FindDown: candidates lie no more than 5 units below the target, and Lowest keeps
		/// the largest Y, which is the nearest item above.
		/// </summary>
		private void FindUp(IDirectionalNavigationItem Target)
		{
			Target.SetUp(null);

			IDirectionalNavigationItem Choice = null;
			foreach (var ItemToConsider in m_ItemsList.Values)
			{
				if (ReferenceEquals(ItemToConsider, Target))
				{
					continue;
				}

				if (!Ext.SameColumn(ItemToConsider, Target))
				{
					continue;
				}

				if (Ext.Above(Target, ItemToConsider))
				{
					continue;
				}

				if (Choice == null)
				{
					Choice = ItemToConsider;
				}
				else
				{
					Choice = Lowest(ItemToConsider, Choice);
				}
			}

			Target.SetUp(Choice == null ? null : Choice.Element);
		}

		/// <summary>
		/// Candidates lie outside the target's column and no more than 5 units to its left, so in
		/// practice they are to its right. When there are several, the resolver picks one.
		/// </summary>
		private void FindRight(IDirectionalNavigationItem Target)
		{
			Target.SetRight(null);

			IDirectionalNavigationItem Choice = null;
			foreach (var ItemToConsider in m_ItemsList.Values)
			{
				if (ReferenceEquals(ItemToConsider, Target))
				{
					continue;
				}

				if (Ext.SameColumn(ItemToConsider, Target))
				{
					continue;
				}

				if (Ext.LeftOf(ItemToConsider, Target))
				{
					continue;
				}

				if (Choice == null)
				{
					Choice = ItemToConsider;
				}
				else
				{
					Choice = m_VerticalOrderResolver.CalculateVerticalCandidate(Target, ItemToConsider, Choice);
				}
			}

			Target.SetRight(Choice == null ? null : Choice.Element);
		}

		private void FindLeft(IDirectionalNavigationItem Target)
		{
			Target.SetLeft(null);

			IDirectionalNavigationItem Choice = null;
			foreach (var ItemToConsider in m_ItemsList.Values)
			{
				if (ReferenceEquals(ItemToConsider, Target))
				{
					continue;
				}

				if (Ext.SameColumn(ItemToConsider, Target))
				{
					continue;
				}

				if (Ext.RightOf(ItemToConsider, Target))
				{
					continue;
				}

				if (Choice == null)
				{
					Choice = ItemToConsider;
				}
				else
				{
					Choice = m_VerticalOrderResolver.CalculateVerticalCandidate(Target, ItemToConsider, Choice);
				}
			}

			Target.SetLeft(Choice == null ? null : Choice.Element);
		}

		private static IDirectionalNavigationItem Lowest(IDirectionalNavigationItem Item1, IDirectionalNavigationItem Item2)
		{
			if (Item1.Y > Item2.Y)
			{
				return Item1;
			}
			else
			{
				return Item2;
			}
		}

		private readonly ILog m_Log;

		private IVerticalOrderResolver m_VerticalOrderResolver;
	}
}
