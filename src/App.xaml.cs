using System.Windows;

namespace WpfApplication16
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
    }

   
}
