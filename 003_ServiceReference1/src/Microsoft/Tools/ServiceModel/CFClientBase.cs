namespace Microsoft.Tools.ServiceModel {
    using System.IO;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Security;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Base of the generated SOAP clients. Each call sends one request message, whose body is the
    /// request object written by XmlSerializer, through a request channel that the binding builds,
    /// and reads the reply's body back into the response object the same way.
    /// </summary>
    public class CFClientBase<TChannel> where TChannel : class {
        
        private readonly Binding binding;
        
        private readonly EndpointAddress remoteAddress;
        
        /// <summary>
        /// Handed to the binding whenever it builds a channel; the clients add their protection
        /// requirements here.
        /// </summary>
        protected BindingParameterCollection Parameters { get; } = new BindingParameterCollection();
        
        protected CFClientBase(Binding binding, EndpointAddress remoteAddress) {
            this.binding = binding;
            this.remoteAddress = remoteAddress;
        }
        
        public class CFInvokeInfo {
            public string Action;
            public bool RequestIsWrapped;
            public string ReplyAction;
            public bool ResponseIsWrapped;
        }
        
        /// <summary>
        /// Sends the request with the call's action to the client's address and returns the reply's
        /// body. A SOAP fault throws a FaultException, a transport failure a CommunicationException.
        /// </summary>
        protected TResponse Invoke<TRequest, TResponse>(CFInvokeInfo info, TRequest request) {
            MemoryStream body = new MemoryStream();
            new XmlSerializer(typeof(TRequest)).Serialize(body, request);
            body.Position = 0;
            XmlReader bodyReader = XmlReader.Create(body);
            bodyReader.MoveToContent();
            Message requestMessage = Message.CreateMessage(binding.MessageVersion, info.Action, bodyReader);
            IChannelFactory<IRequestChannel> factory = binding.BuildChannelFactory<IRequestChannel>(Parameters);
            factory.Open();
            try {
                IRequestChannel channel = factory.CreateChannel(remoteAddress);
                channel.Open();
                Message reply = channel.Request(requestMessage);
                if (reply.IsFault) {
                    throw new FaultException(MessageFault.CreateFault(reply, int.MaxValue));
                }
                using (XmlDictionaryReader replyReader = reply.GetReaderAtBodyContents()) {
                    return (TResponse)new XmlSerializer(typeof(TResponse)).Deserialize(replyReader);
                }
            }
            finally {
                factory.Close();
            }
        }
        
        /// <summary>Whether the binding secures its messages, so that protection requirements apply.</summary>
        protected static bool IsSecureMessageBinding(Binding binding) {
            return binding.CreateBindingElements().Find<SecurityBindingElement>() != null;
        }
        
        /// <summary>Asks for the body of the action's messages ("*": of every message) to be protected or not.</summary>
        protected static void ApplyProtection(string action, ScopedMessagePartSpecification parts, bool protection) {
            MessagePartSpecification body = new MessagePartSpecification(protection);
            if (action == "*") {
                parts.AddParts(body);
            }
            else {
                parts.AddParts(body, action);
            }
        }
    }
}
