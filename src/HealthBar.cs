/*
 * Builds a health gauge as a green rectangle framed by four thin black rectangles, one per edge.
 * The four-argument constructor stores the center and size in inherited fields, then derives each
 * border's position and size from them.
 */
using XNACS1Lib;
using Microsoft.Xna.Framework;

namespace Hero_Namespace {
    class HealthBar : CharacterBar {
        /// <summary>
        /// Creates no rectangles; in this file only the four-argument constructor builds the gauge
        /// and frame.
        /// </summary>
        public HealthBar() {
        }

        //
        // Summary:
        //     Constructor that sets position, width, and height on xy plane.
        //
        // Parameters:
        //   X:
        //     X value of middle of rectangle.
        //
        //   Y:
        //     Y value of middle of rectangle.
        //
        //   W:
        //     Width of rectangle.
        //
        //   H:
        //     Height of rectangle.
        public HealthBar(float X, float Y, float W, float H) {
            mCenter = new Vector2(X, Y);
            mWidth = W;
            mHeight = H;
            mHealthGauge = new XNACS1Rectangle(mCenter, mWidth, mHeight);
            mHealthGauge.Color = Color.LawnGreen;

            // Each border is centered on an edge of the gauge, so half of this thickness lies
            // inside it and half outside.
            mBorderThickness = .18f;    // pixels

            mTopBorder = new XNACS1Rectangle();
            mTopBorder.Color = Color.Black;
            mTopBorder.Width = mWidth;
            mTopBorder.Height = mBorderThickness;
            mTopBorder.CenterX = mCenter.X;
            // For center (10, 5), width 8 and height 2, the top border sits at y 6, the bottom at
            // y 4, the left at x 6 and the right at x 14.
            mTopBorder.CenterY = mCenter.Y + mHeight / 2;

            mBottomBorder = new XNACS1Rectangle();
            mBottomBorder.Color = Color.Black;
            mBottomBorder.Width = mWidth;
            mBottomBorder.Height = mBorderThickness;
            mBottomBorder.CenterX = mCenter.X;
            mBottomBorder.CenterY = mCenter.Y - mHeight / 2;

            mLeftBorder = new XNACS1Rectangle();
            mLeftBorder.Color = Color.Black;
            mLeftBorder.Width = mBorderThickness;
            mLeftBorder.Height = mHeight;
            mLeftBorder.CenterX = mCenter.X - mWidth / 2;
            mLeftBorder.CenterY = mCenter.Y;

            mRightBorder = new XNACS1Rectangle();
            mRightBorder.Color = Color.Black;
            mRightBorder.Width = mBorderThickness;
            mRightBorder.Height = mHeight;
            mRightBorder.CenterX = mCenter.X + mWidth / 2;
            mRightBorder.CenterY = mCenter.Y;
        }
    }
}
