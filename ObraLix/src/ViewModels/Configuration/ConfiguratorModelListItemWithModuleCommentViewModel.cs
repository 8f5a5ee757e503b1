/*
 * Base for list-row view models of configurator items that belong to a module and also show that
 * module's user comment. The constructor checks the observable module id and the module
 * configurator for null, then registers a mapper that links the id to the configurator's module
 * collection. The mapper's callback writes the matching module's UserComment into ModuleComment.
 * Because the mapper is registered as a disposable, its lifetime follows the view model's.
 */
using Catel;
using Catel.Data;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Module;
using ObraLix.Screens.Configuration.Common;
using ObraLix.ViewModels.Commands.factories;
using CoreCs.Values.common.Value;

namespace ObraLix.ViewModels.Configuration
{
    public abstract class ConfiguratorModelListItemWithModuleCommentViewModel<TModel, TId> : ConfiguratorModelListItemViewModelBase<TModel, TId>
        where TModel : class, IConfiguratorModel<TId>
        where TId : struct
    {
        private readonly IModuleConfigurator m_ModuleConfigurator;
        private readonly IValue<Id<CModule>> m_Id;

        protected ConfiguratorModelListItemWithModuleCommentViewModel(IConfiguratorModelContext<TModel, TId> Model,
            IGkCommandFactory GkCommandFactory,
            IValue<Id<CModule>> Id,
            IModuleConfigurator ModuleConfigurator, bool DelayValidationInit = false
            )
            : base(Model, GkCommandFactory, DelayValidationInit)
        {
            Argument.IsNotNull(() => ModuleConfigurator);
            Argument.IsNotNull(() => Id);

            m_ModuleConfigurator = ModuleConfigurator;
            m_Id = Id;
                   
            #region комментарий модуля
            // NullModule.Instance is the fallback given to the mapper for an id with no matching
            // module, so the callback always receives some module to read a comment from.
            RegisterDisposable(new ObservableCollectionItemIdMapper<IModule, CModule>(
                Id, NullModule.Instance, Module => ModuleComment = Module.UserComment, m_ModuleConfigurator.Items
                ));
            #endregion
        }

        protected IModuleConfigurator ModuleConfigurator
        {
            get { return m_ModuleConfigurator; }
        }

        protected IValue<Id<CModule>> ModuleId
        {
            get { return m_Id; }
        }

        /// <summary>
        /// Registered with Catel so the private setter raises change notification for bindings; the
        /// value is the module's comment value object, not a plain string.
        /// </summary>
        public static readonly PropertyData ModuleCommentProperty = RegisterProperty("ModuleComment", typeof(IValue<string>));

        public IValue<string> ModuleComment
        {
            get { return GetValue<IValue<string>>(ModuleCommentProperty); }
            private set { SetValue(ModuleCommentProperty, value); }
        }
    }
}
