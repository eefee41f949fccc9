// Stand-in for the library Microsoft.Xaml.Behaviors (Interaction): not its authors' code.
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    /// <summary>Holds the attached Triggers collection of an element.</summary>
    public static class Interaction
    {
        private static readonly DependencyProperty TriggersProperty =
            DependencyProperty.RegisterAttached("ShadowTriggers", typeof(TriggerCollection), typeof(Interaction));

        /// <summary>The element's triggers, made and attached to it on first use.</summary>
        public static TriggerCollection GetTriggers(DependencyObject element)
        {
            var triggers = (TriggerCollection)element.GetValue(TriggersProperty);
            if (triggers == null)
            {
                triggers = new TriggerCollection(element);
                element.SetValue(TriggersProperty, triggers);
            }
            return triggers;
        }
    }
}
