using System.Collections;
using System.Collections.Generic;
using Catel;
using Catel.Collections;
using JetBrains.Annotations;

namespace System.Collections.Generic {

    /// <summary>
    /// Методы для поиска в списках.
    /// </summary>
    public static class Searching
    {
        /// <summary>
        /// Бинарный поиск в списке по техже принципам что в методе BinarySearch листа.
        /// <br/>!!! Нужно объявлять<br/>
        /// <code>
        /// List&lt;int&gt; listItems = new List&lt;int&gt;();
        /// listItems.Add(5);
        /// listItems.Add(10);
        /// listItems.Add(15);
        /// 
        /// Console.WriteLine(listItems.BinarySearch(10, Compares));
        /// 
        /// list.BinarySearch(Item, Compares);
        /// 
        /// private int Compares(int a, int b)
        /// {
        ///     return a.CompareTo(b);
        /// }
        /// </code>
        /// </summary>
        /// <param name="Comparer">Возвращает положительное число если первый больше т.е.должен позже встречатся</param>
        public static int BinarySearch<T>(this IList<T> List, T Key, IComparer<T> Comparer)
        {
            if (List.Count == 0)
            {
                return -1;
            }

            int begin = 0;
            int count = List.Count;

            while (begin < count)
            {
                int cur = begin + ((count - begin) / 2);
                T item = List[cur];
                int compareResult = Comparer.Compare(item, Key);
                if (compareResult < 0)
                {
                    begin = cur + 1;
                }
                else if (compareResult > 0)
                {
                    count = cur;
                }
                else
                {
                    return cur;
                }
            }
            if (begin == count)
            {
                if (begin < List.Count && Comparer.Compare(List[begin], Key) == 0)
                {
                    return begin;
                }
            }

            return ~begin;
        }

        /// <summary>
        /// В случаи использования алгоритма Searching.BinarySearch если в листе будут несколько равных элементов
        /// выдается элемент который не первый и не последний в последовательности, т.е. нужно дополнительно находить первый и последний элемент. 
        /// Вставка до или после элемента значения не имеет.
        /// </summary>
        /// <param name="Key">закрепить выше или ниже элементов
        ///  Если не найдено возвращает индекс меньше нуля куда можно вставлять.
        /// </param>
        /// <param name="Comparer"> Возвращает положительное значение если первый больше т.е.должен позже встречатся </param>
        public static int FindInsertionIndexAfter<T>(this IList<T> List, T Key, IComparer<T> Comparer)
        {
            if (List.Count == 0)
            {
                return 0;
            }

            int idx = List.BinarySearch(Key, Comparer);
            if (idx < 0)
            {
                int newIdx = ~idx;
                if (newIdx == List.Count)
                {
                    return newIdx;
                }

                if (Comparer.Compare(List[newIdx], Key) < 0)
                {
                    return newIdx + 1;
                }

                return newIdx;
            }

            while (idx < List.Count && Comparer.Compare(List[idx], Key) == 0)
            {
                ++idx;
            }

            return idx;
        }

        /// <summary>
        /// Поиск индекса первого подходящего элемента
        /// </summary>
        /// <returns> -1 если нечего не найдено </returns>
        public static int IndexOf<T>(this IList<T> List, Func<T, bool> Comparer)
        {
            Argument.IsNotNull("Comparer", Comparer);

            for (int i = 0, count = List.Count; i < count; i++)
            {
                if (Comparer(List[i]))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Поиск индекса последного подходящего элемента с конца списка
        /// </summary>
        /// <returns> -1 если нечего не найдено </returns>
        public static int ReverseIndexOf<T>(this IList<T> List, Func<T, bool> Comparer)
        {
            Argument.IsNotNull("Comparer", Comparer);

            for (int i = List.Count - 1; i >= 0; i--)
            {
                if (Comparer(List[i]))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
