/*
 * Backs the notification that a selected pay mode failed, showing the pay mode's name and the
 * failure reason. A mapper resolves the params' pay mode id through the pay mode manager and hands
 * each result to the PayMode setter, which raises PayModeName. FailReason is forwarded from the
 * params unchanged.
 */
using Catel;
using CoreCli.Log;
using CoreCs.Collections;
using CoreCli;
using ObraLix.Models.Common;
using ObraLix.Models.Pos;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.Models.Pos.PayMode;
using CoreCs.Values.common.Value;
using ObraLix.ViewModels.Commands.factories;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
	public class SelectedPayModeFailedParamViewModel : BaseNotificationParamViewModel<ISelectedPayModeFailedParam>
	{
		#region Constructors, Destructors

		public SelectedPayModeFailedParamViewModel(ISelectedPayModeFailedParam Params, IPayModeManager PayModeManager, IGkCommandFactory CommandFactory, ILog Log) : base(Params, CommandFactory, Log)
		{
			Argument.IsNotNull("PayModeManager", PayModeManager);
			{
				var mapper = new ManagerBasedItemMapper<IPayMode, CPayMode>
					(Params.PayModeId,
					 NullPayMode.Instance,
					 NewPayMode =>
						 {
							 PayMode = NewPayMode; 
						 },
					 PayModeManager);
				RegisterDisposable(mapper);
			}
		}
		#endregion

		#region Additional Properties

		private IPayMode PayMode 
		{
			get
			{
				return m_PayMode;
			}
			set
			{
				m_PayMode = value;
				// PayModeName returns the current pay mode's Name value object, so replacing the
				// pay mode must refresh the binding.
				RaisePropertyChanged("PayModeName");
			}
		}

		#endregion
		#region ViewModel Properties

		public IValue<string> PayModeName
		{ 
			get 
			{ 
				return PayMode.Name;
			}
		}
		public IValue<Result?> FailReason
		{ 
			get 
			{ 
				return Params.FailReason;
			}
		}
		#endregion
		private IPayMode m_PayMode;
	}
}
