/*
 * Profession card that carries a plain player limit beside its type.
 */
namespace Agricola.Game.Resources
{
    class ProfessionCard : Card
    {
        public ProfessionCard() 
        {
            Type = CardType.Profession;
        }
        public int PlayerLimit { get; set; }
    }
}
