namespace BelteVel.Models.Enums
{
    public enum AccountStatus
    {
        NONE = 0,
        ACTIVE = 1,
        PENDING = 2,
        TEMPORARYLOCK = 3,
        SUSPEND = 4
    }
}
