/*
 * Tracks the playback of one effect animation. SetUp picks a row on the sheet and fixes the frame
 * size, zoom and frame count. Each call to AnimateProgress then advances a tick counter from which
 * the frame index is derived. After the last frame the object resets itself, and EffectNumber goes
 * back to 0.
 */
namespace Cthulhu_Saves_the_World
{
    // An attack's animation on the battle screen: frames of SpEffects[whichSprite], drawn at XStart/YStart
    class SpecialEffect
    {
        public int EffectNumber;
        public int whichSprite;
        public int width;
        public int height;
        public int zoom;
        public int SourceX;
        public int SourceY;
        public int progress;
        public int frames;
        public int framecount;
        public byte transparency;
        public bool IsHorizontal;
        public bool fullscreen;
        public int[] XStart = new int[12];
        public int[] YStart = new int[12];

        public SpecialEffect()
        {
            Reset();
        }

        public void Reset()
        {
            EffectNumber = 0;
            progress = 0;
            framecount = 0;
            fullscreen = false;
            for (int i = 0; i < 12; i++)
            {
                // 9999 is the cleared value. SetUp calls Reset, so any positions must be set after
                // SetUp.
                XStart[i] = 9999;
                YStart[i] = 9999;
            }
        }

        // one row of 64x64 frames of the effect sheet for each effect
        public void SetUp(int which)
        {
            Reset();
            EffectNumber = which;
            whichSprite = 0;
            width = 64;
            height = 64;
            zoom = 2;
            SourceX = 0;
            // For example, effect 5 starts at y 320, and the modulo sends effect 37 to that same
            // row.
            SourceY = (which % 32) * 64;
            frames = 8;
            IsHorizontal = true;
            transparency = 255;
        }

        public void AnimateProgress()
        {
            framecount++;
            // Each frame lasts four calls. With 8 frames, the thirty-second call gives progress 8
            // and resets the effect.
            progress = framecount / 4;
            if (progress >= frames)
            {
                Reset();
            }
        }
    }
}
