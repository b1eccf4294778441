/*
 * Runs each stage frame by frame through TestGame, starting from a chosen stage index. The tests
 * check its music, the timing of its messages, whether a boss appears, the completion screen and
 * the switch to the next stage. Frame counts add up across a test, so every Step call moves the
 * timelines the later asserts depend on.
 */
using System.Linq;
using Xunit;
using XNACS1Lib;

namespace Hero_Namespace.Tests {
    public class StageTests {
        [Fact]
        public void Level1PlaysIntroGoBossThenComplete() {
            using TestGame game = new TestGame(0);
            Assert.Equal("lvl1_bg", XNACS1Base.sAudioName);
            game.Step();
            Assert.Single(TestGame.Drawn<introStoryMess>());
            Assert.Empty(TestGame.Drawn<GoLvlMessage>());
            // One step plus these 240 makes 241 frames, which is enough to replace the intro story
            // with the go message.
            game.Step(240);
            Assert.Empty(TestGame.Drawn<introStoryMess>());
            Assert.Single(TestGame.Drawn<GoLvlMessage>());

            game.KillEnemies();
            game.Step(10);
            // The boss appears only after the first enemies are killed, and it is placed at x 850.
            Enemy boss = Assert.Single(game.ObjMgr.getEnemies().OfType<Level1Boss>());
            Assert.Equal(850, boss.CenterX, 0.1);
            Assert.Empty(TestGame.Drawn<LevelComplete>());

            boss.TakeDamage(200);
            game.Step(2);
            // The stage counts as complete while the beaten boss is still in the enemy list.
            Assert.Single(game.ObjMgr.getEnemies().OfType<Level1Boss>());
            Assert.Single(TestGame.Drawn<LevelComplete>());
            game.Step(179);
            // Counting from the completion screen, 180 frames keep the stage at level1 and the
            // next step switches to level2.
            Assert.IsType<level1>(game.Level);
            game.Step();
            Assert.IsType<level2>(game.Level);
        }

        [Fact]
        public void Level2StartsRightPointsLeftAndEndsWithoutBoss() {
            using TestGame game = new TestGame(1);
            Assert.Equal("lvl2_bg", XNACS1Base.sAudioName);
            // The player starts near the right end of this stage, at x 855.
            Assert.Equal(855, game.Player.CenterX);
            game.Step();
            // The camera starts at 750 but keeps its right edge within the 868-wide stage.
            Assert.Equal(868 - 145, XNACS1Base.World.WorldMin.X);
            game.Step(240);
            Assert.Single(TestGame.Drawn<GoLvlMessageL>());

            game.KillEnemies();
            game.Step(2);
            Assert.Single(TestGame.Drawn<LevelComplete>());
            game.Step(180);
            // Killing the first enemies here ends the stage with no boss.
            Assert.Empty(game.ObjMgr.getEnemies().OfType<Level1Boss>());
            Assert.IsType<level3>(game.Level);
        }

        [Fact]
        public void Level3RunsTenWavesInOrderThenGameComplete() {
            using TestGame game = new TestGame(2);
            level3 stage = (level3)game.Level;
            game.Step(241);
            Assert.Single(TestGame.Drawn<DefendLvlMessage>());
            // Each wave must hold for 5 frames with live enemies, then move to the next wave
            // within 2 frames of all enemies dying. Only the tenth wave brings the Level3Boss.
            for (level3.waves wave = level3.waves.wave1; wave <= level3.waves.wave10; wave++) {
                Assert.Equal(wave, stage.wavestate);
                game.Step(5);
                Assert.Equal(wave, stage.wavestate);
                Assert.False(game.ObjMgr.EnemiesDead());
                if (wave == level3.waves.wave10)
                    Assert.Single(game.ObjMgr.getEnemies().OfType<Level3Boss>());
                game.KillEnemies();
                game.Step(2);
            }
            Assert.True(stage.done);
            Assert.Single(TestGame.Drawn<GameComplete>());
            game.Step(300);
            // After 300 frames of the game-complete screen, the level number is 3.
            Assert.Equal(3, game.LevelNumber);

            // Set up again after a finished run, the stage starts over with the first wave.
            GameObjManager mgr = new GameObjManager(game.Player);
            // Initializing again with a fresh manager resets a finished stage. One update later
            // the first wave has spawned its 4 enemies.
            stage.InitializeLevel(mgr, new AttackManager(mgr));
            stage.UpdateLevel();
            Assert.Equal(level3.waves.wave1, stage.wavestate);
            Assert.Equal(4, mgr.getEnemies().Count);
        }
    }
}
