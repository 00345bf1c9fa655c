namespace PelneLio.Models
{
    /// <summary>Paginação de Characters.</summary>
    public class Pager
    {
        public int Pages;
    }
}
