namespace Hero_Namespace {
    /// <summary>
    /// Brings the hero back to full health.
    /// </summary>
    class sandwich : pickup {
        public sandwich() : base("sandwich") {
        }

        public override void Use(Hero hero) {
            base.Use(hero);
            hero.ResetHealth();
        }
    }
}
