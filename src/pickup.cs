using XNACS1Lib;

namespace Hero_Namespace {
    /// <summary>
    /// Something lying on the stage that the hero uses by walking up to it.
    /// </summary>
    class pickup : XNACS1Rectangle {
        private float mZ = 0;
        private bool mUsed = false;

        public pickup(string texture) {
            Texture = texture;
            Width = 4;      //pixels
            Height = 4;     //pixels
        }

        public float Z {
            get { return mZ; }
        }

        // y lifts it above the ground at depth z.
        public void SetSimplePos(float x, float y, float z) {
            mZ = z;
            CenterX = x;
            CenterY = z + y + Height / 2;
        }

        public bool IsUsed() {
            return mUsed;
        }

        public virtual void Use(Hero hero) {
            mUsed = true;
            RemoveFromAutoDrawSet();
        }
    }
}
