/*
 * Stop-choice dialog. Result stays Cancelled if the window closes another way, while a click sets
 * Stopped for stopButton and Paused for any other button.
 */
namespace ZalveLix {
    using System.Windows;
    using System.Windows.Controls;
    using ZalveLix.Utility;
    using System.Windows.Media.Animation;

    public partial class StopWindow : Window {
        public StopResult Result { get; private set; }

        public StopWindow() {
            InitializeComponent();
            Result = StopResult.Cancelled;
        }

        void OnModeSelected(object sender, RoutedEventArgs e) {
            Result = (sender == stopButton) ? StopResult.Stopped : StopResult.Paused;
            Close();
        }
    }
}
