/*
 * Branch and system-setting persistence. It provides UFD lookups, branch list, load, add and
 * update, and main window data for both single and foreground use.
 */
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.DTO.Branch;
using WelteLor.DTO.Main;
using System;
using System.Collections.Generic;
using System.Data;

namespace WelteLor.DAL
{
    public interface IBase_RegDAL : ILogicDelEnable, INameRepeatCheckEnable, ITransEnable,IDALOpenConn
    {
        //获取UFD列表
        IList<ILookupDTO> GetUFDLookups();

        //门店列表
        List<BranchListDTO> GetBranchList(bool showDel);

        //门店信息
        BranchSetDTO GetBranchInfo(string id);

        //门店名称、联系人、电话与通店设置
        void GetBranchDetail(BranchSetDTO dto);

        //保存门店名称、联系人、电话与通店设置(门店不存在时建立)
        bool SaveBranchDetail(BranchSetDTO dto);

        //门店名称不重复
        bool BranchNameIsNotRepeat(string name, string ufd);

        //增加
        bool Add(BranchSetDTO dto);

        //修改
        bool Update(BranchSetDTO dto);

        //清理
        void DbClear(string type, string ufd, IDbTransaction trans = null);

        //单机信息
        MainSingleDTO GetInfoSingle();

        //获取前台信息
        MainForegroudDTO GetInfoForeground();

        //根据字段名称获取相应字段值
        Object GetSystemSet(string columnName, string ufd = "");

        //根据字段名数组获取多值
        DataRow GetSystemSets(List<string> columns, string ufd = "" ,IDbConnection conn = null);

        //今天的下一个单据序号（单号为 yyMMdd + 四位序号）
        string GetDocMaxNum();
    }
}
