/*
 * Sets up and runs the first level: an 868-wide strip of six background tiles, 18 regular enemies,
 * pickups and two spectators, all registered with the shared object manager. The hero starts at
 * the left end. Each UpdateLevel call moves through a fixed sequence: the intro message, then the
 * go message, then a single boss once every enemy is down, and finally the level-complete message,
 * after which it reports the level as done.
 */
using XNACS1Lib;
using Microsoft.Xna.Framework;

namespace Hero_Namespace {
    class level1 : Level {
        private GoLvlMessage gomess;
        private introStoryMess intromess;
        private LevelComplete lvlcomplete;
        private bool bosssummon = false;

       public level1() {
            // Objects are kept between depth 0 and 32; these limits reach the object manager
            // through setZValues.
            zmin = 0;
            zmax = 32;
            numberofbgimages = 6;
            mLevelWidth = 868;
        }

        /// <summary>
        /// Starting x for the hero, near the left edge, matching the camera start of 0 below.
        /// </summary>
        public override float getHeroPos() {
            return 10f;
        }

        public override float getCamPos() {
            return 0;
        }


        public override void InitializeLevel(GameObjManager mgr, AttackManager attackmgr) {
            XNACS1Base.PlayBackgroundAudio("lvl1_bg", 0.5f);
            background = new XNACS1Rectangle[numberofbgimages];
            // Tiles sit edge to edge: tile i is centered at 72.5 + 145i, so tile 0 spans x 0 to
            // 145 and tile 5 spans 725 to 870, just covering the 868-wide level.
            for (int i = 0; i < numberofbgimages; i++) {
                background[i] = new XNACS1Rectangle();
                background[i].CenterX = 72.5f + i * 145;
                // With height 87 and center 40, each tile spans y -3.5 to 83.5.
                background[i].CenterY = 40f;
                background[i].Width = 145;      // background images are each 145 x 87 pixels.
                background[i].Height = 87;
            }

            //level class background images
            background[0].Texture = "level1_1";
            background[1].Texture = "level1_2";
            background[2].Texture = "level1_3";
            background[3].Texture = "level1_4";
            background[4].Texture = "level1_5";
            background[5].Texture = "level1_6";

            //initialize objmgr and attackmgr
            objmgr = mgr;
            attacks = attackmgr;

            objmgr.setZValues(zmin, zmax);


            //load enemies
            Enemy e = new Walker();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(120, 15);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new Walker();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(175, 20);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new WeeFi();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(175, 20);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new Walker();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(380, 16);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new WeeFi();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(500, 8);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new WeeFi();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(500, 16);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new WeeFi();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(500, 26);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new TankFlipFlop();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(100, 28);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new TankFlipFlop();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(215, 6);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new TankFlipFlop();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(300, 6);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new TankFlipFlop();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(300, 20);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new TankFlipFlop();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(400, 6);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new TankFlipFlop();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(400, 16);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new TankFlipFlop();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(400, 24);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new TankFlipFlop();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(700, 6);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new TankFlipFlop();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(700, 12);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new TankFlipFlop();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(700, 18);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new TankFlipFlop();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(700, 24);
            enemylist.Add(e);
            objmgr.AddEnemy(e);


            

            //pickup
            pickup p = new edrink();
            p.SetSimplePos(240, 0, 15);
            objmgr.AddPickUp(p);

            p = new edrink();
            p.SetSimplePos(255, 0, 15);
            objmgr.AddPickUp(p);

            p = new edrink();
            p.SetSimplePos(250, 0, 8);
            objmgr.AddPickUp(p);

            p = new edrink();
            p.SetSimplePos(720, 0, 8);
            objmgr.AddPickUp(p);

            p = new edrink();
            p.SetSimplePos(720, 0, 4);
            objmgr.AddPickUp(p);

            p = new sandwich();
            p.SetSimplePos(215, 0, 20);
            objmgr.AddPickUp(p);

            p = new sandwich();
            p.SetSimplePos(434, 0, 18);
            objmgr.AddPickUp(p);

            p = new sandwich();
            p.SetSimplePos(570, 0, 6);
            objmgr.AddPickUp(p);

            p = new sandwich();
            p.SetSimplePos(600, 0, 15);
            objmgr.AddPickUp(p);

            // Spectators are placed near each end of the level, at x 25 and 723.
            Spectator s = new SpectatorZander();
            s.SetInitialPosition(25, 30);
            objmgr.AddSpectator(s);

            s = new SpectatorSung();
            s.SetInitialPosition(723, 29);
            objmgr.AddSpectator(s);

            objmgr.setZValues(zmin, zmax);

            

            //level messages
            gomess = new GoLvlMessage();

            intromess = new introStoryMess();
            lvlcomplete = new LevelComplete();

            intromess.Activate(40, 50);
        }

        public override bool UpdateLevel() {
            // Until the intro finishes, only the intro advances. After that, the go message is
            // activated on the first call, updated until it is finished, and then left alone.
            if (intromess.isFinished() == false) {
                intromess.Update();
            }

            else {
                if (gomess.isRun() == false)
                    gomess.Activate(85, 50);
                else if (gomess.isFinished() == false)
                    gomess.Update();
            }

            // When all current enemies are down, the boss is added at x 850, near the right end;
            // bosssummon makes sure this happens at most once.
            if (objmgr.EnemiesDead() && !bosssummon) {
                Level1Boss boss = new Level1Boss();
                boss.SetAttackMgr(attacks);
                boss.SetInitialPosition(850, 24);
                enemylist.Add(boss);
                objmgr.AddEnemy(boss);
                bosssummon = true;
            }

            // This check runs in the same call, after any boss spawn. While enemies are down, the
            // first call activates the complete message and later calls update it. True is
            // returned once that message is finished; every other path returns false.
            if (objmgr.EnemiesDead() == true) {
                if (lvlcomplete.isActive == false)
                    lvlcomplete.Activate(55, 40);
                else if (lvlcomplete.isFinished() == false)
                    lvlcomplete.Update();
                else {
                    return true;
                }
            }

            return false;
        }
    }
}
