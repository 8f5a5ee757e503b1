/*
 * Goods database change event and station state value. DBaseGoodsUpdateArg adds one flag per
 * category of changed data to the added, updated and removed id lists. DBaseGoodsStateCli wraps a
 * station number. The constructor only fills the lists, so every flag starts false and must be set
 * through its property after construction.
 */
using VelveTo.DBaseGoods;

using CoreCli;

using System.Runtime.InteropServices;

namespace VelveTo.DBaseGoods
{
	public class DBaseGoodsUpdateArg
    : ItemsChangedEventArgs
	{
        bool _DepartmentsChanged;
        bool _NodesChanged;
        bool _MeasureUnitsChanged;
        bool _CountriesChanged;
        bool _GoodsChanged;
        bool _GngSessionDataChanged;
        bool _BarcodesChanged;
        bool _StateChanged;

        /// <summary>
        /// Passes the lists unchanged to ItemsChangedEventArgs, which stores them by reference; no
        /// flag is set here.
        /// </summary>
        public DBaseGoodsUpdateArg(
            System.Collections.Generic.List<CoreCs.BaseTypes.IdAny> Added,
            System.Collections.Generic.List<CoreCs.BaseTypes.IdAny> Updated,
            System.Collections.Generic.List<CoreCs.BaseTypes.IdAny> Removed
            )
            : base(Added, Updated, Removed)
        { }


		/// <summary>
		/// Each flag getter and setter is marshalled as one byte, like the other bool members in
		/// these event types, and the flags are independent of one another and of the id lists.
		/// </summary>
		public bool DepartmentsChanged
		{
			[return: MarshalAs(UnmanagedType.U1)] 
			get { return _DepartmentsChanged; }
			[param: MarshalAs(UnmanagedType.U1)] 
			set { _DepartmentsChanged = value; }
		}

        public bool NodesChanged
		{
			[return: MarshalAs(UnmanagedType.U1)] 
			get { return _NodesChanged; }
			[param: MarshalAs(UnmanagedType.U1)] 
			set { _NodesChanged = value; }
		}

        public bool MeasureUnitsChanged
		{
			[return: MarshalAs(UnmanagedType.U1)] 
			get { return _MeasureUnitsChanged; }
			[param: MarshalAs(UnmanagedType.U1)] 
			set { _MeasureUnitsChanged = value; }
		}

        public bool CountriesChanged
		{
			[return: MarshalAs(UnmanagedType.U1)] 
			get { return _CountriesChanged; }
			[param: MarshalAs(UnmanagedType.U1)] 
			set { _CountriesChanged = value; }
		}

        public bool GoodsChanged
		{
			[return: MarshalAs(UnmanagedType.U1)] 
			get { return _GoodsChanged; }
			[param: MarshalAs(UnmanagedType.U1)] 
			set { _GoodsChanged = value; }
		}

        public bool GngSessionDataChanged
		{
			[return: MarshalAs(UnmanagedType.U1)] 
			get { return _GngSessionDataChanged; }
			[param: MarshalAs(UnmanagedType.U1)] 
			set { _GngSessionDataChanged = value; }
		}


        public bool BarcodesChanged
		{
			[return: MarshalAs(UnmanagedType.U1)] 
			get { return _BarcodesChanged; }
			[param: MarshalAs(UnmanagedType.U1)] 
			set { _BarcodesChanged = value; }
		}

        public bool StateChanged
		{
			[return: MarshalAs(UnmanagedType.U1)] 
			get { return _StateChanged; }
			[param: MarshalAs(UnmanagedType.U1)] 
			set { _StateChanged = value; }
		}
    };

    /// <summary>
    /// Holds only the station number; the parameterless default of the struct gives station number
    /// 0.
    /// </summary>
    public struct DBaseGoodsStateCli
    {
        uint _StationNumber;


        public DBaseGoodsStateCli(uint StationNumber)
        {
            this._StationNumber=StationNumber;
        }

        public uint StationNumber
        {
            get { return _StationNumber; }
            set { _StationNumber = value; }
        }

    };


  
};
