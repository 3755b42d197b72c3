// App.xaml as the Silverlight build compiles it.
namespace CellBorderTest
{
    public partial class App
    {
        public void InitializeComponent()
        {
        }
    }
}
