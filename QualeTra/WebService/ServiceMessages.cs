// Message contracts of the payment and WeChat member services (SharedTypes.cs's JZFBServiceSoap and getmembersSoap).
// Nothing in the program calls these services; the messages carry no members of their own here.
namespace QualeTra.JYServiceZFB
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class JYPaysRequest { }
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class JYPaysResponse { }
}
namespace QualeTra.JYServiceWX
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class DownListsRequest { }
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class DownListsResponse { }
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class DownYYsRequest { }
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class DownYYsResponse { }
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class CkDJQRequest { }
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class CkDJQResponse { }
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class SYDJQRequest { }
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class SYDJQResponse { }
}
