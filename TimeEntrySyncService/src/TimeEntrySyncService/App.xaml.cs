using System.Windows;

namespace TimeEntrySyncService {
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application {
    }
}
