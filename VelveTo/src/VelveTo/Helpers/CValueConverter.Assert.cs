using System.Diagnostics;
using Selsavio.TResultStuff;

namespace VelveTo.Helpers
{
    internal partial class CValueConverter {
        /// <summary>
        /// The converters call it where they give up on a value: it asserts (in debug builds) that
        /// the helper holds an access-denied code.
        /// </summary>
        private static unsafe void AssertIfNotAccessDenied(CResultHelper* Res) {
            Debug.Assert(Res->isAccessDenied(), "the value is given up although access was not denied");
        }
    }
}
