/// <summary>
/// Achievement kinds, numbered from zero in listed order, so ServicesCarPickup, the last, is 17.
/// </summary>
public enum EAchievement
{
    Tasks,
    Services,
    ServicesFast,
    ServicesCarTown,
    ServicesCarVan,
    ServicesCarFamily,
    ServicesCarSport,
    ServicesCarJeep,
    Cash,
    Coins,
    PlayerPoints,
    WorkshopPoints,
    Repaired,
    Replaced,
    Vulcanized,
    Diagnosed,
    PlayingTime,
    ServicesCarPickup,
}
