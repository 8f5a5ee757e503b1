/*
 * Exposes the pump start result and pump id of a pump start error notification, passing the
 * params' value objects straight to the view. With no mappers, there is nothing extra to register
 * for disposal.
 */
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
	public class PumpStartErrorParamViewModel : BaseNotificationParamViewModel<IPumpStartErrorParam>
	{
		public PumpStartErrorParamViewModel(IPumpStartErrorParam Params, IGkCommandFactory CommandFactory, ILog Log) : base(Params, CommandFactory, Log)
		{
		}

		#region ViewModel Properties

		/// <summary>
		/// The result type is nullable, so the view may see no result at all.
		/// </summary>
		public IValue<Result?> StartResult 
		{ 
			get 
			{ 
				return Params.StartResult;
			}
		}
		public IValue<Id<CPump>> PumpId
		{ 
			get 
			{ 
				return Params.PumpId;
			}
		}
		#endregion




	}
}
