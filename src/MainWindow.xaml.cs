using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace ZdarzeniaTrasowane
{
    /// <summary>
    /// Logika interakcji dla klasy MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        int licznik = 0;

        public MainWindow()
        {
            InitializeComponent();
        }

        static string getName(object element)
        {
            // Non-Control elements, such as the text inside the innermost button, are logged as
            // "---".
            return (element is Control control) ? (string.IsNullOrEmpty(control.Name) ? "---" : control.Name) : "---";
        }

        private void button_Click(object sender, RoutedEventArgs e)
        {
            (sender as Button).Background = Brushes.Yellow;

            licznik++;

            string txt = "C: licznik: " + licznik + ", nadawca: " + getName(sender) + ", źródło: " + getName(e.Source) + ", oryginalne źródło: " + getName(e.OriginalSource);

            listBox.Items.Add(txt);

           
            // Click bubbles from the innermost button outwards, so marking it handled keeps the
            // outer buttons' Click handlers from running; where the route stops, the count goes
            // back to 0 for the next press.
            if (licznik == 2 && checkBox.IsChecked.Value)
                e.Handled = true;
            if (e.Handled || sender == button)
                licznik = 0;
            
            
        }

        private void Button_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            (sender as Button).Background = Brushes.Pink;

            if (sender == button)
                licznik = 0;
            licznik++;

            string txt = "PMD: licznik: " + licznik + ", nadawca: " + getName(sender) + ", źródło: " + getName(e.Source) + ", oryginalne źródło: " + getName(e.OriginalSource);

            listBox.Items.Add(txt);


            // PreviewMouseDown tunnels from the outermost button inwards, so each press starts the
            // count there and the outer button sees count 1; marking it handled stops the tunnel
            // there, and the count is reset to 0 for the next press.
            if (checkBox.IsChecked.Value && licznik == 1)
            {
                e.Handled = true;
                licznik = 0;
            }
        }
    }
}
