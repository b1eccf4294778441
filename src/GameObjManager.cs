/*
 * Runs one frame of a stage's characters and pickups and sets their drawing order. Update first
 * pins the hero and each enemy into the depth band from setZValues, then moves each enemy toward
 * the hero, lets the hero use each unused pickup in his reach, and places spectators' bubbles.
 * Last it moves pickups, then characters from deepest to nearest, to the end of the shared draw
 * set. AttackManager reads the hero and enemy list from here to land blows.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;

namespace Hero_Namespace {
    /// <summary>
    /// Holds the hero and what a stage places around him, runs them each frame, and keeps them
    /// drawn in order of depth.
    /// </summary>
    class GameObjManager {
        private Hero mHero;
        private List<Enemy> mEnemies = new List<Enemy>();
        private List<pickup> mPickUps = new List<pickup>();
        private List<Spectator> mSpectators = new List<Spectator>();
        /// <summary>
        /// Both start at 0, so until setZValues is called every character is pinned to depth 0.
        /// </summary>
        private float mZMin = 0;
        private float mZMax = 0;

        public GameObjManager(Hero hero) {
            mHero = hero;
        }

        public Hero getHero() {
            return mHero;
        }

        public List<Enemy> getEnemies() {
            return mEnemies;
        }

        public void setZValues(float zmin, float zmax) {
            mZMin = zmin;
            mZMax = zmax;
        }

        public void AddEnemy(Enemy e) {
            mEnemies.Add(e);
        }

        public void AddPickUp(pickup p) {
            mPickUps.Add(p);
        }

        public void AddSpectator(Spectator s) {
            mSpectators.Add(s);
        }

        /// <summary>
        /// True for an empty list too, as All checks no elements.
        /// </summary>
        public bool EnemiesDead() {
            return mEnemies.All(e => e.IsDead());
        }

        public void Update() {
            mHero.Z = MathHelper.Clamp(mHero.Z, mZMin, mZMax);
            foreach (Enemy e in mEnemies) {
                e.Z = MathHelper.Clamp(e.Z, mZMin, mZMax);
                e.Update(mHero);
            }
            foreach (pickup p in mPickUps) {
                if (!p.IsUsed() && mHero.InReach(p, p.Z))
                    p.Use(mHero);
            }
            foreach (Spectator s in mSpectators)
                s.Update(mHero);

            // Nearer characters (smaller z) are drawn later, over those behind them.
            foreach (pickup p in mPickUps)
                p.TopOfAutoDrawSet();
            List<Character> characters = new List<Character>(mEnemies);
            characters.Add(mHero);
            characters.AddRange(mSpectators);
            foreach (Character c in characters.OrderByDescending(c => c.Z))
                c.TopOfAutoDrawSet();
        }
    }
}
