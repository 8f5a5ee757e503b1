using System.Runtime.InteropServices;
using CoreCs.Units.common.v2;
using Selsavio.GkTypes;
using VelveTo;
using Xunit;

namespace GasKit.Tests.VelveTo
{
    // The native measured values as the agents hand them to every sales and fuel screen: the number
    // at offset 0 and the measure word at offset 8, read by CMoneyConverter.
    public class MeasuredValueTests
    {
        private static int MeasureWord(bool Filled, int? Precision, int Kind, int PerKind = 0)
        {
            return (Filled ? 1 : 0) | ((Precision.HasValue ? Precision.Value + 8 : 0) << 1) | (Kind << 5) | (PerKind << 18);
        }

        private static unsafe T Read<T>(double Value, int Word, System.Func<System.IntPtr, T> Convert)
        {
            var buffer = Marshal.AllocHGlobal(16);
            try
            {
                *(double*)buffer = Value;
                *(int*)((byte*)buffer + 8) = Word;
                return Convert(buffer);
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        [Fact]
        public unsafe void VolumeAndPrice_KeepNumberUnitAndPrecision_AndAnUnfilledValueIsNull()
        {
            var volume = Read(12.5, MeasureWord(true, 2, 202), P => CMoneyConverter.ToManagedData((CFuelVolumeUnit*)P));
            Assert.Equal(12.5, volume.Value);
            Assert.Equal(Measures.VolumeLiter, volume.Measure);
            Assert.Equal(2, volume.DefaultDecimalPrecision);

            // roubles (300 + the currency's code) per litre
            var price = Read(51.9, MeasureWord(true, 2, 310, 202), P => CMoneyConverter.ToManagedData((CPriceUnit*)P));
            Assert.Equal(51.9, price.Value);
            Assert.Equal(Measures.RusRub, price.Measure);
            Assert.Equal(Measures.VolumeLiter, price.SecondMeasure);

            var empty = Read(7.0, MeasureWord(false, 2, 202), P => CMoneyConverter.ToManagedData((CFuelVolumeUnit*)P));
            Assert.Null(empty.Value);
            Assert.Null(Read(7.0, MeasureWord(true, null, 205), P => CMoneyConverter.GetPrecision((CMassa*)P)));
        }

        [Fact]
        public unsafe void TerminalNodeVector_BeginIsTheFirstNode_AndEndIsPastTheLast()
        {
            // first, last and end of storage of a vector holding three 16-byte nodes
            var vector = stackalloc int[] { 1600, 1648, 1664 };
            int iterator;
            global::Module1.GetVectorBeginIterator((TerminalNodeVector*)vector, (TerminalNodeConstIterator*)&iterator);
            Assert.Equal(1600, iterator);
            global::Module1.GetVectorEndIterator((TerminalNodeVector*)vector, (TerminalNodeConstIterator*)&iterator);
            Assert.Equal(1648, iterator);
        }

        [Fact]
        public unsafe void TerminalNodes_CopiedBackward_EndAtTheDestinationEnd_AndKeepTheirOrder()
        {
            // six 16-byte nodes of one kind (flags word at offset 4), only the first one filled;
            // copying the first two into the second and third makes room at the front, as an insert does
            var nodes = stackalloc int[24];
            for (var i = 0; i < 6; i++)
                nodes[i * 4 + 1] = i == 0 ? 3 : 2;
            var result = global::Module1.CopyNodesBackward((TerminalNode*)nodes, (TerminalNode*)(nodes + 8), (TerminalNode*)(nodes + 12));
            Assert.True(result == (TerminalNode*)(nodes + 4));
            Assert.Equal(new[] { 3, 3, 2, 2, 2, 2 }, new[] { nodes[1], nodes[5], nodes[9], nodes[13], nodes[17], nodes[21] });
        }
    }
}
