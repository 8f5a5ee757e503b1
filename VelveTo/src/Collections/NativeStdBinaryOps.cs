/*
 * Declares four empty value types in the std namespace. Each has a static CopyAssign that takes a
 * destination pointer and a source pointer and does nothing. The structs hold no fields, so there
 * is nothing to copy, and a call leaves both pointees unchanged.
 */
using System.Resources;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Drawing.Imaging;


using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;

using Microsoft.VisualC;

using System.Windows.Forms;

namespace std {
    internal unsafe struct NativeStdBinaryOpA {
        /// <summary>
        /// thisRef is the destination and _Right the source. The empty body reads neither pointer,
        /// so any value is accepted, including null.
        /// </summary>
        public static void CopyAssign(NativeStdBinaryOpA* thisRef, NativeStdBinaryOpA* _Right) {
        }
    }

    internal unsafe struct NativeStdBinaryOpB {
        public static void CopyAssign(NativeStdBinaryOpB* thisRef, NativeStdBinaryOpB* _Right) {
        }
    }

    internal unsafe struct NativeStdBinaryOpC {
        public static void CopyAssign(NativeStdBinaryOpC* thisRef, NativeStdBinaryOpC* _Right) {
        }
    }

    internal unsafe struct NativeStdBinaryOpD {
        public static void CopyAssign(NativeStdBinaryOpD* thisRef, NativeStdBinaryOpD* _Right) {
        }
    }
}
