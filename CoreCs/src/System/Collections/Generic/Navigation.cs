using System;
using System.Collections.Generic;
using System.Linq;
using Catel;
using JetBrains.Annotations;

namespace System.Collections.Generic {

    /// <summary>
    /// Расширения для перемещения по коллекциям.
    /// </summary>
    public static class Navigation
    {
        /// <summary>
        /// Возвращает следующий элемент коллекции. Если следующего нет, возвращает текущий элемент. Если элемент не входит в
        /// коллекцию, то возвращает первый объект. Если коллекция пуста, то возвращает null. Сравнение идет по ссылкам.
        /// </summary>
        /// <typeparam name="T">Тип коллекции.</typeparam>
        /// <param name="Collection">Коллекция</param>
        /// <param name="CurrentItem">Текущий элемент.</param>
        /// <returns>Следующий элемент коллекции.</returns>
        public static T Next<T>(this IList<T> Collection, T CurrentItem)
            where T : class
        {
            return NextInternal(Collection, CurrentItem, false);
        }

        public static T Next<T>([NotNull] this IList<T> Collection, T CurrentItem, [NotNull] Func<T, bool> Predicate)
            where T : class
        {
            if (Collection == null || Collection.Count == 0)
            {
                return null;
            }

            int curindex;
            if (CurrentItem == null || (curindex = Collection.IndexOf(CurrentItem)) == -1)
            {
                return Collection.FirstOrDefault(t => Predicate(t)) ?? CurrentItem;
            }

            if (curindex == Collection.Count - 1)
            {
                return CurrentItem;
            }

            return Collection.Skip(curindex + 1).FirstOrDefault(t => Predicate(t)) ?? CurrentItem;
        }

        public static T Prev<T>([NotNull] this IList<T> Collection, T CurrentItem, [NotNull] Func<T, bool> Predicate)
            where T : class
        {
            if (Collection == null || Collection.Count == 0)
            {
                return null;
            }

            int curindex;
            if (CurrentItem == null || (curindex = Collection.IndexOf(CurrentItem)) == -1)
            {
                return Collection.LastOrDefault(t => Predicate(t)) ?? CurrentItem;
            }

            if (curindex == 0)
            {
                return CurrentItem;
            }

            return Collection.Take(curindex).LastOrDefault(t => Predicate(t)) ?? CurrentItem;
        }

        /// <summary>
        /// Возвращает следующий элемент коллекции. Если следующего нет, возвращает текущий элемент. Если элемент не входит в
        /// коллекцию, то возвращает первый объект. Если коллекция пуста, то возвращает null. Сравнение элементов коллекции и
        /// текущего элемента осуществляет делегат - если элементы равны, то возвращает true. В большинстве остальных
        /// перечислений в параметры используется тип элемента коллекции, чтобы можно было получать его без указания, в этом
        /// используются иные типы. Если вдруг программист создаст коллекцию с параметром Comparer, в котором тип перечисляемого
        /// объекта не будет совпадать с типом коллекции, будет иключение времени выполнения.
        /// </summary>
        /// <typeparam name="TItem">Тип коллекции.</typeparam>
        /// <typeparam name="TKey">Тип проверяемого объекта.</typeparam>
        /// <param name="Collection">Коллекция.</param>
        /// <param name="CurrentItem">Объект для установки курсора.</param>
        /// <param name="Comparer">Делегат, проверяющий принадлежность элементов коллекции к текущему объекту.</param>
        /// <returns>Возвращает следующий после текущего элемент коллекции.</returns>
        public static TItem Next<TItem, TKey>(this IList<TItem> Collection, TKey CurrentItem, Func<TItem, TKey, bool> Comparer)
            where TItem : class
        {
            if (Collection.Count == 0)
            {
                return null;
            }

            TItem refItem = Collection.FirstOrDefault(Item => Comparer(Item, CurrentItem));

            return Next(Collection, refItem);
        }

        /// <summary>
        /// Возвращает следующий элемент коллекции. Если следующего нет, возвращает Null. Если элемент не входит в
        /// коллекцию, то возвращает первый объект. Если коллекция пуста, то возвращает null. Сравнение идет по ссылкам.
        /// </summary>
        /// <typeparam name="T">Тип коллекции.</typeparam>
        /// <param name="Collection">Коллекция</param>
        /// <param name="CurrentItem">Текущий элемент.</param>
        /// <returns>Следующий элемент коллекции.</returns>
        public static T NextNull<T>(this IList<T> Collection, T CurrentItem)
            where T : class
        {
            T nextItem = NextInternal(Collection, CurrentItem, false);

            // Следующего элемента не существует
            if (ReferenceEquals(nextItem, CurrentItem))
            {
                return null;
            }

            return nextItem;
        }

        /// <summary>
        /// Возвращает следующий элемент коллекции. Если следующего нет, возвращает Null. Если элемент не входит в
        /// коллекцию, то возвращает первый объект. Если коллекция пуста, то возвращает null. Сравнение элементов коллекции и
        /// текущего элемента осуществляет делегат - если элементы равны, то возвращает true. В большинстве остальных
        /// перечислений в параметры используется тип элемента коллекции, чтобы можно было получать его без указания, в этом
        /// используются иные типы. Если вдруг программист создаст коллекцию с параметром Comparer, в котором тип перечисляемого
        /// объекта не будет совпадать с типом коллекции, будет иключение времени выполнения.
        /// </summary>
        /// <typeparam name="TItem">Тип коллекции.</typeparam>
        /// <typeparam name="TKey">Тип проверяемого объекта.</typeparam>
        /// <param name="Collection">Коллекция.</param>
        /// <param name="CurrentItem">Объект для установки курсора.</param>
        /// <param name="Comparer">Делегат, проверяющий принадлежность элементов коллекции к текущему объекту.</param>
        /// <returns>Возвращает следующий после текущего элемент коллекции.</returns>
        public static TItem NextNull<TItem, TKey>(this IList<TItem> Collection, TKey CurrentItem, Func<TItem, TKey, bool> Comparer)
            where TItem : class
        {
            if (Collection.Count == 0)
            {
                return null;
            }

            TItem refItem = Collection.FirstOrDefault(Item => Comparer(Item, CurrentItem));

            return NextNull(Collection, refItem);
        }

        /// <summary>
        /// Возвращает следующий элемент коллекции. Если следующего нет, возвращает первый. Если элемент не входит в
        /// коллекцию, то возвращает первый объект. Если коллекция пуста, то возвращает null. <br/>Сравнение идет без
        /// использования операторов Equals, по ссылкам.
        /// </summary>
        /// <typeparam name="T">Тип коллекции.</typeparam>
        /// <param name="Collection">Коллекция</param>
        /// <param name="CurrentItem">Текущий элемент.</param>
        /// <returns>Следующий элемент коллекции.</returns>
        public static T NextLoop<T>(this IList<T> Collection, T CurrentItem)
            where T : class
        {
            return NextInternal(Collection, CurrentItem, true);
        }

        /// <summary>
        /// Возвращает следующий элемент коллекции. Если следующего нет, возвращает первый объект. Если элемент не входит в
        /// коллекцию, то возвращает первый объект. Если коллекция пуста, то возвращает null. Сравнение элементов коллекции и
        /// текущего элемента осуществляет делегат - если элементы равны, то возвращает true. В большинстве остальных
        /// перечислений в параметры используется тип элемента коллекции, чтобы можно было получать его без указания, в этом
        /// используются иные типы. Если вдруг программист создаст коллекцию с параметром Comparer, в котором тип перечисляемого
        /// объекта не будет совпадать с типом коллекции, будет иключение времени выполнения.
        /// </summary>
        /// <typeparam name="TItem">Тип коллекции.</typeparam>
        /// <typeparam name="TKey">Тип проверяемого объекта.</typeparam>
        /// <param name="Collection">Коллекция.</param>
        /// <param name="CurrentItem">Объект для установки курсора.</param>
        /// <param name="Comparer">Делегат, проверяющий принадлежность элементов коллекции к текущему объекту.</param>
        /// <returns>Возвращает следующий после текущего элемент коллекции.</returns>
        public static TItem NextLoop<TItem, TKey>(this IList<TItem> Collection, TKey CurrentItem, Func<TItem, TKey, bool> Comparer)
            where TItem : class
        {
            // BUG 0101 если коллекция пуста, нейти ничего нельзя. возвращаем null.
            if (Collection.Count == 0)
            {
                return null;
            }

            TItem refItem = Collection.FirstOrDefault(Item => Comparer(Item, CurrentItem));

            return NextLoop(Collection, refItem);
        }

        #region internal

        private static T NextInternal<T>(IList<T> Collection, T CurrentItem, bool DoLoop)
            where T : class
        {
            // BUG 0101 если коллекция пуста, нейти ничего нельзя. возвращаем null.
            if (Collection.Count == 0)
            {
                return null;
            }

            // если CurrentItem == null, возвращаем первый элемент.
            if (CurrentItem == null)
            {
                return Collection.First();
            }

            int index = Collection.IndexOf(CurrentItem);

            // если CurrentItem не входит в коллекцию, возвращаем первый элемент.
            if (index == -1)
            {
                return Collection.First();
            }

            // Если следующего нет
            if (index >= Collection.Count - 1)
            {
                // Если следующего нет и DoLoop == true, возвращаем первый элемент.
                return DoLoop ? Collection.First() : CurrentItem;
            }

            return Collection[index + 1];
        }

        #endregion

        /// <summary>
        /// Возвращает предыдущий элемент коллекции - следующий в обратном направлении. Если предыдущего нет, возвращает текущий
        /// элемент. Если элемент не входит в коллекцию, то возвращает последний объект. Если коллекция пуста, то возвращает null.
        /// Сравнение идет по ссылкам.
        /// </summary>
        /// <typeparam name="T">Тип коллекции.</typeparam>
        /// <param name="Collection">Коллекция.</param>
        /// <param name="CurrentItem">Текущий элемент.</param>
        /// <returns>Предыдущий элемент коллекции. Если предыдущего нет, возвращает текущий элемент.</returns>
        public static T Prev<T>(this IList<T> Collection, T CurrentItem)
            where T : class
        {
            return PrevInternal(Collection, CurrentItem, false);
        }

        /// <summary>
        /// Возвращает предыдущий элемент коллекции. Если предыдущего нет, возвращает Null. Если элемент не входит в
        /// коллекцию, то возвращает последний объект. Если коллекция пуста, то возвращает null. Сравнение идет по ссылкам.
        /// </summary>
        /// <typeparam name="T">Тип коллекции.</typeparam>
        /// <param name="Collection">Коллекция</param>
        /// <param name="CurrentItem">Текущий элемент.</param>
        /// <returns>Предыдущий элемент коллекции.</returns>
        public static T PrevNull<T>(this IList<T> Collection, T CurrentItem)
            where T : class
        {
            T prevItem = PrevInternal(Collection, CurrentItem, false);

            // Предыдущего элемента не существует
            if (ReferenceEquals(prevItem, CurrentItem))
            {
                return null;
            }

            return prevItem;
        }

        /// <summary>
        /// Возвращает предыдущий элемент коллекции. Если предыдущего нет, возвращает последний
        /// элемент. Если элемент не входит в коллекцию, то возвращает последний объект. Если коллекция пуста, то возвращает null.
        /// Сравнение идет по ссылкам.
        /// </summary>
        /// <typeparam name="T">Тип коллекции.</typeparam>
        /// <param name="Collection">Коллекция</param>
        /// <param name="CurrentItem">Текущий элемент.</param>
        /// <returns>Предыдущий элемент коллекции.</returns>
        public static T PrevLoop<T>(this IList<T> Collection, T CurrentItem)
            where T : class
        {
            return PrevInternal(Collection, CurrentItem, true);
        }

        #region internal

        private static T PrevInternal<T>(IList<T> Collection, T CurrentItem, bool DoLoop)
            where T : class
        {
            // BUG 0101 если коллекция пуста, нейти ничего нельзя. возвращаем null.
            if (Collection.Count == 0)
            {
                return null;
            }

            // если CurrentItem == null, возвращаем последний элемент.
            if (CurrentItem == null)
            {
                return Collection.Last();
            }

            int index = Collection.IndexOf(CurrentItem);

            // если CurrentItem не входит в коллекцию, возвращаем последний элемент.
            if (index == -1)
            {
                return Collection.Last();
            }

            // Если предыдущего нет
            if (index <= 0)
            {
                // Если предыдущего нет и DoLoop == true, возвращаем последний элемент.
                return DoLoop ? Collection.Last() : CurrentItem;
            }

            return Collection[index - 1];
        }

        #endregion
    }
}
