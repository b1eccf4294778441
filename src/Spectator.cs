using System;

namespace Hero_Namespace {
    /// <summary>
    /// A bystander who speaks up, in a bubble over its head, while the hero is close by.
    /// </summary>
    class Spectator : Character {
        private const float kTalkRange = 30;

        private WordBubble mBubble = new WordBubble();
        private string mBubbleTexture;

        // A spectator is never hit, so its health does not matter.
        public Spectator(string texture, string bubbleTexture) : base(texture, 1) {
            mBubbleTexture = bubbleTexture;
        }

        public void Update(Hero hero) {
            mBubble.CenterX = CenterX;
            mBubble.CenterY = CenterY + Height / 2 + mBubble.Height / 2;
            mBubble.TopOfAutoDrawSet();
            if (Math.Abs(hero.CenterX - CenterX) <= kTalkRange)
                mBubble.ChangeBubble(mBubbleTexture);
            else
                mBubble.TurnOffBubble();
        }
    }
}
