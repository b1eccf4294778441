/*
 * Runs the third stage as a chain of ten enemy waves. InitializeLevel resets the wave state,
 * starts the music, lays out the background, stores the shared object and attack managers, and
 * starts the intro message; UpdateLevel is then called repeatedly. Each UpdateLevel call first
 * drives the intro message and then the defend message. Until done is set, it also spawns the
 * current wave once and moves to the next wave when objmgr.EnemiesDead() returns true. Enemies go
 * into both the inherited enemylist and objmgr, while pickups go only into objmgr. Once the tenth
 * wave, which adds a Level3Boss, is cleared, the completion message is shown, and UpdateLevel
 * returns true when that message reports it has finished.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using XNACS1Lib;

namespace Hero_Namespace {
    /// <summary>
    /// Inherits zmin, zmax, numberofbgimages, mLevelWidth, background, objmgr, attacks and
    /// enemylist from Level; this class only sets or fills them. The three message fields stay null
    /// until InitializeLevel runs. UpdateLevel dereferences intromess in its first statement, so
    /// InitializeLevel must be called before the first UpdateLevel.
    /// </summary>
    class level3 : Level {
        /// <summary>
        /// Ten ordered wave states. UpdateLevel steps through them one at a time from wave1 to
        /// wave10. Each case assigns the next name once objmgr reports the enemies dead, and wave10
        /// sets done instead of advancing, so the sequence never wraps around.
        /// </summary>
        public enum waves {
            wave1,
            wave2,
            wave3,
            wave4,
            wave5,
            wave6,
            wave7,
            wave8,
            wave9,
            wave10
            }
        /// <summary>
        /// Current wave, read by the switch in UpdateLevel. It is public, so outside code that
        /// assigns a later wave skips the ones in between. The newly set wave spawns only if spawn
        /// is true when its case next runs.
        /// </summary>
        public waves wavestate;
        /// <summary>
        /// Set true only by the wave10 case once its enemies are dead, and set back to false by
        /// InitializeLevel. While it is true, UpdateLevel skips the wave switch entirely and drives
        /// the completion message instead. Nothing else in this class clears it during a run.
        /// </summary>
        public bool done = false;
        /// <summary>
        /// Shown once the intro message has finished. UpdateLevel activates it the first time it
        /// finds the message not yet run.
        /// </summary>
        private DefendLvlMessage defendmess;
        /// <summary>
        /// Completion message. It is activated on the first UpdateLevel call that sees done, then
        /// updated on each later call until it reports finished, which is what makes UpdateLevel
        /// return true.
        /// </summary>
        private GameComplete lvlcomplete;
        /// <summary>
        /// Intro message. InitializeLevel creates it and activates it at (50, 50), and UpdateLevel
        /// updates it on every call until it reports finished; only then does the defend message
        /// start.
        /// </summary>
        private LvlThreeMess intromess;
        /// <summary>
        /// True means the current wave's enemies and pickups have not been created yet. Each wave
        /// sets it false right after creating them, so it spawns exactly once, and every advance
        /// and InitializeLevel set it back to true. It is public: setting it true during a wave
        /// adds that wave's whole group again.
        /// </summary>
        public bool spawn = true;
        /// <summary>
        /// InitializeLevel sets done, wavestate and spawn back to these same starting values.
        /// </summary>
        public level3() {
            // Bounds passed to objmgr.setZValues, both in InitializeLevel and again after every
            // wave's spawn block, so the same 0 to 32 range is reapplied throughout the level.
            zmin = 0.0f;
            zmax = 32.0f;
            // Number of background rectangles InitializeLevel allocates and lays out side by side.
            // Each is 145 units wide, so the six together span x from 0 to 870.
            numberofbgimages = 6;
            // Set to 144; nothing in this class reads it after the constructor.
            mLevelWidth = 144;
            // Only the wave is set here, because done and spawn already start at false and true
            // from their field initializers.
            wavestate = waves.wave1;
        }

        /// <summary>
        /// Returns 0 whatever the current wave or message state.
        /// </summary>
        public override float getHeroPos() {
            return 0;
        }
        /// <summary>
        /// Also returns a constant 0, independent of any state this class holds.
        /// </summary>
        public override float getCamPos() {
            return 0;
        }
        /// <summary>
        /// Prepares the level for a fresh run and must come before UpdateLevel. Because the message
        /// objects are created anew on each call, calling it again restarts the intro, defend and
        /// completion messages from scratch. Entries already in enemylist are not cleared here.
        /// </summary>
        public override void InitializeLevel(GameObjManager mgr, AttackManager attackmgr) {
            // These resets come first so that a replay starts at wave1 with a spawn pending, even
            // if a previous run ended with done true.
            done = false;
            wavestate = waves.wave1;
            spawn = true;
            // Starts the level's background track by name, passing 0.5 as the second argument. The
            // track is restarted on every call to InitializeLevel.
            XNACS1Base.PlayBackgroundAudio("lvl3_bg", 0.5f);
            // A new array is allocated on every call, replacing any earlier one, with one slot per
            // background image.
            background = new XNACS1Rectangle[numberofbgimages];
            for (int i = 0; i < numberofbgimages; i++) {
                background[i] = new XNACS1Rectangle();
                // Tiles the rectangles edge to edge from x = 0, using center = 72.5 + i * 145,
                // where 72.5 is half the 145 width. For i = 0 the center is 72.5, covering 0 to
                // 145. For i = 1 it is 217.5, covering 145 to 290. For i = 5 it is 797.5, covering
                // 725 to 870.
                background[i].CenterX = 72.5f + (i * 145);
                // A center of 43.5 with a height of 87 puts each rectangle's bottom edge at y = 0
                // and its top edge at 87.
                background[i].CenterY = 43.5f;
                background[i].Width = 145;
                background[i].Height = 87;
            }
            // Only the first rectangle gets a texture here; the other five are created and
            // positioned but no texture is assigned to them in this method.
            background[0].Texture = "level2_1";
            // The managers must be stored here because every spawn in UpdateLevel passes attacks
            // to SetAttackMgr and registers with objmgr.
            objmgr = mgr;
            attacks = attackmgr;
            // Gives objmgr the 0 to 32 range before any wave exists; UpdateLevel repeats the same
            // call after each spawn batch.
            objmgr.setZValues(zmin, zmax);

            // Fresh message objects on every call, so their run and finished state from an earlier
            // play does not carry over.
            this.defendmess = new DefendLvlMessage();
            this.lvlcomplete = new GameComplete();
            this.intromess = new LvlThreeMess();
            // Only the intro is activated now. The defend message waits for the intro to finish,
            // and the completion message waits for done.
            this.intromess.Activate(50.0f,50.0f);
        }

        /// <summary>
        /// Per-frame step of the level. It returns false while the level is running and true only
        /// when the completion message is active and finished. Each call has three independent
        /// parts: the message sequence, the wave machine (skipped once done is set), and completion
        /// handling. The message sequence does not gate spawning, so wave1 is added on the very
        /// first call while the intro message is still showing.
        /// </summary>
        public override bool UpdateLevel() {
            // While the intro is not finished, only the intro is updated and the defend message is
            // left untouched.
            if (!this.intromess.isFinished()) {
                this.intromess.Update();
            } else {
                // isRun tells the first call after the intro apart from later ones. The first such
                // call activates the defend message; later calls update it until it reports
                // finished, after which it is left alone.
                if (this.defendmess.isRun()) {
                    if (!this.defendmess.isFinished())
                        this.defendmess.Update();
                } else {
                    // Activated at the same point, (50, 50), as the intro. This branch is taken
                    // only while isRun reports false.
                    this.defendmess.Activate(50.0f, 50.0f);
                }
            }
            // The wave machine. Once done is true it no longer runs for the rest of this run, so
            // no further spawns happen while the completion message plays.
            if(!done) {
                // A single local is reused for every enemy in a wave. Each new object is fully
                // configured and registered before the variable is reassigned, so reusing it loses
                // nothing.
                Enemy newenemy;
                // Every case follows the same two steps. First, if spawn is true, it creates the
                // wave's enemies and pickups and clears spawn. Then, if objmgr reports all enemies
                // dead, it moves to the next wave and sets spawn so the next call creates that
                // wave. The dead check runs on the same call as the spawn, so advancing relies on
                // objmgr not reporting the just-added enemies as dead.
                switch (this.wavestate) {
                    // Wave 1 has four Walkers at x = 120, spaced 5 apart at y = 15, 20, 25 and 30,
                    // all at EnLevel 4, and no pickups.
                    case waves.wave1:
                        // spawn gates only the creation block; the dead check further down runs on
                        // every call, whether or not this call spawned.
                        if (spawn) {
                            // Every enemy goes through the same order: create it, give it the
                            // shared attack manager, set its start position, add it to enemylist
                            // and objmgr, then set chase and EnLevel. chase and EnLevel are
                            // assigned on the same object reference that was just passed to
                            // AddEnemy.
                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 15);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            // chase is set true for every enemy and for the boss in this level.
                            // EnLevel is 4 for every enemy except the last WeeFi of each group of
                            // four, which gets 5.
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 20);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 25);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 30);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;
                            // Reapplies the 0 to 32 range after the batch is added; every wave
                            // repeats this call inside its spawn block.
                            objmgr.setZValues(zmin, zmax);
                            // Cleared last so that the block runs exactly once per wave. From the
                            // next call on, only the dead check below runs for this wave.
                            spawn = false;
                        }
                        // The advance check. The new state takes effect on the next UpdateLevel
                        // call, because break leaves the switch right after this.
                        if (objmgr.EnemiesDead()) {
                            // Moving on also sets spawn, so the next call enters wave2's spawn
                            // block.
                            this.wavestate = waves.wave2;
                            spawn = true;
                        }
                        break;
                    // Wave 2 has nine enemies: five Walkers (y = 15, 10, 20, 25, 30) and four
                    // WeeFi (y = 10, 20, 25, 30), plus three pickups. It is the first wave that
                    // adds pickups.
                    case waves.wave2:
                        if (spawn) {
                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 15);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 10);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 20);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            // Wee Fi's
                            newenemy = new WeeFi();
                            // The WeeFi group starts here. Its last member, at y = 30, gets
                            // EnLevel 5, one more than every other enemy in the wave. The same
                            // group of four with a level-5 last member recurs in waves 5, 6 and
                            // 10.
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 10);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new WeeFi();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 20);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new WeeFi();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 25);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new WeeFi();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 30);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            // The only EnLevel other than 4 in this wave.
                            newenemy.EnLevel = 5;
                            
                            // Two more Walkers after the WeeFi, filling the y = 25 and y = 30
                            // slots that the first three Walkers left open.
                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 25);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 30);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;
                            // In this wave setZValues runs before the pickups are added, whereas
                            // in wave3 it runs after them; in both cases it stays inside the spawn
                            // block.
                            objmgr.setZValues(zmin, zmax);

                            // pickups
                            pickup newpick;
                            // Pickups are registered only with objmgr; enemylist receives enemies
                            // alone.
                            newpick = new edrink();
                            // SetSimplePos takes three numbers, and every pickup in this class
                            // passes 0 as the middle one. Here the first is 10 and the third 15;
                            // the other two pickups in this wave use (10, 0, 20) and (20, 0, 25).
                            newpick.SetSimplePos(10, 0, 15);
                            objmgr.AddPickUp(newpick);

                            newpick = new sandwich();
                            newpick.SetSimplePos(10, 0, 20);
                            objmgr.AddPickUp(newpick);

                            newpick = new edrink();
                            newpick.SetSimplePos(20, 0, 25);
                            objmgr.AddPickUp(newpick);

                            // Cleared after the pickups as well, so they are created only once,
                            // together with the enemies.
                            spawn = false;
                        }
                        if (objmgr.EnemiesDead()) {
                            this.wavestate = waves.wave3;
                            spawn = true;
                        }
                        break;
                    // Wave 3 has four TankFlipFlops at y = 10, 20, 25 and 30, and four pickups: an
                    // edrink and a sandwich with first number 10, and another pair with first
                    // number 20.
                    case waves.wave3:
                        if (spawn) {
                            newenemy = new TankFlipFlop();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 10);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new TankFlipFlop();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 20);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new TankFlipFlop();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 25);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new TankFlipFlop();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 30);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            // pickups
                            pickup newpick;
                            // The same first three pickups as wave 2, plus a sandwich at (20, 0,
                            // 30).
                            newpick = new edrink();
                            newpick.SetSimplePos(10, 0, 15);
                            objmgr.AddPickUp(newpick);

                            newpick = new sandwich();
                            newpick.SetSimplePos(10, 0, 20);
                            objmgr.AddPickUp(newpick);

                            newpick = new edrink();
                            newpick.SetSimplePos(20, 0, 25);
                            objmgr.AddPickUp(newpick);

                            newpick = new sandwich();
                            newpick.SetSimplePos(20, 0, 30);
                            objmgr.AddPickUp(newpick);
                            // Here the range call comes after the last pickup.
                            objmgr.setZValues(zmin, zmax);
                            spawn = false;
                        }
                        if (objmgr.EnemiesDead()) {
                            this.wavestate = waves.wave4;
                            spawn = true;
                        }
                        break;
                    // Wave 4 has five TankFlipFlops covering y = 15, 10, 20, 25 and 30, and a
                    // single sandwich at (10, 0, 20).
                    case waves.wave4:
                        if (spawn) {
                            newenemy = new TankFlipFlop();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 15);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new TankFlipFlop();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 10);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new TankFlipFlop();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 20);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new TankFlipFlop();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 25);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new TankFlipFlop();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 30);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            // pickups

                            pickup newpick;
                            // The only pickup in this wave.
                            newpick = new sandwich();
                            newpick.SetSimplePos(10, 0, 20);
                            objmgr.AddPickUp(newpick);

                            objmgr.setZValues(zmin, zmax);
                            spawn = false;
                        }
                        if (objmgr.EnemiesDead()) {
                            this.wavestate = waves.wave5;
                            spawn = true;
                        }
                        break;
                    // Wave 5 has thirteen enemies and no pickups: five TankFlipFlops (y = 15, 10,
                    // 20, 25, 30), four Walkers (y = 15, 10, 20, 25) and four WeeFi (y = 10, 20,
                    // 25, 30, the last at EnLevel 5).
                    case waves.wave5:

                        if (spawn) {
                            newenemy = new TankFlipFlop();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 15);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new TankFlipFlop();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 10);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new TankFlipFlop();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 20);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new TankFlipFlop();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 25);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new TankFlipFlop();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 30);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            // A single Walker comes before the WeeFi group; the other three follow
                            // it.
                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 15);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            // Wee Fi's
                            newenemy = new WeeFi();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 10);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new WeeFi();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 20);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new WeeFi();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 25);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new WeeFi();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 30);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 5;

                            // The remaining Walkers, at y = 10, 20 and 25.
                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 10);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 20);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 25);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;
                            // No pickups are added in this wave, so the block ends straight after
                            // the range call.
                            objmgr.setZValues(zmin, zmax);
                            spawn = false;
                        }
                        if (objmgr.EnemiesDead()) {
                            this.wavestate = waves.wave6;
                            spawn = true;
                        }
                        break;
                    // Wave 6 has eighteen enemies: three TankFlipFlops (y = 15, 10, 30), seven
                    // Walkers and two groups of four WeeFi, plus an edrink and a sandwich. Several
                    // enemies share a start point; for example, Walkers at (120, 15), (120, 10)
                    // and (120, 20) are each added twice, so each pair begins at one spot.
                    case waves.wave6:
                        if (spawn) {
                            newenemy = new TankFlipFlop();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 15);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new TankFlipFlop();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 10);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 15);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 10);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;
                            
                            // Wee Fi's
                            newenemy = new WeeFi();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 10);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new WeeFi();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 20);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new WeeFi();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 25);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new WeeFi();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 30);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 5;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 20);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;
                            
                            // The third TankFlipFlop, at y = 30, sits between the two WeeFi
                            // groups.
                            newenemy = new TankFlipFlop();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 30);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 15);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 10);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 20);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            // Wee Fi's
                            newenemy = new WeeFi();
                            // The second WeeFi group, with the same y values as the first and the
                            // same EnLevel 5 on its last member.
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 10);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new WeeFi();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 20);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new WeeFi();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 25);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new WeeFi();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 30);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 5;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 25);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            // pickups
                            pickup newpick;
                            // Pickups: an edrink at (10, 0, 15) and a sandwich at (10, 0, 20).
                            newpick = new edrink();
                            newpick.SetSimplePos(10, 0, 15);
                            objmgr.AddPickUp(newpick);

                            newpick = new sandwich();
                            newpick.SetSimplePos(10, 0, 20);
                            objmgr.AddPickUp(newpick);

                            objmgr.setZValues(zmin, zmax);
                            spawn = false;
                        }
                        if (objmgr.EnemiesDead()) {
                            this.wavestate = waves.wave7;
                            spawn = true;
                        }
                        break;
                    // Wave 7 has ten enemies, all at EnLevel 4: three TankFlipFlops (y = 15, 10,
                    // 30) and seven Walkers (y = 15, 10 and 20 twice each, plus 25), with one
                    // sandwich. Waves 8 and 9 add the same ten enemies in the same order.
                    case waves.wave7:
                        if (spawn) {
                            newenemy = new TankFlipFlop();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 15);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new TankFlipFlop();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 10);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 15);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 10);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 20);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new TankFlipFlop();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 30);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 15);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 10);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 20);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 25);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            // pickups

                            pickup newpick;
                            // A single sandwich at (10, 0, 20), the same spot used in wave 4.
                            newpick = new sandwich();
                            newpick.SetSimplePos(10, 0, 20);
                            objmgr.AddPickUp(newpick);

                            objmgr.setZValues(zmin, zmax);
                            spawn = false;
                        }
                        if (objmgr.EnemiesDead()) {
                            this.wavestate = waves.wave8;
                            // Moves on to wave8, which repeats this wave's enemy lineup, so the
                            // same ten enemies appear again once these are dead.
                            spawn = true;

                        }
                        break;
                    // Wave 8 repeats the wave 7 enemy lineup, with a single edrink at (10, 0, 15)
                    // in place of the sandwich.
                    case waves.wave8:
                        if (spawn) {
                            newenemy = new TankFlipFlop();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 15);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new TankFlipFlop();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 10);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 15);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 10);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 20);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new TankFlipFlop();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 30);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 15);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 10);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 20);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 25);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            // pickups
                            pickup newpick;
                            // The only pickup in this wave.
                            newpick = new edrink();
                            newpick.SetSimplePos(10, 0, 15);
                            objmgr.AddPickUp(newpick);

                            objmgr.setZValues(zmin, zmax);
                            spawn = false;
                        }
                        if (objmgr.EnemiesDead()) {
                            this.wavestate = waves.wave9;
                            spawn = true;
                        }
                        break;
                    // Wave 9 repeats the wave 7 enemy lineup a third time and adds no pickups.
                    case waves.wave9:
                        if (spawn) {
                            newenemy = new TankFlipFlop();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 15);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new TankFlipFlop();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 10);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 15);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 10);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 20);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new TankFlipFlop();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 30);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 15);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 10);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 20);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 25);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            // With no pickups, the block ends with the range call and the clearing
                            // of spawn.
                            objmgr.setZValues(zmin, zmax);
                            spawn = false;
                        }
                        if (objmgr.EnemiesDead()) {
                            // Advances to the last wave.
                            this.wavestate = waves.wave10;
                            spawn = true;
                        }
                        break;
                    // Wave 10, the last, has nineteen enemies: five Walkers and five
                    // TankFlipFlops, each set at y = 15, 10, 20, 25 and 30, two groups of four
                    // WeeFi, and a Level3Boss, plus the same four pickups as wave 3. It is the
                    // only case that sets done instead of advancing.
                    case waves.wave10:
                        if (spawn) {
                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 15);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 10);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 20);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 25);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new Walker();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 30);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            // The TankFlipFlops use the same five y values, in the same order, as
                            // the Walkers just before them, so each Walker shares its start point
                            // with one TankFlipFlop.
                            newenemy = new TankFlipFlop();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 15);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new TankFlipFlop();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 10);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new TankFlipFlop();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 20);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new TankFlipFlop();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 25);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new TankFlipFlop();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 30);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            // Wee Fi's
                            newenemy = new WeeFi();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 10);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new WeeFi();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 20);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new WeeFi();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 25);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new WeeFi();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 30);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 5;

                            // Wee Fi's
                            newenemy = new WeeFi();
                            // The second WeeFi group, identical in positions and levels to the
                            // first.
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 10);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new WeeFi();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 20);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new WeeFi();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 25);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 4;

                            newenemy = new WeeFi();
                            newenemy.SetAttackMgr(attacks);
                            newenemy.SetInitialPosition(120, 30);
                            enemylist.Add(newenemy);
                            objmgr.AddEnemy(newenemy);
                            newenemy.chase = true;
                            newenemy.EnLevel = 5;

                            // The boss is held as a Level3Boss rather than an Enemy and starts
                            // farther right than the others, at (140, 24). Unlike every other
                            // enemy in this class it gets no EnLevel assignment, so it keeps
                            // whatever value it has after construction.
                            Level3Boss newboss = new Level3Boss();
                            newboss.SetAttackMgr(attacks);
                            newboss.SetInitialPosition(140, 24);
                            enemylist.Add(newboss);
                            objmgr.AddEnemy(newboss);
                            // Set after registration, as for the other enemies.
                            newboss.chase = true;

                            // pickups
                            pickup newpick;
                            // The same four pickups as wave 3: edrinks at (10, 0, 15) and (20, 0,
                            // 25), and sandwiches at (10, 0, 20) and (20, 0, 30).
                            newpick = new edrink();
                            newpick.SetSimplePos(10, 0, 15);
                            objmgr.AddPickUp(newpick);

                            newpick = new sandwich();
                            newpick.SetSimplePos(10, 0, 20);
                            objmgr.AddPickUp(newpick);

                            newpick = new edrink();
                            newpick.SetSimplePos(20, 0, 25);
                            objmgr.AddPickUp(newpick);

                            newpick = new sandwich();
                            newpick.SetSimplePos(20, 0, 30);
                            objmgr.AddPickUp(newpick);
                            objmgr.setZValues(zmin, zmax);
                            spawn = false;
                        }

                        // Once objmgr reports the enemies dead, done is set and the switch is not
                        // entered again in this run. spawn is not reset here because there is no
                        // further wave.
                        if (objmgr.EnemiesDead()) {
                            // The completion block after the switch runs on this same call, so the
                            // completion message is activated straight away.
                            done = true;
                        }
                        break;
                    // Reached only if wavestate holds a value outside the ten names. Nothing
                    // happens there and done stays false, so the level cannot finish through this
                    // branch.
                    default:
                        break;
                }
            }

            // Completion handling. On the first call with done true, the message is activated and
            // the call returns false. Later calls check isFinished before calling Update, so true
            // is returned on a call where the message is already finished, and that call does not
            // update it again.
            if (done) {
                // isActive tells the first call after done (activate) apart from later ones
                // (update or finish).
                if (this.lvlcomplete.isActive) {
                    if (this.lvlcomplete.isFinished()) {
                        // The only path in this method that returns true.
                        return true;
                    }
                    // Runs only while the message is active and not yet finished.
                    this.lvlcomplete.Update();
                } else {
                    // Activated at (55, 30), a different point from the (50, 50) used by the other
                    // two messages.
                    this.lvlcomplete.Activate(55.0f, 30.0f);
                }
            }
            // Returned on every call before completion, including the call that activates the
            // completion message.
            return false;
        }

    }
}
