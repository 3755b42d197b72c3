/*
 * Builds the sample rows for the grid: 50 GridItems, each with a zero-based Index and ten label
 * strings.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace CellBorderTest
{
    public class GridItem
    {
        /// <summary>
        /// The style selector tests this value modulo 3.
        /// </summary>
        public int Index;

        public List<string> Columns = new List<string>();

        public static List<GridItem> GetItems()
        {
            List<GridItem> items = new List<GridItem>();

            for (int i = 0; i < 50; i++)
            {
                GridItem item = new GridItem();
                item.Index = i;
                for (int j = 0; j < 10; j++)
                {
                    // Labels are one-based, so i = 0, j = 0 gives "Row1, Column1".
                    item.Columns.Add(string.Format("Row{0}, Column{1}", i + 1, j + 1));
                }

                items.Add(item);
            }

            return items;
        }
    }
}
