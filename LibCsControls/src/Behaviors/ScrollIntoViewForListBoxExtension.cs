/*
 * Makes the ListBox scrolling wait for item containers. A selection made before the containers
 * exist is refused by AdditionalCondition and tried again when the generator reports
 * ContainersGenerated.
 */
namespace LibCsControls.Behaviors
{
    using System;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;

    public class ScrollIntoViewForListBoxExtension : ScrollIntoViewForListBox
    {
        protected override void OnAttached()
        {
            base.OnAttached();

            AssociatedObject.ItemContainerGenerator.StatusChanged += ItemContainerGeneratorOnStatusChanged;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();

            AssociatedObject.ItemContainerGenerator.StatusChanged -= ItemContainerGeneratorOnStatusChanged;
        }

        private void ItemContainerGeneratorOnStatusChanged(object Sender, EventArgs Args)
        {
            if (AssociatedObject.ItemContainerGenerator.Status == GeneratorStatus.ContainersGenerated)
            {
                Scroll(AssociatedObject);
            }
        }

        /// <summary>
        /// A refused call leaves m_LastSelected unchanged, so the later StatusChanged retry still
        /// sees the item as new and scrolls to it.
        /// </summary>
        protected override bool AdditionalCondition()
        {
            return AssociatedObject.ItemContainerGenerator.Status == GeneratorStatus.ContainersGenerated;
        }
    }
}
