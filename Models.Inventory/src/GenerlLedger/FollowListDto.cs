/*
 * Holds a follow list's code, two names, a PostToNextYear flag and audit data; its code is a plain
 * int, not nullable.
 */
namespace Models.Inventory.GenerlLedger
{
    public class FollowListDto  
    {
        public int FollowListCode { get; set; }

        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public bool PostToNextYear { get; set; }
        public CreateModifyDto Audit { get; set; }
    }
}
