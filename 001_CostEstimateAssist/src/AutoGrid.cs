using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace CostEstimateAssist
{
    /// <summary>
    /// Places each child added to Children in the next free cell, left to right and then top to
    /// bottom. A new Auto row is added whenever the columns run out. Only Grid.Column set on a
    /// child is honoured; Grid.Row is always overwritten.
    /// </summary>
    public class AutoGrid : Grid
    {
        /// <summary>
        /// Default of 2 columns. Changing it, or ColumnWidths, rebuilds the columns and re-places
        /// every child.
        /// </summary>
        public static DependencyProperty ColumnCountProperty =
            DependencyProperty.Register("ColumnCount", typeof(int), typeof(AutoGrid), new PropertyMetadata(2));

        public int ColumnCount
        {
            get => (int)GetValue(ColumnCountProperty);
            set => SetValue(ColumnCountProperty, value);
        }

        /// <summary>
        /// Comma-separated GridLength strings, such as "Auto, 100, 2*". Columns beyond the listed
        /// ones are filled in by ColumnWidthList.
        /// </summary>
        public static DependencyProperty ColumnWidthsProperty =
            DependencyProperty.Register("ColumnWidths", typeof(string), typeof(AutoGrid));

        public string ColumnWidths
        {
            get => (string)GetValue(ColumnWidthsProperty);
            set => SetValue(ColumnWidthsProperty, value);
        }


        public AutoGrid()
        {
            CreateColumns();
            Loaded += AutoGridLoaded;
        }

        /// <summary>
        /// Re-checks row sizing for every child once loaded, using the row each one was placed in.
        /// </summary>
        private void AutoGridLoaded(object sender, RoutedEventArgs e)
        {
            SetRowHeight();
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            if (e.Property == ColumnCountProperty || e.Property == ColumnWidthsProperty)
            {
                // CreateColumns also clears the rows, so the children are removed and added again
                // to run the placement in OnVisualChildrenChanged afresh. A child keeps its
                // earlier column if it still fits, because placement stored that column as a local
                // value.
                if (0 < Children.Count)
                {
                    // put children into array
                    var children = new UIElement[Children.Count];
                    Children.CopyTo(children, 0);

                    // clear children
                    Children.Clear();

                    // set rows/columns
                    CreateColumns();

                    // put children back in
                    foreach (var child in children)
                    {
                        Children.Add(child);
                    }
                }
                else
                {
                    // set rows/columns
                    CreateColumns();
                }
            }
        }

        protected override void OnVisualChildrenChanged(DependencyObject visualAdded, DependencyObject visualRemoved)
        {
            base.OnVisualChildrenChanged(visualAdded, visualRemoved);

            // The new child is already the last entry in Children here, so AvailableRow and
            // AvailableColumn look at the child before it.
            if (null != visualAdded)
            {
                var row = AvailableRow();
                var column = AvailableColumn();

                // check if we are at the end of our columns
                if (ColumnDefinitions.Count <= column)
                {
                    column = 0;
                    ++row;
                }

                // check if we are at the end of our rows
                if (RowDefinitions.Count <= row)
                {
                    AddRow();
                }

                var setColumn = visualAdded.ReadLocalValue(Grid.ColumnProperty);
                if (WasSet(setColumn))
                {
                    // we've had the column set
                    // ASSUMPTION: if column doesn't fit in our available columns
                    // we just ignore it - we don't adjust the row
                    // so the calling code should ensure it fits within ColumnCount
                    var tryColumn = (int)setColumn;
                    if (0 <= tryColumn && tryColumn < ColumnDefinitions.Count)
                    {
                        column = tryColumn;
                    }
                }

                visualAdded.SetValue(Grid.ColumnProperty, column);
                visualAdded.SetValue(Grid.RowProperty, row);

                SetRowHeight(visualAdded, row);
            }
        }

        /// <summary>
        /// Switches the row to star sizing for a multi-line TextBox with no fixed Height and no
        /// line limits, and for GroupBox, DataGrid and TreeView. Rows are never switched back to
        /// Auto here.
        /// </summary>
        private void SetRowHeight(DependencyObject visualAdded, int row)
        {
            // If we have a textbox that doesn't have proper characteristics
            // set, we'll use star sizing for that texbox row.
            bool setStar = false;
            if (visualAdded is TextBox textBox)
            {
                if (textBox.AcceptsReturn
                    && !(0d < textBox.Height)
                    && 1 >= textBox.MinLines
                    && int.MaxValue <= textBox.MaxLines)
                {
                    setStar = true;
                }
            }
            else if (visualAdded is GroupBox || visualAdded is DataGrid || visualAdded is TreeView)
            {
                setStar = true;
            }

            if (setStar)
            {
                var rowDefinition = RowDefinitions[row];
                rowDefinition.Height = new GridLength(1, GridUnitType.Star);
            }
        }

        private void SetRowHeight()
        {
            foreach (UIElement item in Children)
            {
                SetRowHeight(item, (int)item.GetValue(Grid.RowProperty));
            }
        }

        /// <summary>
        /// ReadLocalValue returns UnsetValue when no local value was set, so attached values
        /// inherited or styled are not counted.
        /// </summary>
        private bool WasSet(object obj)
        {
            return obj != null && obj != DependencyProperty.UnsetValue;
        }

        /// <summary>
        /// Uses index Count - 2 because the child being placed is already at Count - 1. The result
        /// can equal ColumnDefinitions.Count, and the caller then wraps to the next row.
        /// </summary>
        private int AvailableColumn()
        {
            // if there are no children, then start at the first row/column
            // if there are children, then start at the index of the last child
            var childIndex = Children.Count - 2;
            if (0 <= childIndex)
            {
                var child = Children[childIndex];

                var setColumn = child.ReadLocalValue(Grid.ColumnProperty);
                var setColumnSpan = child.ReadLocalValue(Grid.ColumnSpanProperty);
                var column = WasSet(setColumn) ? (int)setColumn : 0;
                var columnSpan = WasSet(setColumnSpan) ? (int)setColumnSpan : 1;
                return column + columnSpan;
            }
            return 0;
        }

        private int AvailableRow()
        {
            var childIndex = Children.Count - 2;
            if (0 <= childIndex)
            {
                var setRow = Children[childIndex].ReadLocalValue(Grid.RowProperty);
                if (WasSet(setRow))
                {
                    return (int)setRow;
                }
            }
            return 0;
        }

        /// <summary>
        /// Rows are cleared too. They are created lazily by AddRow as children are placed.
        /// </summary>
        private void CreateColumns()
        {
            ColumnDefinitions.Clear();
            RowDefinitions.Clear();

            foreach (var length in ColumnWidthList())
            {
                var columnDefinition = new ColumnDefinition();
                columnDefinition.Width = length;
                ColumnDefinitions.Add(columnDefinition);
            }
        }

        private void AddRow()
        {
            var rowDefinition = new RowDefinition();
            rowDefinition.Height = GridLength.Auto;
            RowDefinitions.Add(rowDefinition);
        }

        /// <summary>
        /// The listed widths come first, then Auto columns, then one star column, up to
        /// ColumnCount. Example: "Auto, 100" with ColumnCount 4 gives Auto, 100, Auto, 1*. If more
        /// widths are listed than ColumnCount, all of them are used and none are added. An
        /// unparsable width throws from the converter.
        /// </summary>
        private IEnumerable<GridLength> ColumnWidthList()
        {
            var count = ColumnCount;
            var widths = ColumnWidths;
            if (!string.IsNullOrWhiteSpace(widths))
            {
                var converter = new GridLengthConverter();
                foreach (var width in widths
                    .Split(',')
                    .Where(str => !string.IsNullOrWhiteSpace(str))
                    .Select(str => str.Trim()))
                {
                    yield return (GridLength)converter.ConvertFromInvariantString(width);
                    --count;
                }
            }

            if (0 < count)
            {
                // Items without a sizing order will stack left-to-right and top-to-bottom in the cells of a Grid
                // in the order the items were added to the Grid's Children collection.
                for (var i = 1; i < count; ++i)
                {
                    yield return GridLength.Auto;
                }
                // Best match is to have the rightmost column be greedy
                yield return new GridLength(1, GridUnitType.Star);
            }
        }
    }
}
