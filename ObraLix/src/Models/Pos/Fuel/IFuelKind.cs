using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using System.Windows.Media;

namespace ObraLix.Models.Pos.Fuel
{
    /// <summary>
    /// Интерфейс Вида топлива автозаправки
    /// </summary>
    public interface IFuelKind: IUpdatableModel<CFuelKind>, INumable<CFuelKind>
    {
        /// <summary>
        /// Сокр название вида топлива
        /// </summary>
        string ShortName { get; }

        /// <summary>
        /// Ссылка на сокращенное имя для отображения на табло
        /// </summary>
        IValue<string> ShortNameObj { get; }

        /// <summary>
        /// Полное имя вида топлива
        /// </summary>
        string FullName { get; }

        /// <summary>
        /// Ссылка на полное имя
        /// </summary>
        IValue<string> FullNameObj { get; }

        /// <summary>
        /// Название вида топлива для печати на чеке
        /// </summary>
        string ChequeName { get; }

        /// <summary>
        /// Ссылка на имя для чека
        /// </summary>
        IValue<string> ChequeNameObj { get; }

        /// <summary>
        /// Цвет вида топлива для отображения в интерфейсе
        /// </summary>
        Color Color { get; }

        /// <summary>
        /// Ссылка на цвет
        /// </summary>
        IValue<Color> ColorObj { get; }
    }
}
