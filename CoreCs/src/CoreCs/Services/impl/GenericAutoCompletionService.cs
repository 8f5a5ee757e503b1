using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using CoreCs.Helpers;
using CoreCs.Tools.String;
using Diag = System.Diagnostics;

namespace CoreCs.Services.impl
{

    /// <summary>
    /// Сервис автодополнения для любого типа свойств
    /// </summary>
    public class GenericAutoCompletionService : IAutoCompletionService
    {
        #region IAutoCompletionService Members

        /// <summary>
        /// Gets the auto complete values.
        /// Предполагается, что свойство PropertyPath может закончится как простым типом string, так и как ComplexType
        /// </summary>
        /// <param name="Text">The text.</param>
        /// <param name="ItemsSource">The items source.</param>
        public IEnumerable<string> GetAutoCompleteValues(string PropertyName, string Text, IEnumerable ItemsSource)
        {
            IEnumerable<string> autoCompleteValues = null;
            var isTextEmpty = String.IsNullOrEmpty(Text);

            if (ItemsSource != null)
            {
                // Обрабатываем значение
                var values = ItemsSource.Cast<object>().Select(
                    item => Convert.ToString(PropertyDescriptorHelper.GetObjectFromPropertyPath(item, PropertyName)));

                autoCompleteValues = isTextEmpty ? values : values.Where(
                    element => element.ContainsIgnoreCase(Text));
            }

            return autoCompleteValues ?? new string[] {};
        }

        #endregion
    }
}
