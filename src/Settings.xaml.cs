using System.Windows;

namespace ScoutingApp
{
    /// <summary>
    /// Interaction logic for Settings.xaml
    /// </summary>
    public partial class Settings : Window
    {
        public Settings()
        {
            InitializeComponent();
            // A fresh ViewModel, distinct from the instance MainWindow creates for itself.
            DataContext = new ViewModel();
        }
    }

}
