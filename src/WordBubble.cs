/*
 * A 15 by 10 rectangle that starts hidden; ChangeBubble sets its texture and shows it, and
 * TurnOffBubble hides it without clearing the texture.
 */
using Microsoft.Xna.Framework;
using XNACS1Lib;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;

namespace Hero_Namespace {
    class WordBubble : XNACS1Rectangle {
        public WordBubble() {
            Visible = false;
            Width = 15;
            Height = 10;
        }

        public void ChangeBubble(string texture) {
            Texture = texture;
            Visible = true;
        }

        public void TurnOffBubble() {
            Visible = false;
        }
    }
}
