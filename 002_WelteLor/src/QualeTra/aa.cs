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
namespace QualeTra.JYServiceLOGIN
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.ServiceContractAttribute(Namespace = "WJYSMS", ConfigurationName = "JYServiceLOGIN.JYSVSoap")]
	public interface JYSVSoap
	{
		[System.ServiceModel.OperationContractAttribute(Action = "WJYSMS/JYBbdRSNO", ReplyAction = "*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
		string JYBbdRSNO(string str0, string str1, string str2, string str3, string str4, string str5, string str6, string str7);
		[System.ServiceModel.OperationContractAttribute(Action = "WJYSMS/JSRCInfo", ReplyAction = "*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
		string JSRCInfo(string str0, string str1, string str2);
		[System.ServiceModel.OperationContractAttribute(Action = "WJYSMS/JSKPInfo", ReplyAction = "*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
		string JSKPInfo(string str0, string str1, string str2, string str3);
		[System.ServiceModel.OperationContractAttribute(Action = "WJYSMS/JGNCInfo", ReplyAction = "*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
		string JGNCInfo(string str0);
		[System.ServiceModel.OperationContractAttribute(Action = "WJYSMS/JYHHInfo", ReplyAction = "*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
		string JYHHInfo(string str0, string str1, string str2, string str3);
		[System.ServiceModel.OperationContractAttribute(Action = "WJYSMS/GetJYTime", ReplyAction = "*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
		string GetJYTime();
		[System.ServiceModel.OperationContractAttribute(Action = "WJYSMS/JSSIP", ReplyAction = "*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
		string JSSIP(string str0, string str1);
		[System.ServiceModel.OperationContractAttribute(Action = "WJYSMS/JSGIP", ReplyAction = "*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
		string JSGIP(string str0);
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
internal class AssemblyBootstrap:System.Object
{
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]static AssemblyBootstrap() {Protection.Runtime.RuntimeInitializer.Initialize();RegisterResolver();}
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void RegisterResolver() {Protection.Resources.EmbeddedResourceResolver.Register();}
}
namespace Protection.Startup
{
	internal partial class Bootstrap:System.Object
	{
		private static bool initialized;
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void Touch() {}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public Bootstrap() {InitializeInstance(this);}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]static Bootstrap() {Protection.Runtime.RuntimeInitializer.Initialize();RegisterResolver();}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void RegisterResolver() {Protection.Resources.EmbeddedResourceResolver.Register();}
	}
}
namespace Protection.Metadata
{
	internal partial class TokenResolver:System.Object
	{
		internal static System.ModuleHandle moduleHandle;
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static System.RuntimeTypeHandle GetTypeHandle(int token) {return moduleHandle.GetRuntimeTypeHandleFromMetadataToken(token);}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static System.RuntimeFieldHandle GetFieldHandle(int token) {return moduleHandle.GetRuntimeFieldHandleFromMetadataToken(token);}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public TokenResolver() {InitializeInstance(this);}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]static TokenResolver() {RegisterResolver();moduleHandle = GetModuleHandle(((object[])GetModules(GetTypeFromHandle(typeof(TokenResolver).TypeHandle).Assembly))[0]);}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static bool ReturnTrue() {return true;}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static bool ReturnFalse() {return false;}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void RegisterResolver() {Protection.Resources.EmbeddedResourceResolver.Register();}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static System.Type GetTypeFromHandle(System.RuntimeTypeHandle a) { return System.Type.GetTypeFromHandle(a);}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object GetModules(object a) { return ((System.Reflection.Assembly)a).GetModules();}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static System.ModuleHandle GetModuleHandle(object a) { return ((System.Reflection.Module)a).ModuleHandle;}
	}
}
namespace Protection.Resources
{
	internal partial class EmbeddedResourceResolver:System.Object
	{
		private static object resourceNames;
		private static object resourceAssembly;
		private static bool loaded;
		private static bool registered;
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static string[] GetManifestResourceNames(object a) {if((System.Reflection.Assembly)a == System.Type.GetTypeFromHandle(Protection.Metadata.TokenResolver.GetTypeHandle(33556042)).Assembly) {if(!loaded) {LoadResources();}System.Collections.Generic.List<string> b = new System.Collections.Generic.List<string>();b.AddRange((System.Collections.Generic.IEnumerable<string>)((System.Reflection.Assembly)a).GetManifestResourceNames());b.AddRange((System.Collections.Generic.IEnumerable<string>)((System.Reflection.Assembly)resourceAssembly).GetManifestResourceNames());return b.ToArray();} return ((System.Reflection.Assembly)a).GetManifestResourceNames();}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static System.Reflection.Assembly OnResourceResolve(object a, object b) {if(!loaded) {LoadResources();}string e = ((System.ResolveEventArgs)b).Name;for(int g = 0;(g < ((System.Array)resourceNames).Length);g++) {if(((string)((object[])resourceNames)[g] == e)) {return (System.Reflection.Assembly)resourceAssembly;}}return null;}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public EmbeddedResourceResolver() { System.AppDomain.CurrentDomain.ResourceResolve += new System.ResolveEventHandler(OnResourceResolve); }
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void Register() { if(!registered) { registered = true; new EmbeddedResourceResolver();} }
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]static EmbeddedResourceResolver() {resourceNames = new string[0];resourceAssembly = null;loaded = false;registered = false;}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static System.Type GetTypeFromHandle(System.RuntimeTypeHandle a) { return System.Type.GetTypeFromHandle(a);}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object GetResourceStream(object a, object b) { return ((System.Reflection.Assembly)a).GetManifestResourceStream((string)b);}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object GetBaseStream(object a) { return ((System.IO.BinaryReader)a).BaseStream;}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetPosition(object a, long b) {((System.IO.Stream)a).Position = b;return;}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static long GetLength(object a) { return ((System.IO.Stream)a).Length;}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object ReadBytes(object a, int b) { return ((System.IO.BinaryReader)a).ReadBytes(b);}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object DecodeData(object a) { return EmbeddedResourceResolver.Decoder.Decode(a);}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object LoadAssembly(object a) { return System.Reflection.Assembly.Load((byte[])a);}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object GetResourceNames(object a) { return ((System.Reflection.Assembly)a).GetManifestResourceNames();}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static bool ReturnTrue() {return true;}
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static bool ReturnFalse() {return false;}
		internal class Decoder:System.Object
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static unsafe uint ComputeHash(void* a, uint b) {return 0;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static unsafe void WriteValue(uint a, void* b, uint e) {return;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static unsafe bool CompareMemory(void* a, void* b, uint e) {return true;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static unsafe bool CompareBuffer(void* a, object b) { return true;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static unsafe void FillMemory(void* a, byte b, uint e) {return;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static unsafe void CopyMemory(void* a, void* b, uint e) {return;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static unsafe void CopyToBuffer(void* a, object b) {return;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static unsafe void TransformBytes(byte* a, byte* b, uint e) {return;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static uint DecodeBlock(object a, uint b, Protection.Resources.EmbeddedResourceResolver.DecoderState e) {return 0;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static uint ReadHeader(object a) { return 0;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static uint ReadUInt32(object a, uint b) {return 0;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static uint CopyBlock(object a, uint b, object e, uint g) {return 0;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static uint ReadBlock(object a, uint b, object e) {return 0;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static byte[] DecodeCore(object a) {return null;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static byte[] Decompress(object a) {return null;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static byte[] Decrypt(object a) {return null;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static byte[] Unpack(object a) {return null;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static byte[] Decode(object a) {return null;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static byte[] DecodeRange(object a, uint b, uint e) {return null;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static byte[] DecodeFrom(object a, uint b) {return null;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public Decoder() {}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object CreateState() { return null;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object Combine(object a, object b) { return null;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static uint DecodeBlockCore(object a, uint b, Protection.Resources.EmbeddedResourceResolver.DecoderState e) {return 0;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static uint GetSize(object a) { return 0;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void InitializeArray(object a, System.RuntimeFieldHandle b) {return;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object OpenFile(object a, System.IO.FileMode b, System.IO.FileAccess e, System.IO.FileShare g) { return null;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static long GetStreamLength(object a) { return 0;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static int ReadStream(object a, object b, int e, int g) { return 0;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void CloseStream(object a) {return;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object GetLocation(object a) { return null;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object GetFullPath(object a) { return null;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object GetDirectory(object a) { return null;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static uint ToUInt32(int a) { return 0;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object Slice(object a, uint b, uint e) { return null;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object SliceFrom(object a, uint b) { return null;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static uint CopyBlockCore(object a, uint b, object e, uint g) {return 0;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static uint ReadUInt32Core(object a, uint b) {return 0;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static uint ReadBlockCore(object a, uint b, object e) {return 0;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void Reset() {return;}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void Release(object a) {return;}
			static Decoder() {Protection.Runtime.RuntimeInitializer.Initialize();}
		}
	}
}
