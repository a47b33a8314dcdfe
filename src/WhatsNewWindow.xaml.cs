/*
 * Shows news with a close button that counts down from 10 seconds, and closing is blocked while
 * the count runs. When the count reaches zero or More Info is clicked, DisableCountdown stops the
 * timer, enables the Close button and allows the window to close.
 */
namespace ZalveLix {
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using ZalveLix.Utility;
    using System.Windows.Threading;
    using System.Xml.Serialization;

    public partial class WhatsNewWindow : Window {
        DispatcherTimer _countTimer = new DispatcherTimer();
        int _countdown = 10;
        bool _useCounter = true;

        public WhatsNewWindow() {
            InitializeComponent();

            this.Title = String.Format("What's new in {0}", FS.ProductName);
            _countTimer.Tick += new EventHandler(OnCountTick);
            _countTimer.Interval = TimeSpan.FromMilliseconds(1000);
            closeButton.Content = _countdown.ToString();
        }

        void OnCountTick(object sender, EventArgs e) {
            // The count is decremented before the test: ticks one to nine show 9 down to 1, and
            // the tenth tick reaches 0 and ends the countdown.
            if ((_countdown -= 1) > 0) {
                closeButton.Content = _countdown.ToString();
                return;
            }
            DisableCountdown();
        }

        void OnMoreInfo(object sender, RoutedEventArgs e) {
            DisableCountdown();
            // DisableCountdown must run first, because setting DialogResult closes the window and
            // OnWindowClosing would cancel that close while _useCounter is true.
            this.DialogResult = true;                        
        }

        void OnWindowLoaded(object sender, RoutedEventArgs e) {
			if (_useCounter) {
				_countTimer.Start();
				return;
			}
			DisableCountdown();
        }

		void OnWindowClosing(object sender, System.ComponentModel.CancelEventArgs e) {
			// This blocks every way of closing, including the title bar, until the countdown ends.
			e.Cancel = _useCounter;
		}

        void OnDontShowClick(object sender, RoutedEventArgs e) {
            MainWindow.ShowUpsell(this, UpsellType.DisableAd);
        }

        public void DisableCountdown() {
            _useCounter = false;
            _countdown = 0;
            _countTimer.Stop();
            closeButton.Content = "Close";
            closeButton.IsEnabled = true;
        }
    }
}
