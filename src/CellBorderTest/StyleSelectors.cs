/*
 * Chooses a cell style per row: rows whose Index is a multiple of three (0, 3, 6…) get
 * LeagueStyle, and the others get null.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;

namespace CellBorderTest
{
    public class MyStyleSelector : StyleSelector
    {
        public override Style SelectStyle(object item, DependencyObject container)
        {
            // A non-GridItem item throws InvalidCastException.
            var gridItem = (GridItem)item;

            if (gridItem.Index % 3 == 0)
            {
                return LeagueStyle;
            }
            else
                return null;
        }

        public Style LeagueStyle { get; set; }
    }
}
