using Repositories;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using DomainClasses;


namespace WpfApplication
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        readonly StupidSimpleRepository repo = new StupidSimpleRepository();

        public MainWindow()
        {
            InitializeComponent();
        }

        private void Window_Loaded_1(object sender, RoutedEventArgs e)
        {
            System.Windows.Data.CollectionViewSource screencastViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("screencastViewSource")));
            System.Windows.Data.CollectionViewSource topicViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("topicViewSource")));
            // The topic list binds through topicViewSource, so it fills only after the window
            // loads.
            topicViewSource.Source = repo.GetTopicList();



        }

        void Save_Click(object sender, RoutedEventArgs e)
        {
            Screencast scr = new Screencast();
            // Values are read from the text boxes directly because screencastViewSource never gets
            // a Source, so their TwoWay bindings have no object to write into.
            scr.Title = titleTextBox.Text;
            scr.Description = descriptionTextBox.Text;
            // The as-cast leaves Topic null when no list item is selected; then there is no
            // topic id, and nothing is saved.
            scr.Topic = topicListBox.SelectedItem as Topic;
            if (topicListBox.SelectedValue is int topicId)
                repo.SaveNewScreencastWithTopicId(scr, topicId);
        }
    }
}
