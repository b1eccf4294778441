/*
 * A plain enemy: 30 health, 0.3 per frame, base damage 1.
 */
namespace Hero_Namespace {
    class Walker : Enemy {
        public Walker() : base("walker", 30, 0.3f, 1) {
        }
    }
}
