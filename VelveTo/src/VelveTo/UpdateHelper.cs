/*
 * Pushes values into IUpdatableValue<T> targets and reports the outcome as a Result. Two Update
 * overloads convert native input first: a salable unit kind becomes a Measures value, and a native
 * CDateTime pointer becomes a nullable DateTime. The many Set* methods forward an already managed
 * value. Every method is static and keeps no state, so calls need no particular order. Each
 * returns _errNotAvailable for a null target and _sOk once UpdateValue returns, passing the same
 * trailing arguments every time. Several overloads share a name and differ only in whether the
 * target is nullable, so the compiler picks one by the target's declared type.
 */
using System;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using LibCoreCli;
using CoreCli;
using System.Windows.Media;
using VelveTo.SalesManager;

namespace VelveTo
{
    using BankCardTerminalManager = VelveTo.SalesManager.BankCardTerminalManager;
    using BasketManager = VelveTo.SalesManager.BasketManager;
    using FiscalRegManager = VelveTo.SalesManager.FiscalRegManager;
    using FuelManager = VelveTo.SalesManager.FuelManager;
    using LocalProcessing = VelveTo.SalesManager.LocalProcessing;
    using ProblemStatusManager = VelveTo.SalesManager.ProblemStatusManager;
    using ReportManager = VelveTo.SalesManager.ReportManager;
    using ShiftManager = VelveTo.SalesManager.ShiftManager;
    partial class UpdateHelper
    {
        /// <summary>
        /// Maps a salable unit kind to a Measures value and stores it in ManagedValue. Pieces and
        /// any unlisted kind map to Measures.Undefined, kilograms to Kilogram, and the decisecond
        /// timer counter to Time. For example, kindKilograms with a non-null target stores Kilogram
        /// and returns _sOk.
        /// </summary>
        public static Result Update(IUpdatableValue<Measures> ManagedValue, Selsavio.GkTypes.TGkSalableUnitKinds NativeValue)
        {
            switch (NativeValue)
            {
                // Pieces get Undefined, the same value the default branch produces, so a
                // piece-counted item carries no unit of measure.
                case Selsavio.GkTypes.TGkSalableUnitKinds.kindPieces:
                    // A null target returns _errNotAvailable here without reaching SetMeasures.
                    return (ManagedValue == null)
                        ? (Result)ResCode._errNotAvailable
                        : SetMeasures(ManagedValue, Measures.Undefined);

                case Selsavio.GkTypes.TGkSalableUnitKinds.kindKilograms:
                    return (ManagedValue == null)
                        ? (Result)ResCode._errNotAvailable
                        : SetMeasures(ManagedValue, Measures.Kilogram);

                // This branch and the default leave the null check to SetMeasures, which returns
                // the same _errNotAvailable, so callers see the same result from every branch.
                case Selsavio.GkTypes.TGkSalableUnitKinds.kindDecisecondsTimerCounter:
                    return SetMeasures(ManagedValue, Measures.Time);

                // Any kind not listed above, including a numeric value outside the enum's declared
                // members, falls back to Undefined instead of failing.
                default:
                    return SetMeasures(ManagedValue, Measures.Undefined);
            }
        }

        /// <summary>
        /// Converts a native CDateTime, reached through an unmanaged pointer, into a DateTime? and
        /// stores it. The method is unsafe, and NativeValue must point at a valid CDateTime for the
        /// whole call. It is read before ManagedValue is checked, so a bad pointer faults even when
        /// the target is null.
        /// </summary>
        public unsafe static Result Update(IUpdatableValue<DateTime?> ManagedValue, Selsavio.GkMisc.CDateTime* NativeValue)
        {
            // IsNone gives null, which clears the target. Otherwise the first eight bytes of the
            // struct are read as a double and decoded as an OLE Automation date: the whole part
            // counts days and the fraction is the time of day, so a fraction of .75 gives 18:00.
            // DateTime.FromOADate throws for a value outside its accepted range, and the method
            // then exits before any update.
            DateTime? t = (NativeValue->IsNone)
                ? (DateTime?)null
                : DateTime.FromOADate(*(double*)NativeValue);
            // The native value has already been read and converted by this point, so a null target
            // is detected only after that work.
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            // Every update in this class passes the same trailing arguments true, true, false,
            // null. Changing them here alone would make this overload behave differently from all
            // the setters.
            ManagedValue.UpdateValue(t, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The plain Result is lifted to Result? before forwarding, so this overload can never
        /// write null into the target; SetOptionalResult is the one that can.
        /// </summary>
        public static Result SetNullableResult(IUpdatableValue<Result?> ManagedValue, Result ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue((Result?)ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Lifts the DateTime into DateTime? and forwards it, so the target always receives a
        /// present date; SetOptionalDateTime is the overload that can clear it.
        /// </summary>
        public static Result SetDateTime(IUpdatableValue<DateTime?> ManagedValue, DateTime ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue((DateTime?)ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Shares its name with the Result? overload but targets a non-nullable Result and forwards
        /// the value without conversion; overload resolution picks it by the target's type.
        /// </summary>
        public static Result SetNullableResult(IUpdatableValue<Result> ManagedValue, Result ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Only the target is null-checked; a null or empty ManagedData string is passed to
        /// UpdateValue as it is.
        /// </summary>
        public static Result SetString(IUpdatableValue<string> ManagedValue, string ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// A null ManagedData is forwarded, which is how a caller stores no date in the target; a
        /// present value keeps its DateTimeKind.
        /// </summary>
        public static Result SetOptionalDateTime(IUpdatableValue<DateTime?> ManagedValue, DateTime? ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Shared end point for every branch of the Measures Update overload; a null target yields
        /// _errNotAvailable here even when Update did not check it first.
        /// </summary>
        public static Result SetMeasures(IUpdatableValue<Measures> ManagedValue, Measures ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The bool converts implicitly to bool?, so through this overload the target receives true
        /// or false and never null.
        /// </summary>
        public static Result SetBool(IUpdatableValue<bool?> ManagedValue, bool ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Null is forwarded and clears the target; an enum value outside the declared members also
        /// passes through, because no range check is made.
        /// </summary>
        public static Result SetNullableDocumentsKind(IUpdatableValue<TDocumentsKinds?> ManagedValue, TDocumentsKinds? ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The identifier reaches UpdateValue as given; nothing here checks that it refers to an
        /// existing goods node.
        /// </summary>
        public static Result SetOfficeGoodsNodeId(IUpdatableValue<Id<CoreCs.BaseTypes.COfficeGoodsNode>> ManagedValue, Id<CoreCs.BaseTypes.COfficeGoodsNode> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Takes a plain uint, so zero is stored as a present zero and not as null; SetOptionalUInt
        /// is the variant that can clear the target.
        /// </summary>
        public static Result SetNullableUInt(IUpdatableValue<uint?> ManagedValue, uint ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Non-nullable counterpart of the bool? overload; the value passes with no conversion.
        /// </summary>
        public static Result SetBool(IUpdatableValue<bool> ManagedValue, bool ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Unlike SetNullableResult, the argument itself may be null, and a null here is forwarded
        /// to clear the target.
        /// </summary>
        public static Result SetOptionalResult(IUpdatableValue<Result?> ManagedValue, Result? ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The explicit cast lifts the state into the nullable form the target expects; with a null
        /// target the method returns before the cast runs.
        /// </summary>
        public static Result SetExchangeState(IUpdatableValue<VelveTo.Office.Goods.GngSession.GngExchangeState?> ManagedValue, VelveTo.Office.Goods.GngSession.GngExchangeState ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue((VelveTo.Office.Goods.GngSession.GngExchangeState?)ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Guard-then-forward only; no lookup is made to confirm that the goods identifier exists.
        /// </summary>
        public static Result SetGoodsId(IUpdatableValue<Id<CoreCs.BaseTypes.CGoods>> ManagedValue, Id<CoreCs.BaseTypes.CGoods> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The country number is forwarded as given, with no range check in this method.
        /// </summary>
        public static Result SetCountryNum(IUpdatableValue<Num<CoreCs.BaseTypes.COfficeCountry>> ManagedValue, Num<CoreCs.BaseTypes.COfficeCountry> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Three-state setter: true, false and null each reach the target without change.
        /// </summary>
        public static Result SetOptionalBool(IUpdatableValue<bool?> ManagedValue, bool? ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// A null colour clears the target; a present System.Windows.Media.Color is forwarded with
        /// its channels untouched.
        /// </summary>
        public static Result SetNullableColor(IUpdatableValue<Color?> ManagedValue, Color? ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The tax system number goes straight to the target; the only failure path is a null
        /// target.
        /// </summary>
        public static Result SetTaxSystemNum(IUpdatableValue<Num<CoreCs.BaseTypes.CFnsTaxSystem>> ManagedValue, Num<CoreCs.BaseTypes.CFnsTaxSystem> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The item type number passes through without being inspected; a null target is the only
        /// error returned.
        /// </summary>
        public static Result SetItemTypeNum(IUpdatableValue<Num<CoreCs.BaseTypes.CFnsItemType>> ManagedValue, Num<CoreCs.BaseTypes.CFnsItemType> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The department identifier goes to UpdateValue untouched, and success is reported as soon
        /// as that call returns without throwing.
        /// </summary>
        public static Result SetDepartmentId(IUpdatableValue<Id<CoreCs.BaseTypes.CDepartment>> ManagedValue, Id<CoreCs.BaseTypes.CDepartment> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Not the same as SetMeasures: this target holds a measure unit number rather than a
        /// Measures value, so the two cannot stand in for each other.
        /// </summary>
        public static Result SetMeasureUnitNum(IUpdatableValue<Num<CoreCs.BaseTypes.COfficeMeasureUnit>> ManagedValue, Num<CoreCs.BaseTypes.COfficeMeasureUnit> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Both a node type and null are accepted and forwarded; an enum number outside the
        /// declared members would pass too.
        /// </summary>
        public static Result SetNullableNodeType(IUpdatableValue<VelveTo.Office.Goods.InventoryList.TNodeTypes?> ManagedValue, VelveTo.Office.Goods.InventoryList.TNodeTypes? ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Number-typed counterpart of SetOfficeGoodsNodeId; calling the wrong one fails at compile
        /// time because the target types differ.
        /// </summary>
        public static Result SetGoodsNodeNum(IUpdatableValue<Num<CoreCs.BaseTypes.COfficeGoodsNode>> ManagedValue, Num<CoreCs.BaseTypes.COfficeGoodsNode> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Null clears the protocol in the target; any protocol value is forwarded without checking
        /// that it is supported.
        /// </summary>
        public static Result SetNullableTerminalProtocol(IUpdatableValue<VelveTo.Common.Enums.TBankCardTerminalProtocols?> ManagedValue, VelveTo.Common.Enums.TBankCardTerminalProtocols? ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Number form for a bank card terminal; SetTerminalId handles the identifier form, and the
        /// target's type decides which one applies.
        /// </summary>
        public static Result SetTerminalNum(IUpdatableValue<Num<CoreCs.BaseTypes.CBankCardTerminal>> ManagedValue, Num<CoreCs.BaseTypes.CBankCardTerminal> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// TBankCardTerminalState is resolved through the BankCardTerminalManager alias at the top
        /// of the namespace, which points into VelveTo.SalesManager.
        /// </summary>
        public static Result SetNullableTerminalState(IUpdatableValue<BankCardTerminalManager.TBankCardTerminalState?> ManagedValue, BankCardTerminalManager.TBankCardTerminalState? ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The collector number is not compared with the target's current value before UpdateValue
        /// is called; any such comparison is not made in this method.
        /// </summary>
        public static Result SetBarcodeCollectorNum(IUpdatableValue<Num<CoreCs.BaseTypes.CBarcodeCollector>> ManagedValue, Num<CoreCs.BaseTypes.CBarcodeCollector> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Identifier form of a pay mode; SetPayModeNum takes the number form, and neither converts
        /// one into the other.
        /// </summary>
        public static Result SetPayModeId(IUpdatableValue<Id<CoreCs.BaseTypes.CPayMode>> ManagedValue, Id<CoreCs.BaseTypes.CPayMode> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The token identifier goes straight to the target; no link to a pay mode identifier is
        /// checked here.
        /// </summary>
        public static Result SetPayModeTokenId(IUpdatableValue<Id<CoreCs.BaseTypes.CPayModeToken>> ManagedValue, Id<CoreCs.BaseTypes.CPayModeToken> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Identifier counterpart of SetTerminalNum, with the same rule that a null target returns
        /// _errNotAvailable.
        /// </summary>
        public static Result SetTerminalId(IUpdatableValue<Id<CoreCs.BaseTypes.CBankCardTerminal>> ManagedValue, Id<CoreCs.BaseTypes.CBankCardTerminal> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// DisplayFuelTransState is forwarded as given, so the caller must have worked out the
        /// display state before calling.
        /// </summary>
        public static Result SetFuelTransState(IUpdatableValue<DisplayFuelTransState> ManagedValue, DisplayFuelTransState ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// No mapping happens for DisplayHoldState; the method checks only for a null target.
        /// </summary>
        public static Result SetHoldState(IUpdatableValue<DisplayHoldState> ManagedValue, DisplayHoldState ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The user identifier is forwarded without validation after the null-target guard.
        /// </summary>
        public static Result SetUserId(IUpdatableValue<Id<CoreCs.BaseTypes.CUser>> ManagedValue, Id<CoreCs.BaseTypes.CUser> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The work place identifier is stored as given; only a null target causes an error result.
        /// </summary>
        public static Result SetWorkPlaceId(IUpdatableValue<Id<CoreCs.BaseTypes.CWorkPlace>> ManagedValue, Id<CoreCs.BaseTypes.CWorkPlace> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Non-nullable counterpart of the DateTime? overload; DateTime.MinValue or any other value
        /// is stored as a real date, because this target has no null to signal absence.
        /// </summary>
        public static Result SetDateTime(IUpdatableValue<DateTime> ManagedValue, DateTime ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// NaN and infinities are forwarded like ordinary numbers; nothing in this method rejects
        /// them.
        /// </summary>
        public static Result SetDouble(IUpdatableValue<double> ManagedValue, double ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The basket identifier passes through unchanged, and the result depends only on whether
        /// the target is null.
        /// </summary>
        public static Result SetBasketId(IUpdatableValue<Id<CoreCs.BaseTypes.CBasket>> ManagedValue, Id<CoreCs.BaseTypes.CBasket> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The fiscal register identifier goes straight to UpdateValue; SetFiscalRegNum is the
        /// number-typed counterpart.
        /// </summary>
        public static Result SetFiscalRegId(IUpdatableValue<Id<CoreCs.BaseTypes.CFiscalReg>> ManagedValue, Id<CoreCs.BaseTypes.CFiscalReg> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Named like the uint? overload, but this one targets a plain uint; zero is stored as
        /// zero.
        /// </summary>
        public static Result SetNullableUInt(IUpdatableValue<uint> ManagedValue, uint ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The cheque status is forwarded unchanged; no rules on moving between statuses are
        /// enforced here, so any status may follow any other.
        /// </summary>
        public static Result SetChequeStatus(IUpdatableValue<BasketManager.TChequeStatus> ManagedValue, BasketManager.TChequeStatus ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The state mode is stored as given, with no check against the basket's current mode.
        /// </summary>
        public static Result SetStateMode(IUpdatableValue<BasketManager.TStateMode> ManagedValue, BasketManager.TStateMode ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The cheque identifier reaches the target untouched once the target is known to be
        /// non-null.
        /// </summary>
        public static Result SetChequeId(IUpdatableValue<Id<CoreCs.BaseTypes.CCheque>> ManagedValue, Id<CoreCs.BaseTypes.CCheque> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Number form of a pay mode, paired with SetPayModeId for the identifier form.
        /// </summary>
        public static Result SetPayModeNum(IUpdatableValue<Num<CoreCs.BaseTypes.CPayMode>> ManagedValue, Num<CoreCs.BaseTypes.CPayMode> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The cards group identifier is forwarded without any lookup.
        /// </summary>
        public static Result SetLocalCardsGroupId(IUpdatableValue<Id<CoreCs.BaseTypes.CLocalCardsGroup>> ManagedValue, Id<CoreCs.BaseTypes.CLocalCardsGroup> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The payment income identifier is stored as given; a null target is the only failure.
        /// </summary>
        public static Result SetPaymentIncomeId(IUpdatableValue<Id<CoreCs.BaseTypes.CPaymentIncome>> ManagedValue, Id<CoreCs.BaseTypes.CPaymentIncome> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The progress state goes in as given; nothing here stops a later call from setting an
        /// earlier state.
        /// </summary>
        public static Result SetCardAuthProgressState(IUpdatableValue<BasketManager.TBankCardAuthorizationProgressStates> ManagedValue, BasketManager.TBankCardAuthorizationProgressStates ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Null clears the card type; any non-null enum value is forwarded unchecked.
        /// </summary>
        public static Result SetNullableSolroZoCardType(IUpdatableValue<BasketManager.TSolroZoCardsTypes?> ManagedValue, BasketManager.TSolroZoCardsTypes? ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Identifier form of a fuel kind; SetFuelKindNum handles the number form.
        /// </summary>
        public static Result SetFuelKindId(IUpdatableValue<Id<CoreCs.BaseTypes.CFuelKind>> ManagedValue, Id<CoreCs.BaseTypes.CFuelKind> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The local card identifier passes through unchanged, with no link to SetLocalCardsGroupId
        /// checked.
        /// </summary>
        public static Result SetLocalCardId(IUpdatableValue<Id<CoreCs.BaseTypes.CLocalCard>> ManagedValue, Id<CoreCs.BaseTypes.CLocalCard> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The purchase identifier is forwarded once the target is known to be non-null.
        /// </summary>
        public static Result SetPurchaseId(IUpdatableValue<Id<CoreCs.BaseTypes.CPurchase>> ManagedValue, Id<CoreCs.BaseTypes.CPurchase> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Identifier form of a pump; SetPumpNum takes the number form.
        /// </summary>
        public static Result SetPumpId(IUpdatableValue<Id<CoreCs.BaseTypes.CPump>> ManagedValue, Id<CoreCs.BaseTypes.CPump> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The identifier is forwarded without being inspected.
        /// </summary>
        public static Result SetMiscId(IUpdatableValue<Id<CoreCs.BaseTypes.CMisc>> ManagedValue, Id<CoreCs.BaseTypes.CMisc> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The notification kind is stored as given; no mapping to a message code is done here.
        /// </summary>
        public static Result SetBasketNotificationKind(IUpdatableValue<BasketNotificationKinds> ManagedValue, BasketNotificationKinds ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The message code is forwarded without being interpreted; SetBasketNotificationKind sets
        /// the kind separately.
        /// </summary>
        public static Result SetNotificationMessageCode(IUpdatableValue<TNotificationMessageCodes> ManagedValue, TNotificationMessageCodes ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// A decimal keeps its scale, so 1.50m and 1.5m reach the target with different scales;
        /// null clears the target.
        /// </summary>
        public static Result SetNullableDecimal(IUpdatableValue<decimal?> ManagedValue, decimal? ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Null clears the target, while NaN and infinities are forwarded as present values.
        /// </summary>
        public static Result SetNullableDouble(IUpdatableValue<double?> ManagedValue, double? ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The nozzle number is stored as given, with no range check.
        /// </summary>
        public static Result SetNozzleNum(IUpdatableValue<Num<CoreCs.BaseTypes.CNozzle>> ManagedValue, Num<CoreCs.BaseTypes.CNozzle> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Identifier form of a fuel tank; SetFuelTankNum is the number form.
        /// </summary>
        public static Result SetFuelTankId(IUpdatableValue<Id<CoreCs.BaseTypes.CFuelTank>> ManagedValue, Id<CoreCs.BaseTypes.CFuelTank> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The whole TOrderModeBits value is forwarded; this method does not mask any bits or
        /// combine them with what the target already holds.
        /// </summary>
        public static Result SetOrderModeBits(IUpdatableValue<TOrderModeBits> ManagedValue, TOrderModeBits ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The transaction status is forwarded as given, with no check on how it follows the
        /// previous status.
        /// </summary>
        public static Result SetTransStatus(IUpdatableValue<TTransStatus> ManagedValue, TTransStatus ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Number form of a fiscal register, paired with SetFiscalRegId.
        /// </summary>
        public static Result SetFiscalRegNum(IUpdatableValue<Num<CoreCs.BaseTypes.CFiscalReg>> ManagedValue, Num<CoreCs.BaseTypes.CFiscalReg> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Null clears the driver protocol; any protocol value is forwarded unchecked.
        /// </summary>
        public static Result SetNullableDriverProtocol(IUpdatableValue<FiscalRegManager.TDriverProtocol?> ManagedValue, FiscalRegManager.TDriverProtocol? ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Null clears the register state; the alias FiscalRegManager resolves the enum into
        /// VelveTo.SalesManager.
        /// </summary>
        public static Result SetNullableFiscalRegState(IUpdatableValue<FiscalRegManager.FiscalRegStates?> ManagedValue, FiscalRegManager.FiscalRegStates? ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Kept separate from SetNullableFiscalRegState because its target holds FiscalRegFnStates,
        /// a different enum.
        /// </summary>
        public static Result SetNullableFiscalRegFnState(IUpdatableValue<FiscalRegManager.FiscalRegFnStates?> ManagedValue, FiscalRegManager.FiscalRegFnStates? ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Null and any version value are forwarded alike; no version is treated specially.
        /// </summary>
        public static Result SetNullableFfdVersion(IUpdatableValue<FiscalRegManager.TFfdVersions?> ManagedValue, FiscalRegManager.TFfdVersions? ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Accepts uint?, so unlike the two SetNullableUInt overloads a null argument reaches the
        /// target.
        /// </summary>
        public static Result SetOptionalUInt(IUpdatableValue<uint?> ManagedValue, uint? ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Number form of a pump, the counterpart of SetPumpId.
        /// </summary>
        public static Result SetPumpNum(IUpdatableValue<Num<CoreCs.BaseTypes.CPump>> ManagedValue, Num<CoreCs.BaseTypes.CPump> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Number form of a fuel tank, the counterpart of SetFuelTankId.
        /// </summary>
        public static Result SetFuelTankNum(IUpdatableValue<Num<CoreCs.BaseTypes.CFuelTank>> ManagedValue, Num<CoreCs.BaseTypes.CFuelTank> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Number form of a fuel kind, the counterpart of SetFuelKindId.
        /// </summary>
        public static Result SetFuelKindNum(IUpdatableValue<Num<CoreCs.BaseTypes.CFuelKind>> ManagedValue, Num<CoreCs.BaseTypes.CFuelKind> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Non-nullable colour target, so it cannot be cleared through this method;
        /// SetNullableColor covers that case.
        /// </summary>
        public static Result SetColor(IUpdatableValue<Color> ManagedValue, Color ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Null clears the pump state; an enum number outside the declared members would also pass.
        /// </summary>
        public static Result SetNullablePumpState(IUpdatableValue<FuelManager.PumpStates?> ManagedValue, FuelManager.PumpStates? ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Negative numbers and null both pass through without checks.
        /// </summary>
        public static Result SetNullableInt(IUpdatableValue<int?> ManagedValue, int? ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Negative spans and TimeSpan.Zero are forwarded as present values; only null clears the
        /// target.
        /// </summary>
        public static Result SetNullableTimeSpan(IUpdatableValue<TimeSpan?> ManagedValue, TimeSpan? ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Null clears the fuel limit kind, which is resolved through the LocalProcessing alias.
        /// </summary>
        public static Result SetNullableFuelLimitKind(IUpdatableValue<LocalProcessing.TFuelLimitKind?> ManagedValue, LocalProcessing.TFuelLimitKind? ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The document identifier is forwarded once the target is known to be non-null.
        /// </summary>
        public static Result SetDocumentId(IUpdatableValue<Id<CoreCs.BaseTypes.CDocument>> ManagedValue, Id<CoreCs.BaseTypes.CDocument> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Non-nullable counterpart of SetNullableDocumentsKind, so a document kind is always
        /// present in this target.
        /// </summary>
        public static Result SetDocumentsKind(IUpdatableValue<TDocumentsKinds> ManagedValue, TDocumentsKinds ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The problem kind is stored as given; pairing it with a level is left to separate
        /// SetProblemLevel calls.
        /// </summary>
        public static Result SetProblemKind(IUpdatableValue<ProblemStatusManager.TProblemKinds> ManagedValue, ProblemStatusManager.TProblemKinds ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The problem level is forwarded unchanged, independent of any kind set before.
        /// </summary>
        public static Result SetProblemLevel(IUpdatableValue<ProblemStatusManager.TProblemLevels> ManagedValue, ProblemStatusManager.TProblemLevels ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The period kind is stored as given, with no check that it fits the chosen range kind.
        /// </summary>
        public static Result SetReportPeriodKind(IUpdatableValue<ReportManager.ReportPeriodKinds> ManagedValue, ReportManager.ReportPeriodKinds ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The range kind is forwarded as given; it is set separately from the period kind.
        /// </summary>
        public static Result SetReportRangeKind(IUpdatableValue<ReportManager.ReportRangeKinds> ManagedValue, ReportManager.ReportRangeKinds ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The report form identifier passes through unchanged after the null-target guard.
        /// </summary>
        public static Result SetReportFormId(IUpdatableValue<Id<CoreCs.BaseTypes.CReportForm>> ManagedValue, Id<CoreCs.BaseTypes.CReportForm> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Takes a non-nullable shift state and casts it up, so this setter can never clear the
        /// target, even though the target is nullable.
        /// </summary>
        public static Result SetNullableSalesShiftState(IUpdatableValue<ShiftManager.TSalesShiftState?> ManagedValue, ShiftManager.TSalesShiftState ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue((ShiftManager.TSalesShiftState?)ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// The shift identifier is forwarded without validation.
        /// </summary>
        public static Result SetShiftId(IUpdatableValue<Id<CoreCs.BaseTypes.CShift>> ManagedValue, Id<CoreCs.BaseTypes.CShift> ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// Null and any upload error code are forwarded alike; only a null target returns
        /// _errNotAvailable.
        /// </summary>
        public static Result SetNullableUploadErrorCode(IUpdatableValue<ShiftManager.TGkUploadErrorCodes?> ManagedValue, ShiftManager.TGkUploadErrorCodes? ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }
    }
}
