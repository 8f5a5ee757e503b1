/*
 * Converts values held in native memory behind pointers into managed .NET types for fuel sale
 * data: dates, scanner key strokes, typed ids and numbers, prices and fuel volumes. Each static
 * method reads the raw bytes of its record directly. It then asks a Module1 predicate or checks
 * flag bits for an empty state, and returns null, default or zero in that case. The methods share
 * no state and can be called in any order. Callers must pass pointers to live records of the
 * expected layout.
 */
namespace VelveTo.Helpers
{
    using System;
    using CoreCs.BaseTypes;


    partial class CValueConverter
    {
        public static unsafe DateTime? ConvertN(Selsavio.GkMisc.CDateTime* Val)
        {
            // An empty native date becomes null rather than a minimum DateTime.
            if (global::Module1.IsDateTimeEmpty(Val))
            {
                return null;
            }

            // The first eight bytes hold an OLE Automation date as a double, whose fractional part
            // is the time of day, so a fraction of 0.5 means noon. FromOADate throws
            // ArgumentException for values outside its range.
            return DateTime.FromOADate(*(double*)Val);
        }

        public static unsafe Configurator.Scanner.CKeyStroke? ToManagedKeyStroke(Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* Stroke, Selsavio.TResultStuff.CResultHelper* Res, ValueType Out)
        {
            // The result helper, not the stroke itself, decides whether there is a key stroke;
            // when it says no, null is returned.
            if (global::Module1.IsResultNo(Res))
            {
                return null;
            }
            // The same native stroke is reinterpreted as a keyboard stroke to read its three keys
            // in order.
            var ManagedObject = new Configurator.Scanner.CKeyStroke(
                global::Module1.GetFirstKey((Selsavio.Cfg.Keyboard.CKeystroke*)Stroke),
                global::Module1.GetSecondKey((Selsavio.Cfg.Keyboard.CKeystroke*)Stroke),
                global::Module1.GetThirdKey((Selsavio.Cfg.Keyboard.CKeystroke*)Stroke));
            return ManagedObject;
        }

        public CValueConverter()
        {
        }

        public static unsafe Id<CPayMode> ToPayModeId(Selsavio.GkTypes.CIdPayMode* Val)
        {
            uint cppvalue;
            // The 32-bit state word sits four bytes after the start of the record, following the
            // id value itself.
            int state = *(int*)((byte*)Val + 4);
            // The id counts as absent unless bit 0 is set and at least one bit within the 0x3FFE
            // mask is set, so a state of 1 alone yields default.
            if ((state & 1) == 0 || (state & 0x3FFE) == 0)
            {
                return default;
            }
            // The Module1 check picks between the raw first 32 bits and zero as the id value.
            if (global::Module1.IsOptionalValueBUnset((Selsavio.GkTypes.NativePayModeId*)Val))
            {
                cppvalue = *(uint*)Val;
            }
            else 
            {
                cppvalue = 0;
            }
            Id<CPayMode> managedvalue = new Id<CPayMode>(cppvalue);
            return managedvalue;
        }

        public static unsafe Id<CPump> ToPumpId(Selsavio.GkTypes.CIdFuelPump* Val)
        {
            uint cppvalue;
            // Same layout and flag test as ToPayModeId.
            int state = *(int*)((byte*)Val + 4);
            if ((state & 1) == 0 || (state & 0x3FFE) == 0)
            {
                return default;
            }
            if (global::Module1.IsOptionalValueEmpty((Selsavio.GkTypes.NativeFuelPumpId*)Val))
            {
                cppvalue = *(uint*)Val;
            }
            else 
            {
                cppvalue = 0;
            }
            Id<CPump> managedvalue = new Id<CPump>(cppvalue);
            return managedvalue;
        }

        public static unsafe Num<CNozzle> ToNozzleNum(Selsavio.GkTypes.CNumFuelNozzle* Val)
        {
            uint cppvalue = *(uint*)Val;
            // Flags and value share one word: bit 0 and at least one of bits 16 to 22 must be set,
            // otherwise default is returned.
            if ((cppvalue & 1) == 0 || (cppvalue & 0x7F0000) == 0)
            {
                return default;
            }

            // The number is the 15 bits above bit 0; for raw 0x10005, shifting gives 0x8002 and
            // masking gives 2.
            Num<CNozzle> managedvalue = new Num<CNozzle>(cppvalue >> 1 & 0x7FFF);
            return managedvalue;
        }

        public static unsafe Id<CFuelKind> ToFuelKindId(Selsavio.GkTypes.CIdFuelKind* Val)
        {
            uint cppvalue;
            // Same state-word check as the other id conversions.
            int state = *(int*)((byte*)Val + 4);
            if ((state & 1) == 0 || (state & 0x3FFE) == 0)
            {
                return default;
            }
            if (global::Module1.IsNotOpenState((Selsavio.GkTypes.GkDazRecord*)Val))
            {
                cppvalue = *(uint*)Val;
            }
            else 
            {
                cppvalue = 0;
            }
            Id<CFuelKind> managedvalue = new Id<CFuelKind>(cppvalue);
            return managedvalue;
        }

        public static unsafe Id<CFuelTank> ToFuelTankId(Selsavio.GkTypes.CIdFuelTank* Val)
        {
            uint cppvalue;
            int state = *(int*)((byte*)Val + 4);
            if ((state & 1) == 0 || (state & 0x3FFE) == 0)
            {
                return default;
            }
            if (global::Module1.IsOptionalCountEmpty((Selsavio.GkTypes.GkDbxRecord*)Val))
            {
                cppvalue = *(uint*)Val;
            }
            else 
            {
                cppvalue = 0;
            }
            Id<CFuelTank> managedvalue = new Id<CFuelTank>(cppvalue);
            return managedvalue;
        }

        public static unsafe decimal ToPriceUnit(Selsavio.GkTypes.CPriceUnit* Val)
        {
            double cppvalue;
            if (global::Module1.IsEmptyQuantity((Selsavio.GkTypes.DocAqpPart*)Val))
            {
                return default;
            }
            // The price is stored as a double in the first eight bytes.
            cppvalue = *(double*)Val;
            // The explicit cast to decimal throws OverflowException for NaN, infinity or
            // magnitudes beyond the decimal range.
            decimal managedvalue = (decimal)cppvalue;
            return managedvalue;
        }

        public static unsafe double ToFuelVolumeUnit(Selsavio.GkTypes.CFuelVolumeUnit* Val)
        {
            double cppvalue;
            // A special unit reads as a volume of zero instead of the stored double.
            if (global::Module1.IsSpecialFuelUnit(Val))
            {
                cppvalue = 0;
            }
            else 
            {
                cppvalue = *(double*)Val;
            }
            double managedvalue = cppvalue;
            return managedvalue;
        }
    }
}
