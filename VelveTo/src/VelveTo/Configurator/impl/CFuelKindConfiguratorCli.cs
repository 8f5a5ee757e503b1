/*
 * Connects the managed fuel kind configurator interface to the native fuel kind configurator held
 * in m_FuelKindConfigurator, which the base class reaches through GetBaseConfigurator. One shared
 * CFuelKindCli wrapper, m_FuelKind, is pointed at a fuel kind by SetId and returned from both
 * FetchItem overloads. Fetching by index checks the GetItemId result before it touches the
 * wrapper. Fetching by id returns null for an id that converts to false.
 */
using System;
using System.Collections.Generic;

using Selsavio.GkTypes;
using Selsavio.Cfg.Configurator.Validated;
using CoreCs.BaseTypes;
using CoreCli.Log;
using CoreCli;


namespace VelveTo.Configurator.impl
{
	//****************************************************************************
	/// <summary>
	/// 	Интерфейс конфигуратора видов топлив.
	/// </summary>
	internal unsafe partial class CFuelKindConfiguratorCli : CConfiguratorBaseCli, 
		IGkFuelKindConfigurator 
	{
		/// <summary>
		/// The logger this configurator traces with.
		/// </summary>
		IGkLog m_Log;

		// указатель на вид топлива из нативной части
		CFuelKindCli m_FuelKind;
		/// <summary>
		/// The agent-level configurator this fuel kind configurator works with.
		/// </summary>
		CAgentConfiguratorCli m_Configurator;
			
		// указатель на конфигуратор видов топлива из нативной части
		IFuelKindConfigurator* m_FuelKindConfigurator;

		//==========================================================================
		/// <summary>
		///   Добавляет новый вид топлива в базовую конфигурацию.
		/// </summary>
		public virtual CoreCli.Result AddItem()
		{
			Id<CFuelKind> out_id = new Id<CFuelKind>();
			// Calls AddItem(out) with a fresh id, returns its result code and drops the id of the
			// added fuel kind.
			return AddItem(out out_id);
		}

		//==========================================================================
		/// <summary>
		///   Предоставляет ссылку на вид топлива с заданными индексом.
		/// </summary>
		/// <param name="Index">
		///   Индекс искомого вида топлива.
		/// </param>
		/// <returns>
		///   Интерфейс вида топлива. Если вида топлива с заданным 
		///   индексом в базовой конфигурации нет, метод возвращает null.
		/// </returns>
		public virtual IGkConfiguratorItem FetchItem(uint Index)
		{
			// получаем идентификатор вида топлива по его индексу в списке
			CoreCli.Result result;
			// GetItemId also reports through result whether the index matched a fuel kind.
			Id<CFuelKind> out_id = GetItemId(Index, out result);
			// A failed lookup returns null before m_FuelKind is touched, so the shared wrapper
			// keeps the id it had before.
			if (!result)
			{
				return null;
			}

			m_FuelKind.SetId(out_id);

			// Every successful call returns the same wrapper instance, now pointing at the
			// looked-up id.
			return m_FuelKind;
		}

		//==========================================================================
		/// <summary>
		///   Предоставляет ссылку на вид топлива с заданным идентификатором.
		/// </summary>
		/// <param name="Id">Идентификатор искомого вида топлива.</param>
		/// <returns>
		///   Интерфейс вида топлива. Если вида топлива с заданным идентификатором
		///   в базовой конфигурации нет, метод возвращает null.
		/// </returns>
		public virtual IGkConfiguratorItem FetchItem(Id<CFuelKind> Id)
		{
			// Returns null for an id that converts to false, leaving m_FuelKind pointed at the
			// fuel kind it was last given.
			if (!Id)
			{
				return null;
			}

			m_FuelKind.SetId(Id);

			return m_FuelKind;
		}

		//==========================================================================
		/// <summary>
		///   Возвращает список ошибок в конфигурации секции.
		/// </summary>
		/// <param name="Res"> Код результата операции.</param>
		/// <returns>
		///  Список ошибок конфигурации (в виде списка строк). 
		///  В случае, если ошибок нет, метод возвращает null.</returns>
		public virtual List<string> GetFuelKindSectionErrors(out CoreCli.Result Res)
		{
			Res = default(CoreCli.Result);
			return null;
		}

		//==========================================================================
		/// <summary>
		///   Возвращает указатель на базовый конфигуратор устройства.
		/// </summary>
		/// <returns>Указатель на базовый конфигуратор устройства.</returns>
		protected override IBaseDeviceConfigurator* GetBaseConfigurator()
		{
			// The pointer is cast to the base interface with no change of address, so shared
			// device operations act on the native fuel kind configurator.
			return (IBaseDeviceConfigurator*)m_FuelKindConfigurator;
		}

		//==========================================================================
		/// <summary>
		/// 	Возвращает указатель на конфигуратор видов топлива из нативной части.
		/// </summary>
		/// <returns>
		/// 	Указатель на конфигуратор видов топлива из нативной части.
		/// </returns>
		private IFuelKindConfigurator* GetConfigurator()
		{
			// Gives the fuel-kind-specific native interface to members of this class.
			return m_FuelKindConfigurator;
		}
	}
}
