// The value record of the measure headers, and the native member functions of CIdFuelNozzle (a native id of CoreCli) that the fuel pump
// configurator calls: each forwards to its native function (LibCliConfigurator.dll).
using System.Runtime.InteropServices;

namespace Selsavio.GkTypes
{
	//  NativeCppEnum: kind of a native fuel id
	internal enum IdType
	{
		fitNozzle
	}

	//  NativeCppClass: the value word and the flags word of a measure record (HeaderAkl, HeaderAkm)
	unsafe internal partial struct HeaderAkValue
	{
		public uint Value;
		public int Flags;
	}

	internal static unsafe class CIdFuelNozzleMembers
	{
		public static void Reset(this ref CIdFuelNozzle Id)
		{
			fixed (CIdFuelNozzle* id = &Id) Module1.IdFuelNozzleReset(id);
		}

		public static void SetIdType(this ref CIdFuelNozzle Id, IdType Type)
		{
			fixed (CIdFuelNozzle* id = &Id) Module1.IdFuelNozzleSetIdType(id, (int)Type);
		}

		public static void SetNullNum(this ref CIdFuelNozzle Id, [MarshalAs(UnmanagedType.U1)] bool IsNull)
		{
			fixed (CIdFuelNozzle* id = &Id) Module1.IdFuelNozzleSetNullNum(id, IsNull);
		}

		public static void SetStayInFuelling(this ref CIdFuelNozzle Id, [MarshalAs(UnmanagedType.U1)] bool StayInFuelling)
		{
			fixed (CIdFuelNozzle* id = &Id) Module1.IdFuelNozzleSetStayInFuelling(id, StayInFuelling);
		}

		public static void SetNozzleNumber(this ref CIdFuelNozzle Id, uint NozzleNumber)
		{
			fixed (CIdFuelNozzle* id = &Id) Module1.IdFuelNozzleSetNozzleNumber(id, NozzleNumber);
		}
	}
}
