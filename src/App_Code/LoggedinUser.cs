/*
 * Minimal session user record whose identifier is echoed in order confirmations.
 */
namespace FT.MasterData.Dealer
{
    public class LoggedinUser
    {
        public string UserId { get; set; }
    }
}
