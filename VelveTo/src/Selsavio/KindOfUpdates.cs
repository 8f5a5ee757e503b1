/*
 * Integer codes identifying update kinds, numbered consecutively from 1001 to 1004 as compile-time
 * constants.
 */
namespace Selsavio
{
    namespace AccessManagerAgent
    {
        public struct KindOfUpdates
        {
            public const int gcAccessListChanged = 1001;

            public const int gcUserLoggedIn = 1002;

            public const int gcUserLoggedOut = 1003;

            public const int gcUserChanged = 1004;
        }
    }
}
