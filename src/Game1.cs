using System;
using XNACS1Lib;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace Hero_Namespace {
    /// <summary>
    /// Plays the three stages in turn. A stage starts again, with a new hero, when the hero has
    /// no lives left, and the game ends after the last one.
    /// </summary>
    class Game1 : XNACS1Base {
        private const float kWorldWidth = 145;
        private const float kCamMargin = 50;    // the hero stays this far inside the screen
        private static readonly Func<Level>[] kLevels = {
            () => new level1(), () => new level2(), () => new level3() };

        protected int mLevelNumber = 0;
        protected Level mLevel;
        protected Hero mHero;
        protected GameObjManager mObjMgr;

        protected override void InitializeWorld() {
            StartLevel();
        }

        private void StartLevel() {
            mLevel = kLevels[mLevelNumber]();
            mHero = new Hero();
            mObjMgr = new GameObjManager(mHero);
            AttackManager attacks = new AttackManager(mObjMgr);
            mHero.SetAttackMgr(attacks);
            mLevel.InitializeLevel(mObjMgr, attacks);
            mHero.SetInitialPosition(mLevel.getHeroPos(), 16);
            World.SetWorldCoordinate(new Vector2(mLevel.getCamPos(), 0), kWorldWidth);
        }

        protected override void UpdateWorld() {
            KeyboardState keys = Keyboard.GetState();
            if (keys.IsKeyDown(Keys.Escape)) {
                Exit();
                return;
            }

            // The camera follows the hero first, so that what is drawn at its offsets this frame
            // (the hud and the banners) stays in place.
            float camX = MathHelper.Clamp(World.WorldMin.X,
                mHero.CenterX - kWorldWidth + kCamMargin, mHero.CenterX - kCamMargin);
            camX = Math.Max(0, Math.Min(camX, mLevel.getLevelWidth() - kWorldWidth));
            World.SetWorldCoordinate(new Vector2(camX, 0), kWorldWidth);

            mHero.Update(keys);
            mHero.CenterX = MathHelper.Clamp(mHero.CenterX, 0, mLevel.getLevelWidth());
            mObjMgr.Update();

            if (!mHero.GetLives().LivesRemain())
                StartLevel();
            else if (mLevel.UpdateLevel()) {
                mLevelNumber++;
                if (mLevelNumber < kLevels.Length)
                    StartLevel();
                else
                    Exit();
            }
        }
    }
}
