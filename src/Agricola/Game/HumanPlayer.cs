using Agricola.Extensions;
using Agricola.Game.Dto;
using Agricola.Game.Resources;
using System.Collections.Generic;
using System.Threading;

namespace Agricola.Game
{
    /// <summary>
    /// Lidský hráč
    /// </summary>
    class HumanPlayer : Player
    {
        /// <summary>
        /// All flags start false, so no turn is pending until MoveFarmer publishes one.
        /// </summary>
        public HumanPlayer(string name, int index)
        {
            Name = name;
            Index = index;
            IsHuman = true;
            IsNew = false;
            MyTurn = false;
            IsMoveFarmer = false;
            IsPlayAction = false;
        }

        /// <summary>
        /// Zda je hráč na řadě
        /// </summary>
        public bool MyTurn { get; private set; }

        /// <summary>
        /// Zda má hráč novější informace o hře než předchozí
        /// </summary>
        public bool IsNew { get; private set; }

        /// <summary>
        /// Poslední informace o hře
        /// </summary>
        private RoundRecord NewestRoundRecord { get; set; }

        /// <summary>
        /// Probíhá akce pohybu farmáře 
        /// </summary>
        public bool IsMoveFarmer { get; private set; }

        /// <summary>
        /// Probíhá akce hraní karty
        /// </summary>
        public bool IsPlayAction { get; private set; }  

        /// <summary>
        /// Odpověď na pohyb farmáře
        /// </summary>
        private CardRecord FarmerResponse { get; set; }

        /// <summary>
        /// Odpověď na hraní karty
        /// </summary>
        private List<Action> Actions { get; set; }

        /// <summary>
        /// Semaphor pro synchronizaci vstupu- od hráče
        /// </summary>
        private Semaphore Semaphore = new Semaphore(0, 2);

        /// <summary>
        /// Runs on the game thread and blocks it until the other side answers through
        /// SetFarmerResponse. The semaphore starts at 0, so every wait needs exactly one matching
        /// Release. Its maximum is 2, so a third Release with no wait in between throws.
        /// </summary>
        public override CardRecord MoveFarmer(GameRecord record)
        {
            lock (this)
            {
                NewestRoundRecord = record.GetRound(record.MaxRound);
                IsNew = true;
                MyTurn = true;
                IsMoveFarmer = true;
            }

            // The wait happens outside the lock so that SetFarmerResponse can take the lock and
            // release. Waiting inside the lock would deadlock.
            Semaphore.WaitOne();

            CardRecord res;

            lock (this)
            {
                // The response is cleared after reading so that a later turn cannot pick up this
                // one.
                res = FarmerResponse;
                FarmerResponse = null;
                IsMoveFarmer = false;
            }

            return res;
        }

        /// <summary>
        /// Waits the same way for SetActionResponse. IsNew and MyTurn stay set from MoveFarmer
        /// until the actions arrive, because a turn spans both calls.
        /// </summary>
        public override List<Action> PlayAction(Card card)
        {
            lock (this)
            {
                IsPlayAction = true;
            }

            Semaphore.WaitOne();

            List<Action> res;

            lock (this)
            {
                res = Actions;
                Actions = null;
                IsNew = false;
                MyTurn = false;
                IsPlayAction = false;
            }

            return res;
        }

        /// <summary>
        /// Získání posledních informací o hře
        /// </summary>
        /// <returns></returns>
        public Option<RoundRecord> GetNewestRound()
        {
            // Each published round is handed out only once, and later calls return empty until
            // MoveFarmer publishes again.
            Option<RoundRecord> record = Option<RoundRecord>.Empty();

            lock (this)
            {
                if (IsNew)
                {
                    IsNew = false;
                    record = NewestRoundRecord.ToOption();
                }
            }


            return record;
        }

        /// <summary>
        /// Nastavení odpovědi na akci Pohyb farmáře
        /// </summary>
        /// <param name="record">Odpovědní record</param>
        public void SetFarmerResponse(CardRecord record)
        {
            lock (this)
            {
                // The response is stored before Release, so the waiting thread reads it after it
                // wakes.
                FarmerResponse = record;

                Semaphore.Release();
            }
        }

        /// <summary>
        /// Nastavení odpovědi na akci Hraní karty
        /// </summary>
        /// <param name="actions">Odpověď- akce v pořadí  odehrání</param>
        public void SetActionResponse(List<Action> actions)
        {
            lock (this)
            {
                Actions = actions;

                Semaphore.Release();
            }
        }
    }
}
