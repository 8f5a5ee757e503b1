/*
 * Per-fuel and per-goods values of a cards group document. DocFuelValues holds a price, a discount
 * and flags for base or own price, percent or absolute discount, percent or absolute charge, and
 * lock. DocGoodsValues holds the discount with a smaller set of flags that has no price or
 * absolute variants. Both are mutable structs copied on assignment, so a change to a value taken
 * from a property or collection does not reach the original. Every bool is marshalled as a single
 * byte.
 */
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using System.Runtime.InteropServices;


namespace VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager
{
    /// <summary>
    /// The seven flags are stored independently and the struct enforces no rule between them, so
    /// for instance IsDiscountPercent and IsDiscountAbs can both be true.
    /// </summary>
    public struct DocFuelValues
    {
        /// <summary>
        /// Price and Discount are MeasureData closed over different unit interfaces, so they are
        /// distinct types and a discount value cannot be assigned where a price is expected.
        /// </summary>
        MeasureData<IPrice> _Price;
        MeasureData<IDiscount> _Discount;
        bool _IsBasePrice;
        bool _IsOwnPrice;
        bool _IsDiscountPercent;
        bool _IsDiscountAbs;
        bool _IsChargePercent;
        bool _IsChargeAbs;
        bool _IsLock;

        /// <summary>
        /// Arguments map one to one onto fields in declared order; as all seven flags are bool,
        /// swapping two at a call site compiles without error, so named arguments guard against
        /// silent mix-ups.
        /// </summary>
        public DocFuelValues(MeasureData<IPrice> Price, MeasureData<IDiscount> Discount, [MarshalAs(UnmanagedType.U1)] bool IsBasePrice, [MarshalAs(UnmanagedType.U1)] bool IsOwnPrice, [MarshalAs(UnmanagedType.U1)] bool IsDiscountPercent, [MarshalAs(UnmanagedType.U1)] bool IsDiscountAbs, [MarshalAs(UnmanagedType.U1)] bool IsChargePercent, [MarshalAs(UnmanagedType.U1)] bool IsChargeAbs, [MarshalAs(UnmanagedType.U1)] bool IsLock)
        {
            this._Price = Price;
            this._Discount = Discount;
            this._IsBasePrice = IsBasePrice;
            this._IsOwnPrice = IsOwnPrice;
            this._IsDiscountPercent = IsDiscountPercent;
            this._IsDiscountAbs = IsDiscountAbs;
            this._IsChargePercent = IsChargePercent;
            this._IsChargeAbs = IsChargeAbs;
            this._IsLock = IsLock;
        }

        /// <summary>
        /// Public setters mean a local copy can be edited in place, while a value read through a
        /// property must be copied, edited and written back to take effect.
        /// </summary>
        public MeasureData<IPrice> Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        public MeasureData<IDiscount> Discount
        {
            get { return _Discount; }
            set { _Discount = value; }
        }

        public bool IsBasePrice
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _IsBasePrice; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _IsBasePrice = value; }
        }

        public bool IsOwnPrice
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _IsOwnPrice; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _IsOwnPrice = value; }
        }

        public bool IsDiscountPercent
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _IsDiscountPercent; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _IsDiscountPercent = value; }
        }

        public bool IsDiscountAbs
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _IsDiscountAbs; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _IsDiscountAbs = value; }
        }

        public bool IsChargePercent
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _IsChargePercent; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _IsChargePercent = value; }
        }

        public bool IsChargeAbs
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _IsChargeAbs; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _IsChargeAbs = value; }
        }

        public bool IsLock
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _IsLock; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _IsLock = value; }
        }
    }

    /// <summary>
    /// Lacks Price, IsOwnPrice, IsDiscountAbs and IsChargeAbs, so code converting a DocFuelValues
    /// into this struct drops those values.
    /// </summary>
    public struct DocGoodsValues
    {
        MeasureData<IDiscount> _Discount;
        bool _IsBasePrice;
        bool _IsDiscountPercent;
        bool _IsChargePercent;
        bool _IsLock;

        /// <summary>
        /// Four bool flags follow Discount in the same order as the fields; the same caution about
        /// argument order applies as for DocFuelValues.
        /// </summary>
        public DocGoodsValues(MeasureData<IDiscount> Discount, [MarshalAs(UnmanagedType.U1)] bool IsBasePrice, [MarshalAs(UnmanagedType.U1)] bool IsDiscountPercent, [MarshalAs(UnmanagedType.U1)] bool IsChargePercent, [MarshalAs(UnmanagedType.U1)] bool IsLock)
        {
            this._Discount = Discount;
            this._IsBasePrice = IsBasePrice;
            this._IsDiscountPercent = IsDiscountPercent;
            this._IsChargePercent = IsChargePercent;
            this._IsLock = IsLock;
        }

        /// <summary>
        /// As with DocFuelValues, editing a copy returned by a property leaves the stored value
        /// unchanged until the copy is assigned back.
        /// </summary>
        public MeasureData<IDiscount> Discount
        {
            get { return _Discount; }
            set { _Discount = value; }
        }

        public bool IsBasePrice
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _IsBasePrice; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _IsBasePrice = value; }
        }

        public bool IsDiscountPercent
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _IsDiscountPercent; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _IsDiscountPercent = value; }
        }

        public bool IsChargePercent
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _IsChargePercent; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _IsChargePercent = value; }
        }

        public bool IsLock
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _IsLock; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _IsLock = value; }
        }
    }


} // namespace VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager
