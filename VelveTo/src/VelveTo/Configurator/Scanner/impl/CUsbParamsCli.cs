/*
 * Holds the USB parameter view of one scanner: the native scanner configurator pointer passed to
 * the constructor, the scanner id set through SetId, and a list of error results. The pointer is
 * fixed for the object's lifetime, while the id changes with each SetId call, so one instance can
 * serve different scanners in turn.
 */
using System.Collections.Generic;

using Selsavio.GkTypes;
using Selsavio.Cfg.Configurator.Validated;
using CoreCs.BaseTypes;
using CoreCli;

namespace VelveTo.Configurator.Scanner.impl
{
	//****************************************************************************
	/// <summary>
	/// 	Интерфейс конфигуратора параметров USB сканера.
	/// </summary>
	internal unsafe partial class CUsbParamsCli : IGkUsbParams
	{
		// указатель на конфигуратор сканера из нативной части
		IScannerConfigurator* m_Configurator;

		// идентификатор сканера
		Id<CScanner> m_Id;

		// список ошибок
		IList<Result> m_Errors;

		//==========================================================================
		/// <summary>
		///   Инициализирует параметры USB сканера.
		/// </summary>
		/// <param name="Configurator">
		///   Указатель на конфигуратор сканера из нативной части.
		/// </param>
		public CUsbParamsCli(IScannerConfigurator* Configurator)
		{
			// создаем список ошибок
			m_Errors = new List<Result>();

			// Keeps the caller's native pointer as it is; the object does not allocate or release
			// the configurator it points to.
			m_Configurator = Configurator;
		}

		//==========================================================================
		/// <summary>
		///   Устанавливает идентификатор устройства
		/// </summary>
		/// <param name="Id">Идентификатор сканера.</param>
		public void SetId(Id<CScanner> Id)
		{
			// Replaces the stored id; later calls on this object refer to the new scanner.
			m_Id = Id;
		}
	}
}
