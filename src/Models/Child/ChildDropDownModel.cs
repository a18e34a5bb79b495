using BelteVel.Interfaces;
namespace BelteVel.Models.Child
{
    #region Custom Type
    public class ChildDropDownModel : IUIPicker
    {
        public int Key { get; set; }
        public string Title { get; set; }

        public override string ToString()
        {
            return Title.ToString();
        }
    }
    #endregion

}
