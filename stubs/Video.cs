// Stand-in for XNA 4 video playback: DesktopGL's VideoPlayer throws NotImplementedException.
// A Video is read from its .xnb as a length in milliseconds; the player "plays" it for that long,
// showing no frame (GetTexture returns null), then reports Stopped.
using System;
using System.Diagnostics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Microsoft.Xna.Framework.Media
{
    public sealed class Video
    {
        public TimeSpan Duration;
    }

    public sealed class VideoStandInReader : ContentTypeReader<Video>
    {
        protected override Video Read(ContentReader input, Video existingInstance)
        {
            return new Video { Duration = TimeSpan.FromMilliseconds(input.ReadInt32()) };
        }
    }

    public sealed class VideoPlayer
    {
        Video video;
        Stopwatch clock = new Stopwatch();

        public bool IsLooped;
        public float Volume;

        public MediaState State
        {
            get
            {
                if (video == null || (!IsLooped && clock.Elapsed >= video.Duration))
                    return MediaState.Stopped;
                return MediaState.Playing;
            }
        }

        public void Play(Video toplay)
        {
            video = toplay;
            clock.Restart();
        }

        public void Stop()
        {
            video = null;
            clock.Reset();
        }

        public Texture2D GetTexture()
        {
            return null;
        }
    }
}
