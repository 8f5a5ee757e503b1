using System;

namespace LibCliChief
{
    internal partial class Module1
    {
        internal unsafe static void SetRawBits(AppDomain.GkTypes.FieldBlock03* block, uint* Val)
        {
            *(int*)block = *(int*)block ^ ((*(int*)Val << 1) ^ *(int*)block) & 65534;
        }

        internal unsafe static void SetFlag(AppDomain.GkTypes.FieldBlock03* block, bool fState)
        {
            int bit = fState ? 1 : 0;
            *(int*)block = *(int*)block ^ (*(int*)block ^ bit) & 1;
        }

        internal unsafe static bool IsPositiveSmallValue(uint* Val)
        {
            int value = *(int*)Val;
            byte inRange = (value >= 1) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        internal unsafe static bool IsValid(AppDomain.GkTypes.FieldBlock04* block)
        {
            uint bits = (uint)*(int*)block;
            int valid = ((bits & 1) != 0 && (bits & 8323072) != 0) ? 0 : 1;
            return (byte)valid != 0;
        }

        internal unsafe static uint GetValue(AppDomain.GkTypes.FieldBlock04* block)
        {
            return (uint)((*(int*)block >> 1) & 32767);
        }

        internal unsafe static void SetRawBits(AppDomain.GkTypes.FieldBlock04* block, uint* Val)
        {
            *(int*)block = *(int*)block ^ ((*(int*)Val << 1) ^ *(int*)block) & 65534;
        }

        internal unsafe static void SetFlag(AppDomain.GkTypes.FieldBlock04* block, bool fState)
        {
            int bit = fState ? 1 : 0;
            *(int*)block = *(int*)block ^ (*(int*)block ^ bit) & 1;
        }

        internal unsafe static bool IsPositiveSmallValueTwo(uint* Val)
        {
            int value = *(int*)Val;
            byte inRange = (value >= 1) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        internal unsafe static bool IsValid(AppDomain.GkTypes.FieldBlock05* block)
        {
            uint bits = (uint)*(int*)block;
            int valid = ((bits & 1) != 0 && (bits & 8323072) != 0) ? 0 : 1;
            return (byte)valid != 0;
        }

        internal unsafe static uint GetValue(AppDomain.GkTypes.FieldBlock05* block)
        {
            return (uint)((*(int*)block >> 1) & 32767);
        }

        internal unsafe static void SetRawBits(AppDomain.GkTypes.FieldBlock05* block, uint* Val)
        {
            *(int*)block = *(int*)block ^ ((*(int*)Val << 1) ^ *(int*)block) & 65534;
        }

        internal unsafe static void SetFlag(AppDomain.GkTypes.FieldBlock05* block, bool fState)
        {
            int bit = fState ? 1 : 0;
            *(int*)block = *(int*)block ^ (*(int*)block ^ bit) & 1;
        }

        internal unsafe static bool IsPositiveSmallValueThree(uint* Val)
        {
            int value = *(int*)Val;
            byte inRange = (value >= 1) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        internal unsafe static bool IsValid(AppDomain.GkTypes.FieldBlock06* block)
        {
            uint bits = (uint)*(int*)block;
            int valid = ((bits & 1) != 0 && (bits & 8323072) != 0) ? 0 : 1;
            return (byte)valid != 0;
        }

        internal unsafe static uint GetValue(AppDomain.GkTypes.FieldBlock06* block)
        {
            return (uint)((*(int*)block >> 1) & 32767);
        }

        internal unsafe static void SetRawBits(AppDomain.GkTypes.FieldBlock06* block, uint* Val)
        {
            *(int*)block = *(int*)block ^ ((*(int*)Val << 1) ^ *(int*)block) & 65534;
        }

        internal unsafe static void SetFlag(AppDomain.GkTypes.FieldBlock06* block, bool fState)
        {
            int bit = fState ? 1 : 0;
            *(int*)block = *(int*)block ^ (*(int*)block ^ bit) & 1;
        }

        internal unsafe static bool IsNonNegativeSmallValue(uint* Val)
        {
            int value = *(int*)Val;
            byte inRange = (value >= 0) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        internal unsafe static bool IsNonNegativeSmallValueTwo(uint* Val)
        {
            int value = *(int*)Val;
            byte inRange = (value >= 0) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        internal unsafe static bool IsPositiveSmallValueFour(uint* Val)
        {
            int value = *(int*)Val;
            byte inRange = (value >= 1) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        internal unsafe static bool IsValid(AppDomain.GkTypes.FieldBlock07* block)
        {
            uint bits = (uint)*(int*)block;
            int valid = ((bits & 1) != 0 && (bits & 8323072) != 0) ? 0 : 1;
            return (byte)valid != 0;
        }

        internal unsafe static uint GetValue(AppDomain.GkTypes.FieldBlock07* block)
        {
            return (uint)((*(int*)block >> 1) & 32767);
        }

        internal unsafe static void SetRawBits(AppDomain.GkTypes.FieldBlock07* block, uint* Val)
        {
            *(int*)block = *(int*)block ^ ((*(int*)Val << 1) ^ *(int*)block) & 65534;
        }

        internal unsafe static void SetFlag(AppDomain.GkTypes.FieldBlock07* block, bool fState)
        {
            int bit = fState ? 1 : 0;
            *(int*)block = *(int*)block ^ (*(int*)block ^ bit) & 1;
        }

        internal unsafe static bool IsPositiveSmallValueFive(uint* Val)
        {
            int value = *(int*)Val;
            byte inRange = (value >= 1) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        internal unsafe static bool IsValid(AppDomain.GkTypes.AtcValue* block)
        {
            uint bits = (uint)*(int*)block;
            int valid = ((bits & 1) != 0 && (bits & 8323072) != 0) ? 0 : 1;
            return (byte)valid != 0;
        }

        internal unsafe static uint GetValue(AppDomain.GkTypes.AtcValue* block)
        {
            return (uint)((*(int*)block >> 1) & 32767);
        }

        internal unsafe static void SetRawBits(AppDomain.GkTypes.AtcValue* block, uint* Val)
        {
            *(int*)block = *(int*)block ^ ((*(int*)Val << 1) ^ *(int*)block) & 65534;
        }

        internal unsafe static void SetFlag(AppDomain.GkTypes.AtcValue* block, bool fState)
        {
            int bit = fState ? 1 : 0;
            *(int*)block = *(int*)block ^ (*(int*)block ^ bit) & 1;
        }

        internal unsafe static bool IsPositiveSmallValueSix(uint* Val)
        {
            int value = *(int*)Val;
            byte inRange = (value >= 1) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        internal unsafe static bool IsValid(AppDomain.GkTypes.FieldBlock09* block)
        {
            uint bits = (uint)*(int*)block;
            int valid = ((bits & 1) != 0 && (bits & 8323072) != 0) ? 0 : 1;
            return (byte)valid != 0;
        }

        internal unsafe static uint GetValue(AppDomain.GkTypes.FieldBlock09* block)
        {
            return (uint)((*(int*)block >> 1) & 32767);
        }

        internal unsafe static void SetRawBits(AppDomain.GkTypes.FieldBlock09* block, uint* Val)
        {
            *(int*)block = *(int*)block ^ ((*(int*)Val << 1) ^ *(int*)block) & 65534;
        }

        internal unsafe static void SetFlag(AppDomain.GkTypes.FieldBlock09* block, bool fState)
        {
            int bit = fState ? 1 : 0;
            *(int*)block = *(int*)block ^ (*(int*)block ^ bit) & 1;
        }

        internal unsafe static bool IsPositiveSmallValueSeven(uint* Val)
        {
            int value = *(int*)Val;
            byte inRange = (value >= 1) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        internal unsafe static bool IsValid(AppDomain.GkTypes.FieldBlock10* block)
        {
            uint bits = (uint)*(int*)block;
            int valid = ((bits & 1) != 0 && (bits & 8323072) != 0) ? 0 : 1;
            return (byte)valid != 0;
        }

        internal unsafe static uint GetValue(AppDomain.GkTypes.FieldBlock10* block)
        {
            return (uint)((*(int*)block >> 1) & 32767);
        }

        internal unsafe static void SetRawBits(AppDomain.GkTypes.FieldBlock10* block, uint* Val)
        {
            *(int*)block = *(int*)block ^ ((*(int*)Val << 1) ^ *(int*)block) & 65534;
        }

        internal unsafe static void SetFlag(AppDomain.GkTypes.FieldBlock10* block, bool fState)
        {
            int bit = fState ? 1 : 0;
            *(int*)block = *(int*)block ^ (*(int*)block ^ bit) & 1;
        }

        internal unsafe static bool IsNonNegativeSmallValueThree(uint* Val)
        {
            int value = *(int*)Val;
            byte inRange = (value >= 0) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        internal unsafe static bool IsValid(AppDomain.GkTypes.FieldBlock11* block)
        {
            uint bits = (uint)*(int*)block;
            int valid = ((bits & 1) != 0 && (bits & 8323072) != 0) ? 0 : 1;
            return (byte)valid != 0;
        }

        internal unsafe static uint GetValue(AppDomain.GkTypes.FieldBlock11* block)
        {
            return (uint)((*(int*)block >> 1) & 32767);
        }

        internal unsafe static void SetRawBits(AppDomain.GkTypes.FieldBlock11* block, uint* Val)
        {
            *(int*)block = *(int*)block ^ ((*(int*)Val << 1) ^ *(int*)block) & 65534;
        }

        internal unsafe static void SetFlag(AppDomain.GkTypes.FieldBlock11* block, bool fState)
        {
            int bit = fState ? 1 : 0;
            *(int*)block = *(int*)block ^ (*(int*)block ^ bit) & 1;
        }

        internal unsafe static bool IsPositiveSmallValueEight(uint* Val)
        {
            int value = *(int*)Val;
            byte inRange = (value >= 1) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        internal unsafe static bool IsValid(AppDomain.GkTypes.FieldBlock12* block)
        {
            uint bits = (uint)*(int*)block;
            int valid = ((bits & 1) != 0 && (bits & 8323072) != 0) ? 0 : 1;
            return (byte)valid != 0;
        }

        internal unsafe static uint GetValue(AppDomain.GkTypes.FieldBlock12* block)
        {
            return (uint)((*(int*)block >> 1) & 32767);
        }

        internal unsafe static void SetRawBits(AppDomain.GkTypes.FieldBlock12* block, uint* Val)
        {
            *(int*)block = *(int*)block ^ ((*(int*)Val << 1) ^ *(int*)block) & 65534;
        }

        internal unsafe static void SetFlag(AppDomain.GkTypes.FieldBlock12* block, bool fState)
        {
            int bit = fState ? 1 : 0;
            *(int*)block = *(int*)block ^ (*(int*)block ^ bit) & 1;
        }

        internal unsafe static bool IsPositiveSmallValueNine(uint* Val)
        {
            int value = *(int*)Val;
            byte inRange = (value >= 1) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        internal unsafe static bool IsValid(AppDomain.GkTypes.FieldBlock13* block)
        {
            uint bits = (uint)*(int*)block;
            int valid = ((bits & 1) != 0 && (bits & 8323072) != 0) ? 0 : 1;
            return (byte)valid != 0;
        }

        internal unsafe static uint GetValue(AppDomain.GkTypes.FieldBlock13* block)
        {
            return (uint)((*(int*)block >> 1) & 32767);
        }

        internal unsafe static void SetRawBits(AppDomain.GkTypes.FieldBlock13* block, uint* Val)
        {
            *(int*)block = *(int*)block ^ ((*(int*)Val << 1) ^ *(int*)block) & 65534;
        }

        internal unsafe static void SetFlag(AppDomain.GkTypes.FieldBlock13* block, bool fState)
        {
            int bit = fState ? 1 : 0;
            *(int*)block = *(int*)block ^ (*(int*)block ^ bit) & 1;
        }

        internal unsafe static bool IsPositiveSmallValueTen(uint* Val)
        {
            int value = *(int*)Val;
            byte inRange = (value >= 1) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        internal unsafe static bool IsValid(AppDomain.GkTypes.FieldBlock14* block)
        {
            uint bits = (uint)*(int*)block;
            int valid = ((bits & 1) != 0 && (bits & 8323072) != 0) ? 0 : 1;
            return (byte)valid != 0;
        }

        internal unsafe static uint GetValue(AppDomain.GkTypes.FieldBlock14* block)
        {
            return (uint)((*(int*)block >> 1) & 32767);
        }

        internal unsafe static void SetRawBits(AppDomain.GkTypes.FieldBlock14* block, uint* Val)
        {
            *(int*)block = *(int*)block ^ ((*(int*)Val << 1) ^ *(int*)block) & 65534;
        }

        internal unsafe static void SetFlag(AppDomain.GkTypes.FieldBlock14* block, bool fState)
        {
            int bit = fState ? 1 : 0;
            *(int*)block = *(int*)block ^ (*(int*)block ^ bit) & 1;
        }

        internal unsafe static bool IsPositiveSmallValueEleven(uint* Val)
        {
            int value = *(int*)Val;
            byte inRange = (value >= 1) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        internal unsafe static bool IsValid(AppDomain.GkTypes.FieldBlock15* block)
        {
            uint bits = (uint)*(int*)block;
            int valid = ((bits & 1) != 0 && (bits & 8323072) != 0) ? 0 : 1;
            return (byte)valid != 0;
        }

        internal unsafe static uint GetValue(AppDomain.GkTypes.FieldBlock15* block)
        {
            return (uint)((*(int*)block >> 1) & 32767);
        }

        internal unsafe static void SetRawBits(AppDomain.GkTypes.FieldBlock15* block, uint* Val)
        {
            *(int*)block = *(int*)block ^ ((*(int*)Val << 1) ^ *(int*)block) & 65534;
        }

        internal unsafe static void SetFlag(AppDomain.GkTypes.FieldBlock15* block, bool fState)
        {
            int bit = fState ? 1 : 0;
            *(int*)block = *(int*)block ^ (*(int*)block ^ bit) & 1;
        }

        internal unsafe static bool IsNonNegativeSmallValueFour(uint* Val)
        {
            int value = *(int*)Val;
            byte inRange = (value >= 0) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        internal unsafe static bool IsValid(AppDomain.GkTypes.IntRecordC* block)
        {
            uint bits = (uint)*(int*)block;
            int valid = ((bits & 1) != 0 && (bits & 8323072) != 0) ? 0 : 1;
            return (byte)valid != 0;
        }

        internal unsafe static uint GetValue(AppDomain.GkTypes.IntRecordC* block)
        {
            return (uint)((*(int*)block >> 1) & 32767);
        }

        internal unsafe static void SetRawBits(AppDomain.GkTypes.IntRecordC* block, uint* Val)
        {
            *(int*)block = *(int*)block ^ ((*(int*)Val << 1) ^ *(int*)block) & 65534;
        }

        internal unsafe static void SetFlag(AppDomain.GkTypes.IntRecordC* block, bool fState)
        {
            int bit = fState ? 1 : 0;
            *(int*)block = *(int*)block ^ (*(int*)block ^ bit) & 1;
        }

        internal unsafe static bool IsPositiveSmallValueTwelve(uint* Val)
        {
            int value = *(int*)Val;
            byte inRange = (value >= 1) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        internal unsafe static bool IsValid(AppDomain.GkTypes.IntRecordA* block)
        {
            uint bits = (uint)*(int*)block;
            int valid = ((bits & 1) != 0 && (bits & 8323072) != 0) ? 0 : 1;
            return (byte)valid != 0;
        }

        internal unsafe static uint GetValue(AppDomain.GkTypes.IntRecordA* block)
        {
            return (uint)((*(int*)block >> 1) & 32767);
        }

        internal unsafe static void SetRawBits(AppDomain.GkTypes.IntRecordA* block, uint* Val)
        {
            *(int*)block = *(int*)block ^ ((*(int*)Val << 1) ^ *(int*)block) & 65534;
        }

        internal unsafe static void SetFlag(AppDomain.GkTypes.IntRecordA* block, bool fState)
        {
            int bit = fState ? 1 : 0;
            *(int*)block = *(int*)block ^ (*(int*)block ^ bit) & 1;
        }

        internal unsafe static bool IsPositiveSmallValueThirteen(uint* Val)
        {
            int value = *(int*)Val;
            byte inRange = (value >= 1) ? (byte)((value > 32767) ? 0 : 1) : (byte)0;
            return inRange != 0;
        }

        internal unsafe static bool IsValid(AppDomain.GkTypes.FieldBlock18* block)
        {
            uint bits = (uint)*(int*)block;
            int valid = ((bits & 1) != 0 && (bits & 8323072) != 0) ? 0 : 1;
            return (byte)valid != 0;
        }

        internal unsafe static uint GetValue(AppDomain.GkTypes.FieldBlock18* block)
        {
            return (uint)((*(int*)block >> 1) & 32767);
        }

        internal unsafe static void SetRawBits(AppDomain.GkTypes.FieldBlock18* block, uint* Val)
        {
            *(int*)block = *(int*)block ^ ((*(int*)Val << 1) ^ *(int*)block) & 65534;
        }

        internal unsafe static void SetFlag(AppDomain.GkTypes.FieldBlock18* block, bool fState)
        {
            int bit = fState ? 1 : 0;
            *(int*)block = *(int*)block ^ (*(int*)block ^ bit) & 1;
        }

        internal unsafe static bool IsZero(AppDomain.GkTypes.ZeroCheckedHandle* handle)
        {
            int nonZero = (*(int*)handle != 0) ? 1 : 0;
            return (byte)nonZero == 0;
        }

        internal static uint GetZero()
        {
            return 0;
        }

        internal unsafe static uint GetRaw(AppDomain.GkTypes.ZeroCheckedHandle* handle)
        {
            return (uint)*(int*)handle;
        }

        internal unsafe static bool IsMinusOne(AppDomain.GkTypes.OpaqueRecordF* record)
        {
            int notMinusOne = (*(int*)record != -1) ? 1 : 0;
            return (byte)notMinusOne == 0;
        }

        internal static uint GetMaxValue()
        {
            return uint.MaxValue;
        }

        internal unsafe static uint GetRaw(AppDomain.GkTypes.OpaqueRecordF* record)
        {
            return (uint)*(int*)record;
        }

        internal unsafe static bool IsMinusOne(AppDomain.GkTypes.OpaqueRecordD* record)
        {
            int notMinusOne = (*(int*)record != -1) ? 1 : 0;
            return (byte)notMinusOne == 0;
        }

        internal static uint GetMaxValueTwo()
        {
            return uint.MaxValue;
        }

        internal unsafe static uint GetRaw(AppDomain.GkTypes.OpaqueRecordD* record)
        {
            return (uint)*(int*)record;
        }

        internal unsafe static void CopyRangeToUninitialized(std.NativeRecord30* allocator, AppDomain.GkTypes.CIdSalesManager* _Ptr, AppDomain.GkTypes.CIdSalesManager* _Val)
        {
            AppDomain.GkTypes.CIdSalesManager* source;
            AppDomain.GkTypes.CIdSalesManager* target;
            void* targetMemory = (void*)_Ptr;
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
                source = (AppDomain.GkTypes.CIdSalesManager*)((byte*)_Val + 4);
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

        internal unsafe static void CopyRangeToUninitializedGuarded(std.NativeRecord30* allocator, AppDomain.GkTypes.CIdSalesManager* _Ptr, AppDomain.GkTypes.CIdSalesManager* _Val)
        {
            AppDomain.GkTypes.CIdSalesManager* source;
            AppDomain.GkTypes.CIdSalesManager* target = _Ptr;
            bool constructed = false;
            try
            {
                if (_Ptr == null)
                {
                    constructed = true;
                    return;
                }
                *(int*)_Ptr = *(int*)_Val;
                source = (AppDomain.GkTypes.CIdSalesManager*)((byte*)_Val + 4);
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

        internal unsafe static void CopyRangeToUninitialized(std.NativeRecord31* allocator, AppDomain.GkTypes.CIdAccessManager* _Ptr, AppDomain.GkTypes.CIdAccessManager* _Val)
        {
            AppDomain.GkTypes.CIdAccessManager* source;
            AppDomain.GkTypes.CIdAccessManager* target;
            void* targetMemory = (void*)_Ptr;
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
                source = (AppDomain.GkTypes.CIdAccessManager*)((byte*)_Val + 4);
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

        internal unsafe static void CopyRangeToUninitializedGuarded(std.NativeRecord31* allocator, AppDomain.GkTypes.CIdAccessManager* _Ptr, AppDomain.GkTypes.CIdAccessManager* _Val)
        {
            AppDomain.GkTypes.CIdAccessManager* source;
            AppDomain.GkTypes.CIdAccessManager* target = _Ptr;
            bool constructed = false;
            try
            {
                if (_Ptr == null)
                {
                    constructed = true;
                    return;
                }
                *(int*)_Ptr = *(int*)_Val;
                source = (AppDomain.GkTypes.CIdAccessManager*)((byte*)_Val + 4);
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

        internal unsafe static void CopyRangeToUninitialized(std.CppValueCopy17* allocator, AppDomain.GkTypes.CIdModule* _Ptr, AppDomain.GkTypes.CIdModule* _Val)
        {
            AppDomain.GkTypes.CIdModule* source;
            AppDomain.GkTypes.CIdModule* target;
            void* targetMemory = (void*)_Ptr;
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
                source = (AppDomain.GkTypes.CIdModule*)((byte*)_Val + 4);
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

        internal unsafe static void CopyRangeToUninitialized(std.NativeRecord32* allocator, AppDomain.GkTypes.CIdUserActual* _Ptr, AppDomain.GkTypes.CIdUserActual* _Val)
        {
            AppDomain.GkTypes.CIdUserActual* source;
            AppDomain.GkTypes.CIdUserActual* target;
            void* targetMemory = (void*)_Ptr;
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
                source = (AppDomain.GkTypes.CIdUserActual*)((byte*)_Val + 4);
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

    }
}
