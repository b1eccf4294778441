/*
 * A Spectator whose body and bubble use the zander textures.
 */
namespace Hero_Namespace {
    class SpectatorZander : Spectator {
        public SpectatorZander() : base("zander", "zander_bubble") {
        }
    }
}
