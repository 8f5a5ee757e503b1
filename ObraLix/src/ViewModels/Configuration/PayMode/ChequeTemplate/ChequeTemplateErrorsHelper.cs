/*
 * Collects the failing validation results of a pay mode's non-fiscal and receipt cheque templates
 * into one observable list, and exposes a flag for each template plus an overall flag. The
 * constructor subscribes to ValidationResultUpdated on four sources, the Source and SourcePayMode
 * of each template, and then builds the list once. Any of those events rebuilds the whole list
 * from scratch. Disposal removes the same four subscriptions. Each flag raises PropertyChanged
 * only when its value actually changes.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using CoreCli;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.PayMode;
using Catel;
using Catel.Collections;
using Catel.MVVM;

#endregion

namespace ObraLix.ViewModels.Configuration.PayMode.ChequeTemplate
{
    public class ChequeTemplateErrorsHelper : ObservableObjectBase
    {
        #region Fields

        private readonly IPayMode m_PayMode;

        /// <summary>
        /// Kept as the concrete Catel collection so UpdateErrors can suspend its notifications;
        /// Errors hands out this same instance typed as an ObservableCollection.
        /// </summary>
        private readonly FastObservableCollection<Result> m_Errors = new FastObservableCollection<Result>();

        private bool m_HasErrors;
        private bool m_NonFiscalTemplateHasErrors;
        private bool m_ReceiptTemplateHasErrors;

        #endregion

        #region Constructor

        /// <summary>
        /// UpdateErrors runs at the end so the list and flags are already filled before the first
        /// validation event arrives.
        /// </summary>
        public ChequeTemplateErrorsHelper(IPayMode PayMode)
        {
            Argument.IsNotNull("PayMode", PayMode);
            m_PayMode = PayMode;
            m_PayMode.NonFiscalTemplate.Source.ValidationResultUpdated += ChequeTemplate_ValidationResultUpdated;
            m_PayMode.NonFiscalTemplate.SourcePayMode.ValidationResultUpdated += ChequeTemplate_ValidationResultUpdated;
            m_PayMode.ReceiptTemplate.Source.ValidationResultUpdated += ChequeTemplate_ValidationResultUpdated;
            m_PayMode.ReceiptTemplate.SourcePayMode.ValidationResultUpdated += ChequeTemplate_ValidationResultUpdated;
            UpdateErrors();
        }

        #endregion

        #region Properties

        public bool HasErrors
        {
            get { return m_HasErrors; }
            private set
            {
                if (m_HasErrors != value)
                {
                    m_HasErrors = value;
                    RaisePropertyChanged(() => HasErrors);
                }
            }
        }

        public ObservableCollection<Result> Errors { get { return m_Errors; } }

        public bool NonFiscalTemplateHasErrors
        {
            get { return m_NonFiscalTemplateHasErrors; }
            private set
            {
                if (m_NonFiscalTemplateHasErrors != value)
                {
                    m_NonFiscalTemplateHasErrors = value;
                    RaisePropertyChanged(() => NonFiscalTemplateHasErrors);
                }
            }
        }

        public bool ReceiptTemplateHasErrors
        {
            get { return m_ReceiptTemplateHasErrors; }
            private set
            {
                if (m_ReceiptTemplateHasErrors != value)
                {
                    m_ReceiptTemplateHasErrors = value;
                    RaisePropertyChanged(() => ReceiptTemplateHasErrors);
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Must detach exactly the four handlers attached in the constructor, otherwise the pay
        /// mode's template sources would keep this helper reachable and keep calling UpdateErrors
        /// after disposal.
        /// </summary>
        protected override void OnDisposing()
        {
            m_PayMode.NonFiscalTemplate.Source.ValidationResultUpdated -= ChequeTemplate_ValidationResultUpdated;
            m_PayMode.NonFiscalTemplate.SourcePayMode.ValidationResultUpdated -= ChequeTemplate_ValidationResultUpdated;
            m_PayMode.ReceiptTemplate.Source.ValidationResultUpdated -= ChequeTemplate_ValidationResultUpdated;
            m_PayMode.ReceiptTemplate.SourcePayMode.ValidationResultUpdated -= ChequeTemplate_ValidationResultUpdated;
            base.OnDisposing();
        }

        private void UpdateErrors()
        {
            // Clear and the Adds run with notifications suspended, so listeners see the rebuilt
            // list as one change when the block ends rather than an empty list followed by partial
            // refills.
            using (m_Errors.SuspendChangeNotifications())
            {
                m_Errors.Clear();

                // The same local is reset between the two templates so each flag reflects only its
                // own pair of sources. Example: two failing results on the non-fiscal Source and
                // none on the receipt side give Errors with 2 items, NonFiscalTemplateHasErrors
                // true, ReceiptTemplateHasErrors false and HasErrors true.
                var hasErrors = false;
                UpdateErrors(m_PayMode.NonFiscalTemplate.Source.ValidationResult, ref hasErrors);
                UpdateErrors(m_PayMode.NonFiscalTemplate.SourcePayMode.ValidationResult, ref hasErrors);
                NonFiscalTemplateHasErrors = hasErrors;

                hasErrors = false;
                UpdateErrors(m_PayMode.ReceiptTemplate.Source.ValidationResult, ref hasErrors);
                UpdateErrors(m_PayMode.ReceiptTemplate.SourcePayMode.ValidationResult, ref hasErrors);
                ReceiptTemplateHasErrors = hasErrors;

                HasErrors = m_Errors.Count > 0;
            }
        }

        /// <summary>
        /// Appends every result that evaluates to false to m_Errors and sets the flag when at least
        /// one does. The flag is never reset here, so callers start it at false. An empty list
        /// leaves both unchanged.
        /// </summary>
        private void UpdateErrors(IList<Result> Result, ref bool HasErrors)
        {
            foreach (var result in Result)
            {
                if (!result)
                {
                    HasErrors = true;
                    m_Errors.Add(result);
                }
            }
        }

        #endregion

        #region EventHandlers

        private void ChequeTemplate_ValidationResultUpdated(object sender, EventArgs e)
        {
            UpdateErrors();
        }

        #endregion
    }
}
