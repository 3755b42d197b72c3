/*
 * Page holding the grid; when it loads, it adds ten CustomColumns, one per label position, and
 * then binds the sample items.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;

namespace CellBorderTest
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Each column with ColumnIndex i reads Columns[i], so the ten columns match the ten
            // labels per GridItem; the "as" cast leaves CellStyleSelector null if the resource is
            // missing or of another type.
            for (int i = 0; i < 10; i++)
                radGridView1.Columns.Add(new CustomColumn()
                {
                    ColumnIndex = i,
                    Width = 125,
                    CellStyleSelector = Resources["styleSelector"] as Telerik.Windows.Controls.StyleSelector
                });

            radGridView1.ItemsSource = GridItem.GetItems();
        }
    }
}
