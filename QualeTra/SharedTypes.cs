namespace QualeTra
{
	public interface IMainForm
	{
		bool IsShift
		{
			get;
		}
		void AddTabPage(WelteLor.Common.ReportTypeEnum emReportType);
		System.Windows.Forms.DialogResult ShowDialog(System.Windows.Forms.IWin32Window owner);
	}
}
namespace QualeTra.Forms
{
	public enum SignTypeEnum
	{
		CASHIER,
		ADDMONEY,
		COMMON,
		NONE,
	}
}
namespace QualeTra.Forms
{
	public enum MoneyUsedTypeEnum
	{
		Register,
		AddMoney,
		BuyPackage,
		None,
		Donate,
	}
}
namespace QualeTra.Forms
{
	public enum SendMsgTypeEnum
	{
		AllMembership,
		AllWalkIn,
		Expire,
		ConsumeItem,
		Balance,
		CardType,
		Register,
		None,
		// SendMsgForm's plain message and SendMsgSetForm's filter kinds.
		Normal,
		AccessRcord,
		OutDated,
		EndCount,
		EndMinMoney,
	}
}
namespace QualeTra.Forms
{
	public enum PictureTypeEnum
	{
		Register,
		OtherInfo,
	}
}
namespace QualeTra.Forms
{
	public enum ImportTypeEnum
	{
		SRV,
		PRO,
		CARD,
		COUNT,
		MEMBERSHIP,
		NONE,
	}
}
namespace QualeTra.JYServiceZFB
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.ServiceContractAttribute(ConfigurationName = "JYServiceZFB.JZFBServiceSoap")]
	public interface JZFBServiceSoap
	{
		[System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/JYPays", ReplyAction = "*")]
		QualeTra.JYServiceZFB.JYPaysResponse JYPays(QualeTra.JYServiceZFB.JYPaysRequest request);
	}
}
namespace QualeTra.JYServiceWX
{
	[System.ServiceModel.ServiceContractAttribute(ConfigurationName = "JYServiceWX.getmembersSoap")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public interface getmembersSoap
	{
		[System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/DownLists", ReplyAction = "*")]
		QualeTra.JYServiceWX.DownListsResponse DownLists(QualeTra.JYServiceWX.DownListsRequest request);
		[System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/DownYYs", ReplyAction = "*")]
		QualeTra.JYServiceWX.DownYYsResponse DownYYs(QualeTra.JYServiceWX.DownYYsRequest request);
		[System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/CkDJQ", ReplyAction = "*")]
		QualeTra.JYServiceWX.CkDJQResponse CkDJQ(QualeTra.JYServiceWX.CkDJQRequest request);
		[System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/SYDJQ", ReplyAction = "*")]
		QualeTra.JYServiceWX.SYDJQResponse SYDJQ(QualeTra.JYServiceWX.SYDJQRequest request);
	}
}
namespace WelteLor.BLL.BaseInfo
{
	public interface IProductItemSetBLL
	{
		System.Collections.Generic.IList<WelteLor.DTO.ILookupDTO> GetDws();
		System.Collections.Generic.IList<WelteLor.DTO.ILookupDTO> GetLBs();
		string GetAutoCode();
		WelteLor.DTO.BaseInfo.ProductItemDTO GetProInfo(string id);
		System.Tuple<bool, string> Add(WelteLor.DTO.BaseInfo.ProductItemDTO dto);
		System.Tuple<bool, string> Update(WelteLor.DTO.BaseInfo.ProductItemDTO dto);
	}
}
namespace WelteLor.BLL.BaseInfo
{
	public interface IMembershipSetBLL
	{
		System.Tuple<bool, string> Add(WelteLor.DTO.BaseInfo.MembershipSetDTO dto);
		System.Tuple<bool, string> Update(WelteLor.DTO.BaseInfo.MembershipSetDTO dto);
		WelteLor.DTO.BaseInfo.MembershipSetDTO GetMembershipInfo(string id);
	}
}
namespace WelteLor.BLL.BaseInfo
{
	public interface IMembershipListBLL
	{
		WelteLor.Common.IDataForPage<WelteLor.DTO.BaseInfo.MembershipListDTO> GetList(int pageNum, int pageSize, bool isShowDel, string qryType, string qryValue);
		bool Delete(string id);
		bool UnDelete(string id);
	}
}
namespace WelteLor.BLL.BaseInfo
{
	public interface IDonateSetBLL
	{
		WelteLor.DTO.BaseInfo.DonateSetDTO GetDonateInfo(string id);
		System.Tuple<bool, string> Add(WelteLor.DTO.BaseInfo.DonateSetDTO dto);
		System.Tuple<bool, string> Update(WelteLor.DTO.BaseInfo.DonateSetDTO dto);
	}
}
namespace WelteLor.BLL.BaseInfo
{
	public interface IDonateListBLL
	{
		System.Collections.Generic.List<WelteLor.DTO.BaseInfo.DonateListDTO> GetDonates(string cardID);
		bool Delete(System.Collections.Generic.List<string> ids);
	}
}
namespace WelteLor.BLL.BaseInfo
{
	public interface IDiscountSetBLL
	{
		System.Collections.Generic.IList<WelteLor.DTO.ILookupDTO> GetCards();
		System.Tuple<bool, string> Add(WelteLor.DTO.BaseInfo.DiscountSetDTO dto);
		System.Tuple<bool, string> Update(WelteLor.DTO.BaseInfo.DiscountSetDTO dto);
		WelteLor.DTO.BaseInfo.DiscountSetDTO GetDiscountInfo(string discountID);
		System.Collections.Generic.IList<WelteLor.DTO.ILookupDTO> GetItems();
	}
}
namespace WelteLor.BLL.BaseInfo
{
	public interface IDiscountListBLL
	{
		System.Collections.Generic.List<WelteLor.DTO.BaseInfo.DiscountListDTO> GetDiscounts(string itemID, string itemType);
		bool Delete(System.Collections.Generic.List<string> IDs);
	}
}
namespace WelteLor.BLL.BaseInfo
{
	public interface IDictionarySetBLL
	{
		System.Collections.Generic.IList<WelteLor.DTO.ILookupDTO> GetDicTypes();
		WelteLor.DTO.BaseInfo.DictionarySetDTO GetInfo(string dicTypeID, string id);
		System.Tuple<bool, string> Add(WelteLor.DTO.BaseInfo.DictionarySetDTO dto);
		System.Tuple<bool, string> Update(WelteLor.DTO.BaseInfo.DictionarySetDTO dto);
	}
}
namespace WelteLor.BLL.BaseInfo
{
	public interface IDictionaryListBLL
	{
		System.Collections.Generic.List<WelteLor.DTO.BaseInfo.DictionaryListDTO> GetDicts(string typeID, bool showDel);
		bool Delete(string typeid, string id);
		bool UnDelete(string typeid, string id);
		System.Collections.Generic.IList<WelteLor.DTO.ILookupDTO> GetDictTypes();
	}
}
namespace WelteLor.BLL.BaseInfo
{
	public interface IIncomeAndExpenseItemSetBLL
	{
		WelteLor.DTO.BaseInfo.IncomeAndExpenseItemSetDTO GetInfo(string id);
		System.Tuple<bool, string> Add(WelteLor.DTO.BaseInfo.IncomeAndExpenseItemSetDTO dto);
		System.Tuple<bool, string> Update(WelteLor.DTO.BaseInfo.IncomeAndExpenseItemSetDTO dto);
	}
}
namespace WelteLor.BLL.BaseInfo
{
	public interface IIncomeAndExpenseItemListBLL
	{
		bool IsDel(System.Collections.Generic.List<string> ids, bool isDel);
		System.Collections.Generic.List<WelteLor.DTO.BaseInfo.IncomeAndExpenseItemListDTO> GetList(bool isShowDel);
	}
}
namespace WelteLor.BLL.BaseInfo
{
	public interface ICountSetBLL
	{
		WelteLor.DTO.BaseInfo.CountSetDTO GetCountInfo(string id);
		System.Tuple<bool, string> Add(WelteLor.DTO.BaseInfo.CountSetDTO dto);
		bool Update(WelteLor.DTO.BaseInfo.CountSetDTO dto);
		bool IsNotRepeat(string srvID, string cardTypeID);
		System.Collections.Generic.IList<WelteLor.DTO.ILookupDTO> GetSrvItems();
	}
}
namespace WelteLor.BLL.BaseInfo
{
	public interface ICountListBLL
	{
		bool Delete(System.Collections.Generic.List<string> ids);
		System.Collections.Generic.List<WelteLor.DTO.BaseInfo.CountListDTO> GetCountList(string cardTypeID);
	}
}
namespace WelteLor.BLL.BaseInfo
{
	public interface ICardTypeSetBLL
	{
		System.Collections.Generic.IList<WelteLor.DTO.ILookupDTO> GetCardLBs();
		System.Tuple<bool, string> Add(WelteLor.DTO.BaseInfo.CardTypeSetDTO dto);
		System.Tuple<bool, string> Update(WelteLor.DTO.BaseInfo.CardTypeSetDTO dto);
		WelteLor.DTO.BaseInfo.CardTypeSetDTO GetCardInfo(string id);
	}
}
namespace WelteLor.BLL.BaseInfo
{
	public interface ICardTypeListBLL
	{
		System.Collections.Generic.IList<WelteLor.DTO.ILookupDTO> GetCardLBs();
		System.Collections.Generic.IList<WelteLor.DTO.ILookupDTO> GetQryTypes();
		WelteLor.Common.IDataForPage<WelteLor.DTO.BaseInfo.CardTypeListDTO> GetCards(string qryType, string qryValue, int pageNum, int pageSize, bool showDel);
		System.Tuple<int, System.Data.DataTable> GetCardsForExcel(string qryType, string qryValue, int pageSize);
		bool Delete(string id);
		bool UnDelete(string id);
	}
}
namespace QualeTra.Base
{
	public interface IStartupPath
	{
		string StartPath();
	}
	public interface IPowerCheck
	{
		bool PowerCheck();
	}
	public enum PrintersTypeEnum
	{
		SaveMoney,
		Cashier,
		Repayment,
		Package,
		Common,
		Statement,
		None,
	}
	enum PlayState
	{
		Init,
		Stopped,
		Paused,
		Running,
	}
}
