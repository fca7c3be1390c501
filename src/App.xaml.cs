using System.Windows;
using System.Windows.Controls;

namespace ControllerInfo
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Nothing is set up here; startup comes from the XAML half.
        /// </summary>
        public App()
        {
        }
    }
}
