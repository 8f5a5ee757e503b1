/*
 * Connects the managed station configurator interface to the native general configurator held in
 * m_StationConfigurator, with only one station in the configuration. Both AddItem overloads and
 * RemoveItem refuse with ResCfgErrNotDefined, and GetItemsCount always reports 1. The list stays
 * fixed at one station. Fetching by index turns the index into an id and uses the id overload,
 * which points the single CStationCli wrapper, m_Station, at that id and returns it.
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
	///   Интерфейс конфигуратора станции.
	/// </summary>
	internal unsafe partial class CStationConfiguratorCli : CConfiguratorBaseCli, 
		IGkStationConfigurator 
	{
		/// <summary>
		/// The logger this configurator traces with.
		/// </summary>
		IGkLog m_Log;

		// указатель на станцию из нативной части
		CStationCli m_Station;
		/// <summary>
		/// The agent-level configurator this station configurator works with.
		/// </summary>
		CAgentConfiguratorCli m_Configurator;
			
		// указатель на конфигуратор параметров станции из нативной части
		IGeneralConfigurator* m_StationConfigurator;

		//==========================================================================
		/// <summary>
		///   Добавляет новую станцию в базовую конфигурацию.
		/// </summary>
		/// <param name="NewId">
		///   Идентификатор добавленной станции.
		/// </param>
		/// <returns>
		///   Код результата операции.
		/// </returns>
		public virtual CoreCli.Result AddItem(out Id<CStation> NewId)
		{
			// An out parameter must be assigned before the method returns, so the caller gets a
			// fresh id even though nothing is added.
			NewId = new Id<CStation>();

			// недопустимо добавлять станцию по идентификатору. 
			// станция всегда одна
			return CoreCli.ResCode.ResCfgErrNotDefined;
		}

		//==========================================================================
		/// <summary>
		///   Добавляет новую станцию в базовую конфигурацию.
		/// </summary>
		/// <returns>
		///   Код результата операции.
		/// </returns>
		public virtual CoreCli.Result AddItem()
		{
			// недопустимо добавлять станцию. 
			// станция всегда одна
			return CoreCli.ResCode.ResCfgErrNotDefined;
		}

		//==========================================================================
		/// <summary>
		///   Удаляет станцию с заданным идентификатором из базовой конфигурации.
		/// </summary>
		/// <param name="Id">Идентификатор удаляемой станции.</param>
		/// <returns>Код результата операции.</returns>
		public virtual CoreCli.Result RemoveItem(Id<CStation> Id)
		{
			// Always refuses with the same code as AddItem, so the single station can never be
			// removed.
			return CoreCli.ResCode.ResCfgErrNotDefined;
		}

		//==========================================================================
		/// <summary>
		///   Предоставляет ссылку на очередную станцию.
		/// </summary>
		/// <param name="Index">
		///   Номер ссылки на очередную станцию.
		/// </param>
		/// <returns>
		///   Интерфейс станции.
		/// </returns>
		public virtual IGkConfiguratorItem FetchItem(uint Index)
		{
			// получаем идентификатор станции по его индексу в списке
			CoreCli.Result result;
			// Turns the index into the station id through GetItemId; with GetItemsCount fixed at
			// 1, callers that walk the list make exactly one call.
			Id<CStation> out_id = GetItemId(Index, out result);

			// Forwards to the id overload, so both lookup paths return the same m_Station
			// instance.
			return FetchItem(out_id);
		}

		//==========================================================================
		/// <summary>
		///   Предоставляет ссылку на станцию.
		/// </summary>
		/// <param name="Id">
		///   Id станции.
		/// </param>
		/// <returns>
		///   Интерфейс станции.
		/// </returns>
		public virtual IGkConfiguratorItem FetchItem(Id<CStation> Id)
		{
			// Sets the given Id without a check; m_Station is returned on every call.
			m_Station.SetId(Id);

			return m_Station;
		}

		//==========================================================================
		/// <summary>
		///   Возвращает количество станций в базовой конфигурации.
		/// </summary>
		/// <returns>Количество станций в базовой конфигурации.</returns>
		public virtual uint GetItemsCount()
		{
			// станция одна
			return 1;
		}

		//==========================================================================
		/// <summary>
		///   Возвращает указатель на базовый конфигуратор устройства.
		/// </summary>
		/// <returns>Указатель на базовый конфигуратор устройства.</returns>
		protected override IBaseDeviceConfigurator* GetBaseConfigurator()
		{
			// m_StationConfigurator is typed as the native general configurator, and the cast
			// keeps its address, so the base class works on that object.
			return (IBaseDeviceConfigurator*)m_StationConfigurator;
		}

		//==========================================================================
		/// <summary>
		/// 	Возвращает указатель на конфигуратор станции из нативной части.
		/// </summary>
		/// <returns>
		/// 	Указатель на конфигуратор станции из нативной части.
		/// </returns>
		private IGeneralConfigurator* GetConfigurator()
		{
			// Gives the general-configurator interface to members of this class.
			return m_StationConfigurator;
		}
	}
}
