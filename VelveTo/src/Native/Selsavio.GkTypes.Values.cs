// Native measured values of the VelveTo assembly (Selsavio.GkTypes): a double at offset 0 and the
// measure word "mi" at offset 8 (BasicDefinitions.BasicFlags.mType), as the decompiled code reads them:
//   bit 0       filled
//   bits 1-4    default precision + 8 (0: no default precision)
//   bits 5-17   primary measure kind (CGkTypesMesureKindsDefForQuantity.TMeasureKind; 0: none)
//   bits 18-30  secondary measure kind (the "per" unit of prices and densities)
using System.Runtime.InteropServices;

namespace Selsavio.GkTypes
{
  unsafe internal partial struct BasicDefinitions
  {
    unsafe internal partial struct BasicFlags
    {
      // A value is null unless it is filled and has a primary kind.
      public bool IsNull()
      {
        return (mType & 1) == 0 || (mType & 0x3FFE0) == 0;
      }
    }
  }

  //  NativeCppClass
  [StructLayout(LayoutKind.Explicit, Size = 16)]
  unsafe internal partial struct CMoneyUnit
  {
    [FieldOffset(8)] public BasicDefinitions.BasicFlags mi;
  }

  //  NativeCppClass
  [StructLayout(LayoutKind.Explicit, Size = 16)]
  unsafe internal partial struct CPriceUnit
  {
    [FieldOffset(8)] public BasicDefinitions.BasicFlags mi;
  }

  //  NativeCppClass
  [StructLayout(LayoutKind.Explicit, Size = 16)]
  unsafe internal partial struct CPriceBonus
  {
    [FieldOffset(8)] public BasicDefinitions.BasicFlags mi;
  }

  //  NativeCppClass
  [StructLayout(LayoutKind.Explicit, Size = 16)]
  unsafe internal partial struct CBonus
  {
    [FieldOffset(8)] public BasicDefinitions.BasicFlags mi;
  }

  //  NativeCppClass
  [StructLayout(LayoutKind.Explicit, Size = 16)]
  unsafe internal partial struct CGoodsAmountUnit
  {
    [FieldOffset(8)] public BasicDefinitions.BasicFlags mi;
  }

  //  NativeCppClass
  [StructLayout(LayoutKind.Explicit, Size = 16)]
  unsafe internal partial struct CSalableUnit
  {
    [FieldOffset(0)] public uint Bitfield0;
    [FieldOffset(8)] public BasicDefinitions.BasicFlags mi;
  }

  //  NativeCppClass
  [StructLayout(LayoutKind.Explicit, Size = 16)]
  unsafe internal partial struct CFuelVolumeUnit
  {
    [FieldOffset(8)] public BasicDefinitions.BasicFlags mi;

    public bool IsNull()
    {
      return mi.IsNull();
    }
  }

  //  NativeCppClass
  [StructLayout(LayoutKind.Explicit, Size = 16)]
  unsafe internal partial struct CVolumeLitre
  {
    [FieldOffset(8)] public BasicDefinitions.BasicFlags mi;
  }

  //  NativeCppClass
  [StructLayout(LayoutKind.Explicit, Size = 16)]
  unsafe internal partial struct CMassa
  {
    [FieldOffset(8)] public BasicDefinitions.BasicFlags mi;
  }

  //  NativeCppClass
  [StructLayout(LayoutKind.Explicit, Size = 16)]
  unsafe internal partial struct CAmount
  {
    [FieldOffset(8)] public BasicDefinitions.BasicFlags mi;
  }

  //  NativeCppClass
  [StructLayout(LayoutKind.Explicit, Size = 16)]
  unsafe internal partial struct CJustValue
  {
    [FieldOffset(8)] public BasicDefinitions.BasicFlags mi;

    public bool IsNull()
    {
      return mi.IsNull();
    }
  }

  //  NativeCppClass
  [StructLayout(LayoutKind.Explicit, Size = 16)]
  unsafe internal partial struct CCounter
  {
    [FieldOffset(8)] public BasicDefinitions.BasicFlags mi;
  }

  //  NativeCppClass
  [StructLayout(LayoutKind.Explicit, Size = 16)]
  unsafe internal partial struct CLevel
  {
    [FieldOffset(8)] public BasicDefinitions.BasicFlags mi;

    public bool IsNull()
    {
      return mi.IsNull();
    }
  }

  //  NativeCppClass
  [StructLayout(LayoutKind.Explicit, Size = 16)]
  unsafe internal partial struct CTemperature
  {
    [FieldOffset(8)] public BasicDefinitions.BasicFlags mi;
  }

  //  NativeCppClass
  [StructLayout(LayoutKind.Explicit, Size = 16)]
  unsafe internal partial struct CPressure
  {
    [FieldOffset(8)] public BasicDefinitions.BasicFlags mi;
  }

  //  NativeCppClass
  [StructLayout(LayoutKind.Explicit, Size = 16)]
  unsafe internal partial struct CDensityUnit
  {
    [FieldOffset(8)] public BasicDefinitions.BasicFlags mi;
  }
}
