// Stand-in for XNACS1Lib's game base class, drawn and played with MonoGame: an 800x480 window
// that paints the auto draw set over the world window and loops the requested background sound.
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;

namespace XNACS1Lib {
    public abstract class XNACS1Base : Game {
        public static World2D World { get; } = new World2D();

        internal static string sAudioName;
        private static float sAudioVolume;

        private GraphicsDeviceManager mGraphics;
        private SpriteBatch mSpriteBatch;
        private Texture2D mBlank;
        private Dictionary<string, Texture2D> mTextures = new Dictionary<string, Texture2D>();
        private SoundEffectInstance mAudio;

        protected XNACS1Base() {
            mGraphics = new GraphicsDeviceManager(this);
            mGraphics.PreferredBackBufferWidth = 800;
            mGraphics.PreferredBackBufferHeight = 480;
        }

        // Only records the request; the next Update starts it.
        public static void PlayBackgroundAudio(string name, float volume) {
            sAudioName = name;
            sAudioVolume = volume;
        }

        protected abstract void InitializeWorld();
        protected abstract void UpdateWorld();

        protected override void Initialize() {
            base.Initialize();
            mSpriteBatch = new SpriteBatch(GraphicsDevice);
            mBlank = new Texture2D(GraphicsDevice, 1, 1);
            mBlank.SetData(new[] { Color.White });
            InitializeWorld();
        }

        protected override void Update(GameTime gameTime) {
            UpdateWorld();
            if (sAudioName != null) {
                mAudio?.Stop();
                mAudio = SoundEffect.FromFile(ContentPath(sAudioName + ".wav")).CreateInstance();
                mAudio.IsLooped = true;
                mAudio.Volume = sAudioVolume;
                mAudio.Play();
                sAudioName = null;
            }
            base.Update(gameTime);
        }

        protected override void Draw(GameTime gameTime) {
            GraphicsDevice.Clear(Color.Black);
            float scale = GraphicsDevice.Viewport.Width / World.Width;
            mSpriteBatch.Begin();
            foreach (XNACS1Rectangle r in XNACS1Rectangle.sDrawSet) {
                if (!r.Visible)
                    continue;
                Rectangle pixels = new Rectangle(
                    (int)Math.Round((r.CenterX - r.Width / 2 - World.WorldMin.X) * scale),
                    (int)Math.Round((World.WorldMin.Y + World.Height - r.CenterY - r.Height / 2) * scale),
                    (int)Math.Round(r.Width * scale), (int)Math.Round(r.Height * scale));
                if (r.Texture == null)
                    mSpriteBatch.Draw(mBlank, pixels, r.Color);
                else
                    mSpriteBatch.Draw(LoadTexture(r.Texture), pixels, Color.White);
            }
            mSpriteBatch.End();
            base.Draw(gameTime);
        }

        private Texture2D LoadTexture(string name) {
            if (!mTextures.TryGetValue(name, out Texture2D texture)) {
                texture = Texture2D.FromFile(GraphicsDevice, ContentPath(name + ".png"));
                mTextures[name] = texture;
            }
            return texture;
        }

        private static string ContentPath(string file) {
            return Path.Combine(AppContext.BaseDirectory, "Content", file);
        }
    }
}
