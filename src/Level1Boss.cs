/*
 * A big, slow enemy with 200 health whose hits deal 4 times EnLevel.
 */
namespace Hero_Namespace {
    class Level1Boss : Enemy {
        public Level1Boss() : base("level1boss", 200, 0.3f, 4) {
            Width = 16;     //pixels
            Height = 30;    //pixels
        }
    }
}
