/*
 * A Spectator whose body and bubble use the sung textures.
 */
namespace Hero_Namespace {
    class SpectatorSung : Spectator {
        public SpectatorSung() : base("sung", "sung_bubble") {
        }
    }
}
