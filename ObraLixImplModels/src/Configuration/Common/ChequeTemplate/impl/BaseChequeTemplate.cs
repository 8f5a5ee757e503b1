/*
 * Holds a cheque template as a bindable list of line values, with an edit flag and a preview, for
 * subclasses that fill them from a configurator item of type T. Subclasses implement SetTemplate
 * and refresh data through UpdateTemplate, which resizes the line list, has a callback fill each
 * line by index and then raises TemplateUpdated.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;

using Catel.Collections;

using CoreCli;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using VelveTo.Configurator;

using ObraLix.Models.Configuration.Common.ChequeTemplate;

using LibCoreCli;


namespace ObraLixImpl.Models.Configuration.Common.ChequeTemplate.impl {
    public abstract class BaseChequeTemplate<T>
        : ITemplate
            where T : IGkConfiguratorItem {
        protected readonly ValidatableValue<bool?> m_CanEdit = new ValidatableValue<bool?>();
        protected readonly FastObservableCollection<IValidatableValue<string>> m_Template =
            new FastObservableCollection<IValidatableValue<string>>();

        protected readonly ValidatableValue<string> m_TemplatePreview = new ValidatableValue<string>();


        #region ITemplate members

        public abstract Result SetTemplate(string Template);

        public IValidatableValue<bool?> CanEdit {
            get { return m_CanEdit; }
        }

        public ObservableCollection<IValidatableValue<string>> Template {
            get { return m_Template; }
        }

        public IValue<string> TemplatePreview {
            get { return m_TemplatePreview; }
        }


        public event EventHandler TemplateUpdated;

        #endregion ITemplate members


        /// <summary>
        /// The handler is copied to a local before the null check, so a handler removed between the
        /// check and the call is not invoked as null.
        /// </summary>
        protected virtual void OnTemplateUpdated() {
            var Delegate = TemplateUpdated;
            if(Delegate != null) {
                Delegate(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// CRLF, LF and CR each count as one break, and \r?\n is tried first so CRLF is not split
        /// twice; for example "a" CRLF "b" CR "c" gives [a, b, c], and a trailing break adds a
        /// final empty string.
        /// </summary>
        protected string[] SplitTemplate(string TemplateString) {
            return Regex.Split(TemplateString, @"\r?\n|\r");
        }

        /// <summary>
        /// Appends empty values or removes from the end, so items at lower indexes stay the same
        /// objects; for example, 5 items with NewAmount 3 removes index 4 and then index 3.
        /// </summary>
        protected static void BalanceStringsCount(
                FastObservableCollection<IValidatableValue<string>> TemplateStrings,
                uint NewAmount) {
            if(TemplateStrings.Count < NewAmount) {
                while(TemplateStrings.Count < NewAmount) {
                    TemplateStrings.Add(new ValidatableValue<string>());
                }
            } else if(TemplateStrings.Count > NewAmount) {
                while(TemplateStrings.Count > NewAmount) {
                    TemplateStrings.RemoveAt(TemplateStrings.Count - 1);
                }
            }
        }

        protected void UpdateTemplate(
                T Data,
                FastObservableCollection<IValidatableValue<string>> Template,
                uint Count,
                Action<T, uint, IUpdatableValue<string>> Updater) {
            // Bypass Catel MVVM property change notifications for
            // binding of observable collections to each others.
            using(Template.SuspendChangeNotifications()) {
                // Resizing first makes every index below Count exist for the loop.
                BalanceStringsCount(Template, Count);

                uint Index;
                for(Index = 0; Index < Count; Index++) {
                    Updater(Data, Index, Template[(int)Index] as IUpdatableValue<string>);
                }
            }

            // Raised outside the using block, so listeners run after change notifications are
            // resumed.
            OnTemplateUpdated();
        }
    }
}
