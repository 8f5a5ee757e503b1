internal partial class Module1
{
    /// <summary>
    /// Returns true when bit 3 (mask 8) is set in any of five 32-bit words at byte offsets 4, 48,
    /// 92, 136 and 180. Each offset is 44 bytes past the one before, so it reads the same position
    /// in five consecutive 44-byte records. The pointer must be non-null and cover at least 184
    /// bytes, because nothing is checked before the reads. The MarshalAs U1 attribute makes the
    /// result a one-byte bool for native callers.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool DemoPumpParamsAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedDemoPumpParamsConfig* @__this)
    {
        // Shifting and then masking isolates bit 3. A word of 12 (binary 1100) gives 12 >> 3 = 1
        // and 1 & 1 = 1, so the result is true. A word of 7 (binary 0111) gives 0, so it is false.
        // The shift on an int is arithmetic, but a negative word still gives the right answer
        // because & 1 keeps only the bit that started at position 3.
        if (((*((int*)((byte*)@__this + 4)) >> 3) & 1) != 0) {
            // Returning on the first set bit means the later words are never read. The result is
            // the same as testing all five.
            return true;
        }
        // 48 = 4 + 44, which is the same position one record further on. Each following offset
        // adds another 44.
        if (((*((int*)((byte*)@__this + 48)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 92)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 136)) >> 3) & 1) != 0) {
            return true;
        }
        // This last word decides the result only when none of the four earlier words had bit 3
        // set. If all five are clear, the method returns false.
        return (((*((int*)((byte*)@__this + 180)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Gives the same answer as DemoPumpParamsAnyFlagSet by passing the pointer on unchanged. A
    /// change to the offsets there therefore applies here too.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool DemoPumpParamsValAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedDemoPumpParamsConfig* Val)
    {
        return Module1.DemoPumpParamsAnyFlagSet(Val);
    }
    
    /// <summary>
    /// Uses the same bit-3 test as the Demo check, but over three words at offsets 4, 48 and 92.
    /// The structure must span at least 96 bytes.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool AscommPumpParamsAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedAscommPumpParamsConfig* @__this)
    {
        if (((*((int*)((byte*)@__this + 4)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 48)) >> 3) & 1) != 0) {
            return true;
        }
        // Reached only when the words at 4 and 48 both have bit 3 clear.
        return (((*((int*)((byte*)@__this + 92)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Forwards to AscommPumpParamsAnyFlagSet and adds no work of its own, so both methods always
    /// agree.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool AscommPumpParamsValAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedAscommPumpParamsConfig* Val)
    {
        return Module1.AscommPumpParamsAnyFlagSet(Val);
    }
    
    /// <summary>
    /// Runs the three-word check at offsets 4, 48 and 92 for the Gascomm parameters, returning on
    /// the first word with bit 3 set. It needs a valid pointer to at least 96 bytes.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool GascommPumpParamsAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedGascommPumpParamsConfig* @__this)
    {
        if (((*((int*)((byte*)@__this + 4)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 48)) >> 3) & 1) != 0) {
            return true;
        }
        // Third and last record. All three words clear gives false.
        return (((*((int*)((byte*)@__this + 92)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Forwards to GascommPumpParamsAnyFlagSet unchanged.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool GascommPumpParamsValAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedGascommPumpParamsConfig* Val)
    {
        return Module1.GascommPumpParamsAnyFlagSet(Val);
    }
    
    /// <summary>
    /// Two-record form of the check: words at offsets 4 and 48, so at least 52 bytes must be
    /// readable. A word of 8 at offset 48 alone is enough to return true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool AdastPumpParamsAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedAdastPumpParamsConfig* @__this)
    {
        if (((*((int*)((byte*)@__this + 4)) >> 3) & 1) != 0) {
            return true;
        }
        return (((*((int*)((byte*)@__this + 48)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Computes the same result as AdastPumpParamsAnyFlagSet as one || expression instead of
    /// calling it. The || stops after the first true, so the word at 48 is read only when the word
    /// at 4 has bit 3 clear. Nothing ties the two methods together, so an offset change must be
    /// made in both.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool AdastPumpParamsInlineFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedAdastPumpParamsConfig* Val)
    {
        return ((((*((int*)((byte*)Val + 4)) >> 3) & 1) != 0) 
                    || (((*((int*)((byte*)Val + 48)) >> 3) & 1) != 0));
    }
    
    /// <summary>
    /// Returns the constant 8, using no input or state. GetFlagRecordSize2 through
    /// GetFlagRecordSize9 return the same value. Eight bytes holds an int at offset 0 plus one at
    /// offset 4, the two positions that the nearby FlagPair checks read.
    /// </summary>
    internal unsafe static System.UInt32 GetFlagRecordSize()
    {
        return 8u;
    }
    
    /// <summary>
    /// Tests bit 3 of the int at the very start of the pointed-to CFlags, with no offset added. A
    /// value of 8 or 9 gives true; 0 or 7 gives false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsCecFlagsBitSet(Selsavio.GkTypes.FlagPairA.CFlags* @__this)
    {
        return (((*((int*)@__this) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Reads the int 4 bytes into FlagPairA, not the one at offset 0. It applies the same bit-3
    /// test, so the pointer must cover at least 8 bytes.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsCecFlagSet(Selsavio.GkTypes.FlagPairA* @__this)
    {
        return (((*((int*)((byte*)@__this + 4)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Single-word check at offset 4 of the Ced parameters. It is the same as the first step of the
    /// multi-record checks above, and it reads nothing past byte 8.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsCedFlagSet(Selsavio.Cfg.Configurator.Validated.ValidatedCedPumpParamsConfig* Val)
    {
        return (((*((int*)((byte*)Val + 4)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Constant 8, identical to GetFlagRecordSize.
    /// </summary>
    internal unsafe static System.UInt32 GetFlagRecordSize2()
    {
        return 8u;
    }
    
    /// <summary>
    /// Bit-3 test on the int at offset 0 of FlagPairB.CFlags. It has the same shape as
    /// IsCecFlagsBitSet, applied to a different type.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsCdyFlagsBitSet(Selsavio.GkTypes.FlagPairB.CFlags* @__this)
    {
        return (((*((int*)@__this) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Reads offset 4 of FlagPairB, the second int in the 8-byte span.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsCdyFlagSet(Selsavio.GkTypes.FlagPairB* @__this)
    {
        return (((*((int*)((byte*)@__this + 4)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Tests bit 3 of the word at offset 4 of the Cdz parameters. Only one record is read.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsCdzFlagSet(Selsavio.Cfg.Configurator.Validated.ValidatedCdzPumpParamsConfig* Val)
    {
        return (((*((int*)((byte*)Val + 4)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// The largest check in this class: eleven words at offsets 4 through 444 in steps of 44 (4 +
    /// 10 × 44 = 444). The pointer must therefore cover at least 448 bytes. In the worst case, with
    /// no bit set, all eleven words are read before false is returned.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool Azt20PumpParamsAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedAzt20PumpParamsConfig* @__this)
    {
        if (((*((int*)((byte*)@__this + 4)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 48)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 92)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 136)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 180)) >> 3) & 1) != 0) {
            return true;
        }
        // From here the 44-byte step continues: 180 + 44 = 224, 224 + 44 = 268, 268 + 44 = 312,
        // and so on.
        if (((*((int*)((byte*)@__this + 224)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 268)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 312)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 356)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 400)) >> 3) & 1) != 0) {
            return true;
        }
        // The eleventh word is read only after all ten earlier words tested clear.
        return (((*((int*)((byte*)@__this + 444)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Forwards to Azt20PumpParamsAnyFlagSet, so both give the same answer.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool Azt20PumpParamsValAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedAzt20PumpParamsConfig* Val)
    {
        return Module1.Azt20PumpParamsAnyFlagSet(Val);
    }
    
    /// <summary>
    /// Seven-record form: words at offsets 4, 48, 92, 136, 180, 224 and 268. The pointer must cover
    /// at least 272 bytes.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool Azt2NPumpParamsAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedAzt2NPumpParamsConfig* @__this)
    {
        if (((*((int*)((byte*)@__this + 4)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 48)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 92)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 136)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 180)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 224)) >> 3) & 1) != 0) {
            return true;
        }
        // The seventh word decides the result when the first six are clear.
        return (((*((int*)((byte*)@__this + 268)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Forwards to Azt2NPumpParamsAnyFlagSet unchanged.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool Azt2NPumpParamsValAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedAzt2NPumpParamsConfig* Val)
    {
        return Module1.Azt2NPumpParamsAnyFlagSet(Val);
    }
    
    /// <summary>
    /// Constant 8, the same as the other record-size helpers.
    /// </summary>
    internal unsafe static System.UInt32 GetFlagRecordSize3()
    {
        return 8u;
    }
    
    /// <summary>
    /// Bit-3 test on the int at offset 0 of FlagPairC.CFlags.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsCdqFlagsBitSet(Selsavio.GkTypes.FlagPairC.CFlags* @__this)
    {
        return (((*((int*)@__this) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Bit-3 test on the int at offset 4 of FlagPairC.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsCdqFlagSet(Selsavio.GkTypes.FlagPairC* @__this)
    {
        return (((*((int*)((byte*)@__this + 4)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Single-word check at offset 4 of the Cdr parameters.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsCdrFlagSet(Selsavio.Cfg.Configurator.Validated.ValidatedCdrPumpParamsConfig* Val)
    {
        return (((*((int*)((byte*)Val + 4)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Five-record check with the same offsets as the Demo check, 4 through 180. It needs at least
    /// 184 readable bytes.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool SankiAztPumpParamsAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedSankiAztPumpParamsConfig* @__this)
    {
        if (((*((int*)((byte*)@__this + 4)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 48)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 92)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 136)) >> 3) & 1) != 0) {
            return true;
        }
        // Fifth and last record. All five clear gives false.
        return (((*((int*)((byte*)@__this + 180)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Forwards to SankiAztPumpParamsAnyFlagSet.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool SankiAztPumpParamsValAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedSankiAztPumpParamsConfig* Val)
    {
        return Module1.SankiAztPumpParamsAnyFlagSet(Val);
    }
    
    /// <summary>
    /// Two-record check at offsets 4 and 48 for the BlueSky parameters. It needs at least 52 bytes.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool BlueSkyPumpParamsAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedBlueSkyPumpParamsConfig* @__this)
    {
        if (((*((int*)((byte*)@__this + 4)) >> 3) & 1) != 0) {
            return true;
        }
        return (((*((int*)((byte*)@__this + 48)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Duplicates BlueSkyPumpParamsAnyFlagSet inline with a short-circuiting ||. It reads the same
    /// two words and returns the same result, so both must be edited together.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool BlueSkyPumpParamsInlineFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedBlueSkyPumpParamsConfig* Val)
    {
        return ((((*((int*)((byte*)Val + 4)) >> 3) & 1) != 0) 
                    || (((*((int*)((byte*)Val + 48)) >> 3) & 1) != 0));
    }
    
    /// <summary>
    /// Six-record check at offsets 4 through 224. The pointer must cover at least 228 bytes.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool BlueSkyMPPumpParamsAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedBlueSkyMPPumpParamsConfig* @__this)
    {
        if (((*((int*)((byte*)@__this + 4)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 48)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 92)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 136)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 180)) >> 3) & 1) != 0) {
            return true;
        }
        // Sixth word, at 180 + 44 = 224. It is the final test, and false follows if it is clear.
        return (((*((int*)((byte*)@__this + 224)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Forwards to BlueSkyMPPumpParamsAnyFlagSet.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool BlueSkyMPPumpParamsValAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedBlueSkyMPPumpParamsConfig* Val)
    {
        return Module1.BlueSkyMPPumpParamsAnyFlagSet(Val);
    }
    
    /// <summary>
    /// Eight-record check at offsets 4 through 312 (4 + 7 × 44). The pointer must cover at least
    /// 316 bytes.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool ZendatorPumpParamsAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedZendatorPumpParamsConfig* @__this)
    {
        if (((*((int*)((byte*)@__this + 4)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 48)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 92)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 136)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 180)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 224)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 268)) >> 3) & 1) != 0) {
            return true;
        }
        // Eighth word, reached only when the seven before it are clear.
        return (((*((int*)((byte*)@__this + 312)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Forwards to ZendatorPumpParamsAnyFlagSet unchanged.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool ZendatorPumpParamsValAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedZendatorPumpParamsConfig* Val)
    {
        return Module1.ZendatorPumpParamsAnyFlagSet(Val);
    }
    
    /// <summary>
    /// Four-record check at offsets 4, 48, 92 and 136. It needs at least 140 bytes.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool EuroPumpPumpParamsAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedEuroPumpPumpParamsConfig* @__this)
    {
        if (((*((int*)((byte*)@__this + 4)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 48)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 92)) >> 3) & 1) != 0) {
            return true;
        }
        return (((*((int*)((byte*)@__this + 136)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Forwards to EuroPumpPumpParamsAnyFlagSet.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool EuroPumpPumpParamsValAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedEuroPumpPumpParamsConfig* Val)
    {
        return Module1.EuroPumpPumpParamsAnyFlagSet(Val);
    }
    
    /// <summary>
    /// Four-record check at the same offsets as the EuroPump check, 4 through 136.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool EC2000PumpParamsAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedEC2000PumpParamsConfig* @__this)
    {
        if (((*((int*)((byte*)@__this + 4)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 48)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 92)) >> 3) & 1) != 0) {
            return true;
        }
        // Fourth word. Returns false when this and the three before it all have bit 3 clear.
        return (((*((int*)((byte*)@__this + 136)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Forwards to EC2000PumpParamsAnyFlagSet.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool EC2000PumpParamsValAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedEC2000PumpParamsConfig* Val)
    {
        return Module1.EC2000PumpParamsAnyFlagSet(Val);
    }
    
    /// <summary>
    /// Constant 8.
    /// </summary>
    internal unsafe static System.UInt32 GetFlagRecordSize4()
    {
        return 8u;
    }
    
    /// <summary>
    /// Bit-3 test on the int at offset 0 of FlagPairD.CFlags.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsCdaFlagsBitSet(Selsavio.GkTypes.FlagPairD.CFlags* @__this)
    {
        return (((*((int*)@__this) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Bit-3 test on the int at offset 4 of FlagPairD.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsCdaFlagSet(Selsavio.GkTypes.FlagPairD* @__this)
    {
        return (((*((int*)((byte*)@__this + 4)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Single-word check at offset 4 of the Cdb parameters.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsCdbFlagSet(Selsavio.Cfg.Configurator.Validated.ValidatedCdbPumpParamsConfig* Val)
    {
        return (((*((int*)((byte*)Val + 4)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Constant 8.
    /// </summary>
    internal unsafe static System.UInt32 GetFlagRecordSize5()
    {
        return 8u;
    }
    
    /// <summary>
    /// Bit-3 test on the int at offset 0 of FlagPairE.CFlags.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsCcwFlagsBitSet(Selsavio.GkTypes.FlagPairE.CFlags* @__this)
    {
        return (((*((int*)@__this) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Bit-3 test on the int at offset 4 of FlagPairE.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsCcwFlagSet(Selsavio.GkTypes.FlagPairE* @__this)
    {
        return (((*((int*)((byte*)@__this + 4)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Single-word check at offset 4 of the Ccx parameters.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsCcxFlagSet(Selsavio.Cfg.Configurator.Validated.ValidatedCcxPumpParamsConfig* Val)
    {
        return (((*((int*)((byte*)Val + 4)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Six-record check at offsets 4 through 224, the same span as the BlueSkyMP check. It needs at
    /// least 228 bytes.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IskraPumpParamsAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedIskraPumpParamsConfig* @__this)
    {
        if (((*((int*)((byte*)@__this + 4)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 48)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 92)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 136)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 180)) >> 3) & 1) != 0) {
            return true;
        }
        return (((*((int*)((byte*)@__this + 224)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Forwards to IskraPumpParamsAnyFlagSet.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IskraPumpParamsValAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedIskraPumpParamsConfig* Val)
    {
        return Module1.IskraPumpParamsAnyFlagSet(Val);
    }
    
    /// <summary>
    /// Constant 8.
    /// </summary>
    internal unsafe static System.UInt32 GetFlagRecordSize6()
    {
        return 8u;
    }
    
    /// <summary>
    /// Bit-3 test on the int at offset 0 of FlagPairF.CFlags.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsCcqFlagsBitSet(Selsavio.GkTypes.FlagPairF.CFlags* @__this)
    {
        return (((*((int*)@__this) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Bit-3 test on the int at offset 4 of FlagPairF.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsCcqFlagSet(Selsavio.GkTypes.FlagPairF* @__this)
    {
        return (((*((int*)((byte*)@__this + 4)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Single-word check at offset 4 of the Ccr parameters.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsCcrFlagSet(Selsavio.Cfg.Configurator.Validated.ValidatedCcrPumpParamsConfig* Val)
    {
        return (((*((int*)((byte*)Val + 4)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Three-record check at offsets 4, 48 and 92. It needs at least 96 bytes.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool LanfengPumpParamsAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedLanfengPumpParamsConfig* @__this)
    {
        if (((*((int*)((byte*)@__this + 4)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 48)) >> 3) & 1) != 0) {
            return true;
        }
        return (((*((int*)((byte*)@__this + 92)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Forwards to LanfengPumpParamsAnyFlagSet.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool LanfengPumpParamsValAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedLanfengPumpParamsConfig* Val)
    {
        return Module1.LanfengPumpParamsAnyFlagSet(Val);
    }
    
    /// <summary>
    /// Four-record check at offsets 4 through 136. It needs at least 140 bytes.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool LivnyPumpParamsAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedLivnyPumpParamsConfig* @__this)
    {
        if (((*((int*)((byte*)@__this + 4)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 48)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 92)) >> 3) & 1) != 0) {
            return true;
        }
        return (((*((int*)((byte*)@__this + 136)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Forwards to LivnyPumpParamsAnyFlagSet.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool LivnyPumpParamsValAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedLivnyPumpParamsConfig* Val)
    {
        return Module1.LivnyPumpParamsAnyFlagSet(Val);
    }
    
    /// <summary>
    /// Four-record check at offsets 4 through 136, the same layout as the Livny check.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool PetroleumPumpParamsAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedPetroleumPumpParamsConfig* @__this)
    {
        if (((*((int*)((byte*)@__this + 4)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 48)) >> 3) & 1) != 0) {
            return true;
        }
        if (((*((int*)((byte*)@__this + 92)) >> 3) & 1) != 0) {
            return true;
        }
        return (((*((int*)((byte*)@__this + 136)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Forwards to PetroleumPumpParamsAnyFlagSet.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool PetroleumPumpParamsValAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedPetroleumPumpParamsConfig* Val)
    {
        return Module1.PetroleumPumpParamsAnyFlagSet(Val);
    }
    
    /// <summary>
    /// Two-record check at offsets 4 and 48. It needs at least 52 bytes.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool PumpControlGC22PumpParamsAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedPumpControlGC22PumpParamsConfig* @__this)
    {
        if (((*((int*)((byte*)@__this + 4)) >> 3) & 1) != 0) {
            return true;
        }
        return (((*((int*)((byte*)@__this + 48)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Repeats PumpControlGC22PumpParamsAnyFlagSet as one || expression. The word at 48 is read
    /// only when the word at 4 is clear.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool PumpControlGC22PumpParamsInlineFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedPumpControlGC22PumpParamsConfig* Val)
    {
        return ((((*((int*)((byte*)Val + 4)) >> 3) & 1) != 0) 
                    || (((*((int*)((byte*)Val + 48)) >> 3) & 1) != 0));
    }
    
    /// <summary>
    /// Constant 8.
    /// </summary>
    internal unsafe static System.UInt32 GetFlagRecordSize7()
    {
        return 8u;
    }
    
    /// <summary>
    /// Bit-3 test on the int at offset 0 of FlagPairG.CFlags.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsCceFlagsBitSet(Selsavio.GkTypes.FlagPairG.CFlags* @__this)
    {
        return (((*((int*)@__this) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Bit-3 test on the int at offset 4 of FlagPairG.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsCceFlagSet(Selsavio.GkTypes.FlagPairG* @__this)
    {
        return (((*((int*)((byte*)@__this + 4)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Single-word check at offset 4 of the Ccf parameters.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsCcfFlagSet(Selsavio.Cfg.Configurator.Validated.ValidatedCcfPumpParamsConfig* Val)
    {
        return (((*((int*)((byte*)Val + 4)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Two-record check at offsets 4 and 48 for the Sanki parameters.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool SankiPumpParamsAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedSankiPumpParamsConfig* @__this)
    {
        if (((*((int*)((byte*)@__this + 4)) >> 3) & 1) != 0) {
            return true;
        }
        return (((*((int*)((byte*)@__this + 48)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Inline copy of SankiPumpParamsAnyFlagSet. Both read the same two words, so they must change
    /// together.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool SankiPumpParamsInlineFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedSankiPumpParamsConfig* Val)
    {
        return ((((*((int*)((byte*)Val + 4)) >> 3) & 1) != 0) 
                    || (((*((int*)((byte*)Val + 48)) >> 3) & 1) != 0));
    }
    
    /// <summary>
    /// Reads only one record: bit 3 of the word at offset 4. Nothing past byte 8 is examined, so
    /// the pointer needs to cover only 8 bytes.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool BriririxPumpParamsFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedBriririxPumpParamsConfig* @__this)
    {
        return (((*((int*)((byte*)@__this + 4)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// The same single-word test written out again rather than forwarded to
    /// BriririxPumpParamsFlagSet. Both read offset 4 and must be kept in agreement.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool BriririxPumpParamsValFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedBriririxPumpParamsConfig* Val)
    {
        return (((*((int*)((byte*)Val + 4)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Constant 8.
    /// </summary>
    internal unsafe static System.UInt32 GetFlagRecordSize8()
    {
        return 8u;
    }
    
    /// <summary>
    /// Bit-3 test on the int at offset 0 of FlagPairH.CFlags.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsCbwFlagsBitSet(Selsavio.GkTypes.FlagPairH.CFlags* @__this)
    {
        return (((*((int*)@__this) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Bit-3 test on the int at offset 4 of FlagPairH.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsCbwFlagSet(Selsavio.GkTypes.FlagPairH* @__this)
    {
        return (((*((int*)((byte*)@__this + 4)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Single-word check at offset 4 of the Cbx parameters.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsCbxFlagSet(Selsavio.Cfg.Configurator.Validated.ValidatedCbxPumpParamsConfig* Val)
    {
        return (((*((int*)((byte*)Val + 4)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// One-record check: bit 3 of the word at offset 4 of the TA_KZN parameters. A word of 8 gives
    /// true; a word of 0 gives false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool TAKZNPumpParamsFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedTA_KZNPumpParamsConfig* @__this)
    {
        return (((*((int*)((byte*)@__this + 4)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Duplicates TAKZNPumpParamsFlagSet directly instead of calling it, with the same offset and
    /// mask.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool TAKZNPumpParamsValFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedTA_KZNPumpParamsConfig* Val)
    {
        return (((*((int*)((byte*)Val + 4)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Two-record check at offsets 4 and 48. It needs at least 52 readable bytes.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool TimPumpParamsAnyFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedTimPumpParamsConfig* @__this)
    {
        if (((*((int*)((byte*)@__this + 4)) >> 3) & 1) != 0) {
            return true;
        }
        return (((*((int*)((byte*)@__this + 48)) >> 3) & 1) != 0);
    }
    
    /// <summary>
    /// Inline copy of TimPumpParamsAnyFlagSet using a short-circuiting ||, which gives the same
    /// result.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool TimPumpParamsInlineFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedTimPumpParamsConfig* Val)
    {
        return ((((*((int*)((byte*)Val + 4)) >> 3) & 1) != 0) 
                    || (((*((int*)((byte*)Val + 48)) >> 3) & 1) != 0));
    }
    
    /// <summary>
    /// Constant 8, the last of the nine identical record-size helpers.
    /// </summary>
    internal unsafe static System.UInt32 GetFlagRecordSize9()
    {
        return 8u;
    }
}
