using Catel.Data;
using Catel.MVVM;
using ObraLix.Models.Pos.PayMode;

namespace ObraLix.ViewModels.Pos.FuelPrices
{
  /// <summary>
  /// Представляет заголовок строки.
  /// </summary>
  public class RowHeader : ObservableObjectBase
  {
    #region Private

    private readonly IPayMode m_PayMode;
    private readonly bool m_IsCash;

    #endregion Private

    #region Constructors

    /// <summary>
    /// Инициализирует новый экземпляр класса <see cref="RowHeader"/>.
    /// </summary>
    public RowHeader(IPayMode PayMode, bool IsCash)
    {
      Catel.Argument.IsNotNull("PayMode", PayMode);
      Catel.Argument.IsNotNull("IsCash", IsCash);

      m_PayMode = PayMode;
      m_IsCash = IsCash;
    }

    #endregion Constructors

    #region Public Properties

    /// <summary>
    /// Возвращает способ оплаты.
    /// </summary>
    public IPayMode PayMode
    {
      get
      {
        return m_PayMode;
      }
    }

    /// <summary>
    /// Возвращает значение указывающее на то
    /// что отображать надо наличные или безналичные цены.
    /// </summary>
    public bool IsCash
    {
      get
      {
        return m_IsCash;
      }
    }

    #endregion Public Properties
  }
}
