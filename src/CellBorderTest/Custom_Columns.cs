/*
 * A grid column whose cells show one entry of a GridItem's Columns list, picked by ColumnIndex: a
 * TextBlock while displaying and a TextBox while editing.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace CellBorderTest
{
    public class CustomColumn : GridViewBoundColumnBase
    {
        private int _columnIndex;

        public int ColumnIndex
        {
            get { return this._columnIndex; }
            set { this._columnIndex = value; }
        }

        public override FrameworkElement CreateCellElement(GridViewCell cell, object dataItem)
        {
            // With no cell, falls back to the base column's element; otherwise dataItem must be a
            // GridItem whose Columns list has more than ColumnIndex entries, or the cast or
            // indexer throws.
            if (cell == null)
                return base.CreateCellElement(cell, dataItem);

            return
                new TextBlock
                {
                    Text = ((GridItem)dataItem).Columns[this.ColumnIndex]
                };

        }

        public override FrameworkElement CreateCellEditElement(GridViewCell cell, object dataItem)
        {
            if (cell == null)
                return base.CreateCellEditElement(cell, dataItem);

            return
                new TextBox
                {
                    Text = ((GridItem)dataItem).Columns[this.ColumnIndex]
                };
        }
    }
}
