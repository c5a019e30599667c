using System.Collections.Specialized;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interactivity;

namespace ErrorReporting.Behaviors
{
    /// <summary>
    /// Sets each column of the GridView to the minimum size necessary to display its contents.  Should be used for tables of text content.
    /// </summary>
    public class GridViewColumnSizeToContentBehavior : Behavior<ListView>
    {
        /// <summary>
        /// Hooks every time an item is added to the GridView, and updates the column widths automatically.
        /// </summary>
        protected override void OnAttached()
        {
            base.AssociatedObject.ItemContainerGenerator.ItemsChanged += ItemContainerGenerator_ItemsChanged;
        }

        private void ItemContainerGenerator_ItemsChanged(object sender, ItemsChangedEventArgs e)
        {
            // Only additions trigger a resize, so removing items leaves the columns at their
            // current widths.
            if (e.Action == NotifyCollectionChangedAction.Add) UpdateColumns();
        }

        /// <summary>
        /// Sets each column's Width to 1 and then clears it so the width is recalculated from the content.
        /// </summary>
        private void UpdateColumns()
        {
            // Skips when nothing is attached or there is no view.
            if (((GridView)this.AssociatedObject?.View)?.Columns == null) return;
            foreach (var column in ((GridView)(this.AssociatedObject.View)).Columns)
            {
                // Setting a fixed width and then clearing it makes the column measure its content
                // again. An auto-width column otherwise keeps the width it first measured.
                column.Width = 1;
                column.ClearValue(GridViewColumn.WidthProperty);
            }
        }

        /// <summary>
        /// Removes associated behavior handler.
        /// </summary>
        protected override void OnDetaching()
        {
            base.AssociatedObject.ItemContainerGenerator.ItemsChanged -= ItemContainerGenerator_ItemsChanged;
        }
    }
}
