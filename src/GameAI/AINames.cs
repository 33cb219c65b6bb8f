/*
 * Names four AI kinds: Random, MinMax, MonteCarlo and Strategy.
 */
namespace Agricola.GameAI
{
    public enum AINames
    {
        Random,
        MinMax,
        MonteCarlo,
        Strategy
    }
}
