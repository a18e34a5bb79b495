namespace BelteVel.DependencyService.Signatures
{
    /// <summary>
    /// Key-value storage that survives restarts.
    /// </summary>
    public interface IPersistentStorage
    {
        string GetFromLocalStorage(string key);
        T GetFromLocalStorage<T>(string key);
        void SaveToLocalStorage(string key, string value);
        void SaveToLocalStorage<T>(string key, T value);
    }
}
