namespace Hero_Namespace {
    /// <summary>
    /// Lands each blow at once: the hero's on every live enemy within his reach, an enemy's on the
    /// hero when he is within its reach.
    /// </summary>
    class AttackManager {
        private GameObjManager mObjMgr;

        public AttackManager(GameObjManager objmgr) {
            mObjMgr = objmgr;
        }

        public void AddAttack(Character attacker, float damage) {
            Hero hero = mObjMgr.getHero();
            if (attacker == hero) {
                foreach (Enemy e in mObjMgr.getEnemies()) {
                    if (!e.IsDead() && hero.InReach(e, e.Z))
                        e.TakeDamage(damage);
                }
            }
            else if (attacker.InReach(hero, hero.Z))
                hero.TakeDamage(damage);
        }
    }
}
