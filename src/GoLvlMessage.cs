/*
 * A DefendLvlMessage that keeps that class's behavior but shows another texture.
 */
namespace Hero_Namespace {
    class GoLvlMessage : DefendLvlMessage {
        public GoLvlMessage() {
            Texture = "gomess";
        }
    }
}
