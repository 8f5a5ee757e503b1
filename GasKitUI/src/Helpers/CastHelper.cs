/*
 * Converts an object to a reference type with as, giving null on mismatch.
 */
namespace GasKitUI.Helpers {
	class CastHelper {
		public static TTypeTo WithAssert<TTypeTo>(object SrcObject) where TTypeTo : class {
			TTypeTo TypedObject = SrcObject as TTypeTo;
			return TypedObject;
		}
	}
}
