using System.Collections.Generic;
using System.Windows;

namespace ZalveLix.Skins
{
    /// <summary>
    /// Abstract base class for application skins.
    /// </summary>
    public abstract class SkinBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SkinBase"/> class.
        /// </summary>
        /// <param name="skinName">Name of the skin.</param>
        protected SkinBase(string skinName)
        {
            _skinName = skinName;
        }

        private readonly string _skinName;

        /// <summary>
        /// Gets the name of the skin.
        /// </summary>
        /// <value>The name of the skin.</value>
        public string Name
        {
            get { return _skinName; }
        }

        private readonly List<ResourceDictionary> _resources = new List<ResourceDictionary>();

        /// <summary>
        /// Gets the resources added by the skin.
        /// </summary>
        /// <value>The resources.</value>
        protected List<ResourceDictionary> Resources
        {
            get { return _resources; }
        }

        /// <summary>
        /// Loads the skin.  The call does nothing if the resources have
        /// already been loaded.
        /// </summary>
        public virtual void Load()
        {
            if (_resources.Count > 0)
                return;

            LoadResources();
            foreach (var resource in _resources)
                Application.Current.Resources.MergedDictionaries.Add(resource);
        }

        protected abstract void LoadResources();

        /// <summary>
        /// Unloads the resources added by the skin.
        /// </summary>
        public virtual void Unload()
        {
            foreach (var resource in _resources)
                Application.Current.Resources.MergedDictionaries.Remove(resource);

            _resources.Clear();
        }
    }
}
