// Stand-in for Catel (Catel.MVVM): attributes that map view model properties to models and views.
using System;

namespace Catel.MVVM
{
    /// <summary>Marks a view model property that holds a model.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ModelAttribute : Attribute
    {
        public ModelAttribute()
        {
            SupportIEditableObject = true;
        }

        /// <summary>When true, BeginEdit is called on the model when it is set, and EndEdit when the view model closes.</summary>
        public bool SupportIEditableObject { get; set; }
    }

    /// <summary>
    /// Maps a view model property, both ways, onto a property of a model: the model and the
    /// property name default to the only model of the view model and to the property's own name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ViewModelToModelAttribute : Attribute
    {
        public ViewModelToModelAttribute(string model = "", string property = "")
        {
            Model = model ?? string.Empty;
            Property = property ?? string.Empty;
        }

        public string Model { get; }

        public string Property { get; }
    }

    /// <summary>Makes the view model receive property changes and executed commands of view models of the given type.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class InterestedInAttribute : Attribute
    {
        public InterestedInAttribute(Type viewModelType)
        {
            ViewModelType = viewModelType;
        }

        public Type ViewModelType { get; }
    }

    public class ViewModelClosedEventArgs : EventArgs
    {
        public ViewModelClosedEventArgs(IViewModel viewModel, bool? result)
        {
            ViewModel = viewModel;
            Result = result;
        }

        public IViewModel ViewModel { get; }

        public bool? Result { get; }
    }
}

namespace Catel.MVVM.Views
{
    public enum ViewToViewModelMappingType
    {
        /// <summary>The view's value is written into the view model when it is attached and on each change.</summary>
        ViewToViewModel
    }

    /// <summary>
    /// Maps a dependency property of a view onto a property (by default of the same name) of its
    /// view model.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ViewToViewModelAttribute : Attribute
    {
        public ViewToViewModelAttribute(string viewModelPropertyName = "")
        {
            ViewModelPropertyName = viewModelPropertyName ?? string.Empty;
            MappingType = ViewToViewModelMappingType.ViewToViewModel;
        }

        public string ViewModelPropertyName { get; }

        public ViewToViewModelMappingType MappingType { get; set; }
    }
}
