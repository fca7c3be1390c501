using System.Windows;
using System.Windows.Controls;

namespace ControllerInfo
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // Must run first: it builds the controls declared in XAML.
            InitializeComponent();
        }
    }
}
