/*
 * Base for models that mirror one item of an external source identified by a typed Id. Callers
 * invoke Update, optionally with list-change data. Each call runs the derived UpdateImpl against
 * the source passed at construction, raises Updated, then raises a property change named
 * UpdatableModel. Equality and hashing depend only on the Id and the exact runtime type.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Dynamic;
using System.Runtime.CompilerServices;
using Catel;
using Catel.Data;
using CoreCs.BaseTypes;
using ObraLix.Models.Common;
namespace ObraLixImpl.Models.Common.impl
{
    [DebuggerDisplay("Id:{Id}")]
    public abstract class UpdatableModel<TIdType, TItemSource> : ModelBase, IUpdatableModel<TIdType>
        where TIdType : struct
        where TItemSource : class
    {
        #region Constructors

        /// <summary>
        /// Argument.IsNotNull throws on a null source, so UpdateImpl never receives null from
        /// Update.
        /// </summary>
        protected UpdatableModel(Id<TIdType> Id, TItemSource ItemSource)
        {
            Argument.IsNotNull("ItemSource", ItemSource);

            this.Id = Id;
            m_ItemSource = ItemSource;
        }

        #endregion //Constructors

        #region Properties

        /// <summary>
        /// The hash code comes from Id, so changing Id through the internal setter while the model
        /// sits in a hashed collection breaks lookups.
        /// </summary>
        public Id<TIdType> Id { get; internal set; }

        #endregion //Properties

        #region Events

        public event EventHandler<EventArgs> Updated;

        #endregion //Events

        #region IUpdatableModel methods

        /// <summary>
        /// The order matters: Updated handlers and property listeners run only after UpdateImpl has
        /// refreshed the data.
        /// </summary>
        public void Update()
        {
            UpdateImpl(m_ItemSource);
            OnUpdated();

            RaisePropertyChanged("UpdatableModel");
        }

        /// <summary>
        /// The default UpdateImpl for change data does nothing, but Updated and the property change
        /// are still raised.
        /// </summary>
        public void Update(VelveTo.ItemsListChangedData UpdateData)
        {
            UpdateImpl(m_ItemSource, UpdateData);
            OnUpdated();
            
            RaisePropertyChanged("UpdatableModel");
        }

        #endregion //IUpdatableModel methods

        #region Equality

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact type match: a derived instance never equals a base or sibling instance, even
            // with the same Id.
            if (obj.GetType() != GetType()) return false;

            return Equals((UpdatableModel<TIdType, TItemSource>)obj);
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        protected virtual bool Equals(UpdatableModel<TIdType, TItemSource> Other)
        {
            return Id == Other.Id;
        }

        public static bool operator ==(UpdatableModel<TIdType, TItemSource> left, UpdatableModel<TIdType, TItemSource> right)
        {
            // Resolves to the static object.Equals, so two nulls compare equal, one null compares
            // unequal, and otherwise the virtual Equals(object) above decides.
            return Equals(left, right);
        }

        public static bool operator !=(UpdatableModel<TIdType, TItemSource> left, UpdatableModel<TIdType, TItemSource> right)
        {
            return !Equals(left, right);
        }

        #endregion //Equality

        #region Methods

        protected abstract void UpdateImpl(TItemSource ItemSource);

        protected virtual void UpdateImpl(TItemSource ItemSource, VelveTo.ItemsListChangedData UpdateData)
        { }

        protected virtual void OnUpdated()
        {
            // Copied to a local so an unsubscribe between the null check and the call cannot leave
            // a null handler to invoke.
            var handler = Updated;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        protected void SetValueEx<T>(T NewValue, PropertyData Data)
        {
            // Uses the default comparer for T and skips the write entirely when the stored value
            // already equals NewValue.
            if (EqualityComparer<T>.Default.Equals(NewValue, GetValue<T>(Data))) return;

            SetValue(Data, NewValue);
        }

        #endregion //Methods

        #region Variables

        private readonly TItemSource m_ItemSource;

        #endregion //Variables
    }
}
