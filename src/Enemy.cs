using System;
using Microsoft.Xna.Framework;

namespace Hero_Namespace {
    /// <summary>
    /// A foe. It walks up to the hero once he comes near, or at once when it chases, and hits him
    /// once he has stood within its reach for a while, and again each time he stays as long.
    /// </summary>
    class Enemy : Character {
        private const float kSightRange = 70;
        private const int kAttackDelay = 60;    // frames the hero stands in reach before each attack

        public bool chase = false;
        public int EnLevel = 1;     // multiplies the damage of each attack

        private float mSpeed;
        private float mBaseDamage;
        private int mAttackTimer = 0;

        public Enemy(string texture, float fullHealth, float speed, float baseDamage)
            : base(texture, fullHealth) {
            mSpeed = speed;
            mBaseDamage = baseDamage;
        }

        public void Update(Hero hero) {
            if (IsDead()) {
                RemoveFromAutoDrawSet();
                return;
            }

            float dx = hero.CenterX - CenterX;
            if (chase || Math.Abs(dx) <= kSightRange) {
                // Closes in until the hero is within reach, and lines up with his depth.
                if (Math.Abs(dx) > Width / 2)
                    CenterX += MathHelper.Clamp(dx, -mSpeed, mSpeed);
                Z += MathHelper.Clamp(hero.Z - Z, -mSpeed, mSpeed);
            }

            if (!InReach(hero, hero.Z) || Math.Abs(hero.Z - Z) > 2)
                mAttackTimer = 0;
            else if (++mAttackTimer == kAttackDelay) {
                mAttacks.AddAttack(this, mBaseDamage * EnLevel);
                mAttackTimer = 0;
            }
        }
    }
}
