/*
 * Gathers validation results from several kinds of sources into one Errors list and one Warnings
 * list, and publishes summary flags for them. The sources are single validatables, validatable
 * models, observable collections of either, sources limited to a chosen set of results, and plain
 * result collections. Each source is registered in its own field, and its change events are routed
 * through one events listener. Any registration change, listener event or collection change
 * rebuilds both lists from scratch in UpdateErrorsAndWarnings, which also applies the shared
 * ignored-results list. Clear, which RemoveAll and Dispose both call, unregisters every source and
 * disposes the wrapper objects created for it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Catel;
using Catel.Collections;
using CoreCli;
using CoreCli.Log;
using CoreCs;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Events;
using CoreCs.Events.impl;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.Common;
using LibCommonCs.Observable;


namespace ObraLix.ViewModels.Helpers.impl
	{

	public class ValidationResultsHelper : ObservableObject, IValidationResultsHelper
		{

		/// <summary>
		/// Backing fields for HasErrors and HasWarnings; their setters raise events only when the
		/// value actually changes.
		/// </summary>
		private         bool                        m_HasErrors;
		private         bool                        m_HasWarnings;
		private         IEventsListener             m_EventsListener;
		private readonly ILog                        m_Log;
		/// <summary>
		/// Results listed here are left out of Errors when they come from unfiltered sources;
		/// warnings and filtered sources never check this list.
		/// </summary>
		private readonly ObservableCollection<Result>     m_IgnoredResults = new ObservableCollection<Result>();
		/// <summary>
		/// FastObservableCollection is used so that UpdateErrorsAndWarnings can suspend change
		/// notifications while it clears and refills the list.
		/// </summary>
		private readonly FastObservableCollection<Result> m_Errors         = new FastObservableCollection<Result>();
		private readonly FastObservableCollection<Result> m_Warnings       = new FastObservableCollection<Result>();

		/// <summary>
		/// Set on every rebuild to the same values as HasErrors and HasWarnings, for consumers that
		/// bind through IValue.
		/// </summary>
		private readonly DispatcherEditableValue<bool?> m_HasValidationErrors   = new DispatcherEditableValue<bool?>();
		private readonly DispatcherEditableValue<bool?> m_HasValidationWarnings = new DispatcherEditableValue<bool?>();

		private readonly IList<IValidatable>           m_Validatables         = new List<IValidatable>();
		private readonly IList<IValidatableModel>      m_ValidatableModels    = new List<IValidatableModel>();
		/// <summary>
		/// Maps each filtered model to the only results it may contribute; a result outside this
		/// list is ignored even when it is present on the model.
		/// </summary>
		private readonly IDictionary<IValidatableModel, List<Result>> m_ValidatableModelsWithResultFilter = new Dictionary<IValidatableModel, List<Result>>();
		/// <summary>
		/// Same filtering as the model map above, for validatables registered with an explicit
		/// result list.
		/// </summary>
		private readonly IDictionary<IValidatable, List<Result>>      m_ValidatableWithResultFilter = new Dictionary<IValidatable, List<Result>>();

		/// <summary>
		/// Collections of validatables whose CollectionChanged event also triggers a rebuild,
		/// because the events listener only sees the items' own events.
		/// </summary>
		private readonly List<ObservableCollection<IValidatable>>                                                                    m_ValidatablesObservableCollection         = new List<ObservableCollection<IValidatable>>();
		/// <summary>
		/// Keyed by the caller's typed collection and holding the IValidatable mapper built over
		/// it, so that Remove&lt;T&gt; can find, unregister and dispose that mapper.
		/// </summary>
		private readonly Dictionary<object, ObservableCollection<IValidatable>>                                                      m_ValidatableTypesObservableCollections    = new Dictionary<object, ObservableCollection<IValidatable>>();
		private readonly Dictionary<object, ObservableCollection<IValidatableModel>>                                                 m_ValidatableModelTypesObservableCollections = new Dictionary<object, ObservableCollection<IValidatableModel>>();
		private readonly List<ObservableCollection<Result>>                                                                          m_ResultsCollection               = new List<ObservableCollection<Result>>();
		/// <summary>
		/// Each model collection is paired with the helper that adds or removes models as the
		/// collection changes; disposing the helper stops that tracking.
		/// </summary>
		private readonly Dictionary<ObservableCollection<IValidatableModel>, IObservableCollectionChangedHelper>                     m_ValidatableModelsObservableCollection = new Dictionary<ObservableCollection<IValidatableModel>, IObservableCollectionChangedHelper>();


		/// <summary>
		/// The events listener has to exist before Add runs, because Add subscribes each
		/// validatable through it.
		/// </summary>
		public ValidationResultsHelper( ILog Log, params IValidatable[] Validatable )
			{
			Argument.IsNotNull( "Log", Log );

			m_Log = Log.DuplicateAdd( "ValidationResultsHelper" );

			InitEventsListener( new EventsListener( m_Log.DuplicateAdd( "EventsListener" ) ) );

			Add( Validatable );
			}

		/// <summary>
		/// The events start with empty handlers, so they can be raised without a null check.
		/// </summary>
		public event EventHandler<DataErrorsChangedEventArgs> WarningsChanged = ( O, K ) => { };

		public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = ( O, K ) => { };

		public event EventHandler ValidationResultUpdated = ( O, E ) => { };

		public IList<Result> ValidationResult
			{
			// Builds a new list on every call, with all errors first and then all warnings, so
			// callers get a snapshot rather than a live view.
			get { return Errors.Concat( Warnings ).ToList(); }
			}

		public IValue<bool?> HasValidationErrors
			{
			get { return m_HasValidationErrors; }
			}

		public IValue<bool?> HasValidationWarnings
			{
			get { return m_HasValidationWarnings; }
			}

		/// <summary>
		/// Set only inside UpdateErrorsAndWarnings; the empty property name in ErrorsChanged marks
		/// the change as affecting the whole object rather than one property.
		/// </summary>
		public bool HasErrors
			{
			get { return m_HasErrors; }
			private set
				{
				if( m_HasErrors != value )
					{
					m_HasErrors = value;

					RaisePropertyChanged( () => HasErrors );
					ErrorsChanged( this, new DataErrorsChangedEventArgs( "" ) );
					}
				}
			}

		public bool HasWarnings
			{
			get { return m_HasWarnings; }
			private set
				{
				if( m_HasWarnings != value )
					{
					m_HasWarnings = value;

					RaisePropertyChanged( () => HasWarnings );
					WarningsChanged( this, new DataErrorsChangedEventArgs( "" ) );
					}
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
		/// PropertyName is ignored, so every property reports the full error list.
		/// </summary>
		public IEnumerable GetErrors( string PropertyName )
			{
			return m_Errors;
			}

		public IEnumerable GetWarnings( string PropertyName )
			{
			return m_Warnings;
			}

		/// <summary>
		/// Validatables are compared by reference, so an object whose Equals is overridden is still
		/// treated as a separate entry.
		/// </summary>
		public void Add( params IValidatable[] Validatable )
			{
			if( Validatable == null ) return;

			using( m_Log.DebugRegionWithTid( "Add(params IValidatable[])" ) )
				{
				foreach( var validatable in Validatable )
					{
					var contains = m_Validatables.Any( t => ReferenceEquals( t, validatable ) );

					if( !contains )
						{
						m_EventsListener.Subscribe( validatable, "ValidationResultUpdated" );

						m_Validatables.Add( validatable );
						}
					}
				}
			// A rebuild runs for any non-empty array, even when every entry was already
			// registered.
			if( Validatable.Any( ) )
				{
				UpdateErrorsAndWarnings( );
				}
			}

		public void AddEnumerable( IEnumerable<IValidatable> Validatable )
			{
			if( Validatable == null ) return;

			Add( Validatable.ToArray( ) );
			}

		/// <summary>
		/// Models are subscribed through their Errors and Warnings collections, because a change to
		/// either of them must trigger a rebuild.
		/// </summary>
		public void Add( params IValidatableModel[] ValidatableModel )
			{
			if( ValidatableModel == null ) return;

			using( m_Log.DebugRegionWithTid( "Add(params IValidatableModel[])" ) )
				foreach( var validatableModel in ValidatableModel )
					{
					m_EventsListener.Subscribe( validatableModel.Errors );
					m_EventsListener.Subscribe( validatableModel.Warnings );

					m_ValidatableModels.Add( validatableModel );
					}
			if( ValidatableModel.Any( ) )
				{
				UpdateErrorsAndWarnings( );
				}
			}

		public void AddEnumerable( IEnumerable<IValidatableModel> ValidatableModel )
			{
			if( ValidatableModel == null ) return;

			Add( ValidatableModel.ToArray( ) );
			}

		/// <summary>
		/// Wraps the typed collection in an identity mapper so it can be handled as an
		/// ObservableCollection&lt;IValidatable&gt;; registering the same typed collection again
		/// does nothing.
		/// </summary>
		public void Add<T>( ObservableCollection<T> Collection ) where T : IValidatable
			{
			if( Collection == null ) return;

			if( m_ValidatableTypesObservableCollections.ContainsKey( Collection ) ) return;

			var mapper = new ObservableCollectionMapper<IValidatable, T>( Collection, O => O, null, false );

			m_ValidatableTypesObservableCollections.Add( Collection, mapper );

			Add( mapper );
			}

		/// <summary>
		/// The listener subscribes to every item's ValidationResultUpdated event, and
		/// CollectionChanged rebuilds when items are added or removed; an empty collection
		/// contributes nothing, so no rebuild is needed for it.
		/// </summary>
		public void Add( ObservableCollection<IValidatable> Validatables )
			{
			if( Validatables == null ) return;

			if( m_ValidatablesObservableCollection.Contains( Validatables ) ) return;

			using( m_Log.DebugRegionWithTid( "Add(ObservableCollection<IValidatable>)" ) )
				{
				m_EventsListener.Subscribe<IValidatable>( Validatables, "ValidationResultUpdated" );

				m_ValidatablesObservableCollection.Add( Validatables );
				Validatables.CollectionChanged += ValidatablesCollectionChanged;
				}
			if( Validatables.Any( ) )
				{
				UpdateErrorsAndWarnings( );
				}
			}

		/// <summary>
		/// Joins the required first result with the optional rest, so a filter always holds at
		/// least one result.
		/// </summary>
		public void Add( IValidatableModel ValidatableModel, Result Result, params Result[] Results )
			{
			Add( ValidatableModel, new[] { Result }.Concat( Results ) );
			}

		public void Add( IValidatable Validatable, Result Result, params Result[] Results )
			{
			Add( Validatable, new[] { Result }.Concat( Results ) );
			}

		/// <summary>
		/// The result list is copied when it is registered, and a second registration of the same
		/// validatable is ignored even if its filter is different.
		/// </summary>
		public void Add( IValidatable Validatable, IEnumerable<Result> Results )
			{
			if( Validatable == null ) return;

			if( Results == null ) return;

			if( m_ValidatableWithResultFilter.ContainsKey( Validatable ) ) return;

			using( m_Log.DebugRegionWithTid( "Add(IValidatable, IEnumerable<Result>)" ) )
				{
				m_EventsListener.Subscribe( Validatable, "ValidationResultUpdated" );
				m_ValidatableWithResultFilter.Add( Validatable, Results.ToList( ) );
				}

			UpdateErrorsAndWarnings( );
			}

		/// <summary>
		/// Same mapping as Add&lt;T&gt;, but for model collections; the typed collection is the key
		/// used by RemoveValidatableModels&lt;T&gt;.
		/// </summary>
		public void AddValidatableModels<T>( ObservableCollection<T> Collection ) where T : IValidatableModel
			{
			if( Collection == null ) return;

			if( m_ValidatableModelTypesObservableCollections.ContainsKey( Collection ) ) return;

			var mapper = new ObservableCollectionMapper<IValidatableModel, T>( Collection, O => O, null, false );

			m_ValidatableModelTypesObservableCollections.Add( Collection, mapper );

			AddValidatableModels( mapper );
			}

		/// <summary>
		/// The helper forwards later additions and removals to Add and Remove for single models,
		/// and the models already present are added at once; they end up in m_ValidatableModels,
		/// which UpdateValidatableModelsObservableCollection relies on.
		/// </summary>
		public void AddValidatableModels( ObservableCollection<IValidatableModel> ValidatableModels )
			{
			if( ValidatableModels == null ) return;

			if( m_ValidatableModelsObservableCollection.ContainsKey( ValidatableModels ) ) return;

			using( m_Log.DebugRegionWithTid( "AddValidatableModels(ObservableCollection<IValidatableModel>)" ) )
				{
				var o = new ObservableCollectionChangedHelper<IValidatableModel>( ValidatableModels, AddedModel => Add( AddedModel ), RemovedMode => Remove( RemovedMode ), false );

				m_ValidatableModelsObservableCollection.Add( ValidatableModels, o );

				Add( ValidatableModels.ToArray( ) );
				}
			}

		/// <summary>
		/// Subscribes to both result collections of the model; each rebuild then lets through only
		/// results that appear in the stored filter.
		/// </summary>
		public void Add( IValidatableModel ValidatableModel, IEnumerable<Result> Results )
			{
			if( ValidatableModel == null ) return;

			if( Results == null ) return;

			if( m_ValidatableModelsWithResultFilter.ContainsKey( ValidatableModel ) ) return;

			using( m_Log.DebugRegionWithTid( "Add(IValidatableModel, IEnumerable<Result>)" ) )
				{
				m_EventsListener.Subscribe( ValidatableModel.Warnings );
				m_EventsListener.Subscribe( ValidatableModel.Errors );

				m_ValidatableModelsWithResultFilter.Add( ValidatableModel, Results.ToList( ) );
				}

			UpdateErrorsAndWarnings( );
			}

		#region Result

		/// <summary>
		/// The collection's items go through UpdateValidationResult, so they are split between
		/// errors and warnings and checked against the ignored results like any unfiltered source.
		/// </summary>
		public void Add( ObservableCollection<Result> Results )
			{
			using( m_Log.DebugRegionWithTid( "Add(ObservableCollection<Result>)" ) )
				{
				m_EventsListener.Subscribe( Results );
				m_ResultsCollection.Add( Results );

				UpdateErrorsAndWarnings( );
				}
			}

		#endregion

		public void Remove( params IValidatable[] Validatable )
			{
			if( Validatable == null ) return;

			using( m_Log.DebugRegionWithTid( "Remove(params IValidatable[])" ) )
				{
				foreach( var validatable in Validatable )
					{
					var contains = m_Validatables.Any( t => ReferenceEquals( t, validatable ) );

					if( contains )
						{
						m_EventsListener.Unsubscribe( validatable, "ValidationResultUpdated" );

						// Removal by reference matches the reference check used when the entry was
						// added.
						m_Validatables.ReferenceRemove( validatable );
						}
					}
				}
			if( Validatable.Any( ) )
				{
				UpdateErrorsAndWarnings( );
				}
			}

		public void RemoveEnumerable( IEnumerable<IValidatable> Validatable )
			{
			if( Validatable == null ) return;

			Remove( Validatable.ToArray( ) );
			}

		/// <summary>
		/// List.Remove takes out the first equal entry, and the model's two collections are
		/// unsubscribed from the listener.
		/// </summary>
		public void Remove( params IValidatableModel[] ValidatableModel )
			{
			if( ValidatableModel == null ) return;

			using( m_Log.DebugRegionWithTid( "Remove(params IValidatableModel[])" ) )
				foreach( var validatableModel in ValidatableModel )
					{
					m_ValidatableModels.Remove( validatableModel );

					m_EventsListener.Unsubscribe( validatableModel.Warnings );
					m_EventsListener.Unsubscribe( validatableModel.Errors );
					}
			if( ValidatableModel.Any( ) )
				{
				UpdateErrorsAndWarnings( );
				}
			}

		public void Remove( IEnumerable<IValidatableModel> ValidatableModel )
			{
			if( ValidatableModel == null ) return;

			Remove( ValidatableModel.ToArray( ) );
			}

		public void Remove( ObservableCollection<IValidatable> Validatables )
			{
			if( Validatables == null ) return;

			using( m_Log.DebugRegionWithTid( "Remove(ObservableCollection<IValidatable>)" ) )
				{
				m_ValidatablesObservableCollection.Remove( Validatables );

				m_EventsListener.Unsubscribe<IValidatable>( Validatables, "ValidationResultUpdated" );
				Validatables.CollectionChanged -= ValidatablesCollectionChanged;
				}
			// Removing an empty collection changes no results, so the rebuild is skipped.
			if( Validatables.Any( ) )
				{
				UpdateErrorsAndWarnings( );
				}
			}

		public void Remove<T>( ObservableCollection<T> Collection ) where T : IValidatable
			{
			if( Collection == null ) return;

			using( m_Log.DebugRegionWithTid( "Remove(ObservableCollection<T>)" ) )
				if( m_ValidatableTypesObservableCollections.ContainsKey( Collection ) )
					{
					// The mapper is unregistered before it is disposed, which detaches its
					// CollectionChanged handler and listener subscriptions while it is still
					// usable.
					Remove( m_ValidatableTypesObservableCollections[Collection] );

					( m_ValidatableTypesObservableCollections[Collection] as IDisposable ).Dispose( );
					m_ValidatableTypesObservableCollections.Remove( Collection );
					}
			}

		public void RemoveValidatableModels( ObservableCollection<IValidatableModel> Validatables )
			{
			if( Validatables == null ) return;

			if( !m_ValidatableModelsObservableCollection.ContainsKey( Validatables ) ) return;

			using( m_Log.DebugRegionWithTid( "RemoveValidatableModels(ObservableCollection<IValidatable>)" ) )
				{
				// Disposing the helper first stops collection changes from calling Add or Remove
				// while the models are being removed.
				m_ValidatableModelsObservableCollection[Validatables].Dispose( );
				m_ValidatableModelsObservableCollection.Remove( Validatables );
				Remove( Validatables.ToArray( ) );
				}
			}

		public void RemoveValidatableModels<T>( ObservableCollection<T> Collection ) where T : IValidatableModel
			{
			if( Collection == null ) return;

			using( m_Log.DebugRegionWithTid( "Remove(ObservableCollection<T>)" ) )
				if( m_ValidatableModelTypesObservableCollections.ContainsKey( Collection ) )
					{
					RemoveValidatableModels( m_ValidatableModelTypesObservableCollections[Collection] );

					( m_ValidatableModelTypesObservableCollections[Collection] as IDisposable ).Dispose( );
					m_ValidatableModelTypesObservableCollections.Remove( Collection );
					}
			}

		/// <summary>
		/// Unlike Dispose, this leaves the events listener attached, so sources can be registered
		/// again afterwards.
		/// </summary>
		public void RemoveAll( )
			{
			using( m_Log.DebugRegionWithTid( "RemoveAll" ) )
				{
				Clear( );

				m_EventsListener.UnsubcribeAll( );
				}
			}

		/// <summary>
		/// Only results not already ignored are added, and the rebuild runs only when at least one
		/// new result was added.
		/// </summary>
		public void AddIgnoredResult( params Result[] Result )
			{
			if( Result == null ) return;

			var wasChanged = false;

			using( m_Log.DebugRegionWithTid( "AddIgnoredResult(params Result[])" ) )
				{
				foreach( var result in Result.Where( result => !m_IgnoredResults.Contains( result ) ) )
					{
					m_IgnoredResults.Add( result );
					wasChanged = true;
					}
				}

			if( wasChanged ) UpdateErrorsAndWarnings( );
			}

		public void RemoveIgnoredResult( params Result[] Result )
			{
			if( Result == null ) return;

			bool wasChanged;

			using( m_Log.DebugRegionWithTid( "RemoveIgnoredResult(params Result[])" ) )
				{
				// Remove is called before ||, so every result is removed even after current
				// becomes true; with the operands swapped, the removals after the first success
				// would be skipped.
				wasChanged = Result.Aggregate( false, ( current, result ) => m_IgnoredResults.Remove( result ) || current );
				}

			if( wasChanged ) UpdateErrorsAndWarnings( );
			}

		/// <summary>
		/// Each loop goes over a ToList copy because the Remove methods change the collections
		/// being iterated, and each removal triggers its own rebuild.
		/// </summary>
		private void Clear( )
			{
			using( m_Log.DebugRegionWithTid( "CleanUp" ) )
				{
				// Model collections are handled first so their helpers are disposed before the
				// individual models are removed at the next steps.
				m_ValidatableModelsObservableCollection.Keys.ToList( ).ForEach( t => RemoveValidatableModels( t ) );
				m_Validatables.ToList( ).ForEach( t => Remove( t ) );
				m_ValidatableModels.ToList( ).ForEach( t => Remove( t ) );
				m_ValidatablesObservableCollection.ToList( ).ForEach( t => Remove( t ) );

				// These mappers were already unregistered by the loop over
				// m_ValidatablesObservableCollection, so this step only disposes them.
				m_ValidatableTypesObservableCollections.Values.ForEach( O => ( O as IDisposable ).Dispose( ) );
				m_ValidatableTypesObservableCollections.Clear( );

				m_ValidatableModelTypesObservableCollections.Values.ForEach( O => ( O as IDisposable ).Dispose( ) );
				m_ValidatableModelTypesObservableCollections.Clear( );


				m_ValidatableModelsWithResultFilter.ToList( ).ForEach( t =>
					                                                       {
					                                                       m_EventsListener.Unsubscribe( t.Key.Warnings );
					                                                       m_EventsListener.Unsubscribe( t.Key.Errors );

					                                                       m_ValidatableModelsWithResultFilter.Remove( t.Key );
					                                                       } );

				m_ValidatableWithResultFilter.ToList( ).ForEach( t =>
					                                                 {
					                                                 m_EventsListener.Unsubscribe( t.Key, "ValidationResultUpdated" );

					                                                 m_ValidatableWithResultFilter.Remove( t.Key );
					                                                 } );

				m_ResultsCollection.ToList( ).ForEach( t =>
					                                       {
					                                       m_EventsListener.Unsubscribe( t );
					                                       m_ResultsCollection.Remove( t );
					                                       } );
				}
			}

		private void InitEventsListener( IEventsListener EventsListener )
			{
			m_EventsListener = EventsListener;
			// Every event the listener reports, from any subscribed source, leads to a full
			// rebuild.
			m_EventsListener.EventRaised += OnEventListenerEventRaised;
			}

		private void OnEventListenerEventRaised( object Sender, EventArgs Args )
			{
			UpdateErrorsAndWarnings( );
			}

		/// <summary>
		/// Rebuilds both lists from every registered source; a result that arrives from two sources
		/// is added twice.
		/// </summary>
		private void UpdateErrorsAndWarnings( )
			{
			// The using blocks end in reverse order, so Warnings resumes notifications before
			// Errors, and each list then reports one batched change.
			using( m_Errors.SuspendChangeNotifications( ) )
			using( m_Warnings.SuspendChangeNotifications( ) )
				{
				m_Errors.Clear( );
				m_Warnings.Clear( );

				UpdateValidatable( );
				UpdateValidatableModel( );
				UpdateValidatableModelsWithResultFilter( );
				UpdateValidatableWithResultFilter( );
				UpdateValidatablesObservableCollection( );
				UpdateValidatableModelsObservableCollection( );
				UpdateResultsObservableCollection( );

				// HasErrors and HasWarnings are assigned before the IValue flags, so their change
				// events fire first; ValidationResultUpdated runs while list notifications are
				// still suspended.
				HasErrors   = m_Errors.Any( );
				HasWarnings = m_Warnings.Any( );

				m_HasValidationErrors.Value   = HasErrors;
				m_HasValidationWarnings.Value = HasWarnings;

				ValidationResultUpdated( this, EventArgs.Empty );
				}
			}

		private void UpdateResultsObservableCollection( )
			{
			m_ResultsCollection.ForEach( UpdateValidationResult );
			}

		private void UpdateValidatablesObservableCollection( )
			{
			// Reads each item's current ValidationResult on every rebuild; nothing is cached
			// between rebuilds.
			m_ValidatablesObservableCollection.ForEach( Collection => Collection.ForEach( Validatable => UpdateValidationResult( Validatable.ValidationResult ) ) );
			}

		private void UpdateValidatableModelsObservableCollection( )
			{
			// Models that are already in m_ValidatableModels are skipped; this covers every model
			// added through AddValidatableModels and stops it being counted twice.
			m_ValidatableModelsObservableCollection.Keys.ForEach( Collection => Collection.Where( Model => !m_ValidatableModels.Contains( Model ) ).ForEach( UpdateValidatableModel ) );
			}

		private void UpdateValidatable( )
			{
			m_Validatables.ForEach( Validatable => UpdateValidationResult( Validatable.ValidationResult ) );
			}
		
		/// <summary>
		/// A result that evaluates false becomes an error unless it is ignored; a true result
		/// becomes a warning unless it equals DELETE_COMBINATION_NOT_ALLOWED. For example, an
		/// ignored false result fails the first test and also the second, because it is false, so
		/// it is dropped entirely.
		/// </summary>
		private void UpdateValidationResult( IEnumerable<Result> Results )
			{
			foreach( var result in Results )
				{
				if( !result && !m_IgnoredResults.Contains( result ) )
					{
					m_Errors.Add( result );
					}
				else
				if( result && result != ResCode.DELETE_COMBINATION_NOT_ALLOWED )
					{
					m_Warnings.Add( result );
					}
				}
			}

		/// <summary>
		/// Only false results are taken from Errors and only true ones from Warnings, so a true
		/// result sitting in Errors is dropped.
		/// </summary>
		private void UpdateValidatableModel( IValidatableModel ValidatableModel )
			{
			foreach( var result in ValidatableModel.Errors )
				{
				if( !result && !m_IgnoredResults.Contains( result ) ) m_Errors.Add( result );
				}

			foreach( var result in ValidatableModel.Warnings )
				{
				if( result && result != ResCode.DELETE_COMBINATION_NOT_ALLOWED ) m_Warnings.Add( result );
				}
			}

		private void UpdateValidatableModel( )
			{
			m_ValidatableModels.ForEach( UpdateValidatableModel );
			}

		/// <summary>
		/// The ignored-results list is not checked here; the filter list alone decides which
		/// results are kept.
		/// </summary>
		private void UpdateValidatableModelsWithResultFilter( )
			{
			foreach( var validatableModel in m_ValidatableModelsWithResultFilter )
				{
				foreach( var result in validatableModel.Key.Errors )
					{
					if( !result && validatableModel.Value.Contains( result ) ) m_Errors.Add( result );
					}

				foreach( var result in validatableModel.Key.Warnings )
					{
					if( result && result != ResCode.DELETE_COMBINATION_NOT_ALLOWED && validatableModel.Value.Contains( result ) ) m_Warnings.Add( result );
					}
				}
			}

		/// <summary>
		/// Each result in the filter is classified by its truth value, in the same way as
		/// UpdateValidationResult but without checking ignored results.
		/// </summary>
		private void UpdateValidatableWithResultFilter( )
			{
			foreach( var validatable in m_ValidatableWithResultFilter )
				{
				foreach( var result in validatable.Key.ValidationResult )
					{
					if( validatable.Value.Contains( result ) )
						{
						if( !result ) m_Errors.Add( result );
						if( result && result != ResCode.DELETE_COMBINATION_NOT_ALLOWED ) m_Warnings.Add( result );
						}
					}
				}
			}

		private void ValidatablesCollectionChanged( object sender, NotifyCollectionChangedEventArgs e )
			{
			UpdateErrorsAndWarnings( );
			}

		#region IDisposable Members

		/// <summary>
		/// Clear runs before the listener is disposed so that its unsubscribe calls still reach a
		/// live listener; the EventRaised handler is detached last.
		/// </summary>
		public void Dispose( )
			{
			using( m_Log.DebugRegionWithTid( "OnDisposing()" ) )
				{
				Clear( );

				if( m_EventsListener != null )
					{
					m_EventsListener.Dispose( );

					m_EventsListener.EventRaised -= OnEventListenerEventRaised;
					}
				}
			}

		#endregion

		}

	}
