// Stand-in for the library Microsoft.Xaml.Behaviors (TriggerAction): not its authors' code.
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    /// <summary>What a trigger does when it fires.</summary>
    public abstract class TriggerAction : DependencyObject
    {
        protected internal abstract void Invoke(DependencyObject associatedObject, object parameter);
    }
}
