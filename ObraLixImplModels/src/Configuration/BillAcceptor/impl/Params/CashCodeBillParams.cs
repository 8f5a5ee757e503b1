/*
 * Per-bill settings of a bill acceptor running the CashCode protocol, identified by the acceptor
 * Id and the bill number. Update walks from the configurator to the acceptor item, its CashCode
 * parameters and this bill's config, and copies the bill state and Par into local cells. The
 * constructor calls Update, so the cells are filled as soon as the object exists. SetState and
 * SetPar check for null and then send the value to the configurator without changing the local
 * cells.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.Configurator.BillAcceptor;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.BillAcceptor.Params;

namespace ObraLixImpl.Models.Configuration.BillAcceptor.impl.Params
{
	internal class CashCodeBillParams
	  : ICashCodeBillParams , IUpdatable
	{
		/// <summary>
		/// Код ошибки: значение не задано.
		/// </summary>
		private const ResCode c_ValueNotSetCode =
			unchecked((ResCode)0xE402004C);

		/// <summary>
		/// The acceptor Id and the bill number together address this bill in every configurator
		/// call.
		/// </summary>
		private readonly Id<CBillAcceptor>
			 m_Id;

		private Num<CBill>
			 m_Num;

    private readonly IGkBillAcceptorConfigurator
      m_GkBillAcceptorConfigurator;

    // частный случай (моделирует NumableCatalog)
    private ValidatableValue<TBillStateTypes?>
			m_State =
				new ValidatableValue<TBillStateTypes?>();

		/// <summary>
		/// контроль подключения шлейфа
		/// </summary>
		private readonly ValidatableValue<uint?>
			m_Par =
				new ValidatableValue<uint?>();
	
		public CashCodeBillParams(
				Id<CBillAcceptor> Id,
				Num<CBill> Num,
				IGkBillAcceptorConfigurator GkBillAcceptorConfigurator)
		{
			m_Id = Id;
			m_Num = Num;
      
      m_GkBillAcceptorConfigurator = GkBillAcceptorConfigurator;

      // Filled here so a newly created object already shows the configurator's values.
      Update();
    }

    /// <summary>
    /// Обновляет данные модели
    /// из данных Конфигуратора.
    /// </summary>
    public void Update()
    {
			// Each of the three lookups can yield null; any null ends Update early and leaves the
			// cells with their previous values.
			var bill = m_GkBillAcceptorConfigurator
				.FetchItem(m_Id) as IGkBillAcceptor;
			if ( bill == null )
			{
				return;
			}

			var cashCode = bill.GetCashCodeBillAcceptorParams();
			if ( cashCode == null )
			{
				return;
			}
			
			var billConfig = cashCode.GetBillConfig( m_Num );
			if ( billConfig == null )
			{
				return;
			}

			// The bill config writes its values straight into the cells that State and Par expose.
			billConfig.GetBillState( m_State );
			billConfig.GetPar(m_Par);
		}

		/// <summary>
		/// Номер купюры в 
		/// конфигурации.
		/// </summary>
		public Num<CBill> Num
		{
			get { return m_Num; }
		}

		/// <summary>
		/// Состояние купюры.
		/// </summary>
		public IValidatableValue<TBillStateTypes?> State
		{
			get { return m_State; }
		}
		
		/// <summary>
		/// Контроль подключения шлейфа.
		/// </summary>
		public IValidatableValue<uint?> Par
		{
			get { return m_Par; }
		}


		/// <summary>
		/// Ставим состояние купюры.
		/// </summary>
		public Result SetState(TBillStateTypes? BillState)
		{
			// A null state produces the not-set error and no configurator call.
			if ( BillState == null )
			{
				return (Result)c_ValueNotSetCode;
			}

			return m_GkBillAcceptorConfigurator
				.SetCashCodeBillState(m_Id, m_Num, (TBillStateTypes)BillState);
		}
		
		/// <summary>
		/// Ставим контроль подключения шлейфа.
		/// </summary>
		public Result SetPar(uint? Par)
		{
			// Par follows the same rule: null yields the not-set code; otherwise the value is
			// unwrapped and sent.
			if ( Par == null )
			{
				return (Result)c_ValueNotSetCode;
			}

			return m_GkBillAcceptorConfigurator
				.SetCashCodeBillPar(m_Id, m_Num, (uint)Par);
		}
	}
}
