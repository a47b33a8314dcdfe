using System;
using System.Linq;
using System.Windows;

namespace ZalveLix.Skins
{
    /// <summary>
    /// Skin that loads its resources from a XAML resource file.
    /// </summary>
    public sealed class XamlSkin : SkinBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="XamlSkin"/> class.
        /// </summary>
        /// <param name="skinName">Name of the skin.</param>
        /// <param name="xamlUri">The URI path to the XAML file to use as the skin.</param>
        public XamlSkin(string skinName, Uri xamlUri)
            : base(skinName)
        {
            _xamlUri = xamlUri;
        }

        private readonly Uri _xamlUri;

        /// <summary>
        /// Loads the resources contained in the XAML file.
        /// </summary>
        protected override void LoadResources()
        {
            var xaml = new ResourceDictionary();

            try
            {
                xaml.Source = _xamlUri;
                Resources.Add(xaml);
            }
            catch (Exception)
            {
                /*** Fail Silently; its not critical at this point.
                 ***/
            }
        }
    }
}
