using System;

namespace VelroTia.Wpf.Extensions.Base
{
    /// <summary>
    /// Base of the view models that a window shows: the window tells it when it has loaded and
    /// asks it before closing; the view model asks the window to close through Close.
    /// </summary>
    public class ViewModelBase
    {
        /// <summary>Raised by CloseView with the dialog result the window should close with.</summary>
        public event Action<bool> Close;

        /// <summary>Called once the view has loaded.</summary>
        public virtual void ViewLoaded()
        {
        }

        /// <summary>Whether the view may close now.</summary>
        public virtual bool CanClose() => true;

        public void CloseView(bool dialogResult) => Close?.Invoke(dialogResult);
    }
}
