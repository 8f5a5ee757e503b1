/*
 * Scans an assembly for Catel user controls and data windows and registers each one's view model
 * type with the view model locator, reading it from a single ViewModelTypeAttribute. View types
 * with zero or several such attributes are collected instead, unless they are abstract or one of
 * the listed base control types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using Catel.IoC;
using Catel.MVVM;
using Catel.Windows.Controls;
using CoreCs.Containers;
using LibCsBaseControls.Common;
using IWindow = Catel.Windows.DataWindow;
using IUserControl = Catel.Windows.Controls.UserControl;

namespace LibCsBaseControls
{
    public static class ViewModelTypeHelper
    {
        /// <summary>
        /// Base control types exempt from collection when they lack a single
        /// ViewModelTypeAttribute.
        /// </summary>
        static readonly List<Type> m_ExcludedViewModels = new List<Type>
        {
            typeof(GkUiElement),
            typeof(RegisterableGkControl),
            typeof(GkPopupContentControlBase),
            typeof(GkPopupContentControl),
            typeof(GkControl),
            typeof(GkScreenControl),
            typeof(GkEditableElement),
            typeof(GkGridPopupContentControl),
        };

        /// <summary>
        /// The locator comes from the global IoC instance, so IViewModelLocator must be resolvable
        /// before this runs.
        /// </summary>
        public static void RegisterViewModelTypeAttributes(Assembly AssemblyWithControls)
        {
            var viewModelLocator = IoC.Instance.ResolveType<IViewModelLocator>();

            var viewModelsWithoutAttributes = new List<Type>();

            var userControlType = typeof(IUserControl);
            var windowControlType = typeof(IWindow);

            foreach (var type in AssemblyWithControls.GetTypes())
            {
                // ReSharper disable once UseMethodIsInstanceOfType
                if (!userControlType.IsAssignableFrom(type) && !windowControlType.IsAssignableFrom(type))
                {
                    continue;
                }

                // Passing false reads only attributes declared directly on the type, so a derived
                // view does not take its base's mapping.
                var viewModelTypeAttributes = type.GetCustomAttributes(typeof(ViewModelTypeAttribute), false).ToList();
                // Exactly one attribute is required; a concrete view with none is recorded and
                // skipped.
                if (viewModelTypeAttributes.Count != 1)
                {
                    if (!m_ExcludedViewModels.Contains(type) && !type.IsAbstract)
                    {
                        viewModelsWithoutAttributes.Add(type);
                    }

                    continue;
                }

                var viewModelTypeAttribute = viewModelTypeAttributes[0] as ViewModelTypeAttribute;
                if (viewModelTypeAttribute == null)
                {
                    continue;
                }

                var viewModelType = viewModelTypeAttribute.ViewModelType;
                // Maps the view type to the attribute's view model type in the locator.
                viewModelLocator.Register(type, viewModelType);
            }

            if (viewModelsWithoutAttributes.Count > 0)
            {

                string viewModels = string.Join("\n", viewModelsWithoutAttributes);
            }
        }
    }
}
