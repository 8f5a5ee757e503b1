/*
 * Connects the managed scanner configurator interface to the native scanner configurator held in
 * m_NativeConfigurator, which the base class reaches through GetBaseConfigurator. A single
 * CScannerCli wrapper, m_Scanner, is pointed at the requested scanner and returned. Index lookups
 * turn the index into an id through GetItemId and use the id overload, which returns null for an
 * id that converts to false.
 */
using System;

using Selsavio.GkTypes;
using Selsavio.Cfg.Configurator.Validated;
using CoreCs.BaseTypes;
using CoreCli.Log;
using CoreCli;

using VelveTo.Configurator.impl;

namespace VelveTo.Configurator.Scanner.impl
{
	//****************************************************************************
	/// <summary>
	/// 	Интерфейс конфигуратора сканера.
	/// </summary>
	internal unsafe partial class CScannerConfiguratorCli : CConfiguratorBaseCli, 
		IGkScannerConfigurator 
	{
		/// <summary>
		/// The logger this configurator traces with.
		/// </summary>
		IGkLog m_Log;

		// указатель на сканер из нативной части
		CScannerCli m_Scanner;
		/// <summary>
		/// The agent-level configurator this scanner configurator works with.
		/// </summary>
		CAgentConfiguratorCli m_Configurator;
			
		// указатель на конфигуратор сканеров из нативной части
		IScannerConfigurator* m_NativeConfigurator;

		//==========================================================================
		/// <summary>
		///   Добавляет новый сканер в базовую конфигурацию.
		/// </summary>
		public virtual CoreCli.Result AddItem()
		{
			Id<CScanner> out_id = new Id<CScanner>();
			// Delegates to AddItem(out) and returns only the result code; the new scanner's id is
			// thrown away.
			return AddItem(out out_id);
		}

		//==========================================================================
		/// <summary>
		///   Предоставляет ссылку на сканер с заданным индексом.
		/// </summary>
		/// <param name="Index">
		///   Индекс искомого сканера.
		/// </param>
		/// <returns>
		///   Интерфейс сканера. Если сканера с заданным 
		///   индексом в базовой конфигурации нет, метод возвращает null.
		/// </returns>
		public virtual IGkConfiguratorItem FetchItem(uint Index)
		{
			// получаем идентификатор сканера по его индексу в списке
			CoreCli.Result result;
			// Turns the index into a scanner id and leaves the null decision to FetchItem(Id).
			Id<CScanner> out_id = GetItemId(Index, out result);

			// Both lookup paths end in the id overload, so they share its truth check and its
			// single wrapper.
			return FetchItem(out_id);
		}

		//==========================================================================
		/// <summary>
		///   Предоставляет ссылку на сканер с заданным идентификатором.
		/// </summary>
		/// <param name="Id">Идентификатор искомого сканера.</param>
		/// <returns>
		///   Интерфейс сканера. Если сканера с заданным идентификатором
		///   в базовой конфигурации нет, метод возвращает null.
		/// </returns>
		public virtual IGkConfiguratorItem FetchItem(Id<CScanner> Id)
		{
			// проверяем переданные параметры
			if (!Id)
			{
				// An id that converts to false gives null, and m_Scanner keeps its previous id.
				return null;
			}
			// идентификатор устройства
			m_Scanner.SetId(Id);

			// The same m_Scanner instance comes back from every fetch, so earlier references now
			// refer to this scanner.
			return m_Scanner;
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
			return (IBaseDeviceConfigurator*)m_NativeConfigurator;
		}

		//==========================================================================
		/// <summary>
		/// 	Возвращает указатель на конфигуратор сканера
		///   из нативной части.
		/// </summary>
		/// <returns>
		/// 	Указатель на конфигуратор сканера из нативной части.
		/// </returns>
		private IScannerConfigurator* GetConfigurator()
		{
			// Gives the scanner-specific native interface to members of this class.
			return m_NativeConfigurator;
		}
	}
}
