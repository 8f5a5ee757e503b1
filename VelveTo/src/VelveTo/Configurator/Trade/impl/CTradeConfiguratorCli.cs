/*
 * Connects the managed trade configurator interface to the native saler configurator held in
 * m_TradeConfigurator, with trade kept as a single fixed item whose id type is Id<CMisc>. Both
 * AddItem overloads and RemoveItem refuse with ResCfgErrNotDefined, and GetItemsCount always
 * returns 1. Fetching by index turns the index into an id and uses the id overload, which points
 * the one CTradeCli wrapper, m_Trade, at that id and returns it.
 */
using System;

using Selsavio.GkTypes;
using Selsavio.Cfg.Configurator.Validated;
using CoreCs.BaseTypes;
using CoreCli.Log;
using CoreCli;

using VelveTo.Configurator.impl;

namespace VelveTo.Configurator.Trade.impl
{
	//****************************************************************************
	/// <summary>
	/// 	Интерфейс конфигуратора торговли.
	/// </summary>
	internal unsafe partial class CTradeConfiguratorCli : CConfiguratorBaseCli, 
		IGkTradeConfigurator 
	{
		/// <summary>
		/// The logger this configurator traces with.
		/// </summary>
		IGkLog m_Log;

		// указатель на торговлю из нативной части
		CTradeCli m_Trade;
		/// <summary>
		/// The agent-level configurator this trade configurator works with.
		/// </summary>
		CAgentConfiguratorCli m_Configurator;
			
		// указатель на конфигуратор торговли из нативной части
		ISalerConfigurator* m_TradeConfigurator;

		//==========================================================================
		/// <summary>
		///   Добавляет новую торговлю в базовую конфигурацию.
		/// </summary>
		/// <param name="NewId">
		///   Идентификатор добавленной торговли.
		/// </param>
		/// <returns>
		///   Код результата операции.
		/// </returns>
		public virtual CoreCli.Result AddItem(out Id<CMisc> NewId)
		{
			// The out parameter has to be assigned on every path, so a fresh Id<CMisc> is returned
			// alongside the refusal.
			NewId = new Id<CMisc>();

			// недопустимо добавлять торговлю по идентификатору. 
			// торговля всегда одна
			return CoreCli.ResCode.ResCfgErrNotDefined;
		}

		//==========================================================================
		/// <summary>
		///   Добавляет новую торговлю в базовую конфигурацию.
		/// </summary>
		/// <returns>
		///   Код результата операции.
		/// </returns>
		public virtual CoreCli.Result AddItem()
		{
			// недопустимо добавлять торговлю. 
			// торговля всегда одна
			return CoreCli.ResCode.ResCfgErrNotDefined;
		}

		//==========================================================================
		/// <summary>
		///   Удаляет торговлю с заданным идентификатором из базовой конфигурации.
		/// </summary>
		/// <param name="Id">Идентификатор удаляемой торговли.</param>
		/// <returns>Код результата операции.</returns>
		public virtual CoreCli.Result RemoveItem(Id<CMisc> Id)
		{
			// Refuses with the same code as AddItem, so the single trade item always stays in the
			// configuration.
			return CoreCli.ResCode.ResCfgErrNotDefined;
		}

		//==========================================================================
		/// <summary>
		///   Предоставляет ссылку на очередную торговлю.
		/// </summary>
		/// <param name="Index">
		///   Номер ссылки на очередную торговлю.
		/// </param>
		/// <returns>
		///   Интерфейс торговли.
		/// </returns>
		public virtual IGkConfiguratorItem FetchItem(uint Index)
		{
			// получаем идентификатор торговли по его индексу в списке
			CoreCli.Result result;
			// Turns the index into a CMisc id through GetItemId; since GetItemsCount is 1, a walk
			// over the items makes one call.
			Id<CMisc> out_id = GetItemId(Index, out result);

			// Forwards to the id overload, so both fetch paths return the same m_Trade instance.
			return FetchItem(out_id);
		}

		//==========================================================================
		/// <summary>
		///   Предоставляет ссылку на торговлю.
		/// </summary>
		/// <param name="Id">
		///   Id торговли.
		/// </param>
		/// <returns>
		///   Интерфейс торговли.
		/// </returns>
		public virtual IGkConfiguratorItem FetchItem(Id<CMisc> Id)
		{
			// Sets the given Id as it is; m_Trade is returned on every call.
			m_Trade.SetId(Id);

			return m_Trade;
		}

		//==========================================================================
		/// <summary>
		///   Возвращает количество торговлей в базовой конфигурации.
		/// </summary>
		/// <returns>Количество торговлей в базовой конфигурации.</returns>
		public virtual uint GetItemsCount()
		{
			// торговля одна
			return 1;
		}

		//==========================================================================
		/// <summary>
		///   Возвращает указатель на базовый конфигуратор устройства.
		/// </summary>
		/// <returns>Указатель на базовый конфигуратор устройства.</returns>
		protected override IBaseDeviceConfigurator* GetBaseConfigurator()
		{
			// The native saler configurator is reinterpreted as the base interface at the same
			// address, so base-class operations act on it.
			return (IBaseDeviceConfigurator*)m_TradeConfigurator;
		}

		//==========================================================================
		/// <summary>
		/// 	Возвращает указатель на конфигуратор торговли из нативной части.
		/// </summary>
		/// <returns>
		/// 	Указатель на конфигуратор торговли из нативной части.
		/// </returns>
		private ISalerConfigurator* GetConfigurator()
		{
			// Gives the saler-configurator interface to members of this class.
			return m_TradeConfigurator;
		}
	}
}
