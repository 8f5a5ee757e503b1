using System.Collections.ObjectModel;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.Configurator.BillAcceptor;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.BillAcceptor;
using ObraLix.Models.Configuration.BillAcceptor.Params;
using ObraLix.Models.Configuration.Common;

namespace ObraLixImpl.Models.Configuration.BillAcceptor.impl
{
  /// <summary>
  /// Заглушка купюроприемника.
  /// </summary>
  public class NullBillAcceptor
    : NullCheckableConfiguratorModelBase<CBillAcceptor>
      , IBillAcceptor
  {
    /// <summary>
    /// Код результата заглушки: операция недоступна.
    /// </summary>
    private const ResCode c_NotReadyCode =
      unchecked((ResCode)0xE4010001);

    /// <summary>
    /// Единственный экземпляр класса.
    /// </summary>
    public static NullBillAcceptor Instance { get; private set; }

    /// <summary>
    /// The static constructor runs once per type before the first access, so Instance is set before
    /// any caller can read it.
    /// </summary>
    static NullBillAcceptor()
    {
      Instance = new NullBillAcceptor();
    }

    #region properties
    /// <summary>
    /// Номер такой же.
    /// </summary>
    public IValidatableValue<Num<CBillAcceptor>> Num
    {
      get { return NullModelBase.m_ValueBillAcceptorNum; }
    }

    /// <summary>
    /// This list and the module id list come from NullModelBase, so they are the same objects that
    /// other null models using those members return.
    /// </summary>
    public ObservableCollection<uint?> AllowedBaudRates
    {
      get { return NullModelBase.m_ListNullableUint; }
    }

    public ObservableCollection<Id<CModule>> AppropriateModuleIds
    {
      get { return NullModelBase.m_ListModuleId; }
    }

    /// <summary>
    /// This collection is created empty here and nothing in this class adds to it.
    /// </summary>
    private ObservableCollection<TBillAcceptorProtocols?>
			m_AppropriateProtocols =
				new ObservableCollection<TBillAcceptorProtocols?>();
    /// <summary>
		/// Список Протоколов
		/// </summary>
		public ObservableCollection<TBillAcceptorProtocols?> AppropriateProtocols
		{
			get { return m_AppropriateProtocols; }
		}

    /// <summary>
    /// A fresh ValidatableValue that nothing in this class sets, so Params holds no params object.
    /// </summary>
    private IValue<IParams> m_Params = 
				new ValidatableValue<IParams>();

			/// <summary>
			/// Конфигурация протокола cBase
			/// </summary>
			public IValue<IParams> Params
			{
				get { return m_Params; }
			}

    /// <summary>
    /// ComPortBaudRate and ComPortNumber return the same NullModelBase cell, so they cannot differ.
    /// </summary>
    public IValidatableValue<uint?> ComPortBaudRate
    {
      get { return NullModelBase.m_ValueNullableUint; }
    }

    public IValidatableValue<uint?> ComPortNumber
    {
      get { return NullModelBase.m_ValueNullableUint; }
    }

    private IValidatableValue<TBillAcceptorProtocols?> m_DriverProtocol =
				new ValidatableValue<TBillAcceptorProtocols?>();
			/// <summary>
			/// драйвер купюроприемника
			/// </summary>
			public IValidatableValue<TBillAcceptorProtocols?> DriverProtocol
			{
				get { return m_DriverProtocol; }
			}

    /// <summary>
    /// Returns the shared cell named for a false value, not a null one.
    /// </summary>
    public IValidatableValue<bool?> IsDeviceOnline
    {
      get { return NullModelBase.m_ValueNullableBoolFalse; }
    }

    public IValidatableValue<Id<CModule>> ModuleId
    {
      get { return NullModelBase.m_ValueModuleId; }
    }
    #endregion properties

    #region methods

    public Result SetNum(Num<CBillAcceptor> Num)
    {
      return (Result)c_NotReadyCode;
    }

    public Result SetCashCodeBillPar(Num<CBill> BillNum, uint? Par)
    {
      return (Result)c_NotReadyCode;
    }

    public Result SetCashCodeBillState(Num<CBill> BillNum, TBillStateTypes? BillState)
    {
      return (Result)c_NotReadyCode;
    }

    public Result SetJcmId003SecurityMode(Num<CBill> BillNum, TBillSecurityModes? SecurityMode)
    {
      return (Result)c_NotReadyCode;
    }

    public Result SetJcmId003Nominal(Num<CBill> BillNum, uint? Nominal)
    {
      return (Result)c_NotReadyCode;
    }

    public Result SetJcmId003EscrowCode(Num<CBill> BillNum, uint? EscrowCode)
    {
      return (Result)c_NotReadyCode;
    }


    public Result SetComPortBaudRate(uint? ComPortBaudRate)
    {
      return (Result)c_NotReadyCode;
    }

    public Result SetComPortNumber(uint? ComPortNumber)
    {
      return (Result)c_NotReadyCode;
    }

    public Result SetDriverProtocol(TBillAcceptorProtocols? DriverProtocol)
    {
      return (Result)c_NotReadyCode;
    }

    public Result SetModuleId(Id<CModule> ModuleId)
    {
      return (Result)c_NotReadyCode;
    }
    
    #endregion methods
  }
}
