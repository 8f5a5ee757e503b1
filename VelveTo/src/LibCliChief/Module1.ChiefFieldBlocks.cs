/*
 * Packs and checks a 15-bit value and a 1-bit flag held in the first 32-bit word of many record
 * types, tests two other record types for an all-zero or all-ones word, and copies two-word
 * records into raw destination memory. Each record pointer is reinterpreted as an int pointer, so
 * only the first four bytes are read or written, except in the copy routines, which move eight.
 * Bit 0 holds the flag and bits 1 through 15 hold the value. The range checks accept only values
 * that fit those 15 bits, so a value can be tested before SetRawBits stores it. IsValid reads a
 * separate group, bits 16 through 22, together with the flag.
 */
using System;

    internal partial class Module1
    {
        /// <summary>
        /// Replaces bits 1 to 15 of the word with bits 0 to 14 of *Val and leaves bit 0 and bits 16
        /// to 31 untouched. Because &amp; binds tighter than ^, only the masked difference is
        /// flipped into the word. Example: word 0x00010001 and *Val 5 give (10 ^ 0x00010001) &amp;
        /// 65534 = 10, and 0x00010001 ^ 10 = 0x0001000B, which GetValue reads back as 5.
        /// </summary>
        internal unsafe static void SetRawBits(Selsavio.GkTypes.FieldBlock03* block, uint* Val)
        {
            *(int*)block = *(int*)block ^ ((*(int*)Val << 1) ^ *(int*)block) & 65534;
        }

        /// <summary>
        /// Writes fState into bit 0 only. (word ^ bit) &amp; 1 is 1 just when bit 0 differs from
        /// fState, and xoring that back flips it. Example: word 6 with fState true gives (6 ^ 1)
        /// &amp; 1 = 1, so the word becomes 7; a second call with true leaves 7.
        /// </summary>
        internal unsafe static void SetFlag(Selsavio.GkTypes.FieldBlock03* block, bool fState)
        {
            int bit = fState ? 1 : 0;
            *(int*)block = *(int*)block ^ (*(int*)block ^ bit) & 1;
        }

        /// <summary>
        /// Accepts 1 through 32767, the nonzero values that fit the 15-bit field written by
        /// SetRawBits. *Val is read as a signed int, so a uint of 2147483648 or more is negative
        /// here and is rejected rather than truncated.
        /// </summary>
        internal unsafe static bool IsPositiveSmallValue(uint* Val)
        {
            int value = *(int*)Val;
            // Zero fails the first test and 32768 fails the second; only a value passing both
            // yields 1.
            byte inRange = (value >= 1) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        /// <summary>
        /// Returns false only when the flag in bit 0 is set and at least one of bits 16 through 22
        /// (mask 8323072, which is 0x7F0000) is also set. A clear flag makes the word valid
        /// whatever those bits hold.
        /// </summary>
        internal unsafe static bool IsValid(Selsavio.GkTypes.FieldBlock04* block)
        {
            uint bits = (uint)*(int*)block;
            // Example: 0x00010001 has bit 0 and bit 16 set, so valid is 0; 0x00010000 has bit 0
            // clear, so valid is 1.
            int valid = ((bits & 1) != 0 && (bits & 8323072) != 0) ? 0 : 1;
            return (byte)valid != 0;
        }

        /// <summary>
        /// Reads the 15-bit field that SetRawBits writes. The shift is arithmetic on a signed int,
        /// but the 32767 mask discards any sign bits it copies down. Example: 0x8000000B shifts to
        /// 0xC0000005 and masks to 5.
        /// </summary>
        internal unsafe static uint GetValue(Selsavio.GkTypes.FieldBlock04* block)
        {
            return (uint)((*(int*)block >> 1) & 32767);
        }

        /// <summary>
        /// Same layout as the FieldBlock03 overload: the flag in bit 0 and bits 16 to 31 survive.
        /// Example: word 0 with *Val 32767 gives 65534, the largest value the field can hold.
        /// </summary>
        internal unsafe static void SetRawBits(Selsavio.GkTypes.FieldBlock04* block, uint* Val)
        {
            *(int*)block = *(int*)block ^ ((*(int*)Val << 1) ^ *(int*)block) & 65534;
        }

        /// <summary>
        /// The order of calls against SetRawBits does not matter, since each method changes only
        /// bits the other leaves alone.
        /// </summary>
        internal unsafe static void SetFlag(Selsavio.GkTypes.FieldBlock04* block, bool fState)
        {
            int bit = fState ? 1 : 0;
            *(int*)block = *(int*)block ^ (*(int*)block ^ bit) & 1;
        }

        /// <summary>
        /// Same 1 to 32767 test as IsPositiveSmallValue. It takes only the value and not a block,
        /// so it can check a value before it is stored in any record.
        /// </summary>
        internal unsafe static bool IsPositiveSmallValueTwo(uint* Val)
        {
            int value = *(int*)Val;
            // Example: a *Val of 0xFFFFFFFF reads as -1 and fails the first comparison.
            byte inRange = (value >= 1) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        /// <summary>
        /// Rejects a word only for the combination of the flag and a nonzero group in bits 16 to
        /// 22. The 15-bit value field in bits 1 to 15 is not consulted.
        /// </summary>
        internal unsafe static bool IsValid(Selsavio.GkTypes.FieldBlock05* block)
        {
            uint bits = (uint)*(int*)block;
            // Example: 0x007F0000, with bit 0 clear, is valid; 0x007F0001 is not.
            int valid = ((bits & 1) != 0 && (bits & 8323072) != 0) ? 0 : 1;
            return (byte)valid != 0;
        }

        /// <summary>
        /// Example: a word of 0x0000FFFF gives (0xFFFF &gt;&gt; 1) &amp; 32767 = 32767; the flag in
        /// bit 0 is shifted out.
        /// </summary>
        internal unsafe static uint GetValue(Selsavio.GkTypes.FieldBlock05* block)
        {
            return (uint)((*(int*)block >> 1) & 32767);
        }

        /// <summary>
        /// No range check happens here. Pair this method with one of the range tests, because a
        /// value outside 0 to 32767 is cut to its low 15 bits. Example: 32769 becomes 0x10002 after
        /// the shift, masks to 2, and is stored as 1.
        /// </summary>
        internal unsafe static void SetRawBits(Selsavio.GkTypes.FieldBlock05* block, uint* Val)
        {
            *(int*)block = *(int*)block ^ ((*(int*)Val << 1) ^ *(int*)block) & 65534;
        }

        /// <summary>
        /// Example: word 0x0001000B with fState false becomes 0x0001000A, and the stored value 5 is
        /// unchanged.
        /// </summary>
        internal unsafe static void SetFlag(Selsavio.GkTypes.FieldBlock05* block, bool fState)
        {
            int bit = fState ? 1 : 0;
            *(int*)block = *(int*)block ^ (*(int*)block ^ bit) & 1;
        }

        /// <summary>
        /// Same 1 to 32767 window as the other positive checks; 32767 itself passes.
        /// </summary>
        internal unsafe static bool IsPositiveSmallValueThree(uint* Val)
        {
            int value = *(int*)Val;
            byte inRange = (value >= 1) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        /// <summary>
        /// Gives the same result as the other IsValid overloads for any word whose bit 0 is clear,
        /// including a word of 0.
        /// </summary>
        internal unsafe static bool IsValid(Selsavio.GkTypes.FieldBlock06* block)
        {
            uint bits = (uint)*(int*)block;
            int valid = ((bits & 1) != 0 && (bits & 8323072) != 0) ? 0 : 1;
            return (byte)valid != 0;
        }

        /// <summary>
        /// Returns at most 32767, so the result always passes IsNonNegativeSmallValue.
        /// </summary>
        internal unsafe static uint GetValue(Selsavio.GkTypes.FieldBlock06* block)
        {
            return (uint)((*(int*)block >> 1) & 32767);
        }

        /// <summary>
        /// Bits 16 to 31 pass through unchanged. Example: word 0xFFFF0000 with *Val 3 becomes
        /// 0xFFFF0006.
        /// </summary>
        internal unsafe static void SetRawBits(Selsavio.GkTypes.FieldBlock06* block, uint* Val)
        {
            *(int*)block = *(int*)block ^ ((*(int*)Val << 1) ^ *(int*)block) & 65534;
        }

        /// <summary>
        /// Clearing the flag here can turn an IsValid false result into true, because IsValid
        /// rejects only words that have the flag set.
        /// </summary>
        internal unsafe static void SetFlag(Selsavio.GkTypes.FieldBlock06* block, bool fState)
        {
            int bit = fState ? 1 : 0;
            *(int*)block = *(int*)block ^ (*(int*)block ^ bit) & 1;
        }

        /// <summary>
        /// Unlike the positive checks, zero passes, so the range 0 through 32767 covers every value
        /// the 15-bit field can hold.
        /// </summary>
        internal unsafe static bool IsNonNegativeSmallValue(uint* Val)
        {
            int value = *(int*)Val;
            byte inRange = (value >= 0) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        /// <summary>
        /// Same 0 to 32767 test as IsNonNegativeSmallValue. Example: 0 and 32767 pass, while 32768
        /// and -1 fail.
        /// </summary>
        internal unsafe static bool IsNonNegativeSmallValueTwo(uint* Val)
        {
            int value = *(int*)Val;
            byte inRange = (value >= 0) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        /// <summary>
        /// Rejects zero, unlike the non-negative variants just above.
        /// </summary>
        internal unsafe static bool IsPositiveSmallValueFour(uint* Val)
        {
            int value = *(int*)Val;
            byte inRange = (value >= 1) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        /// <summary>
        /// The word is cast to uint before masking, so bit 31 plays no part in the result.
        /// </summary>
        internal unsafe static bool IsValid(Selsavio.GkTypes.FieldBlock07* block)
        {
            uint bits = (uint)*(int*)block;
            int valid = ((bits & 1) != 0 && (bits & 8323072) != 0) ? 0 : 1;
            return (byte)valid != 0;
        }

        /// <summary>
        /// Bit 0 is discarded by the shift, so setting or clearing the flag never changes this
        /// result.
        /// </summary>
        internal unsafe static uint GetValue(Selsavio.GkTypes.FieldBlock07* block)
        {
            return (uint)((*(int*)block >> 1) & 32767);
        }

        /// <summary>
        /// Example: *Val 1 on word 0 gives 2, which GetValue reads back as 1.
        /// </summary>
        internal unsafe static void SetRawBits(Selsavio.GkTypes.FieldBlock07* block, uint* Val)
        {
            *(int*)block = *(int*)block ^ ((*(int*)Val << 1) ^ *(int*)block) & 65534;
        }

        /// <summary>
        /// Leaves the value in bits 1 to 15 exactly as GetValue would read it before the call.
        /// </summary>
        internal unsafe static void SetFlag(Selsavio.GkTypes.FieldBlock07* block, bool fState)
        {
            int bit = fState ? 1 : 0;
            *(int*)block = *(int*)block ^ (*(int*)block ^ bit) & 1;
        }

        /// <summary>
        /// A uint above 32767 fails even when its low 15 bits would fit, so this check is stricter
        /// than the truncation in SetRawBits.
        /// </summary>
        internal unsafe static bool IsPositiveSmallValueFive(uint* Val)
        {
            int value = *(int*)Val;
            byte inRange = (value >= 1) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        /// <summary>
        /// Same flag and bits 16 to 22 rule, applied to AtcValue. Example: 0x00400001 fails because
        /// bit 22 and bit 0 are both set.
        /// </summary>
        internal unsafe static bool IsValid(Selsavio.GkTypes.AtcValue* block)
        {
            uint bits = (uint)*(int*)block;
            int valid = ((bits & 1) != 0 && (bits & 8323072) != 0) ? 0 : 1;
            return (byte)valid != 0;
        }

        /// <summary>
        /// Example: a word of 0x00420000 gives 0, since bits above 15 are masked away.
        /// </summary>
        internal unsafe static uint GetValue(Selsavio.GkTypes.AtcValue* block)
        {
            return (uint)((*(int*)block >> 1) & 32767);
        }

        /// <summary>
        /// Overwrites the whole 15-bit field, so any earlier value is lost rather than combined.
        /// </summary>
        internal unsafe static void SetRawBits(Selsavio.GkTypes.AtcValue* block, uint* Val)
        {
            *(int*)block = *(int*)block ^ ((*(int*)Val << 1) ^ *(int*)block) & 65534;
        }

        /// <summary>
        /// Example: word 0x00400001 with fState false becomes 0x00400000, which IsValid then
        /// accepts.
        /// </summary>
        internal unsafe static void SetFlag(Selsavio.GkTypes.AtcValue* block, bool fState)
        {
            int bit = fState ? 1 : 0;
            *(int*)block = *(int*)block ^ (*(int*)block ^ bit) & 1;
        }

        /// <summary>
        /// Same 1 to 32767 test as the other positive checks.
        /// </summary>
        internal unsafe static bool IsPositiveSmallValueSix(uint* Val)
        {
            int value = *(int*)Val;
            byte inRange = (value >= 1) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        /// <summary>
        /// Bits 16 to 22 are never written by SetRawBits or SetFlag, so their contribution to this
        /// result comes from whatever else fills the word.
        /// </summary>
        internal unsafe static bool IsValid(Selsavio.GkTypes.FieldBlock09* block)
        {
            uint bits = (uint)*(int*)block;
            int valid = ((bits & 1) != 0 && (bits & 8323072) != 0) ? 0 : 1;
            return (byte)valid != 0;
        }

        /// <summary>
        /// Reads bits 1 to 15 of FieldBlock09's first word.
        /// </summary>
        internal unsafe static uint GetValue(Selsavio.GkTypes.FieldBlock09* block)
        {
            return (uint)((*(int*)block >> 1) & 32767);
        }

        /// <summary>
        /// Example: *Val 100 on word 1 gives 201, which keeps the flag and stores 100.
        /// </summary>
        internal unsafe static void SetRawBits(Selsavio.GkTypes.FieldBlock09* block, uint* Val)
        {
            *(int*)block = *(int*)block ^ ((*(int*)Val << 1) ^ *(int*)block) & 65534;
        }

        /// <summary>
        /// Only bit 0 changes; bits 16 to 22, which IsValid tests, stay as they were.
        /// </summary>
        internal unsafe static void SetFlag(Selsavio.GkTypes.FieldBlock09* block, bool fState)
        {
            int bit = fState ? 1 : 0;
            *(int*)block = *(int*)block ^ (*(int*)block ^ bit) & 1;
        }

        /// <summary>
        /// Example: 12345 passes; 40000 fails.
        /// </summary>
        internal unsafe static bool IsPositiveSmallValueSeven(uint* Val)
        {
            int value = *(int*)Val;
            byte inRange = (value >= 1) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        /// <summary>
        /// Returns true for 0xFF800001, because bits 16 to 22 are clear there even though bit 0 and
        /// bits 23 to 31 are set.
        /// </summary>
        internal unsafe static bool IsValid(Selsavio.GkTypes.FieldBlock10* block)
        {
            uint bits = (uint)*(int*)block;
            int valid = ((bits & 1) != 0 && (bits & 8323072) != 0) ? 0 : 1;
            return (byte)valid != 0;
        }

        /// <summary>
        /// Example: 0x00000003 gives 1, since the low bit is the flag.
        /// </summary>
        internal unsafe static uint GetValue(Selsavio.GkTypes.FieldBlock10* block)
        {
            return (uint)((*(int*)block >> 1) & 32767);
        }

        /// <summary>
        /// Flag and upper bits are preserved. Example: 0x00000001 with *Val 0 stays 0x00000001.
        /// </summary>
        internal unsafe static void SetRawBits(Selsavio.GkTypes.FieldBlock10* block, uint* Val)
        {
            *(int*)block = *(int*)block ^ ((*(int*)Val << 1) ^ *(int*)block) & 65534;
        }

        /// <summary>
        /// Setting the flag on a word that already has bits 16 to 22 set makes IsValid return
        /// false.
        /// </summary>
        internal unsafe static void SetFlag(Selsavio.GkTypes.FieldBlock10* block, bool fState)
        {
            int bit = fState ? 1 : 0;
            *(int*)block = *(int*)block ^ (*(int*)block ^ bit) & 1;
        }

        /// <summary>
        /// Same 0 to 32767 range as the other non-negative checks; zero is allowed.
        /// </summary>
        internal unsafe static bool IsNonNegativeSmallValueThree(uint* Val)
        {
            int value = *(int*)Val;
            byte inRange = (value >= 0) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        /// <summary>
        /// Only the first four bytes of FieldBlock11 take part in this check.
        /// </summary>
        internal unsafe static bool IsValid(Selsavio.GkTypes.FieldBlock11* block)
        {
            uint bits = (uint)*(int*)block;
            int valid = ((bits & 1) != 0 && (bits & 8323072) != 0) ? 0 : 1;
            return (byte)valid != 0;
        }

        /// <summary>
        /// Example: 0x0000FFFE gives 32767.
        /// </summary>
        internal unsafe static uint GetValue(Selsavio.GkTypes.FieldBlock11* block)
        {
            return (uint)((*(int*)block >> 1) & 32767);
        }

        /// <summary>
        /// Example: word 0xFFFFFFFF with *Val 0 gives 0xFFFF0001, clearing the value but keeping
        /// the flag and the upper half.
        /// </summary>
        internal unsafe static void SetRawBits(Selsavio.GkTypes.FieldBlock11* block, uint* Val)
        {
            *(int*)block = *(int*)block ^ ((*(int*)Val << 1) ^ *(int*)block) & 65534;
        }

        /// <summary>
        /// Idempotent: repeating the call with the same fState leaves the word unchanged.
        /// </summary>
        internal unsafe static void SetFlag(Selsavio.GkTypes.FieldBlock11* block, bool fState)
        {
            int bit = fState ? 1 : 0;
            *(int*)block = *(int*)block ^ (*(int*)block ^ bit) & 1;
        }

        /// <summary>
        /// Rejects both zero and anything over 32767.
        /// </summary>
        internal unsafe static bool IsPositiveSmallValueEight(uint* Val)
        {
            int value = *(int*)Val;
            byte inRange = (value >= 1) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        /// <summary>
        /// A word of 0 is valid, since its flag is clear.
        /// </summary>
        internal unsafe static bool IsValid(Selsavio.GkTypes.FieldBlock12* block)
        {
            uint bits = (uint)*(int*)block;
            int valid = ((bits & 1) != 0 && (bits & 8323072) != 0) ? 0 : 1;
            return (byte)valid != 0;
        }

        /// <summary>
        /// Reads bits 1 to 15 of FieldBlock12's first word.
        /// </summary>
        internal unsafe static uint GetValue(Selsavio.GkTypes.FieldBlock12* block)
        {
            return (uint)((*(int*)block >> 1) & 32767);
        }

        /// <summary>
        /// Example: *Val 0x10005 keeps only its low 15 bits and stores 5.
        /// </summary>
        internal unsafe static void SetRawBits(Selsavio.GkTypes.FieldBlock12* block, uint* Val)
        {
            *(int*)block = *(int*)block ^ ((*(int*)Val << 1) ^ *(int*)block) & 65534;
        }

        /// <summary>
        /// Other bits, including the value field, are untouched.
        /// </summary>
        internal unsafe static void SetFlag(Selsavio.GkTypes.FieldBlock12* block, bool fState)
        {
            int bit = fState ? 1 : 0;
            *(int*)block = *(int*)block ^ (*(int*)block ^ bit) & 1;
        }

        /// <summary>
        /// Example: 1 passes and 0 fails.
        /// </summary>
        internal unsafe static bool IsPositiveSmallValueNine(uint* Val)
        {
            int value = *(int*)Val;
            byte inRange = (value >= 1) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        /// <summary>
        /// Example: 0x00020001 fails, because bit 17 lies in the tested group and the flag is set.
        /// </summary>
        internal unsafe static bool IsValid(Selsavio.GkTypes.FieldBlock13* block)
        {
            uint bits = (uint)*(int*)block;
            int valid = ((bits & 1) != 0 && (bits & 8323072) != 0) ? 0 : 1;
            return (byte)valid != 0;
        }

        /// <summary>
        /// A word written by SetRawBits with *Val v in 0 to 32767 returns v here.
        /// </summary>
        internal unsafe static uint GetValue(Selsavio.GkTypes.FieldBlock13* block)
        {
            return (uint)((*(int*)block >> 1) & 32767);
        }

        /// <summary>
        /// Writes the value field of FieldBlock13 and leaves bit 0 and bits 16 to 31 unchanged.
        /// </summary>
        internal unsafe static void SetRawBits(Selsavio.GkTypes.FieldBlock13* block, uint* Val)
        {
            *(int*)block = *(int*)block ^ ((*(int*)Val << 1) ^ *(int*)block) & 65534;
        }

        /// <summary>
        /// Example: word 0 with fState true becomes 1, which GetValue still reads as 0.
        /// </summary>
        internal unsafe static void SetFlag(Selsavio.GkTypes.FieldBlock13* block, bool fState)
        {
            int bit = fState ? 1 : 0;
            *(int*)block = *(int*)block ^ (*(int*)block ^ bit) & 1;
        }

        /// <summary>
        /// Same 1 to 32767 test as the other positive checks.
        /// </summary>
        internal unsafe static bool IsPositiveSmallValueTen(uint* Val)
        {
            int value = *(int*)Val;
            byte inRange = (value >= 1) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        /// <summary>
        /// Bit 23 is outside the mask, so 0x00800001 is valid.
        /// </summary>
        internal unsafe static bool IsValid(Selsavio.GkTypes.FieldBlock14* block)
        {
            uint bits = (uint)*(int*)block;
            int valid = ((bits & 1) != 0 && (bits & 8323072) != 0) ? 0 : 1;
            return (byte)valid != 0;
        }

        /// <summary>
        /// Example: 0x00001000 gives 2048.
        /// </summary>
        internal unsafe static uint GetValue(Selsavio.GkTypes.FieldBlock14* block)
        {
            return (uint)((*(int*)block >> 1) & 32767);
        }

        /// <summary>
        /// Example: *Val 2048 on word 0 gives 0x00001000, the inverse of the GetValue example.
        /// </summary>
        internal unsafe static void SetRawBits(Selsavio.GkTypes.FieldBlock14* block, uint* Val)
        {
            *(int*)block = *(int*)block ^ ((*(int*)Val << 1) ^ *(int*)block) & 65534;
        }

        /// <summary>
        /// The result never depends on the value field in bits 1 to 15.
        /// </summary>
        internal unsafe static void SetFlag(Selsavio.GkTypes.FieldBlock14* block, bool fState)
        {
            int bit = fState ? 1 : 0;
            *(int*)block = *(int*)block ^ (*(int*)block ^ bit) & 1;
        }

        /// <summary>
        /// The test is on the full 32-bit value, not on the 15 bits that would be stored.
        /// </summary>
        internal unsafe static bool IsPositiveSmallValueEleven(uint* Val)
        {
            int value = *(int*)Val;
            byte inRange = (value >= 1) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        /// <summary>
        /// Same rule as the other overloads, applied to FieldBlock15's first word.
        /// </summary>
        internal unsafe static bool IsValid(Selsavio.GkTypes.FieldBlock15* block)
        {
            uint bits = (uint)*(int*)block;
            int valid = ((bits & 1) != 0 && (bits & 8323072) != 0) ? 0 : 1;
            return (byte)valid != 0;
        }

        /// <summary>
        /// Extracts 15 bits starting at bit 1 of FieldBlock15's first word.
        /// </summary>
        internal unsafe static uint GetValue(Selsavio.GkTypes.FieldBlock15* block)
        {
            return (uint)((*(int*)block >> 1) & 32767);
        }

        /// <summary>
        /// Clears and rewrites only mask 65534 (0xFFFE) within the word.
        /// </summary>
        internal unsafe static void SetRawBits(Selsavio.GkTypes.FieldBlock15* block, uint* Val)
        {
            *(int*)block = *(int*)block ^ ((*(int*)Val << 1) ^ *(int*)block) & 65534;
        }

        /// <summary>
        /// Sets or clears bit 0 of FieldBlock15's first word.
        /// </summary>
        internal unsafe static void SetFlag(Selsavio.GkTypes.FieldBlock15* block, bool fState)
        {
            int bit = fState ? 1 : 0;
            *(int*)block = *(int*)block ^ (*(int*)block ^ bit) & 1;
        }

        /// <summary>
        /// Accepts 0 through 32767. Example: 0 passes, unlike in the positive variants.
        /// </summary>
        internal unsafe static bool IsNonNegativeSmallValueFour(uint* Val)
        {
            int value = *(int*)Val;
            byte inRange = (value >= 0) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        /// <summary>
        /// IntRecordC is tested with the same flag and bits 16 to 22 rule as the FieldBlock types.
        /// </summary>
        internal unsafe static bool IsValid(Selsavio.GkTypes.IntRecordC* block)
        {
            uint bits = (uint)*(int*)block;
            int valid = ((bits & 1) != 0 && (bits & 8323072) != 0) ? 0 : 1;
            return (byte)valid != 0;
        }

        /// <summary>
        /// Example: 0x7FFFFFFF gives 32767.
        /// </summary>
        internal unsafe static uint GetValue(Selsavio.GkTypes.IntRecordC* block)
        {
            return (uint)((*(int*)block >> 1) & 32767);
        }

        /// <summary>
        /// Example: word 0x7F0001 with *Val 9 gives 0x7F0013; the flag and upper group are kept.
        /// </summary>
        internal unsafe static void SetRawBits(Selsavio.GkTypes.IntRecordC* block, uint* Val)
        {
            *(int*)block = *(int*)block ^ ((*(int*)Val << 1) ^ *(int*)block) & 65534;
        }

        /// <summary>
        /// Example: word 0x7F0013 with fState false gives 0x7F0012, which IsValid accepts.
        /// </summary>
        internal unsafe static void SetFlag(Selsavio.GkTypes.IntRecordC* block, bool fState)
        {
            int bit = fState ? 1 : 0;
            *(int*)block = *(int*)block ^ (*(int*)block ^ bit) & 1;
        }

        /// <summary>
        /// Same 1 to 32767 test as the other positive checks.
        /// </summary>
        internal unsafe static bool IsPositiveSmallValueTwelve(uint* Val)
        {
            int value = *(int*)Val;
            byte inRange = (value >= 1) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        /// <summary>
        /// Same rule as the IntRecordC overload, applied to IntRecordA.
        /// </summary>
        internal unsafe static bool IsValid(Selsavio.GkTypes.IntRecordA* block)
        {
            uint bits = (uint)*(int*)block;
            int valid = ((bits & 1) != 0 && (bits & 8323072) != 0) ? 0 : 1;
            return (byte)valid != 0;
        }

        /// <summary>
        /// Reads bits 1 to 15 of IntRecordA's first word.
        /// </summary>
        internal unsafe static uint GetValue(Selsavio.GkTypes.IntRecordA* block)
        {
            return (uint)((*(int*)block >> 1) & 32767);
        }

        /// <summary>
        /// Writes bits 1 to 15 of IntRecordA's first word from *Val.
        /// </summary>
        internal unsafe static void SetRawBits(Selsavio.GkTypes.IntRecordA* block, uint* Val)
        {
            *(int*)block = *(int*)block ^ ((*(int*)Val << 1) ^ *(int*)block) & 65534;
        }

        /// <summary>
        /// Writes bit 0 of IntRecordA's first word from fState.
        /// </summary>
        internal unsafe static void SetFlag(Selsavio.GkTypes.IntRecordA* block, bool fState)
        {
            int bit = fState ? 1 : 0;
            *(int*)block = *(int*)block ^ (*(int*)block ^ bit) & 1;
        }

        /// <summary>
        /// Example: 32767 passes; 32768 fails.
        /// </summary>
        internal unsafe static bool IsPositiveSmallValueThirteen(uint* Val)
        {
            int value = *(int*)Val;
            byte inRange = (value >= 1) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        /// <summary>
        /// Last type with this layout here; the rule matches the other IsValid overloads.
        /// </summary>
        internal unsafe static bool IsValid(Selsavio.GkTypes.FieldBlock18* block)
        {
            uint bits = (uint)*(int*)block;
            int valid = ((bits & 1) != 0 && (bits & 8323072) != 0) ? 0 : 1;
            return (byte)valid != 0;
        }

        /// <summary>
        /// Example: 0x00000020 gives 16.
        /// </summary>
        internal unsafe static uint GetValue(Selsavio.GkTypes.FieldBlock18* block)
        {
            return (uint)((*(int*)block >> 1) & 32767);
        }

        /// <summary>
        /// Example: *Val 16 on word 0 gives 32, which GetValue reads back as 16.
        /// </summary>
        internal unsafe static void SetRawBits(Selsavio.GkTypes.FieldBlock18* block, uint* Val)
        {
            *(int*)block = *(int*)block ^ ((*(int*)Val << 1) ^ *(int*)block) & 65534;
        }

        /// <summary>
        /// Changes bit 0 only, leaving the 15-bit value and the upper bits unchanged.
        /// </summary>
        internal unsafe static void SetFlag(Selsavio.GkTypes.FieldBlock18* block, bool fState)
        {
            int bit = fState ? 1 : 0;
            *(int*)block = *(int*)block ^ (*(int*)block ^ bit) & 1;
        }

        /// <summary>
        /// True when the handle's first 32-bit word is zero. GetZero returns the matching constant
        /// and GetRaw returns the word itself, so GetRaw equals GetZero just when this returns
        /// true.
        /// </summary>
        internal unsafe static bool IsZero(Selsavio.GkTypes.ZeroCheckedHandle* handle)
        {
            int nonZero = (*(int*)handle != 0) ? 1 : 0;
            // nonZero is 0 or 1, so comparing it with 0 inverts it into the zero test.
            return (byte)nonZero == 0;
        }

        internal static uint GetZero()
        {
            return 0;
        }

        /// <summary>
        /// Reinterprets the signed word as uint with no change of bits. Example: -1 becomes
        /// 4294967295.
        /// </summary>
        internal unsafe static uint GetRaw(Selsavio.GkTypes.ZeroCheckedHandle* handle)
        {
            return (uint)*(int*)handle;
        }

        /// <summary>
        /// True when all 32 bits of the first word are set. GetMaxValue returns uint.MaxValue, the
        /// same bit pattern, so GetRaw equals GetMaxValue just when this returns true.
        /// </summary>
        internal unsafe static bool IsMinusOne(Selsavio.GkTypes.OpaqueRecordF* record)
        {
            int notMinusOne = (*(int*)record != -1) ? 1 : 0;
            return (byte)notMinusOne == 0;
        }

        internal static uint GetMaxValue()
        {
            return uint.MaxValue;
        }

        /// <summary>
        /// Example: a stored -2 reads as 4294967294, which differs from GetMaxValue.
        /// </summary>
        internal unsafe static uint GetRaw(Selsavio.GkTypes.OpaqueRecordF* record)
        {
            return (uint)*(int*)record;
        }

        /// <summary>
        /// Same all-ones test as the OpaqueRecordF overload, applied to OpaqueRecordD.
        /// </summary>
        internal unsafe static bool IsMinusOne(Selsavio.GkTypes.OpaqueRecordD* record)
        {
            int notMinusOne = (*(int*)record != -1) ? 1 : 0;
            return (byte)notMinusOne == 0;
        }

        /// <summary>
        /// Returns 4294967295, the value GetRaw gives for a record that IsMinusOne accepts.
        /// </summary>
        internal static uint GetMaxValueTwo()
        {
            return uint.MaxValue;
        }

        /// <summary>
        /// Returns the first word of OpaqueRecordD as uint, unchanged.
        /// </summary>
        internal unsafe static uint GetRaw(Selsavio.GkTypes.OpaqueRecordD* record)
        {
            return (uint)*(int*)record;
        }

        /// <summary>
        /// Copies two consecutive 32-bit words, eight bytes, from _Val into the memory at _Ptr by
        /// plain stores. A null _Ptr returns with nothing written.
        /// </summary>
        internal unsafe static void CopyRangeToUninitialized(std.NativeRecord30* allocator, Selsavio.GkTypes.CIdSalesManager* _Ptr, Selsavio.GkTypes.CIdSalesManager* _Val)
        {
            Selsavio.GkTypes.CIdSalesManager* source;
            Selsavio.GkTypes.CIdSalesManager* target;
            void* targetMemory = _Ptr;
            target = _Ptr;
            // Becomes true only after both stores or on the null path, so the finally block acts
            // only when a read or store throws part way.
            bool constructed = false;
            try
            {
                if (_Ptr == null)
                {
                    // Set before returning so the finally block does not pass a null destination
                    // to delete.
                    constructed = true;
                    return;
                }
                *(int*)_Ptr = *(int*)_Val;
                // The second word sits 4 bytes past the first in both source and destination.
                source = (Selsavio.GkTypes.CIdSalesManager*)((byte*)_Val + 4);
                *(int*)((byte*)_Ptr + 4) = *(int*)source;
                constructed = true;
            }
            finally
            {
                // Reached only when reading _Val or writing _Ptr threw; the destination may hold
                // just the first word. target and targetMemory both equal _Ptr.
                if (!constructed)
                {
                    delete(target, targetMemory);
                }
            }
        }

        /// <summary>
        /// Same eight-byte copy as the NativeRecord30 overload. On failure, delete receives _Ptr
        /// directly instead of a separate void* copy, but it is the same address.
        /// </summary>
        internal unsafe static void CopyRangeToUninitializedGuarded(std.NativeRecord30* allocator, Selsavio.GkTypes.CIdSalesManager* _Ptr, Selsavio.GkTypes.CIdSalesManager* _Val)
        {
            Selsavio.GkTypes.CIdSalesManager* source;
            Selsavio.GkTypes.CIdSalesManager* target = _Ptr;
            bool constructed = false;
            try
            {
                if (_Ptr == null)
                {
                    constructed = true;
                    return;
                }
                *(int*)_Ptr = *(int*)_Val;
                source = (Selsavio.GkTypes.CIdSalesManager*)((byte*)_Val + 4);
                *(int*)((byte*)_Ptr + 4) = *(int*)source;
                // Marks success after the second store. An exception before this line leaves the
                // flag false and triggers delete.
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete(target, _Ptr);
                }
            }
        }

        /// <summary>
        /// Eight-byte copy for CIdAccessManager with the same null and failure handling as the
        /// CIdSalesManager overloads.
        /// </summary>
        internal unsafe static void CopyRangeToUninitialized(std.NativeRecord31* allocator, Selsavio.GkTypes.CIdAccessManager* _Ptr, Selsavio.GkTypes.CIdAccessManager* _Val)
        {
            Selsavio.GkTypes.CIdAccessManager* source;
            Selsavio.GkTypes.CIdAccessManager* target;
            void* targetMemory = _Ptr;
            target = _Ptr;
            bool constructed = false;
            try
            {
                if (_Ptr == null)
                {
                    // A null destination counts as success, so delete is not reached with null.
                    constructed = true;
                    return;
                }
                *(int*)_Ptr = *(int*)_Val;
                source = (Selsavio.GkTypes.CIdAccessManager*)((byte*)_Val + 4);
                *(int*)((byte*)_Ptr + 4) = *(int*)source;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    // Called only when the copy threw after the null check.
                    delete(target, targetMemory);
                }
            }
        }

        /// <summary>
        /// Matches the NativeRecord31 overload except that delete is passed _Ptr for both
        /// arguments.
        /// </summary>
        internal unsafe static void CopyRangeToUninitializedGuarded(std.NativeRecord31* allocator, Selsavio.GkTypes.CIdAccessManager* _Ptr, Selsavio.GkTypes.CIdAccessManager* _Val)
        {
            Selsavio.GkTypes.CIdAccessManager* source;
            Selsavio.GkTypes.CIdAccessManager* target = _Ptr;
            bool constructed = false;
            try
            {
                if (_Ptr == null)
                {
                    constructed = true;
                    return;
                }
                *(int*)_Ptr = *(int*)_Val;
                source = (Selsavio.GkTypes.CIdAccessManager*)((byte*)_Val + 4);
                *(int*)((byte*)_Ptr + 4) = *(int*)source;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete(target, _Ptr);
                }
            }
        }

        /// <summary>
        /// Eight-byte copy for CIdModule. A null _Ptr leaves memory untouched, and a fault during
        /// the copy hands _Ptr to delete.
        /// </summary>
        internal unsafe static void CopyRangeToUninitialized(std.CppValueCopy17* allocator, Selsavio.GkTypes.CIdModule* _Ptr, Selsavio.GkTypes.CIdModule* _Val)
        {
            Selsavio.GkTypes.CIdModule* source;
            Selsavio.GkTypes.CIdModule* target;
            void* targetMemory = _Ptr;
            target = _Ptr;
            bool constructed = false;
            try
            {
                if (_Ptr == null)
                {
                    constructed = true;
                    return;
                }
                *(int*)_Ptr = *(int*)_Val;
                // Reads the source's second word at offset 4.
                source = (Selsavio.GkTypes.CIdModule*)((byte*)_Val + 4);
                *(int*)((byte*)_Ptr + 4) = *(int*)source;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete(target, targetMemory);
                }
            }
        }

        /// <summary>
        /// Eight-byte copy for CIdUserActual, with the same null and failure rules as the other
        /// copy routines here.
        /// </summary>
        internal unsafe static void CopyRangeToUninitialized(std.NativeRecord32* allocator, Selsavio.GkTypes.CIdUserActual* _Ptr, Selsavio.GkTypes.CIdUserActual* _Val)
        {
            Selsavio.GkTypes.CIdUserActual* source;
            Selsavio.GkTypes.CIdUserActual* target;
            void* targetMemory = _Ptr;
            target = _Ptr;
            bool constructed = false;
            try
            {
                if (_Ptr == null)
                {
                    constructed = true;
                    return;
                }
                *(int*)_Ptr = *(int*)_Val;
                source = (Selsavio.GkTypes.CIdUserActual*)((byte*)_Val + 4);
                *(int*)((byte*)_Ptr + 4) = *(int*)source;
                // Set only after both words are written, so a partial copy still goes to delete in
                // the finally block.
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete(target, targetMemory);
                }
            }
        }

    }
