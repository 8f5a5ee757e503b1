/*
 * Connects the managed pump configurator interface to the native pump configurator held in
 * m_FuelPumpConfigurator, which the base class reaches through GetBaseConfigurator. A single
 * CFuelPumpCli wrapper, m_FuelPump, is pointed at the requested pump and returned by both
 * FetchItem overloads; they return null when GetItemId fails or the id converts to false.
 * NozzleNumToId fills a caller-supplied native nozzle id from a nozzle number and hands back the
 * same pointer.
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
	/// 	Интерфейс конфигуратора ТРК.
	/// </summary>
	internal unsafe partial class CFuelPumpConfiguratorCli : CConfiguratorBaseCli, 
		IGkFuelPumpConfigurator 
	{
		/// <summary>
		/// The logger this configurator traces with.
		/// </summary>
		IGkLog m_Log;

		// указатель на насос из нативной части
		CFuelPumpCli m_FuelPump;
		/// <summary>
		/// The agent-level configurator this pump configurator works with.
		/// </summary>
		CAgentConfiguratorCli m_Configurator;
			
		// указатель на конфигуратор насосов из нативной части
		IFuelPumpConfigurator* m_FuelPumpConfigurator;

		//==========================================================================
		/// <summary>
		///   Добавляет новый насос в базовую конфигурацию.
		/// </summary>
		public virtual CoreCli.Result AddItem()
		{
			Id<CPump> out_id = new Id<CPump>();
			// Delegates to AddItem(out) and returns only the result code; the new pump's id is
			// thrown away.
			return AddItem(out out_id);
		}

		//==========================================================================
		/// <summary>
		///   Предоставляет ссылку на насос с заданным индексом.
		/// </summary>
		/// <param name="Index">
		///   Индекс искомого насоса.
		/// </param>
		/// <returns>
		///   Интерфейс насоса. Если насоса с заданным 
		///   индексом в базовой конфигурации нет, метод возвращает null.
		/// </returns>
		public virtual IGkConfiguratorItem FetchItem(uint Index)
		{
			// получаем идентификатор насоса по его индексу в списке
			CoreCli.Result result;
			// Turns the list index into a pump id; result tells whether the index matched a pump.
			Id<CPump> out_id = GetItemId(Index, out result);
			if (!result)
			{
				// A failed lookup ends here, so m_FuelPump keeps its earlier id.
				return null;
			}

			m_FuelPump.SetId(out_id);

			// Returns the shared wrapper, which now points at the looked-up pump.
			return m_FuelPump;
		}

		//==========================================================================
		/// <summary>
		///   Предоставляет ссылку на насос с заданным идентификатором.
		/// </summary>
		/// <param name="Id">Идентификатор искомого насоса.</param>
		/// <returns>
		///   Интерфейс насоса. Если насоса с заданным идентификатором
		///   в базовой конфигурации нет, метод возвращает null.
		/// </returns>
		public virtual IGkConfiguratorItem FetchItem(Id<CPump> Id)
		{
			// Returns null for an id that converts to false, leaving m_FuelPump pointed at the
			// pump it was last given.
			if (!Id)
			{
				return null;
			}

			m_FuelPump.SetId(Id);

			return m_FuelPump;
		}

		//==========================================================================
		/// <summary>
		///   Возвращает указатель на базовый конфигуратор устройства.
		/// </summary>
		/// <returns>Указатель на базовый конфигуратор устройства.</returns>
		protected override IBaseDeviceConfigurator* GetBaseConfigurator()
		{
			// Reinterprets the native pump configurator as the base interface at the same address,
			// for the base class's shared device operations.
			return (IBaseDeviceConfigurator*)m_FuelPumpConfigurator;
		}

		//==========================================================================
		/// <summary>
		/// 	Возвращает указатель на конфигуратор насосов из нативной части.
		/// </summary>
		/// <returns>
		/// 	Указатель на конфигуратор насосов из нативной части.
		/// </returns>
		private IFuelPumpConfigurator* GetConfigurator()
		{
			// Gives the pump-specific native interface to members of this class.
			return m_FuelPumpConfigurator;
		}

		//==========================================================================
		/// <summary>
		///   Получает идентификатор пистолета ТРК по его номеру.
		/// </summary>
		/// <param name="Id">Идентификатор пистолета ТРК.</param>
		/// <param name="NozzleNum">Номер пистолета.</param>
		/// <returns>
		///   Идентификатора пистолета.
		/// </returns>
		private CIdFuelNozzle* NozzleNumToId
			(CIdFuelNozzle* Id, Num<CNozzle> NozzleNum)
		{
			// номер пистолета
			uint nozzleNum = (uint)NozzleNum.GetValue();

			// Reset comes first so that no field left over from an earlier use of the same
			// CIdFuelNozzle survives. Only the fields set below carry meaning afterwards.
			Id->Reset();

			// тип идентификатора и признак неверного значения
			Id->SetIdType(IdType.fitNozzle);
			// Marks the number as present. For example, a NozzleNum whose value is 3 gives an id
			// of type fitNozzle, with the null flag false, the stay-in-fuelling flag false and
			// nozzle number 3.
			Id->SetNullNum(false);

			// очищаем признак истается на заправке
			Id->SetStayInFuelling(false);

			// устанавливаем номер ТРК и пистолета
			Id->SetNozzleNumber(nozzleNum);

			// Returns the same pointer it was given, so a caller can pass the filled id straight
			// on to another call. The caller owns the memory it points to.
			return Id;
		}
	}
}
