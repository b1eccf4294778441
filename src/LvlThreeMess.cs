/*
 * A LevelMessage banner with its own texture, up for 240 frames when activated.
 */
namespace Hero_Namespace {
    class LvlThreeMess : LevelMessage {
        public LvlThreeMess() {
            Texture = "lvlthreemess";
            Width = 70;
            Height = 35;
            mShowTime = 240;
        }
    }
}
