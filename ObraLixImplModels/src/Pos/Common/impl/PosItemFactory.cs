/*
 * Abstract base for POS item factories that fixes the manager type of ItemFactory to
 * VelveTo.IGkManager and passes the concrete item type it is given on to that base.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ObraLix.Models.Common;
using ObraLixImpl.Models.Common.factories;

namespace ObraLixImpl.Models.Pos.Common.impl
{
    [ExcludeFromCodeCoverage]
    public abstract class PosItemFactory<TItem, TId> : ItemFactory<TItem, TId, VelveTo.IGkManager>
        where TItem : class, IUpdatableModel<TId>
        where TId : struct
    {
        #region Constructors
        protected PosItemFactory(Type ConcreteItemType)
            : base(ConcreteItemType)
        {
        }
        #endregion Constructors
    }
}
