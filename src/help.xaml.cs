using System.Windows;

namespace WpfApplication1
{
    /// <summary>
    /// The rules and the levels, as the boards play them.
    /// </summary>
    public partial class help : Window
    {
        public help()
        {
            InitializeComponent();
        }
    }
}
