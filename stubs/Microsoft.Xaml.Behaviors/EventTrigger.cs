// Stand-in for the library Microsoft.Xaml.Behaviors (EventTrigger): not its authors' code.
using System;
using System.Reflection;

namespace Microsoft.Xaml.Behaviors
{
    /// <summary>Once attached, invokes its actions whenever the named event of its element fires.</summary>
    public class EventTrigger : TriggerBase
    {
        public string EventName { get; set; }

        protected override void OnAttached()
        {
            var eventInfo = AssociatedObject.GetType().GetEvent(EventName)
                ?? throw new ArgumentException("No event " + EventName + " on " + AssociatedObject.GetType().Name);
            var handler = typeof(EventTrigger).GetMethod(nameof(OnEvent), BindingFlags.NonPublic | BindingFlags.Instance);
            eventInfo.AddEventHandler(AssociatedObject, Delegate.CreateDelegate(eventInfo.EventHandlerType, this, handler));
        }

        private void OnEvent(object sender, EventArgs e) => InvokeActions(e);
    }
}
