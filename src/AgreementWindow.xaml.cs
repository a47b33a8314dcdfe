/*
 * Code-behind for a modal agreement dialog. Agreeing sets DialogResult to true, which closes the
 * window and reports acceptance to the caller of ShowDialog.
 */
using System.Windows;

namespace ZalveLix
{
    /// <summary>
    /// Interaction logic for AgreementWindow.xaml
    /// </summary>
    public partial class AgreementWindow : Window
    {
        public AgreementWindow()
        {
            InitializeComponent();
        }

        private void OnAgree(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
    }
}
