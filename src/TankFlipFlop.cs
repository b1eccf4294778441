/*
 * A slow, sturdy enemy: 50 health, 0.2 per frame, base damage 2.
 */
namespace Hero_Namespace {
    class TankFlipFlop : Enemy {
        public TankFlipFlop() : base("tankflipflop", 50, 0.2f, 2) {
        }
    }
}
