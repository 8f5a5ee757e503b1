using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using LibCsBaseControls.Helpers.VisualTreeHelper;

namespace LibCsBaseControls.Helpers
{
    /// <summary>
    /// Хелпер для ContentControl-а
    /// </summary>
    public static class ContentControlHelper
    {
        /// <summary>
        /// Получает контент для обычного ContentControl-а
        /// </summary>
        /// <param name="Control">Контрол.</param>
        /// <param name="OnContainersGenerated">Действие, которое нужно выполнить, когда контейнеры будут сгенерированы.</param>
        /// <param name="NotYetGenerated">Признак того, что контейнер еще не сгенерирован</param>
        /// <returns>Контент контрола</returns>
        public static FrameworkElement GetContentControlContent(ContentControl Control, System.Action<ContentControl> OnContainersGenerated, out bool NotYetGenerated)
        {
            var content = CheckContentControlLoaded(Control, OnContainersGenerated, out NotYetGenerated);
            if (content == null || NotYetGenerated)
            {
                return content;
            }

            return UnwindCommon(content);
        }

        /// <summary>
        /// Получает контент для ячейки DataGrid
        /// </summary>
        /// <param name="Control">Контрол.</param>
        /// <param name="OnContainersGenerated">Действие, которое нужно выполнить, когда контейнеры будут сгенерированы.</param>
        /// <param name="NotYetGenerated">Признак того, что контейнер еще не сгенерирован</param>
        /// <returns>Контент контрола</returns>
        public static FrameworkElement GetDataGridCellContent(this DataGridCell Control, System.Action<ContentControl> OnContainersGenerated, out bool NotYetGenerated)
        {
            var content = CheckContentControlLoaded(Control, OnContainersGenerated, out NotYetGenerated);
            if (content == null || NotYetGenerated)
            {
                return content;
            }

            return UnwindCell(Control);
        }

        /// <summary>
        /// Проверяет, загружен ли ContentControl
        /// </summary>
        /// <param name="Control">Контрол.</param>
        /// <param name="OnContainersGenerated">Действие, которое нужно выполнить, когда контейнеры будут сгенерированы.</param>
        /// <param name="NotYetGenerated">Признак того, что контейнер еще не сгенерирован</param>
        /// <returns>Контрол или null, если контрол не задан</returns>
        private static ContentControl CheckContentControlLoaded(ContentControl Control, System.Action<ContentControl> OnContainersGenerated, out bool NotYetGenerated)
        {
            NotYetGenerated = false;
            if (Control == null)
            {
                return null;
            }

            var itemsControl = ItemsControl.ItemsControlFromItemContainer(Control);
            if ((itemsControl != null) && 
                itemsControl.ItemContainerGenerator.Status != GeneratorStatus.ContainersGenerated)
            {
                if (OnContainersGenerated != null)
                {
                    EventHandler handler = null; 
                    handler = (Sender, Args) =>
                    {
                        if (itemsControl.ItemContainerGenerator.Status != GeneratorStatus.ContainersGenerated)
                        {
                            return;
                        }
                        OnContainersGenerated(Control);
                        itemsControl.ItemContainerGenerator.StatusChanged -= handler;
                    };
                    itemsControl.ItemContainerGenerator.StatusChanged += handler;
                }

                NotYetGenerated = true;
            }

            return Control;
        }

        /// <summary>
        /// Получает контрол для DataGridCell
        /// </summary>
        /// <param name="Control"> The baseControl. </param>
        /// <returns> The content baseControl. </returns>
        private static FrameworkElement UnwindCell(DataGridCell Control)
        {
            var logicalChild = UiHelper.FindLogicalChild(Control);
            if (logicalChild != null)
            {
                var visualChild = UiHelper.FindVisualChild(logicalChild);
                if (visualChild is IDynamicCellHolder)
                {
                    return UiHelper.FindVisualChild(UiHelper.FindVisualChild(visualChild));
                }
                if (visualChild != null)
                {
                    return visualChild;
                }
                return logicalChild;
            }

            return Control;
        }

        /// <summary>
        /// Получает контрол для обычного ContentControl-а
        /// </summary>
        /// <param name="Control"> Контрол. </param>
        /// <returns> Контрол. </returns>
        private static FrameworkElement UnwindCommon(ContentControl Control)
        {
            var contentPresenter = UiHelper.FindVisualChild<ContentPresenter>(Control);
       
            FrameworkElement result;
            if (contentPresenter != null)
            {
                result = UiHelper.FindVisualChild(contentPresenter);
                if (result != null)
                {
                    return result;
                }
            }

            if (Control.Content is FrameworkElement)
            {
                return (FrameworkElement)(Control.Content);
            }

            return Control;
        }
    }
}
