/*
 * Lists the computer player types. Each entry pairs an AINames value with a factory that builds
 * that player from a name and an index.
 */
using Agricola.Game;
using System;
using System.Collections.Generic;

namespace Agricola.GameAI
{
    static class AIHolder
    {
        /// <summary>
        /// Returns a new list on every call, holding four constructors. Each lambda creates a fresh
        /// AI instance every time it is invoked, so no player objects are shared.
        /// </summary>
        public static List<PlayerConstructor> GetAllAI()
        {
            var result = new List<PlayerConstructor>();
            // The constructor key is the enum member's name as a string, for example "Random" for
            // AINames.Random.
            result.Add(new PlayerConstructor(AINames.Random.ToString(), (string name, int index) =>
            {
                return new RandomAI(name, index);
            }));
            result.Add(new PlayerConstructor(AINames.MinMax.ToString(), (string name, int index) =>
            {
                return new MinMaxAI(name, index);
            }));
            result.Add(new PlayerConstructor(AINames.MonteCarlo.ToString(), (string name, int index) =>
            {
                return new MonteCarloAI(name, index);
            }));
            result.Add(new PlayerConstructor(AINames.Strategy.ToString(), (string name, int index) =>
            {
                return new StrategyAI(name, index);
            }));
            
            return result;
        }
        /// <summary>
        /// Gives the same four names in the same order as GetAllAI. Both methods must be updated
        /// together when an AI is added.
        /// </summary>
        public static IEnumerable<AINames> GetAllAINames()
        {
            return new List<AINames>() {
                AINames.Random,
                AINames.MinMax,
                AINames.MonteCarlo,
                AINames.Strategy
            };
        }
    }
}
