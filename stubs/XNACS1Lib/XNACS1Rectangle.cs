// Stand-in for XNACS1Lib's rectangle: only the members the game calls. A new rectangle is in the
// shared auto draw set from its constructor on, and XNACS1Base draws that set in order.
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace XNACS1Lib {
    public class XNACS1Rectangle {
        internal static readonly List<XNACS1Rectangle> sDrawSet = new List<XNACS1Rectangle>();

        public float CenterX { get; set; }
        public float CenterY { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public string Texture { get; set; }
        public Color Color { get; set; } = Color.White;
        public bool Visible { get; set; } = true;

        public XNACS1Rectangle() : this(Vector2.Zero, 1, 1) {
        }

        public XNACS1Rectangle(Vector2 center, float width, float height) {
            CenterX = center.X;
            CenterY = center.Y;
            Width = width;
            Height = height;
            AddToAutoDrawSet();
        }

        public void AddToAutoDrawSet() {
            if (!sDrawSet.Contains(this))
                sDrawSet.Add(this);
        }

        public void RemoveFromAutoDrawSet() {
            sDrawSet.Remove(this);
        }

        // Moves a rectangle of the set to its end, so it is drawn last.
        public void TopOfAutoDrawSet() {
            if (sDrawSet.Remove(this))
                sDrawSet.Add(this);
        }
    }
}
