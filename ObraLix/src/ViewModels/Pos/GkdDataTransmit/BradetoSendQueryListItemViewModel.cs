/*
 * Wraps one Bradeto send query as a list row. The send result, error code and response are passed
 * straight through from the query, while the open time of the shift the query refers to is
 * resolved at construction. The constructor captures the shift manager's current shift and then
 * calls Init. Init reads the open time either from that current shift or, for any other shift,
 * through a mapper over the shift manager that is registered for disposal with the view model.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.ShiftManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Shift;

namespace ObraLix.ViewModels.Pos.GkdDataTransmit
{
    public class BradetoSendQueryListItemViewModel: GkViewModelBase
    {
        readonly IBradetoSendQuery                      m_BradetoSendQuery;
        private readonly IShiftManager              m_ShiftManager;
        private readonly ICurrentShift              m_CurrentShift;
        readonly  ValidatableValue<System.DateTime?> m_OpenTime    = new ValidatableValue<System.DateTime?>();

        public BradetoSendQueryListItemViewModel(IBradetoSendQuery BradetoSendQuery, IShiftManager ShiftManager)
            : base()
        {
            Catel.Argument.IsNotNull("BradetoSendQuery",      BradetoSendQuery);
            Catel.Argument.IsNotNull("ShiftManager",      ShiftManager);
            
            m_BradetoSendQuery              = BradetoSendQuery;
            m_ShiftManager              = ShiftManager;
            
            // Captured once here; it can be null, which IsCurrentShift treats as "not the current
            // shift".
            m_CurrentShift              = m_ShiftManager.CurrentShift.GetVal();

            Init                        ();
        }
        void  Init()
        {
            if(IsCurrentShift() == true)
            {
                m_OpenTime.Value = m_CurrentShift.ShiftOpenTime.GetVal();
            } 
            else 
            {
                // For any other shift, the mapper looks up the shift whose id equals the query's
                // Id, with NullShift.Instance as the placeholder, and is given SetShiftProperties
                // to copy that shift's open time.
                var map = new ManagerBasedItemMapper<IShift, CShift>(m_BradetoSendQuery.Id, NullShift.Instance, SetShiftProperties, m_ShiftManager);
                RegisterDisposable(map);
            }
        }
        
        private bool IsCurrentShift()
        {
            if(m_CurrentShift == null)
                return false;
            
            // True only when the query's Id equals the current shift's id, so the open time comes
            // from the live shift rather than from the mapper.
            return m_CurrentShift.CurrentShiftId.GetVal().Equals(m_BradetoSendQuery.Id);
        }
        
        void  SetShiftProperties(IShift Shift)
        {
            m_OpenTime.Value      = Shift.OpenTime; 
        }
        #region Properties

        public IValue<Result?> LastSendResult
        {
            get { return m_BradetoSendQuery.LastSendResult; }
        }

        public IValue<TGkUploadErrorCodes?>  BradetoErrorCode
        {
            get { return m_BradetoSendQuery.BradetoErrorCode; }
        }

        public IValue<string>                BradetoResponse
        {
            get { return m_BradetoSendQuery.BradetoResponse; }
        }

        public System.DateTime                OpenTime                { get { return m_OpenTime.GetVal(); } }
        #endregion Properties
    }
}
