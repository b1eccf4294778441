/*
 * Checks three HUD pieces (the heart row, the hero's health gauge and the defend message) by
 * reading what is in the shared draw set after each update. The constructor resets that set and
 * the world window before every test, so each test starts empty and all positions are measured
 * against a camera whose left edge is at x 100.
 */
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;
using XNACS1Lib;

namespace Hero_Namespace.Tests {
    public class HudTests {
        public HudTests() {
            XNACS1Rectangle.sDrawSet.Clear();
            // The gauge centre and the message centre asserted below are worked out from this left
            // edge of 100 and width of 145.
            XNACS1Base.World.SetWorldCoordinate(new Vector2(100, 0), 145);
        }

        private static int HeartsShown() {
            // Only visible hearts are counted, because hidden hearts can stay in the draw set.
            return TestGame.Drawn<XNACS1Rectangle>().Count(r => r.Texture == "heart_life" && r.Visible);
        }

        [Fact]
        public void LivesHudShowsOneHeartALifeUpToTen() {
            lives_hud hud = new lives_hud();
            hud.SetLives(3);
            hud.Activate(4, 82);
            hud.Update();
            Assert.Equal(3, HeartsShown());
            // This brings the count to 3 + 9 = 12 lives, yet only 10 hearts appear, so the display
            // stops at ten.
            for (int life = 0; life < 9; life++)
                hud.AddLife(1);
            hud.Update();
            Assert.Equal(10, HeartsShown());

            hud.SetLives(1);
            Assert.True(hud.RemoveLife(1));
            // At one life the first removal succeeds and the second reports false, because nothing
            // is left to take.
            Assert.False(hud.RemoveLife(1));
            hud.Update();
            Assert.Equal(0, HeartsShown());
            hud.AddLife(1);
            // Adding a life after reaching zero makes lives remain again.
            Assert.True(hud.LivesRemain());
        }

        [Fact]
        public void HealthBarFollowsTheCameraAndShrinksFromTheRight() {
            Hero hero = new Hero();
            hero.TakeDamage(25);
            hero.Update(new KeyboardState());
            XNACS1Rectangle gauge = TestGame.Drawn<XNACS1Rectangle>().Single(r => r.Color == Color.LawnGreen);
            Assert.Equal(30, gauge.Width, 0.001);
            // The 30-wide bar is centred at 165, so its left edge stays at 150 on screen while
            // damage trims the right side.
            Assert.Equal(100 + 70 - 20 + 15, gauge.CenterX, 0.001);
            Assert.Equal(82, gauge.CenterY, 0.001);
            // The gauge must sit fifth from the end of the draw set, which sets its place in the
            // drawing order.
            Assert.Same(gauge, XNACS1Rectangle.sDrawSet[^5]);
        }

        [Fact]
        public void DefendMessagePulsesAndLeavesAfter250Frames() {
            DefendLvlMessage mess = new DefendLvlMessage();
            Assert.DoesNotContain(mess, XNACS1Rectangle.sDrawSet);
            mess.Activate(50, 50);
            for (int frame = 0; frame < 30; frame++)
                mess.Update();
            Assert.Equal(22, mess.Width, 0.001);
            // Activate(50, 50) is taken relative to the camera, so 100 + 50 gives 150.
            Assert.Equal(150, mess.CenterX);
            for (int frame = 30; frame < 61; frame++)
                mess.Update();
            Assert.Equal(25, mess.Width, 0.001);
            for (int frame = 61; frame < 249; frame++)
                mess.Update();
            // After 249 updates the message is still shown; the 250th update ends it and removes
            // it from the draw set.
            Assert.False(mess.isFinished());
            Assert.Contains(mess, XNACS1Rectangle.sDrawSet);
            mess.Update();
            Assert.True(mess.isFinished());
            Assert.DoesNotContain(mess, XNACS1Rectangle.sDrawSet);
        }
    }
}
