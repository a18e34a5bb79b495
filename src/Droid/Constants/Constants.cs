namespace BelteVel.Droid.Constants
{
    /// <summary>
    /// The home screen's tabs; None means "the tab that is current".
    /// </summary>
    public enum HomeTabs
    {
        None = 0,
        Home = 1,
        ViewIds = 2,
        CreateId = 3,
        Maps = 4,
        MyProfile = 5
    }

    /// <summary>
    /// Request codes of permission requests and activities started for a result.
    /// </summary>
    public enum RequestCodes
    {
        CAPTURE_IMAGE = 1,
        CONTACT = 2,
        LOCATION = 3,
        PERMISSION_EXTERNAL_STORAGE = 4
    }

    public enum enSort
    {
        Firstname = 0,
        Lastname = 1
    }

    public enum enSortOrder
    {
        FirstnameAscending,
        FirstnameDescending,
        LastnameAscending,
        LastnameDescending
    }

    public enum SortOrderType
    {
        Ascending,
        Descending
    }
}

namespace BelteVel.Droid
{
    public enum DefaultReferenceCode
    {
        SMSSendKey = 101
    }
}
