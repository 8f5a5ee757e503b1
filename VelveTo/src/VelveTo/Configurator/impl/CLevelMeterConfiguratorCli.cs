/*
 * Connects the managed level gauge configurator interface to the native gauge configurator held in
 * m_LevelMeterConfigurator, which the base class reaches through GetBaseConfigurator. A single
 * CLevelMeterCli wrapper, m_LevelMeter, is pointed at the requested gauge and returned from both
 * FetchItem overloads. Lookups by index turn the index into an id through GetItemId first.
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
	/// 	Интерфейс конфигуратора УЗ.
	/// </summary>
	internal unsafe partial class CLevelMeterConfiguratorCli : CConfiguratorBaseCli, 
		IGkLevelMeterConfigurator 
	{
		/// <summary>
		/// The logger this configurator traces with.
		/// </summary>
		IGkLog m_Log;

		// указатель на УЗ из нативной части
		CLevelMeterCli m_LevelMeter;
		/// <summary>
		/// The agent-level configurator this gauge configurator works with.
		/// </summary>
		CAgentConfiguratorCli m_Configurator;

		// указатель на конфигуратор параметров УЗ из нативной части
		ILevelMeterConfigurator* m_LevelMeterConfigurator;

		//==========================================================================
		/// <summary>
		///   Добавляет новый УЗ в базовую конфигурацию.
		/// </summary>
		public virtual CoreCli.Result AddItem()
		{
			Id<CLevelMeter> out_id = new Id<CLevelMeter>();
			// Delegates to AddItem(out) and returns only the result code; the new gauge's id is
			// thrown away.
			return AddItem(out out_id);
		}

		//==========================================================================
		/// <summary>
		///   Предоставляет ссылку на УЗ с заданным индексом.
		/// </summary>
		/// <param name="Index">
		///   Индекс искомого УЗ.
		/// </param>
		/// <returns>
		///   Интерфейс УЗ.
		/// </returns>
		public virtual IGkConfiguratorItem FetchItem(uint Index)
		{
			// получаем идентификатор УЗ по его индексу в списке
			CoreCli.Result result;
			// Turns the list index into a gauge id through GetItemId.
			Id<CLevelMeter> out_id = GetItemId(Index, out result);

			m_LevelMeter.SetId(out_id);

			// Returns the same shared wrapper as the id overload, now pointing at the resolved id.
			return m_LevelMeter;
		}

		//==========================================================================
		/// <summary>
		///   Предоставляет ссылку на УЗ с заданным идентификатором.
		/// </summary>
		/// <param name="Id">Идентификатор искомого УЗ.</param>
		/// <returns>
		///   Интерфейс УЗ.
		/// </returns>
		public virtual IGkConfiguratorItem FetchItem(Id<CLevelMeter> Id)
		{
			// Sets the given Id on the shared wrapper as it is; m_LevelMeter comes back on every
			// call.
			m_LevelMeter.SetId(Id);

			return m_LevelMeter;
		}

		//==========================================================================
		/// <summary>
		///   Возвращает указатель на базовый конфигуратор устройства.
		/// </summary>
		/// <returns>Указатель на базовый конфигуратор устройства.</returns>
		protected override IBaseDeviceConfigurator* GetBaseConfigurator()
		{
			// The pointer is reinterpreted as the base interface at the same address, so
			// base-class operations act on the native gauge configurator.
			return (IBaseDeviceConfigurator*)m_LevelMeterConfigurator;
		}

		//==========================================================================
		/// <summary>
		/// 	Возвращает указатель на конфигуратор УЗ из нативной части.
		/// </summary>
		/// <returns>
		/// 	Указатель на конфигуратор УЗ из нативной части.
		/// </returns>
		private ILevelMeterConfigurator* GetConfigurator()
		{
			// Gives the gauge-specific native interface to members of this class.
			return m_LevelMeterConfigurator;
		}
	}
}
