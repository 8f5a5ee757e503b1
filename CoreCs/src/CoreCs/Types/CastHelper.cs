using System;
using System.Windows;

namespace CoreCs.Types
{
    public static class CastHelper
    {
        /// <summary>
        ///     Casts an object to a defined object type
        /// </summary>
        /// <typeparam name="TTypeTo">
        ///     The type of type to
        /// </typeparam>
        /// <param name="SrcObject">
        ///     The src object.
        /// </param>
        /// <returns>
        ///     The <see cref="TTypeTo" />.
        /// </returns>
        public static TTypeTo CastTo<TTypeTo>(this object SrcObject)
        {
            if (SrcObject == null) return default(TTypeTo);

            if (SrcObject == DependencyProperty.UnsetValue) return default(TTypeTo);

            try
            {
                if (SrcObject is TTypeTo)
                    return (TTypeTo) SrcObject;

                if (!(SrcObject is IConvertible))
                    return (TTypeTo) SrcObject;

                return (TTypeTo) Convert.ChangeType(SrcObject, typeof (TTypeTo));
            }
            catch (Exception)
            {
                return default(TTypeTo);
            }
        }

        /// <summary>
        ///     Casts an object to a defined object type.
        ///     Checks whether the object is null before.
        /// </summary>
        /// <returns>
        ///     The <see cref="TTypeTo" />.
        /// </returns>
        public static TTypeTo CastNotNullTo<TTypeTo>(this object SrcObject)
        {
            return SrcObject == null ? default(TTypeTo) : CastTo<TTypeTo>(SrcObject);
        }
    }
}
