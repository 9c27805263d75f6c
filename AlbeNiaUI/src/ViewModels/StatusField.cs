/*
 * Plain data holder for a status code, its text and two option flags.
 */
namespace AlbeNia.UI.ViewModels
{
    public class StatusField
    {
        public int Code { get; set; }

        public string Description { get; set; }

        public bool AllowComments { get; set; }

        public bool HasFollowUpDate { get; set; }
    }
}
