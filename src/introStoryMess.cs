/*
 * A LevelMessage banner with the intromess texture, up for 240 frames.
 */
namespace Hero_Namespace {
    class introStoryMess : LevelMessage {
        public introStoryMess() {
            Texture = "intromess";
            Width = 70;
            Height = 35;
            mShowTime = 240;
        }
    }
}
