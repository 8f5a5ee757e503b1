using System.Collections.Generic;
using ObraLix.Models.Configuration.Common;
using ObraLixImpl.Models.Common.impl;

namespace ObraLixImpl.Models.Configuration.Common.impl
{
    internal class NumableComparer<TNum> : IComparer<INumable<TNum>>
    {
        #region Implementation of IComparer<in INumable<TId>>

        /// <summary>
        ///     Сравнить по идентификаторам.
        /// </summary>
        /// <param name="x"> Сравниваемый объект х. </param>
        /// <param name="y"> Сравниваемый объект у. </param>
        /// <returns>
        ///     Отрицательное число, если у > x;
        ///     0, если x == y;
        ///     Положительное число, если x > y.
        /// </returns>
        public int Compare(INumable<TNum> x, INumable<TNum> y)
        {
            if (x == null && y == null)
                return 0;

            if (x == null)
                return -1;

            if (y == null)
                return 1;
            
            var xId = x.Num;
            var yId = y.Num;

            if (xId == null && yId == null)
                return 0;

            if (xId == null)
                return -1;

            if (yId == null)
                return 1;

            return NumValueComparer<TNum>.Compare(xId, yId);
        }

        #endregion
    }
}
