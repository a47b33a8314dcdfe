using System.Collections.ObjectModel;

namespace ZalveLix.Utility
{
    /// <summary>
    /// Base of the observable collections of doses.
    /// </summary>
    /// <typeparam name="T">The type of the dose items.</typeparam>
    public abstract class DosesCollectionBase<T> : ObservableCollection<T>
    {
        protected DosesCollectionBase()
            : base()
        { }
    }
}
