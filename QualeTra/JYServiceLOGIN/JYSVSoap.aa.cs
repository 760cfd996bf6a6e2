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
