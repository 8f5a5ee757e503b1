using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace LibCsBaseControls.Helpers.LogicalTreeHelper
{
    public interface ILogicalTreeHelper
    {
        /// <summary>
        /// Performs search of logical child by name.
        /// </summary>
        /// <param name="Element">Target element.</param>
        /// <param name="ChildName">Child name.</param>
        /// <returns>Logical child element or null.</returns>
        FrameworkElement FindLogicalChild(DependencyObject Element, string ChildName = null);

        /// <summary>
        /// Performs search of logical child by filter condition.
        /// </summary>
        /// <param name="Element">Target element.</param>
        /// <param name="Filter">Search filter.</param>
        /// <returns>Logical child element or null.</returns>
        FrameworkElement FindLogicalChild(DependencyObject Element, Predicate<FrameworkElement> Filter);

        /// <summary>
        /// Performs search of logical child by name.
        /// </summary>
        /// <typeparam name="T">Child type.</typeparam>
        /// <param name="Element">Target element.</param>
        /// <param name="ChildName">Child name.</param>
        /// <returns>Logical child element or null.</returns>
        [SuppressMessage("ReSharper", "TypeParameterCanBeVariant")]
        T FindLogicalChild<T>(DependencyObject Element, string ChildName = null) where T : class;

        /// <summary>
        /// Performs search of logical child by filter condition.
        /// </summary>
        /// <typeparam name="T">Child type.</typeparam>
        /// <param name="Element">Target element.</param>
        /// <param name="Filter">Search filter.</param>
        /// <returns>Logical child element or null.</returns>
        [SuppressMessage("ReSharper", "TypeParameterCanBeVariant")]
        T FindLogicalChild<T>(DependencyObject Element, Predicate<T> Filter) where T : class;

        /// <summary>
        /// Performs search of logical parent by name.
        /// </summary>
        /// <param name="Element">Target element.</param>
        /// <param name="ParentName">Parent name.</param>
        /// <returns>Logical parent element or null.</returns>
        FrameworkElement FindLogicalParent(DependencyObject Element, string ParentName = null);

        /// <summary>
        /// Performs search of logical parent by filter condition.
        /// </summary>
        /// <param name="Element">Target element.</param>
        /// <param name="Filter">Search filter.</param>
        /// <returns>Logical parent element or null.</returns>
        FrameworkElement FindLogicalParent(DependencyObject Element, Predicate<FrameworkElement> Filter);

        /// <summary>
        /// Performs search of logical parent by name.
        /// </summary>
        /// <typeparam name="T">Parent type.</typeparam>
        /// <param name="Element">Target element.</param>
        /// <param name="ParentName">Parent name.</param>
        /// <returns>Logical parent element or null.</returns>
        [SuppressMessage("ReSharper", "TypeParameterCanBeVariant")]
        T FindLogicalParent<T>(DependencyObject Element, string ParentName = null) where T : class;

        /// <summary>
        /// Performs search of logical parent by filter condition.
        /// </summary>
        /// <typeparam name="T">Parent type.</typeparam>
        /// <param name="Element">Target element.</param>
        /// <param name="Filter">Search filter.</param>
        /// <returns>Logical parent element or null.</returns>
        [SuppressMessage("ReSharper", "TypeParameterCanBeVariant")]
        T FindLogicalParent<T>(DependencyObject Element, Predicate<T> Filter) where T : class;

        /// <summary>
        /// Performs iteration by all logical children of the element
        /// with specified name and calls delegate for every element.
        /// </summary>
        /// <param name="Element">Target element.</param>
        /// <param name="Action">Operation to be performed.</param>
        /// <param name="ChildName">Child name.</param>
        void ForEachLogicalChild(DependencyObject Element, Action<FrameworkElement> Action, string ChildName = null);

        /// <summary>
        /// Performs iteration by all logical children of the element
        /// by filter to allow choose the child element can be selected.
        /// </summary>
        /// <param name="Element">Target element.</param>
        /// <param name="Filter">Search filter.</param>
        /// <param name="Action">Operation to be performed.</param>
        void ForEachLogicalChild(DependencyObject Element, Predicate<FrameworkElement> Filter, Action<FrameworkElement> Action);

        /// <summary>
        /// Performs iteration by all logical children of the element
        /// with specified type and calls delegate for every element.
        /// </summary>
        /// <typeparam name="T">Child type.</typeparam>
        /// <param name="Element">Target element.</param>
        /// <param name="Action">Operation to be performed.</param>
        /// <param name="ChildName">Child name.</param>
        [SuppressMessage("ReSharper", "TypeParameterCanBeVariant")]
        void ForEachLogicalChild<T>(DependencyObject Element, Action<T> Action, string ChildName = null) where T : class;

        /// <summary>
        /// Performs iteration by all logical children of the element
        /// by filter to allow choose the child element can be selected.
        /// </summary>
        /// <typeparam name="T">Child type.</typeparam>
        /// <param name="Element">Target element.</param>
        /// <param name="Filter">Search filter.</param>
        /// <param name="Action">Operation to be performed.</param>
        [SuppressMessage("ReSharper", "TypeParameterCanBeVariant")]
        void ForEachLogicalChild<T>(DependencyObject Element, Predicate<T> Filter, Action<T> Action) where T : class;

        /// <summary>
        /// Gets list of logical children of the element
        /// with specified name.
        /// </summary>
        /// <param name="Element">Target element.</param>
        /// <param name="ChildName">Child name.</param>
        IEnumerable<FrameworkElement> FindLogicalChildrens(DependencyObject Element, string ChildName = null);

        /// <summary>
        /// Gets list of logical children of the element
        /// by filter to allow choose the child element can be selected.
        /// </summary>
        /// <param name="Element">Target element.</param>
        /// <param name="Filter">Search filter.</param>
        IEnumerable<FrameworkElement> FindLogicalChildrens(DependencyObject Element, Predicate<FrameworkElement> Filter);

        /// <summary>
        /// Gets list of logical children of the element
        /// with specified type.
        /// </summary>
        /// <typeparam name="T">Child type.</typeparam>
        /// <param name="Element">Target element.</param>
        /// <param name="ChildName">Child name.</param>
        [SuppressMessage("ReSharper", "TypeParameterCanBeVariant")]
        IEnumerable<T> FindLogicalChildrens<T>(DependencyObject Element, string ChildName = null) where T : class;

        /// <summary>
        /// Gets list of logical children of the element
        /// by filter to allow choose the child element can be selected.
        /// </summary>
        /// <typeparam name="T">Child type.</typeparam>
        /// <param name="Element">Target element.</param>
        /// <param name="Filter">Search filter.</param>
        [SuppressMessage("ReSharper", "TypeParameterCanBeVariant")]
        IEnumerable<T> FindLogicalChildrens<T>(DependencyObject Element, Predicate<T> Filter) where T : class;
    }
}
