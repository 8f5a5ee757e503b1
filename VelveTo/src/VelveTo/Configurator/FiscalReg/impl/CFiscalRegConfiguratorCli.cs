/*
 * Connects the managed fiscal register configurator interface to the native configurator held in
 * m_FiscalRegConfigurator, which the base class reaches through GetBaseConfigurator. A single
 * CFiscalRegCli wrapper, m_FiscalReg, is pointed at the requested register and returned. Index
 * lookups turn the index into an id through GetItemId and then use the id overload, which returns
 * null for an id that converts to false.
 */
using System;

using Selsavio.GkTypes;
using CoreCs.BaseTypes;
using CoreCli.Log;
using Selsavio.Cfg.Configurator.Validated;
using CoreCli;

using VelveTo.Configurator.impl;

namespace VelveTo.Configurator.FiscalReg.impl
{
	//****************************************************************************
	/// <summary>
	///  Интерфейс конфигуратора ФР.
	/// </summary>
	internal unsafe partial class CFiscalRegConfiguratorCli : CConfiguratorBaseCli,
		IGkFiscalRegConfigurator
	{
		/// <summary>
		/// The logger this configurator traces with.
		/// </summary>
		IGkLog m_Log;

		// указатель на ФР из нативной части
		CFiscalRegCli m_FiscalReg;
		/// <summary>
		/// The agent-level configurator this fiscal register configurator works with.
		/// </summary>
		CAgentConfiguratorCli m_Configurator;

		// указатель на конфигуратор параметров ФР из нативной части
		IFiscalRegConfigurator* m_FiscalRegConfigurator;

		//==========================================================================
		/// <summary>
		///   Добавляет новый ФР в базовую конфигурацию.
		/// </summary>
		public virtual CoreCli.Result AddItem()
		{
			Id<CFiscalReg> out_id = new Id<CFiscalReg>();
			// Delegates to AddItem(out) and returns only the result code; the id of the added
			// register is thrown away.
			return AddItem(out out_id);
		}

		//==========================================================================
		/// <summary>
		///   Предоставляет ссылку на ФР с заданным индексом.
		/// </summary>
		/// <param name="Index">
		///   Индекс искомого ФР.
		/// </param>
		/// <returns>
		///   Интерфейс ФР. Если ФР с заданным 
		///   индексом в базовой конфигурации нет, метод возвращает null.
		/// </returns>
		public virtual IGkConfiguratorItem FetchItem(uint Index)
		{
			// получаем идентификатор ФР по его индексу в списке
			CoreCli.Result result;
			// Turns the index into a register id; the null decision is left to FetchItem(Id).
			Id<CFiscalReg> out_id = GetItemId(Index, out result);

			// Both lookup paths end in the same id overload, so they share its truth check and its
			// single wrapper.
			return FetchItem(out_id);
		}

		//==========================================================================
		/// <summary>
		///   Предоставляет ссылку на ФР с заданным 
		///   идентификатором.
		/// </summary>
		/// <param name="Id">Идентификатор искомого ФР.</param>
		/// <returns>
		///   Интерфейс  ФР. Если ФР с заданным идентификатором
		///   в базовой конфигурации нет, метод возвращает null.
		/// </returns>
		public virtual IGkConfiguratorItem FetchItem(Id<CFiscalReg> Id)
		{
			// проверяем переданные параметры
			if (!Id)
			{
				// An id that converts to false gives null, and the shared wrapper keeps its
				// previous id.
				return null;
			}
			// идентификатор устройства
			m_FiscalReg.SetId(Id);

			// The same m_FiscalReg instance comes back from every fetch and now refers to Id.
			return m_FiscalReg;
		}

		//==========================================================================
		/// <summary>
		///   Возвращает указатель на базовый конфигуратор устройства.
		/// </summary>
		/// <returns>Указатель на базовый конфигуратор устройства.</returns>
		protected override IBaseDeviceConfigurator* GetBaseConfigurator()
		{
			// The pointer is cast to the base interface at the same address, for the base class's
			// shared device operations.
			return (IBaseDeviceConfigurator*)m_FiscalRegConfigurator;
		}

		//==========================================================================
		/// <summary>
		/// 	Возвращает указатель на конфигуратор параметров ФР
		///   из нативной части.
		/// </summary>
		/// <returns>
		/// 	Указатель на конфигуратор параметров ФР из нативной части.
		/// </returns>
		private IFiscalRegConfigurator* GetConfigurator()
		{
			// Gives the fiscal-register-specific native interface to members of this class.
			return m_FiscalRegConfigurator;
		}
	}
}
