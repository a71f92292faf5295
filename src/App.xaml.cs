namespace WpfApplication {
    using System.Windows;

    public partial class App : Application {
    }
}
