/*
 * Connects the managed fuel tank configurator interface to the native tank configurator held in
 * m_FuelTankConfigurator, which the base class reaches through GetBaseConfigurator. A single
 * CFuelTankCli wrapper, m_FuelTank, is pointed at the requested tank by SetId and returned. Index
 * lookups check the GetItemId result and return null on failure, and id lookups return null for
 * an id that converts to false.
 */
using System;

using Selsavio.GkTypes;
using Selsavio.Cfg.Configurator.Validated;
using CoreCs.BaseTypes;
using CoreCli.Log;
using CoreCli;

namespace VelveTo.Configurator.impl
{
	//****************************************************************************
	/// <summary>
	/// 	Интерфейс конфигуратора резервуаров.
	/// </summary>
	internal unsafe partial class CFuelTankConfiguratorCli : CConfiguratorBaseCli, 
		IGkFuelTankConfigurator 
	{
		/// <summary>
		/// The logger this configurator traces with.
		/// </summary>
		IGkLog m_Log;

		// указатель на резервуар из нативной части
		CFuelTankCli m_FuelTank;
		/// <summary>
		/// The agent-level configurator this tank configurator works with.
		/// </summary>
		CAgentConfiguratorCli m_Configurator;
			
		// указатель на конфигуратор резервуаров из нативной части
		IFuelTankConfigurator* m_FuelTankConfigurator;

		//==========================================================================
		/// <summary>
		///   Добавляет новый резервуар в базовую конфигурацию.
		/// </summary>
		public virtual CoreCli.Result AddItem()
		{
			Id<CFuelTank> out_id = new Id<CFuelTank>();
			// Delegates to AddItem(out) and returns only the result code; the id of the new tank
			// is thrown away.
			return AddItem(out out_id);
		}

		//==========================================================================
		/// <summary>
		///   Предоставляет ссылку на резервуар с заданным индексом.
		/// </summary>
		/// <param name="Index">
		///   Индекс искомого резервуара.
		/// </param>
		/// <returns>
		///   Интерфейс резервуара. Если резервуара с заданным 
		///   индексом в базовой конфигурации нет, метод возвращает null.
		/// </returns>
		public virtual IGkConfiguratorItem FetchItem(uint Index)
		{
			// получаем идентификатор резервуара по его индексу в списке
			CoreCli.Result result;
			// Turns the list index into a tank id and reports through result whether that worked.
			Id<CFuelTank> out_id = GetItemId(Index, out result);
			if (!result)
			{
				// Returns null on failure, leaving m_FuelTank pointed at the tank it was last
				// given.
				return null;
			}

			m_FuelTank.SetId(out_id);

			// The same instance comes back from every fetch, so a holder of an earlier result sees
			// it move to this tank.
			return m_FuelTank;
		}

		//==========================================================================
		/// <summary>
		///   Предоставляет ссылку на резервуар с заданным идентификатором.
		/// </summary>
		/// <param name="Id">Идентификатор искомого резервуара.</param>
		/// <returns>
		///   Интерфейс резервуара. Если резервуара с заданным идентификатором
		///   в базовой конфигурации нет, метод возвращает null.
		/// </returns>
		public virtual IGkConfiguratorItem FetchItem(Id<CFuelTank> Id)
		{
			// Returns null for an id that converts to false, leaving m_FuelTank pointed at the
			// tank it was last given.
			if (!Id)
			{
				return null;
			}

			m_FuelTank.SetId(Id);

			return m_FuelTank;
		}

		//==========================================================================
		/// <summary>
		///   Возвращает указатель на базовый конфигуратор устройства.
		/// </summary>
		/// <returns>Указатель на базовый конфигуратор устройства.</returns>
		protected override IBaseDeviceConfigurator* GetBaseConfigurator()
		{
			// The pointer is reinterpreted as the base interface at the same address, so the base
			// class works on this native tank configurator.
			return (IBaseDeviceConfigurator*)m_FuelTankConfigurator;
		}

		//==========================================================================
		/// <summary>
		/// 	Возвращает указатель на конфигуратор резервуаров из нативной части.
		/// </summary>
		/// <returns>
		/// 	Указатель на конфигуратор резервуаров из нативной части.
		/// </returns>
		private IFuelTankConfigurator* GetConfigurator()
		{
			// Gives the tank-specific native interface to members of this class.
			return m_FuelTankConfigurator;
		}
	}
}
