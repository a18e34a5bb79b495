namespace BelteVel.Enums
{
    /// <summary>
    /// User status as the server sends it in UserStatusId.
    /// </summary>
    public enum AmberUserStatusEnum
    {
        UnEstablished = 1,
        Active = 2,
        Locked = 3,
        Disabled = 4
    }
}
