// Stand-in for Catel (Catel.MVVM): base of the view models. It is a model (registered
// properties, validation) that also maps its properties onto the models it holds
// ([Model] / [ViewModelToModel]), follows its commands, and has a lifetime: initialize, close.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Catel.Data;
using Catel.IoC;
using Catel.Logging;

namespace Catel.MVVM
{
    public abstract class ViewModelBase : ModelBase, IViewModel
    {
        private static readonly Log s_Log = LogManager.GetLogger(typeof(ViewModelBase));
        private static int s_LastUniqueIdentifier;

        public static readonly PropertyData TitleProperty = RegisterProperty("Title", typeof(string));

        private readonly ViewModelMetadata m_Metadata;
        private readonly Dictionary<string, object> m_Models = new Dictionary<string, object>();
        private readonly bool m_SupportIEditableObject;
        private readonly HashSet<ICatelCommand> m_Commands = new HashSet<ICatelCommand>();
        private int m_SyncingFromModel;

        protected ViewModelBase()
            : this(true, false, false)
        {
        }

        protected ViewModelBase(bool supportIEditableObject, bool ignoreMultipleModelsWarning = false, bool skipViewModelAttributesInitialization = false)
        {
            UniqueIdentifier = Interlocked.Increment(ref s_LastUniqueIdentifier);
            m_SupportIEditableObject = supportIEditableObject;
            m_Metadata = skipViewModelAttributesInitialization ? ViewModelMetadata.Empty : ViewModelMetadata.Get(GetType());
            InvalidateCommandsOnPropertyChanged = true;
            DependencyResolver = (IDependencyResolver)ServiceLocator.Default.ResolveType(typeof(IDependencyResolver));
            ViewModelManager.Register(this);
        }

        public event EventHandler<ViewModelClosedEventArgs> Closed;

        public int UniqueIdentifier { get; }

        public virtual string Title
        {
            get { return GetValue<string>(TitleProperty); }
            protected set { SetValue(TitleProperty, value); }
        }

        public bool IsInitialized { get; private set; }

        public bool IsClosed { get; private set; }

        /// <summary>When set, commands re-evaluate CanExecute on every property change.</summary>
        protected bool InvalidateCommandsOnPropertyChanged { get; set; }

        /// <summary>When set, PropertyChanged is raised on the dispatcher of the application.</summary>
        protected bool DispatchPropertyChangedEvent { get; set; }

        protected IDependencyResolver DependencyResolver { get; }

        #region Lifetime
        public async Task InitializeViewModel()
        {
            if (IsInitialized || IsClosed)
                return;
            SubscribeToCommands();
            await Initialize();
            IsInitialized = true;
            OnInitialized();
        }

        /// <summary>Called once Initialize has run.</summary>
        protected virtual void OnInitialized()
        {
        }

        /// <summary>Called once, when a view starts using the view model.</summary>
        protected virtual Task Initialize()
        {
            return Task.FromResult(true);
        }

        /// <summary>Closes the view model; false when it already was closed.</summary>
        public bool CloseViewModel(bool? result)
        {
            if (IsClosed)
                return false;

            s_Log.Debug("Closing view model '{0}' ({1})", GetType().Name, UniqueIdentifier);
            OnClosing();

            foreach (var modelName in m_Models.Keys.ToList())
            {
                if (result == true)
                    EndEdit(m_Models[modelName], modelName);
                else if (result == false)
                    CancelEdit(m_Models[modelName], modelName);
                DetachModel(modelName);
            }
            foreach (var command in m_Commands)
                command.Executed -= OnCommandExecuted;
            m_Commands.Clear();

            IsClosed = true;
            ViewModelManager.Unregister(this);
            OnClosed(result);
            Closed?.Invoke(this, new ViewModelClosedEventArgs(this, result));
            return true;
        }

        protected virtual void OnClosing()
        {
        }

        protected virtual void OnClosed(bool? result)
        {
        }
        #endregion

        #region Models
        internal override void OnPropertyValueChanged(AdvancedPropertyChangedEventArgs e)
        {
            string name = e.PropertyName;
            if (m_Metadata.Models.ContainsKey(name))
            {
                DetachModel(name);
                AttachModel(name, e.NewValue);
            }
            else if (m_SyncingFromModel == 0)
            {
                ViewModelToModelMapping mapping;
                if (m_Metadata.Mappings.TryGetValue(name, out mapping))
                    WriteToModel(mapping, e.NewValue);
            }

            if (InvalidateCommandsOnPropertyChanged)
            {
                foreach (var command in GetCommands())
                    command.RaiseCanExecuteChanged();
            }
            ViewModelManager.OnPropertyChanged(this, name);
        }

        private void AttachModel(string modelName, object model)
        {
            if (model == null)
                return;
            m_Models[modelName] = model;
            if (model is INotifyPropertyChanged notifier)
                notifier.PropertyChanged += OnModelPropertyChanged;
            if (m_SupportIEditableObject && m_Metadata.Models[modelName].SupportIEditableObject && model is IEditableObject editable)
                editable.BeginEdit();

            foreach (var mapping in m_Metadata.Mappings.Values.Where(m => m.ModelName == modelName))
                ReadFromModel(mapping, model);
        }

        private void DetachModel(string modelName)
        {
            object model;
            if (!m_Models.TryGetValue(modelName, out model))
                return;
            m_Models.Remove(modelName);
            if (model is INotifyPropertyChanged notifier)
                notifier.PropertyChanged -= OnModelPropertyChanged;
        }

        private void EndEdit(object model, string modelName)
        {
            if (m_SupportIEditableObject && m_Metadata.Models[modelName].SupportIEditableObject && model is IEditableObject editable)
                editable.EndEdit();
        }

        private void CancelEdit(object model, string modelName)
        {
            if (m_SupportIEditableObject && m_Metadata.Models[modelName].SupportIEditableObject && model is IEditableObject editable)
                editable.CancelEdit();
        }

        private void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            foreach (var entry in m_Models.Where(m => ReferenceEquals(m.Value, sender)).ToList())
            {
                foreach (var mapping in m_Metadata.Mappings.Values)
                {
                    if (mapping.ModelName != entry.Key)
                        continue;
                    if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == mapping.ModelPropertyName)
                        ReadFromModel(mapping, sender);
                }
            }
        }

        private void ReadFromModel(ViewModelToModelMapping mapping, object model)
        {
            var property = model.GetType().GetProperty(mapping.ModelPropertyName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?? FindInterfaceProperty(model.GetType(), mapping.ModelPropertyName);
            if (property == null || !property.CanRead)
                throw new InvalidOperationException($"Model '{mapping.ModelName}' of '{GetType().Name}' has no readable property '{mapping.ModelPropertyName}'");

            m_SyncingFromModel++;
            try
            {
                SetValue(mapping.ViewModelPropertyName, property.GetValue(model, null));
            }
            finally
            {
                m_SyncingFromModel--;
            }
        }

        private void WriteToModel(ViewModelToModelMapping mapping, object value)
        {
            object model;
            if (!m_Models.TryGetValue(mapping.ModelName, out model))
                return;
            var property = model.GetType().GetProperty(mapping.ModelPropertyName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?? FindInterfaceProperty(model.GetType(), mapping.ModelPropertyName);
            if (property == null || !property.CanWrite)
                return;
            if (!Equals(property.GetValue(model, null), value))
                property.SetValue(model, value, null);
        }

        private static PropertyInfo FindInterfaceProperty(Type type, string name)
        {
            return type.GetInterfaces().Select(i => i.GetProperty(name)).FirstOrDefault(p => p != null);
        }
        #endregion

        #region Commands
        private IEnumerable<ICatelCommand> GetCommands()
        {
            foreach (var property in m_Metadata.CommandProperties)
            {
                if (property.GetValue(this, null) is ICatelCommand command)
                    yield return command;
            }
        }

        private void SubscribeToCommands()
        {
            foreach (var command in GetCommands())
            {
                if (m_Commands.Add(command))
                    command.Executed += OnCommandExecuted;
            }
        }

        private void OnCommandExecuted(object sender, CommandExecutedEventArgs e)
        {
            ViewModelManager.OnCommandExecuted(this, e.Command, e.CommandParameter);
        }

        /// <summary>Called when a command of a view model of a type named by [InterestedIn] was executed.</summary>
        protected virtual void OnViewModelCommandExecuted(IViewModel viewModel, ICatelCommand command, object commandParameter)
        {
        }

        /// <summary>Called when a property of a view model of a type named by [InterestedIn] changed.</summary>
        protected virtual void OnViewModelPropertyChanged(IViewModel viewModel, string propertyName)
        {
        }

        internal void NotifyViewModelCommandExecuted(IViewModel viewModel, ICatelCommand command, object commandParameter)
        {
            OnViewModelCommandExecuted(viewModel, command, commandParameter);
        }

        internal void NotifyViewModelPropertyChanged(IViewModel viewModel, string propertyName)
        {
            OnViewModelPropertyChanged(viewModel, propertyName);
        }
        #endregion

        protected override void RaisePropertyChanged(object sender, AdvancedPropertyChangedEventArgs e)
        {
            if (DispatchPropertyChangedEvent)
                DispatcherHelper.Invoke(() => base.RaisePropertyChanged(sender, e));
            else
                base.RaisePropertyChanged(sender, e);
        }

        public override string ToString()
        {
            return $"{GetType().Name} ({UniqueIdentifier})";
        }

        /// <summary>The [Model], [ViewModelToModel] and command properties of a view model type.</summary>
        private sealed class ViewModelMetadata
        {
            private static readonly Dictionary<Type, ViewModelMetadata> s_Cache = new Dictionary<Type, ViewModelMetadata>();

            public static readonly ViewModelMetadata Empty = new ViewModelMetadata();

            public Dictionary<string, ModelAttribute> Models { get; } = new Dictionary<string, ModelAttribute>();

            public Dictionary<string, ViewModelToModelMapping> Mappings { get; } = new Dictionary<string, ViewModelToModelMapping>();

            public List<PropertyInfo> CommandProperties { get; } = new List<PropertyInfo>();

            public static ViewModelMetadata Get(Type type)
            {
                lock (s_Cache)
                {
                    ViewModelMetadata metadata;
                    if (!s_Cache.TryGetValue(type, out metadata))
                    {
                        metadata = Build(type);
                        s_Cache[type] = metadata;
                    }
                    return metadata;
                }
            }

            private static ViewModelMetadata Build(Type type)
            {
                var metadata = new ViewModelMetadata();
                var properties = new List<PropertyInfo>();
                for (var current = type; current != null && current != typeof(ViewModelBase); current = current.BaseType)
                    properties.AddRange(current.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

                foreach (var property in properties)
                {
                    var model = property.GetCustomAttribute<ModelAttribute>(true);
                    if (model != null && !metadata.Models.ContainsKey(property.Name))
                        metadata.Models.Add(property.Name, model);
                    if (typeof(ICatelCommand).IsAssignableFrom(property.PropertyType) && property.GetIndexParameters().Length == 0 && property.CanRead)
                        metadata.CommandProperties.Add(property);
                }

                foreach (var property in properties)
                {
                    var mapping = property.GetCustomAttribute<ViewModelToModelAttribute>(true);
                    if (mapping == null || metadata.Mappings.ContainsKey(property.Name))
                        continue;
                    string modelName = mapping.Model;
                    if (string.IsNullOrEmpty(modelName))
                    {
                        if (metadata.Models.Count == 0)
                            continue;
                        if (metadata.Models.Count != 1)
                            throw new InvalidOperationException($"[ViewModelToModel] on '{type.Name}.{property.Name}' names no model, and the view model has {metadata.Models.Count} models");
                        modelName = metadata.Models.Keys.First();
                    }
                    if (!metadata.Models.ContainsKey(modelName))
                        throw new InvalidOperationException($"[ViewModelToModel] on '{type.Name}.{property.Name}' names '{modelName}', which is not a [Model] property");
                    metadata.Mappings.Add(property.Name, new ViewModelToModelMapping(property.Name, modelName,
                        string.IsNullOrEmpty(mapping.Property) ? property.Name : mapping.Property));
                }
                return metadata;
            }
        }

        private sealed class ViewModelToModelMapping
        {
            public ViewModelToModelMapping(string viewModelPropertyName, string modelName, string modelPropertyName)
            {
                ViewModelPropertyName = viewModelPropertyName;
                ModelName = modelName;
                ModelPropertyName = modelPropertyName;
            }

            public string ViewModelPropertyName { get; }

            public string ModelName { get; }

            public string ModelPropertyName { get; }
        }
    }
}
