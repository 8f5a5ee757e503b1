/*
 * Reads and writes raw fields of configuration and measurement records through pointers at fixed
 * byte offsets, so every offset here must match the memory layout of the struct it is applied to.
 * All flag checkers apply one test: load the 32-bit word at an offset and report whether bit 3 is
 * set. The per-brand checkers OR that test over several sub-records, mostly 44 bytes apart, and
 * HasAnyPumpConfigFlag combines its own words with every brand checker, each placed at the offset
 * of that brand's block. The measurement helpers pack a primary and a secondary measure kind into
 * the second word of a record and keep bit 0 of that word as a separate flag.
 */
using Selsavio.Cfg.Configurator.Validated;

internal partial class Module1
{
    /// <summary>
    /// Reads the first 32-bit word of the flags; only bit 3 decides the result, so a word of 12
    /// (binary 1100) gives true and a word of 7 (binary 0111) gives false.
    /// </summary>
    internal static unsafe bool IsConfigBlockFlagsBit3Set(Selsavio.GkTypes.ConfigBlock.CFlags* a)
    {
        return ((byte)((((*(int*)a)) >> 3) & 1) != 0);
    }
    /// <summary>
    /// Applies the same bit-3 test to the word at byte offset 4 of the block, not to its first
    /// word.
    /// </summary>
    internal static unsafe bool IsConfigBlockBit3Set(Selsavio.GkTypes.ConfigBlock* a)
    {
        return ((byte)((((*(int*)((byte*)a + 4))) >> 3) & 1) != 0);
    }
    /// <summary>
    /// Same bit-3 test on the word at byte offset 4.
    /// </summary>
    internal static unsafe bool IsValidatedBlockPBit3Set(Selsavio.Cfg.Configurator.Validated.ValidatedBlockP* Val)
    {
        return ((byte)((((*(int*)((byte*)Val + 4))) >> 3) & 1) != 0);
    }
    /// <summary>
    /// Tests bit 3 of the words at offsets 4, 48, 92, 136 and 180, five sub-records 44 bytes apart,
    /// and is true if any one is set. The || chain stops at the first set bit, so later words are
    /// not read; the ?1:0 and the != 0 only turn the result back into a bool.
    /// </summary>
    internal static unsafe bool HasAnyTokheimPumpFlag(Selsavio.Cfg.Configurator.Validated.CValidatedTokheimPumpParamsConfig* a)
    {
        checked
        {
            return (((byte)((((*(int*)((byte*)a + 4))) >> 3) & 1) != 0) || ((byte)((((*(int*)((byte*)a + 48))) >> 3) & 1) != 0) ||
                    ((byte)((((*(int*)((byte*)a + 92))) >> 3) & 1) != 0) ||
                    ((byte)((((*(int*)((byte*)a + 136))) >> 3) & 1) != 0) ||
                    ((byte)((((*(int*)((byte*)a + 180))) >> 3) & 1) != 0)
                        ? 1
                        : 0) != 0;
        }
    }
    /// <summary>
    /// Delegates to HasAnyTokheimPumpFlag, so the two always agree.
    /// </summary>
    internal static unsafe bool IsTokheimPumpFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedTokheimPumpParamsConfig* Val)
    {
        return HasAnyTokheimPumpFlag(Val);
    }
    /// <summary>
    /// Returns the constant 8 regardless of any state; GetFlagFieldWidth and GetFlagFieldLength
    /// return the same value separately, so changing one leaves the others unchanged.
    /// </summary>
    internal static unsafe uint GetFlagFieldSizeBytes()
    {
        return 8;
    }
    /// <summary>
    /// Same bit-3 test on the first word of the flags.
    /// </summary>
    internal static unsafe bool IsInfoBlockFlagsBit3Set(Selsavio.GkTypes.FlagPairJ.CFlags* a)
    {
        return ((byte)((((*(int*)a)) >> 3) & 1) != 0);
    }
    /// <summary>
    /// Tests bit 3 of the word at byte offset 4.
    /// </summary>
    internal static unsafe bool IsInfoBlockBit3Set(Selsavio.GkTypes.FlagPairJ* a)
    {
        return ((byte)((((*(int*)((byte*)a + 4))) >> 3) & 1) != 0);
    }
    /// <summary>
    /// Tests bit 3 of the word at byte offset 4.
    /// </summary>
    internal static unsafe bool IsValidatedBlockJBit3Set(Selsavio.Cfg.Configurator.Validated.ValidatedBlockJ* Val)
    {
        return ((byte)((((*(int*)((byte*)Val + 4))) >> 3) & 1) != 0);
    }
    /// <summary>
    /// Four sub-records at offsets 4, 48, 92 and 136; true as soon as one has bit 3 set.
    /// </summary>
    internal static unsafe bool HasAnyUzsgPumpFlag(Selsavio.Cfg.Configurator.Validated.CValidatedUZSGPumpParamsConfig* a)
    {
        checked
        {
            return (((byte)((((*(int*)((byte*)a + 4))) >> 3) & 1) != 0) || ((byte)((((*(int*)((byte*)a + 48))) >> 3) & 1) != 0) ||
                    ((byte)((((*(int*)((byte*)a + 92))) >> 3) & 1) != 0) ||
                    ((byte)((((*(int*)((byte*)a + 136))) >> 3) & 1) != 0)
                        ? 1
                        : 0) != 0;
        }
    }
    /// <summary>
    /// Delegates to HasAnyUzsgPumpFlag.
    /// </summary>
    internal static unsafe bool IsUzsgPumpFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedUZSGPumpParamsConfig* Val)
    {
        return HasAnyUzsgPumpFlag(Val);
    }
    /// <summary>
    /// Seven sub-records, from offset 4 up to 268 in steps of 44. The last word read starts at 268,
    /// so the struct must span at least 272 bytes for these reads to stay inside it.
    /// </summary>
    internal static unsafe bool HasAnyWaynePumpFlag(Selsavio.Cfg.Configurator.Validated.CValidatedWaynePumpParamsConfig* a)
    {
        checked
        {
            return (((byte)((((*(int*)((byte*)a + 4))) >> 3) & 1) != 0) || ((byte)((((*(int*)((byte*)a + 48))) >> 3) & 1) != 0) ||
                    ((byte)((((*(int*)((byte*)a + 92))) >> 3) & 1) != 0) ||
                    ((byte)((((*(int*)((byte*)a + 136))) >> 3) & 1) != 0) ||
                    ((byte)((((*(int*)((byte*)a + 180))) >> 3) & 1) != 0) ||
                    ((byte)((((*(int*)((byte*)a + 224))) >> 3) & 1) != 0) ||
                    ((byte)((((*(int*)((byte*)a + 268))) >> 3) & 1) != 0)
                        ? 1
                        : 0) != 0;
        }
    }
    /// <summary>
    /// Delegates to HasAnyWaynePumpFlag.
    /// </summary>
    internal static unsafe bool IsWaynePumpFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedWaynePumpParamsConfig* Val)
    {
        return HasAnyWaynePumpFlag(Val);
    }
    /// <summary>
    /// Three sub-records at offsets 4, 48 and 92.
    /// </summary>
    internal static unsafe bool HasAnyS4DartPumpFlag(Selsavio.Cfg.Configurator.Validated.CValidatedS4DartPumpParamsConfig* a)
    {
        checked
        {
            return (((byte)((((*(int*)((byte*)a + 4))) >> 3) & 1) != 0) || ((byte)((((*(int*)((byte*)a + 48))) >> 3) & 1) != 0) ||
                    ((byte)((((*(int*)((byte*)a + 92))) >> 3) & 1) != 0)
                        ? 1
                        : 0) != 0;
        }
    }
    /// <summary>
    /// Delegates to HasAnyS4DartPumpFlag.
    /// </summary>
    internal static unsafe bool IsS4DartPumpFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedS4DartPumpParamsConfig* Val)
    {
        return HasAnyS4DartPumpFlag(Val);
    }
    /// <summary>
    /// The first flag word here sits at offset 28 rather than 4, and the second is 44 bytes later
    /// at 72.
    /// </summary>
    internal static unsafe bool HasAnyWayneFusionPumpFlag(Selsavio.Cfg.Configurator.Validated.CValidatedWayneFusionPumpParamsConfig* a)
    {
        checked
        {
            return (((byte)((((*(int*)((byte*)a + 28))) >> 3) & 1) != 0) || ((byte)((((*(int*)((byte*)a + 72))) >> 3) & 1) != 0)
                        ? 1
                        : 0) != 0;
        }
    }
    /// <summary>
    /// Repeats the test of HasAnyWayneFusionPumpFlag inline instead of calling it.
    /// HasAnyPumpConfigFlag calls this one, so an offset change must be made in both.
    /// </summary>
    internal static unsafe bool IsWayneFusionPumpFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedWayneFusionPumpParamsConfig* Val)
    {
        return (((byte)((((*(int*)((byte*)Val + 28))) >> 3) & 1) != 0) || ((byte)((((*(int*)((byte*)Val + 72))) >> 3) & 1) != 0));
    }
    /// <summary>
    /// Single flag word at offset 4.
    /// </summary>
    internal static unsafe bool IsCenstarPumpFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedCenstarPumpParamsConfig* a)
    {
        return ((byte)((((*(int*)((byte*)a + 4))) >> 3) & 1) != 0);
    }
    /// <summary>
    /// Inline copy of IsCenstarPumpFlagSet; this is the form that HasAnyPumpConfigFlag calls.
    /// </summary>
    internal static unsafe bool IsCenstarPumpFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedCenstarPumpParamsConfig* Val)
    {
        return (((byte)((((*(int*)((byte*)Val + 4))) >> 3) & 1) != 0));
    }
    /// <summary>
    /// Three sub-records at offsets 4, 48 and 92, with the same spacing as S4 Dart.
    /// </summary>
    internal static unsafe bool HasAnyShelfPumpFlag(Selsavio.Cfg.Configurator.Validated.CValidatedShelfPumpParamsConfig* a)
    {
        checked
        {
            return (((byte)((((*(int*)((byte*)a + 4))) >> 3) & 1) != 0) || ((byte)((((*(int*)((byte*)a + 48))) >> 3) & 1) != 0) ||
                    ((byte)((((*(int*)((byte*)a + 92))) >> 3) & 1) != 0)
                        ? 1
                        : 0) != 0;
        }
    }
    /// <summary>
    /// Delegates to HasAnyShelfPumpFlag.
    /// </summary>
    internal static unsafe bool IsShelfPumpFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedShelfPumpParamsConfig* Val)
    {
        return HasAnyShelfPumpFlag(Val);
    }
    /// <summary>
    /// The gap between the first two words is 68 bytes (28 to 96), and the rest follow 44 bytes
    /// apart up to 228, so this block does not share the uniform spacing of the other brands.
    /// </summary>
    internal static unsafe bool HasAnyDomsPumpFlag(Selsavio.Cfg.Configurator.Validated.CValidatedDomsPumpParamsConfig* a)
    {
        checked
        {
            return (((byte)((((*(int*)((byte*)a + 28))) >> 3) & 1) != 0) || ((byte)((((*(int*)((byte*)a + 96))) >> 3) & 1) != 0) ||
                    ((byte)((((*(int*)((byte*)a + 140))) >> 3) & 1) != 0) ||
                    ((byte)((((*(int*)((byte*)a + 184))) >> 3) & 1) != 0) ||
                    ((byte)((((*(int*)((byte*)a + 228))) >> 3) & 1) != 0)
                        ? 1
                        : 0) != 0;
        }
    }
    /// <summary>
    /// Delegates to HasAnyDomsPumpFlag.
    /// </summary>
    internal static unsafe bool IsDomsPumpFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedDomsPumpParamsConfig* Val)
    {
        return HasAnyDomsPumpFlag(Val);
    }
    /// <summary>
    /// Two words at offsets 4 and 48.
    /// </summary>
    internal static unsafe bool HasAnyFornovoPumpFlag(Selsavio.Cfg.Configurator.Validated.CValidatedFornovoPumpParamsConfig* a)
    {
        checked
        {
            return (((byte)((((*(int*)((byte*)a + 4))) >> 3) & 1) != 0) ||
                    ((byte)((((*(int*)((byte*)a + 48))) >> 3) & 1) != 0)
                        ? 1
                        : 0) != 0;
        }
    }
    /// <summary>
    /// Inline copy of HasAnyFornovoPumpFlag; HasAnyPumpConfigFlag calls this one, so both must keep
    /// the same offsets.
    /// </summary>
    internal static unsafe bool IsFornovoPumpFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedFornovoPumpParamsConfig* Val)
    {
        return (((byte)((((*(int*)((byte*)Val + 4))) >> 3) & 1) != 0) ||
                ((byte)((((*(int*)((byte*)Val + 48))) >> 3) & 1) != 0));
    }
    /// <summary>
    /// Single flag word at offset 4; IsGrafPumpFlagged repeats the test inline.
    /// </summary>
    internal static unsafe bool IsGrafPumpFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedGrafPumpParamsConfig* a)
    {
        return ((byte)((((*(int*)((byte*)a + 4))) >> 3) & 1) != 0);
    }
    internal static unsafe bool IsGrafPumpFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedGrafPumpParamsConfig* Val)
    {
        return (((byte)((((*(int*)((byte*)Val + 4))) >> 3) & 1) != 0));
    }
    /// <summary>
    /// Constant 8, the same value GetFlagFieldSizeBytes returns.
    /// </summary>
    internal static unsafe uint GetFlagFieldWidth()
    {
        return 8;
    }
    /// <summary>
    /// Same bit-3 test on the first word of the flags.
    /// </summary>
    internal static unsafe bool IsAmountBlockFlagsBit3Set(Selsavio.GkTypes.AmountBlock.CFlags* a)
    {
        return ((byte)((((*(int*)a)) >> 3) & 1) != 0);
    }
    /// <summary>
    /// Tests bit 3 of the word at byte offset 4 of the block.
    /// </summary>
    internal static unsafe bool IsAmountBlockBit3Set(Selsavio.GkTypes.AmountBlock* a)
    {
        return ((byte)((((*(int*)((byte*)a + 4))) >> 3) & 1) != 0);
    }
    internal static unsafe bool IsValidatedBlockNBit3Set(Selsavio.Cfg.Configurator.Validated.ValidatedBlockN* Val)
    {
        return ((byte)((((*(int*)((byte*)Val + 4))) >> 3) & 1) != 0);
    }
    /// <summary>
    /// Two words at offsets 4 and 48; IsTatsunoPdePumpFlagged below repeats the test inline, and
    /// that copy is the one HasAnyPumpConfigFlag calls.
    /// </summary>
    internal static unsafe bool HasAnyTatsunoPdePumpFlag(Selsavio.Cfg.Configurator.Validated.CValidatedTatsunoPDEPumpParamsConfig* a)
    {
        checked
        {
            return (((byte)((((*(int*)((byte*)a + 4))) >> 3) & 1) != 0) || ((byte)((((*(int*)((byte*)a + 48))) >> 3) & 1) != 0)
                        ? 1
                        : 0) != 0;
        }
    }
    internal static unsafe bool IsTatsunoPdePumpFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedTatsunoPDEPumpParamsConfig* Val)
    {
        return (((byte)((((*(int*)((byte*)Val + 4))) >> 3) & 1) != 0) ||
                ((byte)((((*(int*)((byte*)Val + 48))) >> 3) & 1) != 0));
    }
    /// <summary>
    /// Constant 8 again, kept apart from the other two helpers that return 8.
    /// </summary>
    internal static unsafe uint GetFlagFieldLength()
    {
        return 8;
    }
    /// <summary>
    /// Same bit-3 test on the first word of the flags.
    /// </summary>
    internal static unsafe bool IsAggregateBlockFlagsBit3Set(Selsavio.GkTypes.AggregateBlock.CFlags* a)
    {
        return ((byte)((((*(int*)a)) >> 3) & 1) != 0);
    }
    /// <summary>
    /// Tests bit 3 of the word at byte offset 4 of the block.
    /// </summary>
    internal static unsafe bool IsAggregateBlockBit3Set(Selsavio.GkTypes.AggregateBlock* a)
    {
        return ((byte)((((*(int*)((byte*)a + 4))) >> 3) & 1) != 0);
    }
    internal static unsafe bool IsValidatedBlockHBit3Set(Selsavio.Cfg.Configurator.Validated.ValidatedBlockH* Val)
    {
        return ((byte)((((*(int*)((byte*)Val + 4))) >> 3) & 1) != 0);
    }
    /// <summary>
    /// Single flag word at offset 4; IsTatsunoStandardPumpFlagged repeats the test inline.
    /// </summary>
    internal static unsafe bool IsTatsunoStandardPumpFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedTatsunoStandardPumpParamsConfig* a)
    {
        return ((byte)((((*(int*)((byte*)a + 4))) >> 3) & 1) != 0);
    }
    internal static unsafe bool IsTatsunoStandardPumpFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedTatsunoStandardPumpParamsConfig* Val)
    {
        return (((byte)((((*(int*)((byte*)Val + 4))) >> 3) & 1) != 0));
    }
    /// <summary>
    /// Four sub-records at offsets 4, 48, 92 and 136, with the same layout as UZSG.
    /// </summary>
    internal static unsafe bool HasAnyUnsgPumpFlag(Selsavio.Cfg.Configurator.Validated.CValidatedUNSGPumpParamsConfig* a)
    {
        checked
        {
            return (((byte)((((*(int*)((byte*)a + 4))) >> 3) & 1) != 0) || ((byte)((((*(int*)((byte*)a + 48))) >> 3) & 1) != 0) ||
                    ((byte)((((*(int*)((byte*)a + 92))) >> 3) & 1) != 0) ||
                    ((byte)((((*(int*)((byte*)a + 136))) >> 3) & 1) != 0)
                        ? 1
                        : 0) != 0;
        }
    }
    /// <summary>
    /// Delegates to HasAnyUnsgPumpFlag.
    /// </summary>
    internal static unsafe bool IsUnsgPumpFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedUNSGPumpParamsConfig* Val)
    {
        return HasAnyUnsgPumpFlag(Val);
    }
    /// <summary>
    /// Same two-word test as IsKwangShinPumpFlagged, which is the one HasAnyPumpConfigFlag calls.
    /// </summary>
    internal static unsafe bool HasAnyKwangShinPumpFlag(Selsavio.Cfg.Configurator.Validated.CValidatedKwangShinPumpParamsConfig* a)
    {
        return (((byte)((((*(int*)((byte*)a + 4))) >> 3) & 1) != 0) ||
                ((byte)((((*(int*)((byte*)a + 48))) >> 3) & 1) != 0));
    }
    internal static unsafe bool IsKwangShinPumpFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedKwangShinPumpParamsConfig* Val)
    {
        return (((byte)((((*(int*)((byte*)Val + 4))) >> 3) & 1) != 0) ||
                ((byte)((((*(int*)((byte*)Val + 48))) >> 3) & 1) != 0));
    }
    /// <summary>
    /// Single flag word at offset 4, repeated inline by IsKoreaEnePumpFlagged.
    /// </summary>
    internal static unsafe bool IsKoreaEnePumpFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedKoreaEnePumpParamsConfig* a)
    {
        return ((byte)((((*(int*)((byte*)a + 4))) >> 3) & 1) != 0);
    }
    internal static unsafe bool IsKoreaEnePumpFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedKoreaEnePumpParamsConfig* Val)
    {
        return (((byte)((((*(int*)((byte*)Val + 4))) >> 3) & 1) != 0));
    }
    /// <summary>
    /// Single flag word at offset 4, repeated inline by IsJinxingComPumpFlagged.
    /// </summary>
    internal static unsafe bool IsJinxingComPumpFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedJinxingComPumpParamsConfig* a)
    {
        return ((byte)((((*(int*)((byte*)a + 4))) >> 3) & 1) != 0);
    }
    internal static unsafe bool IsJinxingComPumpFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedJinxingComPumpParamsConfig* Val)
    {
        return (((byte)((((*(int*)((byte*)Val + 4))) >> 3) & 1) != 0));
    }
    /// <summary>
    /// True if any flag word in the whole pump configuration has bit 3 set. It first tests sixteen
    /// words of its own, from offset 60 to 944, then passes each nested brand block to that brand's
    /// checker by casting the address at a fixed offset. Offsets inside a brand checker are
    /// therefore relative to its block: the Tokheim block starts at 4724, so its first word is read
    /// at 4728 and its last at 4904. Evaluation stops at the first set bit. If a nested block
    /// changes size, every later offset here must move with it.
    /// </summary>
    internal static unsafe bool HasAnyPumpConfigFlag(Selsavio.Cfg.Configurator.Validated.CValidatedPumpConfig* a)
    {
        return ((byte)((((*(int*)((byte*)a + 60))) >> 3) & 1) != 0) ||
               ((byte)((((*(int*)((byte*)a + 112))) >> 3) & 1) != 0) ||
               ((byte)((((*(int*)((byte*)a + 160))) >> 3) & 1) != 0) ||
               ((byte)((((*(int*)((byte*)a + 216))) >> 3) & 1) != 0) ||
               ((byte)((((*(int*)((byte*)a + 260))) >> 3) & 1) != 0) ||
               ((byte)((((*(int*)((byte*)a + 304))) >> 3) & 1) != 0) ||
               ((byte)((((*(int*)((byte*)a + 348))) >> 3) & 1) != 0) ||
               ((byte)((((*(int*)((byte*)a + 416))) >> 3) & 1) != 0) ||
               ((byte)((((*(int*)((byte*)a + 488))) >> 3) & 1) != 0) ||
               ((byte)((((*(int*)((byte*)a + 560))) >> 3) & 1) != 0) ||
               ((byte)((((*(int*)((byte*)a + 632))) >> 3) & 1) != 0) ||
               ((byte)((((*(int*)((byte*)a + 704))) >> 3) & 1) != 0) ||
               ((byte)((((*(int*)((byte*)a + 776))) >> 3) & 1) != 0) ||
               ((byte)((((*(int*)((byte*)a + 848))) >> 3) & 1) != 0) ||
               ((byte)((((*(int*)((byte*)a + 900))) >> 3) & 1) != 0) ||
               ((byte)((((*(int*)((byte*)a + 944))) >> 3) & 1) != 0) ||
               DemoPumpParamsAnyFlagSet((Selsavio.Cfg.Configurator.Validated.CValidatedDemoPumpParamsConfig*)((byte*)a + 984)) ||
               AscommPumpParamsAnyFlagSet((Selsavio.Cfg.Configurator.Validated.CValidatedAscommPumpParamsConfig*)((byte*)a + 1204)) ||
               GascommPumpParamsAnyFlagSet((Selsavio.Cfg.Configurator.Validated.CValidatedGascommPumpParamsConfig*)((byte*)a + 1336)) ||
               AdastPumpParamsInlineFlagSet((Selsavio.Cfg.Configurator.Validated.CValidatedAdastPumpParamsConfig*)((byte*)a + 1468)) ||
               Azt20PumpParamsAnyFlagSet((Selsavio.Cfg.Configurator.Validated.CValidatedAzt20PumpParamsConfig*)((byte*)a + 1556)) ||
               Azt2NPumpParamsAnyFlagSet((Selsavio.Cfg.Configurator.Validated.CValidatedAzt2NPumpParamsConfig*)((byte*)a + 2040)) ||
               SankiAztPumpParamsAnyFlagSet((Selsavio.Cfg.Configurator.Validated.CValidatedSankiAztPumpParamsConfig*)((byte*)a + 2348)) ||
               BlueSkyPumpParamsInlineFlagSet((Selsavio.Cfg.Configurator.Validated.CValidatedBlueSkyPumpParamsConfig*)((byte*)a + 2568)) ||
               BlueSkyMPPumpParamsAnyFlagSet((Selsavio.Cfg.Configurator.Validated.CValidatedBlueSkyMPPumpParamsConfig*)((byte*)a + 2656)) ||
               ZendatorPumpParamsAnyFlagSet((Selsavio.Cfg.Configurator.Validated.CValidatedZendatorPumpParamsConfig*)((byte*)a + 2920)) ||
               EuroPumpPumpParamsAnyFlagSet((Selsavio.Cfg.Configurator.Validated.CValidatedEuroPumpPumpParamsConfig*)((byte*)a + 3272)) ||
               EC2000PumpParamsAnyFlagSet((Selsavio.Cfg.Configurator.Validated.CValidatedEC2000PumpParamsConfig*)((byte*)a + 3448)) ||
               IskraPumpParamsAnyFlagSet((Selsavio.Cfg.Configurator.Validated.CValidatedIskraPumpParamsConfig*)((byte*)a + 3624)) ||
               LanfengPumpParamsAnyFlagSet((Selsavio.Cfg.Configurator.Validated.CValidatedLanfengPumpParamsConfig*)((byte*)a + 3888)) ||
               LivnyPumpParamsAnyFlagSet((Selsavio.Cfg.Configurator.Validated.CValidatedLivnyPumpParamsConfig*)((byte*)a + 4020)) ||
               PetroleumPumpParamsAnyFlagSet((Selsavio.Cfg.Configurator.Validated.CValidatedPetroleumPumpParamsConfig*)((byte*)a + 4196)) ||
               PumpControlGC22PumpParamsInlineFlagSet((Selsavio.Cfg.Configurator.Validated.CValidatedPumpControlGC22PumpParamsConfig*)((byte*)a + 4372)) ||
               SankiPumpParamsInlineFlagSet((Selsavio.Cfg.Configurator.Validated.CValidatedSankiPumpParamsConfig*)((byte*)a + 4460)) ||
               ((byte)((((*(int*)((byte*)a + 4552))) >> 3) & 1) != 0) ||
               ((byte)((((*(int*)((byte*)a + 4596))) >> 3) & 1) != 0) ||
               TimPumpParamsInlineFlagSet((Selsavio.Cfg.Configurator.Validated.CValidatedTimPumpParamsConfig*)((byte*)a + 4636)) ||
               HasAnyTokheimPumpFlag((Selsavio.Cfg.Configurator.Validated.CValidatedTokheimPumpParamsConfig*)((byte*)a + 4724)) ||
               HasAnyUzsgPumpFlag((Selsavio.Cfg.Configurator.Validated.CValidatedUZSGPumpParamsConfig*)((byte*)a + 4944)) ||
               HasAnyWaynePumpFlag((Selsavio.Cfg.Configurator.Validated.CValidatedWaynePumpParamsConfig*)((byte*)a + 5120)) ||
               HasAnyS4DartPumpFlag((Selsavio.Cfg.Configurator.Validated.CValidatedS4DartPumpParamsConfig*)((byte*)a + 5428)) ||
               IsWayneFusionPumpFlagged((Selsavio.Cfg.Configurator.Validated.CValidatedWayneFusionPumpParamsConfig*)((byte*)a + 5560)) ||
               IsCenstarPumpFlagged((Selsavio.Cfg.Configurator.Validated.CValidatedCenstarPumpParamsConfig*)((byte*)a + 5672)) ||
               HasAnyShelfPumpFlag((Selsavio.Cfg.Configurator.Validated.CValidatedShelfPumpParamsConfig*)((byte*)a + 5716)) ||
               HasAnyDomsPumpFlag((Selsavio.Cfg.Configurator.Validated.CValidatedDomsPumpParamsConfig*)((byte*)a + 5848)) ||
               IsFornovoPumpFlagged((Selsavio.Cfg.Configurator.Validated.CValidatedFornovoPumpParamsConfig*)((byte*)a + 6116)) ||
               IsGrafPumpFlagged((Selsavio.Cfg.Configurator.Validated.CValidatedGrafPumpParamsConfig*)((byte*)a + 6204)) ||
               IsTatsunoPdePumpFlagged((Selsavio.Cfg.Configurator.Validated.CValidatedTatsunoPDEPumpParamsConfig*)((byte*)a + 6248)) ||
               IsTatsunoStandardPumpFlagged((Selsavio.Cfg.Configurator.Validated.CValidatedTatsunoStandardPumpParamsConfig*)((byte*)a + 6336)) ||
               HasAnyUnsgPumpFlag((Selsavio.Cfg.Configurator.Validated.CValidatedUNSGPumpParamsConfig*)((byte*)a + 6380)) ||
               IsKwangShinPumpFlagged((Selsavio.Cfg.Configurator.Validated.CValidatedKwangShinPumpParamsConfig*)((byte*)a + 6556)) ||
               IsKoreaEnePumpFlagged((Selsavio.Cfg.Configurator.Validated.CValidatedKoreaEnePumpParamsConfig*)((byte*)a + 6644)) ||
               IsJinxingComPumpFlagged((Selsavio.Cfg.Configurator.Validated.CValidatedJinxingComPumpParamsConfig*)((byte*)a + 6688));
    }
    internal static unsafe void ResetMeasureBlockI(Selsavio.GkTypes.FlagWord2* a)
    {
    }
    internal static unsafe void ResetMeasureBlockJ(Selsavio.GkTypes.FlagWordRef* a)
    {
    }
    internal static unsafe void ResetIdFuelNozzle(Selsavio.GkTypes.CIdFuelNozzle* a)
    {
    }
    /// <summary>
    /// Zeroes both words, then writes PrimaryMeasureKind into bits 1–13 (mask 16382) and
    /// SecondaryMeasureKind into bits 14–26 (mask 134201344) of the second word, leaving flag bit 0
    /// clear. Each step uses x ^ ((v ^ x) &amp; m), which copies the bits of v under mask m into x
    /// and keeps the rest, so kind values wider than 13 bits lose their high bits. For primary 3
    /// and secondary 5, the word becomes 6 + 81920 = 81926.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FuelPumpBase* InitMeasureBlockVWithKinds(Selsavio.GkTypes.FuelPumpBase* a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, bool IsDefPrecisionExist)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ ((((((int)PrimaryMeasureKind)) << 1) ^ (*(int*)((byte*)a + 4))) & 16382);
        *(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^
                                ((((((int)SecondaryMeasureKind)) << 14) ^ (*(int*)((byte*)a + 4))) & 134201344);
        // Returns the same pointer so the call can be chained.
        return a;
    }
    /// <summary>
    /// Packs the two kinds exactly as InitMeasureBlockVWithKinds does, then repeats the steps of
    /// ClearMeasureBlockWFlag. The first word is zeroed again and bit 0 of the second word is
    /// cleared, which keeps the kind bits just written.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FlaggedRecord* InitMeasureBlockWWithKinds(Selsavio.GkTypes.FlaggedRecord* a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ ((((((int)PrimaryMeasureKind)) << 1) ^ (*(int*)((byte*)a + 4))) & 16382);
        *(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^
                                ((((((int)SecondaryMeasureKind)) << 14) ^ (*(int*)((byte*)a + 4))) & 134201344);
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) & -2;
        return a;
    }
    /// <summary>
    /// Copies the 32-bit value at Val into the first word only, keeping its bits, so a uint of
    /// 0xFFFFFFFF reads back as the int -1. The kinds and flag in the second word stay untouched,
    /// and Val must point to readable memory.
    /// </summary>
    internal static unsafe void AssignMeasureBlockVFromValue(Selsavio.GkTypes.FuelPumpBase* a, uint* Val)
    {
        *(int*)a = *(int*)Val;
    }
    /// <summary>
    /// Sets bit 0 of the second word to fState and keeps all other bits, including both packed
    /// measure kinds.
    /// </summary>
    internal static unsafe void SetMeasureBlockVFlag(Selsavio.GkTypes.FuelPumpBase* a, bool fState)
    {
        // With mask 1, x ^ ((x ^ b2) & 1) flips bit 0 only when it differs from b2. For a word of
        // 81926 and fState true, (81926 ^ 1) & 1 is 1, which gives 81927; calling again with true
        // leaves it at 81927.
        int b2 = fState ? 1 : 0;
        *(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ ((((*(int*)((byte*)a + 4)) ^ b2) & 1));
    }
    /// <summary>
    /// Zeroes the first word and clears bit 0 of the second with &amp; -2, whose bits are all ones
    /// except bit 0, so the packed measure kinds survive.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FlaggedRecord* ClearMeasureBlockWFlag(Selsavio.GkTypes.FlaggedRecord* a)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) & -2;
        // Returns the same pointer, as InitMeasureBlockWWithKinds does, so calls can be chained.
        return a;
    }
}
