/*
 * Declares a converter type with no fields or methods and only an empty public constructor.
 */
namespace VelveTo.Converters
{
    class ManagedToCppConverter
    {
        #region Construction
        public ManagedToCppConverter()
        {
        }
        #endregion
    }
}
