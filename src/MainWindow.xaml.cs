/*
 * The main window binds its controls to a new ViewModel and opens the settings window modally,
 * which builds its own separate ViewModel.
 */
using System.Windows;

namespace ScoutingApp
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            DataContext = new ViewModel();
        }

        private void SettingsButton_Click(object sender, RoutedEventArgs e)
        {
            new Settings().ShowDialog();
        }
    }
}
