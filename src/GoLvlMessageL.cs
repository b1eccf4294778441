/*
 * Like GoLvlMessage, a DefendLvlMessage that only swaps in its own texture.
 */
namespace Hero_Namespace {
    class GoLvlMessageL : DefendLvlMessage {
        public GoLvlMessageL() {
            Texture = "gomessl";
        }
    }
}
