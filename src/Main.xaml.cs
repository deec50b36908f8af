using System.Windows;

namespace WpfApplication1
{
    /// <summary>
    /// The start window. It opens one board at a time and holds the counters and the answer of
    /// the result dialogs that both boards share.
    /// </summary>
    public partial class Main : Window
    {
        /// <summary>
        /// Set by the result dialogs: 0 clears the board for another game, 1 closes the board.
        /// </summary>
        public static int shifou = 0;
        public static int BattlesFought = 0;
        public static int BattlesWonByPlayer = 0;
        public static int BattlesWonByComputer = 0;
        public static int BattleTies = 0;

        public Main()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // The player moves first.
            MainWindow board = new MainWindow();
            board.ShowDialog();
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            // The computer opens on Start.
            MainWindow2 board = new MainWindow2();
            board.ShowDialog();
        }
    }
}
