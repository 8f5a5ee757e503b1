/*
 * Finds property descriptors that still hold value-changed subscriptions by reading two private
 * System.ComponentModel fields through reflection. The static constructor resolves those fields
 * and a comparer once. GetLeakedBindings then reads the static property cache and walks every
 * PropertyDescriptor array in it. Each descriptor with a non-empty handler table is reported as a
 * type name, property name and count, sorted by count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using Catel;
using CoreCs.Comparers;

namespace ObraLix.Helpers
{
	[ExcludeFromCodeCoverage]
	public static class LeakingBindingsDumper
	{
		#region public methods

		public static ReadOnlyCollection<IReflectPropertyDescriptorInfo> GetLeakedBindings()
		{
			var Result = new List<IReflectPropertyDescriptorInfo>();

			// The cache is a static field, so GetValue takes a null target; a value that is not a
			// Hashtable gives an empty result.
			var propertyCache = m_PropertyCacheFieldInfo.GetValue(null) as Hashtable;
			if (propertyCache == null)
				return Result.AsReadOnly();

			// Copying into an array first lets the query run over a fixed snapshot of the
			// Hashtable.
			var propertyCacheContent = new DictionaryEntry[propertyCache.Count];
			propertyCache.CopyTo(propertyCacheContent, 0);

			// Cache entries whose value is not a PropertyDescriptor array are skipped; the entry
			// key's ToString becomes the type name, and the count is the number of entries in the
			// descriptor's handler table.
			Result.AddRange(
				from entry in propertyCacheContent.Select(entry => new {entry, pds = entry.Value as PropertyDescriptor[]})
					.Where(e => e.pds != null)
				from pd in entry.pds
				select new
				{
					entry, 
					pd, 
					valueChangedHandlers = m_ValueChangedHandlersFieldInfo.GetValue(pd) as Hashtable
				} into e
				where e.valueChangedHandlers != null && e.valueChangedHandlers.Count != 0
				select new ReflectPropertyDescriptorInfo(e.entry.entry.Key.ToString(), e.pd.Name, e.valueChangedHandlers.Count));

			// Ascending by count: counts 5, 1 and 3 come out as 1, 3, 5, so the largest
			// subscribers end the list.
			Result.Sort(m_Comparer);

			return Result.AsReadOnly();
		}

		#endregion

		#region private fields

		private static readonly FieldInfo m_PropertyCacheFieldInfo;

		private static readonly FieldInfo m_ValueChangedHandlersFieldInfo;

		private static readonly CustomComparer<IReflectPropertyDescriptorInfo> m_Comparer;

		#endregion

		#region construction and destruction

		static LeakingBindingsDumper()
		{
			Type reflectTypeDescriptionProvider =
				typeof (PropertyDescriptor).Module.GetType("System.ComponentModel.ReflectTypeDescriptionProvider");

			m_PropertyCacheFieldInfo = reflectTypeDescriptionProvider.GetField("_propertyCache",
				BindingFlags.Static | BindingFlags.NonPublic);

			m_ValueChangedHandlersFieldInfo = typeof (PropertyDescriptor).GetField("valueChangedHandlers",
				BindingFlags.Instance | BindingFlags.NonPublic);

			// Compares only HandlerCount, so entries with equal counts have no defined order after
			// Sort.
			m_Comparer = new CustomComparer<IReflectPropertyDescriptorInfo>(
				(Left, Right) => Left.HandlerCount.CompareTo(Right.HandlerCount));
		}

		#endregion

		[ExcludeFromCodeCoverage]
		private sealed class ReflectPropertyDescriptorInfo : IReflectPropertyDescriptorInfo
		{
			#region construction and destruction

			/// <summary>
			/// Both names must be non-null or Catel's Argument check throws; HandlerCount is stored
			/// unchecked.
			/// </summary>
			public ReflectPropertyDescriptorInfo(string TypeName, string PropertyName, int HandlerCount)
			{
				Argument.IsNotNull("TypeName", TypeName);
				Argument.IsNotNull("PropertyName", PropertyName);

				m_TypeName = TypeName;
				m_PropertyName = PropertyName;
				m_HandlerCount = HandlerCount;
			}

			#endregion

			#region IReflectPropertyDescriptorInfo interface

			public string TypeName
			{
				get { return m_TypeName; }
			}

			public string PropertyName
			{
				get { return m_PropertyName; }
			}

			public int HandlerCount
			{
				get { return m_HandlerCount; }
			}

			#endregion

			#region private field

			private readonly int m_HandlerCount;

			private readonly string m_PropertyName;

			private readonly string m_TypeName;

			#endregion
		}
	}
}
