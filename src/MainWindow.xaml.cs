/*
 * Runs the player window. It fills a menu with the skins found as XAML files in the program's
 * Skins folder and hosts one visualization chosen from a list. Its playing, paused or stopped
 * state starts and stops the visualization, a stopwatch and a half-second timer together. Elapsed
 * is refreshed from the stopwatch on each timer tick and on stopping. When the window loads it
 * starts a news check and may show the first cached news image; when it closes it cancels the
 * checker.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using ZalveLix.Effects;
using ZalveLix.Properties;
using ZalveLix.Skins;
using ZalveLix.Utility;

namespace ZalveLix
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// As a dependency property, Elapsed can be a binding source and raises change
        /// notifications.
        /// </summary>
        public static readonly DependencyProperty ElapsedProperty = DependencyProperty.Register("Elapsed", typeof(double), typeof(MainWindow));

        private readonly NewsChecker _newsChecker = new NewsChecker();
        private readonly Stopwatch _playTime = new Stopwatch();
        private readonly DispatcherTimer _clockTimer = new DispatcherTimer();
        private PlaybackState _state = PlaybackState.Stopped;
        private VizControl _viz;
        private SkinBase _skin;

        public MainWindow()
        {
            this.InitializeComponent();

            this._clockTimer.Interval = TimeSpan.FromMilliseconds(500);
            this._clockTimer.Tick += new EventHandler(this.OnClockTick);

            foreach (var file in Directory.GetFiles(FS.GetFileInAppFolder("Skins"), "*.xaml"))
            {
                var skin = new XamlSkin(Path.GetFileNameWithoutExtension(file), new Uri(file));
                var item = new MenuItem { Header = skin.Name };
                // Each handler captures its own skin, because the foreach variable is new on each
                // pass.
                item.Click += delegate { this.SelectSkin(skin); };
                this.skinsMenu.Items.Add(item);
                // Only the skin named in the settings is loaded at startup; if no file matches, no
                // skin is loaded.
                if (skin.Name == Settings.Default.SelectedSkin)
                    this.SelectSkin(skin);
            }

            this.vizChoice.ItemsSource = new VizControlType[] { VizControlType.MagicWand, VizControlType.Cubic };
            // OnPlay and OnStop use _viz without a null check, so a visualization must exist
            // before either runs.
            this.vizChoice.SelectedIndex = 0;
        }

        /// <summary>
        /// Gets or sets the played time in milliseconds.
        /// </summary>
        public double Elapsed
        {
            get { return (double)this.GetValue(ElapsedProperty); }
            set { this.SetValue(ElapsedProperty, value); }
        }

        /// <summary>
        /// Shows the upsell of a feature in a dialog owned by a window.
        /// </summary>
        public static void ShowUpsell(Window owner, UpsellType upsellType)
        {
            var upsell = new UpsellWindow();
            upsell.Owner = owner;
            upsell.LoadUpsellImage(upsellType);
            upsell.ShowDialog();
        }

        private void SelectSkin(SkinBase skin)
        {
            // The old skin is unloaded before the new one loads. The choice goes into the
            // settings, which App saves on exit.
            if (this._skin != null)
                this._skin.Unload();

            skin.Load();
            this._skin = skin;
            Settings.Default.SelectedSkin = skin.Name;
        }

        private void OnVizSelected(object sender, SelectionChangedEventArgs e)
        {
            if (this._viz != null)
                this._viz.Stop();

            // Any selection other than MagicWand gives a Cubic.
            this._viz = (VizControlType)this.vizChoice.SelectedItem == VizControlType.MagicWand ? new MagicWand() : new Cubic();
            this.vizHost.Child = this._viz;
            // A new visualization starts only while playing, so switching while paused or stopped
            // leaves it still.
            if (this._state == PlaybackState.Playing)
                this._viz.Start();
        }

        private void OnPlay(object sender, RoutedEventArgs e)
        {
            // Playing from Paused resumes the stopwatch without resetting it, so the time
            // continues.
            if (this._state == PlaybackState.Playing)
                return;

            this._viz.Start();
            this._playTime.Start();
            this._clockTimer.Start();
            this._state = PlaybackState.Playing;
        }

        private void OnStop(object sender, RoutedEventArgs e)
        {
            if (this._state == PlaybackState.Stopped)
                return;

            var stopWindow = new StopWindow();
            stopWindow.Owner = this;
            stopWindow.ShowDialog();
            // Stopped resets the time and Paused keeps it. Any other result returns early and
            // leaves playback running.
            switch (stopWindow.Result)
            {
                case StopResult.Stopped:
                    this._playTime.Reset();
                    this._state = PlaybackState.Stopped;
                    break;
                case StopResult.Paused:
                    this._playTime.Stop();
                    this._state = PlaybackState.Paused;
                    break;
                default:
                    return;
            }

            this._viz.Stop();
            this._clockTimer.Stop();
            // Set once more because the timer no longer ticks; after Stopped it reads 0.
            this.Elapsed = this._playTime.Elapsed.TotalMilliseconds;
        }

        private void OnClockTick(object sender, EventArgs e)
        {
            this.Elapsed = this._playTime.Elapsed.TotalMilliseconds;
        }

        private void OnWindowLoaded(object sender, RoutedEventArgs e)
        {
            this._newsChecker.CheckForNews();

            var cachedNews = Settings.Default.WhatsNew;
            if (!Settings.Default.ShowWhatsNew || cachedNews.Count == 0)
                return;

            var whatsNew = new WhatsNewWindow();
            whatsNew.Owner = this;
            // Only the first cached item is shown, loaded from its local cached file.
            whatsNew.newsImage.Source = new BitmapImage(new Uri(cachedNews[0].FileName));
            if (whatsNew.ShowDialog() == true)
                FS.OpenLocation("https://www.vendor.example");
        }

        private void OnWindowClosed(object sender, EventArgs e)
        {
            this._newsChecker.Cancel();
        }
    }
}
