namespace ObraLix.ViewModels.Pos.Tanks
{
	using Catel;
	using Catel.Data;
	using CoreCli;
	using CoreCs.BaseTypes;
	using CoreCs.Values.common.Value;
	using ObraLix.Models.Common;
	using ObraLix.Models.Pos.Common;
	using ObraLix.Models.Pos.Fuel;
	using Catel.MVVM;
	using System;
	using System.Windows.Media;

	/// <summary>
	/// ViewModel представляющая идентификатор резервуара на ТРК
	/// </summary>
	public class TankIdViewModel : GkViewModelBase
	{
		private readonly IFuelKindsManager m_FuelKindsManager;

		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="FuelTank">Резервуар на ТРК</param>
		///	<param name="FuelKindsManager">Диспетчер типов топлива</param>
		/// <exception cref="ArgumentNullException">Если FuelTank == null</exception>
		/// <exception cref="ArgumentNullException">Если FuelKindsManager == null</exception>
		public TankIdViewModel(IFuelTank FuelTank, IFuelKindsManager FuelKindsManager)
		{
			Argument.IsNotNull("FuelTank", FuelTank);
			Argument.IsNotNull("FuelKindsManager", FuelKindsManager);

			m_FuelKindsManager = FuelKindsManager;
			this.FuelTank = FuelTank;

			RegisterDisposable( new ItemsCollectionBasedItemMapper<IFuelKind, CFuelKind>(
				FuelTank.FuelKindId, NullFuelKind.Instance, Kind => FuelKind = Kind, FuelKindsManager ) );
		}

		//----------------------------КОНТЕКСТ МОДЕЛИ----------------------------

		/// <summary>
		/// Резервуар на ТРК
		/// </summary>
		[Model]
		private IFuelTank FuelTank
		{
			get { return GetValue<IFuelTank>(FuelTankProperty); }
			set { SetValue(FuelTankProperty, value); }
		}

		/// <summary>
		/// Тип топлива
		/// </summary>
		[Model]
		private IFuelKind FuelKind
		{
			get { return GetValue<IFuelKind>(FuelKindProperty); }
			set { SetValue(FuelKindProperty, value); }
		}

		//----------------------------КОНТЕКСТ ПРЕДСТАВЛЕНИЯ----------------------------

		/// <summary>
		/// Номер (физический) резервуара на ТРК
		/// Динамическое свойство
		/// </summary>
		public IValue<Num<CFuelTank>> Num { get { return FuelTank.Num; } }

		/// <summary>
		/// Идентификатор резервуара на ТРК
		/// Динамическое свойство
		/// </summary>
		[ViewModelToModel("FuelTank")]
		public Id<CFuelTank> Id { get { return GetValue<Id<CFuelTank>>(IdProperty); } }

		/// <summary>
		/// Имя типа топлива
		/// Динамическое свойство
		/// </summary>
		[ViewModelToModel("FuelKind", "ShortName")]
		public string FuelName { get { return GetValue<string>(FuelNameProperty); } }

		/// <summary>
		/// Цвет типа топлива
		/// Динамическое свойство
		/// </summary>
		[ViewModelToModel("FuelKind", "Color")]
		public Color FuelColor { get { return GetValue<Color>(FuelColorProperty); } }

		#region ction обработчики

		/// <summary>
		/// Обработчик получения типа топлива
		/// </summary>
		/// <param name="Kind">Тип топлива</param>
		private void OnFuelKindRetrieved(IFuelKind Kind)
		{
			FuelKind = Kind;
		}

		#endregion

		public static readonly PropertyData FuelTankProperty = RegisterProperty("FuelTank", typeof(IFuelTank));

		public static readonly PropertyData FuelKindProperty = RegisterProperty("FuelKind", typeof(IFuelKind));

		public static readonly PropertyData IdProperty = RegisterProperty("Id", typeof(Id<CFuelTank>));

		public static readonly PropertyData FuelNameProperty = RegisterProperty("FuelName", typeof(string));

		public static readonly PropertyData FuelColorProperty = RegisterProperty("FuelColor", typeof(Color));
	}
}
