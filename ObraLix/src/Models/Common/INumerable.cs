namespace ObraLix.Models.Common
{
  using Catel.Data;
  using CoreCs.BaseTypes;

  /// <summary>
  /// Pairs a typed number with a value of another type.
  /// </summary>
  public interface INumerable<TNumType, TValueType> : IModel
  {
    Num<TNumType> Num { get; }

    TValueType Value { get; }

  }
}
