using System;
using VelveTo;
using VelveTo.Configurator;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.LevelMeter.Params;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Configuration.LevelMeter
{
    /// <summary>
    /// Параметры ПД.
    /// </summary>
    internal class NullParams
        : NullModelBase,
          IParams
    {
        /// <summary>
        /// Идентификатор.
        /// </summary>
        public Id<CLevelMeter> Id { get; private set; }

        /// <summary>
        /// Обновить интерфейс элемента из данных модели.
        /// </summary>
        public void Update()
        {
        }

        /// <summary>
        /// Обновить интерфейс элемента из данных, указанных в аргументах.
        /// </summary>
        /// <param name="UpdateData">Данные для обновления.</param>
        public void Update(ItemsListChangedData UpdateData)
        {
        }

        /// <summary>
        /// Объект элемента обновлён.
        /// </summary>
        public event EventHandler<EventArgs> Updated;

        /// <summary>
        /// Объект элемента обновлён.
        /// </summary>
        protected virtual void OnUpdated()
        {
            EventHandler<EventArgs> Handler = Updated;
            if (Handler != null) Handler(this, EventArgs.Empty);
        }
    }
}
