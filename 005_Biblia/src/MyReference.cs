[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Xml.Serialization.XmlRootAttribute(ElementName="ListBooks", Namespace="http://www.bible-service.example/")]
public class ListBooksRequest {
    
    public ListBooksRequest() {
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Xml.Serialization.XmlRootAttribute(ElementName="ListBooksResponse", Namespace="http://www.bible-service.example/")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class ListBooksResponse {
    
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bible-service.example/", Order=0)]
    public System.Data.DataSet ListBooksResult;
    
    public ListBooksResponse() {
    }
    
    public ListBooksResponse(System.Data.DataSet ListBooksResult) {
        this.ListBooksResult = ListBooksResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Xml.Serialization.XmlRootAttribute(ElementName="GetContentByChapterVerse", Namespace="http://www.bible-service.example/")]
public class GetContentByChapterVerseRequest {
    
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bible-service.example/", Order=0)]
    public int chapter;
    
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bible-service.example/", Order=1)]
    public int verse;
    
    public GetContentByChapterVerseRequest() {
    }
    
    public GetContentByChapterVerseRequest(int chapter, int verse) {
        this.chapter = chapter;
        this.verse = verse;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Xml.Serialization.XmlRootAttribute(ElementName="GetContentByChapterVerseResponse", Namespace="http://www.bible-service.example/")]
public class GetContentByChapterVerseResponse {
    
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bible-service.example/", Order=0)]
    public System.Data.DataSet GetContentByChapterVerseResult;
    
    public GetContentByChapterVerseResponse() {
    }
    
    public GetContentByChapterVerseResponse(System.Data.DataSet GetContentByChapterVerseResult) {
        this.GetContentByChapterVerseResult = GetContentByChapterVerseResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlRootAttribute(ElementName="GetChapters", Namespace="http://www.bible-service.example/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public class GetChaptersRequest {
    
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bible-service.example/", Order=0)]
    public int book;
    
    public GetChaptersRequest() {
    }
    
    public GetChaptersRequest(int book) {
        this.book = book;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlRootAttribute(ElementName="GetChaptersResponse", Namespace="http://www.bible-service.example/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public class GetChaptersResponse {
    
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bible-service.example/", Order=0)]
    public System.Data.DataSet GetChaptersResult;
    
    public GetChaptersResponse() {
    }
    
    public GetChaptersResponse(System.Data.DataSet GetChaptersResult) {
        this.GetChaptersResult = GetChaptersResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Xml.Serialization.XmlRootAttribute(ElementName="GetContentByBookChapterVerse", Namespace="http://www.bible-service.example/")]
public class GetContentByBookChapterVerseRequest {
    
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bible-service.example/", Order=0)]
    public int book;
    
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bible-service.example/", Order=1)]
    public int chapter;
    
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bible-service.example/", Order=2)]
    public int verse;
    
    public GetContentByBookChapterVerseRequest() {
    }
    
    public GetContentByBookChapterVerseRequest(int book, int chapter, int verse) {
        this.book = book;
        this.chapter = chapter;
        this.verse = verse;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Xml.Serialization.XmlRootAttribute(ElementName="GetContentByBookChapterVerseResponse", Namespace="http://www.bible-service.example/")]
public class GetContentByBookChapterVerseResponse {
    
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bible-service.example/", Order=0)]
    public System.Data.DataSet GetContentByBookChapterVerseResult;
    
    public GetContentByBookChapterVerseResponse() {
    }
    
    public GetContentByBookChapterVerseResponse(System.Data.DataSet GetContentByBookChapterVerseResult) {
        this.GetContentByBookChapterVerseResult = GetContentByBookChapterVerseResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Xml.Serialization.XmlRootAttribute(ElementName="GetContentByBookChapter", Namespace="http://www.bible-service.example/")]
public class GetContentByBookChapterRequest {
    
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bible-service.example/", Order=0)]
    public int book;
    
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bible-service.example/", Order=1)]
    public int chapter;
    
    public GetContentByBookChapterRequest() {
    }
    
    public GetContentByBookChapterRequest(int book, int chapter) {
        this.book = book;
        this.chapter = chapter;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Xml.Serialization.XmlRootAttribute(ElementName="GetContentByBookChapterResponse", Namespace="http://www.bible-service.example/")]
public class GetContentByBookChapterResponse {
    
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bible-service.example/", Order=0)]
    public System.Data.DataSet GetContentByBookChapterResult;
    
    public GetContentByBookChapterResponse() {
    }
    
    public GetContentByBookChapterResponse(System.Data.DataSet GetContentByBookChapterResult) {
        this.GetContentByBookChapterResult = GetContentByBookChapterResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public class TheHolyBibleSoapClient : Microsoft.Tools.ServiceModel.CFClientBase<TheHolyBibleSoap>, TheHolyBibleSoap {
    
    public static System.ServiceModel.EndpointAddress EndpointAddress = new System.ServiceModel.EndpointAddress("http://bible-service.example/TheHolyBible.asmx");
    
    public TheHolyBibleSoapClient() : 
            this(TheHolyBibleSoapClient.CreateDefaultBinding(), TheHolyBibleSoapClient.EndpointAddress) {
    }
    
    public TheHolyBibleSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
        addProtectionRequirements(binding);
    }
    
    private ListBooksResponse ListBooks(ListBooksRequest request) {
        Microsoft.Tools.ServiceModel.CFClientBase<TheHolyBibleSoap>.CFInvokeInfo info = new Microsoft.Tools.ServiceModel.CFClientBase<TheHolyBibleSoap>.CFInvokeInfo();
        info.Action = "http://www.bible-service.example/ListBooks";
        info.RequestIsWrapped = true;
        info.ReplyAction = "*";
        info.ResponseIsWrapped = true;
        return base.Invoke<ListBooksRequest, ListBooksResponse>(info, request);
    }
    
    public System.Data.DataSet ListBooks() {
        ListBooksRequest inValue = new ListBooksRequest();
        ListBooksResponse retVal = this.ListBooks(inValue);
        return retVal.ListBooksResult;
    }
    
    private GetContentByChapterVerseResponse GetContentByChapterVerse(GetContentByChapterVerseRequest request) {
        Microsoft.Tools.ServiceModel.CFClientBase<TheHolyBibleSoap>.CFInvokeInfo info = new Microsoft.Tools.ServiceModel.CFClientBase<TheHolyBibleSoap>.CFInvokeInfo();
        info.Action = "http://www.bible-service.example/GetContentByChapterVerse";
        info.RequestIsWrapped = true;
        info.ReplyAction = "*";
        info.ResponseIsWrapped = true;
        return base.Invoke<GetContentByChapterVerseRequest, GetContentByChapterVerseResponse>(info, request);
    }
    
    public System.Data.DataSet GetContentByChapterVerse(int chapter, int verse) {
        GetContentByChapterVerseRequest inValue = new GetContentByChapterVerseRequest(chapter, verse);
        GetContentByChapterVerseResponse retVal = this.GetContentByChapterVerse(inValue);
        return retVal.GetContentByChapterVerseResult;
    }
    
    private GetChaptersResponse GetChapters(GetChaptersRequest request) {
        Microsoft.Tools.ServiceModel.CFClientBase<TheHolyBibleSoap>.CFInvokeInfo info = new Microsoft.Tools.ServiceModel.CFClientBase<TheHolyBibleSoap>.CFInvokeInfo();
        info.Action = "http://www.bible-service.example/GetChapters";
        info.RequestIsWrapped = true;
        info.ReplyAction = "*";
        info.ResponseIsWrapped = true;
        return base.Invoke<GetChaptersRequest, GetChaptersResponse>(info, request);
    }
    
    public System.Data.DataSet GetChapters(int book) {
        GetChaptersRequest inValue = new GetChaptersRequest(book);
        GetChaptersResponse retVal = this.GetChapters(inValue);
        return retVal.GetChaptersResult;
    }
    
    private GetContentByBookChapterVerseResponse GetContentByBookChapterVerse(GetContentByBookChapterVerseRequest request) {
        Microsoft.Tools.ServiceModel.CFClientBase<TheHolyBibleSoap>.CFInvokeInfo info = new Microsoft.Tools.ServiceModel.CFClientBase<TheHolyBibleSoap>.CFInvokeInfo();
        info.Action = "http://www.bible-service.example/GetContentByBookChapterVerse";
        info.RequestIsWrapped = true;
        info.ReplyAction = "*";
        info.ResponseIsWrapped = true;
        return base.Invoke<GetContentByBookChapterVerseRequest, GetContentByBookChapterVerseResponse>(info, request);
    }
    
    public System.Data.DataSet GetContentByBookChapterVerse(int book, int chapter, int verse) {
        GetContentByBookChapterVerseRequest inValue = new GetContentByBookChapterVerseRequest(book, chapter, verse);
        GetContentByBookChapterVerseResponse retVal = this.GetContentByBookChapterVerse(inValue);
        return retVal.GetContentByBookChapterVerseResult;
    }
    
    private GetContentByBookChapterResponse GetContentByBookChapter(GetContentByBookChapterRequest request) {
        Microsoft.Tools.ServiceModel.CFClientBase<TheHolyBibleSoap>.CFInvokeInfo info = new Microsoft.Tools.ServiceModel.CFClientBase<TheHolyBibleSoap>.CFInvokeInfo();
        info.Action = "http://www.bible-service.example/GetContentByBookChapter";
        info.RequestIsWrapped = true;
        info.ReplyAction = "*";
        info.ResponseIsWrapped = true;
        return base.Invoke<GetContentByBookChapterRequest, GetContentByBookChapterResponse>(info, request);
    }
    
    public System.Data.DataSet GetContentByBookChapter(int book, int chapter) {
        GetContentByBookChapterRequest inValue = new GetContentByBookChapterRequest(book, chapter);
        GetContentByBookChapterResponse retVal = this.GetContentByBookChapter(inValue);
        return retVal.GetContentByBookChapterResult;
    }
    
    public static System.ServiceModel.Channels.Binding CreateDefaultBinding() {
        System.ServiceModel.Channels.CustomBinding result = new System.ServiceModel.Channels.CustomBinding();
        result.Elements.Add(new System.ServiceModel.Channels.TextMessageEncodingBindingElement(System.ServiceModel.Channels.MessageVersion.Soap11, System.Text.Encoding.UTF8));
        result.Elements.Add(new System.ServiceModel.Channels.HttpTransportBindingElement());
        return result;
    }
    
    private void addProtectionRequirements(System.ServiceModel.Channels.Binding binding) {
        if ((Microsoft.Tools.ServiceModel.CFClientBase<TheHolyBibleSoap>.IsSecureMessageBinding(binding) == false)) {
            return;
        }
        System.ServiceModel.Security.ChannelProtectionRequirements requirements = new System.ServiceModel.Security.ChannelProtectionRequirements();
        Microsoft.Tools.ServiceModel.CFClientBase<TheHolyBibleSoap>.ApplyProtection("http://www.bible-service.example/ListBooks", requirements.IncomingSignatureParts, true);
        Microsoft.Tools.ServiceModel.CFClientBase<TheHolyBibleSoap>.ApplyProtection("http://www.bible-service.example/ListBooks", requirements.IncomingEncryptionParts, true);
        Microsoft.Tools.ServiceModel.CFClientBase<TheHolyBibleSoap>.ApplyProtection("http://www.bible-service.example/GetContentByChapterVerse", requirements.IncomingSignatureParts, true);
        Microsoft.Tools.ServiceModel.CFClientBase<TheHolyBibleSoap>.ApplyProtection("http://www.bible-service.example/GetContentByChapterVerse", requirements.IncomingEncryptionParts, true);
        Microsoft.Tools.ServiceModel.CFClientBase<TheHolyBibleSoap>.ApplyProtection("http://www.bible-service.example/GetChapters", requirements.IncomingSignatureParts, true);
        Microsoft.Tools.ServiceModel.CFClientBase<TheHolyBibleSoap>.ApplyProtection("http://www.bible-service.example/GetChapters", requirements.IncomingEncryptionParts, true);
        Microsoft.Tools.ServiceModel.CFClientBase<TheHolyBibleSoap>.ApplyProtection("http://www.bible-service.example/GetContentByBookChapterVerse", requirements.IncomingSignatureParts, true);
        Microsoft.Tools.ServiceModel.CFClientBase<TheHolyBibleSoap>.ApplyProtection("http://www.bible-service.example/GetContentByBookChapterVerse", requirements.IncomingEncryptionParts, true);
        Microsoft.Tools.ServiceModel.CFClientBase<TheHolyBibleSoap>.ApplyProtection("http://www.bible-service.example/GetContentByBookChapter", requirements.IncomingSignatureParts, true);
        Microsoft.Tools.ServiceModel.CFClientBase<TheHolyBibleSoap>.ApplyProtection("http://www.bible-service.example/GetContentByBookChapter", requirements.IncomingEncryptionParts, true);
        if ((object.ReferenceEquals(binding.MessageVersion.Addressing, System.ServiceModel.Channels.AddressingVersion.None) == true)) {
            Microsoft.Tools.ServiceModel.CFClientBase<TheHolyBibleSoap>.ApplyProtection("*", requirements.OutgoingSignatureParts, true);
            Microsoft.Tools.ServiceModel.CFClientBase<TheHolyBibleSoap>.ApplyProtection("*", requirements.OutgoingEncryptionParts, true);
        }
        else {
            Microsoft.Tools.ServiceModel.CFClientBase<TheHolyBibleSoap>.ApplyProtection("*", requirements.OutgoingSignatureParts, true);
            Microsoft.Tools.ServiceModel.CFClientBase<TheHolyBibleSoap>.ApplyProtection("*", requirements.OutgoingEncryptionParts, true);
        }
        Parameters.Add(requirements);
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public interface TheHolyBibleSoap {
    
    System.Data.DataSet ListBooks();
    
    System.Data.DataSet GetContentByChapterVerse(int chapter, int verse);
    
    System.Data.DataSet GetChapters(int book);
    
    System.Data.DataSet GetContentByBookChapterVerse(int book, int chapter, int verse);
    
    System.Data.DataSet GetContentByBookChapter(int book, int chapter);
}
