/*
 * Sorts validation Result items from one of several sources into two observable lists, errors and
 * warnings, and exposes them through the WPF error interfaces and their warning counterparts. A
 * result goes to Errors when !Result is true and to Warnings otherwise. An IValidatable source or
 * a single ObservableCollection source is watched, and every notification rebuilds both lists from
 * the whole source. Plain sequences are copied once at construction. With two
 * ObservableCollections, the caller's own collections become Errors and Warnings directly.
 * Messages are never per property: every query returns all of them, and Dispose detaches the
 * handlers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

using Catel.Data;

using CoreCli;
using CoreCs.Values.common.Value;

using Infralution.Localization.Wpf;
using LibCommonCs.Observable;
using ObservableObject = LibCommonCs.Observable.ObservableObject;

namespace CoreCs.Helpers
{
    public sealed class ValidationHelper : ObservableObject, IDataErrorInfo, IDataWarningInfo, INotifyDataErrorInfo, INotifyDataWarningInfo, IDisposable
    {
        /// <summary>
        /// Set only by the single ObservableCollection constructor and kept so Dispose can
        /// unsubscribe; it is null for every other source.
        /// </summary>
        private readonly ObservableCollection<Result> m_ValidationResults;
        /// <summary>
        /// Set only by the IValidatable constructor and null otherwise, which Dispose checks.
        /// </summary>
        private readonly IValidatable m_Validateable;
        /// <summary>
        /// Both events start with an empty handler, so RaiseErrorsChanged and RaiseWarningsChanged
        /// can invoke them without a null check even when nobody subscribed.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = (param0, param1) => { };

        public event EventHandler<DataErrorsChangedEventArgs> WarningsChanged = (param0, param1) => { };

        /// <summary>
        /// The two-ObservableCollection constructor replaces these defaults with the caller's
        /// collections. In every other case they are this object's own lists, cleared and refilled
        /// by UpdateErrors.
        /// </summary>
        private readonly ObservableCollection<Result> m_Errors = new ObservableCollection<Result>();
        private readonly ObservableCollection<Result> m_Warnings = new ObservableCollection<Result>();

        #region Constructor

        // ReSharper disable once RedundantAssignment
        private ValidationHelper()
        {
        }

        /// <summary>
        /// Reads the current ValidationResult at once, then rebuilds on each
        /// ValidationResultUpdated until Dispose.
        /// </summary>
        public ValidationHelper(IValidatable Validatable)
            : this()
        {
            Catel.Argument.IsNotNull(() => Validatable);
            ValidationSource = Validatable;
            m_Validateable = Validatable;
            UpdateValidatable(m_Validateable);
            m_Validateable.ValidationResultUpdated += OnValidatableUpdated;
        }

        /// <summary>
        /// The source collection is only read. Each CollectionChanged, whatever its action, refills
        /// Errors and Warnings from the whole collection.
        /// </summary>
        public ValidationHelper(ObservableCollection<Result> ValidationResults)
            : this()
        {
            Catel.Argument.IsNotNull(() => ValidationResults);
            ValidationSource = ValidationResults;
            m_ValidationResults = ValidationResults;
            UpdateErrors(m_ValidationResults);
            m_ValidationResults.CollectionChanged += OnValidationCollectionChanged;
        }

        /// <summary>
        /// Overload resolution chooses this constructor only when the argument's static type is not
        /// ObservableCollection&lt;Result&gt;. The sequence is enumerated once, and later changes
        /// to it go unseen.
        /// </summary>
        public ValidationHelper(IEnumerable<Result> ValidationResults)
            : this()
        {
            Catel.Argument.IsNotNull(() => ValidationResults);

            ValidationSource = ValidationResults;
            UpdateErrors(ValidationResults);
        }

        /// <summary>
        /// No split happens here. Items stay in the list they were put in, whatever their own bool
        /// value, and changes to either list raise ErrorsChanged or WarningsChanged.
        /// </summary>
        public ValidationHelper(ObservableCollection<Result> Errors, ObservableCollection<Result> Warnings)
            : this()
        {
            Catel.Argument.IsNotNull(() => Errors);
            Catel.Argument.IsNotNull(() => Warnings);
            ValidationSource = Tuple.Create(Errors, Warnings);
            m_Errors = Errors;
            m_Warnings = Warnings;
            m_Errors.CollectionChanged += ErrorsCollectionChanged;
            m_Warnings.CollectionChanged += WarningsCollectionChanged;
        }

        /// <summary>
        /// Both sequences are joined and re-split by each result's own bool value. So a result
        /// passed in Errors that evaluates to true ends up in Warnings.
        /// </summary>
        public ValidationHelper(IEnumerable<Result> Errors, IEnumerable<Result> Warnings)
            : this()
        {
            Catel.Argument.IsNotNull(() => Errors);
            Catel.Argument.IsNotNull(() => Warnings);
            ValidationSource = Tuple.Create(Errors, Warnings);
            UpdateErrors(Errors.Concat(Warnings));
        }

        #endregion

        #region Observable Properties

        /// <summary>
        /// PropertyChanged for HasErrors, HasWarnings, Error and Warning is raised only by
        /// UpdateErrors.
        /// </summary>
        public bool HasErrors
        {
            get
            {
                return m_Errors.Any();
            }
        }

        public bool HasWarnings
        {
            get
            {
                return m_Warnings.Any();
            }
        }

        /// <summary>
        /// Joins the text of every warning with newlines, where each text comes from
        /// ResourceEnumConverter applied to the result's Value. An empty list gives an empty
        /// string.
        /// </summary>
        public string Warning
        {
            get
            {
                var ErrorStringArray = Warnings.Select(t => ResourceEnumConverter.ConvertToString(t.Value)).ToArray();

                return string.Join(Environment.NewLine, ErrorStringArray);
            }
        }

        /// <summary>
        /// Same as Warning, but over Errors.
        /// </summary>
        public string Error
        {
            get
            {
                var ErrorStringArray = Errors.Select(t => ResourceEnumConverter.ConvertToString(t.Value)).ToArray();

                return string.Join(Environment.NewLine, ErrorStringArray);
            }
        }

        public ObservableCollection<Result> Errors
        {
            get { return m_Errors; }
        }

        public ObservableCollection<Result> Warnings
        {
            get { return m_Warnings; }
        }

        /// <summary>
        /// The column name is ignored, so a binding on any property shows the full Error text.
        /// </summary>
        string IDataErrorInfo.this[string ColumnName]
        {
            get
            {
                return Error;
            }
        }

        /// <summary>
        /// The column name is ignored here too, giving the full Warning text.
        /// </summary>
        string IDataWarningInfo.this[string ColumnName]
        {
            get
            {
                return Warning;
            }
        }

        /// <summary>
        /// Holds the constructor argument as given; the two-source forms store a Tuple of both, so
        /// readers must check its runtime type.
        /// </summary>
        public object ValidationSource { get; private set; }

        #endregion

        #region Implementation of INotifyDataErrorInfo

        /// <summary>
        /// Get the ErrorStrings
        /// </summary>
        /// <param name="PropertyName">String must be empty</param>
        /// <seealso cref="http://stackoverflow.com/questions/8324647/how-to-make-debrief-network-resources-localization-work"/>
        /// <seealso cref="http://stackoverflow.com/questions/1039027/defining-resource-keys-with-non-standard-characters"/>
        /// <seealso cref="http://msdn.microsoft.com/en-us/library/ms746622.aspx"/>
        public IEnumerable GetErrors(string PropertyName)
        {
            // PropertyName is ignored. The query is lazy, so text is produced when it is
            // enumerated and reflects m_Errors at that moment.
            return m_Errors.Select(t => ResourceEnumConverter.ConvertToString(t.Value));
        }

        /// <summary>
        /// Get the WarningStrings
        /// </summary>
        /// <param name="PropertyName">String must be empty</param>
        /// <seealso cref="http://stackoverflow.com/questions/8324647/how-to-make-debrief-network-resources-localization-work"/>
        /// <seealso cref="http://stackoverflow.com/questions/1039027/defining-resource-keys-with-non-standard-characters"/>
        /// <seealso cref="http://msdn.microsoft.com/en-us/library/ms746622.aspx"/>
        public IEnumerable GetWarnings(string PropertyName)
        {
            // The same lazy, name-independent query, over m_Warnings.
            return m_Warnings.Select(t => ResourceEnumConverter.ConvertToString(t.Value));
        }

        #endregion

        private void WarningsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RaiseWarningsChanged();
        }


        /// <summary>
        /// The validation has been updated.
        /// </summary>
        /// <param name="Sender">The sender.</param>
        /// <param name="CollectionChangedEventArgs">The <see cref="NotifyCollectionChangedEventArgs" /> instance containing the event data.</param>
        private void ErrorsCollectionChanged(object Sender, NotifyCollectionChangedEventArgs CollectionChangedEventArgs)
        {
            RaiseErrorsChanged();
        }

        /// <summary>
        /// Removing a handler that was never attached to m_Errors or m_Warnings does nothing, so
        /// these two lines hold for every constructor.
        /// </summary>
        public void Dispose()
        {
            if (m_Validateable != null)
            {
                m_Validateable.ValidationResultUpdated -= OnValidatableUpdated;
            }

            if (m_ValidationResults != null)
            {
                m_ValidationResults.CollectionChanged -= OnValidationCollectionChanged;
            }

            m_Errors.CollectionChanged -= ErrorsCollectionChanged;
            m_Warnings.CollectionChanged -= WarningsCollectionChanged;
        }

        #region Handle Validatable

        /// <summary>
        /// The validatable has been updated.
        /// </summary>
        /// <param name="Validatable">The validatable.</param>
        /// <param name="Args">The arguments.</param>
        // ReSharper disable once UnusedParameter.Local
        private void OnValidatableUpdated(object Validatable, EventArgs Args)
        {
            // Rebuilds from the event's sender, not from m_Validateable.
            UpdateValidatable(Validatable as IValidatable);
        }

        #endregion

        #region Handle Validation Collection

        /// <summary>
        /// The validation has been updated.
        /// </summary>
        /// <param name="Collection">The collection.</param>
        /// <param name="NotifyCollectionChangedEventArgs">The <see cref="NotifyCollectionChangedEventArgs"/> instance containing the event data.</param>
        private void OnValidationCollectionChanged(object Collection, NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs)
        {
            // Rebuilds from the sending collection, whatever was added, removed or moved.
            UpdateErrors(Collection as IEnumerable<Result>);
        }

        #endregion

        private void UpdateValidatable(IValidatable Validatable)
        {
            UpdateErrors(Validatable.ValidationResult);
        }


        /// <summary>
        /// Both lists are cleared before refilling, so results from an earlier pass do not remain.
        /// Notifications follow the loop, so listeners see the finished state once rather than
        /// after each Add. Both events fire even when nothing changed.
        /// </summary>
        private void UpdateErrors(IEnumerable<Result> ValidationResults)
        {
            Errors.Clear();
            Warnings.Clear();

            foreach (var Result in ValidationResults)
            {
                AddResult(Result);
            }

            // These strings must match the property names exactly, or bound views will not
            // refresh.
            RaisePropertyChanged("Error");
            RaisePropertyChanged("Warning");
            RaisePropertyChanged("HasErrors");
            RaisePropertyChanged("HasWarnings");
            RaiseErrorsChanged();
            RaiseWarningsChanged();
        }


        /// <summary>
        /// Results that evaluate to true are kept as warnings rather than dropped, so every result
        /// appears in exactly one of the two lists.
        /// </summary>
        private void AddResult(Result Result)
        {
            if (!Result) // In this class false means error, and is providing false
            {
                m_Errors.Add(Result);
            }
            else
            {
                m_Warnings.Add(Result);
            }
        }

        /// <summary>
        /// Raises the errors changed.
        /// </summary>
        private void RaiseErrorsChanged()
        {
            // An empty property name marks the change as affecting the whole object, which matches
            // GetErrors ignoring its name argument.
            ErrorsChanged(this, new DataErrorsChangedEventArgs(string.Empty));
        }

        private void RaiseWarningsChanged()
        {
            WarningsChanged(this, new DataErrorsChangedEventArgs(string.Empty));
        }
    }
}
