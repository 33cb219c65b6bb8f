using Agricola.Game;
using System;
using System.Collections.Generic;

namespace Agricola.GameAI
{
    static class AIHolder
    {
        public static List<PlayerConstructor> GetAllAI()
        {
            var result = new List<PlayerConstructor>();
            AINames temp = AINames.Random;
            result.Add(new PlayerConstructor(temp.ToString(), (string name, int index) =>
            {
                return new RandomAI(name, index);
            }));
            temp = AINames.MinMax;
            result.Add(new PlayerConstructor(temp.ToString(), (string name, int index) =>
            {
                return new MinMaxAI(name, index);
            }));
            temp = AINames.MonteCarlo;
            result.Add(new PlayerConstructor(temp.ToString(), (string name, int index) =>
            {
                return new MonteCarloAI(name, index);
            }));
            temp = AINames.Strategy;
            result.Add(new PlayerConstructor(temp.ToString(), (string name, int index) =>
            {
                return new StrategyAI(name, index);
            }));
            
            return result;
        }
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
