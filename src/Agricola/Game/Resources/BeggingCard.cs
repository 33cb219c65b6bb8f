/*
 * Begging card; its constructor only sets the card type.
 */
namespace Agricola.Game.Resources
{
    class BeggingCard : Card
    {
        public BeggingCard() 
        {
            Type = CardType.Begging;
        }
    }
}
