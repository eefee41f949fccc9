using System;
using System.Windows;
using System.Windows.Input;

namespace VelroTia.Common.UI
{
    public static class WindowStateSettingsHelper
    {
        /// <summary>
        /// Places the window at the mouse pointer, moved so that it stays on the screen's work area.
        /// </summary>
        public static void SetFormLocationByMouse(Window window)
        {
            var mouse = window.PointToScreen(Mouse.GetPosition(window));
            var target = PresentationSource.FromVisual(window)?.CompositionTarget;
            if (target != null)
                mouse = target.TransformFromDevice.Transform(mouse);
            var area = SystemParameters.WorkArea;
            window.Left = Math.Max(area.Left, Math.Min(mouse.X, area.Right - window.ActualWidth));
            window.Top = Math.Max(area.Top, Math.Min(mouse.Y, area.Bottom - window.ActualHeight));
        }
    }
}
