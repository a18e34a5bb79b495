/*
 * Holds small item types for spinners and pickers. Each ToString returns name, which is the text
 * an ArrayAdapter shows for an item.
 */
namespace BelteVel.Droid.Helpers
{
    class SpinnerHelper
    {

    }
    public class SpinnerAttribute
    {
        public string image { get; set; }
        public string name { get; set; }
        public override string ToString()
        {
            return name;
        }
    }

    public class BloodGroup
    {
        /// <summary>
        /// Only name is displayed; Id travels with the item for the caller's use.
        /// </summary>
        public int Id { get; set; }
        public string name { get; set; }
        public override string ToString()
        {
            return name;
        }
    }

    public class CrimeAttribute
    {
        public int imageId { get; set; }
        public string name { get; set; }
        public override string ToString()
        {
            return name;
        }
    }
}
