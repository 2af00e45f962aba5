/*
 * EF row of table TblForooshgah: ID is the key; KalaName, Mojudi and Price are strings.
 */
namespace GymSystem
{
    public class TblForooshgah
    {
        public int ID { get; set; }
        public string KalaName { get; set; }
        public string Mojudi { get; set; }
        public string Price { get; set; }
    }
}
