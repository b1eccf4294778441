using XNACS1Lib;

namespace Hero_Namespace {
    /// <summary>
    /// A banner shown for a set number of frames at fixed offsets from the camera's lower left.
    /// </summary>
    class LevelMessage : XNACS1Rectangle {
        protected float xoffset;
        protected float yoffset;
        public bool isActive = false;
        protected int mShowTime = 0;    // frames left on screen

        public LevelMessage() {
            RemoveFromAutoDrawSet();
        }

        public virtual void Activate(float inxoffset, float inyoffset) {
            xoffset = inxoffset;
            yoffset = inyoffset;
            CenterX = xoffset + XNACS1Base.World.WorldMin.X;
            CenterY = yoffset + XNACS1Base.World.WorldMin.Y;
            AddToAutoDrawSet();
            isActive = true;
        }

        public virtual void Update() {
            CenterX = xoffset + XNACS1Base.World.WorldMin.X;
            CenterY = yoffset + XNACS1Base.World.WorldMin.Y;
            TopOfAutoDrawSet();
            mShowTime--;
            if (mShowTime <= 0)
                RemoveFromAutoDrawSet();
        }

        public virtual bool isFinished() {
            return (mShowTime <= 0);
        }
    }
}
