using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Media;

namespace LibCsBaseControls.Helpers.VisualTreeHelper
{
    public partial interface IVisualTreeHelper
    {
        /// <summary>
        /// Performs iteration by all visual parents of the element
        /// with specified name and calls delegate for every parent.
        /// </summary>
        /// <param name="Element">Target element.</param>
        /// <param name="Action">Operation to be performed.</param>
        /// <param name="BreakCondition">Condition to break.</param>
        /// <param name="ChildName">Parent name.</param>
        void ForEachVisualParent(DependencyObject Element, Action<FrameworkElement> Action, Predicate<FrameworkElement> BreakCondition, string ChildName = null);

        /// <summary>
        /// Performs iteration by all visual parents of the element
        /// by filter to allow choose the parent element can be selected.
        /// </summary>
        /// <param name="Element">Target element.</param>
        /// <param name="Filter">Search filter.</param>
        /// <param name="BreakCondition">Condition to break.</param>
        /// <param name="Action">Operation to be performed.</param>
        void ForEachVisualParent(DependencyObject Element, Predicate<FrameworkElement> Filter, Predicate<FrameworkElement> BreakCondition, Action<FrameworkElement> Action);

        /// <summary>
        /// Performs iteration by all visual parents of the element
        /// with specified type and calls delegate for every parent.
        /// </summary>
        /// <typeparam name="T">parent type.</typeparam>
        /// <param name="Element">Target element.</param>
        /// <param name="Action">Operation to be performed.</param>
        /// <param name="BreakCondition">Condition to break.</param>
        /// <param name="ChildName">Parent name.</param>
        [SuppressMessage("ReSharper", "TypeParameterCanBeVariant")]
        void ForEachVisualParent<T>(DependencyObject Element, Action<T> Action, Predicate<T> BreakCondition, string ChildName = null) where T : class;

        /// <summary>
        /// Performs iteration by all visual parents of the element
        /// by filter to allow choose the parent element can be selected.
        /// </summary>
        /// <typeparam name="T">Parent type.</typeparam>
        /// <param name="Element">Target element.</param>
        /// <param name="Filter">Search filter.</param>
        /// <param name="BreakCondition">Condition to break.</param>
        /// <param name="Action">Operation to be performed.</param>
        [SuppressMessage("ReSharper", "TypeParameterCanBeVariant")]
        void ForEachVisualParent<T>(DependencyObject Element, Predicate<T> Filter, Predicate<T> BreakCondition, Action<T> Action) where T : class;
    }
}
