/*
 * List-item view model for a fuel kind. It forwards the fuel kind's values from the base class's
 * Item and overrides the extra remove check, so that removal is refused while a shift is open.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.FuelKind;
using ObraLix.Models.Pos.Shift;
using ObraLix.ViewModels.Commands.factories;
using System.Windows.Media;

namespace ObraLix.ViewModels.Configuration.FuelKind
{
    public class FuelKindListItemViewModel : ConfiguratorModelListItemViewModelBase<IFuelKind, CFuelKind>
    {
        #region ctor. dtor.

        public FuelKindListItemViewModel(
            IConfiguratorModelContext<IFuelKind, CFuelKind> FuelKind,
            IGkCommandFactory GkCommandFactory,
            IShiftManager ShiftManager
            )
            : base(FuelKind, GkCommandFactory, false)
        {
            // Stored without a null check. A null manager turns off the shift rule below.
            m_ShiftManager = ShiftManager;
        }

        #endregion
        
        #region Bindable 'Item' propertyes proxy

        #region FuelKind
        public Id<CFuelKind> Id => Item.Id;
        public IValue<Num<CFuelKind>> Num => Item.Num;
        public IValue<string> ChequeName => Item.ChequeName;
        public IValue<string> FullName => Item.FullName;
        public IValue<string> ShortName => Item.ShortName;
        public IValue<Color?> Color => Item.Color;
        #endregion

        #endregion

        protected override Result AdditionalOnRemoveItemCanExecute ()
        {
            if (m_ShiftManager != null)
            {
                // A closed shift takes precedence: if IsShiftClosed is true, removal is allowed
                // even when IsShiftOpened is also true. A null flag counts as false.
                if (m_ShiftManager.IsShiftClosed != null && m_ShiftManager.IsShiftClosed.Value)
                    return Result.Ok;
                if (m_ShiftManager.IsShiftOpened != null && m_ShiftManager.IsShiftOpened.Value)
                    return ResCode.FuelKindIdRemovalInShiftIsNotAllowed;
            }
            // Reached when there is no manager, or when neither flag is true, so an unknown shift
            // state allows removal.
            return Result.Ok;
        }

        #region data
        private IShiftManager m_ShiftManager;
        #endregion
    }
}
