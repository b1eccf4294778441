using XNACS1Lib;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace Hero_Namespace {
    /// <summary>
    /// The player's fighter. The arrow keys walk him along the stage and in depth, Space punches.
    /// He carries his hearts and health bar at the top of the screen.
    /// </summary>
    class Hero : Character {
        private const float kXSpeed = 0.8f;
        private const float kZSpeed = 0.5f;
        private const int kPunchDelay = 15;     // frames between punches
        private const float kPunchDamage = 10;
        private static readonly Vector2 kBarOffset = new Vector2(70, 82);

        private int mPunchTimer = 0;
        private lives_hud mLives;
        private HealthBar mHealthBar;

        public Hero() : base("hero", 100) {
            mLives = new lives_hud();
            mLives.SetLives(3);
            mLives.Activate(4, 82);
            mHealthBar = new HealthBar(kBarOffset.X, kBarOffset.Y, 40, 3);
        }

        public lives_hud GetLives() {
            return mLives;
        }

        public void Update(KeyboardState keys) {
            if (keys.IsKeyDown(Keys.Left))
                CenterX -= kXSpeed;
            if (keys.IsKeyDown(Keys.Right))
                CenterX += kXSpeed;
            if (keys.IsKeyDown(Keys.Up))
                Z += kZSpeed;
            if (keys.IsKeyDown(Keys.Down))
                Z -= kZSpeed;

            if (mPunchTimer > 0)
                mPunchTimer--;
            if (mPunchTimer == 0 && keys.IsKeyDown(Keys.Space)) {
                mAttacks.AddAttack(this, kPunchDamage);
                mPunchTimer = kPunchDelay;
            }

            mLives.Update();
            mHealthBar.Update(kBarOffset + XNACS1Base.World.WorldMin, mHealth, mFullHealth);
        }

        // At 0 health a life is lost, and while any remain he fights on at full health.
        public override void TakeDamage(float damage) {
            base.TakeDamage(damage);
            if (IsDead()) {
                mLives.RemoveLife(1);
                if (mLives.LivesRemain())
                    ResetHealth();
            }
        }
    }
}
