using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Common;

namespace ObraLix.Models.Pos.Fuel
{
    /// <summary>
    /// Класс-расширение для IFuelKind, позволяющее проверять объект на Null.
    /// </summary>
    public static class FuelKindExt
    {
        public static bool IsNullObject(this IFuelKind FuelKind)
        {
            // The test is by reference, so it is true only for the static Instance; any other
            // NullFuelKind created separately returns false.
            return ReferenceEquals(FuelKind, NullFuelKind.Instance);
        }
    }
    
    #pragma warning disable 659, 661
    internal class NullFuelKind : NullPosModelBase<CFuelKind>, IFuelKind
    {
        public static NullFuelKind Instance { get; private set; }

        /// <summary>
        /// The static constructor creates the singleton once, before Instance is first read.
        /// </summary>
        static NullFuelKind()
        {
            Instance = new NullFuelKind();
        }
        
        public IValue<Num<CFuelKind>> Num
        {
            get { return m_ValueFuelKindNum; }
        }
        
        public string ShortName { get { return m_TextNullStr; } }
        public string FullName { get { return m_TextNullStr; } }
        public string ChequeName { get { return m_TextNullStr; } }
        public System.Windows.Media.Color Color { get { return m_ColorTransparent; } }

        public IValue<string> ShortNameObj { get { return m_ValueStringNullStr; } }
        public IValue<string> FullNameObj { get { return m_ValueStringNullStr; } }
        public IValue<string> ChequeNameObj { get { return m_ValueStringNullStr; } }
        public IValue<System.Windows.Media.Color> ColorObj { get { return m_ValueColor; } }
    }
}
