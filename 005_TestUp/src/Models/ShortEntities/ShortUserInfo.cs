namespace TestUp.Models.ShortEntities
{
    public class ShortUserInfo
    {
        public int UserId { get; set; }
        public string UserName { get; set; }
    }
}
