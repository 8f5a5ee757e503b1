using System.Windows;
using CoreCs.Values.common.Value;
using Catel.MVVM;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.PayMode;
using ObraLix.ViewModels.Helpers;
using ObraLix.Models.Pos.FuelPrice;

namespace ObraLix.ViewModels.Pos.FuelPrices
{
  /// <summary>
  /// Представляет модель для отображения способа оплаты.
  /// </summary>
  public class PayModeReadOnlyViewModel : GkViewModelBase
  {
    #region Property

    private readonly IPayMode m_PayMode;  
 

    #endregion

    #region Contructors

    /// <summary>
    /// Инициализирует новый экземпляр класса <see cref="PayModeReadOnlyViewModel"/>.
    /// </summary>
    /// <param name="PayMode">Способ оплаты.</param>
    public PayModeReadOnlyViewModel(IPayMode PayMode)
    {
      Catel.Argument.IsNotNull("PayMode", PayMode);

      m_PayMode = PayMode;
    }

    #endregion Contructors

    #region Public Properties

    /// <summary>
    /// Возвращает название способа оплаты.
    /// </summary>
    public IValue<string> Name
    {
      get
      {
        return m_PayMode.Name;
      }
    } 

    #endregion Public Properties
  }
}
