using System;
using XNACS1Lib;

namespace Hero_Namespace {
    /// <summary>
    /// Anyone standing on the stage: the hero, an enemy or a spectator. It stands at x (CenterX)
    /// and depth z, with its feet drawn at screen height z.
    /// </summary>
    class Character : XNACS1Rectangle {
        protected float mZ = 0;
        protected float mHealth;
        protected float mFullHealth;
        protected AttackManager mAttacks;

        public Character(string texture, float fullHealth) {
            Texture = texture;
            Width = 10;     //pixels
            Height = 20;    //pixels
            mFullHealth = fullHealth;
            mHealth = fullHealth;
        }

        public float Z {
            get { return mZ; }
            set {
                mZ = value;
                CenterY = mZ + Height / 2;
            }
        }

        public void SetAttackMgr(AttackManager attackmgr) {
            mAttacks = attackmgr;
        }

        public void SetInitialPosition(float x, float z) {
            CenterX = x;
            Z = z;
        }

        public float GetHealth() {
            return mHealth;
        }

        public void ResetHealth() {
            mHealth = mFullHealth;
        }

        public virtual void TakeDamage(float damage) {
            mHealth = Math.Max(0, mHealth - damage);
        }

        public bool IsDead() {
            return (mHealth <= 0);
        }

        // Close enough to hit, or to pick up, what stands at otherZ.
        public bool InReach(XNACS1Rectangle other, float otherZ) {
            return Math.Abs(CenterX - other.CenterX) <= (Width + other.Width) / 2
                && Math.Abs(mZ - otherZ) <= 3;
        }
    }
}
