/*
 * The time as the database server has it, as text, for the print slips' date line.
 */
using WelteLor.DAL;

namespace QualeTra.Base
{
    public static class ClientFuns
    {
        public static string GetDataBaseTime()
        {
            return MyPubDAL.GetSystemDate().ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
