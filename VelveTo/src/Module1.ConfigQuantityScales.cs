/*
 * Reads packed fields from raw memory behind pointers to configuration records and turns them into
 * precisions, powers of ten, flags and measure-kind checks. Most readers take the 32-bit word at
 * byte offset 8 of a record. In that word, bits 1 to 4 hold a precision biased by 8, and bit 0
 * together with a kind field decides whether a quantity counts as set; a higher bit range is
 * tested separately. Other readers take the first int or double of a record. The unit checks msr,
 * mrn, mrk, mrp and mst call one another and pass the same pointer on under a different struct
 * type, so they rely on those types sharing the word at offset 8.
 */
using Selsavio.Cfg.Configurator.Validated;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;
using TMeasureKind = Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind;

internal partial class Module1 {

    /// <summary>
    /// Decodes bits 1 to 4 of the word at offset 8 and hands the precision to mqb. A raw 0 becomes
    /// precision 0, and any other raw value r becomes r - 8: raw 11 gives 3, and raw 2 gives -6.
    /// </summary>
    internal unsafe static int mor(tl* item) {
        uint num;
        // The shift drops bit 0 and the mask keeps four bits, so num is always 0 to 15 whatever
        // the sign of the stored word.
        num = ((uint)((*((int*)((long)item + 8))) >> 1)) & 15;
        int precision = 0;
        if (num != 0) {
            precision = (int)num - 8;
        }
        return mqb(item, precision);
    }

    /// <summary>
    /// True only when the whole 32-bit word at offset 8 is zero, not just one field of it.
    /// </summary>
    internal unsafe static bool mox(tk* item) {
        return (*((int*)((long)item + 8)) == 0);
    }

    /// <summary>
    /// Uses the same decode as mor but returns the precision itself, in the range -8 to 7. Raw 0
    /// and raw 8 both give 0 here.
    /// </summary>
    internal unsafe static int mpi(tl* item) {
        uint num;
        num = ((uint)((*((int*)((long)item + 8))) >> 1)) & 15;
        if (num == 0) {
            return 0;
        }
        return (int)num - 8;
    }

    /// <summary>
    /// Shifting left by 31 leaves only bit 0, so the test is true exactly when bit 0 of the int at
    /// offset 4 is set.
    /// </summary>
    internal unsafe static bool mpk(tr* item) {
        return (*((int*)((long)item + 4)) << 31 != 0);
    }

    /// <summary>
    /// Shifting right by one and then left by 31 isolates bit 1 of the int at offset 4.
    /// </summary>
    internal unsafe static bool mpl(tr* item) {
        return (*((int*)((long)item + 4)) >> 1 << 31 != 0);
    }

    /// <summary>
    /// Tests bit 0 of the int at offset 28; mpo tests bit 1 of the same int.
    /// </summary>
    internal unsafe static bool mpn(ts* item) {
        return (*((int*)((long)item + 28)) << 31 != 0);
    }

    internal unsafe static bool mpo(ts* item) {
        return (*((int*)((long)item + 28)) >> 1 << 31 != 0);
    }

    /// <summary>
    /// Tests the same two bits as mpk and mpl, for tt records.
    /// </summary>
    internal unsafe static bool mpq(tt* item) {
        return (*((int*)((long)item + 4)) << 31 != 0);
    }

    internal unsafe static bool mpr(tt* item) {
        return (*((int*)((long)item + 4)) >> 1 << 31 != 0);
    }

    /// <summary>
    /// mps, mpt and mpu are true when the record's first int is nonzero.
    /// </summary>
    internal unsafe static bool mps(tn* item) {
        return (*((int*)item) != 0);
    }

    internal unsafe static bool mpt(tp* item) {
        return (*((int*)item) != 0);
    }

    internal unsafe static bool mpu(tq* item) {
        return (*((int*)item) != 0);
    }

    /// <summary>
    /// The CFlags readers test bit 0 or bit 1 of the int found directly at the flags address, with
    /// no offset.
    /// </summary>
    internal unsafe static bool mpv(tr.CFlags* flags) {
        return (*((int*)flags) << 31 != 0);
    }

    internal unsafe static bool mpw(tr.CFlags* flags) {
        return (*((int*)flags) >> 1 << 31 != 0);
    }

    internal unsafe static bool mpx(ts.CFlags* flags) {
        return (*((int*)flags) << 31 != 0);
    }

    internal unsafe static bool mpy(ts.CFlags* flags) {
        return (*((int*)flags) >> 1 << 31 != 0);
    }

    internal unsafe static bool mpz(tt.CFlags* flags) {
        return (*((int*)flags) << 31 != 0);
    }

    internal unsafe static bool mqa(tt.CFlags* flags) {
        return (*((int*)flags) >> 1 << 31 != 0);
    }

    /// <summary>
    /// Unlike mpi, raw 0 gets no special case here, so it yields -8. The result always lies in -8
    /// to 7; raw 10 gives 2.
    /// </summary>
    internal unsafe static int mqd(tv* item) {
        return ((*((int*)((long)item + 8)) >> 1) & 15) - 8;
    }

    internal unsafe static int mqe(tw* item) {
        return ((*((int*)((long)item + 8)) >> 1) & 15) - 8;
    }

    /// <summary>
    /// Moves v away from zero by *round and then lets the int cast truncate toward zero. With round
    /// 0.5, 2.6 becomes 3.1 and then 3, -2.6 becomes -3.1 and then -3, and 2.4 becomes 2.9 and then
    /// 2.
    /// </summary>
    internal unsafe static int mqg(double* v, double* round) {
        if (*v < 0) {
            return (int)(*v - *round);
        }
        return (int)(*v + *round);
    }

    /// <summary>
    /// Returns false only when bit 0 is set, the kind bits are nonzero, and mqr accepts the word.
    /// Mask 262112 covers the same bits that the &lt;&lt; 14 &gt;&gt; 19 shift extracts elsewhere.
    /// Every other case, including a zero kind field, returns true.
    /// </summary>
    internal unsafe static bool mqi(tx* item) {
        uint flags = *((uint*)((long)item + 8));
        bool isSet = (flags & 1) != 0 && (flags & 262112) != 0;
        if (isSet && mqr(item)) {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Same biased decode as mqd, for ty records.
    /// </summary>
    internal unsafe static int mqj(ty* item) {
        return ((*((int*)((long)item + 8)) >> 1) & 15) - 8;
    }

    /// <summary>
    /// Same logic as mqi, but the kind test is delegated to mqs.
    /// </summary>
    internal unsafe static bool mqk(tz* item) {
        uint flags = *((uint*)((long)item + 8));
        bool isSet = (flags & 1) != 0 && (flags & 262112) != 0;
        if (isSet && mqs(item)) {
            return false;
        }
        return true;
    }

    internal unsafe static int mql(ua* item) {
        return ((*((int*)((long)item + 8)) >> 1) & 15) - 8;
    }

    /// <summary>
    /// Same logic as mqi, but the kind test is delegated to mqt.
    /// </summary>
    internal unsafe static bool mqm(ub* item) {
        uint flags = *((uint*)((long)item + 8));
        bool isSet = (flags & 1) != 0 && (flags & 262112) != 0;
        if (isSet && mqt(item)) {
            return false;
        }
        return true;
    }

    /// <summary>
    /// mqn, mqo, mqp and mqq repeat the mqd decode for their record types.
    /// </summary>
    internal unsafe static int mqn(uc* item) {
        return ((*((int*)((long)item + 8)) >> 1) & 15) - 8;
    }

    internal unsafe static int mqo(ud* item) {
        return ((*((int*)((long)item + 8)) >> 1) & 15) - 8;
    }

    internal unsafe static int mqp(ue* item) {
        return ((*((int*)((long)item + 8)) >> 1) & 15) - 8;
    }

    internal unsafe static int mqq(uf* item) {
        return ((*((int*)((long)item + 8)) >> 1) & 15) - 8;
    }

    /// <summary>
    /// The kind bits are compared in place rather than shifted down, so 3264 is a kind value
    /// already multiplied by 32. The second test requires every bit under mask 2147221504 to be
    /// zero. Both tests must hold for the method to return true.
    /// </summary>
    internal unsafe static bool mqr(tx* item) {
        if (((((*((int*)((long)item + 8)))) & (262112)) == (3264))) {
            if (((((*((int*)((long)item + 8)))) & (2147221504)) == 0)) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Same two tests as mqr, with in-place kind constant 3296.
    /// </summary>
    internal unsafe static bool mqs(tz* item) {
        if (((((*((int*)((long)item + 8)))) & (262112)) == (3296))) {
            if (((((*((int*)((long)item + 8)))) & (2147221504)) == 0)) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Same two tests as mqr, with in-place kind constant 3328.
    /// </summary>
    internal unsafe static bool mqt(ub* item) {
        if (((((*((int*)((long)item + 8)))) & (262112)) == (3328))) {
            if (((((*((int*)((long)item + 8)))) & (2147221504)) == 0)) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// mqu and mqv each perform one half of mqr's test.
    /// </summary>
    internal unsafe static bool mqu(tx* item) {
        return (((((*((int*)((long)item + 8)))) & (262112)) == (3264)));
    }

    internal unsafe static bool mqv(tx* item) {
        return (((((*((int*)((long)item + 8)))) & (2147221504)) == 0));
    }

    /// <summary>
    /// mqw and mqx split mqs's test in the same way.
    /// </summary>
    internal unsafe static bool mqw(tz* item) {
        return (((((*((int*)((long)item + 8)))) & (262112)) == (3296)));
    }

    internal unsafe static bool mqx(tz* item) {
        return (((((*((int*)((long)item + 8)))) & (2147221504)) == 0));
    }

    /// <summary>
    /// mqy and mqz split mqt's test in the same way.
    /// </summary>
    internal unsafe static bool mqy(ub* item) {
        return (((((*((int*)((long)item + 8)))) & (262112)) == (3328)));
    }

    internal unsafe static bool mqz(ub* item) {
        return (((((*((int*)((long)item + 8)))) & (2147221504)) == 0));
    }

    /// <summary>
    /// Adding 10 maps precisions -10 to 10 onto cases 0 to 20, and each case stores 10 raised to
    /// Precision. For example, Precision -3 lands on case 7 and gives 0.001. Outside that range
    /// Scale is set to 0 and the method returns false.
    /// </summary>
    internal unsafe static bool mrg(int Precision, double* Scale) {
        switch (Precision + 10) {
        case 0:
            *Scale = 1E-10;
            return true;
        case 1:
            *Scale = 1E-09;
            return true;
        case 2:
            *Scale = 1E-08;
            return true;
        case 3:
            *Scale = 1E-07;
            return true;
        case 4:
            *Scale = 1E-06;
            return true;
        case 5:
            *Scale = 1E-05;
            return true;
        case 6:
            *Scale = 0.0001;
            return true;
        case 7:
            *Scale = 0.001;
            return true;
        case 8:
            *Scale = 0.01;
            return true;
        case 9:
            *Scale = 0.1;
            return true;
        case 10:
            *Scale = 1;
            return true;
        case 11:
            *Scale = 10;
            return true;
        case 12:
            *Scale = 100;
            return true;
        case 13:
            *Scale = 1000;
            return true;
        case 14:
            *Scale = 10000;
            return true;
        case 15:
            *Scale = 100000;
            return true;
        case 16:
            *Scale = 1000000;
            return true;
        case 17:
            *Scale = 10000000;
            return true;
        case 18:
            *Scale = 100000000;
            return true;
        case 19:
            *Scale = 1000000000;
            return true;
        case 20:
            *Scale = 10000000000;
            return true;
        default:
            *Scale = 0;
            return false;
        }
    }

    /// <summary>
    /// Gives the same mapping from precision to power of ten as mrg, with the same failure result.
    /// </summary>
    internal unsafe static bool mrh(int Precision, double* Scale) {
        switch (Precision + 10) {
        case 0:
            *Scale = 1E-10;
            return true;
        case 1:
            *Scale = 1E-09;
            return true;
        case 2:
            *Scale = 1E-08;
            return true;
        case 3:
            *Scale = 1E-07;
            return true;
        case 4:
            *Scale = 1E-06;
            return true;
        case 5:
            *Scale = 1E-05;
            return true;
        case 6:
            *Scale = 0.0001;
            return true;
        case 7:
            *Scale = 0.001;
            return true;
        case 8:
            *Scale = 0.01;
            return true;
        case 9:
            *Scale = 0.1;
            return true;
        case 10:
            *Scale = 1;
            return true;
        case 11:
            *Scale = 10;
            return true;
        case 12:
            *Scale = 100;
            return true;
        case 13:
            *Scale = 1000;
            return true;
        case 14:
            *Scale = 10000;
            return true;
        case 15:
            *Scale = 100000;
            return true;
        case 16:
            *Scale = 1000000;
            return true;
        case 17:
            *Scale = 10000000;
            return true;
        case 18:
            *Scale = 100000000;
            return true;
        case 19:
            *Scale = 1000000000;
            return true;
        case 20:
            *Scale = 10000000000;
            return true;
        default:
            *Scale = 0;
            return false;
        }
    }

    /// <summary>
    /// Gives the same mapping as mrg.
    /// </summary>
    internal unsafe static bool mri(int Precision, double* Scale) {
        switch (Precision + 10) {
        case 0:
            *Scale = 1E-10;
            return true;
        case 1:
            *Scale = 1E-09;
            return true;
        case 2:
            *Scale = 1E-08;
            return true;
        case 3:
            *Scale = 1E-07;
            return true;
        case 4:
            *Scale = 1E-06;
            return true;
        case 5:
            *Scale = 1E-05;
            return true;
        case 6:
            *Scale = 0.0001;
            return true;
        case 7:
            *Scale = 0.001;
            return true;
        case 8:
            *Scale = 0.01;
            return true;
        case 9:
            *Scale = 0.1;
            return true;
        case 10:
            *Scale = 1;
            return true;
        case 11:
            *Scale = 10;
            return true;
        case 12:
            *Scale = 100;
            return true;
        case 13:
            *Scale = 1000;
            return true;
        case 14:
            *Scale = 10000;
            return true;
        case 15:
            *Scale = 100000;
            return true;
        case 16:
            *Scale = 1000000;
            return true;
        case 17:
            *Scale = 10000000;
            return true;
        case 18:
            *Scale = 100000000;
            return true;
        case 19:
            *Scale = 1000000000;
            return true;
        case 20:
            *Scale = 10000000000;
            return true;
        default:
            *Scale = 0;
            return false;
        }
    }

    /// <summary>
    /// Returns a fixed kind without reading any record; mro, msd, msg, msl, mso and mss do the same
    /// with their own kinds.
    /// </summary>
    internal static TMeasureKind mrj() {
        return TMeasureKind.MeasureKindTonnage;
    }

    /// <summary>
    /// Reads the item as uu so msr can test it. The result is false only when msr rejects the item
    /// and its in-place kind bits equal 6560.
    /// </summary>
    internal unsafe static bool mrk(CMassa* item) {
        if (!msr((uu*)(item)) && ((*((int*)((long)item + 8))) & (262112)) == (6560)) {
            return false;
        }
        return true;
    }

    /// <summary>
    /// True for the Amount, Fuel and Distance kinds only. Any other int, including one outside the
    /// enum, gives false.
    /// </summary>
    internal static bool mrl(int MeasureKind) {
        switch ((TMeasureKind)MeasureKind) {
        case TMeasureKind.MeasureKindAmount:
        case TMeasureKind.MeasureKindFuel:
        case TMeasureKind.MeasureKindDistance:
            return true;
        }
        return false;
    }

    internal unsafe static bool mrm(uk* item) {
        // Shifting left by 14 and then arithmetically right by 19 keeps bits 5 to 17 and
        // sign-extends bit 17. The kind can therefore range from -4096 to 4095.
        int kind = *((int*)((long)item + 8)) << 14 >> 19;
        switch ((TMeasureKind)kind) {
        case TMeasureKind.MeasureKindAmount:
        case TMeasureKind.MeasureKindFuel:
        case TMeasureKind.MeasureKindDistance:
            return true;
        }
        return false;
    }

    /// <summary>
    /// A unit that passes msr is always accepted. One that fails msr is rejected only when its kind
    /// is Amount, Fuel or Distance.
    /// </summary>
    internal unsafe static bool mrn(CGoodsAmountUnit* item) {
        if (!msr((uu*)(item))) {
            int kind = *((int*)((long)item + 8)) << 14 >> 19;
            switch ((TMeasureKind)kind) {
            case TMeasureKind.MeasureKindAmount:
            case TMeasureKind.MeasureKindFuel:
            case TMeasureKind.MeasureKindDistance:
                return false;
            }
        }
        return true;
    }

    internal static TMeasureKind mro() {
        return TMeasureKind.MeasureKindFuel;
    }

    /// <summary>
    /// Builds on mrn: the result is false only when mrn rejects the item and its in-place kind bits
    /// equal 6496.
    /// </summary>
    internal unsafe static bool mrp(CAmount* item) {
        if (!mrn((CGoodsAmountUnit*)(item)) && ((*((int*)((long)item + 8))) & (262112)) == (6496)) {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Reinterprets the record's first eight bytes as a double with no conversion; mrr, mrs, mrt,
    /// mru, mrw, msa and msb do the same.
    /// </summary>
    internal unsafe static double mrq(ul* item) {
        return *((double*)item);
    }

    internal unsafe static double mrr(um* item) {
        return *((double*)item);
    }

    internal unsafe static double mrs(un* item) {
        return *((double*)item);
    }

    internal unsafe static double mrt(uo* item) {
        return *((double*)item);
    }

    internal unsafe static double mru(up* item) {
        return *((double*)item);
    }

    /// <summary>
    /// Gives the same mapping as mrg.
    /// </summary>
    internal unsafe static bool mrv(int Precision, double* Scale) {
        switch (Precision + 10) {
        case 0:
            *Scale = 1E-10;
            return true;
        case 1:
            *Scale = 1E-09;
            return true;
        case 2:
            *Scale = 1E-08;
            return true;
        case 3:
            *Scale = 1E-07;
            return true;
        case 4:
            *Scale = 1E-06;
            return true;
        case 5:
            *Scale = 1E-05;
            return true;
        case 6:
            *Scale = 0.0001;
            return true;
        case 7:
            *Scale = 0.001;
            return true;
        case 8:
            *Scale = 0.01;
            return true;
        case 9:
            *Scale = 0.1;
            return true;
        case 10:
            *Scale = 1;
            return true;
        case 11:
            *Scale = 10;
            return true;
        case 12:
            *Scale = 100;
            return true;
        case 13:
            *Scale = 1000;
            return true;
        case 14:
            *Scale = 10000;
            return true;
        case 15:
            *Scale = 100000;
            return true;
        case 16:
            *Scale = 1000000;
            return true;
        case 17:
            *Scale = 10000000;
            return true;
        case 18:
            *Scale = 100000000;
            return true;
        case 19:
            *Scale = 1000000000;
            return true;
        case 20:
            *Scale = 10000000000;
            return true;
        default:
            *Scale = 0;
            return false;
        }
    }

    internal unsafe static double mrw(uq* item) {
        return *((double*)item);
    }

    /// <summary>
    /// False when bit 0 is set and the kind bits are nonzero. Unlike mqi, no specific kind is
    /// checked; mry, mrz, msc and msk follow the same rule.
    /// </summary>
    internal unsafe static bool mrx(um* item) {
        uint flags = *((uint*)((long)item + 8));
        if ((flags & 1) != 0 && (flags & 262112) != 0) {
            return false;
        }
        return true;
    }

    internal unsafe static bool mry(ul* item) {
        uint flags = *((uint*)((long)item + 8));
        if ((flags & 1) != 0 && (flags & 262112) != 0) {
            return false;
        }
        return true;
    }

    internal unsafe static bool mrz(un* item) {
        uint flags = *((uint*)((long)item + 8));
        if ((flags & 1) != 0 && (flags & 262112) != 0) {
            return false;
        }
        return true;
    }

    internal unsafe static double msa(ur* item) {
        return *((double*)item);
    }

    internal unsafe static double msb(us* item) {
        return *((double*)item);
    }

    internal unsafe static bool msc(uo* item) {
        uint flags = *((uint*)((long)item + 8));
        if ((flags & 1) != 0 && (flags & 262112) != 0) {
            return false;
        }
        return true;
    }

    internal static TMeasureKind msd() {
        return TMeasureKind.MeasureKindAngle;
    }

    /// <summary>
    /// True when the in-place kind bits equal 9632.
    /// </summary>
    internal unsafe static bool mse(ut* item) {
        return (((((*((int*)((long)item + 8)))) & (262112)) == (9632)));
    }

    /// <summary>
    /// The Angle kind always passes. When fCheckExtra is true, AmountUnit, Amount, AmountUnitPack6
    /// and AmountUnitPack pass as well.
    /// </summary>
    internal unsafe static bool msf(ut* item, bool fCheckExtra) {
        int kind = *((int*)((long)item + 8)) << 14 >> 19;
        if ((TMeasureKind)kind == TMeasureKind.MeasureKindAngle) {
            return true;
        }
        if (fCheckExtra) {
            switch ((TMeasureKind)kind) {
            case TMeasureKind.MeasureKindAmountUnit:
            case TMeasureKind.MeasureKindAmount:
            case TMeasureKind.AmountUnitPack6:
            case TMeasureKind.AmountUnitPack:
                return true;
            }
        }
        return false;
    }

    internal static TMeasureKind msg() {
        return TMeasureKind.MeasureKindChash;
    }

    /// <summary>
    /// Compares the whole bit range under mask 2147221504 with one fixed value instead of testing
    /// it for zero.
    /// </summary>
    internal unsafe static bool msh(ut* item) {
        return (((((*((int*)((long)item + 8)))) & (2147221504)) == (52690944)));
    }

    internal unsafe static bool msi(ut* item, bool fCheckUndefined) {
        return (((((*((int*)((long)item + 8)))) & (2147221504)) == (52690944)));
    }

    /// <summary>
    /// An unset flag or a zero kind field passes at once. Otherwise the item passes if msf accepts
    /// it with its extra kinds, or if its high bit range matches the value msh tests for.
    /// </summary>
    internal unsafe static bool msj(ut* item) {
        uint flags = *((uint*)((long)item + 8));
        if ((flags & 1) == 0 || (flags & 262112) == 0) {
            return true;
        }
        if (msf(item, true)) {
            return true;
        }
        return (flags & 2147221504) == 52690944;
    }

    internal unsafe static bool msk(up* item) {
        uint flags = *((uint*)((long)item + 8));
        if ((flags & 1) != 0 && (flags & 262112) != 0) {
            return false;
        }
        return true;
    }

    internal static TMeasureKind msl() {
        return TMeasureKind.MeasureKindChash;
    }

    /// <summary>
    /// True when the in-place kind bits equal 6432.
    /// </summary>
    internal unsafe static bool msm(uu* item) {
        return (((((*((int*)((long)item + 8)))) & (262112)) == (6432)));
    }

    /// <summary>
    /// Same scheme as msf, but the base kind accepted here is Chash instead of Angle.
    /// </summary>
    internal unsafe static bool msn(uu* item, bool fCheckExtra) {
        int kind = *((int*)((long)item + 8)) << 14 >> 19;
        if ((TMeasureKind)kind == TMeasureKind.MeasureKindChash) {
            return true;
        }
        if (fCheckExtra) {
            switch ((TMeasureKind)kind) {
            case TMeasureKind.MeasureKindAmountUnit:
            case TMeasureKind.MeasureKindAmount:
            case TMeasureKind.AmountUnitPack6:
            case TMeasureKind.AmountUnitPack:
                return true;
            }
        }
        return false;
    }

    internal static TMeasureKind mso() {
        return TMeasureKind.MeasureKindNone;
    }

    /// <summary>
    /// True when every bit under mask 2147221504 is zero.
    /// </summary>
    internal unsafe static bool msp(uu* item) {
        return (((((*((int*)((long)item + 8)))) & (2147221504)) == 0));
    }

    /// <summary>
    /// Always false when fCheckUndefined is true. Otherwise it gives the same result as msp.
    /// </summary>
    internal unsafe static bool msq(uu* item, bool fCheckUndefined) {
        if (fCheckUndefined) {
            return false;
        }
        return (((((*((int*)((long)item + 8)))) & (2147221504)) == 0));
    }

    /// <summary>
    /// Items that are unset or have a zero kind pass. Any other item is handed to msn with extras
    /// enabled, so only Chash and the four amount-unit kinds pass. mrn, mrk and mst all start from
    /// this result.
    /// </summary>
    internal unsafe static bool msr(uu* item) {
        uint flags = *((uint*)((long)item + 8));
        if ((flags & 1) == 0 || (flags & 262112) == 0) {
            return true;
        }
        return msn(item, true);
    }

    internal static TMeasureKind mss() {
        return TMeasureKind.MeasureKindWeight;
    }

    /// <summary>
    /// Follows the same pattern as mrk: the result is false only when msr rejects the item and its
    /// in-place kind bits equal 6592.
    /// </summary>
    internal unsafe static bool mst(CBonus* item) {
        if (!msr((uu*)(item)) && ((*((int*)((long)item + 8))) & (262112)) == (6592)) {
            return false;
        }
        return true;
    }
}
