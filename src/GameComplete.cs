/*
 * A LevelMessage banner with its own texture and size, up for 300 frames.
 */
namespace Hero_Namespace {
    class GameComplete : LevelMessage {
        public GameComplete() {
            Texture = "gamecomplete";
            Width = 70;
            Height = 35;
            mShowTime = 300;
        }
    }
}
