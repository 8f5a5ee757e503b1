/*
 * Extension helpers for sequences, WPF dependency-property change notifications and type
 * inspection. The EnumearbleExt methods walk a sequence once. They either report the position of
 * the first match or run an action on each element. EventExt moves event subscriptions from a
 * property's old value to its new value. TypeExt searches a type, its base types and its generic
 * arguments recursively with a test supplied by the caller. The classes share no state, and each
 * method stands alone.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Collections.Specialized;
using System.ComponentModel;
using Diag = System.Diagnostics;

namespace CoreCs.MethodExt
{
    public static class EnumearbleExt 
    {
        /// <summary>
        /// Returns the zero-based position of the first element the predicate accepts, or -1 if
        /// none does, and stops enumerating at the first match. Example: {5, 7, 9} with x =&gt; x
        /// &gt; 6 gives 1.
        /// </summary>
        public static int IndexOf<TSource>(this IEnumerable<TSource> source, Func<TSource, bool> predicate)
        {
            int i = 0;

            foreach (var element in source)
            {
                if (predicate(element))
                {
                    return i;
                }
                i++;
            }

            return -1;
        }

        /// <summary>
        /// Works like the overload above, except that positions below SkipUntill can never match.
        /// The index still counts from the start of the sequence. Example: {5, 7, 9} with
        /// SkipUntill 2 and x =&gt; x &gt; 6 gives 2, not 1.
        /// </summary>
        public static int IndexOf<TSource>(this IEnumerable<TSource> source, int SkipUntill, Func<TSource, bool> predicate)
        {
            int i = 0;

            foreach (var element in source)
            {
                // The short-circuit && means the predicate is never called for skipped elements.
                if ((i>=SkipUntill)&&(predicate(element)))
                {
                    return i;
                }
                i++;
            }

            return -1;
        }

        /// <summary>
        /// Runs the action on each element in enumeration order. Null arguments are rejected before
        /// anything is enumerated.
        /// </summary>
        public static void ForEach<T>(this IEnumerable<T> Source, Action<T> Action)
        {
            if(Source == null)
            {
                throw new ArgumentNullException("Source");
            }
            if(Action == null)
            {
                throw new ArgumentNullException("Action");
            }

            foreach(T o in Source)
            {
                Action(o);
            }
        }
        /// <summary>
        /// Non-generic variant for sequences typed only as IEnumerable; each element is passed as
        /// object.
        /// </summary>
        public static void ForEach(this IEnumerable Source, Action<object> Action)
        {
            if (Source == null)
            {
                throw new ArgumentNullException("Source");
            }
            if (Action == null)
            {
                throw new ArgumentNullException("Action");
            }

            foreach (object o in Source)
            {
                Action(o);
            }
        }
        /// <summary>
        /// Casts each element to T before calling the action. An element of another type throws
        /// InvalidCastException at that point, after the earlier elements have already been
        /// processed.
        /// </summary>
        public static void ForEach<T>(this IEnumerable Source, Action<T> Action)
        {
            if (Source == null)
            {
                throw new ArgumentNullException("Source");
            }
            if (Action == null)
            {
                throw new ArgumentNullException("Action");
            }

            foreach (object o in Source)
            {
                Action((T)o);
            }
        }
    }

    public static class EventExt
    {
        
        /// <summary>
        /// Moves handlers from Args.OldValue to Args.NewValue. The collection-level handler follows
        /// the collection itself. When PropertyChangedHandler is given, each item currently in the
        /// collection gets it too. Only items present at the moment of this call are subscribed or
        /// unsubscribed here.
        /// </summary>
        public static void HandleCollectionChanged(this DependencyPropertyChangedEventArgs Args, NotifyCollectionChangedEventHandler CollectionChangedHandler, PropertyChangedEventHandler PropertyChangedHandler = null)
        {
            if (Args.OldValue is IEnumerable && PropertyChangedHandler != null)
            {
                foreach (object obj in (IEnumerable)Args.OldValue)
                {
                    if (obj is INotifyPropertyChanged)
                    {
                        (obj as INotifyPropertyChanged).PropertyChanged -= PropertyChangedHandler;
                    }
                }
            }
            // Because the old value is unsubscribed before the new one is subscribed, the same
            // object as old and new value ends up with exactly one subscription.
            if (Args.OldValue is INotifyCollectionChanged)
            {
                (Args.OldValue as INotifyCollectionChanged).CollectionChanged -= CollectionChangedHandler;
            }

            if (Args.NewValue is IEnumerable && PropertyChangedHandler != null)
            {
                foreach (object obj in (IEnumerable)Args.NewValue)
                {
                    if (obj is INotifyPropertyChanged)
                    {
                        (obj as INotifyPropertyChanged).PropertyChanged += PropertyChangedHandler;
                    }
                }
            }
            if (Args.NewValue is INotifyCollectionChanged)
            {
                (Args.NewValue as INotifyCollectionChanged).CollectionChanged += CollectionChangedHandler;
            }
        }

        /// <summary>
        /// Detaches the handler from the old value and attaches it to the new one. Either side is
        /// ignored when it does not implement INotifyPropertyChanged, which includes null.
        /// </summary>
        public static void HandlePropertyChanged(this DependencyPropertyChangedEventArgs Args, PropertyChangedEventHandler PropertyChangedHandler)
        {
            if (Args.OldValue is INotifyPropertyChanged)
            {
                (Args.OldValue as INotifyPropertyChanged).PropertyChanged -= PropertyChangedHandler;
            }
            if (Args.NewValue is INotifyPropertyChanged)
            {
                (Args.NewValue as INotifyPropertyChanged).PropertyChanged += PropertyChangedHandler;
            }
        }
    }

    public static class TypeExt
    {
        /// <summary>
        /// Ищет соответствие первому справа параметру шаблона (в случае class IClass&lt;T&gt;)
        /// </summary>
        public static bool ContainsGenericType(this Type Type, Func<Type, bool> Predicate)
        {
            if(Type == null)
            {
                return false;
            }
            if(Predicate(Type))
            {
                return true;
            }

            // The search order is the type itself, then its whole base-type chain (each base also
            // searched through its own generic arguments), then this type's generic arguments.
            // Example: for class Foo : List<Bar> with t => t == typeof(Bar), Foo fails, List<Bar>
            // fails and its base object fails, then List<Bar>'s argument Bar matches. Recursion
            // ends where BaseType is null.
            return ContainsGenericType(Type.BaseType, Predicate) ? true : Type.GetGenericArguments().Any(
                (type) => ContainsGenericType(type, Predicate));
        }

        /// <summary>
        /// Ищет соответствие первому справа параметру шаблона (в случае class IClass&lt;T&gt;)
        /// </summary>
        public static Type GetGenericType(this Type Type, Func<Type, bool> Predicate)
        {
            if (Type == null)
            {
                return null;
            }
            if (Predicate(Type))
            {
                return Type;
            }

            // Uses the same traversal as ContainsGenericType but returns the first matching type
            // found. A match in the base-type chain wins over this type's own generic arguments,
            // and null means no match.
            return GetGenericType(Type.BaseType, Predicate) ?? Type.GetGenericArguments().Select(
                (type) => GetGenericType(type, Predicate)).FirstOrDefault(type => type != null);
        }
    }
}
