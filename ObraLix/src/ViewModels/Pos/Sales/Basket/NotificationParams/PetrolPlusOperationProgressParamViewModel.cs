using System;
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
	/// Модель представления параметра уведомления для процесса отпуска топлива по огульной цене.
	/// </summary>
	public class PetrolPlusOperationProgressParamViewModel : BaseNotificationParamViewModel<IPetrolPlusOperationProgressParam>
	{
		#region Ctors region

		public PetrolPlusOperationProgressParamViewModel
		(
			IPetrolPlusOperationProgressParam Params,
			IFuelKindsManager FuelKindsManager,
			IGkCommandFactory CommandFactory,
			ILog Log
		)
			: base(Params, CommandFactory, Log)
		{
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
			Params.FuelKind.ValueChanged += FuelKindIdChanged;
			Params.NewMoneySum.ValueChanged += NewMoneySumChanged;
			Params.IsStorno.ValueChanged += IsStornoChanged;
		}

		protected override void OnClosed(bool? Result)
		{
			Params.FuelKind.ValueChanged -= FuelKindIdChanged;
			Params.NewMoneySum.ValueChanged -= NewMoneySumChanged;
			Params.IsStorno.ValueChanged -= IsStornoChanged;

			base.OnClosed(Result);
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
			get { return Params.FuelKind; }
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
		/// Новая денежная сумма.
		/// </summary>
		public ISum NewMoneySum
		{
			get { return Params.NewMoneySum; }
		}

		/// <summary>
		/// Старая денежная сумма
		/// </summary>
		public ISum OldMoneySum
		{
			get { return Params.OldMoneySum; }
		}

		/// <summary>
		/// Признак того, что выполняется операция сторно.
		/// </summary>
		public IValue<bool> IsStorno
		{
			get { return Params.IsStorno; }
		}

		/// <summary>
		///	Сумма по операции отпуска продуктов по ОП валидна?
		/// </summary>
		public bool IsMoneyValid
		{
			get { return NewMoneySum.Value.HasValue; }
		}

		/// <summary>
		///	Вид даты топливо?
		/// </summary>
		public bool IsFuel
		{
			get { return IsMoneyValid && FuelKindId.Value.IsValid; }
		}

		/// <summary>
		///	Вид даты товар?
		/// </summary>
		public bool IsGoods
		{
			get { return IsMoneyValid && !IsFuel; }
		}

		/// <summary>
		///	Операция продажи топлива по литрам
		/// </summary>
		public bool IsVolumeSale
		{
			get { return !IsStorno.Value && IsFuel; }
		}

		/// <summary>
		///	Операция сторнирования топлива по литрам
		/// </summary>
		public bool IsVolumeStorno
		{
			get { return IsStorno.Value && IsFuel; }
		}

		/// <summary>
		///	Операция продажи товара по суммам
		/// </summary>
		public bool IsGoodsSale
		{
			get { return !IsStorno.Value && IsGoods; }
		}

		/// <summary>
		///	Операция сторнирования товара по суммам
		/// </summary>
		public bool IsGoodsStorno
		{
			get { return IsStorno.Value && IsGoods; }
		}

		//---- Private methods region ----//

		private void FuelKindIdChanged(object Sender, EventArgs E)
		{
			UpdatePropertiesDependencies();
		}

		private void NewMoneySumChanged(object Sender, EventArgs E)
		{
			UpdatePropertiesDependencies();
		}

		private void IsStornoChanged(object Sender, EventArgs E)
		{
			UpdatePropertiesDependencies();
		}

		private void UpdatePropertiesDependencies()
		{
			RaisePropertyChanged("IsMoneyValid");
			RaisePropertyChanged("IsFuel");
			RaisePropertyChanged("IsGoods");
			RaisePropertyChanged("IsVolumeSale");
			RaisePropertyChanged("IsVolumeStorno");
			RaisePropertyChanged("IsGoodsSale");
			RaisePropertyChanged("IsGoodsStorno");
		}
		#endregion
	}
}
