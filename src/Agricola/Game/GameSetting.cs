namespace Agricola.Game
{
    /// <summary>
    /// Konstnty pro nastavení hry
    /// </summary>
    static class GameSetting
    {
        public static int[] HarvestRounds = new int[] { 4, 7, 9, 11, 13, 14 };
        public static int MaxRound = 15;
    }     
}
