namespace Hero_Namespace {
    /// <summary>
    /// Gives the hero one more life.
    /// </summary>
    class edrink : pickup {
        public edrink() : base("edrink") {
        }

        public override void Use(Hero hero) {
            base.Use(hero);
            hero.GetLives().AddLife(1);
        }
    }
}
