using System.Windows.Media;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.ViewModels.Pos.FuelDecomes
{
  /// <summary>Данные для сорта топлива</summary>
  public interface IFuelKindData
  {
    Id<CFuelKind> Id { get; }
    /// <summary>Короткое имя сорта топлива</summary>
    string ShortName { get; }

    /// <summary>Цвет сорта топлива</summary>
    Color Color { get; }
  }
}
