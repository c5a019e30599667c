using System.Windows.Controls;
using System.ComponentModel;
using System.Windows.Interactivity;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Collections.Generic;

namespace ErrorReporting.Behaviors
{
    /// <summary>
    /// Sorts a ListView by the member name attached to the clicked column header. Repeated clicks
    /// on the same header alternate the direction.
    /// </summary>
    public class ItemsControlSortBehavior : Behavior<ListView>
    {
        /// <summary>
        /// Register the attached property, adding it to UIElements used to handle sorting in the ListView.
        /// </summary>
        public static readonly DependencyProperty SortMemberNameProperty =
            DependencyProperty.RegisterAttached("SortMemberName", typeof(string),
            typeof(ItemsControlSortBehavior), new FrameworkPropertyMetadata(SortMemberNameChanged));
        /// <summary>
        /// Tracks GridViewColumnHeaders and their bindings to sorted properties.
        /// </summary>
        private static Dictionary<GridViewColumnHeader, string> _ColumnBindings = new Dictionary<GridViewColumnHeader, string>();
        /// <summary>
        /// Tracks UIElements and their bound properties for sorting, setting, and adding when new elements are marked.
        /// </summary>
        private static void SortMemberNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The dictionary is static, so it is shared by every ListView and entries are never
            // removed here. This must be set only on GridViewColumnHeader, because any other
            // element gives a null key and Dictionary rejects it.
            if (ColumnBindings.ContainsKey((d as GridViewColumnHeader)))
                ColumnBindings[(d as GridViewColumnHeader)] = e.NewValue as string;
            else
                ColumnBindings.Add((d as GridViewColumnHeader), e.NewValue as string);
        }

        /// <summary>
        /// Class accessor for the private _ColumnBindings object.
        /// </summary>
        public static Dictionary<GridViewColumnHeader, string> ColumnBindings { get => _ColumnBindings; private set => _ColumnBindings = value; }

        /// <summary>
        /// Class setter for the SortMemberNameProperty, setting and adding to the Dictionary object appropriately.
        /// </summary>
        public static void SetSortMemberName(UIElement element, string value)
        {
            // Any element other than a GridViewColumnHeader makes this cast throw
            // InvalidCastException.
            if (!ColumnBindings.ContainsKey((GridViewColumnHeader)element))
                ColumnBindings.Add((GridViewColumnHeader)element, value);

            ColumnBindings[((GridViewColumnHeader)element)] = value;
        }

        /// <summary>
        /// Class accessor for a member name given the element it's bound to.
        /// </summary>
        public static string GetSortMemberName(GridViewColumnHeader element)
        {
            // Throws KeyNotFoundException for a header that has no member name set.
            return ColumnBindings[element];
        }

        /// <summary>
        /// Hooks a click eventHandler to the associated behavior object to support two-way sorting
        /// </summary>
        protected override void OnAttached()
        {
            // Registered on the ListView so that Click events bubbling up from its column headers
            // reach this handler.
            base.AssociatedObject.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler(OnColumnHeaderClicked));
        }

        /// <summary>
        /// Removes click eventHandler from associated behavior.
        /// </summary>
        protected override void OnDetaching()
        {
            // A new delegate to the same method compares equal, so this removes the handler added
            // in OnAttached.
            base.AssociatedObject.RemoveHandler(ButtonBase.ClickEvent, new RoutedEventHandler(OnColumnHeaderClicked));
        }

        /// <summary>
        /// Called when the ListView has a ColumnHeader clicked.  Causes the Items to be sorted based on the header's SortMemberName binding, in order ascending or descending.
        /// </summary>
        private void OnColumnHeaderClicked(object sender, RoutedEventArgs e)
        {
            ListView source = sender as ListView;

            // Clicks bubbling from other buttons are ignored, and only column headers sort.
            if (!(e.OriginalSource is GridViewColumnHeader)) return;
            if (source == null) return;
            var columnHeader = e.OriginalSource as GridViewColumnHeader;
            if (!ColumnBindings.ContainsKey(columnHeader)) return;

            ListSortDirection direction = ListSortDirection.Ascending;
            string SortBinding = string.Empty;

            // A "^|" prefix records that the last sort was ascending. "Name" sorts ascending and
            // is stored as "^|Name". The next click sorts descending and stores "Name" again.
            if (ColumnBindings[columnHeader].StartsWith("^|"))
            {
                direction = ListSortDirection.Descending;
                SortBinding = ColumnBindings[columnHeader].Remove(0, 2);
                ColumnBindings[columnHeader] = SortBinding;
            }
            else
            {
                direction = ListSortDirection.Ascending;
                SortBinding = ColumnBindings[columnHeader];
                ColumnBindings[columnHeader] = ColumnBindings[columnHeader].Insert(0, "^|");
            }

            var SortDescription = (new SortDescription(SortBinding, direction));
            // SortDescription equality compares both the member name and the direction.
            if (source.Items.SortDescriptions.Contains(SortDescription))
                source.Items.SortDescriptions.Remove(SortDescription);
            // Index 1 keeps any description at index 0 as the primary sort. At least one
            // description must already exist, because inserting at index 1 into an empty
            // collection throws.
            source.Items.SortDescriptions.Insert(1, SortDescription);
        }
    }
}
