using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Collections.Generic;
using CoreCli;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.BankCardTerminal;
using ObraLix.Models.Configuration.BankCardTerminal.Params;
using LibCoreCli;
using CoreCs.BaseTypes;
using Catel.Collections;
using ObraLix.Models.Configuration.BankCardTerminal.factories;

namespace ObraLixImpl.Models.Configuration.BankCardTerminal.impl.Params
{
	/// <summary>
	/// Класс параметров для терминала "Dushanbe City".
	/// </summary>
	public class DushanbeCityParams : ParamsBase, IDushanbeCityParams
	{
		#region Конструкторы

		/// <summary>
		/// Конструктор.
		/// </summary>
		/// <param name="BankCardTerminalId"> id модуля. </param>
		/// <param name="GkBankCardTerminalConfigurator">Конфигуратор модуля банковских карт.</param>
		/// <param name="DushanbeCityFuelKindBindingFactory">Фабрика объектов для сопоставления вида топлива колонки и вида топлива Душанбинского терминала.</param>
		/// <exception cref="ArgumentNullException"> Аргумент
		/// <paramref name="BankCardTerminalId" /> равен null. </exception>
		public DushanbeCityParams(Id<CBankCardTerminal> BankCardTerminalId, IGkBankCardTerminalConfigurator GkBankCardTerminalConfigurator, IDushanbeCityFuelKindBindingFactory DushanbeCityFuelKindBindingFactory)
			: base(BankCardTerminalId, GkBankCardTerminalConfigurator)
		{
			m_LibraryPath = new ValidatableValue<string>();
			m_PrintAuthTransReports = new ValidatableValue<bool?>();
			m_FuelKindBindings = new FastObservableCollection<IDushanbeCityFuel>();

			Catel.Argument.IsNotNull("DushanbeCityFuelKindBindingFactory", DushanbeCityFuelKindBindingFactory);
			m_DushanbeCityFuelKindBindingFactory = DushanbeCityFuelKindBindingFactory;
		}
		#endregion

		#region Свойства

		/// <summary>
		/// Путь к библиотеке Душанбинского терминала.
		/// </summary>
		public IValidatableValue<string> LibraryPath
		{
			get { return m_LibraryPath; }
		}

		/// <summary>
		/// Печатать отчеты об авторизации.
		/// </summary>
		public IValidatableValue<bool?> PrintAuthTransReports
		{
			get { return m_PrintAuthTransReports; }
		}

		/// <summary>
		/// Коллекция объектов для сопоставления вида топлива колонки и вида топлива Душанбинского терминала.
		/// </summary>
		public ObservableCollection<IDushanbeCityFuel> FuelKindBindings
		{
			get { return m_FuelKindBindings; }
		}
		#endregion

		#region Логика

		#region Функции

		/// <summary>
		/// Обновляет путь к библиотеке Душанбинского терминала.
		/// </summary>
		/// <param name="LibraryPath">Путь к библиотеке Душанбинского терминала.</param>
		/// <returns> Результат выполнения операции. </returns>
		public Result SetLibraryPath(string LibraryPath)
		{
			if (LibraryPath == null)
			{
				return ResCode.InvalidArguments;
			}
			Result res = m_GkBankCardTerminalConfigurator.SetDushanbeCityBankCardTerminalPathToDll(Id, LibraryPath);
			return res;
		}

		/// <summary>
		/// Обновляет печатать отчеты об авторизации.
		/// </summary>
		/// <param name="PrintAuthTransReports">Печатать отчеты об авторизации.</param>
		/// <returns> Результат выполнения операции. </returns>
		public Result SetPrintAuthTransReports(bool? PrintAuthTransReports)
		{
			if (PrintAuthTransReports == null)
			{
				return ResCode.InvalidArguments;
			}
			Result res = m_GkBankCardTerminalConfigurator.SetDushanbeCityBankCardTerminalPrintAuthTransReports(Id, (bool)PrintAuthTransReports);
			return res;
		}
		#endregion
		#region Реализация паттерна <Шаблонный метод>

		/// <summary>
		/// Непосредственно обновляет параметры конкретного модуля.
		/// </summary>
		/// <param name="GkBankCardTerminal">Конкретный модуль.</param>
		protected override void UpdateBankCardTerminalParams(IGkBankCardTerminal GkBankCardTerminal)
		{
			IGkDushanbeCityBankCardTerminalParams dushanbeCityBCTParams = GkBankCardTerminal.GetDushanbeCityBankCardTerminalParams();

			dushanbeCityBCTParams.GetPathToDll(m_LibraryPath);
			dushanbeCityBCTParams.GetPrintAuthTransReports(m_PrintAuthTransReports);
			UpdateFuelKindBindings(dushanbeCityBCTParams);
		}
		#endregion

		private void UpdateFuelKindBindings(IGkDushanbeCityBankCardTerminalParams Data)
		{
			List<Num<CDushanbeCityFuel>> addedNodeIds = new List<Num<CDushanbeCityFuel>>((int)Data.GetFuelKindsCount());
			for (uint ui = 0; ui < Data.GetFuelKindsCount(); ui++)
			{
				addedNodeIds.Add(new Num<CDushanbeCityFuel>(ui));
			}
			var oldObjects = FuelKindBindings;
			var newNodeIds = addedNodeIds;
			IList<Num<CDushanbeCityFuel>> addedIds = CoreCs.Tools.Data.DiffResolver.Added(oldObjects, newNodeIds, binding => binding.Index);
			IList<IDushanbeCityFuel> removedObjects = CoreCs.Tools.Data.DiffResolver.Removed(oldObjects, newNodeIds, binding => binding.Index);
			IList<IDushanbeCityFuel> updatedObjects = CoreCs.Tools.Data.DiffResolver.Updated(oldObjects, newNodeIds, binding => binding.Index);

			// Стираем объекты для видов топлива, которых больше нет в конфигураторе.
			removedObjects.ForEach(
				Item =>
				{
					FuelKindBindings.Remove(Item);
				});

			// Обновляем те объекты для видов топлива, которые уже были созданы раньше и по-прежнему присутствуют в конфигураторе.
			updatedObjects.ForEach(Item => Item.Update());

			// Создаем объекты для новых видов топлива, которых не было раньше, но которые появились в конфигураторе.
			addedIds.ForEach(
				AddedNodeId =>
				{
					FuelKindBindings.Add(m_DushanbeCityFuelKindBindingFactory.Create(Id, AddedNodeId, m_GkBankCardTerminalConfigurator));
				});
		}
		#endregion

		#region Поля

		/// <summary>
		/// Путь к библиотеке Душанбинского терминала.
		/// </summary>
		private readonly ValidatableValue<string> m_LibraryPath;

		/// <summary>
		/// Печатать отчеты об авторизации.
		/// </summary>
		private readonly ValidatableValue<bool?> m_PrintAuthTransReports;

		/// <summary>
		/// Коллекция объектов для сопоставления вида топлива колонки и вида топлива Душанбинского терминала.
		/// </summary>
		private readonly FastObservableCollection<IDushanbeCityFuel> m_FuelKindBindings;

		/// <summary>
		/// Фабрика объектов для сопоставления вида топлива колонки и вида топлива Душанбинского терминала.
		/// </summary>
		private readonly IDushanbeCityFuelKindBindingFactory m_DushanbeCityFuelKindBindingFactory;
		#endregion
	}
}
