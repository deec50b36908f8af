/*
 * Plays tic-tac-toe in a WPF window: the player puts X on the nine buttons b1 to b9, and the
 * computer answers with O, always making the opening move when button10 starts a game. Each cell's
 * Click handler marks X and calls panduan. It then lets the computer move through easyAI or
 * through jingong, BlockPlayerLine, extremeAI, PickCounterMove and PickFirstFreeCell, depending on
 * Difficulty, and calls panduan again. The board lives only in the buttons: Content holds the
 * mark, and IsEnabled false means taken. MoveCount counts the computer's marks for the tie rule.
 * panduan updates the counters on Main and ends a game through reset or Close.
 */
using System;
using System.Media;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Media.Animation;
namespace WpfApplication1
{
    /// <summary>
    /// MainWindow2.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow2 : Window
    {
        /// <summary>
        /// Number of O marks the computer has placed in the current game. button10 and reset set it
        /// to 0, and every computer placement adds one. Because the computer opens, the board holds
        /// 2 × MoveCount marks right after a player click. panduan calls a tie when MoveCount
        /// reaches 5, since 5 O plus 4 X fill all nine cells.
        /// </summary>
        public int MoveCount = 0;//电脑落子次数
        /// <summary>
        /// Selected level: 0 before a level button is pressed or after button8, 1 for Easy, 2 for
        /// Normal and 3 for Extreme, matching the text each level button writes into label3. The
        /// click handlers and button10 branch on it. They never see 0 in play, because button10
        /// stays disabled until a level button enables it.
        /// </summary>
        public int Difficulty = 0;//难度等级
        public MainWindow2()
        {
            // Loads the window's XAML, which creates the named elements used throughout, so it has
            // to run before any other member touches b1 to b9, groupBox1, label3 or the numbered
            // buttons.
            InitializeComponent();
        }
        #region 鼠标控制最大 最小 关闭 移动

        /// <summary>
        /// DragMove lets the user drag the borderless window by pressing anywhere that raises this
        /// event. WPF only allows DragMove while the left mouse button is pressed, which is why it
        /// sits in a left-button-down handler.
        /// </summary>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }//窗口移动

        private void button4_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }//最小化

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Closes only this window. The counters on Main are left as panduan last set them, and
            // a game in progress is not recorded.
            Close();
        }//窗口关闭

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            // A new scoreboard is built on every click. ShowDialog blocks this handler until it
            // closes, and the application's other windows take no input meanwhile.
            scoreboard scoreb = new scoreboard();
            scoreb.ShowDialog();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Starts with button8, button10 and groupBox1 disabled, so nothing can be started or
            // reset until one of the level handlers (button6, button7, button9) enables button8
            // and button10.
            button8.IsEnabled = false;
            button10.IsEnabled = false;
            groupBox1.IsEnabled = false;
        }
        #endregion

        #region 棋盘动画
        /// <summary>
        /// Grows the named cell from 100 to 105 units in both width and height. The hover handlers
        /// pass the hovered button's Name, which for these buttons is the same text as the field
        /// name, so the switch finds the right one.
        /// </summary>
        public void EnlargeCell(string name)
        {
            DoubleAnimation danimationHeight = new DoubleAnimation();
            DoubleAnimation danimationWidth = new DoubleAnimation();

            // The explicit From makes the button snap to 100 before growing, even if small is
            // still midway from a previous leave. With the default FillBehavior of HoldEnd, 105
            // stays applied after the animation ends and overrides any size set in XAML.
            danimationWidth.From = 100;
            danimationHeight.From = 100;
            danimationWidth.To = 105;
            danimationHeight.To = 105;
            // 10 ms is a tenth of the 100 ms the neighbours' margin animations take, so the
            // hovered cell reaches full size almost at once while the others are still sliding.
            danimationWidth.Duration = TimeSpan.FromMilliseconds(10);
            danimationHeight.Duration = TimeSpan.FromMilliseconds(10);

            // Any name outside b1 to b9 matches no case, and nothing is animated.
            switch (name)
            {
                case "b1":
                    b1.BeginAnimation(Button.WidthProperty, danimationWidth);
                    b1.BeginAnimation(Button.HeightProperty, danimationHeight);
                    break;
                case "b2":
                    b2.BeginAnimation(Button.WidthProperty, danimationWidth);
                    b2.BeginAnimation(Button.HeightProperty, danimationHeight);
                    break;
                case "b3":
                    b3.BeginAnimation(Button.WidthProperty, danimationWidth);
                    b3.BeginAnimation(Button.HeightProperty, danimationHeight);
                    break;
                case "b4":
                    b4.BeginAnimation(Button.WidthProperty, danimationWidth);
                    b4.BeginAnimation(Button.HeightProperty, danimationHeight);
                    break;
                case "b5":
                    b5.BeginAnimation(Button.WidthProperty, danimationWidth);
                    b5.BeginAnimation(Button.HeightProperty, danimationHeight);
                    break;
                case "b6":
                    b6.BeginAnimation(Button.WidthProperty, danimationWidth);
                    b6.BeginAnimation(Button.HeightProperty, danimationHeight);
                    break;
                case "b7":
                    b7.BeginAnimation(Button.WidthProperty, danimationWidth);
                    b7.BeginAnimation(Button.HeightProperty, danimationHeight);
                    break;
                case "b8":
                    b8.BeginAnimation(Button.WidthProperty, danimationWidth);
                    b8.BeginAnimation(Button.HeightProperty, danimationHeight);
                    break;
                case "b9":
                    b9.BeginAnimation(Button.WidthProperty, danimationWidth);
                    b9.BeginAnimation(Button.HeightProperty, danimationHeight);
                    break;
            }
        }

        /// <summary>
        /// Reverse of EnlargeCell: shrinks the named cell from 105 back to 100 in width and height
        /// over 10 ms. Each MouseLeave handler calls it, so after a hover the held animation value
        /// is 100 again.
        /// </summary>
        public void small(string name)
        {
            DoubleAnimation danimationHeight = new DoubleAnimation();
            DoubleAnimation danimationWidth = new DoubleAnimation();

            // These values mirror EnlargeCell's. From here must equal EnlargeCell's To, and To
            // must equal its From, or the cell would jump at the start of a leave or end at a
            // different size, so the two pairs must be changed together.
            danimationWidth.From = 105;
            danimationHeight.From = 105;
            danimationWidth.To = 100;
            danimationHeight.To = 100;
            danimationWidth.Duration = TimeSpan.FromMilliseconds(10);
            danimationHeight.Duration = TimeSpan.FromMilliseconds(10);
            // As in EnlargeCell, an unknown name is ignored.
            switch (name)
            {
                case "b1":
                    b1.BeginAnimation(Button.WidthProperty, danimationWidth);
                    b1.BeginAnimation(Button.HeightProperty, danimationHeight);
                    break;
                case "b2":
                    b2.BeginAnimation(Button.WidthProperty, danimationWidth);
                    b2.BeginAnimation(Button.HeightProperty, danimationHeight);
                    break;
                case "b3":
                    b3.BeginAnimation(Button.WidthProperty, danimationWidth);
                    b3.BeginAnimation(Button.HeightProperty, danimationHeight);
                    break;
                case "b4":
                    b4.BeginAnimation(Button.WidthProperty, danimationWidth);
                    b4.BeginAnimation(Button.HeightProperty, danimationHeight);
                    break;
                case "b5":
                    b5.BeginAnimation(Button.WidthProperty, danimationWidth);
                    b5.BeginAnimation(Button.HeightProperty, danimationHeight);
                    break;
                case "b6":
                    b6.BeginAnimation(Button.WidthProperty, danimationWidth);
                    b6.BeginAnimation(Button.HeightProperty, danimationHeight);
                    break;
                case "b7":
                    b7.BeginAnimation(Button.WidthProperty, danimationWidth);
                    b7.BeginAnimation(Button.HeightProperty, danimationHeight);
                    break;
                case "b8":
                    b8.BeginAnimation(Button.WidthProperty, danimationWidth);
                    b8.BeginAnimation(Button.HeightProperty, danimationHeight);
                    break;
                case "b9":
                    b9.BeginAnimation(Button.WidthProperty, danimationWidth);
                    b9.BeginAnimation(Button.HeightProperty, danimationHeight);
                    break;
            }
        }
        #endregion

        #region 鼠标进入动画
        /// <summary>
        /// On hover over the top-left cell, enlarges it and shifts the other eight cells away from
        /// it by growing the margin on the side facing b1. The shift falls off with distance: 20
        /// for b2 and b4, 15 for b3, b5 and b7, 10 on both axes for b6 and b8, and 5 on both axes
        /// for b9. b1_MouseLeave plays each change back.
        /// </summary>
        private void b1_MouseEnter(object sender, MouseEventArgs e)//1
        {

            EnlargeCell(b1.Name);

            //大
            ThicknessAnimation tnAni2 = new ThicknessAnimation();
            // Thickness is (left, top, right, bottom). b2 starts from its resting margin
            // (127,16,143,227), and its left margin grows by 20 to 147. The From values must equal
            // the XAML margins, or the cell jumps when the hover begins.
            tnAni2.From = new Thickness(127, 16, 143, 227);
            tnAni2.To = new Thickness(147, 16, 143, 227);
            // Every margin animation here runs 100 ms and they all start together, so the eight
            // cells move as one group.
            tnAni2.Duration = TimeSpan.FromMilliseconds(100);
            b2.BeginAnimation(Button.MarginProperty, tnAni2);

            ThicknessAnimation tnAni3 = new ThicknessAnimation();
            tnAni3.From = new Thickness(233, 16, 37, 227);
            tnAni3.To = new Thickness(248, 16, 37, 227);
            tnAni3.Duration = TimeSpan.FromMilliseconds(100);
            b3.BeginAnimation(Button.MarginProperty, tnAni3);

            ThicknessAnimation tnAni4 = new ThicknessAnimation();
            tnAni4.From = new Thickness(20, 123, 250, 120);
            tnAni4.To = new Thickness(20, 143, 250, 120);
            tnAni4.Duration = TimeSpan.FromMilliseconds(100);
            b4.BeginAnimation(Button.MarginProperty, tnAni4);

            ThicknessAnimation tnAni5 = new ThicknessAnimation();
            // b5 is diagonal to b1, so both its left and top margins grow by 15: (127,123) becomes
            // (142,138).
            tnAni5.From = new Thickness(127, 123, 143, 120);
            tnAni5.To = new Thickness(142, 138, 143, 120);
            tnAni5.Duration = TimeSpan.FromMilliseconds(100);
            b5.BeginAnimation(Button.MarginProperty, tnAni5);

            ThicknessAnimation tnAni6 = new ThicknessAnimation();
            tnAni6.From = new Thickness(233, 123, 37, 120);
            tnAni6.To = new Thickness(243, 133, 37, 120);
            tnAni6.Duration = TimeSpan.FromMilliseconds(100);
            b6.BeginAnimation(Button.MarginProperty, tnAni6);

            ThicknessAnimation tnAni7 = new ThicknessAnimation();
            tnAni7.From = new Thickness(20, 229, 250, 14);
            tnAni7.To = new Thickness(20, 244, 250, 14);
            tnAni7.Duration = TimeSpan.FromMilliseconds(100);
            b7.BeginAnimation(Button.MarginProperty, tnAni7);

            ThicknessAnimation tnAni8 = new ThicknessAnimation();
            tnAni8.From = new Thickness(127, 229, 143, 14);
            tnAni8.To = new Thickness(137, 239, 143, 14);
            tnAni8.Duration = TimeSpan.FromMilliseconds(100);
            b8.BeginAnimation(Button.MarginProperty, tnAni8);

            ThicknessAnimation tnAni9 = new ThicknessAnimation();
            // b9, the far corner, moves least: left and top each grow by 5, from (233,229) to
            // (238,234).
            tnAni9.From = new Thickness(233, 229, 37, 14);
            tnAni9.To = new Thickness(238, 234, 37, 14);
            tnAni9.Duration = TimeSpan.FromMilliseconds(100);
            b9.BeginAnimation(Button.MarginProperty, tnAni9);
        }

        /// <summary>
        /// Undoes b1_MouseEnter: shrinks b1 and animates every other cell from the margin the enter
        /// handler ended on back to its resting margin over 100 ms. Each From must equal the
        /// matching To in b1_MouseEnter. Because animations hold their end value, the resting
        /// margins written in these To values are what stays applied after any hover, not the XAML
        /// values.
        /// </summary>
        private void b1_MouseLeave(object sender, MouseEventArgs e)//1
        {

            small(b1.Name);

            //回原
            ThicknessAnimation tnAni012Left = new ThicknessAnimation();
            // b2 goes from 147 back to 127 on the left, the reverse of the 20-unit push on enter.
            tnAni012Left.From = new Thickness(147, 16, 143, 227);
            tnAni012Left.To = new Thickness(127, 16, 143, 227);
            tnAni012Left.Duration = TimeSpan.FromMilliseconds(100);
            b2.BeginAnimation(Button.MarginProperty, tnAni012Left);

            ThicknessAnimation tnAni01Right = new ThicknessAnimation();
            tnAni01Right.From = new Thickness(248, 16, 37, 227);
            tnAni01Right.To = new Thickness(233, 16, 37, 227);
            tnAni01Right.Duration = TimeSpan.FromMilliseconds(100);
            b3.BeginAnimation(Button.MarginProperty, tnAni01Right);

            ThicknessAnimation tnAni01Down = new ThicknessAnimation();
            tnAni01Down.From = new Thickness(20, 143, 250, 120);
            tnAni01Down.To = new Thickness(20, 123, 250, 120);
            tnAni01Down.Duration = TimeSpan.FromMilliseconds(100);
            b4.BeginAnimation(Button.MarginProperty, tnAni01Down);

            ThicknessAnimation tnAni05Left = new ThicknessAnimation();
            // b5 returns diagonally from (142,138) to (127,123), undoing the 15-unit shift on both
            // axes.
            tnAni05Left.From = new Thickness(142, 138, 143, 120);
            tnAni05Left.To = new Thickness(127, 123, 143, 120);
            tnAni05Left.Duration = TimeSpan.FromMilliseconds(100);
            b5.BeginAnimation(Button.MarginProperty, tnAni05Left);

            ThicknessAnimation tnAni05Right = new ThicknessAnimation();
            tnAni05Right.From = new Thickness(243, 133, 37, 120);
            tnAni05Right.To = new Thickness(233, 123, 37, 120);
            tnAni05Right.Duration = TimeSpan.FromMilliseconds(100);
            b6.BeginAnimation(Button.MarginProperty, tnAni05Right);

            ThicknessAnimation tnAni01DD1 = new ThicknessAnimation();
            tnAni01DD1.From = new Thickness(20, 244, 250, 14);
            tnAni01DD1.To = new Thickness(20, 229, 250, 14);
            tnAni01DD1.Duration = TimeSpan.FromMilliseconds(100);
            b7.BeginAnimation(Button.MarginProperty, tnAni01DD1);

            ThicknessAnimation tnAni01DD2 = new ThicknessAnimation();
            tnAni01DD2.From = new Thickness(137, 239, 143, 14);
            tnAni01DD2.To = new Thickness(127, 229, 143, 14);
            tnAni01DD2.Duration = TimeSpan.FromMilliseconds(100);
            b8.BeginAnimation(Button.MarginProperty, tnAni01DD2);

            ThicknessAnimation tnAni009 = new ThicknessAnimation();
            tnAni009.From = new Thickness(238, 234, 37, 14);
            tnAni009.To = new Thickness(233, 229, 37, 14);
            tnAni009.Duration = TimeSpan.FromMilliseconds(100);
            b9.BeginAnimation(Button.MarginProperty, tnAni009);
        }

        /// <summary>
        /// Hover over the top-middle cell. Its row neighbours get 20 on the facing side (b1's right
        /// margin, b3's left), and b5 below gets 20 on top. b4 and b6 move 15 on both axes, and b8
        /// moves 15 down. The bottom corners b7 and b9 move 10 on both axes.
        /// </summary>
        private void b2_MouseEnter(object sender, MouseEventArgs e)//2
        {

            EnlargeCell(b2.Name);

            //大
            ThicknessAnimation tnAni1 = new ThicknessAnimation();
            // b1's right margin grows from 250 to 270, moving it away from b2.
            tnAni1.From = new Thickness(20, 16, 250, 227);
            tnAni1.To = new Thickness(20, 16, 270, 227);
            tnAni1.Duration = TimeSpan.FromMilliseconds(100);
            b1.BeginAnimation(Button.MarginProperty, tnAni1);

            ThicknessAnimation tnAni3 = new ThicknessAnimation();
            tnAni3.From = new Thickness(233, 16, 37, 227);
            tnAni3.To = new Thickness(253, 16, 37, 227);
            tnAni3.Duration = TimeSpan.FromMilliseconds(100);
            b3.BeginAnimation(Button.MarginProperty, tnAni3);

            ThicknessAnimation tnAni4 = new ThicknessAnimation();
            tnAni4.From = new Thickness(20, 123, 250, 120);
            // b4 is diagonal to b2, so its top and right margins both grow by 15: (20,123,250)
            // becomes (20,138,265).
            tnAni4.To = new Thickness(20, 138, 265, 120);
            tnAni4.Duration = TimeSpan.FromMilliseconds(100);
            b4.BeginAnimation(Button.MarginProperty, tnAni4);

            ThicknessAnimation tnAni5 = new ThicknessAnimation();
            tnAni5.From = new Thickness(127, 123, 143, 120);
            tnAni5.To = new Thickness(127, 143, 143, 120);
            tnAni5.Duration = TimeSpan.FromMilliseconds(100);
            b5.BeginAnimation(Button.MarginProperty, tnAni5);

            ThicknessAnimation tnAni6 = new ThicknessAnimation();
            tnAni6.From = new Thickness(233, 123, 37, 120);
            tnAni6.To = new Thickness(248, 138, 37, 120);
            tnAni6.Duration = TimeSpan.FromMilliseconds(100);
            b6.BeginAnimation(Button.MarginProperty, tnAni6);

            ThicknessAnimation tnAni7 = new ThicknessAnimation();
            tnAni7.From = new Thickness(20, 229, 250, 14);
            tnAni7.To = new Thickness(20, 239, 260, 14);
            tnAni7.Duration = TimeSpan.FromMilliseconds(100);
            b7.BeginAnimation(Button.MarginProperty, tnAni7);

            ThicknessAnimation tnAni8 = new ThicknessAnimation();
            tnAni8.From = new Thickness(127, 229, 143, 14);
            tnAni8.To = new Thickness(127, 244, 143, 14);
            tnAni8.Duration = TimeSpan.FromMilliseconds(100);
            b8.BeginAnimation(Button.MarginProperty, tnAni8);

            ThicknessAnimation tnAni9 = new ThicknessAnimation();
            tnAni9.From = new Thickness(233, 229, 37, 14);
            tnAni9.To = new Thickness(243, 239, 37, 14);
            tnAni9.Duration = TimeSpan.FromMilliseconds(100);
            b9.BeginAnimation(Button.MarginProperty, tnAni9);
        }

        /// <summary>
        /// Reverse of b2_MouseEnter. Each From matches the enter handler's To, so a completed hover
        /// ends exactly on the resting margins written in the To values here.
        /// </summary>
        private void b2_MouseLeave(object sender, MouseEventArgs e)//2
        {

            small(b2.Name);

            //回原
            ThicknessAnimation tnAni012Left = new ThicknessAnimation();
            tnAni012Left.From = new Thickness(20, 16, 270, 227);
            tnAni012Left.To = new Thickness(20, 16, 250, 227);
            tnAni012Left.Duration = TimeSpan.FromMilliseconds(100);
            b1.BeginAnimation(Button.MarginProperty, tnAni012Left);

            ThicknessAnimation tnAni01Right = new ThicknessAnimation();
            tnAni01Right.From = new Thickness(253, 16, 37, 227);
            tnAni01Right.To = new Thickness(233, 16, 37, 227);
            tnAni01Right.Duration = TimeSpan.FromMilliseconds(100);
            b3.BeginAnimation(Button.MarginProperty, tnAni01Right);

            ThicknessAnimation tnAni01Down = new ThicknessAnimation();
            tnAni01Down.From = new Thickness(20, 138, 265, 120);
            tnAni01Down.To = new Thickness(20, 123, 250, 120);
            tnAni01Down.Duration = TimeSpan.FromMilliseconds(100);
            b4.BeginAnimation(Button.MarginProperty, tnAni01Down);

            ThicknessAnimation tnAni05Left = new ThicknessAnimation();
            tnAni05Left.From = new Thickness(127, 143, 143, 120);
            tnAni05Left.To = new Thickness(127, 123, 143, 120);
            tnAni05Left.Duration = TimeSpan.FromMilliseconds(100);
            b5.BeginAnimation(Button.MarginProperty, tnAni05Left);

            ThicknessAnimation tnAni05Right = new ThicknessAnimation();
            tnAni05Right.From = new Thickness(248, 138, 37, 120);
            tnAni05Right.To = new Thickness(233, 123, 37, 120);
            tnAni05Right.Duration = TimeSpan.FromMilliseconds(100);
            b6.BeginAnimation(Button.MarginProperty, tnAni05Right);

            ThicknessAnimation tnAni01DD1 = new ThicknessAnimation();
            tnAni01DD1.From = new Thickness(20, 239, 260, 14);
            tnAni01DD1.To = new Thickness(20, 229, 250, 14);
            tnAni01DD1.Duration = TimeSpan.FromMilliseconds(100);
            b7.BeginAnimation(Button.MarginProperty, tnAni01DD1);

            ThicknessAnimation tnAni01DD2 = new ThicknessAnimation();
            tnAni01DD2.From = new Thickness(127, 244, 143, 14);
            tnAni01DD2.To = new Thickness(127, 229, 143, 14);
            tnAni01DD2.Duration = TimeSpan.FromMilliseconds(100);
            b8.BeginAnimation(Button.MarginProperty, tnAni01DD2);

            ThicknessAnimation tnAni009 = new ThicknessAnimation();
            tnAni009.From = new Thickness(243, 239, 37, 14);
            tnAni009.To = new Thickness(233, 229, 37, 14);
            tnAni009.Duration = TimeSpan.FromMilliseconds(100);
            b9.BeginAnimation(Button.MarginProperty, tnAni009);
        }

        /// <summary>
        /// Hover over the top-right cell, the left-right mirror of b1_MouseEnter. b2 and b6 get 20
        /// on the facing side, and b1, b5 and b9 get 15. b4 and b8 move 10 on both axes, and b7,
        /// the far corner, moves 5.
        /// </summary>
        private void b3_MouseEnter(object sender, MouseEventArgs e)//3
        {

            EnlargeCell(b3.Name);

            //大
            ThicknessAnimation tnAni1 = new ThicknessAnimation();
            tnAni1.From = new Thickness(20, 16, 250, 227);
            // b1 is two cells to the left in the same row, so only its right margin grows, by 15
            // from 250 to 265.
            tnAni1.To = new Thickness(20, 16, 265, 227);
            tnAni1.Duration = TimeSpan.FromMilliseconds(100);
            b1.BeginAnimation(Button.MarginProperty, tnAni1);

            ThicknessAnimation tnAni2 = new ThicknessAnimation();
            tnAni2.From = new Thickness(127, 16, 143, 227);
            tnAni2.To = new Thickness(127, 16, 163, 227);
            tnAni2.Duration = TimeSpan.FromMilliseconds(100);
            b2.BeginAnimation(Button.MarginProperty, tnAni2);

            ThicknessAnimation tnAni4 = new ThicknessAnimation();
            tnAni4.From = new Thickness(20, 123, 250, 120);
            tnAni4.To = new Thickness(20, 133, 260, 120);
            tnAni4.Duration = TimeSpan.FromMilliseconds(100);
            b4.BeginAnimation(Button.MarginProperty, tnAni4);

            ThicknessAnimation tnAni5 = new ThicknessAnimation();
            tnAni5.From = new Thickness(127, 123, 143, 120);
            // b5 is diagonal below-left of b3, so its top and right margins both grow by 15, from
            // 123 and 143 to 138 and 158.
            tnAni5.To = new Thickness(127, 138, 158, 120);
            tnAni5.Duration = TimeSpan.FromMilliseconds(100);
            b5.BeginAnimation(Button.MarginProperty, tnAni5);

            ThicknessAnimation tnAni6 = new ThicknessAnimation();
            tnAni6.From = new Thickness(233, 123, 37, 120);
            tnAni6.To = new Thickness(233, 143, 37, 120);
            tnAni6.Duration = TimeSpan.FromMilliseconds(100);
            b6.BeginAnimation(Button.MarginProperty, tnAni6);

            ThicknessAnimation tnAni7 = new ThicknessAnimation();
            tnAni7.From = new Thickness(20, 229, 250, 14);
            tnAni7.To = new Thickness(20, 234, 255, 14);
            tnAni7.Duration = TimeSpan.FromMilliseconds(100);
            b7.BeginAnimation(Button.MarginProperty, tnAni7);

            ThicknessAnimation tnAni8 = new ThicknessAnimation();
            tnAni8.From = new Thickness(127, 229, 143, 14);
            tnAni8.To = new Thickness(127, 239, 153, 14);
            tnAni8.Duration = TimeSpan.FromMilliseconds(100);
            b8.BeginAnimation(Button.MarginProperty, tnAni8);

            ThicknessAnimation tnAni9 = new ThicknessAnimation();
            tnAni9.From = new Thickness(233, 229, 37, 14);
            tnAni9.To = new Thickness(233, 244, 37, 14);
            tnAni9.Duration = TimeSpan.FromMilliseconds(100);
            b9.BeginAnimation(Button.MarginProperty, tnAni9);
        }

        /// <summary>
        /// Undoes b3_MouseEnter, from the enter handler's end margins back to the resting ones; the
        /// local names are shared with other leave handlers and the target is whatever button each
        /// BeginAnimation is called on.
        /// </summary>
        private void b3_MouseLeave(object sender, MouseEventArgs e)//3
        {

            small(b3.Name);

            //回原
            ThicknessAnimation tnAni012Left = new ThicknessAnimation();
            tnAni012Left.From = new Thickness(20, 16, 265, 227);
            tnAni012Left.To = new Thickness(20, 16, 250, 227);
            tnAni012Left.Duration = TimeSpan.FromMilliseconds(100);
            b1.BeginAnimation(Button.MarginProperty, tnAni012Left);

            ThicknessAnimation tnAni01Right = new ThicknessAnimation();
            tnAni01Right.From = new Thickness(127, 16, 163, 227);
            tnAni01Right.To = new Thickness(127, 16, 143, 227);
            tnAni01Right.Duration = TimeSpan.FromMilliseconds(100);
            b2.BeginAnimation(Button.MarginProperty, tnAni01Right);

            ThicknessAnimation tnAni01Down = new ThicknessAnimation();
            tnAni01Down.From = new Thickness(20, 133, 260, 120);
            tnAni01Down.To = new Thickness(20, 123, 250, 120);
            tnAni01Down.Duration = TimeSpan.FromMilliseconds(100);
            b4.BeginAnimation(Button.MarginProperty, tnAni01Down);

            ThicknessAnimation tnAni05Left = new ThicknessAnimation();
            tnAni05Left.From = new Thickness(127, 138, 158, 120);
            tnAni05Left.To = new Thickness(127, 123, 143, 120);
            tnAni05Left.Duration = TimeSpan.FromMilliseconds(100);
            b5.BeginAnimation(Button.MarginProperty, tnAni05Left);

            ThicknessAnimation tnAni05Right = new ThicknessAnimation();
            tnAni05Right.From = new Thickness(233, 143, 37, 120);
            tnAni05Right.To = new Thickness(233, 123, 37, 120);
            tnAni05Right.Duration = TimeSpan.FromMilliseconds(100);
            b6.BeginAnimation(Button.MarginProperty, tnAni05Right);

            ThicknessAnimation tnAni01DD1 = new ThicknessAnimation();
            tnAni01DD1.From = new Thickness(20, 234, 255, 14);
            tnAni01DD1.To = new Thickness(20, 229, 250, 14);
            tnAni01DD1.Duration = TimeSpan.FromMilliseconds(100);
            b7.BeginAnimation(Button.MarginProperty, tnAni01DD1);

            ThicknessAnimation tnAni01DD2 = new ThicknessAnimation();
            tnAni01DD2.From = new Thickness(127, 239, 153, 14);
            tnAni01DD2.To = new Thickness(127, 229, 143, 14);
            tnAni01DD2.Duration = TimeSpan.FromMilliseconds(100);
            b8.BeginAnimation(Button.MarginProperty, tnAni01DD2);

            ThicknessAnimation tnAni009 = new ThicknessAnimation();
            tnAni009.From = new Thickness(233, 244, 37, 14);
            tnAni009.To = new Thickness(233, 229, 37, 14);
            tnAni009.Duration = TimeSpan.FromMilliseconds(100);
            b9.BeginAnimation(Button.MarginProperty, tnAni009);
        }

        /// <summary>
        /// Hover over the middle-left cell. b1 above, b7 below and b5 to the right get 20 on the
        /// side facing b4. b2 and b8 move 15 on both axes, and b6 moves 15 on its left margin. The
        /// far corners b3 and b9 move 10 on both axes.
        /// </summary>
        private void b4_MouseEnter(object sender, MouseEventArgs e)//4
        {

            EnlargeCell(b4.Name);

            //大
            ThicknessAnimation tnAni1 = new ThicknessAnimation();
            tnAni1.From = new Thickness(20, 16, 250, 227);
            // b1 sits above b4, so only its bottom margin grows, from 227 to 247.
            tnAni1.To = new Thickness(20, 16, 250, 247);
            tnAni1.Duration = TimeSpan.FromMilliseconds(100);
            b1.BeginAnimation(Button.MarginProperty, tnAni1);

            ThicknessAnimation tnAni2 = new ThicknessAnimation();
            tnAni2.From = new Thickness(127, 16, 143, 227);
            tnAni2.To = new Thickness(142, 16, 143, 242);
            tnAni2.Duration = TimeSpan.FromMilliseconds(100);
            b2.BeginAnimation(Button.MarginProperty, tnAni2);

            ThicknessAnimation tnAni3 = new ThicknessAnimation();
            tnAni3.From = new Thickness(233, 16, 37, 227);
            tnAni3.To = new Thickness(243, 16, 37, 237);
            tnAni3.Duration = TimeSpan.FromMilliseconds(100);
            b3.BeginAnimation(Button.MarginProperty, tnAni3);

            ThicknessAnimation tnAni5 = new ThicknessAnimation();
            tnAni5.From = new Thickness(127, 123, 143, 120);
            tnAni5.To = new Thickness(147, 123, 143, 120);
            tnAni5.Duration = TimeSpan.FromMilliseconds(100);
            b5.BeginAnimation(Button.MarginProperty, tnAni5);

            ThicknessAnimation tnAni6 = new ThicknessAnimation();
            tnAni6.From = new Thickness(233, 123, 37, 120);
            tnAni6.To = new Thickness(248, 123, 37, 120);
            tnAni6.Duration = TimeSpan.FromMilliseconds(100);
            b6.BeginAnimation(Button.MarginProperty, tnAni6);

            ThicknessAnimation tnAni7 = new ThicknessAnimation();
            tnAni7.From = new Thickness(20, 229, 250, 14);
            tnAni7.To = new Thickness(20, 249, 250, 14);
            tnAni7.Duration = TimeSpan.FromMilliseconds(100);
            b7.BeginAnimation(Button.MarginProperty, tnAni7);

            ThicknessAnimation tnAni8 = new ThicknessAnimation();
            tnAni8.From = new Thickness(127, 229, 143, 14);
            tnAni8.To = new Thickness(142, 244, 143, 14);
            tnAni8.Duration = TimeSpan.FromMilliseconds(100);
            b8.BeginAnimation(Button.MarginProperty, tnAni8);

            ThicknessAnimation tnAni9 = new ThicknessAnimation();
            tnAni9.From = new Thickness(233, 229, 37, 14);
            tnAni9.To = new Thickness(243, 239, 37, 14);
            tnAni9.Duration = TimeSpan.FromMilliseconds(100);
            b9.BeginAnimation(Button.MarginProperty, tnAni9);
        }

        /// <summary>
        /// Undoes b4_MouseEnter cell by cell; every From is that cell's To from the enter handler
        /// and every To is its resting margin.
        /// </summary>
        private void b4_MouseLeave(object sender, MouseEventArgs e)//4
        {

            small(b4.Name);

            //回原
            ThicknessAnimation tnAni042Left = new ThicknessAnimation();
            tnAni042Left.From = new Thickness(20, 16, 250, 247);
            tnAni042Left.To = new Thickness(20, 16, 250, 227);
            tnAni042Left.Duration = TimeSpan.FromMilliseconds(100);
            b1.BeginAnimation(Button.MarginProperty, tnAni042Left);

            ThicknessAnimation tnAni024Right = new ThicknessAnimation();
            tnAni024Right.From = new Thickness(142, 16, 143, 242);
            tnAni024Right.To = new Thickness(127, 16, 143, 227);
            tnAni024Right.Duration = TimeSpan.FromMilliseconds(100);
            b2.BeginAnimation(Button.MarginProperty, tnAni024Right);

            ThicknessAnimation tnAni034Down = new ThicknessAnimation();
            tnAni034Down.From = new Thickness(243, 16, 37, 237);
            tnAni034Down.To = new Thickness(233, 16, 37, 227);
            tnAni034Down.Duration = TimeSpan.FromMilliseconds(100);
            b3.BeginAnimation(Button.MarginProperty, tnAni034Down);

            ThicknessAnimation tnAni45Left = new ThicknessAnimation();
            tnAni45Left.From = new Thickness(147, 123, 143, 120);
            tnAni45Left.To = new Thickness(127, 123, 143, 120);
            tnAni45Left.Duration = TimeSpan.FromMilliseconds(100);
            b5.BeginAnimation(Button.MarginProperty, tnAni45Left);

            ThicknessAnimation tnAni45Right = new ThicknessAnimation();
            tnAni45Right.From = new Thickness(248, 123, 37, 120);
            tnAni45Right.To = new Thickness(233, 123, 37, 120);
            tnAni45Right.Duration = TimeSpan.FromMilliseconds(100);
            b6.BeginAnimation(Button.MarginProperty, tnAni45Right);

            ThicknessAnimation tnAni046Left = new ThicknessAnimation();
            tnAni046Left.From = new Thickness(20, 249, 250, 14);
            tnAni046Left.To = new Thickness(20, 229, 250, 14);
            tnAni046Left.Duration = TimeSpan.FromMilliseconds(100);
            b7.BeginAnimation(Button.MarginProperty, tnAni046Left);

            ThicknessAnimation tnAni048Bottom = new ThicknessAnimation();
            tnAni048Bottom.From = new Thickness(142, 244, 143, 14);
            tnAni048Bottom.To = new Thickness(127, 229, 143, 14);
            tnAni048Bottom.Duration = TimeSpan.FromMilliseconds(100);
            b8.BeginAnimation(Button.MarginProperty, tnAni048Bottom);

            ThicknessAnimation tnAni49Right = new ThicknessAnimation();
            tnAni49Right.From = new Thickness(243, 239, 37, 14);
            tnAni49Right.To = new Thickness(233, 229, 37, 14);
            tnAni49Right.Duration = TimeSpan.FromMilliseconds(100);
            b9.BeginAnimation(Button.MarginProperty, tnAni49Right);
        }

        /// <summary>
        /// Hover over the centre cell. Every other cell is adjacent: b2, b4, b6 and b8 get 20 on
        /// the side facing b5, and b3, b7 and b9 get 15 on both facing sides. b1 instead has its
        /// outer left and top margins reduced by 15.
        /// </summary>
        private void b5_MouseEnter(object sender, MouseEventArgs e)//5
        {

            EnlargeCell(b5.Name);

            //大
            ThicknessAnimation tnAni1 = new ThicknessAnimation();
            tnAni1.From = new Thickness(20, 16, 250, 227);
            // b1 goes from left 20 and top 16 to left 5 and top 1, the only place among the hover
            // handlers where a margin shrinks on enter.
            tnAni1.To = new Thickness(5, 1, 250, 227);
            tnAni1.Duration = TimeSpan.FromMilliseconds(100);
            b1.BeginAnimation(Button.MarginProperty, tnAni1);

            ThicknessAnimation tnAni2 = new ThicknessAnimation();
            tnAni2.From = new Thickness(127, 16, 143, 227);
            tnAni2.To = new Thickness(127, 16, 143, 247);
            tnAni2.Duration = TimeSpan.FromMilliseconds(100);
            b2.BeginAnimation(Button.MarginProperty, tnAni2);

            ThicknessAnimation tnAni3 = new ThicknessAnimation();
            tnAni3.From = new Thickness(233, 16, 37, 227);
            tnAni3.To = new Thickness(248, 16, 37, 242);
            tnAni3.Duration = TimeSpan.FromMilliseconds(100);
            b3.BeginAnimation(Button.MarginProperty, tnAni3);

            ThicknessAnimation tnAni4 = new ThicknessAnimation();
            tnAni4.From = new Thickness(20, 123, 250, 120);
            // b4 is directly left of b5, so its right margin grows from 250 to 270.
            tnAni4.To = new Thickness(20, 123, 270, 120);
            tnAni4.Duration = TimeSpan.FromMilliseconds(100);
            b4.BeginAnimation(Button.MarginProperty, tnAni4);

            ThicknessAnimation tnAni6 = new ThicknessAnimation();
            tnAni6.From = new Thickness(233, 123, 37, 120);
            tnAni6.To = new Thickness(253, 123, 37, 120);
            tnAni6.Duration = TimeSpan.FromMilliseconds(100);
            b6.BeginAnimation(Button.MarginProperty, tnAni6);

            ThicknessAnimation tnAni7 = new ThicknessAnimation();
            tnAni7.From = new Thickness(20, 229, 250, 14);
            tnAni7.To = new Thickness(20, 244, 265, 14);
            tnAni7.Duration = TimeSpan.FromMilliseconds(100);
            b7.BeginAnimation(Button.MarginProperty, tnAni7);

            ThicknessAnimation tnAni8 = new ThicknessAnimation();
            tnAni8.From = new Thickness(127, 229, 143, 14);
            tnAni8.To = new Thickness(127, 249, 143, 14);
            tnAni8.Duration = TimeSpan.FromMilliseconds(100);
            b8.BeginAnimation(Button.MarginProperty, tnAni8);

            ThicknessAnimation tnAni9 = new ThicknessAnimation();
            tnAni9.From = new Thickness(233, 229, 37, 14);
            tnAni9.To = new Thickness(248, 244, 37, 14);
            tnAni9.Duration = TimeSpan.FromMilliseconds(100);
            b9.BeginAnimation(Button.MarginProperty, tnAni9);
        }

        /// <summary>
        /// Reverse of b5_MouseEnter. b1 goes from (5,1) back to (20,16), and the rest shed the
        /// margin they gained.
        /// </summary>
        private void b5_MouseLeave(object sender, MouseEventArgs e)//5
        {

            small(b5.Name);

            //回原
            ThicknessAnimation tnAni012Left = new ThicknessAnimation();
            tnAni012Left.From = new Thickness(5, 1, 250, 227);
            tnAni012Left.To = new Thickness(20, 16, 250, 227);
            tnAni012Left.Duration = TimeSpan.FromMilliseconds(100);
            b1.BeginAnimation(Button.MarginProperty, tnAni012Left);

            ThicknessAnimation tnAni01Right = new ThicknessAnimation();
            tnAni01Right.From = new Thickness(127, 16, 143, 247);
            tnAni01Right.To = new Thickness(127, 16, 143, 227);
            tnAni01Right.Duration = TimeSpan.FromMilliseconds(100);
            b2.BeginAnimation(Button.MarginProperty, tnAni01Right);

            ThicknessAnimation tnAni01Down = new ThicknessAnimation();
            tnAni01Down.From = new Thickness(248, 16, 37, 242);
            tnAni01Down.To = new Thickness(233, 16, 37, 227);
            tnAni01Down.Duration = TimeSpan.FromMilliseconds(100);
            b3.BeginAnimation(Button.MarginProperty, tnAni01Down);

            ThicknessAnimation tnAni46Bottom = new ThicknessAnimation();
            tnAni46Bottom.From = new Thickness(20, 123, 270, 120);
            tnAni46Bottom.To = new Thickness(20, 123, 250, 120);
            tnAni46Bottom.Duration = TimeSpan.FromMilliseconds(100);
            b4.BeginAnimation(Button.MarginProperty, tnAni46Bottom);

            ThicknessAnimation tnAni56Bottom = new ThicknessAnimation();
            tnAni56Bottom.From = new Thickness(253, 123, 37, 120);
            tnAni56Bottom.To = new Thickness(233, 123, 37, 120);
            tnAni56Bottom.Duration = TimeSpan.FromMilliseconds(100);
            b6.BeginAnimation(Button.MarginProperty, tnAni56Bottom);

            ThicknessAnimation tnAni67Bottom = new ThicknessAnimation();
            tnAni67Bottom.From = new Thickness(20, 244, 265, 14);
            tnAni67Bottom.To = new Thickness(20, 229, 250, 14);
            tnAni67Bottom.Duration = TimeSpan.FromMilliseconds(100);
            b7.BeginAnimation(Button.MarginProperty, tnAni67Bottom);

            ThicknessAnimation tnAni68Bottom = new ThicknessAnimation();
            tnAni68Bottom.From = new Thickness(127, 249, 143, 14);
            tnAni68Bottom.To = new Thickness(127, 229, 143, 14);
            tnAni68Bottom.Duration = TimeSpan.FromMilliseconds(100);
            b8.BeginAnimation(Button.MarginProperty, tnAni68Bottom);

            ThicknessAnimation tnAni69Right = new ThicknessAnimation();
            tnAni69Right.From = new Thickness(248, 244, 37, 14);
            tnAni69Right.To = new Thickness(233, 229, 37, 14);
            tnAni69Right.Duration = TimeSpan.FromMilliseconds(100);
            b9.BeginAnimation(Button.MarginProperty, tnAni69Right);
        }

        /// <summary>
        /// Hover over the middle-right cell, the mirror of b4_MouseEnter. b3 above, b5 to the left
        /// and b9 below get 20 on the facing side. b2 and b8 move 15 on both axes, and b4 moves 15
        /// on its right margin. b1 and b7 move 10 on both axes.
        /// </summary>
        private void b6_MouseEnter(object sender, MouseEventArgs e)//6
        {

            EnlargeCell(b6.Name);

            //大
            ThicknessAnimation tnAni1 = new ThicknessAnimation();
            tnAni1.From = new Thickness(20, 16, 250, 227);
            tnAni1.To = new Thickness(20, 16, 260, 237);
            tnAni1.Duration = TimeSpan.FromMilliseconds(100);
            b1.BeginAnimation(Button.MarginProperty, tnAni1);

            ThicknessAnimation tnAni2 = new ThicknessAnimation();
            tnAni2.From = new Thickness(127, 16, 143, 227);
            // b2 is diagonal up-left of b6, so its right and bottom margins each grow by 15, to
            // 158 and 242.
            tnAni2.To = new Thickness(127, 16, 158, 242);
            tnAni2.Duration = TimeSpan.FromMilliseconds(100);
            b2.BeginAnimation(Button.MarginProperty, tnAni2);

            ThicknessAnimation tnAni3 = new ThicknessAnimation();
            tnAni3.From = new Thickness(233, 16, 37, 227);
            tnAni3.To = new Thickness(233, 16, 37, 247);
            tnAni3.Duration = TimeSpan.FromMilliseconds(100);
            b3.BeginAnimation(Button.MarginProperty, tnAni3);

            ThicknessAnimation tnAni4 = new ThicknessAnimation();
            tnAni4.From = new Thickness(20, 123, 250, 120);
            tnAni4.To = new Thickness(20, 123, 265, 120);
            tnAni4.Duration = TimeSpan.FromMilliseconds(100);
            b4.BeginAnimation(Button.MarginProperty, tnAni4);

            ThicknessAnimation tnAni5 = new ThicknessAnimation();
            tnAni5.From = new Thickness(127, 123, 143, 120);
            tnAni5.To = new Thickness(127, 123, 163, 120);
            tnAni5.Duration = TimeSpan.FromMilliseconds(100);
            b5.BeginAnimation(Button.MarginProperty, tnAni5);

            ThicknessAnimation tnAni7 = new ThicknessAnimation();
            tnAni7.From = new Thickness(20, 229, 250, 14);
            tnAni7.To = new Thickness(20, 239, 260, 14);
            tnAni7.Duration = TimeSpan.FromMilliseconds(100);
            b7.BeginAnimation(Button.MarginProperty, tnAni7);

            ThicknessAnimation tnAni8 = new ThicknessAnimation();
            tnAni8.From = new Thickness(127, 229, 143, 14);
            tnAni8.To = new Thickness(127, 244, 158, 14);
            tnAni8.Duration = TimeSpan.FromMilliseconds(100);
            b8.BeginAnimation(Button.MarginProperty, tnAni8);

            ThicknessAnimation tnAni9 = new ThicknessAnimation();
            tnAni9.From = new Thickness(233, 229, 37, 14);
            tnAni9.To = new Thickness(233, 249, 37, 14);
            tnAni9.Duration = TimeSpan.FromMilliseconds(100);
            b9.BeginAnimation(Button.MarginProperty, tnAni9);
        }

        /// <summary>
        /// Undoes b6_MouseEnter; each From equals the enter handler's To for that cell, so no cell
        /// jumps when the pointer leaves after a finished hover.
        /// </summary>
        private void b6_MouseLeave(object sender, MouseEventArgs e)//6
        {

            small(b6.Name);

            //回原
            ThicknessAnimation tnAni012Left = new ThicknessAnimation();
            tnAni012Left.From = new Thickness(20, 16, 260, 237);
            tnAni012Left.To = new Thickness(20, 16, 250, 227);
            tnAni012Left.Duration = TimeSpan.FromMilliseconds(100);
            b1.BeginAnimation(Button.MarginProperty, tnAni012Left);

            ThicknessAnimation tnAni01Right = new ThicknessAnimation();
            tnAni01Right.From = new Thickness(127, 16, 158, 242);
            tnAni01Right.To = new Thickness(127, 16, 143, 227);
            tnAni01Right.Duration = TimeSpan.FromMilliseconds(100);
            b2.BeginAnimation(Button.MarginProperty, tnAni01Right);

            ThicknessAnimation tnAni01Down = new ThicknessAnimation();
            tnAni01Down.From = new Thickness(233, 16, 37, 247);
            tnAni01Down.To = new Thickness(233, 16, 37, 227);
            tnAni01Down.Duration = TimeSpan.FromMilliseconds(100);
            b3.BeginAnimation(Button.MarginProperty, tnAni01Down);

            ThicknessAnimation tnAni46Bottom = new ThicknessAnimation();
            tnAni46Bottom.From = new Thickness(20, 123, 265, 120);
            tnAni46Bottom.To = new Thickness(20, 123, 250, 120);
            tnAni46Bottom.Duration = TimeSpan.FromMilliseconds(100);
            b4.BeginAnimation(Button.MarginProperty, tnAni46Bottom);

            ThicknessAnimation tnAni56Bottom = new ThicknessAnimation();
            tnAni56Bottom.From = new Thickness(127, 123, 163, 120);
            tnAni56Bottom.To = new Thickness(127, 123, 143, 120);
            tnAni56Bottom.Duration = TimeSpan.FromMilliseconds(100);
            b5.BeginAnimation(Button.MarginProperty, tnAni56Bottom);

            ThicknessAnimation tnAni67Bottom = new ThicknessAnimation();
            tnAni67Bottom.From = new Thickness(20, 239, 260, 14);
            tnAni67Bottom.To = new Thickness(20, 229, 250, 14);
            tnAni67Bottom.Duration = TimeSpan.FromMilliseconds(100);
            b7.BeginAnimation(Button.MarginProperty, tnAni67Bottom);

            ThicknessAnimation tnAni68Bottom = new ThicknessAnimation();
            tnAni68Bottom.From = new Thickness(127, 244, 158, 14);
            tnAni68Bottom.To = new Thickness(127, 229, 143, 14);
            tnAni68Bottom.Duration = TimeSpan.FromMilliseconds(100);
            b8.BeginAnimation(Button.MarginProperty, tnAni68Bottom);

            ThicknessAnimation tnAni69Right = new ThicknessAnimation();
            tnAni69Right.From = new Thickness(233, 249, 37, 14);
            tnAni69Right.To = new Thickness(233, 229, 37, 14);
            tnAni69Right.Duration = TimeSpan.FromMilliseconds(100);
            b9.BeginAnimation(Button.MarginProperty, tnAni69Right);
        }

        /// <summary>
        /// Hover over the bottom-left cell, the top-bottom mirror of b1_MouseEnter. b4 above and b8
        /// to the right get 20, and b1, b5 and b9 get 15. b2 and b6 move 10 on both axes, and b3,
        /// the far corner, moves 5.
        /// </summary>
        private void b7_MouseEnter(object sender, MouseEventArgs e)//7
        {

            EnlargeCell(b7.Name);

            //大
            ThicknessAnimation tnAni1 = new ThicknessAnimation();
            tnAni1.From = new Thickness(20, 16, 250, 227);
            tnAni1.To = new Thickness(20, 16, 250, 242);
            tnAni1.Duration = TimeSpan.FromMilliseconds(100);
            b1.BeginAnimation(Button.MarginProperty, tnAni1);

            ThicknessAnimation tnAni2 = new ThicknessAnimation();
            tnAni2.From = new Thickness(127, 16, 143, 227);
            tnAni2.To = new Thickness(137, 16, 143, 237);
            tnAni2.Duration = TimeSpan.FromMilliseconds(100);
            b2.BeginAnimation(Button.MarginProperty, tnAni2);

            ThicknessAnimation tnAni3 = new ThicknessAnimation();
            tnAni3.From = new Thickness(233, 16, 37, 227);
            // b3 is the opposite corner, so it moves least: left goes from 233 to 238 and bottom
            // from 227 to 232.
            tnAni3.To = new Thickness(238, 16, 37, 232);
            tnAni3.Duration = TimeSpan.FromMilliseconds(100);
            b3.BeginAnimation(Button.MarginProperty, tnAni3);

            ThicknessAnimation tnAni4 = new ThicknessAnimation();
            tnAni4.From = new Thickness(20, 123, 250, 120);
            tnAni4.To = new Thickness(20, 123, 250, 140);
            tnAni4.Duration = TimeSpan.FromMilliseconds(100);
            b4.BeginAnimation(Button.MarginProperty, tnAni4);

            ThicknessAnimation tnAni5 = new ThicknessAnimation();
            tnAni5.From = new Thickness(127, 123, 143, 120);
            tnAni5.To = new Thickness(142, 123, 143, 135);
            tnAni5.Duration = TimeSpan.FromMilliseconds(100);
            b5.BeginAnimation(Button.MarginProperty, tnAni5);

            ThicknessAnimation tnAni6 = new ThicknessAnimation();
            tnAni6.From = new Thickness(233, 123, 37, 120);
            tnAni6.To = new Thickness(243, 123, 37, 130);
            tnAni6.Duration = TimeSpan.FromMilliseconds(100);
            b6.BeginAnimation(Button.MarginProperty, tnAni6);

            ThicknessAnimation tnAni8 = new ThicknessAnimation();
            tnAni8.From = new Thickness(127, 229, 143, 14);
            tnAni8.To = new Thickness(147, 229, 143, 14);
            tnAni8.Duration = TimeSpan.FromMilliseconds(100);
            b8.BeginAnimation(Button.MarginProperty, tnAni8);

            ThicknessAnimation tnAni9 = new ThicknessAnimation();
            tnAni9.From = new Thickness(233, 229, 37, 14);
            tnAni9.To = new Thickness(248, 229, 37, 14);
            tnAni9.Duration = TimeSpan.FromMilliseconds(100);
            b9.BeginAnimation(Button.MarginProperty, tnAni9);
        }

        /// <summary>
        /// Undoes b7_MouseEnter, returning each of the eight cells to the resting margin it had
        /// before the hover.
        /// </summary>
        private void b7_MouseLeave(object sender, MouseEventArgs e)//7
        {

            small(b7.Name);

            //回原
            ThicknessAnimation tnAni012Left = new ThicknessAnimation();
            tnAni012Left.From = new Thickness(20, 16, 250, 242);
            tnAni012Left.To = new Thickness(20, 16, 250, 227);
            tnAni012Left.Duration = TimeSpan.FromMilliseconds(100);
            b1.BeginAnimation(Button.MarginProperty, tnAni012Left);

            ThicknessAnimation tnAni01Right = new ThicknessAnimation();
            tnAni01Right.From = new Thickness(137, 16, 143, 237);
            tnAni01Right.To = new Thickness(127, 16, 143, 227);
            tnAni01Right.Duration = TimeSpan.FromMilliseconds(100);
            b2.BeginAnimation(Button.MarginProperty, tnAni01Right);

            ThicknessAnimation tnAni01Down = new ThicknessAnimation();
            tnAni01Down.From = new Thickness(238, 16, 37, 232);
            tnAni01Down.To = new Thickness(233, 16, 37, 227);
            tnAni01Down.Duration = TimeSpan.FromMilliseconds(100);
            b3.BeginAnimation(Button.MarginProperty, tnAni01Down);

            ThicknessAnimation tnAni46Bottom = new ThicknessAnimation();
            tnAni46Bottom.From = new Thickness(20, 123, 250, 140);
            tnAni46Bottom.To = new Thickness(20, 123, 250, 120);
            tnAni46Bottom.Duration = TimeSpan.FromMilliseconds(100);
            b4.BeginAnimation(Button.MarginProperty, tnAni46Bottom);

            ThicknessAnimation tnAni56Bottom = new ThicknessAnimation();
            tnAni56Bottom.From = new Thickness(142, 123, 143, 135);
            tnAni56Bottom.To = new Thickness(127, 123, 143, 120);
            tnAni56Bottom.Duration = TimeSpan.FromMilliseconds(100);
            b5.BeginAnimation(Button.MarginProperty, tnAni56Bottom);

            ThicknessAnimation tnAni67Bottom = new ThicknessAnimation();
            tnAni67Bottom.From = new Thickness(243, 123, 37, 130);
            tnAni67Bottom.To = new Thickness(233, 123, 37, 120);
            tnAni67Bottom.Duration = TimeSpan.FromMilliseconds(100);
            b6.BeginAnimation(Button.MarginProperty, tnAni67Bottom);

            ThicknessAnimation tnAni68Bottom = new ThicknessAnimation();
            tnAni68Bottom.From = new Thickness(147, 229, 143, 14);
            tnAni68Bottom.To = new Thickness(127, 229, 143, 14);
            tnAni68Bottom.Duration = TimeSpan.FromMilliseconds(100);
            b8.BeginAnimation(Button.MarginProperty, tnAni68Bottom);

            ThicknessAnimation tnAni69Right = new ThicknessAnimation();
            tnAni69Right.From = new Thickness(248, 229, 37, 14);
            tnAni69Right.To = new Thickness(233, 229, 37, 14);
            tnAni69Right.Duration = TimeSpan.FromMilliseconds(100);
            b9.BeginAnimation(Button.MarginProperty, tnAni69Right);

        }

        /// <summary>
        /// Hover over the bottom-middle cell. b7 and b9 beside it and b5 above get 20 on the facing
        /// side. b4 and b6 move 15 on both axes, and b2 moves 15 on its bottom margin. The top
        /// corners b1 and b3 move 10 on both axes.
        /// </summary>
        private void b8_MouseEnter(object sender, MouseEventArgs e)//8
        {
            EnlargeCell(b8.Name);

            //大
            ThicknessAnimation tnAni1 = new ThicknessAnimation();
            tnAni1.From = new Thickness(20, 16, 250, 227);
            tnAni1.To = new Thickness(20, 16, 260, 237);
            tnAni1.Duration = TimeSpan.FromMilliseconds(100);
            b1.BeginAnimation(Button.MarginProperty, tnAni1);

            ThicknessAnimation tnAni2 = new ThicknessAnimation();
            tnAni2.From = new Thickness(127, 16, 143, 227);
            tnAni2.To = new Thickness(127, 16, 143, 242);
            tnAni2.Duration = TimeSpan.FromMilliseconds(100);
            b2.BeginAnimation(Button.MarginProperty, tnAni2);

            ThicknessAnimation tnAni3 = new ThicknessAnimation();
            tnAni3.From = new Thickness(233, 16, 37, 227);
            tnAni3.To = new Thickness(243, 16, 37, 237);
            tnAni3.Duration = TimeSpan.FromMilliseconds(100);
            b3.BeginAnimation(Button.MarginProperty, tnAni3);

            ThicknessAnimation tnAni4 = new ThicknessAnimation();
            tnAni4.From = new Thickness(20, 123, 250, 120);
            // b4 is diagonal up-left of b8, so its right and bottom margins each grow by 15, to
            // 265 and 135.
            tnAni4.To = new Thickness(20, 123, 265, 135);
            tnAni4.Duration = TimeSpan.FromMilliseconds(100);
            b4.BeginAnimation(Button.MarginProperty, tnAni4);

            ThicknessAnimation tnAni5 = new ThicknessAnimation();
            tnAni5.From = new Thickness(127, 123, 143, 120);
            tnAni5.To = new Thickness(127, 123, 143, 140);
            tnAni5.Duration = TimeSpan.FromMilliseconds(100);
            b5.BeginAnimation(Button.MarginProperty, tnAni5);

            ThicknessAnimation tnAni6 = new ThicknessAnimation();
            tnAni6.From = new Thickness(233, 123, 37, 120);
            tnAni6.To = new Thickness(248, 123, 37, 135);
            tnAni6.Duration = TimeSpan.FromMilliseconds(100);
            b6.BeginAnimation(Button.MarginProperty, tnAni6);

            ThicknessAnimation tnAni7 = new ThicknessAnimation();
            tnAni7.From = new Thickness(20, 229, 250, 14);
            tnAni7.To = new Thickness(20, 229, 270, 14);
            tnAni7.Duration = TimeSpan.FromMilliseconds(100);
            b7.BeginAnimation(Button.MarginProperty, tnAni7);

            ThicknessAnimation tnAni9 = new ThicknessAnimation();
            tnAni9.From = new Thickness(233, 229, 37, 14);
            tnAni9.To = new Thickness(253, 229, 37, 14);
            tnAni9.Duration = TimeSpan.FromMilliseconds(100);
            b9.BeginAnimation(Button.MarginProperty, tnAni9);
        }

        /// <summary>
        /// Reverse of b8_MouseEnter, with the enter handler's end values used as From.
        /// </summary>
        private void b8_MouseLeave(object sender, MouseEventArgs e)//8
        {

            small(b8.Name);

            //回原
            ThicknessAnimation tnAni012Left = new ThicknessAnimation();
            tnAni012Left.From = new Thickness(20, 16, 260, 237);
            tnAni012Left.To = new Thickness(20, 16, 250, 227);
            tnAni012Left.Duration = TimeSpan.FromMilliseconds(100);
            b1.BeginAnimation(Button.MarginProperty, tnAni012Left);

            ThicknessAnimation tnAni01Right = new ThicknessAnimation();
            tnAni01Right.From = new Thickness(127, 16, 143, 242);
            tnAni01Right.To = new Thickness(127, 16, 143, 227);
            tnAni01Right.Duration = TimeSpan.FromMilliseconds(100);
            b2.BeginAnimation(Button.MarginProperty, tnAni01Right);

            ThicknessAnimation tnAni01Down = new ThicknessAnimation();
            tnAni01Down.From = new Thickness(243, 16, 37, 237);
            tnAni01Down.To = new Thickness(233, 16, 37, 227);
            tnAni01Down.Duration = TimeSpan.FromMilliseconds(100);
            b3.BeginAnimation(Button.MarginProperty, tnAni01Down);

            ThicknessAnimation tnAni46Bottom = new ThicknessAnimation();
            tnAni46Bottom.From = new Thickness(20, 123, 265, 135);
            tnAni46Bottom.To = new Thickness(20, 123, 250, 120);
            tnAni46Bottom.Duration = TimeSpan.FromMilliseconds(100);
            b4.BeginAnimation(Button.MarginProperty, tnAni46Bottom);

            ThicknessAnimation tnAni56Bottom = new ThicknessAnimation();
            tnAni56Bottom.From = new Thickness(127, 123, 143, 140);
            tnAni56Bottom.To = new Thickness(127, 123, 143, 120);
            tnAni56Bottom.Duration = TimeSpan.FromMilliseconds(100);
            b5.BeginAnimation(Button.MarginProperty, tnAni56Bottom);

            ThicknessAnimation tnAni67Bottom = new ThicknessAnimation();
            tnAni67Bottom.From = new Thickness(248, 123, 37, 135);
            tnAni67Bottom.To = new Thickness(233, 123, 37, 120);
            tnAni67Bottom.Duration = TimeSpan.FromMilliseconds(100);
            b6.BeginAnimation(Button.MarginProperty, tnAni67Bottom);

            ThicknessAnimation tnAni68Bottom = new ThicknessAnimation();
            tnAni68Bottom.From = new Thickness(20, 229, 270, 14);
            tnAni68Bottom.To = new Thickness(20, 229, 250, 14);
            tnAni68Bottom.Duration = TimeSpan.FromMilliseconds(100);
            b7.BeginAnimation(Button.MarginProperty, tnAni68Bottom);

            ThicknessAnimation tnAni69Right = new ThicknessAnimation();
            tnAni69Right.From = new Thickness(253, 229, 37, 14);
            tnAni69Right.To = new Thickness(233, 229, 37, 14);
            tnAni69Right.Duration = TimeSpan.FromMilliseconds(100);
            b9.BeginAnimation(Button.MarginProperty, tnAni69Right);
        }

        /// <summary>
        /// Hover over the bottom-right cell, the point mirror of b1_MouseEnter. b6 and b8 get 20,
        /// and b3, b5 and b7 get 15. b2 and b4 move 10 on both axes, and b1 moves 5.
        /// </summary>
        private void b9_MouseEnter(object sender, MouseEventArgs e)//9
        {

            EnlargeCell(b9.Name);

            //大
            ThicknessAnimation tnAni1 = new ThicknessAnimation();
            tnAni1.From = new Thickness(20, 16, 250, 227);
            // b1, the opposite corner, moves least: right goes from 250 to 255 and bottom from 227
            // to 232.
            tnAni1.To = new Thickness(20, 16, 255, 232);
            tnAni1.Duration = TimeSpan.FromMilliseconds(100);
            b1.BeginAnimation(Button.MarginProperty, tnAni1);

            ThicknessAnimation tnAni2 = new ThicknessAnimation();
            tnAni2.From = new Thickness(127, 16, 143, 227);
            tnAni2.To = new Thickness(127, 16, 153, 237);
            tnAni2.Duration = TimeSpan.FromMilliseconds(100);
            b2.BeginAnimation(Button.MarginProperty, tnAni2);

            ThicknessAnimation tnAni3 = new ThicknessAnimation();
            tnAni3.From = new Thickness(233, 16, 37, 227);
            tnAni3.To = new Thickness(233, 16, 37, 242);
            tnAni3.Duration = TimeSpan.FromMilliseconds(100);
            b3.BeginAnimation(Button.MarginProperty, tnAni3);

            ThicknessAnimation tnAni4 = new ThicknessAnimation();
            tnAni4.From = new Thickness(20, 123, 250, 120);
            tnAni4.To = new Thickness(20, 123, 260, 130);
            tnAni4.Duration = TimeSpan.FromMilliseconds(100);
            b4.BeginAnimation(Button.MarginProperty, tnAni4);

            ThicknessAnimation tnAni5 = new ThicknessAnimation();
            tnAni5.From = new Thickness(127, 123, 143, 120);
            tnAni5.To = new Thickness(127, 123, 158, 135);
            tnAni5.Duration = TimeSpan.FromMilliseconds(100);
            b5.BeginAnimation(Button.MarginProperty, tnAni5);

            ThicknessAnimation tnAni6 = new ThicknessAnimation();
            tnAni6.From = new Thickness(233, 123, 37, 120);
            tnAni6.To = new Thickness(233, 123, 37, 140);
            tnAni6.Duration = TimeSpan.FromMilliseconds(100);
            b6.BeginAnimation(Button.MarginProperty, tnAni6);

            ThicknessAnimation tnAni7 = new ThicknessAnimation();
            tnAni7.From = new Thickness(20, 229, 250, 14);
            tnAni7.To = new Thickness(20, 229, 265, 14);
            tnAni7.Duration = TimeSpan.FromMilliseconds(100);
            b7.BeginAnimation(Button.MarginProperty, tnAni7);

            ThicknessAnimation tnAni8 = new ThicknessAnimation();
            tnAni8.From = new Thickness(127, 229, 143, 14);
            tnAni8.To = new Thickness(127, 229, 163, 14);
            tnAni8.Duration = TimeSpan.FromMilliseconds(100);
            b8.BeginAnimation(Button.MarginProperty, tnAni8);
        }

        /// <summary>
        /// Undoes b9_MouseEnter. The local names are shared with the other leave handlers and do
        /// not say which cell they move; the last animation here targets b8.
        /// </summary>
        private void b9_MouseLeave(object sender, MouseEventArgs e)//9
        {

            small(b9.Name);

            //回原
            ThicknessAnimation tnAni012Left = new ThicknessAnimation();
            tnAni012Left.From = new Thickness(20, 16, 255, 232);
            tnAni012Left.To = new Thickness(20, 16, 250, 227);
            tnAni012Left.Duration = TimeSpan.FromMilliseconds(100);
            b1.BeginAnimation(Button.MarginProperty, tnAni012Left);

            ThicknessAnimation tnAni01Right = new ThicknessAnimation();
            tnAni01Right.From = new Thickness(127, 16, 153, 237);
            tnAni01Right.To = new Thickness(127, 16, 143, 227);
            tnAni01Right.Duration = TimeSpan.FromMilliseconds(100);
            b2.BeginAnimation(Button.MarginProperty, tnAni01Right);

            ThicknessAnimation tnAni01Down = new ThicknessAnimation();
            tnAni01Down.From = new Thickness(233, 16, 37, 242);
            tnAni01Down.To = new Thickness(233, 16, 37, 227);
            tnAni01Down.Duration = TimeSpan.FromMilliseconds(100);
            b3.BeginAnimation(Button.MarginProperty, tnAni01Down);

            ThicknessAnimation tnAni46Bottom = new ThicknessAnimation();
            tnAni46Bottom.From = new Thickness(20, 123, 260, 130);
            tnAni46Bottom.To = new Thickness(20, 123, 250, 120);
            tnAni46Bottom.Duration = TimeSpan.FromMilliseconds(100);
            b4.BeginAnimation(Button.MarginProperty, tnAni46Bottom);

            ThicknessAnimation tnAni56Bottom = new ThicknessAnimation();
            tnAni56Bottom.From = new Thickness(127, 123, 158, 135);
            tnAni56Bottom.To = new Thickness(127, 123, 143, 120);
            tnAni56Bottom.Duration = TimeSpan.FromMilliseconds(100);
            b5.BeginAnimation(Button.MarginProperty, tnAni56Bottom);

            ThicknessAnimation tnAni67Bottom = new ThicknessAnimation();
            tnAni67Bottom.From = new Thickness(233, 123, 37, 140);
            tnAni67Bottom.To = new Thickness(233, 123, 37, 120);
            tnAni67Bottom.Duration = TimeSpan.FromMilliseconds(100);
            b6.BeginAnimation(Button.MarginProperty, tnAni67Bottom);

            ThicknessAnimation tnAni68Bottom = new ThicknessAnimation();
            tnAni68Bottom.From = new Thickness(20, 229, 265, 14);
            tnAni68Bottom.To = new Thickness(20, 229, 250, 14);
            tnAni68Bottom.Duration = TimeSpan.FromMilliseconds(100);
            b7.BeginAnimation(Button.MarginProperty, tnAni68Bottom);

            ThicknessAnimation tnAni69Right = new ThicknessAnimation();
            tnAni69Right.From = new Thickness(127, 229, 163, 14);
            tnAni69Right.To = new Thickness(127, 229, 143, 14);
            tnAni69Right.Duration = TimeSpan.FromMilliseconds(100);
            b8.BeginAnimation(Button.MarginProperty, tnAni69Right);
        }
        #endregion

        #region 人工智能
        /// <summary>
        /// Fallback move for Normal and Extreme, used when every cell in the clicked cell's
        /// PickCounterMove list is taken. It scans b1 to b9 in order and puts O in the first
        /// enabled one, counting it in MoveCount. Enabled stands for empty because every mark also
        /// disables its button. With no cell enabled nothing happens, but the click handlers only
        /// call it while MoveCount is at most 4, which leaves at least one free cell.
        /// </summary>
        public void PickFirstFreeCell()//AI无路可走
        {
            // The if-else chain places at most one O per call. Example: with b1 and b2 taken and
            // b3 free, the O lands on b3 even if later cells are free.
            if (b1.IsEnabled == true)
            {
                b1.Content = "O";
                MoveCount++;
                b1.IsEnabled = false;
            }
            else if (b2.IsEnabled == true)
            {
                b2.Content = "O";
                MoveCount++;
                b2.IsEnabled = false;
            }
            else if (b3.IsEnabled == true)
            {
                b3.Content = "O";
                MoveCount++;
                b3.IsEnabled = false;
            }
            else if (b4.IsEnabled == true)
            {
                b4.Content = "O";
                MoveCount++;
                b4.IsEnabled = false;
            }
            else if (b5.IsEnabled == true)
            {
                b5.Content = "O";
                MoveCount++;
                b5.IsEnabled = false;
            }
            else if (b6.IsEnabled == true)
            {
                b6.Content = "O";
                MoveCount++;
                b6.IsEnabled = false;
            }
            else if (b7.IsEnabled == true)
            {
                b7.Content = "O";
                MoveCount++;
                b7.IsEnabled = false;
            }
            else if (b8.IsEnabled == true)
            {
                b8.Content = "O";
                MoveCount++;
                b8.IsEnabled = false;
            }
            else if (b9.IsEnabled == true)
            {
                b9.Content = "O";
                MoveCount++;
                b9.IsEnabled = false;
            }
        }
        /// <summary>
        /// Checks the board for a result and, if one is found, ends the game. It updates the
        /// counters on Main and shows the matching window modally. It then closes this window when
        /// Main.shifou is 1 or calls reset otherwise, and returns true. The player's eight lines
        /// are tested before the computer's eight, and the tie only after both. With no result it
        /// returns false, which is what lets the click handlers have the computer answer.
        /// </summary>
        public Boolean panduan()//判断胜负
        {
            // All three windows are constructed on every call, including the common no-result
            // path. The branch taken shows one of them and closes the other two.
            youwin win = new youwin();
            lose los = new lose();
            ConfirmWindow wintie = new ConfirmWindow();
            // Content is typed object, so == compares references. It matches because every mark is
            // assigned from the literals "X" and "O", which the compiler interns to a single
            // instance per literal. A mark built at run time with the same text would not match.
            if (b2.Content == "X" && b3.Content == "X" && b1.Content == "X")//1,2,3是X
            {
                // Each finished game adds one to BattlesFought and one to exactly one of
                // BattlesWonByPlayer, BattlesWonByComputer or BattleTies.
                Main.BattlesFought++;
                Main.BattlesWonByPlayer++;
                // ShowDialog blocks until the result window closes, so the final board stays on
                // screen meanwhile, and the reset or close below waits for the user.
                win.ShowDialog();
                los.Close();
                wintie.Close();
                // When Main.shifou is 1 the whole window closes; otherwise reset clears the board
                // and re-enables button8 and button10 for another game. The same choice follows
                // every result branch.
                if (Main.shifou == 1)
                    Close();
                else
                    reset();
                // true tells the click handler the game is over and the board has already been
                // cleared or the window closed, so it must not place another O.
                return true;
            }
            else if (b4.Content == "X" && b5.Content == "X" && b6.Content == "X")//4,5,6是X
            {
                Main.BattlesFought++;
                Main.BattlesWonByPlayer++;
                win.ShowDialog();
                los.Close();
                wintie.Close();
                if (Main.shifou == 1)
                    Close();
                else
                    reset();
                return true;
            }
            else if (b7.Content == "X" && b8.Content == "X" && b9.Content == "X")//7,8,9是X
            {
                Main.BattlesFought++;
                Main.BattlesWonByPlayer++;
                win.ShowDialog();
                los.Close();
                wintie.Close();
                if (Main.shifou == 1)
                    Close();
                else
                    reset();
                return true;
            }
            else if (b1.Content == "X" && b4.Content == "X" && b7.Content == "X")//1,4,7是X
            {
                Main.BattlesFought++;
                Main.BattlesWonByPlayer++;
                win.ShowDialog();
                los.Close();
                wintie.Close();
                if (Main.shifou == 1)
                    Close();
                else
                    reset();
                return true;
            }
            else if (b2.Content == "X" && b5.Content == "X" && b8.Content == "X")//2,5,8是X
            {
                Main.BattlesFought++;
                Main.BattlesWonByPlayer++;
                win.ShowDialog();
                los.Close();
                wintie.Close();
                if (Main.shifou == 1)
                    Close();
                else
                    reset();
                return true;
            }
            else if (b3.Content == "X" && b6.Content == "X" && b9.Content == "X")//3,6,9是X
            {
                Main.BattlesFought++;
                Main.BattlesWonByPlayer++;
                win.ShowDialog();
                los.Close();
                wintie.Close();
                if (Main.shifou == 1)
                    Close();
                else
                    reset();
                return true;
            }
            else if (b1.Content == "X" && b5.Content == "X" && b9.Content == "X")//1,5,9是X
            {
                Main.BattlesFought++;
                Main.BattlesWonByPlayer++;
                win.ShowDialog();
                los.Close();
                wintie.Close();
                if (Main.shifou == 1)
                    Close();
                else
                    reset();
                return true;
            }
            else if (b3.Content == "X" && b5.Content == "X" && b7.Content == "X")//3,5,7是X
            {
                Main.BattlesFought++;
                Main.BattlesWonByPlayer++;
                win.ShowDialog();
                los.Close();
                wintie.Close();
                if (Main.shifou == 1)
                    Close();
                else
                    reset();
                return true;
            }
            else if (b2.Content == "O" && b3.Content == "O" && b1.Content == "O")
            {
                // The computer's lines, checked in the same order as the player's: rows, then
                // columns, then both diagonals. They are reached only when no X line exists.
                Main.BattlesFought++;
                Main.BattlesWonByComputer++;
                los.ShowDialog();
                win.Close();
                wintie.Close();
                if (Main.shifou == 1)
                    Close();
                else
                    reset();
                return true;
            }
            else if (b4.Content == "O" && b5.Content == "O" && b6.Content == "O")
            {
                Main.BattlesFought++;
                Main.BattlesWonByComputer++;
                los.ShowDialog();
                win.Close();
                wintie.Close();
                if (Main.shifou == 1)
                    Close();
                else
                    reset();
                return true;
            }
            else if (b7.Content == "O" && b8.Content == "O" && b9.Content == "O")
            {
                Main.BattlesFought++;
                Main.BattlesWonByComputer++;
                los.ShowDialog();
                win.Close();
                wintie.Close();
                if (Main.shifou == 1)
                    Close();
                else
                    reset();
                return true;
            }
            else if (b1.Content == "O" && b4.Content == "O" && b7.Content == "O")
            {
                Main.BattlesFought++;
                Main.BattlesWonByComputer++;
                los.ShowDialog();
                win.Close();
                wintie.Close();
                if (Main.shifou == 1)
                    Close();
                else
                    reset();
                return true;
            }
            else if (b2.Content == "O" && b5.Content == "O" && b8.Content == "O")
            {
                Main.BattlesFought++;
                Main.BattlesWonByComputer++;
                los.ShowDialog();
                win.Close();
                wintie.Close();
                if (Main.shifou == 1)
                    Close();
                else
                    reset();
                return true;
            }
            else if (b3.Content == "O" && b6.Content == "O" && b9.Content == "O")
            {
                Main.BattlesFought++;
                Main.BattlesWonByComputer++;
                los.ShowDialog();
                win.Close();
                wintie.Close();
                if (Main.shifou == 1)
                    Close();
                else
                    reset();
                return true;
            }
            else if (b1.Content == "O" && b5.Content == "O" && b9.Content == "O")
            {
                Main.BattlesFought++;
                Main.BattlesWonByComputer++;
                los.ShowDialog();
                win.Close();
                wintie.Close();
                if (Main.shifou == 1)
                    Close();
                else
                    reset();
                return true;
            }
            else if (b3.Content == "O" && b5.Content == "O" && b7.Content == "O")
            {
                Main.BattlesFought++;
                Main.BattlesWonByComputer++;
                los.ShowDialog();
                win.Close();
                wintie.Close();
                if (Main.shifou == 1)
                    Close();
                else
                    reset();
                return true;
            }
            else if (MoveCount == 5)
            {
                // Tie: a MoveCount of 5 means five O marks. The computer opens and the player
                // answers each O except the last, so four X marks are down and all nine cells are
                // full. This test comes after every line check, so a fifth O that completes a line
                // counts as a computer win, not a tie.
                Main.BattlesFought++;
                Main.BattleTies++;
                wintie.ShowDialog();
                win.Close();
                los.Close();
                if (Main.shifou == 1)
                    Close();
                else
                    reset();
                return true;
            }
            else
            {
                // No result: the three windows built above are closed, nothing else changes, and
                // play continues.
                win.Close();
                los.Close();
                wintie.Close();
                return false;
            }
        }

        /// <summary>
        /// Clears the board for a new game: every cell becomes empty and clickable, MoveCount and
        /// Main.shifou return to 0, and button8 and button10 are enabled. groupBox1 is disabled
        /// until button10 starts play. Difficulty is kept, so button10 replays the same level,
        /// while button8 is the way to pick another.
        /// </summary>
        public void reset()//初始化
        {
            b1.IsEnabled = true;
            b2.IsEnabled = true;
            b3.IsEnabled = true;
            b4.IsEnabled = true;
            b5.IsEnabled = true;
            b6.IsEnabled = true;
            b7.IsEnabled = true;
            b8.IsEnabled = true;
            b9.IsEnabled = true;
            // Empty content never equals "X" or "O", so panduan, BlockPlayerLine and jingong treat
            // these cells as unmarked. The enabled state set above is what the computer's move
            // code reads as free.
            b1.Content = "";
            b2.Content = "";
            b3.Content = "";
            b4.Content = "";
            b5.Content = "";
            b6.Content = "";
            b7.Content = "";
            b8.Content = "";
            b9.Content = "";
            MoveCount = 0;
            // With Main.shifou at 0 after every reset, panduan's close branch is only taken if
            // something sets it to 1 before the next game ends.
            Main.shifou = 0;
            // Re-enabled so the player can start another game at the same level or go back to the
            // level buttons; button10 turns both off again when play starts.
            button8.IsEnabled = true;
            button10.IsEnabled = true;

            // groupBox1 stays off until button10 enables it again.
            groupBox1.IsEnabled = false;
        }
        /// <summary>
        /// Normal and Extreme fallback move: picks at random among the cells next to the one the
        /// player just clicked. For an edge cell that is its row and column neighbours, for a
        /// corner the same plus b5, and for b5 all eight others. random keeps drawing until it hits
        /// an enabled cell, so each click handler first checks that at least one cell in the same
        /// list is free.
        /// </summary>
        public void PickCounterMove(string name)
        {
            switch (name)
            {
                case "b1":
                    {
                        // Example: after a click on b1 with b5 already taken, random draws from
                        // b2, b4 and b5 until it lands on b2 or b4, each then equally likely.
                        string[] strs = { "b2", "b4", "b5" };
                        AIselect(random(strs));
                        break;
                    }
                case "b2":
                    {
                        string[] strs = { "b1", "b3", "b5" };
                        AIselect(random(strs));
                        break;
                    }
                case "b3":
                    {
                        string[] strs = { "b2", "b5", "b6" };
                        AIselect(random(strs));
                        break;
                    }
                case "b4":
                    {
                        string[] strs = { "b1", "b5", "b7" };
                        AIselect(random(strs));
                        break;
                    }
                case "b5":
                    {
                        // The centre touches every cell, so all eight others are candidates.
                        string[] strs = { "b1", "b2", "b3", "b4", "b6", "b7", "b8", "b9" };
                        AIselect(random(strs));
                        break;
                    }
                case "b6":
                    {
                        string[] strs = { "b3", "b5", "b9" };
                        AIselect(random(strs));
                        break;
                    }
                case "b7":
                    {
                        string[] strs = { "b4", "b5", "b8" };
                        AIselect(random(strs));
                        break;
                    }
                case "b8":
                    {
                        // The order differs from the other lists, but random draws uniformly, so
                        // only which names are present matters.
                        string[] strs = { "b9", "b5", "b7" };
                        AIselect(random(strs));
                        break;
                    }
                case "b9":
                    {
                        string[] strs = { "b6", "b5", "b8" };
                        AIselect(random(strs));
                        break;
                    }
            }
        }
        /// <summary>
        /// Returns a name from str whose cell is currently enabled, chosen uniformly among the
        /// enabled ones, since no list passed here repeats a name. Each pass builds a fresh draw,
        /// reads only its first entry, and repeats the whole pass until that entry names an enabled
        /// cell. The call does not return while no name in str is enabled, so callers must
        /// guarantee a free cell. A name outside b1 to b9 is never accepted.
        /// </summary>
        public string random(params string[] str)//随机返回数组里的值
        {
            while (true)
            {
                Random num = new Random();
                int ran = 0;
                string[] ransstr = new string[9];
                string istr = string.Empty;
                // Fills nine entries so that no two consecutive entries are equal. Only ransstr[0]
                // is read below, so the other eight affect nothing but running time.
                for (int i = 0; i < 9; i++)
                {
                    ran = num.Next(0, str.Length);
                    // Redraws while the pick equals the previous one. From the second entry on,
                    // this needs str to hold at least two different names to finish, and every
                    // caller passes three or more.
                    while (str[ran] == istr)
                    {
                        ran = num.Next(0, str.Length);
                    }
                    ransstr[i] = str[ran];
                    istr = str[ran];
                }
                // sign becomes 1 only when ransstr[0] names an enabled cell. A taken cell or an
                // unknown name leaves it at 0 and starts another pass.
                int sign = 0;
                switch (ransstr[0])
                {
                    case "b1":
                        if (b1.IsEnabled == true) sign = 1;
                        break;
                    case "b2":
                        if (b2.IsEnabled == true) sign = 1;
                        break;
                    case "b3":
                        if (b3.IsEnabled == true) sign = 1;
                        break;
                    case "b4":
                        if (b4.IsEnabled == true) sign = 1;
                        break;
                    case "b5":
                        if (b5.IsEnabled == true) sign = 1;
                        break;
                    case "b6":
                        if (b6.IsEnabled == true) sign = 1;
                        break;
                    case "b7":
                        if (b7.IsEnabled == true) sign = 1;
                        break;
                    case "b8":
                        if (b8.IsEnabled == true) sign = 1;
                        break;
                    case "b9":
                        if (b9.IsEnabled == true) sign = 1;
                        break;
                    default:
                        break;
                }
                // Only the first entry is ever returned.
                if (sign == 1) return ransstr[0];
            }
        }
        /// <summary>
        /// Places the computer's O on the named cell, disables the cell and adds one to MoveCount.
        /// A name outside b1 to b9 changes nothing, MoveCount included. Callers pass a name from
        /// random, which only yields enabled cells.
        /// </summary>
        public void AIselect(string choose)
        {
            switch (choose)
            {
                case "b1":
                    b1.Content = "O";
                    MoveCount++;
                    b1.IsEnabled = false;
                    break;
                case "b2":
                    b2.Content = "O";
                    MoveCount++;
                    b2.IsEnabled = false;
                    break;
                case "b3":
                    b3.Content = "O";
                    MoveCount++;
                    b3.IsEnabled = false;
                    break;
                case "b4":
                    b4.Content = "O";
                    MoveCount++;
                    b4.IsEnabled = false;
                    break;
                case "b5":
                    b5.Content = "O";
                    MoveCount++;
                    b5.IsEnabled = false;
                    break;
                case "b6":
                    b6.Content = "O";
                    MoveCount++;
                    b6.IsEnabled = false;
                    break;
                case "b7":
                    b7.Content = "O";
                    MoveCount++;
                    b7.IsEnabled = false;
                    break;
                case "b8":
                    b8.Content = "O";
                    MoveCount++;
                    b8.IsEnabled = false;
                    break;
                case "b9":
                    b9.Content = "O";
                    MoveCount++;
                    b9.IsEnabled = false;
                    break;
            }

        }

        /// <summary>
        /// Blocks the player. It scans the eight lines in the order rows, columns, diagonals, and
        /// within each line the three ways two X marks can leave the third cell open. At the first
        /// line with two X marks and an enabled third cell, it puts O there, adds to MoveCount and
        /// returns 1. Otherwise it returns 0 without moving. Only one threat is answered per move,
        /// the first one in this order.
        /// </summary>
        public int BlockPlayerLine()//务堵截
        {
            // Example: X on b1 and b2 with b3 enabled puts O on b3. The third cell is tested with
            // IsEnabled rather than Content, so it counts as free exactly when no mark has
            // disabled it.
            if (b1.Content == "X" && b2.Content == "X" && b3.IsEnabled == true)
            {
                b3.Content = "O";
                b3.IsEnabled = false;
                MoveCount++;
                // The 1 tells the click handler a move was made, so it skips the later strategies;
                // each call places at most one O.
                return 1;//中断条件
            }
            else if (b2.Content == "X" && b3.Content == "X" && b1.IsEnabled == true)
            {
                b1.Content = "O";
                b1.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b1.Content == "X" && b3.Content == "X" && b2.IsEnabled == true)
            {
                b2.Content = "O";
                b2.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b4.Content == "X" && b5.Content == "X" && b6.IsEnabled == true)
            {
                b6.Content = "O";
                b6.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b5.Content == "X" && b6.Content == "X" && b4.IsEnabled == true)
            {
                b4.Content = "O";
                b4.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b4.Content == "X" && b6.Content == "X" && b5.IsEnabled == true)
            {
                b5.Content = "O";
                b5.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b7.Content == "X" && b8.Content == "X" && b9.IsEnabled == true)
            {
                b9.Content = "O";
                b9.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b8.Content == "X" && b9.Content == "X" && b7.IsEnabled == true)
            {
                b7.Content = "O";
                b7.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b7.Content == "X" && b9.Content == "X" && b8.IsEnabled == true)
            {
                b8.Content = "O";
                b8.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b1.Content == "X" && b4.Content == "X" && b7.IsEnabled == true)
            {
                b7.Content = "O";
                b7.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b4.Content == "X" && b7.Content == "X" && b1.IsEnabled == true)
            {
                b1.Content = "O";
                b1.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b1.Content == "X" && b7.Content == "X" && b4.IsEnabled == true)
            {
                b4.Content = "O";
                b4.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b2.Content == "X" && b5.Content == "X" && b8.IsEnabled == true)
            {
                b8.Content = "O";
                b8.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b5.Content == "X" && b8.Content == "X" && b2.IsEnabled == true)
            {
                b2.Content = "O";
                b2.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b2.Content == "X" && b8.Content == "X" && b5.IsEnabled == true)
            {
                b5.Content = "O";
                b5.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b3.Content == "X" && b6.Content == "X" && b9.IsEnabled == true)
            {
                b9.Content = "O";
                b9.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b6.Content == "X" && b9.Content == "X" && b3.IsEnabled == true)
            {
                b3.Content = "O";
                b3.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b3.Content == "X" && b9.Content == "X" && b6.IsEnabled == true)
            {
                b6.Content = "O";
                b6.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b1.Content == "X" && b5.Content == "X" && b9.IsEnabled == true)
            {
                b9.Content = "O";
                b9.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b1.Content == "X" && b9.Content == "X" && b5.IsEnabled == true)
            {
                b5.Content = "O";
                b5.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b5.Content == "X" && b9.Content == "X" && b1.IsEnabled == true)
            {
                b1.Content = "O";
                b1.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b3.Content == "X" && b5.Content == "X" && b7.IsEnabled == true)
            {
                b7.Content = "O";
                b7.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b5.Content == "X" && b7.Content == "X" && b3.IsEnabled == true)
            {
                b3.Content = "O";
                b3.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b3.Content == "X" && b7.Content == "X" && b5.IsEnabled == true)
            {
                b5.Content = "O";
                b5.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else
                return 0;
        }
        /// <summary>
        /// Completes a computer line. It uses the same scan and order as BlockPlayerLine but looks
        /// for two O marks with the third cell enabled. It puts the winning O there and returns 1,
        /// leaving the panduan call at the end of the click handler to report the win. 0 means no
        /// such line and no move. The click handlers try this before BlockPlayerLine, so the
        /// computer takes a win over a block.
        /// </summary>
        public int jingong()//进攻
        {
            // Example: O on b1 and b2 with b3 enabled puts O on b3, completing the top row.
            if (b1.Content == "O" && b2.Content == "O" && b3.IsEnabled == true)
            {
                b3.Content = "O";
                b3.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b2.Content == "O" && b3.Content == "O" && b1.IsEnabled == true)
            {
                b1.Content = "O";
                b1.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b1.Content == "O" && b3.Content == "O" && b2.IsEnabled == true)
            {
                b2.Content = "O";
                b2.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b4.Content == "O" && b5.Content == "O" && b6.IsEnabled == true)
            {
                b6.Content = "O";
                b6.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b5.Content == "O" && b6.Content == "O" && b4.IsEnabled == true)
            {
                b4.Content = "O";
                b4.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b4.Content == "O" && b6.Content == "O" && b5.IsEnabled == true)
            {
                b5.Content = "O";
                b5.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b7.Content == "O" && b8.Content == "O" && b9.IsEnabled == true)
            {
                b9.Content = "O";
                b9.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b8.Content == "O" && b9.Content == "O" && b7.IsEnabled == true)
            {
                b7.Content = "O";
                b7.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b7.Content == "O" && b9.Content == "O" && b8.IsEnabled == true)
            {
                b8.Content = "O";
                b8.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b1.Content == "O" && b4.Content == "O" && b7.IsEnabled == true)
            {
                b7.Content = "O";
                b7.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b4.Content == "O" && b7.Content == "O" && b1.IsEnabled == true)
            {
                b1.Content = "O";
                b1.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b1.Content == "O" && b7.Content == "O" && b4.IsEnabled == true)
            {
                b4.Content = "O";
                b4.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b2.Content == "O" && b5.Content == "O" && b8.IsEnabled == true)
            {
                b8.Content = "O";
                b8.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b5.Content == "O" && b8.Content == "O" && b2.IsEnabled == true)
            {
                b2.Content = "O";
                b2.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b2.Content == "O" && b8.Content == "O" && b5.IsEnabled == true)
            {
                b5.Content = "O";
                b5.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b3.Content == "O" && b6.Content == "O" && b9.IsEnabled == true)
            {
                b9.Content = "O";
                b9.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b6.Content == "O" && b9.Content == "O" && b3.IsEnabled == true)
            {
                b3.Content = "O";
                b3.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b3.Content == "O" && b9.Content == "O" && b6.IsEnabled == true)
            {
                b6.Content = "O";
                b6.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b1.Content == "O" && b5.Content == "O" && b9.IsEnabled == true)
            {
                b9.Content = "O";
                b9.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b1.Content == "O" && b9.Content == "O" && b5.IsEnabled == true)
            {
                b5.Content = "O";
                b5.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b5.Content == "O" && b9.Content == "O" && b1.IsEnabled == true)
            {
                b1.Content = "O";
                b1.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b3.Content == "O" && b5.Content == "O" && b7.IsEnabled == true)
            {
                b7.Content = "O";
                b7.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b5.Content == "O" && b7.Content == "O" && b3.IsEnabled == true)
            {
                b3.Content = "O";
                b3.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else if (b3.Content == "O" && b7.Content == "O" && b5.IsEnabled == true)
            {
                b5.Content = "O";
                b5.IsEnabled = false;
                MoveCount++;
                return 1;//中断条件
            }
            else
                return 0;
        }
        /// <summary>
        /// Easy level move: a uniformly random free cell, with no attempt to win or block. It needs
        /// at least one enabled cell, which the click handlers ensure by only calling it while
        /// MoveCount is at most 4.
        /// </summary>
        public void easyAI()
        {
            // All nine names are offered; random itself skips the taken ones.
            string[] strs = { "b1", "b2", "b3", "b4", "b5", "b6", "b7", "b8", "b9" };
            AIselect(random(strs));
        }
        /// <summary>
        /// Extreme level positional move, used by button10 for the opening and by the click
        /// handlers when neither jingong nor BlockPlayerLine moved. It takes the centre if free and
        /// returns 1, or else the first free corner in the order b1, b3, b7, b9 and returns 2. With
        /// the centre and all four corners taken it places nothing and returns 0, which the click
        /// handlers read as the cue to fall back to PickCounterMove or PickFirstFreeCell.
        /// </summary>
        public int extremeAI()
        {
            // After a reset the board is empty, so the Extreme opening from button10 always lands
            // here on b5.
            if (b5.IsEnabled == true)
            {
                b5.Content = "O";
                b5.IsEnabled = false;
                MoveCount++;
                return 1;
            }
            else if (b1.IsEnabled == true)
            {
                // Corners are taken in fixed order. Example: with b5 and b1 taken, the next call
                // picks b3.
                b1.Content = "O";
                b1.IsEnabled = false;
                MoveCount++;
                return 2;
            }
            else if (b3.IsEnabled == true)
            {
                b3.Content = "O";
                b3.IsEnabled = false;
                MoveCount++;
                return 2;
            }
            else if (b7.IsEnabled == true)
            {
                b7.Content = "O";
                b7.IsEnabled = false;
                MoveCount++;
                return 2;
            }
            else if (b9.IsEnabled == true)
            {
                b9.Content = "O";
                b9.IsEnabled = false;
                MoveCount++;
                return 2;
            }
            else
                return 0;
        }
        #endregion

        #region 棋盘点击
        /// <summary>
        /// Player's move on b1, and the pattern every cell handler repeats. It marks X and disables
        /// the cell, then checks for a result. If the game goes on, the computer moves once
        /// according to Difficulty, and the result is checked again. Easy moves at random. Normal
        /// tries jingong, then BlockPlayerLine, then a random cell next to b1, and Extreme adds
        /// extremeAI before that last step.
        /// </summary>
        private void b1_Click(object sender, RoutedEventArgs e)
        {
            // Disabling the cell is what marks it as taken for the computer's move routines, which
            // test IsEnabled rather than Content.
            b1.Content = "X";
            b1.IsEnabled = false;
            // When panduan returns true the game has already been reset or the window closed, and
            // && stops here so the computer does not move on the cleared board. A MoveCount of at
            // most 4 means at most 8 cells are filled, one O and one X per computer move, so a
            // free cell exists.
            if (panduan() == false && MoveCount <= 4)
            {
                // Easy skips every strategy and takes any free cell.
                if (Difficulty == 1)
                    easyAI();
                else
                {
                    // A return of 0 from jingong or BlockPlayerLine means it placed nothing, so
                    // the next strategy runs; 1 means the computer has already moved this turn.
                    if (jingong() == 0)
                    {
                        if (BlockPlayerLine() == 0)
                        {
                            int ex = 0;
                            // On Normal ex stays 0, so the flow goes straight to a cell next to
                            // the one clicked.
                            if (Difficulty == 3)
                            {
                                // ex becomes 1 or 2 when extremeAI placed an O, which skips the
                                // neighbour fallback below; it stays 0 only when the centre and
                                // every corner are taken.
                                ex = extremeAI();
                            }
                            if (ex == 0)
                            {
                                // These three cells are exactly PickCounterMove's list for b1. If
                                // all were taken, random would never return, so the first free
                                // cell is used instead, and the two lists must be changed
                                // together.
                                if (!b2.IsEnabled && !b4.IsEnabled && !b5.IsEnabled)
                                    PickFirstFreeCell();
                                else
                                    PickCounterMove(b1.Name);
                            }
                        }
                    }
                }
                // Checks the position after the computer's O. Its result is not needed, because a
                // finished game is fully handled inside panduan.
                panduan();
            }
        }

        /// <summary>
        /// Same flow as b1_Click, for the top-middle cell.
        /// </summary>
        private void b2_Click(object sender, RoutedEventArgs e)
        {
            b2.Content = "X";
            b2.IsEnabled = false;
            if (panduan() == false && MoveCount <= 4)
            {
                if (Difficulty == 1)
                    easyAI();
                else
                {
                    if (jingong() == 0)
                    {
                        if (BlockPlayerLine() == 0)
                        {
                            int ex = 0;
                            if (Difficulty == 3)
                            {
                                ex = extremeAI();
                            }
                            if (ex == 0)
                            {
                                // Matches PickCounterMove's list for b2: b1, b3 and b5.
                                if (!b1.IsEnabled && !b3.IsEnabled && !b5.IsEnabled)
                                    PickFirstFreeCell();
                                else
                                    PickCounterMove(b2.Name);
                            }
                        }
                    }
                }
                panduan();
            }
        }

        /// <summary>
        /// Same flow as b1_Click, for the top-right cell.
        /// </summary>
        private void b3_Click(object sender, RoutedEventArgs e)
        {
            b3.Content = "X";
            b3.IsEnabled = false;
            if (panduan() == false && MoveCount <= 4)
            {
                if (Difficulty == 1)
                    easyAI();
                else
                {
                    if (jingong() == 0)
                    {
                        if (BlockPlayerLine() == 0)
                        {
                            int ex = 0;
                            if (Difficulty == 3)
                            {
                                ex = extremeAI();
                            }
                            if (ex == 0)
                            {
                                // Matches PickCounterMove's list for b3: b2, b5 and b6.
                                if (!b2.IsEnabled && !b6.IsEnabled && !b5.IsEnabled)
                                    PickFirstFreeCell();
                                else
                                    PickCounterMove(b3.Name);
                            }
                        }
                    }
                }
                panduan();
            }
        }

        /// <summary>
        /// Same flow as b1_Click, for the middle-left cell.
        /// </summary>
        private void b4_Click(object sender, RoutedEventArgs e)
        {
            b4.Content = "X";
            b4.IsEnabled = false;
            if (panduan() == false && MoveCount <= 4)
            {
                if (Difficulty == 1)
                    easyAI();
                else
                {
                    if (jingong() == 0)
                    {
                        if (BlockPlayerLine() == 0)
                        {
                            int ex = 0;
                            if (Difficulty == 3)
                            {
                                ex = extremeAI();
                            }
                            if (ex == 0)
                            {
                                // Matches PickCounterMove's list for b4: b1, b5 and b7.
                                if (!b1.IsEnabled && !b7.IsEnabled && !b5.IsEnabled)
                                    PickFirstFreeCell();
                                else
                                    PickCounterMove(b4.Name);
                            }
                        }
                    }
                }
                panduan();
            }
        }

        /// <summary>
        /// Same flow as b1_Click, for the centre cell, whose fallback list is every other cell.
        /// </summary>
        private void b5_Click(object sender, RoutedEventArgs e)
        {
            b5.Content = "X";
            b5.IsEnabled = false;
            if (panduan() == false && MoveCount <= 4)
            {
                if (Difficulty == 1)
                    easyAI();
                else
                {
                    if (jingong() == 0)
                    {
                        if (BlockPlayerLine() == 0)
                        {
                            int ex = 0;
                            if (Difficulty == 3)
                            {
                                ex = extremeAI();
                            }
                            if (ex == 0)
                            {
                                // All eight other cells must be taken before PickFirstFreeCell
                                // runs, mirroring the eight-name list PickCounterMove uses for b5.
                                if (!b1.IsEnabled && !b2.IsEnabled && !b3.IsEnabled && !b4.IsEnabled && !b6.IsEnabled && !b7.IsEnabled && !b8.IsEnabled && !b9.IsEnabled)
                                    PickFirstFreeCell();
                                else
                                    PickCounterMove(b5.Name);
                            }
                        }
                    }
                }
                panduan();
            }
        }

        /// <summary>
        /// Same flow as b1_Click, for the middle-right cell.
        /// </summary>
        private void b6_Click(object sender, RoutedEventArgs e)
        {
            b6.Content = "X";
            b6.IsEnabled = false;
            if (panduan() == false && MoveCount <= 4)
            {
                if (Difficulty == 1)
                    easyAI();
                else
                {
                    if (jingong() == 0)
                    {
                        if (BlockPlayerLine() == 0)
                        {
                            int ex = 0;
                            if (Difficulty == 3)
                            {
                                ex = extremeAI();
                            }
                            if (ex == 0)
                            {
                                // Matches PickCounterMove's list for b6: b3, b5 and b9.
                                if (!b3.IsEnabled && !b9.IsEnabled && !b5.IsEnabled)
                                    PickFirstFreeCell();
                                else
                                    PickCounterMove(b6.Name);
                            }
                        }
                    }
                }
                panduan();
            }
        }

        /// <summary>
        /// Same flow as b1_Click, for the bottom-left cell.
        /// </summary>
        private void b7_Click(object sender, RoutedEventArgs e)
        {
            b7.Content = "X";
            b7.IsEnabled = false;
            if (panduan() == false && MoveCount <= 4)
            {
                if (Difficulty == 1)
                    easyAI();
                else
                {
                    if (jingong() == 0)
                    {
                        if (BlockPlayerLine() == 0)
                        {
                            int ex = 0;
                            if (Difficulty == 3)
                            {
                                ex = extremeAI();
                            }
                            if (ex == 0)
                            {
                                // Matches PickCounterMove's list for b7: b4, b5 and b8.
                                if (!b4.IsEnabled && !b8.IsEnabled && !b5.IsEnabled)
                                    PickFirstFreeCell();
                                else
                                    PickCounterMove(b7.Name);
                            }
                        }
                    }
                }
                panduan();
            }
        }

        /// <summary>
        /// Same flow as b1_Click, for the bottom-middle cell.
        /// </summary>
        private void b8_Click(object sender, RoutedEventArgs e)
        {
            b8.Content = "X";
            b8.IsEnabled = false;
            if (panduan() == false && MoveCount <= 4)
            {
                if (Difficulty == 1)
                    easyAI();
                else
                {
                    if (jingong() == 0)
                    {
                        if (BlockPlayerLine() == 0)
                        {
                            int ex = 0;
                            if (Difficulty == 3)
                            {
                                ex = extremeAI();
                            }
                            if (ex == 0)
                            {
                                // Matches PickCounterMove's list for b8: b7, b9 and b5, given in a
                                // different order there.
                                if (!b7.IsEnabled && !b9.IsEnabled && !b5.IsEnabled)
                                    PickFirstFreeCell();
                                else
                                    PickCounterMove(b8.Name);
                            }
                        }
                    }
                }
                panduan();
            }
        }

        /// <summary>
        /// Same flow as b1_Click, for the bottom-right cell.
        /// </summary>
        private void b9_Click(object sender, RoutedEventArgs e)
        {
            b9.Content = "X";
            b9.IsEnabled = false;
            if (panduan() == false && MoveCount <= 4)
            {
                if (Difficulty == 1)
                    easyAI();
                else
                {
                    if (jingong() == 0)
                    {
                        if (BlockPlayerLine() == 0)
                        {
                            int ex = 0;
                            if (Difficulty == 3)
                            {
                                ex = extremeAI();
                            }
                            if (ex == 0)
                            {
                                // Matches PickCounterMove's list for b9: b6, b5 and b8.
                                if (!b5.IsEnabled && !b6.IsEnabled && !b8.IsEnabled)
                                    PickFirstFreeCell();
                                else
                                    PickCounterMove(b9.Name);
                            }
                        }
                    }
                }
                panduan();
            }
        }
        #endregion

        #region 帮助按钮
        private void button3_Click(object sender, RoutedEventArgs e)
        {
            // Opens help without blocking: Show returns at once, and each click opens another help
            // window.
            help help1 = new help();
            help1.Show();
        }
        #endregion
        #region 选择简单模式，开始模式，困难模式
        private void button6_Click(object sender, RoutedEventArgs e)
        {
            // Easy level: Difficulty 1. The three level buttons are disabled and stay so until
            // button8 re-enables them, so the level is fixed for every game started meanwhile.
            Difficulty = 1;
            button6.IsEnabled = false;
            button7.IsEnabled = false;
            button9.IsEnabled = false;
            // button8 and button10 become usable only once a level is set, which keeps button10
            // from starting a game with Difficulty 0.
            button8.IsEnabled = true;
            button10.IsEnabled = true;
            label3.Content = "Easy";
        }

        private void button7_Click(object sender, RoutedEventArgs e)
        {
            // Normal level: Difficulty 2, otherwise the same steps as button6_Click.
            Difficulty = 2;
            button6.IsEnabled = false;
            button7.IsEnabled = false;
            button9.IsEnabled = false;
            button8.IsEnabled = true;
            button10.IsEnabled = true;
            label3.Content = "Normal";
        }

        private void button9_Click(object sender, RoutedEventArgs e)
        {
            // Extreme level: Difficulty 3, otherwise the same steps as button6_Click.
            Difficulty = 3;
            button6.IsEnabled = false;
            button7.IsEnabled = false;
            button9.IsEnabled = false;
            button8.IsEnabled = true;
            button10.IsEnabled = true;
            label3.Content = "Extreme";
        }

        /// <summary>
        /// Only reachable between games, since Start disables this button and reset enables it
        /// again. After it, this button and Start stay off until a level is picked.
        /// </summary>
        private void button8_Click(object sender, RoutedEventArgs e)
        {
            button6.IsEnabled = true;
            button7.IsEnabled = true;
            button9.IsEnabled = true;
            // Clearing label3 and setting Difficulty to 0 below return the window to the state it
            // has right after loading.
            label3.Content = null;
            if (groupBox1.IsEnabled == true)
                groupBox1.IsEnabled = false;
            Difficulty = 0;
            // reset clears the board, MoveCount and Main.shifou; no counter on Main changes here.
            reset();
            // reset turns both back on; they stay off until a level is picked.
            button8.IsEnabled = false;
            button10.IsEnabled = false;
        }

        /// <summary>
        /// Starts a game. It disables button8 and itself until the game ends and reset re-enables
        /// them, enables groupBox1, and makes the computer's opening move. Easy and Normal open on
        /// a random cell, and Extreme opens on the centre through extremeAI. The computer therefore
        /// always has one O down before the first click, which panduan's tie rule depends on.
        /// </summary>
        private void button10_Click(object sender, RoutedEventArgs e)
        {
            button8.IsEnabled = false;
            groupBox1.IsEnabled = true;
            button10.IsEnabled = false;
            // Set to 0 before the opening move so that move counts as the first; reset has already
            // done this after a finished game, but the first game after loading relies on the
            // field's initial value otherwise.
            MoveCount = 0;
            if (Difficulty == 1 || Difficulty == 2)
            {
                string[] strs = { "b1", "b2", "b3", "b4", "b5", "b6", "b7", "b8", "b9" };
                // The board is empty here, so the first name drawn is accepted. The switch below
                // has the same effect as easyAI.
                string aistr = random(strs);
                switch (aistr)
                {
                    case "b1":
                        b1.Content = "O";
                        b1.IsEnabled = false;
                        MoveCount++;
                        break;
                    case "b2":
                        b2.Content = "O";
                        b2.IsEnabled = false;
                        MoveCount++;
                        break;
                    case "b3":
                        b3.Content = "O";
                        b3.IsEnabled = false;
                        MoveCount++;
                        break;
                    case "b4":
                        b4.Content = "O";
                        b4.IsEnabled = false;
                        MoveCount++;
                        break;
                    case "b5":
                        b5.Content = "O";
                        b5.IsEnabled = false;
                        MoveCount++;
                        break;
                    case "b6":
                        b6.Content = "O";
                        b6.IsEnabled = false;
                        MoveCount++;
                        break;
                    case "b7":
                        b7.Content = "O";
                        b7.IsEnabled = false;
                        MoveCount++;
                        break;
                    case "b8":
                        b8.Content = "O";
                        b8.IsEnabled = false;
                        MoveCount++;
                        break;
                    case "b9":
                        b9.Content = "O";
                        b9.IsEnabled = false;
                        MoveCount++;
                        break;
                }
            }
            // On an empty board extremeAI always takes b5 and returns 1; the return value is not
            // needed here.
            if (Difficulty == 3)
                extremeAI();
        }
        #endregion
    }
}
