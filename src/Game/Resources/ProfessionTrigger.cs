namespace Agricola.Game.Resources
{
    /// <summary>
    /// Retoearcas para ver la cuando se actiba la capacidad de 
    /// cada professionCard que es por ejemplo ejecutar una accion
    /// </summary>
    public enum ProfessionTrigger
    {
        None,
        TakeWood,
        EndOfGame,
        ClayHouse,
        StoneHouse,
        NumberOfHouses,
        EveryTime,
        OnHarvest,
        TakeClay,
        Emedietely,
        Plowed,
        Comediants,
        Profession,
        Fences
    }
}
