using Catel;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
	/// <summary>
	/// Модель представления параметра уведомления для процесса отпуска топлива по литрам.
	/// </summary>
	public class LitreFundTerminalOperationProgressParamViewModel : BaseNotificationParamViewModel<ILitreFundTerminalOperationProgressParam>
	{
		#region Ctors region

		public LitreFundTerminalOperationProgressParamViewModel
		(
			ILitreFundTerminalOperationProgressParam Params,
			IFuelKindsManager FuelKindsManager,
			IGkCommandFactory CommandFactory,
			ILog Log
		)
			: base(Params, CommandFactory, Log)
		{
			Argument.IsNotNull("FuelKindsManager", FuelKindsManager);

			if (null == Basket)
				return;

			RegisterDisposable(new ManagerBasedItemMapper<IFuelKind, CFuelKind>
			(
				FuelKindId,
				NullFuelKind.Instance,
				Kind =>
					{
						FuelKind = Kind;
						RaisePropertyChanged("FuelKind");
					},
				FuelKindsManager
			));
		}

		#endregion

		#region Prop region

		/// <summary>
		/// Вид топлива.
		/// </summary>
		public IFuelKind FuelKind { get; private set; }

		/// <summary>
		/// Id вида топлива.
		/// </summary>
		public IValue<Id<CFuelKind>> FuelKindId
		{
			get { return Params.FuelKindId; }
		}

		/// <summary>
		/// Новый объем топлива.
		/// </summary>
		public IVolume NewFuelVolume
		{
			get { return Params.NewFuelVolume; }
		}

		/// <summary>
		/// Старый объем топлива.
		/// </summary>
		public IVolume OldFuelVolume
		{
			get { return Params.OldFuelVolume; }
		}

		/// <summary>
		/// Признак того, что выполняется операция сторно.
		/// </summary>
		public IValue<bool> IsStorno
		{
			get { return Params.IsStorno; }
		}

		#endregion
	}
}
