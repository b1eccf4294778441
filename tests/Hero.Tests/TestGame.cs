using System.Collections.Generic;
using System.Linq;
using Xunit;
using XNACS1Lib;

// The auto draw set and the world window are shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Hero_Namespace.Tests {
    /// <summary>
    /// The game as the player runs it, started on a given stage and stepped a frame at a time
    /// with no key held. Each one starts with an empty draw set.
    /// </summary>
    class TestGame : Game1 {
        public TestGame(int levelNumber) {
            XNACS1Rectangle.sDrawSet.Clear();
            mLevelNumber = levelNumber;
            InitializeWorld();
        }

        public int LevelNumber => mLevelNumber;
        public Level Level => mLevel;
        public Hero Player => mHero;
        public GameObjManager ObjMgr => mObjMgr;

        public void Step(int frames = 1) {
            for (int i = 0; i < frames; i++)
                UpdateWorld();
        }

        public void KillEnemies() {
            foreach (Enemy e in mObjMgr.getEnemies())
                e.TakeDamage(e.GetHealth());
        }

        public static IEnumerable<T> Drawn<T>() => XNACS1Rectangle.sDrawSet.OfType<T>();
    }
}
