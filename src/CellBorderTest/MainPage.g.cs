// MainPage.xaml as the Silverlight build compiles it.
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace CellBorderTest
{
    public partial class MainPage
    {
        internal Grid LayoutRoot;
        internal RadGridView radGridView1;

        public void InitializeComponent()
        {
            Loaded += this.UserControl_Loaded;
            Resources["styleSelector"] = new MyStyleSelector();
            LayoutRoot = new Grid();
            Content = LayoutRoot;
            radGridView1 = new RadGridView();
            LayoutRoot.Children.Add(radGridView1);
        }
    }
}
