namespace BelteVel.Interfaces
{
    /// <summary>
    /// An entry of a pick-list shown in a picker.
    /// </summary>
    public interface IUIPicker
    {
    }
}
