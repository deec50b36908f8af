/*
 * Confirmation dialog that writes the user's choice to the static field Main.shifou before
 * closing, 0 from button1 and 1 from button2. Pressing the left mouse button anywhere on the
 * window lets the user drag it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace WpfApplication1
{
    /// <summary>
    /// ConfirmWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ConfirmWindow : Window
    {
        public ConfirmWindow()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            Main.shifou = 0;
            Close();
        }
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove only works while the left button is down, which holds inside this handler.
            DragMove();
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            Main.shifou = 1;
            Close();
        }
    }
}
