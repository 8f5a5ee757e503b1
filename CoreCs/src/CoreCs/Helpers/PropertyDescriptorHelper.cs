/*
 * Resolves dotted property paths such as "Address.City" on an object at run time through
 * TypeDescriptor, not direct reflection. GetPropertyValue is the single step that every walk uses.
 * The other methods split the path on '.' and chain that step. They return either the final value,
 * the object that holds the last segment, or that segment's PropertyDescriptor.
 */
using System;
using System.Linq;

using System.ComponentModel;

namespace CoreCs.Helpers
{
    public static class PropertyDescriptorHelper
    {
        /// <summary>
        /// Each segment is read from the value the previous segment produced. If any segment is
        /// missing, including when an earlier segment gave null, the walk stops and the original
        /// Item is returned rather than a partial result. For example, "A.X" with no X returns Item
        /// itself, and a blank path also returns Item.
        /// </summary>
        public static object GetObjectFromPropertyPath(object Item, string PropertyPath)
        {
            var returner = Item;

            if (!string.IsNullOrWhiteSpace(PropertyPath))
            {
                var parts = PropertyPath.Split('.');
                foreach (var item in parts)
                {
                    bool PropertyFound;
                    returner = GetPropertyValue(returner, item, out PropertyFound);

                    if (PropertyFound == false)
                    {
                        returner = Item;
                        break;
                    }
                }
            }

            return returner;
        }

        /// <summary>
        /// PropertyExists tells "not found" apart from a property whose value is null, since both
        /// return null. A null Item or a blank name counts as not found.
        /// </summary>
        public static object GetPropertyValue(object Item, string PropertyName, out bool PropertyExists)
        {
            object returner = null;
            PropertyExists = false;

            if (Item != null && !string.IsNullOrWhiteSpace(PropertyName))
            {
                var properties = TypeDescriptor.GetProperties(Item);
                var property = properties[PropertyName];

                if (property != null)
                {
                    PropertyExists = true;
                    returner = property.GetValue(Item);
                }
            }

            return returner;
        }

        /// <summary>
        /// Walks every segment except the last and returns the object reached, with the last
        /// segment in PropertyName. For "A.B.C" it returns Item.A.B and "C"; for "C" alone it
        /// returns Item. If a step fails, the return value is that step's null and PropertyName
        /// stays empty.
        /// </summary>
        public static object GetPropertyHolderFromPropertyPath(object Item, string PropertyPath, out string PropertyName)
        {
            var returner = Item;
            PropertyName = string.Empty;

            if (!string.IsNullOrWhiteSpace(PropertyPath))
            {
                var parts = PropertyPath.Split('.');
                bool SearchStopped = false;

                if (parts.Count() > 1)
                {
                    foreach (var item in parts.Take(parts.Count() - 1))
                    {
                        bool PropertyFound;
                        returner = GetPropertyValue(returner, item, out PropertyFound);

                        if (PropertyFound == false)
                        {
                            SearchStopped = true;
                            break;
                        }
                    }
                }

                if (!SearchStopped)
                {
                    PropertyName = parts.Last();
                }
            }

            return returner;
        }

        /// <summary>
        /// Uses the same walk as GetPropertyHolderFromPropertyPath, then looks up the last segment
        /// on the object reached. A failed step or a blank path gives null.
        /// </summary>
        public static PropertyDescriptor GetPropertyFromPropertyPath(object Item, string PropertyPath)
        {
            PropertyDescriptor returner = null;

            if (!string.IsNullOrWhiteSpace(PropertyPath))
            {
                var parts = PropertyPath.Split('.');
                bool SearchStopped = false;
                var currentItem = Item;


                if (parts.Count() > 1)
                {
                    foreach (var item in parts.Take(parts.Count() - 1))
                    {
                        bool PropertyFound;
                        currentItem = GetPropertyValue(currentItem, item, out PropertyFound);

                        if (PropertyFound == false)
                        {
                            SearchStopped = true;
                            break;
                        }
                    }
                }

                if (!SearchStopped)
                {
                    var properties = TypeDescriptor.GetProperties(currentItem);
                    // The descriptor collection's indexer returns null when the last segment names
                    // no property.
                    returner = properties[parts.Last()];
                }
            }

            return returner;
        }
    }
}
