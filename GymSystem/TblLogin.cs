/*
 * EF row of table TblLogin (DbGymEntities2 turns off plural table names): ID is the key by
 * convention, followed by UserName, UserPass and nine bool flags.
 */
namespace GymSystem
{
    public class TblLogin
    {
        public int ID { get; set; }
        public string UserName { get; set; }
        public string UserPass { get; set; }
        public bool SabteNam { get; set; }
        public bool ModiriatAza { get; set; }
        public bool Savabeq { get; set; }
        public bool ForooshgahManage { get; set; }
        public bool Foroosh { get; set; }
        public bool komod { get; set; }
        public bool AdminManagement { get; set; }
        public bool DoBackUp { get; set; }
        public bool DoRestore { get; set; }
    }
}
