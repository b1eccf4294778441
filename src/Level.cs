using System.Collections.Generic;
using XNACS1Lib;

namespace Hero_Namespace {
    /// <summary>
    /// A stage: its depth band, width and backdrop, the enemies it places through the object
    /// manager, and the banners it shows. The game asks it where the hero and camera start.
    /// </summary>
    abstract class Level {
        protected float zmin;
        protected float zmax;
        protected int numberofbgimages;
        protected float mLevelWidth;
        protected XNACS1Rectangle[] background;
        protected GameObjManager objmgr;
        protected AttackManager attacks;
        protected List<Enemy> enemylist = new List<Enemy>();

        public abstract float getHeroPos();
        public abstract float getCamPos();
        public abstract void InitializeLevel(GameObjManager mgr, AttackManager attackmgr);

        // Called once a frame; true once the stage is over.
        public abstract bool UpdateLevel();

        public float getLevelWidth() {
            return mLevelWidth;
        }
    }
}
