/*
 * Shows a pulsing message pinned to a fixed spot on screen for a limited number of frames, then
 * removes it. Activate places it at an offset from the world's lower-left corner and starts it
 * drawing. Each Update call re-pins it so it follows the camera, counts down its lifetime, and
 * alternately shrinks and grows it. isRun and isFinished let a level start it once and tell when
 * it has gone.
 */
using Microsoft.Xna.Framework;
using XNACS1Lib;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;

namespace Hero_Namespace {
    class DefendLvlMessage : LevelMessage {

        private int growtimer = 0;
        /// <summary>
        /// Frames left before removal. The constructor replaces this 100 with 250, so the message
        /// goes away on the 250th Update call.
        /// </summary>
        private int goAwayTimer = 100;
        private float growrate = .1f;
        private bool growbigger = false;
        private bool beenran = false;

        public DefendLvlMessage() {
            Width = 25; //pixels
            Height = 25; //pixels
            Texture = "defendmess";
            goAwayTimer = 250;
        }

        public override void Update() {
            goAwayTimer--;
            if (goAwayTimer <= 0) {
                RemoveFromAutoDrawSet();
                return;
            }
            CenterX = xoffset + XNACS1Base.World.WorldMin.X;
            CenterY = yoffset + XNACS1Base.World.WorldMin.Y;
            TopOfAutoDrawSet();
            // Every 31st call resets the counter and flips direction without resizing. The other
            // 30 calls change each side by 0.1, so from 25 it shrinks to 22 and then grows back to
            // 25.
            if (growtimer >= 30) {
                growtimer = 0;
                if (growbigger == true)
                    growbigger = false;
                else
                    growbigger = true;
                return;
            }
            else
                growtimer++;

            if (growbigger == true) {
                    Width = Width + growrate;
                    Height = Height + growrate;
            }
            else {
                Width = Width - growrate;
                Height = Height - growrate;
            }
        }


        //This routine Activates this object in the game. Sets xoffset, yoffset, and adds to navigation phase using AddToAutoDrawSet()**important.
        public override void Activate(float inxoffset, float inyoffset) {
            xoffset = inxoffset;
            yoffset = inyoffset;
            CenterX = xoffset + XNACS1Base.World.WorldMin.X;
            CenterY = yoffset + XNACS1Base.World.WorldMin.Y;
            AddToAutoDrawSet();
            TopOfAutoDrawSet();
            growtimer = 0;
            beenran = true;
        }

        //for level messages which disappear when done, must signal complete
        public override bool isFinished() {
            return (goAwayTimer <= 0);
        }

        public bool isRun() {
            return beenran;
        }

    }
}
