// Stand-in for XNACS1Lib's world window: the part of the world the screen shows, y upward.
using Microsoft.Xna.Framework;

namespace XNACS1Lib {
    public class World2D {
        // The window is 800x480 pixels, so the world window is 0.6 times as high as it is wide.
        private const float kAspect = 480f / 800f;

        public Vector2 WorldMin { get; private set; } = Vector2.Zero;
        public float Width { get; private set; } = 145;
        public float Height { get { return Width * kAspect; } }

        public void SetWorldCoordinate(Vector2 lowerLeft, float width) {
            WorldMin = lowerLeft;
            Width = width;
        }
    }
}
