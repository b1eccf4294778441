/*
 * Shows the remaining lives as a row of up to ten heart icons pinned to a fixed screen offset. The
 * count is held in currentlife and changed by AddLife, RemoveLife and SetLives. Activate starts
 * the hearts drawing, and each Update call re-pins the row to the camera and shows exactly the
 * first currentlife hearts.
 */
using XNACS1Lib;
using Microsoft.Xna.Framework;

namespace Hero_Namespace {
    class lives_hud : LevelMessage {
        XNACS1Rectangle[] lifeheart;

        private int currentlife = 0;

        private float heart_spacing = 4.5f;

        public lives_hud() {

            // Ten hearts are built once and hidden, so at most ten lives can be shown; a count
            // above ten shows all ten.
            lifeheart = new XNACS1Rectangle[10];
            for (int x = 0; x < 10; x++) {
                lifeheart[x] = new XNACS1Rectangle();
                lifeheart[x].Visible = false;
                lifeheart[x].Texture = "heart_life";
                lifeheart[x].Width = 4; 
                lifeheart[x].Height = 4;
                RemoveFromAutoDrawSet();
            }

            Width = 21;  //pixels
            Height = 14; //pixels
            Visible = false;
        }

        public void AddLife(int number) {
            // Adds one life whatever number is passed.
            currentlife++;
        }

        public override void Update() {
            CenterX = xoffset + XNACS1Base.World.WorldMin.X;
            CenterY = yoffset + XNACS1Base.World.WorldMin.Y;
            Visible = true;

            for (int i = 0; i < 10; i++) {
                lifeheart[i].TopOfAutoDrawSet();
                // Hearts are 4 wide and 4.5 apart, so heart 9 sits 40.5 to the right of the hud
                // center, with a 0.5 gap between neighbors.
                lifeheart[i].CenterX = CenterX + i * heart_spacing;
                lifeheart[i].CenterY = CenterY;
                if (i < currentlife) {
                    if (lifeheart[i].Visible == false)
                        lifeheart[i].Visible = true;
                }
                else {
                    if (lifeheart[i].Visible == true)
                        lifeheart[i].Visible = false;
                }

            }
        }


        //This routine Activates this object in the game. Sets xoffset, yoffset, and adds to navigation phase using AddToAutoDrawSet()**important.
        public override void Activate(float inxoffset, float inyoffset) {
            xoffset = inxoffset;
            yoffset = inyoffset;
            CenterX = xoffset + XNACS1Base.World.WorldMin.X;
            CenterY = yoffset + XNACS1Base.World.WorldMin.Y;

            foreach (var currentHeart in lifeheart)
                currentHeart.AddToAutoDrawSet();

            Visible = true;
        }

        //for level messages which disappear when done, must signal complete
        public override bool isFinished() {
            // Always false, so the hud is never treated as finished.
            return false;
        }

        //remove a life
        public bool RemoveLife(int number) {
            // Stops at zero: when no lives remain it returns false and leaves the count unchanged.
            if (currentlife > 0) {
                currentlife--;
            }
            else
                return false;
            return true;
        }

        public void SetLives(int number) {
            currentlife = number;
        }

        public bool LivesRemain() {
            if (currentlife > 0)
                return true;
            return false;
        }
    }

}
