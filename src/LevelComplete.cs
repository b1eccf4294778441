/*
 * A 60 by 20 banner that stays up for 180 frames once activated.
 */
namespace Hero_Namespace {
    class LevelComplete : LevelMessage {
        public LevelComplete() {
            Texture = "lvlcomplete";
            Width = 60;
            Height = 20;
            mShowTime = 180;
        }
    }
}
