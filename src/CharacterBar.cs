using XNACS1Lib;
using Microsoft.Xna.Framework;

namespace Hero_Namespace {
    /// <summary>
    /// A gauge inside a black border, filled from the left by a character's share of its health.
    /// </summary>
    class CharacterBar {
        protected Vector2 mCenter;
        protected float mWidth;
        protected float mHeight;
        protected float mBorderThickness;
        protected XNACS1Rectangle mHealthGauge;
        protected XNACS1Rectangle mTopBorder;
        protected XNACS1Rectangle mBottomBorder;
        protected XNACS1Rectangle mLeftBorder;
        protected XNACS1Rectangle mRightBorder;

        // Moves the bar to center and keeps it on top of the level objects.
        public void Update(Vector2 center, float health, float fullHealth) {
            mCenter = center;
            mHealthGauge.Width = mWidth * health / fullHealth;
            mHealthGauge.CenterX = mCenter.X - mWidth / 2 + mHealthGauge.Width / 2;
            mHealthGauge.CenterY = mCenter.Y;
            mTopBorder.CenterX = mCenter.X;
            mTopBorder.CenterY = mCenter.Y + mHeight / 2;
            mBottomBorder.CenterX = mCenter.X;
            mBottomBorder.CenterY = mCenter.Y - mHeight / 2;
            mLeftBorder.CenterX = mCenter.X - mWidth / 2;
            mLeftBorder.CenterY = mCenter.Y;
            mRightBorder.CenterX = mCenter.X + mWidth / 2;
            mRightBorder.CenterY = mCenter.Y;

            mHealthGauge.TopOfAutoDrawSet();
            mTopBorder.TopOfAutoDrawSet();
            mBottomBorder.TopOfAutoDrawSet();
            mLeftBorder.TopOfAutoDrawSet();
            mRightBorder.TopOfAutoDrawSet();
        }
    }
}
