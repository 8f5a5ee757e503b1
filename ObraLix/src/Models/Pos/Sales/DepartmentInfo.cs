/*
 * Holds a department's pay, storno and cheque kinds as observable values read from an
 * IGkPayModeInfo source. The constructor sets Id and then calls Update, which asks the source for
 * each kind of that Id and casts the raw value to its enum. Later Update calls write into the same
 * value objects, so anyone holding PayKind, StornoKind or ChequeKind keeps seeing the latest
 * values.
 */
using VelveTo.Common.Enums;
using VelveTo.SalesManager;
using LibCoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales {
	public class DepartmentInfo : IDepartmentInfo {
		public DepartmentInfo ( Id<CDepartment> DepartmentId, IGkPayModeInfo GkPayModeInfo ) {
			Id = DepartmentId;
			// Id has to be assigned first, because Update looks up every kind by Id.
			Update( GkPayModeInfo );
		}

		public Id<CDepartment> Id { get; private set; }

		#region PayKind ---------------------------------------------------------------------
		private readonly DispatcherEditableValue<TPayKind?> m_PayKind = new DispatcherEditableValue<TPayKind?>();
		public IValue<TPayKind?> PayKind
		{
			get { return m_PayKind; }
		}
		#endregion

		#region StornoKind ------------------------------------------------------------------
		private readonly DispatcherEditableValue<TStornoKind?> m_StornoKind = new DispatcherEditableValue<TStornoKind?>();
		public IValue<TStornoKind?> StornoKind
		{
			get { return m_StornoKind; }
		}
		#endregion

		#region ChequeKind ------------------------------------------------------------------
		private readonly DispatcherEditableValue<TChequeKind?> m_ChequeKind = new DispatcherEditableValue<TChequeKind?>();
		public IValue<TChequeKind?> ChequeKind
		{
			get { return m_ChequeKind; }
		}
		#endregion

		public void Update ( IGkPayModeInfo GkPayModeInfo ) {
			// The cast to the non-nullable enum means each value holds a kind, not null, once
			// Update has run.
			m_PayKind.Value = (TPayKind)GkPayModeInfo.GetDepartmentPayKind( Id );
			m_StornoKind.Value = (TStornoKind)GkPayModeInfo.GetDepartmentStornoKind( Id );
			m_ChequeKind.Value = (TChequeKind)GkPayModeInfo.GetDepartmentChequeKind( Id );
		}
	}
}
