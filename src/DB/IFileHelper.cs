namespace BelteVel.DB
{
    /// <summary>
    /// Platform file locations.
    /// </summary>
    public interface IFileHelper
    {
        string GetLocalFilePath(string filename);
    }
}
