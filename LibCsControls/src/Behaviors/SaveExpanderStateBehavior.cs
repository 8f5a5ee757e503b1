/*
 * Remembers whether expanders were open or closed and restores that state when they load again. On
 * load, each SaveExpanderStateBehavior looks up its Key in an IExpanderStateStorage and applies
 * any stored value. It then writes IsExpanded back on every Expanded or Collapsed event. Expanders
 * that use one storage and equal Keys share one remembered state, which
 * GenericExpanderStateStorage keeps in a dictionary for as long as the storage object lives.
 */
namespace LibCsControls.Behaviors
{
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;

    using Catel.Windows.Interactivity;



    /// <summary>
    /// Expanded state stored by key; null reads as nothing stored.
    /// </summary>
    public interface IExpanderStateStorage
    {
        bool? this[object Key]
        {
            get;
            set;
        }
    }

    /// <summary>
    /// A null Key is never stored and always reads as null, and a key that was never set also reads
    /// as null. Keys use the dictionary's default equality, so two equal strings find the same
    /// entry.
    /// </summary>
    public class GenericExpanderStateStorage : IExpanderStateStorage
    {
        private readonly Dictionary<object, bool?> m_StateStorage = new Dictionary<object, bool?>();

        public bool? this[object Key]
        {
            get
            {
                bool?
                value = default(bool?);

                if (Key == null)
                {
                    return value;
                }

                // On a miss, TryGetValue sets value to its default, which is null here.
                m_StateStorage.TryGetValue(Key, out value);
                return value;
            }
            set
            {
                if (Key == null)
                {
                    return;
                }

                m_StateStorage[Key] = value;
            }
        }
    }

    public class SaveExpanderStateBehavior : BehaviorBase<Expander>
    {
        public static readonly DependencyProperty
        ExpanderStateStorageProperty = DependencyProperty.Register("ExpanderStateStorage",
            typeof(IExpanderStateStorage), typeof(SaveExpanderStateBehavior),
            new PropertyMetadata(null));

        public static readonly DependencyProperty
        KeyProperty = DependencyProperty.Register("Key",
            typeof(object), typeof(SaveExpanderStateBehavior),
            new PropertyMetadata(null));

        public IExpanderStateStorage ExpanderStateStorage
        {
            get
            {
                return (IExpanderStateStorage) GetValue(ExpanderStateStorageProperty);
            }
            set
            {
                SetValue(ExpanderStateStorageProperty, value);
            }
        }

        public object Key
        {
            get
            {
                return GetValue(KeyProperty);
            }
            set
            {
                SetValue(KeyProperty, value);
            }
        }

        /// <summary>
        /// The stored value is applied before the handlers are attached, so restoring it does not
        /// write back into the storage. Without a storage, the expander keeps its XAML value;
        /// changes are still handled but not saved.
        /// </summary>
        protected override void OnAssociatedObjectLoaded()
        {
            base.OnAssociatedObjectLoaded();

            if (ExpanderStateStorage != null)
            {
                bool?
                isExpanded = ExpanderStateStorage[Key];

                // No value means this key was never saved, so the expander keeps its own
                // IsExpanded.
                if (isExpanded.HasValue)
                {
                    AssociatedObject.IsExpanded = isExpanded.Value;
                }
            }

            AssociatedObject.Expanded += AssociatedObjectOnExpanded;
            AssociatedObject.Collapsed += AssociatedObjectOnCollapsed;
        }

        /// <summary>
        /// Handlers detach on unload and reattach on the next load, where the state is restored
        /// again.
        /// </summary>
        protected override void OnAssociatedObjectUnloaded()
        {
            AssociatedObject.Expanded -= AssociatedObjectOnExpanded;
            AssociatedObject.Collapsed -= AssociatedObjectOnCollapsed;
            base.OnAssociatedObjectUnloaded();
        }

        private void AssociatedObjectOnCollapsed(object Sender, RoutedEventArgs Args)
        {
            SetIsExpanded();
        }

        private void AssociatedObjectOnExpanded(object Sender, RoutedEventArgs EventArgs)
        {
            SetIsExpanded();
        }

        private void SetIsExpanded()
        {
            if (ExpanderStateStorage == null)
            {
                return;
            }

            ExpanderStateStorage[Key] = AssociatedObject.IsExpanded;
        }
    }
}
