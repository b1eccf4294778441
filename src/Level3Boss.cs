/*
 * Like Level1Boss but with 300 health: speed 0.3, hits of 4 times EnLevel.
 */
namespace Hero_Namespace {
    class Level3Boss : Enemy {
        public Level3Boss() : base("level3boss", 300, 0.3f, 4) {
            Width = 16;     //pixels
            Height = 30;    //pixels
        }
    }
}
