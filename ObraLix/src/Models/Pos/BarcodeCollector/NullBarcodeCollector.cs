/*
 * Null object for a barcode collector, exposed as the Instance built in its static constructor.
 * Its capability values come from inherited fields, and each of the four document transfer methods
 * ignores the document id and returns ResCode.BarcodeCollector_IdleState without doing any work.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;

namespace ObraLix.Models.Pos.BarcodeCollector
{
    [ExcludeFromCodeCoverage]
    public class NullBarcodeCollector : NullPosModelBase<CBarcodeCollector>, IBarcodeCollector
    {
        public static NullBarcodeCollector Instance { get; private set; }

        static NullBarcodeCollector()
        {
            Instance = new NullBarcodeCollector();
        }

        public IValue<Num<CBarcodeCollector>> Num { get { return m_ValueBarcodeCollectorNum; } }

        /// <summary>
        /// Both return the same inherited bool? object.
        /// </summary>
        public IValue<bool?> CanCheckConnection { get { return m_ValueNullableBoolFalse; } }
        public IValue<bool?> CanEnumDevices { get { return m_ValueNullableBoolFalse; } }

        /// <summary>
        /// The three Can* document values share one inherited Result? object.
        /// </summary>
        public IValue<Result?> CanSendAcceptDocument { get { return m_ValueNullableResult; } }
        public IValue<Result?> CanLoadAcceptDocument { get { return m_ValueNullableResult; } }

        public IValue<Result?> CanInventoryDocument { get { return m_ValueNullableResult; } }

        /// <summary>
        /// Returns the idle-state code at once for any id, including an invalid one; no document is
        /// sent.
        /// </summary>
        public Result SendAcceptDocument(Id<CDocument> DocumentId)
        {
            return ResCode.BarcodeCollector_IdleState;
        }

        public Result LoadAcceptDocument(Id<CDocument> DocumentId)
        {
            return ResCode.BarcodeCollector_IdleState;
        }

        public Result SendInventoryDocument(Id<CDocument> DocumentId)
        {
            return ResCode.BarcodeCollector_IdleState;
        }

        public Result LoadInventoryDocument(Id<CDocument> DocumentId)
        {
            return ResCode.BarcodeCollector_IdleState;
        }
    }
}
