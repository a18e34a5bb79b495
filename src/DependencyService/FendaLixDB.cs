using BelteVel.DB;
using BelteVel.Droid.Helpers;

namespace BelteVel.DependencyService
{
    /// <summary>
    /// The one phone database, at the path the platform's file helper gives.
    /// </summary>
    public static class FendaLixDB
    {
        static FendaLixDatabase _database;
        public static FendaLixDatabase Database
        {
            get
            {
                if (_database == null)
                {
                    IFileHelper fileHelper = new FileHelper();
                    _database = new FendaLixDatabase(fileHelper.GetLocalFilePath(AppConfiguration.Current.DatabaseName));
                }
                return _database;
            }
        }
    }
}
