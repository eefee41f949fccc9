// Stand-in for the library Microsoft.Xaml.Behaviors (Media.PlaySoundAction): not its authors' code.
using System;
using System.Windows;
using System.Windows.Media;

namespace Microsoft.Xaml.Behaviors.Media
{
    /// <summary>Plays the sound at Source when its trigger fires.</summary>
    public class PlaySoundAction : TriggerAction
    {
        public Uri Source { get; set; }

        public double Volume { get; set; } = 0.5;

        protected internal override void Invoke(DependencyObject associatedObject, object parameter)
        {
            if (Source == null)
                return;
            var player = new MediaPlayer { Volume = Volume };
            player.Open(Source);
            player.Play();
        }
    }
}
