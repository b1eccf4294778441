/*
 * A frail enemy moving 0.5 a frame, with 20 health and base damage 1.
 */
namespace Hero_Namespace {
    class WeeFi : Enemy {
        public WeeFi() : base("weefi", 20, 0.5f, 1) {
        }
    }
}
