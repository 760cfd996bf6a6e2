/*
 * Paged membership list: the presenter reads the show-deleted flag, query type, query value and
 * page size, then pushes one page.
 */
using WelteLor.DTO;
using WelteLor.Common;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.Presenter.BaseInfo
{
    /// <summary>
    /// 会籍列表界面
    /// </summary>
    public interface IMembershipListView
    {
        bool ShowDel { get; } 

        string SelectedQryType { get; }
        string QryValue { get; }
        int PageSize { get; }
        IDataForPage<MembershipListDTO> Memberships { set; }
    }
}
