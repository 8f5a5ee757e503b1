// Native Id values of the VelveTo assembly (Selsavio.GkTypes): the number at offset 0 and a flag word at
// offset 4 (bit 0: filled; bits 1-13: the measure kind, as the Id initialisers of the parts set them).

namespace Selsavio.GkTypes
{
  //  NativeCppClass
  unsafe internal partial struct CIdAccessRole
  {
    public bool Filled()
    {
      fixed (CIdAccessRole* self = &this)
      {
        return (*(int*)((byte*)self + 4) & 1) != 0;
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CIdBankCardTerminal
  {
    public int TypeObject;
    public int Number;

    public bool Filled()
    {
      fixed (CIdBankCardTerminal* self = &this)
      {
        return (*(int*)((byte*)self + 4) & 1) != 0;
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CIdBillAcceptor
  {
    public int TypeObject;
    public int Number;

    public bool Filled()
    {
      fixed (CIdBillAcceptor* self = &this)
      {
        return (*(int*)((byte*)self + 4) & 1) != 0;
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CIdComputer
  {
    public bool Filled()
    {
      fixed (CIdComputer* self = &this)
      {
        return (*(int*)((byte*)self + 4) & 1) != 0;
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CIdDepartment
  {
    public bool Filled()
    {
      fixed (CIdDepartment* self = &this)
      {
        return (*(int*)((byte*)self + 4) & 1) != 0;
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CIdDepartmentObj
  {
    public bool Filled()
    {
      fixed (CIdDepartmentObj* self = &this)
      {
        return (*(int*)((byte*)self + 4) & 1) != 0;
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CIdDiscount
  {
    public bool Filled()
    {
      fixed (CIdDiscount* self = &this)
      {
        return (*(int*)((byte*)self + 4) & 1) != 0;
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CIdFiscalReg
  {
    public int TypeObject;
    public int Number;

    public bool Filled()
    {
      fixed (CIdFiscalReg* self = &this)
      {
        return (*(int*)((byte*)self + 4) & 1) != 0;
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CIdFuelKind
  {
    public bool Filled()
    {
      fixed (CIdFuelKind* self = &this)
      {
        return (*(int*)((byte*)self + 4) & 1) != 0;
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CIdFuelLevelMeter
  {
    public int TypeObject;
    public int Number;

    public bool Filled()
    {
      fixed (CIdFuelLevelMeter* self = &this)
      {
        return (*(int*)((byte*)self + 4) & 1) != 0;
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CIdFuelPump
  {
    public int TypeObject;
    public int Number;

    public bool Filled()
    {
      fixed (CIdFuelPump* self = &this)
      {
        return (*(int*)((byte*)self + 4) & 1) != 0;
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CIdFuelTank
  {
    public bool Filled()
    {
      fixed (CIdFuelTank* self = &this)
      {
        return (*(int*)((byte*)self + 4) & 1) != 0;
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CIdJob
  {
    public bool Filled()
    {
      fixed (CIdJob* self = &this)
      {
        return (*(int*)((byte*)self + 4) & 1) != 0;
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CIdLmChannel
  {
    public bool Filled()
    {
      fixed (CIdLmChannel* self = &this)
      {
        return (*(int*)((byte*)self + 4) & 1) != 0;
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CIdMisc
  {
    public bool Filled()
    {
      fixed (CIdMisc* self = &this)
      {
        return (*(int*)((byte*)self + 4) & 1) != 0;
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CIdModule
  {
    public bool Filled()
    {
      fixed (CIdModule* self = &this)
      {
        return (*(int*)((byte*)self + 4) & 1) != 0;
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CIdPayMode
  {
    public bool Filled()
    {
      fixed (CIdPayMode* self = &this)
      {
        return (*(int*)((byte*)self + 4) & 1) != 0;
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CIdPinPad
  {
    public bool Filled()
    {
      fixed (CIdPinPad* self = &this)
      {
        return (*(int*)((byte*)self + 4) & 1) != 0;
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CIdPumpChannel
  {
    public int TypeObject;
    public int Number;

    public bool Filled()
    {
      fixed (CIdPumpChannel* self = &this)
      {
        return (*(int*)((byte*)self + 4) & 1) != 0;
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CIdReport
  {
    public bool Filled()
    {
      fixed (CIdReport* self = &this)
      {
        return (*(int*)((byte*)self + 4) & 1) != 0;
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CIdScanner
  {
    public int TypeObject;
    public int Number;

    public bool Filled()
    {
      fixed (CIdScanner* self = &this)
      {
        return (*(int*)((byte*)self + 4) & 1) != 0;
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CIdTradeDisplay
  {
    public int TypeObject;
    public int Number;

    public bool Filled()
    {
      fixed (CIdTradeDisplay* self = &this)
      {
        return (*(int*)((byte*)self + 4) & 1) != 0;
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CIdTsTerminal
  {
    public bool Filled()
    {
      fixed (CIdTsTerminal* self = &this)
      {
        return (*(int*)((byte*)self + 4) & 1) != 0;
      }
    }
  }
}
