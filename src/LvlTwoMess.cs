/*
 * A banner shown through LevelMessage for 240 frames, in its own texture.
 */
namespace Hero_Namespace {
    class LvlTwoMess : LevelMessage {
        public LvlTwoMess() {
            Texture = "lvltwomess";
            Width = 70;
            Height = 35;
            mShowTime = 240;
        }
    }
}
