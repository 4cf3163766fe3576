/*
 * Plays one asset file at a time through a single MediaPlayer, created on first use. Play(path)
 * resets the player, loads the asset and prepares it asynchronously. The Prepared handler then
 * starts playback, and Completion calls OnFinishedPlaying, so sound begins after Play returns, not
 * inside it.
 */
using System;
using Android.Media;
using Xamarin.Forms;

[assembly: Dependency(typeof(TabbedApp.Droid.AudioPlayerService))]

namespace TabbedApp.Droid
{
    /// <summary>
    /// Plays an audio file of the app's assets (e.g. Ding.mp3) with one media player.
    /// </summary>
    public class AudioPlayerService : IAudioPlayerService
    {
        private MediaPlayer _mediaPlayer;

        public Action OnFinishedPlaying { get; set; }

        public void Play(string pathToAudioFile)
        {
            if (_mediaPlayer == null)
            {
                _mediaPlayer = new MediaPlayer();
                _mediaPlayer.Prepared += (sender, args) => _mediaPlayer.Start();
                _mediaPlayer.Completion += (sender, args) => OnFinishedPlaying?.Invoke();
            }
            // Reset returns a player that has already played to its idle state, which
            // SetDataSource requires.
            _mediaPlayer.Reset();
            var fd = Xamarin.Forms.Forms.Context.Assets.OpenFd(pathToAudioFile);
            _mediaPlayer.SetDataSource(fd.FileDescriptor, fd.StartOffset, fd.Length);
            _mediaPlayer.PrepareAsync();
        }

        public void Play() => _mediaPlayer?.Start();

        public void Pause() => _mediaPlayer?.Pause();
    }
}
