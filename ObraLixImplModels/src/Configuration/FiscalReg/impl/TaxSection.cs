/*
 * Models one tax section of a fiscal register, identified by the register's Id plus a section
 * number. UpdateImpl reads the section's number, name and tax percent from the configurator into
 * validatable holders and then raises ValidationResultUpdated. SetName and SetTaxPercent send
 * edits back through the same configurator, by Id and section number. Equality and hashing combine
 * the base identity with the section number.
 */
using System;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.FiscalReg;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLixImpl.Models.Common.impl;
using LibCoreCli;

namespace ObraLixImpl.Models.Configuration.FiscalReg.impl
{
    internal class TaxSection :
        UpdatableModel<CFiscalReg, IGkFiscalRegConfigurator>, ITaxSection
    {
        /// <summary>
        /// Kept as the concrete configurator type so the setters can call its tax section methods;
        /// it is the same object passed to the base as ItemSource.
        /// </summary>
        private readonly IGkFiscalRegConfigurator m_GkFiscalRegConfigurator;
        /// <summary>
        /// Starts with an empty delegate, so UpdateImpl can invoke it without a null check even
        /// when no handler is attached or all handlers have been removed.
        /// </summary>
        private event EventHandler m_ValidationResultUpdated = delegate {};

        private readonly ValidatableValue<Num<CFrTaxSection>> m_Number =
            new ValidatableValue<Num<CFrTaxSection>>();

        private readonly ValidatableValue<string> m_Name = new ValidatableValue<string>();

        private readonly ValidatableValue<double?> m_TaxPercent =
            new ValidatableValue<double?>();

        public TaxSection(Id<CFiscalReg> Id, IGkFiscalRegConfigurator ItemSource,
            Num<CFrTaxSection> SectionNum)
            : base(Id, ItemSource)
        {
            TaxSectionNum = SectionNum;
            m_GkFiscalRegConfigurator = ItemSource;
            // The list starts empty and nothing in this class adds to it.
            ValidationResult = new System.Collections.Generic.List<Result>();
        }

        public Num<CFrTaxSection> TaxSectionNum { get; private set; }

        public IValue<Num<CFrTaxSection>> Number
        {
            get { return m_Number; }
        }

        public IValidatableValue<string> Name
        {
            get { return m_Name; }
        }

        public IValidatableValue<double?> TaxPercent
        {
            get { return m_TaxPercent; }
        }

        public Result SetName(string Name)
        {
            return m_GkFiscalRegConfigurator.SetTaxSectionName(Id, TaxSectionNum, Name);
        }

        /// <summary>
        /// A null percent is sent as 0.0 rather than rejected: SetTaxPercent(null) sends 0.0, while
        /// SetTaxPercent(12.5) sends 12.5.
        /// </summary>
        public Result SetTaxPercent(double? Value)
        {
            var tmp = 0.0;
            if (Value.HasValue) tmp = Value.Value;
            return m_GkFiscalRegConfigurator.SetTaxSectionPercent(Id, TaxSectionNum, tmp);
        }

        public System.Collections.Generic.IList<Result> ValidationResult { get; private set; }

        public event EventHandler ValidationResultUpdated
        {
            add { m_ValidationResultUpdated += value; }

            remove { m_ValidationResultUpdated -= value; }
        }

        /// <summary>
        /// If the Id does not resolve to an IGkFiscalReg, or the register has no section with this
        /// number, the method leaves all three holders untouched and raises no event.
        /// </summary>
        protected override void UpdateImpl(IGkFiscalRegConfigurator ItemSource)
        {
            var gkFiscalReg = ItemSource.FetchItem(Id) as IGkFiscalReg;

            if (gkFiscalReg == null)
            {
                return;
            }

            var gkFiscalRegIrepTaxSection = gkFiscalReg.GetTaxSection(TaxSectionNum);

            if (gkFiscalRegIrepTaxSection == null)
            {
                return;
            }

            gkFiscalRegIrepTaxSection.GetNum(m_Number);
            gkFiscalRegIrepTaxSection.GetName(m_Name);
            gkFiscalRegIrepTaxSection.GetTaxPercent(m_TaxPercent);

            m_ValidationResultUpdated(this, EventArgs.Empty);
        }

        protected bool Equals(TaxSection other)
        {
            if (base.Equals(other))
            {
                return TaxSectionNum.Equals(other.TaxSectionNum);
            }

            return false;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            // Requires an exact runtime type match, so a subclass instance never equals a
            // TaxSection.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((TaxSection) obj);
        }

        public override int GetHashCode()
        {
            // Multiplication binds tighter than XOR, so this is (base hash * 397) ^ section hash.
            // It uses the same two parts as Equals, so equal sections get equal hashes.
            return base.GetHashCode() * 397 ^ TaxSectionNum.GetHashCode();
        }
    }
}
