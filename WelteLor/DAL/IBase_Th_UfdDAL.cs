/*
 * Per-UFD membership links: clears invalid data and copies chosen or all memberships into UFDs,
 * with ufds passed first.
 */
using WelteLor.Common;
using System.Collections.Generic;

namespace WelteLor.DAL
{
    public interface IBase_Th_UfdDAL : IDeleteEnable
    {
        void DeleteInvalidData();

        bool AddSomeToUFDs(List<string> ufds, List<string> thIDs);

        bool AddAllToUFDs(List<string> ufds);
    }
}
