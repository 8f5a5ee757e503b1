/*
 * Describes one pay type of a fiscal register, keyed by register Id and pay type number, and
 * exposes its number, name, cash flag and validation errors. UpdateImpl fetches the pay type from
 * the configurator and fills these values, then raises ValidationResultUpdated. SetIsCash and
 * SetName send changes to the configurator without touching local values. Equality and hashing
 * combine the base model identity with the pay type number, so instances can be found by key in
 * collections.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.FiscalReg;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLixImpl.Models.Common.impl;

namespace ObraLixImpl.Models.Configuration.FiscalReg.impl
{
    /// <summary>
    /// Описатель типа оплаты
    /// </summary>
    class PayType : UpdatableModel<CFiscalReg, IGkFiscalRegConfigurator>, IPayType
    {
        /// <summary>
        /// Same object as the base ItemSource, kept typed for the setter calls.
        /// </summary>
        private readonly IGkFiscalRegConfigurator m_GkFiscalRegConfigurator;

        #region Свойства
        /// <summary>
        /// Номер типа оплаты
        /// </summary>
        public Num<CFrPayType> PayTypeId { get; private set; }
        /// <summary>
        /// Номер типа оплаты
        /// </summary>
        public IValue<Num<CFrPayType>> Number
        {
            get { return m_Number; }
        }
        private readonly ValidatableValue<Num<CFrPayType>> m_Number;

        /// <summary>
        /// Название типа оплаты
        /// </summary>
        public IValidatableValue<string> Name
        {
            get { return m_Name; }
        }
        private readonly ValidatableValue<string> m_Name;

        /// <summary>
        /// Подразумеваемая наличная
        /// </summary>
        public IValidatableValue<bool?> IsCash
        {
            get { return m_IsCash; }
        }
        private readonly ValidatableValue<bool?> m_IsCash;
        /// <summary>
        /// Список ошибок
        /// </summary>
        public IList<Result> ValidationResult
        {
            get { return m_Errors; }
        }
        /// <summary>
        /// Список ошибок
        /// </summary>
        private readonly ObservableCollection<Result> m_Errors;
        #endregion
        #region Конструктор
        /// <summary>
        /// Unlike the pay mode bindings, the constructor does not call Update, so Number, Name,
        /// IsCash and the error list stay empty until UpdateImpl runs. PayTypeId is the fixed
        /// lookup key; Number is the value read back from the configurator.
        /// </summary>
        public PayType(Id<CFiscalReg> Id, IGkFiscalRegConfigurator ItemSource, Num<CFrPayType> PayTypeNum)
            : base(Id: Id, ItemSource: ItemSource)
        {
            PayTypeId = PayTypeNum;
            m_GkFiscalRegConfigurator = ItemSource;
            m_IsCash = new ValidatableValue<bool?>();
            m_Name = new ValidatableValue<string>();
            m_Number = new ValidatableValue<Num<CFrPayType>>();
            m_Errors = new ObservableCollection<Result>();
        }
        #endregion

        /// <summary>
        /// A null flag returns IncorrectValue without a configurator call. True or false is
        /// forwarded with the register Id and PayTypeId.
        /// </summary>
        public Result SetIsCash(bool? Value)
        {
            if (!Value.HasValue)
                return Result.IncorrectValue;
            return m_GkFiscalRegConfigurator.SetPayTypeCashAttribute(Id, PayTypeId, Value.Value);
        }

        /// <summary>
        /// The name is passed on without any check here; any rejection, null included, is left to
        /// the configurator's Result.
        /// </summary>
        public Result SetName(string Name)
        {
            return m_GkFiscalRegConfigurator.SetPayTypeName(Id, PayTypeId, Name);
        }

        /// <summary>
        /// Starting with an empty handler lets UpdateImpl raise the event without a null check when
        /// nobody has subscribed.
        /// </summary>
        public event EventHandler ValidationResultUpdated = delegate { };

        protected override void UpdateImpl(IGkFiscalRegConfigurator ItemSource)
        {
            // If the register or the pay type with PayTypeId is missing, the method returns before
            // the event, so subscribers are notified only after a successful refresh.
            var Item = ItemSource.FetchItem(Id) as IGkFiscalReg;
            if (Item == null)
                return;
            IGkFiscalRegPayType subitem = Item.GetPayType(PayTypeId);
            if (subitem == null)
                return;
            subitem.GetNum(m_Number);
            subitem.GetName(m_Name);
            subitem.GetIsCash(m_IsCash);
            // The error list is copied into the same observable collection exposed by
            // ValidationResult, so bindings to it keep working.
            subitem.GetErrors().ReplaceTo(m_Errors);

            ValidationResultUpdated(this, EventArgs.Empty);
        }

        #region Overrides of ModelBase
        /// <summary>
        /// Two pay types are equal only when the base comparison agrees and the keys match. For
        /// example, numbers 1 and 2 on the same register differ.
        /// </summary>
        protected bool Equals(PayType other)
        {
            return base.Equals(other) && PayTypeId.Equals(other.PayTypeId);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) 
                return false;
            if (ReferenceEquals(this, obj)) 
                return true;
            // An exact runtime type match is required, so an instance of a derived type never
            // equals a plain PayType.
            if (obj.GetType() != GetType()) 
                return false;
            return Equals((PayType) obj);
        }

        public override int GetHashCode()
        {
            // The unchecked block lets the multiplication by 397 wrap on overflow instead of
            // throwing. Mixing in PayTypeId gives different hashes to pay types of one register.
            unchecked
            {
                return (base.GetHashCode()*397) ^ PayTypeId.GetHashCode();
            }
        }
        #endregion
    }
}
