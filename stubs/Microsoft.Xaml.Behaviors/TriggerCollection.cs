// Stand-in for the library Microsoft.Xaml.Behaviors (TriggerCollection): not its authors' code.
using System.Collections.ObjectModel;
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    /// <summary>The triggers of one element; each trigger added is attached to that element.</summary>
    public class TriggerCollection : Collection<TriggerBase>
    {
        private readonly DependencyObject _associatedObject;

        internal TriggerCollection(DependencyObject associatedObject)
        {
            _associatedObject = associatedObject;
        }

        protected override void InsertItem(int index, TriggerBase item)
        {
            base.InsertItem(index, item);
            item.Attach(_associatedObject);
        }
    }
}
