/*
 * Wraps an int result code. It converts to and from ResCode, native CResultHelper pointers and
 * bool, compares against codes or other Results, and prints as a ResCode name. Of the IConvertible
 * members, only ToBoolean, which returns IsGood(), and ToString produce a value; every other
 * conversion throws a plain Exception.
 */
using System;
using System.Runtime.InteropServices;
using Selsavio.TResultStuff;

namespace CoreCli
{
    public partial struct Result : IConvertible
    {
        /// <summary>
        /// Holds the raw code. A default-constructed Result holds 0, which ToString prints as
        /// "undefined".
        /// </summary>
        private int m_Value;
        public TypeCode GetTypeCode() => TypeCode.Object;

        [return: MarshalAs(UnmanagedType.U1)]
        public bool ToBoolean(IFormatProvider provider) => IsGood();

        public byte ToByte(IFormatProvider provider) => throw new Exception();

        [return: MarshalAs(UnmanagedType.U2)]
        public char ToChar(IFormatProvider provider) => throw new Exception();

        public DateTime ToDateTime(IFormatProvider provider) => throw new Exception();

        public decimal ToDecimal(IFormatProvider provider) => throw new Exception();

        public double ToDouble(IFormatProvider provider) => throw new Exception();

        public short ToInt16(IFormatProvider provider) => throw new Exception();

        public int ToInt32(IFormatProvider provider) => throw new Exception();

        public long ToInt64(IFormatProvider provider) => throw new Exception();

        public sbyte ToSByte(IFormatProvider provider) => throw new Exception();

        public float ToSingle(IFormatProvider provider) => throw new Exception();

        /// <summary>
        /// Zero is special-cased. Any other value is cast to ResCode and named by Enum.ToString,
        /// which prints the decimal number when no member matches. Example: new
        /// Result(0).ToString() gives "undefined".
        /// </summary>
        public override string ToString()
        {
            switch (m_Value)
            {
                case 0:
                    return "undefined";
                default:
                    return ((ResCode) m_Value).ToString();
            }
        }

        /// <summary>
        /// Ignores the provider and gives the same text as ToString().
        /// </summary>
        public string ToString(IFormatProvider provider)
        {
            switch (m_Value)
            {
                case 0:
                    return "undefined";
                default:
                    return ((ResCode) m_Value).ToString();
            }
        }

        public object ToType(Type conversionType, IFormatProvider provider) => throw new Exception();

        public ushort ToUInt16(IFormatProvider provider) => throw new Exception();

        public uint ToUInt32(IFormatProvider provider) => throw new Exception();

        public ulong ToUInt64(IFormatProvider provider) => throw new Exception();

        public Result(int Value)
        {
            m_Value = Value;
        }

        public Result(ResCode Value)
        {
            m_Value = (int) Value;
        }

        /// <summary>
        /// A null pointer is never read through; it stores a fixed code instead. Otherwise the code
        /// comes from Module1.GetResultCode(Res).
        /// </summary>
        public unsafe Result(CResultHelper* Res)
        {
            if (Res == null)
            {
                m_Value = -469630889;
            }
            else
            {
                m_Value = (int) Module1.GetResultCode(Res);
            }
        }

        public ResCode GetValue()
        {
            return (ResCode) m_Value;
        }

        public static implicit operator Result(ResCode Res)
        {
            Result Result;
            Result.m_Value = (int) Res;
            return Result;
        }

        /// <summary>
        /// Uses the same mapping as the pointer constructor, so converting a null pointer gives the
        /// same fixed code.
        /// </summary>
        public static unsafe implicit operator Result(CResultHelper* Res)
        {
            Result Result;
            if (Res == null)
            {
                Result.m_Value = -469630889;
            }
            else
            {
                Result.m_Value = (int) Module1.GetResultCode(Res);
            }

            return Result;
        }

        /// <summary>
        /// false becomes 0, which prints as "undefined". true becomes 1, which is then read as
        /// whichever ResCode has that number.
        /// </summary>
        public static implicit operator Result([MarshalAs(UnmanagedType.U1)] bool Res)
        {
            Result Result;
            Result.m_Value = !Res ? 0 : 1;
            return Result;
        }

        /// <summary>
        /// With implicit conversions in both directions, a Result can be used wherever a ResCode is
        /// expected without a cast.
        /// </summary>
        public static implicit operator ResCode(Result Result)
        {
            return (ResCode) Result.m_Value;
        }

        /// <summary>
        /// All four operators compare the raw ints. So a Result built from an int equals the
        /// ResCode with that same number.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(Result Res1, ResCode Res2)
        {
            var Value = Res1;
            return Value.m_Value == (int) Res2;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(Result Res1, Result Res2)
        {
            Result Result = Res1;
            return Result.m_Value == Res2.m_Value;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(Result Res1, ResCode Res2)
        {
            Result Value = Res1;
            return Value.m_Value != (int) Res2;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(Result Res1, Result Res2)
        {
            Result Result = Res1;
            return Result.m_Value != Res2.m_Value;
        }

        public ResCode Value
        {
            get { return (ResCode) m_Value; }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool IsResultCode()
        {
            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private static bool CompareWithResCode(Result Res, ResCode Code)
        {
            return Res.m_Value == (int) Code;
        }

        private static Type m_ResCodeType = typeof(ResCode);
        private static Type m_ResultType = typeof(Result);
    }
}
