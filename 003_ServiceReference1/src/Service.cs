[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute]
public class Service1Client : Microsoft.Tools.ServiceModel.CFClientBase<IService1>, IService1 {
    
    public Service1Client() : 
            this(CreateDefaultBinding(), EndpointAddress) {
    }
    
    public Service1Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
        this.addProtectionRequirements(binding);
    }

    private MojaUsluga.ServiceReference1.GetDataResponse GetData(MojaUsluga.ServiceReference1.GetDataRequest request) {
        Microsoft.Tools.ServiceModel.CFClientBase<IService1>.CFInvokeInfo invokeInfo0 = new Microsoft.Tools.ServiceModel.CFClientBase<IService1>.CFInvokeInfo();
        invokeInfo0.Action = "http://tempuri.org/IService1/GetData";
        invokeInfo0.RequestIsWrapped = true;
        invokeInfo0.ReplyAction = "http://tempuri.org/IService1/GetDataResponse";
        invokeInfo0.ResponseIsWrapped = true;
        return base.Invoke<MojaUsluga.ServiceReference1.GetDataRequest, MojaUsluga.ServiceReference1.GetDataResponse>(invokeInfo0, request);
    }
    
    public string GetData(int value) {
        MojaUsluga.ServiceReference1.GetDataRequest inValue = new MojaUsluga.ServiceReference1.GetDataRequest(value);
        MojaUsluga.ServiceReference1.GetDataResponse retVal = this.GetData(inValue);
        return retVal.GetDataResult;
    }

    private MojaUsluga.ServiceReference1.GetDataUsingDataContractResponse GetDataUsingDataContract(MojaUsluga.ServiceReference1.GetDataUsingDataContractRequest request) {
        Microsoft.Tools.ServiceModel.CFClientBase<IService1>.CFInvokeInfo invokeInfo0 = new Microsoft.Tools.ServiceModel.CFClientBase<IService1>.CFInvokeInfo();
        invokeInfo0.Action = "http://tempuri.org/IService1/GetDataUsingDataContract";
        invokeInfo0.RequestIsWrapped = true;
        invokeInfo0.ReplyAction = "http://tempuri.org/IService1/GetDataUsingDataContractResponse";
        invokeInfo0.ResponseIsWrapped = true;
        return base.Invoke<MojaUsluga.ServiceReference1.GetDataUsingDataContractRequest, MojaUsluga.ServiceReference1.GetDataUsingDataContractResponse>(invokeInfo0, request);
    }

    public MojaUsluga.ServiceReference1.CompositeType GetDataUsingDataContract(MojaUsluga.ServiceReference1.CompositeType composite) {
        MojaUsluga.ServiceReference1.GetDataUsingDataContractRequest inValue = new MojaUsluga.ServiceReference1.GetDataUsingDataContractRequest(composite);
        MojaUsluga.ServiceReference1.GetDataUsingDataContractResponse retVal = this.GetDataUsingDataContract(inValue);
        return retVal.GetDataUsingDataContractResult;
    }
    
    /// <summary>
    /// Create a default binding that works with this service.
    /// </summary>
    public static System.ServiceModel.Channels.Binding CreateDefaultBinding() {
        global::System.ServiceModel.Channels.CustomBinding binding = new global::System.ServiceModel.Channels.CustomBinding();
        binding.Elements.Add(new global::System.ServiceModel.Channels.TextMessageEncodingBindingElement(global::System.ServiceModel.Channels.MessageVersion.Soap11, global::System.Text.Encoding.UTF8));
        binding.Elements.Add(new global::System.ServiceModel.Channels.HttpTransportBindingElement());
        return binding;
    }

    /// <summary>
    /// Apply Message Protection Requirements.
    /// </summary>
    private void addProtectionRequirements(System.ServiceModel.Channels.Binding binding) {
        if (IsSecureMessageBinding(binding)) {
            global::System.ServiceModel.Security.ChannelProtectionRequirements protection = new global::System.ServiceModel.Security.ChannelProtectionRequirements();
            ApplyProtection("http://tempuri.org/IService1/GetData", protection.IncomingSignatureParts, true);
            ApplyProtection("http://tempuri.org/IService1/GetData", protection.IncomingEncryptionParts, true);
            ApplyProtection("http://tempuri.org/IService1/GetDataUsingDataContract", protection.IncomingSignatureParts, true);
            ApplyProtection("http://tempuri.org/IService1/GetDataUsingDataContract", protection.IncomingEncryptionParts, true);
            if ((binding.MessageVersion.Addressing == global::System.ServiceModel.Channels.AddressingVersion.None)) {
                ApplyProtection("*", protection.OutgoingSignatureParts, true);
                ApplyProtection("*", protection.OutgoingEncryptionParts, true);
            }
            else {
                ApplyProtection("http://tempuri.org/IService1/GetDataResponse", protection.OutgoingSignatureParts, true);
                ApplyProtection("http://tempuri.org/IService1/GetDataResponse", protection.OutgoingEncryptionParts, true);
                ApplyProtection("http://tempuri.org/IService1/GetDataUsingDataContractResponse", protection.OutgoingSignatureParts, true);
                ApplyProtection("http://tempuri.org/IService1/GetDataUsingDataContractResponse", protection.OutgoingEncryptionParts, true);
            }
            this.Parameters.Add(protection);
        }
    }

    public static System.ServiceModel.EndpointAddress EndpointAddress = new System.ServiceModel.EndpointAddress("http://localhost:49575/Service1.svc");
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public interface IService1 {
    string GetData(int value);
    MojaUsluga.ServiceReference1.CompositeType GetDataUsingDataContract(MojaUsluga.ServiceReference1.CompositeType composite);
}
