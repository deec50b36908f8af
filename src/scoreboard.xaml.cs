using System.Windows;

namespace WpfApplication1
{
    /// <summary>
    /// Shows the counts that the boards keep in Main, as they are when it opens.
    /// </summary>
    public partial class scoreboard : Window
    {
        public scoreboard()
        {
            InitializeComponent();
            label5.Content = Main.BattlesFought;
            label6.Content = Main.BattlesWonByPlayer;
            label7.Content = Main.BattlesWonByComputer;
            label8.Content = Main.BattleTies;
        }
    }
}
