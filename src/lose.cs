namespace WpfApplication1
{
    /// <summary>
    /// The result dialog shown when the computer makes a line: ConfirmWindow with its own message.
    /// </summary>
    public class lose : ConfirmWindow
    {
        public lose()
        {
            label1.Content = "You lose!";
        }
    }
}
