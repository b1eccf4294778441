/*
 * Sets up and runs the second level on the same 868-wide, six-tile layout as the first, but with
 * the hero and camera starting at the right end. InitializeLevel registers 36 enemies, nine
 * pickups and the level messages with the shared object manager and attack manager. Each
 * UpdateLevel call plays the intro, then the go message, and once every enemy is down plays the
 * level-complete message, returning true after it finishes. Unlike the first level, no boss is
 * added.
 */
using XNACS1Lib;

namespace Hero_Namespace {
    internal class level2 : Level {
        private GoLvlMessageL gomess;
        private LevelComplete lvlcomplete;
        private LvlTwoMess intromess;

        public level2() {
            // Depth range 0 to 32, handed to the object manager by setZValues in InitializeLevel.
            zmin = 0;
            zmax = 32;
            numberofbgimages = 6;
            mLevelWidth = 868;
        }

        /// <summary>
        /// The hero starts at x 855, 13 short of the 868 level width, so play begins at the right
        /// end.
        /// </summary>
        public override float getHeroPos() {
            return 855f;
        }

        public override float getCamPos() {
            // Camera start x, 105 to the left of the hero's start at 855.
            return 750;
        }


        public override void InitializeLevel(GameObjManager mgr, AttackManager attackmgr) {
            XNACS1Base.PlayBackgroundAudio("lvl2_bg", 0.5f);
            background = new XNACS1Rectangle[numberofbgimages];
            // Tile i is centered at 72.5 + 145i, so the six 145-wide tiles run edge to edge from x
            // 0 to 870.
            for (int i = 0; i < numberofbgimages; i++) {
                background[i] = new XNACS1Rectangle();
                background[i].CenterX = 72.5f + i * 145;
                // This is half of the 87 height, so each tile spans y 0 to 87; the first level
                // centers its tiles at 40 instead.
                background[i].CenterY = 43.5f;
                background[i].Width = 145;      // background images are each 145 x 87 pixels.
                background[i].Height = 87;
            }

            //level class background images
            background[0].Texture = "level2_1";
            background[1].Texture = "level2_2";
            background[2].Texture = "level2_3";
            background[3].Texture = "level2_4";
            background[4].Texture = "level2_5";
            background[5].Texture = "level2_6";

            //initialize objmgr and attackmgr
            objmgr = mgr;
            attacks = attackmgr;

            // Sets the depth range before any objects are added; it is set again after the
            // pickups.
            objmgr.setZValues(zmin, zmax);


            //load enemies
            Enemy e = new Walker();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(100, 15);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new Walker();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(100, 20);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new Walker();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(100, 25);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new Walker();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(100, 30);
            enemylist.Add(e);
            objmgr.AddEnemy(e);

            // Four WeeFi stacked at x 700, between y 8 and 31.
            e = new WeeFi();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(700, 8);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new WeeFi();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(700, 16);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new WeeFi();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(700, 26);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new WeeFi();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(700, 31);
            enemylist.Add(e);
            objmgr.AddEnemy(e);


            // Eleven TankFlipFlops between x 450 and 600, including a line at y 34 from 560 to 600
            // and a row at y 20 from 450 to 500.
            e = new TankFlipFlop();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(600, 28);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new TankFlipFlop();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(600, 22);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new TankFlipFlop();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(600, 16);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new TankFlipFlop();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(600, 34);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new TankFlipFlop();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(580, 34);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new TankFlipFlop();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(560, 34);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new TankFlipFlop();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(580, 16);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new TankFlipFlop();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(560, 6);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new TankFlipFlop();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(500, 20);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new TankFlipFlop();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(475, 20);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new TankFlipFlop();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(450, 20);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            // Three WeeFi around x 430 to 450, surrounding the TankFlipFlop at (450, 20).
            e = new WeeFi();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(450, 26);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new WeeFi();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(450, 14);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new WeeFi();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(430, 20);
            enemylist.Add(e);
            objmgr.AddEnemy(e);

            // Two rows of seven Walkers, at y 26 and y 20, each spread over x 250 to 350.
            e = new Walker();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(350, 26);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new Walker();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(325, 26);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new Walker();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(315, 26);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new Walker();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(300, 26);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new Walker();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(290, 26);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new Walker();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(275, 26);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new Walker();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(250, 26);
            enemylist.Add(e);
            objmgr.AddEnemy(e);

            e = new Walker();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(350, 20);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new Walker();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(325, 20);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new Walker();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(315, 20);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new Walker();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(300, 20);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new Walker();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(290, 20);
            enemylist.Add(e);
            objmgr.AddEnemy(e);
            e = new Walker();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(275, 20);
            // This one is added to the object manager before enemylist, unlike the others, but it
            // still ends up in both.
            objmgr.AddEnemy(e);
            enemylist.Add(e);
            e = new Walker();
            e.SetAttackMgr(attacks);
            e.SetInitialPosition(250, 20);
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
            
            
            objmgr.setZValues(zmin, zmax);


            //level messages
            gomess = new GoLvlMessageL();
            lvlcomplete = new LevelComplete();

            intromess = new LvlTwoMess();
            intromess.Activate(50, 50);
        }

        public override bool UpdateLevel() {
            // The intro advances until it is finished. Then the go message is activated once, at x
            // offset 20, and updated until it is finished.
            if (intromess.isFinished() == false) {
                intromess.Update();
            }

            else {
                if (gomess.isRun() == false)
                    gomess.Activate(20, 50);
                else if (gomess.isFinished() == false)
                    gomess.Update();
            }

            // With all enemies down, the first call activates the complete message and later calls
            // update it. True is returned only once it is finished; otherwise the method returns
            // false. No boss step comes first, so completion starts in the first call where
            // EnemiesDead is true.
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
