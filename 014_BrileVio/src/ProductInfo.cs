/*
 * Plain holder for one key's product id, parent id, detach limit and seat counts.
 */
namespace BrileVio
{
    public class ProductInfo
    {
        public string KeyId { get; set; }
        public int ProductId { get; set; }
        public string ParentId { get; set; }
        public int DetachMaxDays { get; set; }
        public int MaxSeats { get; set; }
        public int FreeSeats { get; set; }
    }
}
