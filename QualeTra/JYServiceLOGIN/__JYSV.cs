namespace QualeTra.JYServiceLOGIN
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="JYServiceLOGIN.JYSVSoap")]
    public interface JYSVSoap
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/JYBbdRSNO", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="JYBbdRSNOResult")]
        string JYBbdRSNO(string str0, string str1, string str2, string str3, string str4, string str5, string str6, string str7);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/JSRCInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="JSRCInfoResult")]
        string JSRCInfo(string str0, string str1, string str2);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/JSKPInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="JSKPInfoResult")]
        string JSKPInfo(string str0, string str1, string str2, string str3);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/JGNCInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="JGNCInfoResult")]
        string JGNCInfo(string str0);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/JYHHInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="JYHHInfoResult")]
        string JYHHInfo(string str0, string str1, string str2, string str3);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetJYTime", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetJYTimeResult")]
        string GetJYTime();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/JSSIP", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="JSSIPResult")]
        string JSSIP(string str0, string str1);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/JSGIP", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="JSGIPResult")]
        string JSGIP(string str0);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class JYSVSoapClient : System.ServiceModel.ClientBase<JYSVSoap>, JYSVSoap
    {
        /// <remarks/>
        public JYSVSoapClient()
        {
        }
        
        /// <remarks/>
        public JYSVSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        /// <remarks/>
        public JYSVSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        /// <remarks/>
        public JYSVSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        /// <remarks/>
        public JYSVSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        /// <remarks/>
        public string JYBbdRSNO(string str0, string str1, string str2, string str3, string str4, string str5, string str6, string str7)
        {
            return base.Channel.JYBbdRSNO(str0, str1, str2, str3, str4, str5, str6, str7);
        }
        
        /// <remarks/>
        public string JSRCInfo(string str0, string str1, string str2)
        {
            return base.Channel.JSRCInfo(str0, str1, str2);
        }
        
        /// <remarks/>
        public string JSKPInfo(string str0, string str1, string str2, string str3)
        {
            return base.Channel.JSKPInfo(str0, str1, str2, str3);
        }
        
        /// <remarks/>
        public string JGNCInfo(string str0)
        {
            return base.Channel.JGNCInfo(str0);
        }
        
        /// <remarks/>
        public string JYHHInfo(string str0, string str1, string str2, string str3)
        {
            return base.Channel.JYHHInfo(str0, str1, str2, str3);
        }
        
        /// <remarks/>
        public string GetJYTime()
        {
            return base.Channel.GetJYTime();
        }
        
        /// <remarks/>
        public string JSSIP(string str0, string str1)
        {
            return base.Channel.JSSIP(str0, str1);
        }
        
        /// <remarks/>
        public string JSGIP(string str0)
        {
            return base.Channel.JSGIP(str0);
        }
    }

}
