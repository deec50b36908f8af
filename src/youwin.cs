namespace WpfApplication1
{
    /// <summary>
    /// The result dialog shown when the player makes a line: ConfirmWindow with its own message.
    /// </summary>
    public class youwin : ConfirmWindow
    {
        public youwin()
        {
            label1.Content = "You win!";
        }
    }
}
