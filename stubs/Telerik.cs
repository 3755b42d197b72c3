// A small replacement for Telerik's RadGridView for Silverlight: the grid, its columns, cells and style selector, as the app's files call them.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace Telerik.Windows.Controls
{
    public class StyleSelector
    {
        public virtual Style SelectStyle(object item, DependencyObject container)
        {
            return null;
        }
    }

    public class GridViewBoundColumnBase
    {
        public double Width { get; set; }

        public StyleSelector CellStyleSelector { get; set; }

        public virtual FrameworkElement CreateCellElement(GridViewCell cell, object dataItem)
        {
            return new TextBlock();
        }

        public virtual FrameworkElement CreateCellEditElement(GridViewCell cell, object dataItem)
        {
            return new TextBox();
        }
    }

    public class RadGridView : FrameworkElement
    {
        public List<GridViewBoundColumnBase> Columns { get; } = new List<GridViewBoundColumnBase>();

        public IEnumerable ItemsSource { get; set; }

        public List<List<GridViewCell>> Rows()
        {
            // Telerik's grid has no such method and builds its own cells during layout; here each
            // call makes new GridViewCell objects for every item and column, so each call asks
            // CellStyleSelector again.
            return ItemsSource.Cast<object>().Select(item => Columns.Select(column => new GridViewCell(column, item)).ToList()).ToList();
        }
    }
}

namespace Telerik.Windows.Controls.GridView
{
    public class GridViewCell : FrameworkElement
    {
        private GridViewBoundColumnBase _column;
        private object _dataItem;

        public GridViewCell(GridViewBoundColumnBase column, object dataItem)
        {
            this._column = column;
            this._dataItem = dataItem;
            Content = column.CreateCellElement(this, dataItem);
            if (column.CellStyleSelector != null)
                Style = column.CellStyleSelector.SelectStyle(dataItem, this);
        }

        public FrameworkElement Content { get; set; }

        public void BeginEdit()
        {
            Content = this._column.CreateCellEditElement(this, this._dataItem);
        }
    }
}
