/*
 * Checks the fight rules on the real hero, enemies, pickups and managers through health, hearts,
 * positions and the stub's draw set; two tests step a TestGame to check stage restarts and the
 * depth band.
 */
using System.Linq;
using Microsoft.Xna.Framework.Input;
using Xunit;
using XNACS1Lib;

namespace Hero_Namespace.Tests {
    public class FightTests {
        private static readonly KeyboardState kNoKeys = new KeyboardState();
        private static readonly KeyboardState kSpace = new KeyboardState(Keys.Space);

        // The hero, his object manager and attack manager, joined as Game1 joins them.
        private readonly Hero mHero;
        private readonly GameObjManager mObjMgr;
        private readonly AttackManager mAttacks;

        public FightTests() {
            // The draw set is static, so without clearing it rectangles of earlier tests would
            // stay in it and spoil the Contains checks.
            XNACS1Rectangle.sDrawSet.Clear();
            mHero = new Hero();
            mObjMgr = new GameObjManager(mHero);
            mAttacks = new AttackManager(mObjMgr);
            mHero.SetAttackMgr(mAttacks);
            // The hero, width 10, stands at x 50 mid-band at depth 16; his reach in x toward a
            // width-10 enemy is (10 + 10) / 2 = 10.
            mObjMgr.setZValues(0, 32);
            mHero.SetInitialPosition(50, 16);
        }

        private T Place<T>(T e, float x, float z) where T : Enemy {
            e.SetAttackMgr(mAttacks);
            e.SetInitialPosition(x, z);
            mObjMgr.AddEnemy(e);
            return e;
        }

        [Fact]
        public void SpaceWearsDownAnEnemyInReachOnly() {
            // 8 from the hero in x, within reach; the next is 22 away in x, the third 4 away in
            // depth, past the limit of 3.
            Walker target = Place(new Walker(), 58, 16);
            Walker farInX = Place(new Walker(), 72, 16);
            Walker farInZ = Place(new Walker(), 50, 20);
            mHero.Update(kSpace);
            // The first Space punch lands 10 at once, 30 to 20, and sets a timer of 15.
            Assert.Equal(20, target.GetHealth());
            for (int frame = 1; frame < 15; frame++)
                mHero.Update(kSpace);
            Assert.Equal(20, target.GetHealth());
            // Frames 1 to 14 only count the timer down to 1; frames 15 and 30 each find it at 0
            // and punch, 20 to 10 to 0.
            for (int frame = 15; frame <= 30; frame++)
                mHero.Update(kSpace);
            Assert.True(target.IsDead());
            Assert.Equal(30, farInX.GetHealth());
            Assert.Equal(30, farInZ.GetHealth());

            mObjMgr.Update();
            // The dead enemy's Update removed it, and TopOfAutoDrawSet puts back only rectangles
            // still in the set; two live walkers keep EnemiesDead false.
            Assert.DoesNotContain(target, XNACS1Rectangle.sDrawSet);
            Assert.False(mObjMgr.EnemiesDead());
        }

        [Fact]
        public void EnemyWaitsForTheHeroUnlessItChases() {
            // The walker is 80 from the hero, past its sight of 70; the chasing WeeFi steps 0.5
            // toward him regardless.
            Walker waiting = Place(new Walker(), 130, 16);
            WeeFi chasing = Place(new WeeFi(), 300, 16);
            chasing.chase = true;
            mObjMgr.Update();
            Assert.Equal(130, waiting.CenterX);
            Assert.Equal(299.5f, chasing.CenterX);

            // Now 69 away, so the walker steps 0.3 toward him.
            mHero.CenterX = 61;
            mObjMgr.Update();
            Assert.Equal(129.7f, waiting.CenterX, 0.001);
        }

        [Fact]
        public void EnemyHitsByBaseDamageTimesLevelAfterSixtyFramesInReach() {
            // 5 from the hero in x and 1 in depth: it never steps in x, since 5 is not beyond half
            // its width, and reaches his depth at 0.2 a frame; each hit is 2 * 3 = 6.
            TankFlipFlop tank = Place(new TankFlipFlop(), 55, 17);
            tank.EnLevel = 3;
            for (int frame = 1; frame < 60; frame++)
                mObjMgr.Update();
            Assert.Equal(100, mHero.GetHealth());
            // The 60th frame in reach hits, 100 to 94, and starts the count again.
            mObjMgr.Update();
            Assert.Equal(94, mHero.GetHealth());
            for (int frame = 1; frame < 60; frame++)
                mObjMgr.Update();
            Assert.Equal(94, mHero.GetHealth());
            mObjMgr.Update();
            Assert.Equal(88, mHero.GetHealth());

            // Out of reach there is no hit, and back in reach the count starts again.
            for (int frame = 0; frame < 30; frame++)
                mObjMgr.Update();
            // 150 away, past sight, so the tank stays put while its timer is reset each frame,
            // losing the 30 frames counted.
            mHero.CenterX = 200;
            for (int frame = 0; frame < 60; frame++)
                mObjMgr.Update();
            mHero.CenterX = 50;
            for (int frame = 1; frame < 60; frame++)
                mObjMgr.Update();
            Assert.Equal(88, mHero.GetHealth());
            mObjMgr.Update();
            Assert.Equal(82, mHero.GetHealth());
        }

        [Fact]
        public void HeroLosesAHeartAtZeroHealthAndFightsOnWhileHeartsRemain() {
            // Two hits of 60 empty the first heart: health is clamped to 0, a heart is lost and
            // health refills to 100.
            mHero.TakeDamage(60);
            mHero.TakeDamage(60);
            Assert.Equal(100, mHero.GetHealth());
            mHero.TakeDamage(100);
            Assert.True(mHero.GetLives().LivesRemain());
            mHero.TakeDamage(100);
            Assert.False(mHero.GetLives().LivesRemain());
            Assert.True(mHero.IsDead());
        }

        [Fact]
        public void StageStartsAgainWithANewHeroWhenNoHeartIsLeft() {
            using TestGame game = new TestGame(1);
            Level stage = game.Level;
            Hero hero = game.Player;
            game.Step();
            for (int life = 0; life < 3; life++)
                hero.TakeDamage(100);
            // With no heart left StartLevel runs at the same mLevelNumber, giving a new stage of
            // the same class, a new hero and new managers.
            game.Step();
            Assert.IsType<level2>(game.Level);
            Assert.NotSame(stage, game.Level);
            Assert.NotSame(hero, game.Player);
            Assert.True(game.Player.GetLives().RemoveLife(1));
            Assert.True(game.Player.GetLives().RemoveLife(1));
            Assert.True(game.Player.GetLives().RemoveLife(1));
            Assert.False(game.Player.GetLives().RemoveLife(1));
        }

        [Fact]
        public void PickUpsInReachAreUsedOnceAndLeaveTheScreen() {
            // Health 30. The sandwich is 2 away in x (limit (10 + 4) / 2 = 7) and 1 in depth, the
            // drink 3 and 2; the last pickup is 10 away, out of reach.
            mHero.TakeDamage(70);
            pickup food = new sandwich();
            food.SetSimplePos(52, 0, 15);
            pickup drink = new edrink();
            drink.SetSimplePos(47, 0, 18);
            pickup later = new edrink();
            later.SetSimplePos(60, 0, 16);
            mObjMgr.AddPickUp(food);
            mObjMgr.AddPickUp(drink);
            mObjMgr.AddPickUp(later);
            mObjMgr.Update();
            Assert.Equal(100, mHero.GetHealth());
            Assert.DoesNotContain(food, XNACS1Rectangle.sDrawSet);
            Assert.DoesNotContain(drink, XNACS1Rectangle.sDrawSet);
            Assert.Contains(later, XNACS1Rectangle.sDrawSet);
            // A second frame uses nothing again, so the drink's one extra life leaves exactly four
            // hearts.
            mObjMgr.Update();
            for (int life = 0; life < 4; life++)
                Assert.True(mHero.GetLives().RemoveLife(1));
            Assert.False(mHero.GetLives().LivesRemain());
        }

        [Fact]
        public void CharactersPlacedBeyondTheDepthBandAreKeptInIt() {
            using TestGame game = new TestGame(1);
            game.Step();
            Assert.All(game.ObjMgr.getEnemies(), e => Assert.InRange(e.Z, 0, 32));
            Assert.Equal(3, game.ObjMgr.getEnemies().Count(e => e.Z == 32));
        }

        [Fact]
        public void SpectatorSpeaksWhileTheHeroIsNear() {
            Spectator s = new SpectatorSung();
            // 25 from the hero in x, within the talk range of 30, which ignores depth; at x 44 the
            // gap is 31, so the bubble turns off.
            s.SetInitialPosition(75, 29);
            mObjMgr.AddSpectator(s);
            WordBubble bubble = TestGame.Drawn<WordBubble>().Single();
            mObjMgr.Update();
            Assert.True(bubble.Visible);
            Assert.Equal("sung_bubble", bubble.Texture);
            mHero.CenterX = 44;
            mObjMgr.Update();
            Assert.False(bubble.Visible);
        }
    }
}
