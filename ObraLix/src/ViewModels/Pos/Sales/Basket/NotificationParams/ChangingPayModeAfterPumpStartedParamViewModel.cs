/*
 * Resolves the old and new pay mode ids from the notification params into pay mode objects through
 * the pay mode manager and exposes their names to the view. Each id gets its own
 * ManagerBasedItemMapper. The mapper is given NullPayMode.Instance as its fallback and a callback
 * that sets the matching property. Both mappers are registered for disposal with the view model.
 */
using Catel.Data;
using CoreCli.Log;
using CoreCs.Events.impl;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.ViewModels.Commands.factories;
using CoreCs.BaseTypes;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
    public class ChangingPayModeAfterPumpStartedParamViewModel : BaseNotificationParamViewModel<IChangingPayModeAfterPumpStartedParam>
    {
        private IPayMode m_OldPayMode;
        private IPayMode m_NewPayMode;

        public ChangingPayModeAfterPumpStartedParamViewModel(IChangingPayModeAfterPumpStartedParam Params, IPayModeManager PayModeManager, IGkCommandFactory CommandFactory, ILog Log)
            : base(Params, CommandFactory, Log)
        {
            Catel.Argument.IsNotNull(() => PayModeManager);

            RegisterDisposable(new ManagerBasedItemMapper<IPayMode, CPayMode>(Params.OldPayModeId, NullPayMode.Instance, NewOldPayMode => OldPayMode = NewOldPayMode, PayModeManager));
            RegisterDisposable(new ManagerBasedItemMapper<IPayMode, CPayMode>(Params.NewPayModeId, NullPayMode.Instance, NewNewPayMode => NewPayMode = NewNewPayMode, PayModeManager));
        }

        private IPayMode OldPayMode
        {
            get { return m_OldPayMode; }
            set
            {
                m_OldPayMode = value;
                // The name property wraps the pay mode, so replacing the pay mode must announce
                // that name property for bindings to re-read it.
                RaisePropertyChanged("OldPayModeName");
            }
        }

        private IPayMode NewPayMode
        {
            get { return m_NewPayMode; }
            set
            {
                m_NewPayMode = value;
                // Same as above for the new pay mode's name.
                RaisePropertyChanged("NewPayModeName");
            }
        }

        public IValue<string> OldPayModeName => OldPayMode.Name;
        public IValue<string> NewPayModeName => NewPayMode.Name;
    }
}
