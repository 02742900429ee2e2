/*
 * Calls a remote SOAP service over HTTP to list books, list a book's chapters and fetch content by
 * book, chapter and verse, returning each result as a DataSet. Each operation has a blocking form
 * and a Begin/End pair. Both hand the operation name and a positional argument array to the
 * inherited protocol class. That class serializes the arguments as wrapped literal elements in the
 * service namespace, posts them to Url and returns an object array whose first item is cast to
 * DataSet. The only shared state is the inherited Url and connection settings, which every call on
 * an instance uses.
 */
namespace Tlumacz.Biblia {
    using System.Data;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The binding attribute supplies the service namespace and binding name that the base class
    /// reads when it builds each request.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TheHolyBibleSoap", Namespace="http://www.bible-service.example/")]
    public class TheHolyBible : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public TheHolyBible() {
            // Every call posts to this address, so a caller can assign a different Url after
            // construction and before the first call to reach another host.
            this.Url = "http://bible-service.example/TheHolyBible.asmx";
        }
        
        /// <summary>
        /// The action URI becomes the SOAPAction header, and Wrapped means the arguments go inside
        /// one element named after the method.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bible-service.example/ListBooks", RequestNamespace="http://www.bible-service.example/", ResponseNamespace="http://www.bible-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ListBooks() {
            // The string passed to Invoke must match the name of a method on this class that
            // carries the SOAP attribute, because the base class finds the attribute by that name.
            // An empty array means the request wrapper has no child elements.
            object[] results = this.Invoke("ListBooks", new object[0]);
            // The reply's return value is the first item of the array. A nil element in the reply
            // gives null here rather than an empty DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// The call starts on a background request and returns at once. The callback and state are
        /// passed through untouched, and the operation name must match the synchronous method that
        /// carries the SOAP attribute.
        /// </summary>
        public System.IAsyncResult BeginListBooks(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ListBooks", new object[0], callback, asyncState);
        }
        
        public System.Data.DataSet EndListBooks(System.IAsyncResult asyncResult) {
            // The IAsyncResult must be the one returned by the matching Begin call. This blocks
            // until the reply arrives, and any SOAP fault or transport error is thrown here, not
            // at Begin.
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bible-service.example/GetContentByChapterVerse", RequestNamespace="http://www.bible-service.example/", ResponseNamespace="http://www.bible-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetContentByChapterVerse(int chapter, int verse) {
            // The array order sets the order of the child elements, so chapter must come before
            // verse. For example, (3, 16) sends chapter 3 and then verse 16.
            object[] results = this.Invoke("GetContentByChapterVerse", new object[] {
                        chapter,
                        verse});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public System.IAsyncResult BeginGetContentByChapterVerse(int chapter, int verse, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetContentByChapterVerse", new object[] {
                        chapter,
                        verse}, callback, asyncState);
        }
        
        public System.Data.DataSet EndGetContentByChapterVerse(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bible-service.example/GetChapters", RequestNamespace="http://www.bible-service.example/", ResponseNamespace="http://www.bible-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetChapters(int book) {
            // The single book number is the only element in the request wrapper.
            object[] results = this.Invoke("GetChapters", new object[] {
                        book});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public System.IAsyncResult BeginGetChapters(int book, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetChapters", new object[] {
                        book}, callback, asyncState);
        }
        
        public System.Data.DataSet EndGetChapters(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bible-service.example/GetContentByBookChapterVerse", RequestNamespace="http://www.bible-service.example/", ResponseNamespace="http://www.bible-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetContentByBookChapterVerse(int book, int chapter, int verse) {
            // The three values are sent in the order book, chapter, verse, matching the method's
            // parameter order.
            object[] results = this.Invoke("GetContentByBookChapterVerse", new object[] {
                        book,
                        chapter,
                        verse});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public System.IAsyncResult BeginGetContentByBookChapterVerse(int book, int chapter, int verse, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetContentByBookChapterVerse", new object[] {
                        book,
                        chapter,
                        verse}, callback, asyncState);
        }
        
        public System.Data.DataSet EndGetContentByBookChapterVerse(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bible-service.example/GetContentByBookChapter", RequestNamespace="http://www.bible-service.example/", ResponseNamespace="http://www.bible-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetContentByBookChapter(int book, int chapter) {
            // Reordering these two values would swap book and chapter in the request.
            object[] results = this.Invoke("GetContentByBookChapter", new object[] {
                        book,
                        chapter});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public System.IAsyncResult BeginGetContentByBookChapter(int book, int chapter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetContentByBookChapter", new object[] {
                        book,
                        chapter}, callback, asyncState);
        }
        
        public System.Data.DataSet EndGetContentByBookChapter(System.IAsyncResult asyncResult) {
            // This is the same unpacking as the blocking form, with the first result cast to
            // DataSet.
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
    }
}
