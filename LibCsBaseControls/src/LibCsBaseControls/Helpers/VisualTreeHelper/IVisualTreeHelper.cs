using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using LibCsBaseControls.Common;

namespace LibCsBaseControls.Helpers.VisualTreeHelper
{
    public partial interface IVisualTreeHelper
    {
        /// <summary>
        /// Performs search of visual child by name.
        /// </summary>
        /// <param name="Element">Target element.</param>
        /// <param name="ChildName">Child name.</param>
        /// <returns>Visual child element or null.</returns>
        FrameworkElement FindVisualChild(DependencyObject Element, string ChildName = null);

        /// <summary>
        /// Performs search of visual child by filter condition.
        /// </summary>
        /// <param name="Element">Target element.</param>
        /// <param name="Filter">Search filter.</param>
        /// <returns>Visual child element or null.</returns>
        FrameworkElement FindVisualChild(DependencyObject Element, Predicate<FrameworkElement> Filter);

        /// <summary>
        /// Performs search of visual child by name.
        /// </summary>
        /// <typeparam name="T">Child type.</typeparam>
        /// <param name="Element">Target element.</param>
        /// <param name="ChildName">Child name.</param>
        /// <returns>Visual child element or null.</returns>
        [SuppressMessage("ReSharper", "TypeParameterCanBeVariant")]
        T FindVisualChild<T>(DependencyObject Element, string ChildName = null) where T : class;

        /// <summary>
        /// Performs search of visual child by filter condition.
        /// </summary>
        /// <typeparam name="T">Child type.</typeparam>
        /// <param name="Element">Target element.</param>
        /// <param name="Filter">Search filter.</param>
        /// <returns>Visual child element or null.</returns>
        [SuppressMessage("ReSharper", "TypeParameterCanBeVariant")]
        T FindVisualChild<T>(DependencyObject Element, Predicate<T> Filter) where T : class;

        /// <summary>
        /// Performs search of visual parent by name.
        /// </summary>
        /// <param name="Element">Target element.</param>
        /// <param name="ParentName">Parent name.</param>
        /// <returns>Visual parent element or null.</returns>
        FrameworkElement FindVisualParent(DependencyObject Element, string ParentName = null);

        /// <summary>
        /// Performs search of visual parent by filter condition.
        /// </summary>
        /// <param name="Element">Target element.</param>
        /// <param name="Filter">Search filter.</param>
        /// <returns>Visual parent element or null.</returns>
        FrameworkElement FindVisualParent(DependencyObject Element, Predicate<FrameworkElement> Filter);

        /// <summary>
        /// Performs search of visual parent by name.
        /// </summary>
        /// <typeparam name="T">Parent type.</typeparam>
        /// <param name="Element">Target element.</param>
        /// <param name="ParentName">Parent name.</param>
        /// <returns>Visual parent element or null.</returns>
        [SuppressMessage("ReSharper", "TypeParameterCanBeVariant")]
        T FindVisualParent<T>(DependencyObject Element, string ParentName = null) where T : class;

        /// <summary>
        /// Performs search of visual parent by filter condition.
        /// </summary>
        /// <typeparam name="T">Parent type.</typeparam>
        /// <param name="Element">Target element.</param>
        /// <param name="Filter">Search filter.</param>
        /// <returns>Visual parent element or null.</returns>
        [SuppressMessage("ReSharper", "TypeParameterCanBeVariant")]
        T FindVisualParent<T>(DependencyObject Element, Predicate<T> Filter) where T : class;

        /// <summary>
        /// Performs iteration by all visual children of the element
        /// with specified name and calls delegate for every element.
        /// </summary>
        /// <param name="Element">Target element.</param>
        /// <param name="Action">Operation to be performed.</param>
        /// <param name="ChildName">Child name.</param>
        void ForEachVisualChild(DependencyObject Element, Action<FrameworkElement> Action, string ChildName = null);

        /// <summary>
        /// Performs iteration by all visual children of the element
        /// by filter to allow choose the child element can be selected.
        /// </summary>
        /// <param name="Element">Target element.</param>
        /// <param name="Filter">Search filter.</param>
        /// <param name="Action">Operation to be performed.</param>
        void ForEachVisualChild(DependencyObject Element, Predicate<FrameworkElement> Filter, Action<FrameworkElement> Action);

        /// <summary>
        /// Performs iteration by all visual children of the element
        /// with specified type and calls delegate for every element.
        /// </summary>
        /// <typeparam name="T">Child type.</typeparam>
        /// <param name="Element">Target element.</param>
        /// <param name="Action">Operation to be performed.</param>
        /// <param name="ChildName">Child name.</param>
        [SuppressMessage("ReSharper", "TypeParameterCanBeVariant")]
        void ForEachVisualChild<T>(DependencyObject Element, Action<T> Action, string ChildName = null) where T : class;

        /// <summary>
        /// Performs iteration by all visual children of the element
        /// by filter to allow choose the child element can be selected.
        /// </summary>
        /// <typeparam name="T">Child type.</typeparam>
        /// <param name="Element">Target element.</param>
        /// <param name="Filter">Search filter.</param>
        /// <param name="Action">Operation to be performed.</param>
        [SuppressMessage("ReSharper", "TypeParameterCanBeVariant")]
        void ForEachVisualChild<T>(DependencyObject Element, Predicate<T> Filter, Action<T> Action) where T : class;

        /// <summary>
        /// Gets list of visual children of the element
        /// with specified name.
        /// </summary>
        /// <param name="Element">Target element.</param>
        /// <param name="ChildName">Child name.</param>
        IEnumerable<FrameworkElement> FindVisualChildrens(DependencyObject Element, string ChildName = null);

        /// <summary>
        /// Gets list of visual children of the element
        /// by filter to allow choose the child element can be selected.
        /// </summary>
        /// <param name="Element">Target element.</param>
        /// <param name="Filter">Search filter.</param>
        IEnumerable<FrameworkElement> FindVisualChildrens(DependencyObject Element, Predicate<FrameworkElement> Filter);

        /// <summary>
        /// Gets list of visual children of the element
        /// with specified type.
        /// </summary>
        /// <typeparam name="T">Child type.</typeparam>
        /// <param name="Element">Target element.</param>
        /// <param name="ChildName">Child name.</param>
        [SuppressMessage("ReSharper", "TypeParameterCanBeVariant")]
        IEnumerable<T> FindVisualChildrens<T>(DependencyObject Element, string ChildName = null) where T : class;

        /// <summary>
        /// Gets list of visual children of the element
        /// by filter to allow choose the child element can be selected.
        /// </summary>
        /// <typeparam name="T">Child type.</typeparam>
        /// <param name="Element">Target element.</param>
        /// <param name="Filter">Search filter.</param>
        [SuppressMessage("ReSharper", "TypeParameterCanBeVariant")]
        IEnumerable<T> FindVisualChildrens<T>(DependencyObject Element, Predicate<T> Filter) where T : class;

        /// <summary>
        /// Performs search of visual parent by type in Quanotia ui elements hierarchy.
        /// </summary>
        /// <typeparam name="T">Parent type.</typeparam>
        /// <param name="Element">Target element.</param>
        /// <returns>Visual parent element or null.</returns>
        T GkGetParent<T>(IGkUiElement Element) where T : class;

        /// <summary>
        /// Performs search of children in Quanotia ui elements hierarchy.
        /// </summary>
        /// <typeparam name="T">Type of element to find.</typeparam>
        /// <param name="Parent">Target parent element.</param>
        /// <returns>Collection of found childrens.</returns>
        IEnumerable<T> GkFindChildrens<T>(IGkUiElement Parent) where T : class;
    }
}
