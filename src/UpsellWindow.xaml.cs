/*
 * Shows a promotional image chosen by upsell type and treats that image as a button. Pressing the
 * left mouse button captures the mouse, and releasing it while still over the image opens the
 * vendor site and sets DialogResult to true. The _clicked flag links the press to the release and
 * is cleared when capture is lost or the button comes up.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using ZalveLix.Utility;

namespace ZalveLix
{
    /// <summary>
    /// Interaction logic for UpsellWindow.xaml
    /// </summary>
    public partial class UpsellWindow : Window
    {
        /// <summary>
        /// Set on press and cleared on release or lost capture, so a release only acts after a
        /// press that began on the image.
        /// </summary>
        private bool _clicked;

        public UpsellWindow()
        {
            this.InitializeComponent();
            this.upsellImage.LostMouseCapture += new MouseEventHandler(this.OnLostMouseCapture);
        }

        public void LoadUpsellImage(UpsellType upsellType)
        {
            var imageFile = string.Empty;

            switch (upsellType)
            {
                case UpsellType.DisableAd:
                    imageFile = "AdDisable.jpg";
                    break;
                case UpsellType.ExportMP3:
                    imageFile = "MP3Export.jpg";
                    break;
                case UpsellType.BgMusic:
                    imageFile = "MusicMix.jpg";
                    break;
                case UpsellType.Skins:
                    imageFile = "Skins.jpg";
                    break;
                case UpsellType.Visuals:
                    imageFile = "Visualizations.jpg";
                    break;
                // No declared UpsellType reaches this branch, but any other integer cast to the
                // enum does.
                default:
                    imageFile = "WhatsNew.jpg";
                    break;
            }

            this.upsellImage.Source = new BitmapImage(new Uri(FS.GetFileInAppFolder(imageFile), UriKind.Absolute));
        }

        private void OnLostMouseCapture(object sender, MouseEventArgs e)
        {
            this._clicked = false;
        }

        private void OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this._clicked = true;
            this.upsellImage.CaptureMouse();
        }

        private void OnMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var point = e.GetPosition(this.upsellImage);
            // Because the hit test must return the image itself, pressing on it and then releasing
            // after dragging off does nothing.
            if (this._clicked && this.upsellImage.InputHitTest(point) == this.upsellImage)
            {
                FS.OpenLocation("https://www.vendor.example");
                this.DialogResult = true;
            }

            this.upsellImage.ReleaseMouseCapture();
            this._clicked = false;
        }
    }
}
