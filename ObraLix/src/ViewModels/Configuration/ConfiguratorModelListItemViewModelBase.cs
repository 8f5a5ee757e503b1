/*
 * Base view model for one row in a configurator list: it exposes the wrapped model's state values
 * and three commands built through the command factory. Remove and Restore take a snapshot of the
 * item's CanBeDeleted and the configurator's CanEditConfigurator, and they re-check whether they
 * can run whenever either of those values changes. Open first checks that the item still exists in
 * the configurator, then asks the screen to save the current item and open this one. The
 * validation helper is built over the item's Errors and Warnings, either in the constructor or
 * later by a derived class.
 */
using System.Collections.ObjectModel;
using Catel;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Events;
using CoreCs.Helpers;
using CoreCs.Values.common.Value;
using CoreCli;
using ObraLix.Models.Configuration.Common;
using ObraLix.Screens.Configuration.Common;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Configuration
{
    public abstract class ConfiguratorModelListItemViewModelBase<TModel, TId>
        : GkViewModelBase
        where TModel : class, IConfiguratorModel<TId>
        where TId: struct
    {
    #region struct

        /// <summary>
        /// Snapshot read by the command factory's state lambda each time availability is checked,
        /// so the can-execute check sees both flags read at the same moment.
        /// </summary>
        private struct CanEditData
        {
            public CanEditData( bool CanBeDeleted, Result CanEdit )
                : this()
            {
                this.CanBeDeleted = CanBeDeleted;
                this.CanEdit = CanEdit;
            }

            public bool CanBeDeleted
            {
                get;
                private set;
            }

            public Result CanEdit
            {
                get;
                private set;
            }
        }
    #endregion struct

    #region ctor

        protected ConfiguratorModelListItemViewModelBase(
            IConfiguratorModelContext<TModel, TId> Model,
            IGkCommandFactory GkCommandFactory,
            bool DelayValidationInit = false )
        {
            // Both arguments are required because every property below reads through m_Model and
            // every command is built from the factory.
            Argument.IsNotNull( "Model", Model );
            Argument.IsNotNull( "GkCommandFactory", GkCommandFactory );

            m_Model = Model;
            m_GkCommandFactory = GkCommandFactory;

            //Удаление записи
            RemoveItem = GkCommandFactory.CreateAsyncCommand(
                ()=> new CanEditData( CanBeDeleted.GetVal<bool>(), Configurator.CanEditConfigurator.GetVal<Result>() ),
                OnRemoveItemExecute,
                "RemoveItem" )
                .CanExecute( OnRemoveItemCanExecute, ( Param, Result ) => OnForbiddenCommandExecuteWithParam( Param, Result, GkEvents.Configurator_RemoveItem ), 
                this.Depends().On( Configurator, x=> x.CanEditConfigurator ).On( CanBeDeleted ) )
                .WithConfirmation( UIMessages.Configurator_RemoveItem ) //регистрация подтверждения для
                .WithStatus( Result => new MessageData<GkEvents>( SeverityLevels.Blocking, GkEvents.Configurator_RemoveItem, Result ) ) // Регистрация статуса для команды
                .Build();
            // Registering ties the command's lifetime to this view model.
            RegisterCommand( RemoveItem, null );

            RestoreItem = GkCommandFactory.CreateAsyncCommand(
                () => new CanEditData( CanBeDeleted.GetVal<bool>(), Configurator.CanEditConfigurator.GetVal<Result>() ),
                OnRemoveItemExecute,
                "RestoreItem" )
                .CanExecute( OnRemoveItemCanExecute, ( Param, Result ) => OnForbiddenCommandExecuteWithParam( Param, Result, GkEvents.Configurator_RestoreItem ),
                this.Depends().On( Configurator, x => x.CanEditConfigurator ).On( CanBeDeleted ) )
                .WithStatus( Result => new MessageData<GkEvents>( SeverityLevels.Blocking, GkEvents.Configurator_RestoreItem, Result ) ) // Регистрация статуса для команды
                .Build();
            RegisterCommand( RestoreItem, null );

            OpenItem = GkCommandFactory.CreateCommand(
                OnOpenItemExecute,
                "OpenItem" )
                .WithStatus( Result => new MessageData<GkEvents>( SeverityLevels.Blocking, GkEvents.Navigation_Open, Result ) ) // Регистрация статуса для команды
                .Build();
            RegisterCommand( OpenItem, null );

            // InitValidation reads the virtual Errors and Warnings, so a derived override would
            // run before the derived constructor body; passing true lets the subclass call
            // InitValidation itself, and until then Validator stays null.
            if( !DelayValidationInit )
                InitValidation();
        }

    #endregion ctor

    #region props

        protected IGkCommandFactory GkCommandFactory { get { return m_GkCommandFactory; } }

        protected IConfiguratorScreen<TModel, TId> ConfiguratorScreen { get { return m_Model.Screen; } }

        /// <summary>
        /// Resolved through the screen on each access, not cached.
        /// </summary>
        protected IConfigurator<TModel, TId> Configurator { get { return ConfiguratorScreen.Configurator; } }

        public TModel Item { get { return m_Model.Model; } }

        public ValidationHelper Validator { get; private set; }

        /// <summary>
        /// Virtual so derived rows can point validation at other collections; InitValidation
        /// captures whichever collections these return when it runs.
        /// </summary>
        public virtual ObservableCollection<Result> Errors { get { return Item.Errors; } }

        public virtual ObservableCollection<Result> Warnings { get { return Item.Warnings; } }

        public virtual IValue<bool?> HasValidationErrors { get { return Item.HasValidationErrors; } }

        public virtual IValue<bool?> HasValidationWarnings { get { return Item.HasValidationWarnings; } }

        public IValue<bool?> IsDeleted { get { return Item.IsDeleted; } }

        public IValue<bool?> CanBeDeleted { get { return Item.CanBeDeleted; } }

        public IValue<bool?> IsAdded { get { return Item.IsAdded; } }

        public IValue<bool?> IsChanged { get { return Item.IsChanged; } }

        public ICommand RemoveItem { get; private set; }

        public ICommand RestoreItem { get; private set; }

        public ICommand OpenItem { get; private set; }

    #endregion props

    #region methods

        /// <summary>
        /// The snapshot is ignored; removal is keyed only by the item's Id.
        /// </summary>
        private Result OnRemoveItemExecute( CanEditData Data )
        {
            return Configurator.RemoveItem( Item.Id );
        }

        /// <summary>
        /// Hook that lets derived classes veto removal; any non-ok Result is passed back unchanged.
        /// </summary>
        protected virtual Result AdditionalOnRemoveItemCanExecute()
        {
            return Result.ResOk;
        }

        private Result OnRemoveItemCanExecute( CanEditData Data )
        {
            // Result converts to bool here; for example, if CanEdit is ok but CanBeDeleted is
            // false, the result is ResWarning and the subclass hook is never called.
            if( !Data.CanEdit || !Data.CanBeDeleted )
                return Result.ResWarning;

            // В данный момент перепренудительно отключать удаление в классах наследниках отключается только здесь,
            // остальной код этому не препятствуе
            var RetVal = AdditionalOnRemoveItemCanExecute();
            // A failing hook result is returned as is, so its own severity reaches the
            // forbidden-command handler.
            if( !RetVal )
                return RetVal;

            return Result.ResOk;
        }

        private Result OnOpenItemExecute()
        {
            // Checks existence first so that a removed item yields ItemDoesntExists instead of a
            // navigation attempt.
            if( !Configurator.IsItemExist( Item.Id ) )
                return RentetroResults.ItemDoesntExists;

            return ConfiguratorScreen.SaveCurrentAndOpenItem( Item.Id );
        }

        protected void InitValidation()
        {
            // Disposed together with this view model through RegisterDisposable.
            Validator = new ValidationHelper( Errors, Warnings );
            RegisterDisposable( Validator );
        }

    #endregion methods

    #region fields

        private readonly IConfiguratorModelContext<TModel, TId> m_Model;

        private readonly IGkCommandFactory m_GkCommandFactory;

    #endregion fields
    }
}
