/*
 * Base for the factories of configuration objects. It fixes the data source to
 * IGkConfigurator<TId> and passes the concrete item type from each subclass on to ItemFactory.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Common;
using ObraLixImpl.Models.Common.factories;

namespace ObraLixImpl.Models.Configuration.Common.impl {
    /// <summary>
    /// Базовый класс для всех фабрик, создающих объекты классов конфигурации
    /// </summary>
    /// <typeparam name="TItem">Тип класса конфигурации</typeparam>
    [ExcludeFromCodeCoverage]
    public abstract class ConfigurationItemFactory<TItem, TId> :
        ItemFactory<TItem, TId, IGkConfigurator<TId>> where
            TItem : class, IUpdatableModel<TId> where
                TId : struct {
        #region Constructors

        protected ConfigurationItemFactory(Type ConcreteItemType) 
            : base(ConcreteItemType) {
        }

        #endregion

        /// <summary>
        /// Resolves the id at a given index by asking the configurator directly; Res carries the
        /// configurator's own result.
        /// </summary>
        protected override Id<TId> GetItemId(uint Index, IGkConfigurator<TId> ItemDataSource, out Result Res) {
            return ItemDataSource.GetItemId(Index, out Res);
        }
    }
}
