using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Catel;
using Catel.Collections;
using JetBrains.Annotations;

namespace System.Collections.Generic {

    /// <summary>
    /// Различные методы, облегчающие использование .NET коллекций.
    /// </summary>
    public static class Generic
    {
        /// <summary>
        /// Заменяет один список другим. Методы очищает второй список, после чего добавляет туда все элементы первого. При
        /// этом список не создается заново, а именно заменяется. Таким образом текущий список можно заменять, а нельзя
        /// создать. <br/>
        /// Например, есть класс, хранящий список элементов. И есть какой-то класс - в нем список, описывающий текущие элементы
        /// собственного состояния. При этом список состояния в классе не создается (возможно он создается в вызывающем коде)
        /// и хранится по ссылочке. Тогда новый список невозможен (уменьшается ссылку или создает новую), а изменение
        /// существующего через Clear и методы недосупны в итерфейсе ICollection<T>. Данный метод должен обеспечить это через
        /// методы добавления и очистки коллекции в общем интерфейсе. <br/>
        /// Если какой-либо список Null, метод не дает результата.
        /// </summary>
        /// <typeparam name="T">Тип списков</typeparam>
        /// <param name="Dst">Список, в который надо сделать замену.</param>
        /// <param name="Src">Список, из которого надо сделать замену.</param>
        public static void ReplaceTo<T>(this IEnumerable<T> Src, IList<T> Dst)
        {
            if (Src == null || Dst == null)
            {
                return;
            }

            Dst.Clear();
            Src.ForEach(Dst.Add);
        }

        public static void ReplaceTo<T>(this IEnumerable<T> Src, IList<T?> Dst)
            where T : struct
        {
            Dst.Clear();
            Src.ForEach(Obj => Dst.Add(Obj));
        }

        public static bool NonOrderedEquals<T>(this IEnumerable<T> List1, IEnumerable<T> List2)
        {
            // сначала надо найти вхождения элементов первого во второй

            var found = new Dictionary<T, int>();
            int nulls = 0;

            foreach (T obj in List1)
            {
                if (obj == null)
                {
                    nulls++;
                }
                else if (found.ContainsKey(obj))
                {
                    found[obj] = found[obj] + 1;
                }
                else
                {
                    found.Add(obj, 1);
                }
            }

            // теперь проверяем вхождения элементов второго
            foreach (T obj in List2)
            {
                if (obj == null)
                {
                    nulls--;
                }
                else if (found.ContainsKey(obj))
                {
                    found[obj] = found[obj] - 1;
                }
                else
                {
                    //elements doesn't equals 
                    return false;
                }
            }

            // теперь считаем вхождения все положительными, если первый список содержал два одинаковых элемента, then
            // found[obj] > 0
            return nulls == 0 && found.Values.All(c => c == 0);
        }

        public static IEnumerable<T> GreedyAggregate<T>([NotNull] this IEnumerable<T> Collection, [NotNull] Func<T, T, bool> Predicate, [NotNull] Func<T, T, T> Agregator, [CanBeNull] Action<T> Releaser = null)
        {
            return GreedyAggregateInternal(Collection, 0, Predicate, Agregator, Releaser);
        }

        #region internal

        private static IEnumerable<T> GreedyAggregateInternal<T>(IEnumerable<T> Collection, int Index, Func<T, T, bool> Predicate, Func<T, T, T> Agregator, Action<T> Releaser = null)
        {
            int idx = Index;

            List<T> result = Collection.ToList();

            using (List<T>.Enumerator e = result.GetEnumerator())
            {
                for (int i = 0; i <= Index; ++i)
                {
                    if (!e.MoveNext())
                    {
                        return result;
                    }
                }

                T item1 = e.Current;

                int i2 = idx;
                while (e.MoveNext())
                {
                    ++i2;
                    T item2 = e.Current;

                    if (Predicate(item1, item2))
                    {
                        // replace lable end label start
                        T aggregate = Agregator(item1, item2);
                        result.RemoveAt(idx);
                        result.RemoveAt(i2 - 1);
                        if (Releaser != null)
                        {
                            Releaser(item1);
                            Releaser(item2);
                        }
                        result.Insert(idx, aggregate);
                        idx = -1;
                        break;
                    }
                }

                return GreedyAggregateInternal(result, idx + 1, Predicate, Agregator, Releaser);
            }
        }

        #endregion

        /// <summary>
        /// Поиск индекса объекта по ссылкам, а не сравнениям.
        /// </summary>
        public static int ReferenceIndexOf([NotNull] this IEnumerable Collection, [CanBeNull] object Item)
        {
            var index = 0;
            foreach (object obj in Collection)
            {
                if (ReferenceEquals(obj, Item))
                {
                    return index;
                }

                index++;
            }

            return -1;
        }

        /// <summary>
        /// Поиск индекса объекта по ссылкам, а не сравнениям.
        /// </summary>
        public static int ReferenceIndexOf<T>([NotNull] this IEnumerable<T> Collection, [CanBeNull] T Item)
        {
            int index = 0;
            foreach (T obj in Collection)
            {
                if (ReferenceEquals(obj, Item))
                {
                    return index;
                }

                ++index;
            }

            return -1;
        }

        public static void ReferenceRemove(this IList Collection, object Item)
        {
            var idx = Collection.ReferenceIndexOf(Item);
            if (idx != -1)
            {
                Collection.RemoveAt(idx);
            }
        }

        public static void ReferenceRemove<T>(this IList<T> Collection, T Item)
        {
            var idx = Collection.ReferenceIndexOf(Item);
            if (idx != -1)
            {
                Collection.RemoveAt(idx);
            }
        }

        /// <summary>
        /// Remove first object witch match <see cref="Condition"> Condition </see>
        /// </summary>
        /// <typeparam name="T"> Type of items in collection </typeparam>
        /// <param name="Collection"> Collection from witch items must be removed </param>
        /// <param name="Condition"> Predicate of removable items </param>
        public static void RemoveFirst<T>([NotNull] this IList<T> Collection, [NotNull] Predicate<T> Condition)
        {
            foreach (T item in Collection)
            {
                if (!Condition(item))
                {
                    continue;
                }
                Collection.Remove(item);
                break;
            }
        }

        /// <summary>
        /// <see cref="Collection"> All </see> objects of collection will be removed witch match <see cref="Condition"> Condition </see>
        /// </summary>
        /// <typeparam name="T"> Type of items in collection </typeparam>
        /// <param name="Collection"> Collection from witch items must be removed </param>
        /// <param name="Condition"> Predicate of removable items </param>
        public static void RemoveAll<T>([NotNull] this IList<T> Collection, [NotNull] Predicate<T> Condition)
        {
            List<T> removable = Collection.Where(item => Condition(item)).ToList();
            removable.ForEach(t => Collection.Remove(t));
        }

        /// <summary>
        /// Добавить все элементы из параметров.
        /// </summary>
        /// <returns> Возвращает оригинальный список.</returns>
        public static IList<T> AddAll<T>([NotNull] this IList<T> List, [NotNull] params T[] Items)
        {
            Items.ForEach(List.Add);
            return List;
        }

        /// <summary>
        /// Добавить все элементы из параметров.
        /// </summary>
        /// <returns> Возвращает оригинальный список.</returns>
        public static IList<T> AddAll<T>([NotNull] this IList<T> List, [NotNull] IEnumerable<T> Items)
        {
            Items.ForEach(List.Add);
            return List;
        }

        /// <summary>
        /// Объединяет элементы параметра в список.
        /// </summary>
        /// <param name="Items">Элементы. </param>
        [NotNull]
        public static IList<T> AsList<T>([NotNull] params T[] Items)
        {
            return new List<T>(Items);
        }
    }
}
