/*
 * Runs a noughts-and-crosses game where the player marks X on nine buttons, Cell1 to Cell9, and
 * the window answers with an O. Each cell click places X and calls panduan to check for a result.
 * While the round is still open, one O follows according to Difficulty: a random free cell on
 * Easy, or else a winning move from jingong, then a block from TryBlockThreat, then (Extreme only)
 * extremeAI, then a random neighbour. A cell's IsEnabled doubles as its empty flag, so every move
 * sets Content and disables the button together. Mouse handlers grow the hovered cell and animate
 * the other cells' margins.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Windows.Input;
using System.Windows.Controls.Primitives;

namespace WpfApplication1
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Counts only X moves in the current round, because reset sets it back to 0. panduan reads
        /// 5 as a full board: X always moves first, so five X and four O fill all nine cells.
        /// </summary>
        public int MoveCount = 0;//记录按键的次数
        /// <summary>
        /// 0 means no level is chosen; button5, button6 and button7 set 1, 2 and 3. The click
        /// handlers call easyAI for 1, add extremeAI only for 3, and otherwise run the win, block
        /// and neighbour steps.
        /// </summary>
        public int Difficulty = 0;//难度等级
        public MainWindow()
        {
            InitializeComponent();
            // reset enables every cell and button8, so the three disables that follow must come
            // after it. Window_Loaded later disables the nine cells, so no move is possible until
            // a level is picked and button9 is pressed.
            reset();
            button8.IsEnabled = false;
            groupBox1.IsEnabled = false;
            button9.IsEnabled = false;
        }
        #region 鼠标进入，离开动画处理
        /// <summary>
        /// Hovering Cell1 grows it through EnlargeCell and, over 100 ms, widens each other cell's
        /// margin on the side facing Cell1. The orthogonal neighbours Cell2 and Cell4 get +20, and
        /// Cell3 and Cell7, two steps away, get +15. Diagonal cells get equal left and top steps
        /// that shrink with distance: 15 for Cell5, 10 for Cell6 and Cell8, and 5 for Cell9.
        /// </summary>
        private void b1_MouseEnter(object sender, MouseEventArgs e)
        {
            EnlargeCell(Cell1.Name);

            // The base margins follow the 3x3 grid. Columns use left/right 20/250, 127/143 and
            // 233/37, and rows use top/bottom 16/227, 123/120 and 229/14. Each pair sums to 270 or
            // 243, so every cell keeps the same slot, and every From below starts from these
            // values.
            ThicknessAnimation thicknessAnimation2 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation3 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation4 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation5 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation6 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation7 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation8 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation9 = new ThicknessAnimation();

            // Cell2's left margin goes from 127 to 147, the +20 step for a cell directly beside
            // the hovered one. Only the facing side changes, so its right margin stays 143.
            thicknessAnimation2.From = new Thickness(127, 16, 143, 227);
            thicknessAnimation2.To = new Thickness(147, 16, 143, 227);
            thicknessAnimation2.Duration = TimeSpan.FromMilliseconds(100);
            // BeginAnimation replaces any animation still running on Margin. Because From is set,
            // the value starts at From rather than wherever a half-finished leave animation had
            // reached.
            Cell2.BeginAnimation(Button.MarginProperty, thicknessAnimation2);

            thicknessAnimation3.From = new Thickness(233, 16, 37, 227);
            thicknessAnimation3.To = new Thickness(248, 16, 37, 227);
            thicknessAnimation3.Duration = TimeSpan.FromMilliseconds(100);
            Cell3.BeginAnimation(Button.MarginProperty, thicknessAnimation3);

            // Cell4 is directly below Cell1, so its top margin is the facing side and rises by 20,
            // from 123 to 143.
            thicknessAnimation4.From = new Thickness(20, 123, 250, 120);
            thicknessAnimation4.To = new Thickness(20, 143, 250, 120);
            thicknessAnimation4.Duration = TimeSpan.FromMilliseconds(100);
            Cell4.BeginAnimation(Button.MarginProperty, thicknessAnimation4);

            // Cell5 is diagonal to Cell1, so both its left and top margins rise by 15: 127 to 142
            // and 123 to 138.
            thicknessAnimation5.From = new Thickness(127, 123, 143, 120);
            thicknessAnimation5.To = new Thickness(142, 138, 143, 120);
            thicknessAnimation5.Duration = TimeSpan.FromMilliseconds(100);
            Cell5.BeginAnimation(Button.MarginProperty, thicknessAnimation5);

            thicknessAnimation6.From = new Thickness(233, 123, 37, 120);
            thicknessAnimation6.To = new Thickness(243, 133, 37, 120);
            thicknessAnimation6.Duration = TimeSpan.FromMilliseconds(100);
            Cell6.BeginAnimation(Button.MarginProperty, thicknessAnimation6);

            // Cell7 is two rows below Cell1 in the same column and gets the +15 step on its top
            // margin, from 229 to 244.
            thicknessAnimation7.From = new Thickness(20, 229, 250, 14);
            thicknessAnimation7.To = new Thickness(20, 244, 250, 14);
            thicknessAnimation7.Duration = TimeSpan.FromMilliseconds(100);
            Cell7.BeginAnimation(Button.MarginProperty, thicknessAnimation7);

            thicknessAnimation8.From = new Thickness(127, 229, 143, 14);
            thicknessAnimation8.To = new Thickness(137, 239, 143, 14);
            thicknessAnimation8.Duration = TimeSpan.FromMilliseconds(100);
            Cell8.BeginAnimation(Button.MarginProperty, thicknessAnimation8);

            // Cell9, the opposite corner, gets the smallest step: left 233 to 238 and top 229 to
            // 234.
            thicknessAnimation9.From = new Thickness(233, 229, 37, 14);
            thicknessAnimation9.To = new Thickness(238, 234, 37, 14);
            thicknessAnimation9.Duration = TimeSpan.FromMilliseconds(100);
            // A timeline's default FillBehavior is HoldEnd, so once these 100 ms end, each cell
            // keeps its To margin in place of the local Margin until another animation on that
            // property replaces it.
            Cell9.BeginAnimation(Button.MarginProperty, thicknessAnimation9);
        }

        /// <summary>
        /// Undoes b1_MouseEnter. Each From repeats the To value the enter handler used, and each To
        /// is the base margin, so any change to one handler's numbers has to be made in the other
        /// as well.
        /// </summary>
        private void b1_MouseLeave(object sender, MouseEventArgs e)
        {
            // small shrinks Cell1 from 115 back to 100, mirroring the EnlargeCell call on entry,
            // while the other cells' margins ease back.
            small(Cell1.Name);

            ThicknessAnimation thicknessAnimation2 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation3 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation4 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation5 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation6 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation7 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation8 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation9 = new ThicknessAnimation();

            // Because From is explicit, leaving before the 100 ms entry animation has finished
            // snaps Cell2 to 147 and then eases it to 127, instead of starting from its part-way
            // value.
            thicknessAnimation2.From = new Thickness(147, 16, 143, 227);
            thicknessAnimation2.To = new Thickness(127, 16, 143, 227);
            thicknessAnimation2.Duration = TimeSpan.FromMilliseconds(100);
            Cell2.BeginAnimation(Button.MarginProperty, thicknessAnimation2);

            thicknessAnimation3.From = new Thickness(248, 16, 37, 227);
            thicknessAnimation3.To = new Thickness(233, 16, 37, 227);
            thicknessAnimation3.Duration = TimeSpan.FromMilliseconds(100);
            Cell3.BeginAnimation(Button.MarginProperty, thicknessAnimation3);

            thicknessAnimation4.From = new Thickness(20, 143, 250, 120);
            thicknessAnimation4.To = new Thickness(20, 123, 250, 120);
            thicknessAnimation4.Duration = TimeSpan.FromMilliseconds(100);
            Cell4.BeginAnimation(Button.MarginProperty, thicknessAnimation4);

            // Cell5 returns from (142, 138) to the centre cell's base of (127, 123); its right and
            // bottom margins never moved.
            thicknessAnimation5.From = new Thickness(142, 138, 143, 120);
            thicknessAnimation5.To = new Thickness(127, 123, 143, 120);
            thicknessAnimation5.Duration = TimeSpan.FromMilliseconds(100);
            Cell5.BeginAnimation(Button.MarginProperty, thicknessAnimation5);

            thicknessAnimation6.From = new Thickness(243, 133, 37, 120);
            thicknessAnimation6.To = new Thickness(233, 123, 37, 120);
            thicknessAnimation6.Duration = TimeSpan.FromMilliseconds(100);
            Cell6.BeginAnimation(Button.MarginProperty, thicknessAnimation6);

            thicknessAnimation7.From = new Thickness(20, 244, 250, 14);
            thicknessAnimation7.To = new Thickness(20, 229, 250, 14);
            thicknessAnimation7.Duration = TimeSpan.FromMilliseconds(100);
            Cell7.BeginAnimation(Button.MarginProperty, thicknessAnimation7);

            thicknessAnimation8.From = new Thickness(137, 239, 143, 14);
            thicknessAnimation8.To = new Thickness(127, 229, 143, 14);
            thicknessAnimation8.Duration = TimeSpan.FromMilliseconds(100);
            Cell8.BeginAnimation(Button.MarginProperty, thicknessAnimation8);

            // Cell9 ends back at (233, 229, 37, 14), the bottom-right base. Once all eight
            // animations hold their end values, the board matches the layout from before the
            // hover.
            thicknessAnimation9.From = new Thickness(238, 234, 37, 14);
            thicknessAnimation9.To = new Thickness(233, 229, 37, 14);
            thicknessAnimation9.Duration = TimeSpan.FromMilliseconds(100);
            Cell9.BeginAnimation(Button.MarginProperty, thicknessAnimation9);
        }

        /// <summary>
        /// Hovering the top-middle cell widens the margins facing it. Cell1's right margin and
        /// Cell3's left margin grow by 20, and Cell5 below gets +20 on top. Cells further away get
        /// smaller steps: +15 on two sides for Cell4 and Cell6, +15 on top for Cell8, and +10 on
        /// two sides for Cell7 and Cell9.
        /// </summary>
        private void b2_MouseEnter(object sender, MouseEventArgs e)
        {
            EnlargeCell(Cell2.Name);

            ThicknessAnimation thicknessAnimation1 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation3 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation4 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation5 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation6 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation7 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation8 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation9 = new ThicknessAnimation();

            // Cell1 sits left of Cell2, so its right margin grows from 250 to 270, while left, top
            // and bottom keep 20, 16 and 227.
            thicknessAnimation1.From = new Thickness(20, 16, 250, 227);
            thicknessAnimation1.To = new Thickness(20, 16, 270, 227);
            thicknessAnimation1.Duration = TimeSpan.FromMilliseconds(100);
            Cell1.BeginAnimation(Button.MarginProperty, thicknessAnimation1);

            thicknessAnimation3.From = new Thickness(233, 16, 37, 227);
            thicknessAnimation3.To = new Thickness(253, 16, 37, 227);
            thicknessAnimation3.Duration = TimeSpan.FromMilliseconds(100);
            Cell3.BeginAnimation(Button.MarginProperty, thicknessAnimation3);

            // Cell4 is diagonal to Cell2 (down and to the left), so it moves on two sides at once:
            // top 123 to 138 and right 250 to 265.
            thicknessAnimation4.From = new Thickness(20, 123, 250, 120);
            thicknessAnimation4.To = new Thickness(20, 138, 265, 120);
            thicknessAnimation4.Duration = TimeSpan.FromMilliseconds(100);
            Cell4.BeginAnimation(Button.MarginProperty, thicknessAnimation4);

            // Cell5 is directly below Cell2 and gets the full +20 on its top margin, from 123 to
            // 143.
            thicknessAnimation5.From = new Thickness(127, 123, 143, 120);
            thicknessAnimation5.To = new Thickness(127, 143, 143, 120);
            thicknessAnimation5.Duration = TimeSpan.FromMilliseconds(100);
            Cell5.BeginAnimation(Button.MarginProperty, thicknessAnimation5);

            thicknessAnimation6.From = new Thickness(233, 123, 37, 120);
            thicknessAnimation6.To = new Thickness(248, 138, 37, 120);
            thicknessAnimation6.Duration = TimeSpan.FromMilliseconds(100);
            Cell6.BeginAnimation(Button.MarginProperty, thicknessAnimation6);

            // Cell7 is two rows down and one column left of Cell2, so its top and right margins
            // each grow by 10.
            thicknessAnimation7.From = new Thickness(20, 229, 250, 14);
            thicknessAnimation7.To = new Thickness(20, 239, 260, 14);
            thicknessAnimation7.Duration = TimeSpan.FromMilliseconds(100);
            Cell7.BeginAnimation(Button.MarginProperty, thicknessAnimation7);

            thicknessAnimation8.From = new Thickness(127, 229, 143, 14);
            thicknessAnimation8.To = new Thickness(127, 244, 143, 14);
            thicknessAnimation8.Duration = TimeSpan.FromMilliseconds(100);
            Cell8.BeginAnimation(Button.MarginProperty, thicknessAnimation8);

            // Cell9 is two rows down and one column right of Cell2, so its left and top each grow
            // by 10: 233 to 243 and 229 to 239.
            thicknessAnimation9.From = new Thickness(233, 229, 37, 14);
            thicknessAnimation9.To = new Thickness(243, 239, 37, 14);
            thicknessAnimation9.Duration = TimeSpan.FromMilliseconds(100);
            Cell9.BeginAnimation(Button.MarginProperty, thicknessAnimation9);
        }

        /// <summary>
        /// Reverses b2_MouseEnter cell by cell. Each From must equal the matching To in that
        /// handler, or the margin jumps when the pointer leaves.
        /// </summary>
        private void b2_MouseLeave(object sender, MouseEventArgs e)
        {
            // Cell2 shrinks from 115 back to 100 while its neighbours return to the base grid.
            small(Cell2.Name);

            ThicknessAnimation thicknessAnimation1 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation3 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation4 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation5 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation6 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation7 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation8 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation9 = new ThicknessAnimation();

            thicknessAnimation1.From = new Thickness(20, 16, 270, 227);
            thicknessAnimation1.To = new Thickness(20, 16, 250, 227);
            thicknessAnimation1.Duration = TimeSpan.FromMilliseconds(100);
            Cell1.BeginAnimation(Button.MarginProperty, thicknessAnimation1);

            thicknessAnimation3.From = new Thickness(253, 16, 37, 227);
            thicknessAnimation3.To = new Thickness(233, 16, 37, 227);
            thicknessAnimation3.Duration = TimeSpan.FromMilliseconds(100);
            Cell3.BeginAnimation(Button.MarginProperty, thicknessAnimation3);

            // Cell4 reverses both of its moved sides at once, from (20, 138, 265, 120) back to
            // (20, 123, 250, 120).
            thicknessAnimation4.From = new Thickness(20, 138, 265, 120);
            thicknessAnimation4.To = new Thickness(20, 123, 250, 120);
            thicknessAnimation4.Duration = TimeSpan.FromMilliseconds(100);
            Cell4.BeginAnimation(Button.MarginProperty, thicknessAnimation4);

            thicknessAnimation5.From = new Thickness(127, 143, 143, 120);
            thicknessAnimation5.To = new Thickness(127, 123, 143, 120);
            thicknessAnimation5.Duration = TimeSpan.FromMilliseconds(100);
            Cell5.BeginAnimation(Button.MarginProperty, thicknessAnimation5);

            thicknessAnimation6.From = new Thickness(248, 138, 37, 120);
            thicknessAnimation6.To = new Thickness(233, 123, 37, 120);
            thicknessAnimation6.Duration = TimeSpan.FromMilliseconds(100);
            Cell6.BeginAnimation(Button.MarginProperty, thicknessAnimation6);

            thicknessAnimation7.From = new Thickness(20, 239, 260, 14);
            thicknessAnimation7.To = new Thickness(20, 229, 250, 14);
            thicknessAnimation7.Duration = TimeSpan.FromMilliseconds(100);
            Cell7.BeginAnimation(Button.MarginProperty, thicknessAnimation7);

            thicknessAnimation8.From = new Thickness(127, 244, 143, 14);
            thicknessAnimation8.To = new Thickness(127, 229, 143, 14);
            thicknessAnimation8.Duration = TimeSpan.FromMilliseconds(100);
            Cell8.BeginAnimation(Button.MarginProperty, thicknessAnimation8);

            thicknessAnimation9.From = new Thickness(243, 239, 37, 14);
            thicknessAnimation9.To = new Thickness(233, 229, 37, 14);
            thicknessAnimation9.Duration = TimeSpan.FromMilliseconds(100);
            Cell9.BeginAnimation(Button.MarginProperty, thicknessAnimation9);
        }

        /// <summary>
        /// For the top-right cell, the facing sides are right margins in its row and top margins in
        /// its column. Cell2 gets +20 on the right and Cell1 +15; Cell6 gets +20 on top and Cell9
        /// +15. The rest move on both top and right: 15 for Cell5, 10 for Cell4 and Cell8, and 5
        /// for Cell7.
        /// </summary>
        private void b3_MouseEnter(object sender, MouseEventArgs e)
        {
            EnlargeCell(Cell3.Name);

            ThicknessAnimation thicknessAnimation1 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation2 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation4 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation5 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation6 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation7 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation8 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation9 = new ThicknessAnimation();

            // Cell1 is two columns from Cell3 and gets +15 on its right margin, from 250 to 265.
            thicknessAnimation1.From = new Thickness(20, 16, 250, 227);
            thicknessAnimation1.To = new Thickness(20, 16, 265, 227);
            thicknessAnimation1.Duration = TimeSpan.FromMilliseconds(100);
            Cell1.BeginAnimation(Button.MarginProperty, thicknessAnimation1);

            // Cell2 is Cell3's left-hand neighbour, so its right margin takes the full +20, from
            // 143 to 163.
            thicknessAnimation2.From = new Thickness(127, 16, 143, 227);
            thicknessAnimation2.To = new Thickness(127, 16, 163, 227);
            thicknessAnimation2.Duration = TimeSpan.FromMilliseconds(100);
            Cell2.BeginAnimation(Button.MarginProperty, thicknessAnimation2);

            // Cell4 is one row down and two columns left of Cell3, so its top and right margins
            // each rise by 10.
            thicknessAnimation4.From = new Thickness(20, 123, 250, 120);
            thicknessAnimation4.To = new Thickness(20, 133, 260, 120);
            thicknessAnimation4.Duration = TimeSpan.FromMilliseconds(100);
            Cell4.BeginAnimation(Button.MarginProperty, thicknessAnimation4);

            thicknessAnimation5.From = new Thickness(127, 123, 143, 120);
            thicknessAnimation5.To = new Thickness(127, 138, 158, 120);
            thicknessAnimation5.Duration = TimeSpan.FromMilliseconds(100);
            Cell5.BeginAnimation(Button.MarginProperty, thicknessAnimation5);

            thicknessAnimation6.From = new Thickness(233, 123, 37, 120);
            thicknessAnimation6.To = new Thickness(233, 143, 37, 120);
            thicknessAnimation6.Duration = TimeSpan.FromMilliseconds(100);
            Cell6.BeginAnimation(Button.MarginProperty, thicknessAnimation6);

            // Cell7 is the opposite corner and gets the smallest shift: +5 on top (229 to 234) and
            // on the right (250 to 255).
            thicknessAnimation7.From = new Thickness(20, 229, 250, 14);
            thicknessAnimation7.To = new Thickness(20, 234, 255, 14);
            thicknessAnimation7.Duration = TimeSpan.FromMilliseconds(100);
            Cell7.BeginAnimation(Button.MarginProperty, thicknessAnimation7);

            thicknessAnimation8.From = new Thickness(127, 229, 143, 14);
            thicknessAnimation8.To = new Thickness(127, 239, 153, 14);
            thicknessAnimation8.Duration = TimeSpan.FromMilliseconds(100);
            Cell8.BeginAnimation(Button.MarginProperty, thicknessAnimation8);

            // Cell9 sits in Cell3's column two rows down, so its top goes from 229 to 244, the +15
            // step.
            thicknessAnimation9.From = new Thickness(233, 229, 37, 14);
            thicknessAnimation9.To = new Thickness(233, 244, 37, 14);
            thicknessAnimation9.Duration = TimeSpan.FromMilliseconds(100);
            Cell9.BeginAnimation(Button.MarginProperty, thicknessAnimation9);
        }

        /// <summary>
        /// Mirror of b3_MouseEnter: every From is the enter handler's To, every To is the base
        /// margin, and all run over the same 100 ms.
        /// </summary>
        private void b3_MouseLeave(object sender, MouseEventArgs e)
        {
            // Shrinks Cell3 back to 100 by 100, matching the EnlargeCell call in b3_MouseEnter.
            small(Cell3.Name);

            ThicknessAnimation thicknessAnimation1 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation2 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation4 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation5 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation6 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation7 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation8 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation9 = new ThicknessAnimation();

            thicknessAnimation1.From = new Thickness(20, 16, 265, 227);
            thicknessAnimation1.To = new Thickness(20, 16, 250, 227);
            thicknessAnimation1.Duration = TimeSpan.FromMilliseconds(100);
            Cell1.BeginAnimation(Button.MarginProperty, thicknessAnimation1);

            thicknessAnimation2.From = new Thickness(127, 16, 163, 227);
            thicknessAnimation2.To = new Thickness(127, 16, 143, 227);
            thicknessAnimation2.Duration = TimeSpan.FromMilliseconds(100);
            Cell2.BeginAnimation(Button.MarginProperty, thicknessAnimation2);

            // Cell4 goes from (20, 133, 260, 120) back to its base, undoing the +10 on its top and
            // right.
            thicknessAnimation4.From = new Thickness(20, 133, 260, 120);
            thicknessAnimation4.To = new Thickness(20, 123, 250, 120);
            thicknessAnimation4.Duration = TimeSpan.FromMilliseconds(100);
            Cell4.BeginAnimation(Button.MarginProperty, thicknessAnimation4);

            thicknessAnimation5.From = new Thickness(127, 138, 158, 120);
            thicknessAnimation5.To = new Thickness(127, 123, 143, 120);
            thicknessAnimation5.Duration = TimeSpan.FromMilliseconds(100);
            Cell5.BeginAnimation(Button.MarginProperty, thicknessAnimation5);

            thicknessAnimation6.From = new Thickness(233, 143, 37, 120);
            thicknessAnimation6.To = new Thickness(233, 123, 37, 120);
            thicknessAnimation6.Duration = TimeSpan.FromMilliseconds(100);
            Cell6.BeginAnimation(Button.MarginProperty, thicknessAnimation6);

            thicknessAnimation7.From = new Thickness(20, 234, 255, 14);
            thicknessAnimation7.To = new Thickness(20, 229, 250, 14);
            thicknessAnimation7.Duration = TimeSpan.FromMilliseconds(100);
            Cell7.BeginAnimation(Button.MarginProperty, thicknessAnimation7);

            thicknessAnimation8.From = new Thickness(127, 239, 153, 14);
            thicknessAnimation8.To = new Thickness(127, 229, 143, 14);
            thicknessAnimation8.Duration = TimeSpan.FromMilliseconds(100);
            Cell8.BeginAnimation(Button.MarginProperty, thicknessAnimation8);

            thicknessAnimation9.From = new Thickness(233, 244, 37, 14);
            thicknessAnimation9.To = new Thickness(233, 229, 37, 14);
            thicknessAnimation9.Duration = TimeSpan.FromMilliseconds(100);
            Cell9.BeginAnimation(Button.MarginProperty, thicknessAnimation9);
        }

        /// <summary>
        /// Hovering the middle-left cell pushes the cells around it. Cell1 above gets +20 on its
        /// bottom margin, Cell7 below +20 on its top, Cell5 to the right +20 on its left, and Cell6
        /// +15 on its left. Cell2 and Cell8 move on two sides by 15, and Cell3 and Cell9 by 10.
        /// </summary>
        private void b4_MouseEnter(object sender, MouseEventArgs e)
        {
            EnlargeCell(Cell4.Name);

            ThicknessAnimation thicknessAnimation1 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation2 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation3 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation5 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation6 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation7 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation8 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation9 = new ThicknessAnimation();

            // Cell1 is directly above Cell4, so its bottom margin, the side facing Cell4, grows
            // from 227 to 247.
            thicknessAnimation1.From = new Thickness(20, 16, 250, 227);
            thicknessAnimation1.To = new Thickness(20, 16, 250, 247);
            thicknessAnimation1.Duration = TimeSpan.FromMilliseconds(100);
            Cell1.BeginAnimation(Button.MarginProperty, thicknessAnimation1);

            // Cell2 is up and to the right of Cell4: left 127 to 142 and bottom 227 to 242.
            thicknessAnimation2.From = new Thickness(127, 16, 143, 227);
            thicknessAnimation2.To = new Thickness(142, 16, 143, 242);
            thicknessAnimation2.Duration = TimeSpan.FromMilliseconds(100);
            Cell2.BeginAnimation(Button.MarginProperty, thicknessAnimation2);

            thicknessAnimation3.From = new Thickness(233, 16, 37, 227);
            thicknessAnimation3.To = new Thickness(243, 16, 37, 237);
            thicknessAnimation3.Duration = TimeSpan.FromMilliseconds(100);
            Cell3.BeginAnimation(Button.MarginProperty, thicknessAnimation3);

            // Cell5 is Cell4's right-hand neighbour and gets +20 on its left margin, from 127 to
            // 147.
            thicknessAnimation5.From = new Thickness(127, 123, 143, 120);
            thicknessAnimation5.To = new Thickness(147, 123, 143, 120);
            thicknessAnimation5.Duration = TimeSpan.FromMilliseconds(100);
            Cell5.BeginAnimation(Button.MarginProperty, thicknessAnimation5);

            thicknessAnimation6.From = new Thickness(233, 123, 37, 120);
            thicknessAnimation6.To = new Thickness(248, 123, 37, 120);
            thicknessAnimation6.Duration = TimeSpan.FromMilliseconds(100);
            Cell6.BeginAnimation(Button.MarginProperty, thicknessAnimation6);

            // Cell7 is directly below Cell4, so its top margin takes the +20, from 229 to 249.
            thicknessAnimation7.From = new Thickness(20, 229, 250, 14);
            thicknessAnimation7.To = new Thickness(20, 249, 250, 14);
            thicknessAnimation7.Duration = TimeSpan.FromMilliseconds(100);
            Cell7.BeginAnimation(Button.MarginProperty, thicknessAnimation7);

            thicknessAnimation8.From = new Thickness(127, 229, 143, 14);
            thicknessAnimation8.To = new Thickness(142, 244, 143, 14);
            thicknessAnimation8.Duration = TimeSpan.FromMilliseconds(100);
            Cell8.BeginAnimation(Button.MarginProperty, thicknessAnimation8);

            // Cell9, two columns right and one row down, moves +10 on both left and top.
            thicknessAnimation9.From = new Thickness(233, 229, 37, 14);
            thicknessAnimation9.To = new Thickness(243, 239, 37, 14);
            thicknessAnimation9.Duration = TimeSpan.FromMilliseconds(100);
            Cell9.BeginAnimation(Button.MarginProperty, thicknessAnimation9);
        }

        /// <summary>
        /// Returns the eight other cells to the base grid after b4_MouseEnter. The two handlers
        /// share the offset numbers and must change together.
        /// </summary>
        private void b4_MouseLeave(object sender, MouseEventArgs e)
        {
            small(Cell4.Name);

            ThicknessAnimation thicknessAnimation1 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation2 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation3 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation5 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation6 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation7 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation8 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation9 = new ThicknessAnimation();

            // Cell1's bottom margin comes back from 247 to 227.
            thicknessAnimation1.From = new Thickness(20, 16, 250, 247);
            thicknessAnimation1.To = new Thickness(20, 16, 250, 227);
            thicknessAnimation1.Duration = TimeSpan.FromMilliseconds(100);
            Cell1.BeginAnimation(Button.MarginProperty, thicknessAnimation1);

            thicknessAnimation2.From = new Thickness(142, 16, 143, 242);
            thicknessAnimation2.To = new Thickness(127, 16, 143, 227);
            thicknessAnimation2.Duration = TimeSpan.FromMilliseconds(100);
            Cell2.BeginAnimation(Button.MarginProperty, thicknessAnimation2);

            thicknessAnimation3.From = new Thickness(243, 16, 37, 237);
            thicknessAnimation3.To = new Thickness(233, 16, 37, 227);
            thicknessAnimation3.Duration = TimeSpan.FromMilliseconds(100);
            Cell3.BeginAnimation(Button.MarginProperty, thicknessAnimation3);

            // Cell5's left margin returns from 147 to 127.
            thicknessAnimation5.From = new Thickness(147, 123, 143, 120);
            thicknessAnimation5.To = new Thickness(127, 123, 143, 120);
            thicknessAnimation5.Duration = TimeSpan.FromMilliseconds(100);
            Cell5.BeginAnimation(Button.MarginProperty, thicknessAnimation5);

            thicknessAnimation6.From = new Thickness(248, 123, 37, 120);
            thicknessAnimation6.To = new Thickness(233, 123, 37, 120);
            thicknessAnimation6.Duration = TimeSpan.FromMilliseconds(100);
            Cell6.BeginAnimation(Button.MarginProperty, thicknessAnimation6);

            thicknessAnimation7.From = new Thickness(20, 249, 250, 14);
            thicknessAnimation7.To = new Thickness(20, 229, 250, 14);
            thicknessAnimation7.Duration = TimeSpan.FromMilliseconds(100);
            Cell7.BeginAnimation(Button.MarginProperty, thicknessAnimation7);

            // Cell8 reverses both sides, from (142, 244) to (127, 229), keeping 143 and 14.
            thicknessAnimation8.From = new Thickness(142, 244, 143, 14);
            thicknessAnimation8.To = new Thickness(127, 229, 143, 14);
            thicknessAnimation8.Duration = TimeSpan.FromMilliseconds(100);
            Cell8.BeginAnimation(Button.MarginProperty, thicknessAnimation8);

            thicknessAnimation9.From = new Thickness(243, 239, 37, 14);
            thicknessAnimation9.To = new Thickness(233, 229, 37, 14);
            thicknessAnimation9.Duration = TimeSpan.FromMilliseconds(100);
            Cell9.BeginAnimation(Button.MarginProperty, thicknessAnimation9);
        }

        /// <summary>
        /// Hovering the centre touches every other cell. Edge cells get +20 on the side facing the
        /// centre (Cell2 bottom, Cell4 right, Cell6 left, Cell8 top), and Cell3, Cell7 and Cell9
        /// get +15 on both facing sides. Cell1 instead has its left and top margins cut by 15, from
        /// (20, 16) to (5, 1), with right and bottom unchanged.
        /// </summary>
        private void b5_MouseEnter(object sender, MouseEventArgs e)
        {
            EnlargeCell(Cell5.Name);

            ThicknessAnimation thicknessAnimation1 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation2 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation3 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation4 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation6 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation7 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation8 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation9 = new ThicknessAnimation();

            // Unlike the other three corners, Cell1 changes on its outer sides: left 20 to 5 and
            // top 16 to 1, with both values staying positive.
            thicknessAnimation1.From = new Thickness(20, 16, 250, 227);
            thicknessAnimation1.To = new Thickness(5, 1, 250, 227);
            thicknessAnimation1.Duration = TimeSpan.FromMilliseconds(100);
            Cell1.BeginAnimation(Button.MarginProperty, thicknessAnimation1);

            // Cell2 is directly above the centre, so its bottom margin grows from 227 to 247.
            thicknessAnimation2.From = new Thickness(127, 16, 143, 227);
            thicknessAnimation2.To = new Thickness(127, 16, 143, 247);
            thicknessAnimation2.Duration = TimeSpan.FromMilliseconds(100);
            Cell2.BeginAnimation(Button.MarginProperty, thicknessAnimation2);

            // Cell3 is up and to the right of the centre, so the sides facing it are left and
            // bottom: 233 to 248 and 227 to 242.
            thicknessAnimation3.From = new Thickness(233, 16, 37, 227);
            thicknessAnimation3.To = new Thickness(248, 16, 37, 242);
            thicknessAnimation3.Duration = TimeSpan.FromMilliseconds(100);
            Cell3.BeginAnimation(Button.MarginProperty, thicknessAnimation3);

            // Cell4 is left of the centre, so its right margin grows from 250 to 270.
            thicknessAnimation4.From = new Thickness(20, 123, 250, 120);
            thicknessAnimation4.To = new Thickness(20, 123, 270, 120);
            thicknessAnimation4.Duration = TimeSpan.FromMilliseconds(100);
            Cell4.BeginAnimation(Button.MarginProperty, thicknessAnimation4);

            thicknessAnimation6.From = new Thickness(233, 123, 37, 120);
            thicknessAnimation6.To = new Thickness(253, 123, 37, 120);
            thicknessAnimation6.Duration = TimeSpan.FromMilliseconds(100);
            Cell6.BeginAnimation(Button.MarginProperty, thicknessAnimation6);

            thicknessAnimation7.From = new Thickness(20, 229, 250, 14);
            thicknessAnimation7.To = new Thickness(20, 244, 265, 14);
            thicknessAnimation7.Duration = TimeSpan.FromMilliseconds(100);
            Cell7.BeginAnimation(Button.MarginProperty, thicknessAnimation7);

            thicknessAnimation8.From = new Thickness(127, 229, 143, 14);
            thicknessAnimation8.To = new Thickness(127, 249, 143, 14);
            thicknessAnimation8.Duration = TimeSpan.FromMilliseconds(100);
            Cell8.BeginAnimation(Button.MarginProperty, thicknessAnimation8);

            // Cell9 is down and to the right of the centre, so its left and top both rise by 15,
            // to 248 and 244.
            thicknessAnimation9.From = new Thickness(233, 229, 37, 14);
            thicknessAnimation9.To = new Thickness(248, 244, 37, 14);
            thicknessAnimation9.Duration = TimeSpan.FromMilliseconds(100);
            Cell9.BeginAnimation(Button.MarginProperty, thicknessAnimation9);
        }

        /// <summary>
        /// Restores all eight cells moved by b5_MouseEnter, including Cell1, which returns from (5,
        /// 1) on its left and top rather than from enlarged facing sides.
        /// </summary>
        private void b5_MouseLeave(object sender, MouseEventArgs e)
        {
            small(Cell5.Name);

            ThicknessAnimation thicknessAnimation1 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation2 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation3 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation4 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation6 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation7 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation8 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation9 = new ThicknessAnimation();

            // Cell1 returns from (5, 1, 250, 227) to (20, 16, 250, 227).
            thicknessAnimation1.From = new Thickness(5, 1, 250, 227);
            thicknessAnimation1.To = new Thickness(20, 16, 250, 227);
            thicknessAnimation1.Duration = TimeSpan.FromMilliseconds(100);
            Cell1.BeginAnimation(Button.MarginProperty, thicknessAnimation1);

            thicknessAnimation2.From = new Thickness(127, 16, 143, 247);
            thicknessAnimation2.To = new Thickness(127, 16, 143, 227);
            thicknessAnimation2.Duration = TimeSpan.FromMilliseconds(100);
            Cell2.BeginAnimation(Button.MarginProperty, thicknessAnimation2);

            thicknessAnimation3.From = new Thickness(248, 16, 37, 242);
            thicknessAnimation3.To = new Thickness(233, 16, 37, 227);
            thicknessAnimation3.Duration = TimeSpan.FromMilliseconds(100);
            Cell3.BeginAnimation(Button.MarginProperty, thicknessAnimation3);

            // Cell4's right margin drops from 270 back to 250.
            thicknessAnimation4.From = new Thickness(20, 123, 270, 120);
            thicknessAnimation4.To = new Thickness(20, 123, 250, 120);
            thicknessAnimation4.Duration = TimeSpan.FromMilliseconds(100);
            Cell4.BeginAnimation(Button.MarginProperty, thicknessAnimation4);

            thicknessAnimation6.From = new Thickness(253, 123, 37, 120);
            thicknessAnimation6.To = new Thickness(233, 123, 37, 120);
            thicknessAnimation6.Duration = TimeSpan.FromMilliseconds(100);
            Cell6.BeginAnimation(Button.MarginProperty, thicknessAnimation6);

            thicknessAnimation7.From = new Thickness(20, 244, 265, 14);
            thicknessAnimation7.To = new Thickness(20, 229, 250, 14);
            thicknessAnimation7.Duration = TimeSpan.FromMilliseconds(100);
            Cell7.BeginAnimation(Button.MarginProperty, thicknessAnimation7);

            thicknessAnimation8.From = new Thickness(127, 249, 143, 14);
            thicknessAnimation8.To = new Thickness(127, 229, 143, 14);
            thicknessAnimation8.Duration = TimeSpan.FromMilliseconds(100);
            Cell8.BeginAnimation(Button.MarginProperty, thicknessAnimation8);

            thicknessAnimation9.From = new Thickness(248, 244, 37, 14);
            thicknessAnimation9.To = new Thickness(233, 229, 37, 14);
            thicknessAnimation9.Duration = TimeSpan.FromMilliseconds(100);
            Cell9.BeginAnimation(Button.MarginProperty, thicknessAnimation9);
        }

        /// <summary>
        /// Hovering the middle-right cell pushes from the right. Cell5 gets +20 on its right and
        /// Cell4 +15, while Cell3 above gets +20 on its bottom and Cell9 below +20 on its top.
        /// Cell2 and Cell8 move on two sides by 15, and Cell1 and Cell7 by 10.
        /// </summary>
        private void b6_MouseEnter(object sender, MouseEventArgs e)
        {
            EnlargeCell(Cell6.Name);

            ThicknessAnimation thicknessAnimation1 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation2 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation3 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation4 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation5 = new ThicknessAnimation();
            // thicknessAnimation6 is declared even though Cell6 is the hovered cell. Further down
            // it carries Cell7's animation, and no thicknessAnimation7 is created in this handler.
            ThicknessAnimation thicknessAnimation6 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation8 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation9 = new ThicknessAnimation();

            // Cell1, one row up and two columns left, gets +10 on its right and bottom margins.
            thicknessAnimation1.From = new Thickness(20, 16, 250, 227);
            thicknessAnimation1.To = new Thickness(20, 16, 260, 237);
            thicknessAnimation1.Duration = TimeSpan.FromMilliseconds(100);
            Cell1.BeginAnimation(Button.MarginProperty, thicknessAnimation1);

            thicknessAnimation2.From = new Thickness(127, 16, 143, 227);
            thicknessAnimation2.To = new Thickness(127, 16, 158, 242);
            thicknessAnimation2.Duration = TimeSpan.FromMilliseconds(100);
            Cell2.BeginAnimation(Button.MarginProperty, thicknessAnimation2);

            thicknessAnimation3.From = new Thickness(233, 16, 37, 227);
            thicknessAnimation3.To = new Thickness(233, 16, 37, 247);
            thicknessAnimation3.Duration = TimeSpan.FromMilliseconds(100);
            Cell3.BeginAnimation(Button.MarginProperty, thicknessAnimation3);

            thicknessAnimation4.From = new Thickness(20, 123, 250, 120);
            thicknessAnimation4.To = new Thickness(20, 123, 265, 120);
            thicknessAnimation4.Duration = TimeSpan.FromMilliseconds(100);
            Cell4.BeginAnimation(Button.MarginProperty, thicknessAnimation4);

            // Cell5 is Cell6's left-hand neighbour, so its right margin grows by 20, from 143 to
            // 163.
            thicknessAnimation5.From = new Thickness(127, 123, 143, 120);
            thicknessAnimation5.To = new Thickness(127, 123, 163, 120);
            thicknessAnimation5.Duration = TimeSpan.FromMilliseconds(100);
            Cell5.BeginAnimation(Button.MarginProperty, thicknessAnimation5);

            // These are Cell7's base margins, and the animation is applied to Cell7: top 229 to
            // 239 and right 250 to 260.
            thicknessAnimation6.From = new Thickness(20, 229, 250, 14);
            thicknessAnimation6.To = new Thickness(20, 239, 260, 14);
            thicknessAnimation6.Duration = TimeSpan.FromMilliseconds(100);
            Cell7.BeginAnimation(Button.MarginProperty, thicknessAnimation6);

            thicknessAnimation8.From = new Thickness(127, 229, 143, 14);
            thicknessAnimation8.To = new Thickness(127, 244, 158, 14);
            thicknessAnimation8.Duration = TimeSpan.FromMilliseconds(100);
            Cell8.BeginAnimation(Button.MarginProperty, thicknessAnimation8);

            // Cell9 is directly below Cell6, so its top margin goes from 229 to 249.
            thicknessAnimation9.From = new Thickness(233, 229, 37, 14);
            thicknessAnimation9.To = new Thickness(233, 249, 37, 14);
            thicknessAnimation9.Duration = TimeSpan.FromMilliseconds(100);
            Cell9.BeginAnimation(Button.MarginProperty, thicknessAnimation9);
        }

        /// <summary>
        /// Undoes b6_MouseEnter, again running Cell7's reverse animation through the variable named
        /// thicknessAnimation6.
        /// </summary>
        private void b6_MouseLeave(object sender, MouseEventArgs e)
        {
            small(Cell6.Name);

            ThicknessAnimation thicknessAnimation1 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation2 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation3 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation4 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation5 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation6 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation8 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation9 = new ThicknessAnimation();

            thicknessAnimation1.From = new Thickness(20, 16, 260, 237);
            thicknessAnimation1.To = new Thickness(20, 16, 250, 227);
            thicknessAnimation1.Duration = TimeSpan.FromMilliseconds(100);
            Cell1.BeginAnimation(Button.MarginProperty, thicknessAnimation1);

            thicknessAnimation2.From = new Thickness(127, 16, 158, 242);
            thicknessAnimation2.To = new Thickness(127, 16, 143, 227);
            thicknessAnimation2.Duration = TimeSpan.FromMilliseconds(100);
            Cell2.BeginAnimation(Button.MarginProperty, thicknessAnimation2);

            thicknessAnimation3.From = new Thickness(233, 16, 37, 247);
            thicknessAnimation3.To = new Thickness(233, 16, 37, 227);
            thicknessAnimation3.Duration = TimeSpan.FromMilliseconds(100);
            Cell3.BeginAnimation(Button.MarginProperty, thicknessAnimation3);

            thicknessAnimation4.From = new Thickness(20, 123, 265, 120);
            thicknessAnimation4.To = new Thickness(20, 123, 250, 120);
            thicknessAnimation4.Duration = TimeSpan.FromMilliseconds(100);
            Cell4.BeginAnimation(Button.MarginProperty, thicknessAnimation4);

            // Cell5's right margin comes back from 163 to 143.
            thicknessAnimation5.From = new Thickness(127, 123, 163, 120);
            thicknessAnimation5.To = new Thickness(127, 123, 143, 120);
            thicknessAnimation5.Duration = TimeSpan.FromMilliseconds(100);
            Cell5.BeginAnimation(Button.MarginProperty, thicknessAnimation5);

            // Cell7 returns from (20, 239, 260, 14) to its base, animated on Cell7 as in the enter
            // handler.
            thicknessAnimation6.From = new Thickness(20, 239, 260, 14);
            thicknessAnimation6.To = new Thickness(20, 229, 250, 14);
            thicknessAnimation6.Duration = TimeSpan.FromMilliseconds(100);
            Cell7.BeginAnimation(Button.MarginProperty, thicknessAnimation6);

            thicknessAnimation8.From = new Thickness(127, 244, 158, 14);
            thicknessAnimation8.To = new Thickness(127, 229, 143, 14);
            thicknessAnimation8.Duration = TimeSpan.FromMilliseconds(100);
            Cell8.BeginAnimation(Button.MarginProperty, thicknessAnimation8);

            thicknessAnimation9.From = new Thickness(233, 249, 37, 14);
            thicknessAnimation9.To = new Thickness(233, 229, 37, 14);
            thicknessAnimation9.Duration = TimeSpan.FromMilliseconds(100);
            Cell9.BeginAnimation(Button.MarginProperty, thicknessAnimation9);
        }

        /// <summary>
        /// Hovering the bottom-left cell pushes upward and rightward. Cell4 above gets +20 on its
        /// bottom and Cell1 +15, while Cell8 to the right gets +20 on its left and Cell9 +15. The
        /// upper-right cells move on left and bottom: 15 for Cell5, 10 for Cell2 and Cell6, and 5
        /// for Cell3.
        /// </summary>
        private void b7_MouseEnter(object sender, MouseEventArgs e)
        {
            EnlargeCell(Cell7.Name);

            ThicknessAnimation thicknessAnimation1 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation2 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation3 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation4 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation5 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation6 = new ThicknessAnimation();
            // thicknessAnimation7 exists even though Cell7 is hovered. It carries Cell8's
            // animation below, and no thicknessAnimation8 is created.
            ThicknessAnimation thicknessAnimation7 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation9 = new ThicknessAnimation();

            // Cell1 sits two rows above Cell7 in the same column, so its bottom margin goes from
            // 227 to 242.
            thicknessAnimation1.From = new Thickness(20, 16, 250, 227);
            thicknessAnimation1.To = new Thickness(20, 16, 250, 242);
            thicknessAnimation1.Duration = TimeSpan.FromMilliseconds(100);
            Cell1.BeginAnimation(Button.MarginProperty, thicknessAnimation1);

            thicknessAnimation2.From = new Thickness(127, 16, 143, 227);
            thicknessAnimation2.To = new Thickness(137, 16, 143, 237);
            thicknessAnimation2.Duration = TimeSpan.FromMilliseconds(100);
            Cell2.BeginAnimation(Button.MarginProperty, thicknessAnimation2);

            // Cell3 is the opposite corner, so its left and bottom each grow by 5.
            thicknessAnimation3.From = new Thickness(233, 16, 37, 227);
            thicknessAnimation3.To = new Thickness(238, 16, 37, 232);
            thicknessAnimation3.Duration = TimeSpan.FromMilliseconds(100);
            Cell3.BeginAnimation(Button.MarginProperty, thicknessAnimation3);

            // Cell4 is directly above Cell7, so its bottom margin takes the full +20, from 120 to
            // 140.
            thicknessAnimation4.From = new Thickness(20, 123, 250, 120);
            thicknessAnimation4.To = new Thickness(20, 123, 250, 140);
            thicknessAnimation4.Duration = TimeSpan.FromMilliseconds(100);
            Cell4.BeginAnimation(Button.MarginProperty, thicknessAnimation4);

            thicknessAnimation5.From = new Thickness(127, 123, 143, 120);
            thicknessAnimation5.To = new Thickness(142, 123, 143, 135);
            thicknessAnimation5.Duration = TimeSpan.FromMilliseconds(100);
            Cell5.BeginAnimation(Button.MarginProperty, thicknessAnimation5);

            thicknessAnimation6.From = new Thickness(233, 123, 37, 120);
            thicknessAnimation6.To = new Thickness(243, 123, 37, 130);
            thicknessAnimation6.Duration = TimeSpan.FromMilliseconds(100);
            Cell6.BeginAnimation(Button.MarginProperty, thicknessAnimation6);

            // The From and To here are Cell8's margins, and the target is Cell8: left 127 to 147,
            // the +20 for the cell beside Cell7.
            thicknessAnimation7.From = new Thickness(127, 229, 143, 14);
            thicknessAnimation7.To = new Thickness(147, 229, 143, 14);
            thicknessAnimation7.Duration = TimeSpan.FromMilliseconds(100);
            Cell8.BeginAnimation(Button.MarginProperty, thicknessAnimation7);

            thicknessAnimation9.From = new Thickness(233, 229, 37, 14);
            thicknessAnimation9.To = new Thickness(248, 229, 37, 14);
            thicknessAnimation9.Duration = TimeSpan.FromMilliseconds(100);
            Cell9.BeginAnimation(Button.MarginProperty, thicknessAnimation9);
        }

        /// <summary>
        /// Reverses b7_MouseEnter, with Cell8 again animated through thicknessAnimation7.
        /// </summary>
        private void b7_MouseLeave(object sender, MouseEventArgs e)
        {
            small(Cell7.Name);

            ThicknessAnimation thicknessAnimation1 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation2 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation3 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation4 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation5 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation6 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation7 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation9 = new ThicknessAnimation();

            thicknessAnimation1.From = new Thickness(20, 16, 250, 242);
            thicknessAnimation1.To = new Thickness(20, 16, 250, 227);
            thicknessAnimation1.Duration = TimeSpan.FromMilliseconds(100);
            Cell1.BeginAnimation(Button.MarginProperty, thicknessAnimation1);

            thicknessAnimation2.From = new Thickness(137, 16, 143, 237);
            thicknessAnimation2.To = new Thickness(127, 16, 143, 227);
            thicknessAnimation2.Duration = TimeSpan.FromMilliseconds(100);
            Cell2.BeginAnimation(Button.MarginProperty, thicknessAnimation2);

            thicknessAnimation3.From = new Thickness(238, 16, 37, 232);
            thicknessAnimation3.To = new Thickness(233, 16, 37, 227);
            thicknessAnimation3.Duration = TimeSpan.FromMilliseconds(100);
            Cell3.BeginAnimation(Button.MarginProperty, thicknessAnimation3);

            // Cell4's bottom margin drops from 140 back to 120.
            thicknessAnimation4.From = new Thickness(20, 123, 250, 140);
            thicknessAnimation4.To = new Thickness(20, 123, 250, 120);
            thicknessAnimation4.Duration = TimeSpan.FromMilliseconds(100);
            Cell4.BeginAnimation(Button.MarginProperty, thicknessAnimation4);

            thicknessAnimation5.From = new Thickness(142, 123, 143, 135);
            thicknessAnimation5.To = new Thickness(127, 123, 143, 120);
            thicknessAnimation5.Duration = TimeSpan.FromMilliseconds(100);
            Cell5.BeginAnimation(Button.MarginProperty, thicknessAnimation5);

            thicknessAnimation6.From = new Thickness(243, 123, 37, 130);
            thicknessAnimation6.To = new Thickness(233, 123, 37, 120);
            thicknessAnimation6.Duration = TimeSpan.FromMilliseconds(100);
            Cell6.BeginAnimation(Button.MarginProperty, thicknessAnimation6);

            // Cell8's left margin returns from 147 to 127.
            thicknessAnimation7.From = new Thickness(147, 229, 143, 14);
            thicknessAnimation7.To = new Thickness(127, 229, 143, 14);
            thicknessAnimation7.Duration = TimeSpan.FromMilliseconds(100);
            Cell8.BeginAnimation(Button.MarginProperty, thicknessAnimation7);

            thicknessAnimation9.From = new Thickness(248, 229, 37, 14);
            thicknessAnimation9.To = new Thickness(233, 229, 37, 14);
            thicknessAnimation9.Duration = TimeSpan.FromMilliseconds(100);
            Cell9.BeginAnimation(Button.MarginProperty, thicknessAnimation9);
        }

        /// <summary>
        /// Hovering the bottom-middle cell: Cell5 above gets +20 on its bottom and Cell2 +15 on its
        /// bottom. Cell7 gets +20 on its right and Cell9 +20 on its left. Cell4 and Cell6 move by
        /// 15 on two sides, and Cell1 and Cell3 by 10 on two sides.
        /// </summary>
        private void b8_MouseEnter(object sender, MouseEventArgs e)
        {
            EnlargeCell(Cell8.Name);

            ThicknessAnimation thicknessAnimation1 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation2 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation3 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation4 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation5 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation6 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation7 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation9 = new ThicknessAnimation();

            // Cell1 is two rows up and one column left, so its right and bottom each grow by 10.
            thicknessAnimation1.From = new Thickness(20, 16, 250, 227);
            thicknessAnimation1.To = new Thickness(20, 16, 260, 237);
            thicknessAnimation1.Duration = TimeSpan.FromMilliseconds(100);
            Cell1.BeginAnimation(Button.MarginProperty, thicknessAnimation1);

            thicknessAnimation2.From = new Thickness(127, 16, 143, 227);
            thicknessAnimation2.To = new Thickness(127, 16, 143, 242);
            thicknessAnimation2.Duration = TimeSpan.FromMilliseconds(100);
            Cell2.BeginAnimation(Button.MarginProperty, thicknessAnimation2);

            thicknessAnimation3.From = new Thickness(233, 16, 37, 227);
            thicknessAnimation3.To = new Thickness(243, 16, 37, 237);
            thicknessAnimation3.Duration = TimeSpan.FromMilliseconds(100);
            Cell3.BeginAnimation(Button.MarginProperty, thicknessAnimation3);

            // Cell4 is diagonally above and to the left of Cell8: right 250 to 265 and bottom 120
            // to 135.
            thicknessAnimation4.From = new Thickness(20, 123, 250, 120);
            thicknessAnimation4.To = new Thickness(20, 123, 265, 135);
            thicknessAnimation4.Duration = TimeSpan.FromMilliseconds(100);
            Cell4.BeginAnimation(Button.MarginProperty, thicknessAnimation4);

            // Cell5 is directly above Cell8 and gets +20 on its bottom margin, from 120 to 140.
            thicknessAnimation5.From = new Thickness(127, 123, 143, 120);
            thicknessAnimation5.To = new Thickness(127, 123, 143, 140);
            thicknessAnimation5.Duration = TimeSpan.FromMilliseconds(100);
            Cell5.BeginAnimation(Button.MarginProperty, thicknessAnimation5);

            thicknessAnimation6.From = new Thickness(233, 123, 37, 120);
            thicknessAnimation6.To = new Thickness(248, 123, 37, 135);
            thicknessAnimation6.Duration = TimeSpan.FromMilliseconds(100);
            Cell6.BeginAnimation(Button.MarginProperty, thicknessAnimation6);

            // Cell7 is left of Cell8, so its right margin grows from 250 to 270.
            thicknessAnimation7.From = new Thickness(20, 229, 250, 14);
            thicknessAnimation7.To = new Thickness(20, 229, 270, 14);
            thicknessAnimation7.Duration = TimeSpan.FromMilliseconds(100);
            Cell7.BeginAnimation(Button.MarginProperty, thicknessAnimation7);

            // Cell9 is right of Cell8, so its left margin grows from 233 to 253.
            thicknessAnimation9.From = new Thickness(233, 229, 37, 14);
            thicknessAnimation9.To = new Thickness(253, 229, 37, 14);
            thicknessAnimation9.Duration = TimeSpan.FromMilliseconds(100);
            Cell9.BeginAnimation(Button.MarginProperty, thicknessAnimation9);
        }

        /// <summary>
        /// Puts the eight other cells back to base margins after b8_MouseEnter, using that
        /// handler's To values as From.
        /// </summary>
        private void b8_MouseLeave(object sender, MouseEventArgs e)
        {
            small(Cell8.Name);

            ThicknessAnimation thicknessAnimation1 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation2 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation3 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation4 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation5 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation6 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation7 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation9 = new ThicknessAnimation();

            thicknessAnimation1.From = new Thickness(20, 16, 260, 237);
            thicknessAnimation1.To = new Thickness(20, 16, 250, 227);
            thicknessAnimation1.Duration = TimeSpan.FromMilliseconds(100);
            Cell1.BeginAnimation(Button.MarginProperty, thicknessAnimation1);

            thicknessAnimation2.From = new Thickness(127, 16, 143, 242);
            thicknessAnimation2.To = new Thickness(127, 16, 143, 227);
            thicknessAnimation2.Duration = TimeSpan.FromMilliseconds(100);
            Cell2.BeginAnimation(Button.MarginProperty, thicknessAnimation2);

            thicknessAnimation3.From = new Thickness(243, 16, 37, 237);
            thicknessAnimation3.To = new Thickness(233, 16, 37, 227);
            thicknessAnimation3.Duration = TimeSpan.FromMilliseconds(100);
            Cell3.BeginAnimation(Button.MarginProperty, thicknessAnimation3);

            // Cell4 returns from (20, 123, 265, 135) to (20, 123, 250, 120).
            thicknessAnimation4.From = new Thickness(20, 123, 265, 135);
            thicknessAnimation4.To = new Thickness(20, 123, 250, 120);
            thicknessAnimation4.Duration = TimeSpan.FromMilliseconds(100);
            Cell4.BeginAnimation(Button.MarginProperty, thicknessAnimation4);

            thicknessAnimation5.From = new Thickness(127, 123, 143, 140);
            thicknessAnimation5.To = new Thickness(127, 123, 143, 120);
            thicknessAnimation5.Duration = TimeSpan.FromMilliseconds(100);
            Cell5.BeginAnimation(Button.MarginProperty, thicknessAnimation5);

            thicknessAnimation6.From = new Thickness(248, 123, 37, 135);
            thicknessAnimation6.To = new Thickness(233, 123, 37, 120);
            thicknessAnimation6.Duration = TimeSpan.FromMilliseconds(100);
            Cell6.BeginAnimation(Button.MarginProperty, thicknessAnimation6);

            // Cell7's right margin drops from 270 back to 250.
            thicknessAnimation7.From = new Thickness(20, 229, 270, 14);
            thicknessAnimation7.To = new Thickness(20, 229, 250, 14);
            thicknessAnimation7.Duration = TimeSpan.FromMilliseconds(100);
            Cell7.BeginAnimation(Button.MarginProperty, thicknessAnimation7);

            thicknessAnimation9.From = new Thickness(253, 229, 37, 14);
            thicknessAnimation9.To = new Thickness(233, 229, 37, 14);
            thicknessAnimation9.Duration = TimeSpan.FromMilliseconds(100);
            Cell9.BeginAnimation(Button.MarginProperty, thicknessAnimation9);
        }

        /// <summary>
        /// Hovering the bottom-right cell pushes upward and leftward. Cell6 above gets +20 on its
        /// bottom and Cell3 +15, while Cell8 to the left gets +20 on its right and Cell7 +15. The
        /// upper-left cells move on right and bottom: 15 for Cell5, 10 for Cell2 and Cell4, and 5
        /// for Cell1.
        /// </summary>
        private void b9_MouseEnter(object sender, MouseEventArgs e)
        {
            EnlargeCell(Cell9.Name);

            ThicknessAnimation thicknessAnimation1 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation2 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation3 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation4 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation5 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation6 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation7 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation8 = new ThicknessAnimation();

            // Cell1 is the opposite corner: right 250 to 255 and bottom 227 to 232.
            thicknessAnimation1.From = new Thickness(20, 16, 250, 227);
            thicknessAnimation1.To = new Thickness(20, 16, 255, 232);
            thicknessAnimation1.Duration = TimeSpan.FromMilliseconds(100);
            Cell1.BeginAnimation(Button.MarginProperty, thicknessAnimation1);

            thicknessAnimation2.From = new Thickness(127, 16, 143, 227);
            thicknessAnimation2.To = new Thickness(127, 16, 153, 237);
            thicknessAnimation2.Duration = TimeSpan.FromMilliseconds(100);
            Cell2.BeginAnimation(Button.MarginProperty, thicknessAnimation2);

            thicknessAnimation3.From = new Thickness(233, 16, 37, 227);
            thicknessAnimation3.To = new Thickness(233, 16, 37, 242);
            thicknessAnimation3.Duration = TimeSpan.FromMilliseconds(100);
            Cell3.BeginAnimation(Button.MarginProperty, thicknessAnimation3);

            thicknessAnimation4.From = new Thickness(20, 123, 250, 120);
            thicknessAnimation4.To = new Thickness(20, 123, 260, 130);
            thicknessAnimation4.Duration = TimeSpan.FromMilliseconds(100);
            Cell4.BeginAnimation(Button.MarginProperty, thicknessAnimation4);

            // Cell5 is diagonally next to Cell9: right 143 to 158 and bottom 120 to 135.
            thicknessAnimation5.From = new Thickness(127, 123, 143, 120);
            thicknessAnimation5.To = new Thickness(127, 123, 158, 135);
            thicknessAnimation5.Duration = TimeSpan.FromMilliseconds(100);
            Cell5.BeginAnimation(Button.MarginProperty, thicknessAnimation5);

            // Cell6 is directly above Cell9, so its bottom margin rises by 20, from 120 to 140.
            thicknessAnimation6.From = new Thickness(233, 123, 37, 120);
            thicknessAnimation6.To = new Thickness(233, 123, 37, 140);
            thicknessAnimation6.Duration = TimeSpan.FromMilliseconds(100);
            Cell6.BeginAnimation(Button.MarginProperty, thicknessAnimation6);

            thicknessAnimation7.From = new Thickness(20, 229, 250, 14);
            thicknessAnimation7.To = new Thickness(20, 229, 265, 14);
            thicknessAnimation7.Duration = TimeSpan.FromMilliseconds(100);
            Cell7.BeginAnimation(Button.MarginProperty, thicknessAnimation7);

            // Cell8 is beside Cell9, so its right margin grows from 143 to 163.
            thicknessAnimation8.From = new Thickness(127, 229, 143, 14);
            thicknessAnimation8.To = new Thickness(127, 229, 163, 14);
            thicknessAnimation8.Duration = TimeSpan.FromMilliseconds(100);
            Cell8.BeginAnimation(Button.MarginProperty, thicknessAnimation8);
        }

        /// <summary>
        /// Reverses b9_MouseEnter for all eight other cells, each From matching the To used there.
        /// </summary>
        private void b9_MouseLeave(object sender, MouseEventArgs e)
        {
            small(Cell9.Name);

            ThicknessAnimation thicknessAnimation1 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation2 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation3 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation4 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation5 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation6 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation7 = new ThicknessAnimation();
            ThicknessAnimation thicknessAnimation8 = new ThicknessAnimation();

            thicknessAnimation1.From = new Thickness(20, 16, 255, 232);
            thicknessAnimation1.To = new Thickness(20, 16, 250, 227);
            thicknessAnimation1.Duration = TimeSpan.FromMilliseconds(100);
            Cell1.BeginAnimation(Button.MarginProperty, thicknessAnimation1);

            thicknessAnimation2.From = new Thickness(127, 16, 153, 237);
            thicknessAnimation2.To = new Thickness(127, 16, 143, 227);
            thicknessAnimation2.Duration = TimeSpan.FromMilliseconds(100);
            Cell2.BeginAnimation(Button.MarginProperty, thicknessAnimation2);

            thicknessAnimation3.From = new Thickness(233, 16, 37, 242);
            thicknessAnimation3.To = new Thickness(233, 16, 37, 227);
            thicknessAnimation3.Duration = TimeSpan.FromMilliseconds(100);
            Cell3.BeginAnimation(Button.MarginProperty, thicknessAnimation3);

            thicknessAnimation4.From = new Thickness(20, 123, 260, 130);
            thicknessAnimation4.To = new Thickness(20, 123, 250, 120);
            thicknessAnimation4.Duration = TimeSpan.FromMilliseconds(100);
            Cell4.BeginAnimation(Button.MarginProperty, thicknessAnimation4);

            thicknessAnimation5.From = new Thickness(127, 123, 158, 135);
            thicknessAnimation5.To = new Thickness(127, 123, 143, 120);
            thicknessAnimation5.Duration = TimeSpan.FromMilliseconds(100);
            Cell5.BeginAnimation(Button.MarginProperty, thicknessAnimation5);

            thicknessAnimation6.From = new Thickness(233, 123, 37, 140);
            thicknessAnimation6.To = new Thickness(233, 123, 37, 120);
            thicknessAnimation6.Duration = TimeSpan.FromMilliseconds(100);
            Cell6.BeginAnimation(Button.MarginProperty, thicknessAnimation6);

            thicknessAnimation7.From = new Thickness(20, 229, 265, 14);
            thicknessAnimation7.To = new Thickness(20, 229, 250, 14);
            thicknessAnimation7.Duration = TimeSpan.FromMilliseconds(100);
            Cell7.BeginAnimation(Button.MarginProperty, thicknessAnimation7);

            // Cell8's right margin returns from 163 to 143, the last of the eight reverses.
            thicknessAnimation8.From = new Thickness(127, 229, 163, 14);
            thicknessAnimation8.To = new Thickness(127, 229, 143, 14);
            thicknessAnimation8.Duration = TimeSpan.FromMilliseconds(100);
            Cell8.BeginAnimation(Button.MarginProperty, thicknessAnimation8);
        }
        #endregion
        #region 大小改变
        /// <summary>
        /// Animates the named cell's Width and Height from 100 to 115 over 100 ms, the same
        /// duration as the margin animations, so the growth and the pushes finish together. Any
        /// string other than the nine cell names starts no animation. Because From is fixed at 100,
        /// a call made while the cell is still shrinking snaps it to 100 first.
        /// </summary>
        public void EnlargeCell(string name)
        {
            // Width and Height each get their own animation object; both use the same numbers.
            DoubleAnimation daWidth = new DoubleAnimation();
            DoubleAnimation daHeight = new DoubleAnimation();
            daWidth.From = 100;
            daHeight.From = 100;
            daWidth.To = 115;
            daHeight.To = 115;
            daWidth.Duration = TimeSpan.FromMilliseconds(100);
            daHeight.Duration = TimeSpan.FromMilliseconds(100);
            // Callers pass CellN.Name, so the match relies on the buttons' Name values being
            // exactly Cell1 to Cell9. A renamed button would silently stop growing.
            switch (name)

            {
                case "Cell1":
                    Cell1.BeginAnimation(Button.WidthProperty, daWidth);
                    Cell1.BeginAnimation(Button.HeightProperty, daHeight);
                    break;
                case "Cell2":
                    Cell2.BeginAnimation(Button.WidthProperty, daWidth);
                    Cell2.BeginAnimation(Button.HeightProperty, daHeight);
                    break;
                case "Cell3":
                    Cell3.BeginAnimation(Button.WidthProperty, daWidth);
                    Cell3.BeginAnimation(Button.HeightProperty, daHeight);
                    break;
                case "Cell4":
                    Cell4.BeginAnimation(Button.WidthProperty, daWidth);
                    Cell4.BeginAnimation(Button.HeightProperty, daHeight);
                    break;
                case "Cell5":
                    Cell5.BeginAnimation(Button.WidthProperty, daWidth);
                    Cell5.BeginAnimation(Button.HeightProperty, daHeight);
                    break;
                case "Cell6":
                    Cell6.BeginAnimation(Button.WidthProperty, daWidth);
                    Cell6.BeginAnimation(Button.HeightProperty, daHeight);
                    break;
                case "Cell7":
                    Cell7.BeginAnimation(Button.WidthProperty, daWidth);
                    Cell7.BeginAnimation(Button.HeightProperty, daHeight);
                    break;
                case "Cell8":
                    Cell8.BeginAnimation(Button.WidthProperty, daWidth);
                    Cell8.BeginAnimation(Button.HeightProperty, daHeight);
                    break;
                case "Cell9":
                    Cell9.BeginAnimation(Button.WidthProperty, daWidth);
                    Cell9.BeginAnimation(Button.HeightProperty, daHeight);
                    break;
            }
        }

        /// <summary>
        /// Inverse of EnlargeCell: Width and Height go from 115 to 100 over 100 ms on the named
        /// cell, and unknown names do nothing. The held end value of 100 then takes the place of
        /// the cell's local Width and Height until the next animation on them.
        /// </summary>
        public void small(string name)
        {
            DoubleAnimation daWidth = new DoubleAnimation();
            DoubleAnimation daHeight = new DoubleAnimation();
            daWidth.From = 115;
            daHeight.From = 115;
            daWidth.To = 100;
            daHeight.To = 100;
            daWidth.Duration = TimeSpan.FromMilliseconds(100);
            daHeight.Duration = TimeSpan.FromMilliseconds(100);
            // Uses the same name dispatch as EnlargeCell, so a new cell would need a case in both.
            switch (name)
            {
                case "Cell1":
                    Cell1.BeginAnimation(Button.WidthProperty, daWidth);
                    Cell1.BeginAnimation(Button.HeightProperty, daHeight);
                    break;
                case "Cell2":
                    Cell2.BeginAnimation(Button.WidthProperty, daWidth);
                    Cell2.BeginAnimation(Button.HeightProperty, daHeight);
                    break;
                case "Cell3":
                    Cell3.BeginAnimation(Button.WidthProperty, daWidth);
                    Cell3.BeginAnimation(Button.HeightProperty, daHeight);
                    break;
                case "Cell4":
                    Cell4.BeginAnimation(Button.WidthProperty, daWidth);
                    Cell4.BeginAnimation(Button.HeightProperty, daHeight);
                    break;
                case "Cell5":
                    Cell5.BeginAnimation(Button.WidthProperty, daWidth);
                    Cell5.BeginAnimation(Button.HeightProperty, daHeight);
                    break;
                case "Cell6":
                    Cell6.BeginAnimation(Button.WidthProperty, daWidth);
                    Cell6.BeginAnimation(Button.HeightProperty, daHeight);
                    break;
                case "Cell7":
                    Cell7.BeginAnimation(Button.WidthProperty, daWidth);
                    Cell7.BeginAnimation(Button.HeightProperty, daHeight);
                    break;
                case "Cell8":
                    Cell8.BeginAnimation(Button.WidthProperty, daWidth);
                    Cell8.BeginAnimation(Button.HeightProperty, daHeight);
                    break;
                case "Cell9":
                    Cell9.BeginAnimation(Button.WidthProperty, daWidth);
                    Cell9.BeginAnimation(Button.HeightProperty, daHeight);
                    break;
            }
        }
        #endregion
        #region 实现AI
        /// <summary>
        /// Blocks an X line. It scans the eight lines (rows, then columns, then diagonals) and, for
        /// each, tests the three ways two cells can hold X while the third is still enabled. The
        /// first match puts O in the third cell, disables it and returns 1; with no match it
        /// returns 0 and leaves the board untouched. Example: X on Cell1 and Cell3 with Cell2 free
        /// fails the first two tests and passes the third, so O goes to Cell2.
        /// </summary>
        public int TryBlockThreat()
        {
            // In C#, == between an object and a string compares references, so these tests depend
            // on Content holding the very "X" and "O" literal instances assigned in this class.
            // IsEnabled stands for an empty cell, which holds during play because every move
            // disables its cell.
            if (Cell1.Content == "X" && Cell2.Content == "X" && Cell3.IsEnabled)
            { Cell3.Content = "O"; Cell3.IsEnabled = false; return 1; }
            else if (Cell2.Content == "X" && Cell3.Content == "X" && Cell1.IsEnabled)
            { Cell1.Content = "O"; Cell1.IsEnabled = false; return 1; }
            else if (Cell1.Content == "X" && Cell3.Content == "X" && Cell2.IsEnabled)
            { Cell2.Content = "O"; Cell2.IsEnabled = false; return 1; }

            else if (Cell4.Content == "X" && Cell5.Content == "X" && Cell6.IsEnabled)
            { Cell6.Content = "O"; Cell6.IsEnabled = false; return 1; }
            else if (Cell5.Content == "X" && Cell6.Content == "X" && Cell4.IsEnabled)
            { Cell4.Content = "O"; Cell4.IsEnabled = false; return 1; }
            else if (Cell4.Content == "X" && Cell6.Content == "X" && Cell5.IsEnabled)
            { Cell5.Content = "O"; Cell5.IsEnabled = false; return 1; }

            else if (Cell7.Content == "X" && Cell8.Content == "X" && Cell9.IsEnabled)
            { Cell9.Content = "O"; Cell9.IsEnabled = false; return 1; }
            else if (Cell8.Content == "X" && Cell9.Content == "X" && Cell7.IsEnabled)
            { Cell7.Content = "O"; Cell7.IsEnabled = false; return 1; }
            else if (Cell7.Content == "X" && Cell9.Content == "X" && Cell8.IsEnabled)
            { Cell8.Content = "O"; Cell8.IsEnabled = false; return 1; }

            else if (Cell1.Content == "X" && Cell4.Content == "X" && Cell7.IsEnabled)
            { Cell7.Content = "O"; Cell7.IsEnabled = false; return 1; }
            else if (Cell4.Content == "X" && Cell7.Content == "X" && Cell1.IsEnabled)
            { Cell1.Content = "O"; Cell1.IsEnabled = false; return 1; }
            else if (Cell1.Content == "X" && Cell7.Content == "X" && Cell4.IsEnabled)
            { Cell4.Content = "O"; Cell4.IsEnabled = false; return 1; }

            else if (Cell2.Content == "X" && Cell5.Content == "X" && Cell8.IsEnabled)
            { Cell8.Content = "O"; Cell8.IsEnabled = false; return 1; }
            else if (Cell5.Content == "X" && Cell8.Content == "X" && Cell2.IsEnabled)
            { Cell2.Content = "O"; Cell2.IsEnabled = false; return 1; }
            else if (Cell2.Content == "X" && Cell8.Content == "X" && Cell5.IsEnabled)
            { Cell5.Content = "O"; Cell5.IsEnabled = false; return 1; }

            else if (Cell3.Content == "X" && Cell6.Content == "X" && Cell9.IsEnabled)
            { Cell9.Content = "O"; Cell9.IsEnabled = false; return 1; }
            else if (Cell6.Content == "X" && Cell9.Content == "X" && Cell3.IsEnabled)
            { Cell3.Content = "O"; Cell3.IsEnabled = false; return 1; }
            else if (Cell3.Content == "X" && Cell9.Content == "X" && Cell6.IsEnabled)
            { Cell6.Content = "O"; Cell6.IsEnabled = false; return 1; }

            else if (Cell1.Content == "X" && Cell5.Content == "X" && Cell9.IsEnabled)
            { Cell9.Content = "O"; Cell9.IsEnabled = false; return 1; }
            else if (Cell1.Content == "X" && Cell9.Content == "X" && Cell5.IsEnabled)
            { Cell5.Content = "O"; Cell5.IsEnabled = false; return 1; }
            else if (Cell5.Content == "X" && Cell9.Content == "X" && Cell1.IsEnabled)
            { Cell1.Content = "O"; Cell1.IsEnabled = false; return 1; }

            else if (Cell3.Content == "X" && Cell5.Content == "X" && Cell7.IsEnabled)
            { Cell7.Content = "O"; Cell7.IsEnabled = false; return 1; }
            else if (Cell5.Content == "X" && Cell7.Content == "X" && Cell3.IsEnabled)
            { Cell3.Content = "O"; Cell3.IsEnabled = false; return 1; }
            else if (Cell3.Content == "X" && Cell7.Content == "X" && Cell5.IsEnabled)
            { Cell5.Content = "O"; Cell5.IsEnabled = false; return 1; }

            else return 0;
        }
        /// <summary>
        /// Runs the same 24 tests as TryBlockThreat but looks for two O cells, so it completes an O
        /// line and wins whenever it can. The click handlers call it before TryBlockThreat, so a
        /// winning move is preferred over a block. Returns 1 after placing one O, or 0 when no line
        /// has two O and a free third cell.
        /// </summary>
        public int jingong()
        {
            // Lines are tried in the order rows, columns, diagonals, and the earlier line wins a
            // tie. Example: O on Cell1, Cell2 and Cell4 with Cell3 and Cell7 both free fills Cell3
            // through the first row test.
            if (Cell1.Content == "O" && Cell2.Content == "O" && Cell3.IsEnabled)
            { Cell3.Content = "O"; Cell3.IsEnabled = false; return 1; }
            else if (Cell2.Content == "O" && Cell3.Content == "O" && Cell1.IsEnabled)
            { Cell1.Content = "O"; Cell1.IsEnabled = false; return 1; }
            else if (Cell1.Content == "O" && Cell3.Content == "O" && Cell2.IsEnabled)
            { Cell2.Content = "O"; Cell2.IsEnabled = false; return 1; }

            else if (Cell4.Content == "O" && Cell5.Content == "O" && Cell6.IsEnabled)
            { Cell6.Content = "O"; Cell6.IsEnabled = false; return 1; }
            else if (Cell5.Content == "O" && Cell6.Content == "O" && Cell4.IsEnabled)
            { Cell4.Content = "O"; Cell4.IsEnabled = false; return 1; }
            else if (Cell4.Content == "O" && Cell6.Content == "O" && Cell5.IsEnabled)
            { Cell5.Content = "O"; Cell5.IsEnabled = false; return 1; }

            else if (Cell7.Content == "O" && Cell8.Content == "O" && Cell9.IsEnabled)
            { Cell9.Content = "O"; Cell9.IsEnabled = false; return 1; }
            else if (Cell8.Content == "O" && Cell9.Content == "O" && Cell7.IsEnabled)
            { Cell7.Content = "O"; Cell7.IsEnabled = false; return 1; }
            else if (Cell7.Content == "O" && Cell9.Content == "O" && Cell8.IsEnabled)
            { Cell8.Content = "O"; Cell8.IsEnabled = false; return 1; }

            else if (Cell1.Content == "O" && Cell4.Content == "O" && Cell7.IsEnabled)
            { Cell7.Content = "O"; Cell7.IsEnabled = false; return 1; }
            else if (Cell4.Content == "O" && Cell7.Content == "O" && Cell1.IsEnabled)
            { Cell1.Content = "O"; Cell1.IsEnabled = false; return 1; }
            else if (Cell1.Content == "O" && Cell7.Content == "O" && Cell4.IsEnabled)
            { Cell4.Content = "O"; Cell4.IsEnabled = false; return 1; }

            else if (Cell2.Content == "O" && Cell5.Content == "O" && Cell8.IsEnabled)
            { Cell8.Content = "O"; Cell8.IsEnabled = false; return 1; }
            else if (Cell5.Content == "O" && Cell8.Content == "O" && Cell2.IsEnabled)
            { Cell2.Content = "O"; Cell2.IsEnabled = false; return 1; }
            else if (Cell2.Content == "O" && Cell8.Content == "O" && Cell5.IsEnabled)
            { Cell5.Content = "O"; Cell5.IsEnabled = false; return 1; }

            else if (Cell3.Content == "O" && Cell6.Content == "O" && Cell9.IsEnabled)
            { Cell9.Content = "O"; Cell9.IsEnabled = false; return 1; }
            else if (Cell6.Content == "O" && Cell9.Content == "O" && Cell3.IsEnabled)
            { Cell3.Content = "O"; Cell3.IsEnabled = false; return 1; }
            else if (Cell3.Content == "O" && Cell9.Content == "O" && Cell6.IsEnabled)
            { Cell6.Content = "O"; Cell6.IsEnabled = false; return 1; }

            else if (Cell1.Content == "O" && Cell5.Content == "O" && Cell9.IsEnabled)
            { Cell9.Content = "O"; Cell9.IsEnabled = false; return 1; }
            else if (Cell1.Content == "O" && Cell9.Content == "O" && Cell5.IsEnabled)
            { Cell5.Content = "O"; Cell5.IsEnabled = false; return 1; }
            else if (Cell5.Content == "O" && Cell9.Content == "O" && Cell1.IsEnabled)
            { Cell1.Content = "O"; Cell1.IsEnabled = false; return 1; }

            else if (Cell3.Content == "O" && Cell5.Content == "O" && Cell7.IsEnabled)
            { Cell7.Content = "O"; Cell7.IsEnabled = false; return 1; }
            else if (Cell5.Content == "O" && Cell7.Content == "O" && Cell3.IsEnabled)
            { Cell3.Content = "O"; Cell3.IsEnabled = false; return 1; }
            else if (Cell3.Content == "O" && Cell7.Content == "O" && Cell5.IsEnabled)
            { Cell5.Content = "O"; Cell5.IsEnabled = false; return 1; }

            else return 0;
        }
        #endregion
        #region 按键响应
        /// <summary>
        /// Plays X on Cell1 and, if the round goes on, makes exactly one O move. Easy calls easyAI.
        /// Other levels try jingong, then TryBlockThreat, then extremeAI on Extreme, then a
        /// neighbour of Cell1. Each step runs only when the previous one placed nothing, and the
        /// last step always has a free cell because at most seven cells are filled at that point.
        /// </summary>
        private void b1_Click(object sender, RoutedEventArgs e)
        {
            MoveCount++;//按键加1
            Cell1.Content = "X";
            // Disabling the button marks the cell as taken for every AI routine, since they all
            // test IsEnabled for emptiness.
            Cell1.IsEnabled = false;
            // When panduan returns true it has already shown a result and either reset or closed
            // the window, so the AI must not move. A MoveCount above 4 would mean X just filled
            // the board.
            if (panduan() == false && MoveCount <= 4)
            {
                if (Difficulty == 1)
                    easyAI();
                else
                {
                    // jingong returns 1 after placing a winning O, which skips blocking and all
                    // the later steps for this turn.
                    if (jingong() == 0)
                    {
                        if (TryBlockThreat() == 0)
                        {
                            int ex = 0;
                            if (Difficulty == 3)
                            {
                                // Only Extreme tries the centre and then the corners Cell1, Cell3,
                                // Cell7 and Cell9. extremeAI returns 1 or 2 when it plays and 0
                                // when all five cells are taken.
                                ex = extremeAI();
                            }
                            if (ex == 0)
                            {
                                // random loops until it draws an enabled name. When Cell2, Cell4
                                // and Cell5 (PlayAIResponse's list for Cell1) are all taken,
                                // PlayFirstFreeCell takes the lowest-numbered free cell instead.
                                if (Cell2.IsEnabled == false && Cell4.IsEnabled == false && Cell5.IsEnabled == false)
                                    PlayFirstFreeCell();
                                else
                                    PlayAIResponse(Cell1.Name);
                            }
                        }
                    }
                }
                // The second check catches a line just completed by O; nothing follows, so its
                // return value is not needed.
                panduan();
            }
        }


        /// <summary>
        /// Same turn sequence as b1_Click with X on Cell2; the random fallback draws from Cell1,
        /// Cell3 and Cell5.
        /// </summary>
        private void b2_Click(object sender, RoutedEventArgs e)
        {
            MoveCount++;//按键加1
            Cell2.Content = "X";
            Cell2.IsEnabled = false;
            // Example on Normal: X on Cell1 then Cell2, with O on Cell5. panduan finds no line and
            // jingong finds no two O, so TryBlockThreat sees X on Cell1 and Cell2 with Cell3 free
            // and plays O there.
            if (panduan() == false && MoveCount <= 4)
            {
                if (Difficulty == 1)
                    easyAI();
                else
                {
                    if (jingong() == 0)
                    {
                        if (TryBlockThreat() == 0)
                        {
                            int ex = 0;
                            if (Difficulty == 3)
                            {
                                ex = extremeAI();
                            }
                            if (ex == 0)
                            {
                                // This guard lists the same cells as PlayAIResponse's Cell2 case,
                                // so random always has an enabled candidate when it is called.
                                if (Cell1.IsEnabled == false && Cell3.IsEnabled == false && Cell5.IsEnabled == false)
                                    PlayFirstFreeCell();
                                else
                                    PlayAIResponse(Cell2.Name);
                            }
                        }
                    }
                }
                // Checks whether the O just placed completed a line; a tie cannot appear here
                // because MoveCount is still at most 4.
                panduan();
            }
        }


        /// <summary>
        /// Cell3's turn, following the same sequence; its random fallback draws from Cell2, Cell5
        /// and Cell6.
        /// </summary>
        private void b3_Click(object sender, RoutedEventArgs e)
        {
            MoveCount++;//按键加1
            Cell3.Content = "X";
            Cell3.IsEnabled = false;
            if (panduan() == false && MoveCount <= 4)
            {
                if (Difficulty == 1)
                    easyAI();
                else
                {
                    if (jingong() == 0)
                    {
                        if (TryBlockThreat() == 0)
                        {
                            int ex = 0;
                            if (Difficulty == 3)
                            {
                                // Example on Extreme: if the player opens on Cell3, jingong and
                                // TryBlockThreat find nothing and extremeAI takes the centre,
                                // Cell5, returning 1.
                                ex = extremeAI();
                            }
                            if (ex == 0)
                            {
                                // The guard covers Cell3's neighbour list, so PlayFirstFreeCell is
                                // used only when Cell2, Cell5 and Cell6 are all taken.
                                if (Cell2.IsEnabled == false && Cell6.IsEnabled == false && Cell5.IsEnabled == false)
                                    PlayFirstFreeCell();
                                else
                                    PlayAIResponse(Cell3.Name);
                            }
                        }
                    }
                }
                panduan();
            }
        }


        /// <summary>
        /// Cell4's turn; the random fallback draws from Cell1, Cell5 and Cell7.
        /// </summary>
        private void b4_Click(object sender, RoutedEventArgs e)
        {
            MoveCount++;//按键加1
            Cell4.Content = "X";
            Cell4.IsEnabled = false;
            // MoveCount is incremented before panduan runs, so its tie test, MoveCount equal to 5,
            // counts the move that filled the last cell.
            if (panduan() == false && MoveCount <= 4)
            {
                if (Difficulty == 1)
                    easyAI();
                else
                {
                    if (jingong() == 0)
                    {
                        if (TryBlockThreat() == 0)
                        {
                            int ex = 0;
                            if (Difficulty == 3)
                            {
                                ex = extremeAI();
                            }
                            if (ex == 0)
                            {
                                // PlayFirstFreeCell is reached only when Cell1, Cell5 and Cell7,
                                // PlayAIResponse's list for Cell4, are all taken.
                                if (Cell1.IsEnabled == false && Cell7.IsEnabled == false && Cell5.IsEnabled == false)
                                    PlayFirstFreeCell();
                                else
                                    PlayAIResponse(Cell4.Name);
                            }
                        }
                    }
                }
                panduan();
            }
        }


        /// <summary>
        /// Cell5's turn. The centre shares a line with every other cell, so its guard and
        /// PlayAIResponse's list both cover the eight outer cells.
        /// </summary>
        private void b5_Click(object sender, RoutedEventArgs e)
        {
            MoveCount++;//按键加1
            Cell5.Content = "X";
            Cell5.IsEnabled = false;
            if (panduan() == false && MoveCount <= 4)
            {
                if (Difficulty == 1)
                    easyAI();
                else
                {
                    if (jingong() == 0)
                    {
                        if (TryBlockThreat() == 0)
                        {
                            int ex = 0;
                            if (Difficulty == 3)
                            {
                                // Example on Extreme with X on Cell5: extremeAI skips the taken
                                // centre, takes the first free corner in the order Cell1, Cell3,
                                // Cell7, Cell9, and returns 2.
                                ex = extremeAI();
                            }
                            if (ex == 0)
                            {
                                if (Cell1.IsEnabled == false && Cell2.IsEnabled == false && Cell3.IsEnabled == false && Cell4.IsEnabled == false && Cell6.IsEnabled == false && Cell7.IsEnabled == false && Cell8.IsEnabled == false && Cell9.IsEnabled == false)
                                    PlayFirstFreeCell();
                                else
                                    PlayAIResponse(Cell5.Name);
                            }
                        }
                    }
                }
                panduan();
            }
        }


        /// <summary>
        /// Cell6's turn; the random fallback draws from Cell3, Cell5 and Cell9.
        /// </summary>
        private void b6_Click(object sender, RoutedEventArgs e)
        {
            MoveCount++;//按键加1
            Cell6.Content = "X";
            Cell6.IsEnabled = false;
            if (panduan() == false && MoveCount <= 4)
            {
                if (Difficulty == 1)
                    easyAI();
                else
                {
                    // Trying jingong first means that when O could both win and block, it takes
                    // the win and the round ends in panduan below.
                    if (jingong() == 0)
                    {
                        if (TryBlockThreat() == 0)
                        {
                            int ex = 0;
                            if (Difficulty == 3)
                            {
                                ex = extremeAI();
                            }
                            if (ex == 0)
                            {
                                // The guard covers Cell3, Cell9 and Cell5, matching
                                // PlayAIResponse's Cell6 list.
                                if (Cell3.IsEnabled == false && Cell9.IsEnabled == false && Cell5.IsEnabled == false)
                                    PlayFirstFreeCell();
                                else
                                    PlayAIResponse(Cell6.Name);
                            }
                        }
                    }
                }
                panduan();
            }
        }


        /// <summary>
        /// Cell7's turn; the random fallback draws from Cell4, Cell5 and Cell8.
        /// </summary>
        private void b7_Click(object sender, RoutedEventArgs e)
        {
            MoveCount++;//按键加1
            Cell7.Content = "X";
            Cell7.IsEnabled = false;
            if (panduan() == false && MoveCount <= 4)
            {
                if (Difficulty == 1)
                    easyAI();
                else
                {
                    if (jingong() == 0)
                    {
                        // TryBlockThreat places at most one O, the first threat in line order, so
                        // with two X threats at once the later line stays open.
                        if (TryBlockThreat() == 0)
                        {
                            int ex = 0;
                            if (Difficulty == 3)
                            {
                                ex = extremeAI();
                            }
                            if (ex == 0)
                            {
                                // The guard covers Cell4, Cell8 and Cell5, matching
                                // PlayAIResponse's Cell7 list.
                                if (Cell4.IsEnabled == false && Cell8.IsEnabled == false && Cell5.IsEnabled == false)
                                    PlayFirstFreeCell();
                                else
                                    PlayAIResponse(Cell7.Name);
                            }
                        }
                    }
                }
                panduan();
            }
        }


        /// <summary>
        /// Cell8's turn; the random fallback draws from Cell5, Cell7 and Cell9.
        /// </summary>
        private void b8_Click(object sender, RoutedEventArgs e)
        {
            MoveCount++;//按键加1
            Cell8.Content = "X";
            Cell8.IsEnabled = false;
            if (panduan() == false && MoveCount <= 4)
            {
                if (Difficulty == 1)
                    easyAI();
                else
                {
                    if (jingong() == 0)
                    {
                        if (TryBlockThreat() == 0)
                        {
                            int ex = 0;
                            if (Difficulty == 3)
                            {
                                ex = extremeAI();
                            }
                            if (ex == 0)
                            {
                                // The guard covers Cell7, Cell9 and Cell5, matching
                                // PlayAIResponse's Cell8 list.
                                if (Cell7.IsEnabled == false && Cell9.IsEnabled == false && Cell5.IsEnabled == false)
                                    PlayFirstFreeCell();
                                else
                                    PlayAIResponse(Cell8.Name);
                            }
                        }
                    }
                }
                panduan();
            }
        }


        /// <summary>
        /// Cell9's turn; the random fallback draws from Cell5, Cell6 and Cell8.
        /// </summary>
        private void b9_Click(object sender, RoutedEventArgs e)
        {
            MoveCount++;//按键加1
            Cell9.Content = "X";
            Cell9.IsEnabled = false;
            if (panduan() == false && MoveCount <= 4)
            {
                if (Difficulty == 1)
                    easyAI();
                else
                {
                    if (jingong() == 0)
                    {
                        if (TryBlockThreat() == 0)
                        {
                            int ex = 0;
                            if (Difficulty == 3)
                            {
                                ex = extremeAI();
                            }
                            if (ex == 0)
                            {
                                // The guard covers Cell5, Cell6 and Cell8, matching
                                // PlayAIResponse's Cell9 list.
                                if (Cell5.IsEnabled == false && Cell6.IsEnabled == false && Cell8.IsEnabled == false)
                                    PlayFirstFreeCell();
                                else
                                    PlayAIResponse(Cell9.Name);
                            }
                        }
                    }
                }
                panduan();
            }
        }
        /// <summary>
        /// Easy ignores wins and threats: random draws uniformly among all nine names until it
        /// finds an enabled one. This always ends, because a turn only happens with at least two
        /// cells free (four X and three O fill seven after the player's fourth move).
        /// </summary>
        public void easyAI()
        {
            string[] str = { "Cell1", "Cell2", "Cell3", "Cell4", "Cell5", "Cell6", "Cell7", "Cell8", "Cell9" };
            AIselect(random(str));
        }
        /// <summary>
        /// Returns 1 when it takes the centre and 2 for a corner, trying Cell1, Cell3, Cell7 and
        /// Cell9 in that order. 0 means nothing was placed, and the caller moves on to the
        /// neighbour fallback.
        /// </summary>
        public int extremeAI()//extreme难度模式时AI
        {
            if (Cell5.IsEnabled)
            { Cell5.Content = "O"; Cell5.IsEnabled = false; return 1; }//若中心空，则变为中心
            else if (Cell1.IsEnabled)
            { Cell1.Content = "O"; Cell1.IsEnabled = false; return 2; }//否则若角落空则落子
            else if (Cell3.IsEnabled)
            { Cell3.Content = "O"; Cell3.IsEnabled = false; return 2; }
            else if (Cell7.IsEnabled)
            { Cell7.Content = "O"; Cell7.IsEnabled = false; return 2; }
            else if (Cell9.IsEnabled)
            { Cell9.Content = "O"; Cell9.IsEnabled = false; return 2; }
            else
                return 0;//否则只需要在边落子停止
        }
        /// <summary>
        /// Picks a random O cell among the cells next to the given one that share a line with it;
        /// for Cell5 that is all eight others. random never returns unless a cell in the chosen
        /// list is enabled, so the click handlers check this before calling. An unknown name places
        /// nothing.
        /// </summary>
        public void PlayAIResponse(string name)
        {
            switch (name)
            {
                case "Cell1":
                    string[] b1 = { "Cell2", "Cell4", "Cell5" };
                    AIselect(random(b1)); break;
                case "Cell2":
                    string[] b2 = { "Cell1", "Cell3", "Cell5" };
                    AIselect(random(b2)); break;
                case "Cell3":
                    string[] b3 = { "Cell2", "Cell5", "Cell6" };
                    AIselect(random(b3)); break;
                case "Cell4":
                    string[] b4 = { "Cell1", "Cell5", "Cell7" };
                    AIselect(random(b4)); break;
                case "Cell5":
                    string[] b5 = { "Cell1", "Cell2", "Cell3", "Cell4", "Cell6", "Cell7", "Cell8", "Cell9" };
                    AIselect(random(b5)); break;
                case "Cell6":
                    string[] b6 = { "Cell3", "Cell5", "Cell9" };
                    AIselect(random(b6)); break;
                case "Cell7":
                    string[] b7 = { "Cell4", "Cell5", "Cell8" };
                    AIselect(random(b7)); break;
                case "Cell8":
                    string[] b8 = { "Cell9", "Cell5", "Cell7" };
                    AIselect(random(b8)); break;
                case "Cell9":
                    string[] b9 = { "Cell6", "Cell5", "Cell8" };
                    AIselect(random(b9)); break;
            }

        }
        /// <summary>
        /// Writes O into the named cell and disables it, the Content-plus-IsEnabled pair every move
        /// uses; names other than Cell1 to Cell9 are ignored. It does not check that the cell is
        /// free, since its callers get the name from random, which only returns enabled cells.
        /// </summary>
        public void AIselect(string choose)
        {
            switch (choose)
            {
                case "Cell1":
                    Cell1.Content = "O"; Cell1.IsEnabled = false; break;
                case "Cell2":
                    Cell2.Content = "O"; Cell2.IsEnabled = false; break;
                case "Cell3":
                    Cell3.Content = "O"; Cell3.IsEnabled = false; break;
                case "Cell4":
                    Cell4.Content = "O"; Cell4.IsEnabled = false; break;
                case "Cell5":
                    Cell5.Content = "O"; Cell5.IsEnabled = false; break;
                case "Cell6":
                    Cell6.Content = "O"; Cell6.IsEnabled = false; break;
                case "Cell7":
                    Cell7.Content = "O"; Cell7.IsEnabled = false; break;
                case "Cell8":
                    Cell8.Content = "O"; Cell8.IsEnabled = false; break;
                case "Cell9":
                    Cell9.Content = "O"; Cell9.IsEnabled = false; break;
            }
        }
        /// <summary>
        /// Returns a name from str whose cell is currently enabled. Each pass fills nine slots with
        /// draws from str, no two neighbouring slots equal, but only slot 0 is used. Slot 0 is a
        /// plain uniform draw, since st starts empty. If that cell is disabled the whole pass
        /// repeats, so with three candidates and one free, a pass succeeds one time in three on
        /// average. With no candidate enabled it never returns.
        /// </summary>
        public string random(params String[] str)
        {
            Random ro;
            int index;
            string[] ss;
            string st;
            int i;

            for (; ; )//将传进来变量进行一个随机排列
            {
                ro = new Random();
                index = 0; //用于保存下标的
                ss = new string[9];
                st = string.Empty;
                for (i = 0; i < 9; i++)
                {
                    // Next(0, str.Length) returns an index from 0 to str.Length - 1. An empty str
                    // makes the indexing below throw.
                    index = ro.Next(0, str.Length);
                    // For slots after the first, a draw equal to the previous slot is drawn again.
                    // So str needs at least two distinct names, or this loop never ends; every
                    // caller passes three or more.
                    while (str[index] == st)
                    {
                        index = ro.Next(0, str.Length);
                    }
                    ss[i] = str[index];
                    st = str[index];
                }
                int j = 0;
                // Only the first slot decides: j becomes 1 when that cell is still enabled. Each
                // break sits outside its if, so every case ends there whether or not j was set.
                switch (ss[0])
                {
                    case "Cell1":
                        if (Cell1.IsEnabled)
                            j = 1; break;
                    case "Cell2":
                        if (Cell2.IsEnabled)
                            j = 1; break;
                    case "Cell3":
                        if (Cell3.IsEnabled)
                            j = 1; break;
                    case "Cell4":
                        if (Cell4.IsEnabled)
                            j = 1; break;
                    case "Cell5":
                        if (Cell5.IsEnabled)
                            j = 1; break;
                    case "Cell6":
                        if (Cell6.IsEnabled)
                            j = 1; break;
                    case "Cell7":
                        if (Cell7.IsEnabled)
                            j = 1; break;
                    case "Cell8":
                        if (Cell8.IsEnabled)
                            j = 1; break;
                    case "Cell9":
                        if (Cell9.IsEnabled)
                            j = 1; break;
                }
                // When the drawn cell is taken, the outer for starts a fresh pass with a new
                // Random.
                if (j == 1)
                    return ss[0];//当随机排列第一个满足条件时终止循环
            }
        }
        /// <summary>
        /// Takes the lowest-numbered enabled cell, from Cell1 to Cell9, for O; with none free it
        /// changes nothing. The click handlers use it when the neighbour list is full, so the turn
        /// still ends with an O on the board.
        /// </summary>
        public void PlayFirstFreeCell()
        {
            if (Cell1.IsEnabled)
            { Cell1.Content = "O"; Cell1.IsEnabled = false; }
            else if (Cell2.IsEnabled)
            { Cell2.Content = "O"; Cell2.IsEnabled = false; }
            else if (Cell3.IsEnabled)
            { Cell3.Content = "O"; Cell3.IsEnabled = false; }
            else if (Cell4.IsEnabled)
            { Cell4.Content = "O"; Cell4.IsEnabled = false; }
            else if (Cell5.IsEnabled)
            { Cell5.Content = "O"; Cell5.IsEnabled = false; }
            else if (Cell6.IsEnabled)
            { Cell6.Content = "O"; Cell6.IsEnabled = false; }
            else if (Cell7.IsEnabled)
            { Cell7.Content = "O"; Cell7.IsEnabled = false; }
            else if (Cell8.IsEnabled)
            { Cell8.Content = "O"; Cell8.IsEnabled = false; }
            else if (Cell9.IsEnabled)
            { Cell9.Content = "O"; Cell9.IsEnabled = false; }
        }
        #endregion
        #region 胜负结果计数
        /// <summary>
        /// Judges the board: an X line counts as a player win, then an O line as a computer win,
        /// then MoveCount 5 as a tie. On a result it updates the static tallies on Main and shows
        /// the matching dialog modally. After the dialog it closes this window when Main.shifou is
        /// 1 or otherwise calls reset, then returns true. With no result it returns false and
        /// leaves the board as it is.
        /// </summary>
        public bool panduan()
        {
            // All three dialog windows are created on every call; the ones not shown are closed
            // before the method returns.
            youwin y = new youwin();
            lose l = new lose();
            ConfirmWindow t = new ConfirmWindow();
            // These are the same eight lines the AI methods scan, here requiring all three cells;
            // the first group lists Cell2, Cell3, Cell1 but is the top row.
            if ((Cell2.Content == "X" && Cell3.Content == "X" && Cell1.Content == "X") ||
                (Cell4.Content == "X" && Cell5.Content == "X" && Cell6.Content == "X") ||
                (Cell7.Content == "X" && Cell8.Content == "X" && Cell9.Content == "X") ||
                (Cell1.Content == "X" && Cell4.Content == "X" && Cell7.Content == "X") ||
                (Cell2.Content == "X" && Cell5.Content == "X" && Cell8.Content == "X") ||
                (Cell3.Content == "X" && Cell6.Content == "X" && Cell9.Content == "X") ||
                (Cell1.Content == "X" && Cell5.Content == "X" && Cell9.Content == "X") ||
                (Cell3.Content == "X" && Cell5.Content == "X" && Cell7.Content == "X"))
            {
                // BattlesFought counts every finished round, alongside one of the three outcome
                // counters.
                Main.BattlesFought++;
                Main.BattlesWonByPlayer++;
                l.Close();
                t.Close();
                // ShowDialog blocks until the win dialog closes, so Main.shifou is read only after
                // the player has dismissed it.
                y.ShowDialog();
                // A value of 1 closes the game window. Any other value starts a new round at the
                // same level through reset, which also zeroes MoveCount and Main.shifou.
                if (Main.shifou == 1)
                    Close();
                else
                    reset();
                return true;
            }
            else if ((Cell2.Content == "O" && Cell3.Content == "O" && Cell1.Content == "O") ||
                (Cell4.Content == "O" && Cell5.Content == "O" && Cell6.Content == "O") ||
                (Cell7.Content == "O" && Cell8.Content == "O" && Cell9.Content == "O") ||
                (Cell1.Content == "O" && Cell4.Content == "O" && Cell7.Content == "O") ||
                (Cell2.Content == "O" && Cell5.Content == "O" && Cell8.Content == "O") ||
                (Cell3.Content == "O" && Cell6.Content == "O" && Cell9.Content == "O") ||
                (Cell1.Content == "O" && Cell5.Content == "O" && Cell9.Content == "O") ||
                (Cell3.Content == "O" && Cell5.Content == "O" && Cell7.Content == "O"))
            {
                Main.BattlesFought++;
                Main.BattlesWonByComputer++;
                // Here the lose dialog is shown first, and the other two are closed after it
                // returns.
                l.ShowDialog();
                y.Close();
                t.Close();
                if (Main.shifou == 1)
                    Close();
                else
                    reset();
                return true;
            }
            else if (MoveCount == 5)
            {
                // Reached only when neither side has a line and MoveCount is 5, that is, five X
                // and four O covering all nine cells.
                Main.BattlesFought++;
                Main.BattleTies++;
                // ShowDialog holds the board until the tie dialog closes, then the same
                // Main.shifou test decides between closing and reset.
                t.ShowDialog();
                y.Close();
                l.Close();
                if (Main.shifou == 1)
                    Close();
                else
                    reset();
                return true;
            }
            else { y.Close(); l.Close(); t.Close(); return false; }
        }
        #endregion
        #region 从新载入，右侧按键
        /// <summary>
        /// Clears and enables all nine cells, zeroes MoveCount and Main.shifou, and enables
        /// button8. It keeps Difficulty, so the next round plays at the same level. Callers that
        /// want the cells locked, such as the constructor and button8_Click, disable them after
        /// calling it.
        /// </summary>
        public void reset()
        {
            Cell1.IsEnabled = true;
            Cell2.IsEnabled = true;
            Cell3.IsEnabled = true;
            Cell4.IsEnabled = true;
            Cell5.IsEnabled = true;
            Cell6.IsEnabled = true;
            Cell7.IsEnabled = true;
            Cell8.IsEnabled = true;
            Cell9.IsEnabled = true;

            // An empty string matches neither "X" nor "O", so no win test passes on a cleared
            // board.
            Cell1.Content = "";
            Cell2.Content = "";
            Cell3.Content = "";
            Cell4.Content = "";
            Cell5.Content = "";
            Cell6.Content = "";
            Cell7.Content = "";
            Cell8.Content = "";
            Cell9.Content = "";

            // Zeroing MoveCount restarts both the AI's MoveCount limit of 4 and panduan's tie
            // count of 5.
            MoveCount = 0;
            // Main.shifou starts each round at 0, and panduan closes the window only when it reads
            // 1 after a result dialog.
            Main.shifou = 0;
            button8.IsEnabled = true;
        }


        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Closes the game window directly; no tally changes and no result dialog is shown.
            this.Close();
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove lets the window be moved by dragging on it. It requires the left mouse
            // button to be down, which this event's timing guarantees.
            this.DragMove();
        }

        private void button4_Click(object sender, RoutedEventArgs e)
        {
            // Minimizes the window; the board and the current round are left unchanged.
            this.WindowState = WindowState.Minimized;
        }

        private void button2_Click(object sender, RoutedEventArgs e)//比分
        {
            // The scoreboard opens modally, so the board cannot be played until it is closed.
            scoreboard s = new scoreboard();
            s.ShowDialog();
        }


        private void button3_Click(object sender, RoutedEventArgs e)
        {
            // help opens with Show rather than ShowDialog, so play can continue, and each click
            // opens another help window.
            help h = new help();
            h.Show();
        }

        private void button5_Click(object sender, RoutedEventArgs e)//easy
        {
            // Afterwards all three level buttons are locked so the level cannot change mid-game;
            // button8 returns to level selection, button9 starts play, and label3 shows the level.
            Difficulty = 1;
            button5.IsEnabled = false;
            button6.IsEnabled = false;
            button7.IsEnabled = false;
            button8.IsEnabled = true;
            button9.IsEnabled = true;
            label3.Content = "Easy";
        }

        private void button6_Click(object sender, RoutedEventArgs e)//normal
        {
            // Normal uses jingong, TryBlockThreat and the neighbour fallback, but not extremeAI.
            Difficulty = 2;
            button5.IsEnabled = false;
            button6.IsEnabled = false;
            button7.IsEnabled = false;
            button8.IsEnabled = true;
            button9.IsEnabled = true;
            label3.Content = "Normal";
        }

        private void button7_Click(object sender, RoutedEventArgs e)//extreme
        {
            // Extreme adds extremeAI's centre-and-corner step between blocking and the neighbour
            // fallback.
            Difficulty = 3;
            button5.IsEnabled = false;
            button6.IsEnabled = false;
            button7.IsEnabled = false;
            button8.IsEnabled = true;
            button9.IsEnabled = true;
            label3.Content = "Extreme";
        }


        /// <summary>
        /// Returns to level selection: re-enables the level buttons, clears the level and the
        /// board, then locks the cells, button8 and button9 until a level is picked. reset()
        /// enables every cell and button8, so the disables must follow it.
        /// </summary>
        private void button8_Click(object sender, RoutedEventArgs e)
        {
            button5.IsEnabled = true;
            button6.IsEnabled = true;
            button7.IsEnabled = true;
            label3.Content = null;
            if (groupBox1.IsEnabled)
                groupBox1.IsEnabled = false;
            // Difficulty 0 is the constructor's value. The cells are disabled below, so no click
            // handler runs with it until a level button sets 1, 2 or 3.
            Difficulty = 0;
            reset();
            button8.IsEnabled = false;
            button9.IsEnabled = false;
            Cell1.IsEnabled = false;
            Cell2.IsEnabled = false;
            Cell3.IsEnabled = false;
            Cell4.IsEnabled = false;
            Cell5.IsEnabled = false;
            Cell6.IsEnabled = false;
            Cell7.IsEnabled = false;
            Cell8.IsEnabled = false;
            Cell9.IsEnabled = false;
        }


        /// <summary>
        /// Starts play: enables groupBox1 and all nine cells, and disables itself so it cannot be
        /// pressed twice. It does not clear Content, so the board is whatever the last reset left,
        /// which the constructor and button8_Click both call.
        /// </summary>
        private void button9_Click(object sender, RoutedEventArgs e)
        {
            groupBox1.IsEnabled = true;
            button9.IsEnabled = false;

            Cell1.IsEnabled = true;
            Cell2.IsEnabled = true;
            Cell3.IsEnabled = true;
            Cell4.IsEnabled = true;
            Cell5.IsEnabled = true;
            Cell6.IsEnabled = true;
            Cell7.IsEnabled = true;
            Cell8.IsEnabled = true;
            Cell9.IsEnabled = true;

        }

        /// <summary>
        /// Runs after the constructor's reset has enabled every cell and disables them all again,
        /// so the first move is only possible after a level button and button9.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            Cell1.IsEnabled = false;
            Cell2.IsEnabled = false;
            Cell3.IsEnabled = false;
            Cell4.IsEnabled = false;
            Cell5.IsEnabled = false;
            Cell6.IsEnabled = false;
            Cell7.IsEnabled = false;
            Cell8.IsEnabled = false;
            Cell9.IsEnabled = false;
        }
        #endregion
    }
}
